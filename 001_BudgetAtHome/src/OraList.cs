/*
 * Clears the list, then reloads every row returned by SQL_GETCLOCKS as an Ora, in the order the
 * query returns them.
 */
using BudgetAtHomeDesktop.Common;
using System.Collections.Generic;
using System.Data;

namespace BudgetAtHome
{//cache and work with it
  public class OraList : List<Ora>
  {
    public void RefreshList()
    {
      Clear();

      foreach (DataRow row in DataModule.Current.GetDataTableBySql(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_GETCLOCKS).Rows)
      {
        base.Add(Ora.GetByDataRow(row));
      }
    }
  }
}
