/*
 * Loads Egyenleg records from SQL_GETEGYENLEG into a list and lets callers attach a node and
 * column index to an item found by Id. RefreshList rebuilds the list from scratch, and
 * SetNodeAndColIndex relies on GetEgyenlegObjectIndex for the lookup.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using BudgetAtHomeDesktop.Common;

namespace BudgetAtHome
{
    public class Egyenleg
    {
        public int Id { get; set; }
        public int SzemelyId { get; set; }
        public int BSzlaId { get; set; }
        public DateTime Datum { get; set; }
        public Double EgyenlegErtek { get; set; }
        /// <summary>
        /// nodeIndex and colIndex are not read from the database; they stay 0 until
        /// SetNodeAndColIndex sets them.
        /// </summary>
        public int nodeIndex { get; set; }
        public int colIndex { get; set; }
        public Int32 KtgSorrend { get; set; }
        public String Megjegyzes { get; set; }
        public Egyenleg()
        {
            Id = 0;
            SzemelyId = 0;
            BSzlaId = 0;
            Datum = DateTime.MinValue;
            EgyenlegErtek = 0.00;
            nodeIndex = 0;
            colIndex = 0;
            // KtgSorrend starts at -1 for an object built without a row; GetByDataRow overwrites
            // it from E_KTGSORREND.
            KtgSorrend = -1;
            Megjegyzes = String.Empty;
        }

        public static Egyenleg GetByDataRow(DataRow row)
        {
            Egyenleg result = new Egyenleg();
            result.Id = ValueFunctions.GetValueInt(row, "E_ID");
            result.SzemelyId = ValueFunctions.GetValueInt(row, "E_SZEMELYID");
            result.BSzlaId = ValueFunctions.GetValueInt(row, "E_BSZLAID");
            result.Datum = ValueFunctions.GetValueDateTime(row, "E_DATUM");
            result.EgyenlegErtek = ValueFunctions.GetValueDouble(row, "E_EGYENLEG");
            result.KtgSorrend = ValueFunctions.GetValueInt(row, "E_KTGSORREND");
            result.Megjegyzes = ValueFunctions.GetValue(row, "E_MEGJEGYZES");
            return result;
        }
    }

    public class EgyenlegList : List<Egyenleg>
    {
        public void RefreshList()
        {
            this.Clear();
            DataTable dt = DataModule.Current.GetDataTableBySql(DataModule.Sql.SQL_GETEGYENLEG);
            foreach (DataRow row in dt.Rows)
            {
                this.Add(Egyenleg.GetByDataRow(row));
            }
        }

        /// <summary>
        /// pKtgId is compared against Id; when no item matches, nothing changes.
        /// </summary>
        public void SetNodeAndColIndex(int pKtgId, int pNodeIndex, int pColIndex)
        {
            int index = GetEgyenlegObjectIndex(pKtgId);
            if (index > -1)
            {
                this[index].nodeIndex = pNodeIndex;
                this[index].colIndex = pColIndex;
            }
        }

        public int GetEgyenlegObjectIndex(int pId)
        {
            // FirstOrDefault yields null for a missing id, and IndexOf(null) then gives -1, as
            // long as no null item was added to the list.
            return this.IndexOf(this.FirstOrDefault(p => p.Id == pId));
        }
    }
}
