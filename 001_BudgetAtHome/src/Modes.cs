namespace BudgetAtHome {
    /// <summary>
    /// Screen-mode constants of the payment dialog's captions (ResourceHelper.GetString/GetColor).
    /// </summary>
    public static class Modes {
        /// <summary>
        /// KFT_IRANY of incomes.
        /// </summary>
        public const int cBevetelId = 1;

        public enum ModeType {
            KzFelirat = 1,
            ErvDatumOsszeg = 2,
            TenyDatumOsszeg = 3,
            TelKjTetel = 4,
            NincsTehatKjTetel = 5,
            TetelHeti = 6,
            Teljesit = 7,
            Szemely = 8
        }
    }
}
