/*
 * Holds one Ora record and maps a result row onto it, including a type name taken from the
 * OT_MEGNEVEZES column.
 */
using System.Data;

namespace BudgetAtHome
{
    public class Ora : BaseObject
    {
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

        public int Id { get; set; }
        public int TipusId { get; set; }
        public string Oraszam { get; set; }
        public string Megnevezes { get; set; }
        public string Mertekegyseg { get; set; }
        public string OraTipusnev { get; set; }
        public int Sorrend { get; set; }

        /// <summary>
        /// Returns a new object on each call. Oraszam comes from O_ORASZAM and Sorrend from
        /// O_SORREND; no ordering by Sorrend happens in this method.
        /// </summary>
        public static Ora GetByDataRow(DataRow row)
        {
            return new Ora()
            {
                Id = Classes.ValueFunctions.GetValueInt(row, "O_ID"),
                TipusId = Classes.ValueFunctions.GetValueInt(row, "O_TIPUSID"),
                Megnevezes = Classes.ValueFunctions.GetValue(row, "O_MEGNEVEZES"),
                Mertekegyseg = Classes.ValueFunctions.GetValue(row, "O_MERTEKEGYSEG"),
                OraTipusnev = Classes.ValueFunctions.GetValue(row, "OT_MEGNEVEZES"),
                Oraszam = Classes.ValueFunctions.GetValue(row, "O_ORASZAM"),
                Sorrend = Classes.ValueFunctions.GetValueInt(row, "O_SORREND")
            };
        }
    }
}
