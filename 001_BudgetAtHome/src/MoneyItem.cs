/*
 * Plain data holder with a name, a type, two decimal amounts and a Devizanem string for one
 * SzemelyId.
 */
using System;

namespace BudgetAtHome
{
  public class MoneyItem
  {
    public long SzemelyId { get; set; }
    public string Nev { get; set; }
    public string Tipus { get; set; }
    public Decimal Ertek { get; set; }
    public Decimal ErtekFt { get; set; }
    public string Devizanem { get; set; }
  }
}
