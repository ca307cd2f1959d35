/*
 * Holds a running total for one KtgTipusId together with a Kiadas flag. Sorting puts the Kiadas
 * totals first, and each group is ascending by amount.
 */
namespace BudgetAtHome
{
    public class SumObject : IComparable<SumObject>
    {
        public int KtgTipusId { get; private set; } = -1;
        public string KtgTipusNev { get; private set; } = string.Empty;

        public bool Kiadas { get; private set; }

        /// <summary>
        /// Abszolút érték
        /// </summary>
        public double Osszeg { get; set; }

        public SumObject()
        {
            Clear();
        }

        public SumObject(int pId, string pNev, double pOsszeg, bool pKiadas)
        {
            this.KtgTipusId = pId;
            this.KtgTipusNev = pNev;
            // The constructor stores the absolute value, but the public setter accepts a signed
            // one.
            this.Osszeg = Math.Abs(pOsszeg);
            this.Kiadas = pKiadas;
        }

        public void Clear()
        {
            this.KtgTipusId = -1;
            this.KtgTipusNev = string.Empty;
            this.Osszeg = 0;
            this.Kiadas = false;
        }

        /// <summary>
        /// When the flags differ, other.Kiadas.CompareTo(this.Kiadas) returns -1 if this object is
        /// Kiadas, so it sorts first. When the flags are equal, Osszeg decides, so 50 comes before
        /// 120.
        /// </summary>
        public int CompareTo(SumObject other)
        {
            if (this.Kiadas == other.Kiadas)
            {
                return this.Osszeg.CompareTo(other.Osszeg);
            }
            else
            {
                return (other.Kiadas.CompareTo(this.Kiadas));
            }
        }


    }
}
