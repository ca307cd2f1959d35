/*
 * Reloads the rows for one Ora: clears the list, then adds one OraAllas for each row of
 * SQL_GETCLOCKDATABYID, with pClockId bound as the integer parameter PID.
 */
using BudgetAtHomeDesktop.Common;
using System.Collections.Generic;
using System.Data;

namespace BudgetAtHome
{
  public class OraAllasList : List<OraAllas>
  {
    public void RefreshList(int pClockId)
    {
      Clear();

      foreach (DataRow row in DataModule.Current.GetDataTableBySql(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_GETCLOCKDATABYID, new BudgetFbParameter("PID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, pClockId)).Rows)
      {
        base.Add(OraAllas.GetByDataRow(row));
      }
    }
  }
}
