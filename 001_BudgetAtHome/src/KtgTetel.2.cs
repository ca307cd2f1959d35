/*
 * Maps one result row to an item that carries an id, the KoltsegId it belongs to, a date and an
 * amount.
 */
using System.Data;

namespace BudgetAtHome
{
    public class KtgTetel : BaseObject
    {
        public KtgTetel()
        {
            this.Id = 0;
            this.KoltsegId = 0;
            this.Datum = DateTime.MinValue;
            this.Ertek = 0;
        }

        public long Id { get; set; }
        public int KoltsegId { get; set; }
        public DateTime Datum { get; set; }
        public double Ertek { get; set; }

        /// <summary>
        /// Each call returns a new object filled from the KT_ columns.
        /// </summary>
        public static KtgTetel GetByDataRow(DataRow row)
        {
            return new KtgTetel()
            {
                Id = Classes.ValueFunctions.GetValueInt(row, "KT_ID"),
                KoltsegId = Classes.ValueFunctions.GetValueInt(row, "KT_KOLTSEGID"),
                Datum = Classes.ValueFunctions.GetValueDateTime(row, "KT_DATUM"),
                Ertek = Classes.ValueFunctions.GetValueDouble(row, "KT_ERTEK")
            };
        }
    }
}
