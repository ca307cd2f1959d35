/*
 * Holds one budget grid cell: a planned and an actual value, plus the ids of the Ktg rows and item
 * rows behind it, and derives progress and status from them on each read. CompletedPixels and
 * OverFilled both rest on the ratio of absolute actual to absolute plan. Fizetve looks at the
 * shared DbCache only when the cell stands for exactly one Ktg id.
 */
using System;
using System.Collections.Generic;
using BudgetAtHomeDesktop.Common;

namespace BudgetAtHome.Classes
{
    public class BudgetCell
    {
        public long CategoryId { get; set; }

        public int KepIndex { get; set; }

        public string Caption { get; set; }

        public String CategoryCaption { get; set; }

        public DateTime ValosDatum { get; set; }

        /// <summary>
        /// Computed on every read from ValosDatum through Functions.GetHonapEleje and has no
        /// setter, so change ValosDatum to move it.
        /// </summary>
        public DateTime ValosHonap { get { return Functions.GetHonapEleje(ValosDatum); } }

        public double TervValue { get; set; }

        public double Value { get; set; }

        public double GongyoltErtek { get; set; }

        public double YearlySum { get; set; }

        public double MonthlySum { get; set; }

        public double DailySum { get; set; }

        public double DifferencePercent { get; set; }

        public int CompletedPixels
        {
            get
            {
                // A zero plan gives ratio 0 instead of a division by zero; both values are taken
                // as absolute, so negative amounts compare by size.
                double result = (TervValue != 0) ? Math.Abs(Value) / Math.Abs(TervValue) : 0;
                if (result > 1)
                {
                    result = 1;
                }

                // Scales the capped ratio to 0..16, e.g. Value 30 and TervValue 40 give 0.75, so
                // 12; Math.Round rounds halves to even, so 2.5 becomes 2.
                var toInt = Convert.ToInt32(Math.Round(16 * result));
                return toInt;
            }
        }

        /// <summary>
        /// Same ratio without the cap, so it is true only above 100 percent and always false when
        /// TervValue is 0.
        /// </summary>
        public bool OverFilled { get { return ((TervValue != 0) ? Math.Abs(Value) / Math.Abs(TervValue) : 0) > 1; } }

        public bool HighValueCost { get; set; }

        public bool GhostItem { get; set; }

        public long SzemelyId { get; set; }

        public bool SavingCost { get; set; }

        public bool SubItem { get; set; }

        public bool Teteles
        {
            get
            {
                return TetelesTeljesitesCounter > 0;
            }
        }

        public bool Fizetve
        {
            get
            {
                // With zero or several ids the cell counts as unpaid; with one id, the cached Ktg
                // must exist and have Fizetve set.
                if (CellCounter == 1)
                {
                    var ktg = DbCache.Current.ktgList.GetKtgById(KtgIds[0]);

                    return ktg != null && ktg.Fizetve;
                }
                return false;
            }
        }

        public int TervEsetiKtgBevetelSorrendInt { get; set; }

        public int RowIndex { get; set; }

        public int NodeId { get; set; }

        /// <summary>
        /// Both counters treat a null list as empty, because the list setters are public and may be
        /// given null.
        /// </summary>
        public int CellCounter { get { return KtgIds == null ? 0 : KtgIds.Count; } }
        public int TetelesTeljesitesCounter { get { return KtgTetelIds == null ? 0 : KtgTetelIds.Count; } }

        public List<long> KtgIds { get; set; }

        public List<long> KtgTetelIds { get; set; }

        public string Megjegyzes { get; set; }

        public CellType CellType { get; set; }

        public BudgetCell()
        {
            CategoryId = 0;
            KepIndex = 0;
            Caption = string.Empty;
            CategoryCaption = string.Empty;
            ValosDatum = DateTime.MinValue;
            TervValue = 0;
            Value = 0;
            // RowIndex and NodeId start at -1, not 0.
            RowIndex = -1;
            NodeId = -1;
            // Empty lists rather than null, so both counters start at 0, Teteles is false and
            // Fizetve returns false.
            KtgIds = new();
            KtgTetelIds = new();
            Megjegyzes = string.Empty;
            CellType = CellType.Ktg;
            YearlySum = 0;
            MonthlySum = 0;
            DailySum = 0;
            DifferencePercent = 0;
            HighValueCost = false;
            GhostItem = false;
            SavingCost = false;
            SubItem = false;
        }
    }
}
