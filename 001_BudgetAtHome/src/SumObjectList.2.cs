/*
 * Accumulates absolute totals by KtgTipusId and creates a SumObject the first time an id is seen.
 */
namespace BudgetAtHome
{
    /// <summary>
    /// SumObject typusú objektumok listája
    /// </summary>
    public class SumObjectList : List<SumObject>
    {
        /// <summary>
        /// Keeps the objects and resets each one to KtgTipusId -1, so later AddSumObject calls
        /// append new objects.
        /// </summary>
        public void ClearAll()
        {
            foreach (SumObject item in this)
            {
                item.Clear();
            }
        }

        public SumObject GetObjectByKtgTipusId(int pId)
        {
            return this.FirstOrDefault(p => p.KtgTipusId == pId);
        }

        public void AddSumObject(int pId, string pNev, double pOsszeg, bool pKiadas)
        {
            // For an id that already exists, only the absolute amount is added; the name and
            // Kiadas passed in are ignored.
            SumObject o = GetObjectByKtgTipusId(pId);
            if (o == null)
            {
                o = new SumObject(pId, pNev, pOsszeg, pKiadas);
                this.Add(o);
            }
            else
            {
                o.Osszeg += Math.Abs(pOsszeg);
            }
        }

    }
}
