/*
 * Declares the enumerations for the desktop namespace: tree view kinds, diagram kinds, row view
 * modes, budget view kinds and form modes. Every member has an explicit value, and each enum
 * starts at zero.
 */
namespace BudgetAtHomeDesktop.Enums
{
    public enum TreeViewType : int
    {
        tvUnknown = 0,
        tvYear = 1,
        tvHistoric = 2,
        tvDetail = 3,
        tv3Month = 4
    }

    public enum DiagramTypes
    {
        CostsAndIncomes = 0,
        RealBalance = 1,
        Categories = 2,
        CostsStacked = 3,
        RealBalanceChange = 4,
        Savings = 5
    }
    public enum SzemelyRowViewMode
    {
        Normal = 0,
        OnTopRow = 1,
        Balance = 2,
        Cost = 3
    }

    public enum BudgetViewType
    {
        vtYear = 0,
        vtHistoric = 1,
        vtDiagram = 2,
        vtDetail = 3,
        vtClocks = 4,
        vtMikorVettuk = 5,
        vt3Month = 6,
        vtMegtakaritas = 7,
        /// <summary>
        /// vtUnknown is 8 rather than 0, so a default or uninitialised BudgetViewType reads as
        /// vtYear.
        /// </summary>
        vtUnknown = 8,
        vtDetailGrouped = 9
    }

    public enum FormMode
    {
        user = 0,
        code = 1
    }
}
