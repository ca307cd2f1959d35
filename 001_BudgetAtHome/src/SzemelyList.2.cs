/*
 * Keeps the loaded records in memory and answers lookups by id, by phone-user id and by
 * visibility. RefreshList empties the list, reloads every row, and then asks the main form, if one
 * exists, to refresh its visibility display. GetActualPass queries the given DataModule; every
 * other member reads only this list.
 */
using BudgetAtHome.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BudgetAtHome
{
	public class SzemelyList : List<Szemely>
	{
		public int VisibleCount
		{
			get
			{ 				
				return this.Count(p => p.Lathato == true);
			}
		}

		public bool IsSingleUserVisible
		{
			get
			{
				// Zero or two visible records both give false.
				return (this.VisibleCount == 1);
			}
		}

		public void RefreshList()
		{
            Clear();

            DataTable dataTable = DataModule.Current.GetDataTableBySql(Sql.SQL_GETSZEMELY);

            foreach (DataRow row in dataTable.Rows)
                this.Add(Szemely.GetByDataRow(row));

			if (FormMain.Current != null)
				FormMain.Current.RefreshSzemelyekVisible();
        }

		public Szemely? GetSzemelyObjectById(int pId)
		{
			// Returns null when no record matches; with duplicate ids, the first one wins.
			return this.FirstOrDefault(p => p.Id == pId);
		}


        public int GetIdByPhoneUserId(long pPhoneUserId)
        {
            // PhoneUserId defaults to 0, so looking up 0 matches the first record that has no
            // phone id set.
            Szemely? szemely = this.FirstOrDefault(p => p.PhoneUserId == pPhoneUserId);

            if (szemely != null)
                return szemely.Id;
            else
                return -1;
        }

		
        public string GetActualPass(DataModule pDm, int pSzemelyId)
        {
			string result = string.Empty;
			// The id is widened to long for the PID parameter. With no matching row, the result
			// stays empty.
			DataTable dt = pDm.GetDataTableBySql(Sql.SQL_PASS, "PID", (long)pSzemelyId);

			if (dt.Rows.Count > 0)
				result = ValueFunctions.GetValue(dt.Rows[0], "P_PASS");

			return result;
        }

        public int GetSingleVisibleUserId()
        {
            // Returns the first visible record's id even when several are visible, and -1 when
            // none is visible.
            var temp = this.FirstOrDefault(p => p.Lathato == true);

			if (temp == null)
				return -1;
			else
				return temp.Id;
        }


        public bool IsVisibleById(long pId)
        {
			// In view-all mode this returns true even for ids not in the list; FormMain.Current
			// must be set.
			if (FormMain.Current!.ViewAllMode == true)
				return true;

            var temp = this.FirstOrDefault(p => p.Id == pId);
			return (temp != null && temp.Lathato == true);
        }


		public List<int> VisibleList()
		{
			return this.Where(sz => sz.Lathato).Select(sz2 => sz2.Id).ToList();
		}
    }
}
