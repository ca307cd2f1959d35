/*
 * Caches the persons returned by SQL_GETSZEMELY and answers visibility questions through the
 * Lathato flag; in IsVisibleById, FormMain's ViewAllMode overrides the flag.
 */
using BudgetAtHomeDesktop.Common;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BudgetAtHome
{
  public class SzemelyList : List<Szemely>
  {
    public int VisibleCount { get { return this.Count(p => p.Lathato); } }
    public bool IsSingleUserVisible { get { return VisibleCount ==1; } }

    public void RefreshList()
    {
      Clear();
      foreach (DataRow row in DataModule.Current.GetDataTableBySql(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_GETSZEMELY).Rows)
      {
        base.Add(Szemely.GetByDataRow(row));
      }
      // The main form is notified only when FormMain.Current is set.
      FormMain.Current?.RefreshSzemelyekVisible();

    }

    public Szemely GetSzemelyObjectById(int pId)
    {
      return this.FirstOrDefault(p => p.Id == pId);
    }
    /// <summary>
    /// Returns -1 when no person matches; an argument of 0 matches the first person whose
    /// PhoneUserId is 0, which is the constructor default.
    /// </summary>
    public int GetIdByPhoneUserId(long pPhoneUserId)
    {
      var person = this.FirstOrDefault(p => p.PhoneUserId == pPhoneUserId);
      if(person != null) return person.Id;
      return -1;
    }

    public string GetActualPass(DataModule pDm, int pSzemelyId)
    {
      string result = string.Empty;
      // Only the first returned row is read, and an empty result gives an empty string.
      System.Data.DataTable dtPass = pDm.GetDataTableBySql(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_PASS, "PID", (long)pSzemelyId);
      if (dtPass.Rows.Count > 0)
      {
        result = ValueFunctions.GetValue(dtPass.Rows[0], "P_PASS");
      }
      return result;
    }

    public int GetSingleVisibleUserId()
    {
      // Returns the first visible person even when several are visible, and -1 when none is.
      var person=this.FirstOrDefault(p => p.Lathato);
      if (person == null) return -1;
      return person.Id;
    }

    public bool IsVisibleById(long pId)
    {
      // In ViewAllMode every id counts as visible, even an id that is not in the list.
      if (FormMain.Current.ViewAllMode) return true;
      var person=this.FirstOrDefault(p => p.Id == pId);
      return (person!=null && person.Lathato);
    }
    public List<int> VisibleList()
    {
      return this.Where(sz => sz.Lathato).Select(sz2 => sz2.Id).ToList();
    }

  }
}
