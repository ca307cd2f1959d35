/*
 * Per-cost-type total whose ordering puts expenses before income and, within each group, sorts by
 * ascending amount.
 */
using System;

namespace BudgetAtHome
{
  public class SumObject : IComparable<SumObject>
  {
    public int KtgTipusId { get; private set; } = -1;
    public string KtgTipusNev { get; private set; } = String.Empty;
    public bool Kiadas { get; private set; }
    public double Osszeg { get; set; }

    public SumObject() { Clear(); }

    /// <summary>
    /// Only the absolute amount is stored, so an input of -150 becomes 150.
    /// </summary>
    public SumObject(int pId, string pNev, double pOsszeg, bool pKiadas)
    {
      KtgTipusId = pId;
      KtgTipusNev = pNev;
      Osszeg = Math.Abs(value: pOsszeg);
      Kiadas = pKiadas;
    }

    public void Clear()
    {
      KtgTipusId = -1;
      KtgTipusNev = String.Empty;
      Osszeg = 0.0;
      Kiadas = false;
    }

    /// <summary>
    /// When Kiadas differs, an expense (true) compares lower: for true against false,
    /// false.CompareTo(true) gives -1.
    /// </summary>
    public int CompareTo(SumObject other)
    {
      if (Kiadas == other.Kiadas)
      {
        return Osszeg.CompareTo(other.Osszeg);
      }
      else
      {
        return other.Kiadas.CompareTo(Kiadas);
      }
    }
  }
}
