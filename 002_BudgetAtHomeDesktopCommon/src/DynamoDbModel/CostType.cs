namespace BudgetAtHomeDesktop.Common.DynamoDbModel
{
    /// <summary>
    /// Main type of a cost record, cast from KtgFoTipusId; the names are written to the cloud data.
    /// </summary>
    public enum CostType
    {
        FixKtg = 1,
        TervezhetoKtg = 2,
        EsetiKtg = 3,
        FixBevetel = 4,
        TervezhetoBevetel = 5,
        EsetiBevetel = 6
    }
}
