/*
 * Holds one reading for an Ora, made of an id, a date and a double Oraallas value.
 */
using System.Data;

namespace BudgetAtHome
{
    public class OraAllas : BaseObject
    {
        public OraAllas()
        {
            this.Id = 0;
            this.Datum = DateTime.MinValue;
            this.Oraallas = 0;
        }

        public int Id { get; set; }
        public DateTime Datum { get; set; }
        public double Oraallas { get; set; }

        /// <summary>
        /// Each call returns a new object filled from the OA_ columns of the row.
        /// </summary>
        public static OraAllas GetByDataRow(DataRow row)
        {
            return new OraAllas()
            {
                Id = Classes.ValueFunctions.GetValueInt(row, "OA_ID"),
                Datum = Classes.ValueFunctions.GetValueDateTime(row, "OA_DATUM"),
                Oraallas = Classes.ValueFunctions.GetValueDouble(row, "OA_ORAALLAS")
            };
        }
    }
}
