/*
 * Holds one OraAllas row (id, date, Oraallas value) and builds it from the OA_ columns of a
 * DataRow; the constructor starts at DateTime.MinValue and 0.
 */
using BudgetAtHomeDesktop.Common;
using BudgetAtHomeDesktop.Common.Model;
using System;
using System.Data;

namespace BudgetAtHome
{
  public class OraAllas : BaseObject
  {
    public int Id { get; set; }
    public DateTime Datum { get; set; }
    public double Oraallas { get; set; }

    public OraAllas()
    {
      Id = 0;
      Datum = DateTime.MinValue;
      Oraallas = 0.0;
    }

    public static OraAllas GetByDataRow(DataRow row)
    {
      OraAllas result = new OraAllas
      {
        Id = ValueFunctions.GetValueInt(row, "OA_ID"),
        Datum = ValueFunctions.GetValueDateTime(row, "OA_DATUM"),
        Oraallas = ValueFunctions.GetValueDouble(row, "OA_ORAALLAS")
      };
      return result;
    }
  }
}
