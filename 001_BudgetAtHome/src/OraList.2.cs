/*
 * Replaces its contents with one Ora for each row of Sql.SQL_GETCLOCKS, in the query's row order.
 */
using System.Data;

namespace BudgetAtHome
{
    // <summary>
    // Keresett órák listája
    // </summary>
    public class OraList : List<Ora>
    {
        public void RefreshList()
        {
            this.Clear();
            DataTable dt = DataModule.Current.GetDataTableBySql(Sql.SQL_GETCLOCKS);
            foreach (DataRow row in dt.Rows)
            {
                this.Add(Ora.GetByDataRow(row));
            }
        }
    }
}
