/*
 * Accumulates planned and actual totals and item counts for one date range. From these it derives
 * per-month and per-day averages on demand. The range is fixed by the constructor; InThis tests
 * whether a date belongs to it.
 */
namespace BudgetAtHome {
    public class DetailSum {
        public decimal FTervOssz { get; set; }
        public decimal FTenyOssz { get; set; }

        public int FTervDb { get; set; }
        public int FTenyDb { get; set; }

        /// <summary>
        /// Adds one to Functions.MonthsBetween so both end months count. Each average getter below
        /// returns zero instead of dividing when its count is zero.
        /// </summary>
        public int FOsszHonap => Functions.MonthsBetween(DTo, DFrom) + 1;

        public int FOsszNap => Math.Abs(Functions.DaysBetween(DTo, DFrom) + 1);

        public decimal FTervHavi
        {
            get
            {
                if (FOsszHonap != 0) return FTervOssz / FOsszHonap;
                else return decimal.Zero;
            }
        }
        public decimal FTervNapi
        {
            get
            {
                if (FOsszNap != 0) return FTervOssz / FOsszNap;
                else return decimal.Zero;
            }
        }

        public decimal FTenyHavi
        {
            get
            {
                if (FOsszHonap != 0) return FTenyOssz / FOsszHonap;
                else return decimal.Zero;
            }
        }
        public decimal FTenyNapi
        {
            get
            {
                if (FOsszNap != 0) return FTenyOssz / FOsszNap;
                else return decimal.Zero;
            }
        }

        public DateTime DFrom { get; set; }
        public DateTime DTo { get; set; }

        public DetailSum(DateTime pDFrom, DateTime pDTo) : base() {
            FTervOssz = decimal.Zero;
            FTenyOssz = decimal.Zero;
            FTervDb = 0;
            FTenyDb = 0;
            DFrom = pDFrom;
            DTo = pDTo;
        }

        /// <summary>
        /// Both bounds are inclusive, and the comparison uses full DateTime values including the
        /// time of day.
        /// </summary>
        public bool InThis(DateTime pDate) {
            return pDate >= DFrom && pDate <= DTo;
        }

    }
}
