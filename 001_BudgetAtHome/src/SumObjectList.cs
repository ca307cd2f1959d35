/*
 * List of SumObject totals keyed by KtgTipusId; AddSumObject adds the absolute amount to an
 * existing entry or appends a new one.
 */
using System.Collections.Generic;
using System.Linq;

namespace BudgetAtHome
{
  public class SumObjectList : List<SumObject>
  {
    /// <summary>
    /// Resets each element in place without removing it; afterwards every element has KtgTipusId
    /// -1, so AddSumObject with a real id appends new entries.
    /// </summary>
    public void ClearAll()
    {
      foreach (var sumObject in this)
      {
        sumObject.Clear();
      }
    }

    public SumObject GetObjectByKtgTipusId(int pId)
    {
      return this.FirstOrDefault(p => p.KtgTipusId == pId);
    }

    public void AddSumObject(int pId, string pNev, double pOsszeg, bool pKiadas)
    {
      var sumElem = GetObjectByKtgTipusId(pId);
      if (sumElem == null)
      {
        sumElem = new SumObject(pId, pNev, System.Math.Abs(pOsszeg), pKiadas);
        Add(sumElem);
      }
      else
      {
        sumElem.Osszeg += System.Math.Abs(pOsszeg);
      }
    }
  }
}
