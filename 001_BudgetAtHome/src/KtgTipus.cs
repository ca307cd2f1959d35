/*
 * Plain data holder for a cost type with a name, an amount and a month; the constructor sets empty
 * defaults.
 */
using BudgetAtHomeDesktop.Common.Model;
using System;

namespace BudgetAtHome
{
  public class KtgTipus : BaseObject
  {
    public int Id { get; set; }
    public string Megnevezes { get; set; }
    public double Ertek { get; set; }
    public DateTime Honap { get; set; }

    public KtgTipus()
    {
      Id = 0;
      Megnevezes = string.Empty;
      Ertek = 0.0;
      Honap = DateTime.MinValue;
    }
  }
}
