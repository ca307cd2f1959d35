/*
 * Holds one cost entry row (id, owning cost id, date, amount) and builds it from a DataRow through
 * ValueFunctions readers.
 */
using BudgetAtHomeDesktop.Common;
using BudgetAtHomeDesktop.Common.Model;
using System;
using System.Data;

namespace BudgetAtHome
{
  public class KtgTetel : BaseObject
  {
    public long Id { get; set; }
    public int KoltsegId { get; set; }
    public DateTime Datum { get; set; }
    public double Ertek { get; set; }

    public KtgTetel()
    {
      Id = 0;
      KoltsegId = 0;
      Datum = DateTime.MinValue;
      Ertek = 0.0;
    }

    /// <summary>
    /// Reads the KT_ID, KT_KOLTSEGID, KT_DATUM and KT_ERTEK columns of the row by name.
    /// </summary>
    public static KtgTetel GetByDataRow(DataRow row)
    {
      KtgTetel result = new KtgTetel
      {
        Id = ValueFunctions.GetValueInt(row, "KT_ID"),
        KoltsegId = ValueFunctions.GetValueInt(row, "KT_KOLTSEGID"),
        Datum = ValueFunctions.GetValueDateTime(row, "KT_DATUM"),
        Ertek = ValueFunctions.GetValueDouble(row, "KT_ERTEK")
      };
      return result;
    }
  }
}
