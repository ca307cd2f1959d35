/*
 * Holds one Ora row and fills it from a DataRow through ValueFunctions readers. OraTipusnev comes
 * from the OT_MEGNEVEZES column, while every other field comes from an O_ column.
 */
using BudgetAtHomeDesktop.Common;
using BudgetAtHomeDesktop.Common.Model;
using System.Data;

namespace BudgetAtHome
{
  public class Ora : BaseObject
  {
    public int Id { get; set; }
    public int TipusId { get; set; }
    public string Oraszam { get; set; }
    public string Megnevezes { get; set; }
    public string Mertekegyseg { get; set; }
    public string OraTipusnev { get; set; }
    public int Sorrend { get; set; }

    /// <summary>
    /// The defaults keep every string non-null and every number at 0 until GetByDataRow or a caller
    /// sets them.
    /// </summary>
    public Ora()
    {
      Id = 0;
      TipusId = 0;
      Oraszam = string.Empty;
      Megnevezes = string.Empty;
      Mertekegyseg = string.Empty;
      OraTipusnev = string.Empty;
      Sorrend = 0;
    }

    public static Ora GetByDataRow(DataRow row)
    {
      Ora result = new Ora
      {
        Id = ValueFunctions.GetValueInt(row, "O_ID"),
        TipusId = ValueFunctions.GetValueInt(row, "O_TIPUSID"),
        Megnevezes = ValueFunctions.GetValue(row, "O_MEGNEVEZES"),
        Mertekegyseg = ValueFunctions.GetValue(row, "O_MERTEKEGYSEG"),
        OraTipusnev = ValueFunctions.GetValue(row, "OT_MEGNEVEZES"),
        Oraszam = ValueFunctions.GetValue(row, "O_ORASZAM"),
        Sorrend = ValueFunctions.GetValueInt(row, "O_SORREND")
      };
      return result;
    }
  }
}
