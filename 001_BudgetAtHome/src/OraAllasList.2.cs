/*
 * Replaces its contents with the readings that Sql.SQL_GETCLOCKDATABYID returns for one Ora,
 * passing pClockId as the integer PID parameter.
 */
using System.Data;
using FirebirdSql.Data.FirebirdClient;

namespace BudgetAtHome
{
    /// <summary>
    /// Óraállások az órához
    /// </summary>
    public class OraAllasList : List<OraAllas>
    {
        public void RefreshList(int pClockId)
        {
            this.Clear();
            DataTable dt = DataModule.Current.GetDataTableBySql(Sql.SQL_GETCLOCKDATABYID, new BudgetFbParameter("PID", FbDbType.Integer, pClockId));
            foreach (DataRow row in dt.Rows)
            {
                this.Add(OraAllas.GetByDataRow(row));
            }
        }
    }
}
