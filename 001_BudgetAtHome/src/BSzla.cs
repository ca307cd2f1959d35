/*
 * Loads BSzla records from the SQL_GETBSZLA query into an in-memory list and looks them up by Id.
 * BSzlaList.RefreshList runs the query through DataModule.Current and turns each row into a BSzla
 * with GetByDataRow, so lookups see only what the last refresh loaded.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using BudgetAtHomeDesktop.Common;
using BudgetAtHomeDesktop.Common.Model;

namespace BudgetAtHome
{
    public class BSzla : BaseObject
    {
        public int Id { get; set; }
        public int SzemelyId { get; set; }
        public String Szamlaszam { get; set; }
        public String Megnevezes { get; set; }
        public int Sorrend { get; set; }

        //kell par mezo, amit nem az adatbazisból nyerek ki
        public String SzemelyNev { get; set; }
        public Int32 SzemelySorrend { get; set; }
        public String OsszefuzottNev { get; set; }
        public String Deviza { get; set; }
        public Boolean Torolt { get; set; }

        public BSzla()
        {
            Id = 0;
            SzemelyId = 0;
            Szamlaszam = String.Empty;
            Megnevezes = String.Empty;
            Sorrend = 0;
            SzemelyNev = String.Empty;
            SzemelySorrend = 0;
            OsszefuzottNev = String.Empty;
            Deviza = String.Empty;
            Torolt = false;
        }

        /// <summary>
        /// Reads the row's BSZLA_* columns plus the person columns SZ_NEV and SZ_SORREND;
        /// OsszefuzottNev is copied from SzemelyNev, and Torolt keeps its constructor default of
        /// false because no column feeds it.
        /// </summary>
        public static BSzla GetByDataRow(DataRow row)
        {
            BSzla result = new BSzla();
            result.Id = ValueFunctions.GetValueInt(row, "BSZLA_ID");
            result.SzemelyId = ValueFunctions.GetValueInt(row, "BSZLA_SZID");
            result.Szamlaszam = ValueFunctions.GetValue(row, "BSZLA_SZAMLASZAM");
            result.Megnevezes = ValueFunctions.GetValue(row, "BSZLA_MEGNEVEZES");
            result.Sorrend = ValueFunctions.GetValueInt(row, "BSZLA_SORREND");

            result.SzemelyNev = ValueFunctions.GetValue(row, "SZ_NEV");
            result.SzemelySorrend = ValueFunctions.GetValueInt(row, "SZ_SORREND");
            result.Deviza = ValueFunctions.GetValue(row, "BSZLA_DEVIZA");
            result.OsszefuzottNev = result.SzemelyNev;
            return result;
        }
    }

    public class BSzlaList : List<BSzla>
    {
        public void RefreshList()
        {
            // Clearing first means a repeated refresh replaces the contents instead of appending
            // duplicates.
            this.Clear();
            DataTable dt = DataModule.Current.GetDataTableBySql(DataModule.Sql.SQL_GETBSZLA);
            foreach (DataRow row in dt.Rows)
            {
                this.Add(BSzla.GetByDataRow(row));
            }
        }

        /// <summary>
        /// Returns the first item whose Id equals pId, or null when none matches, for example
        /// before RefreshList has run.
        /// </summary>
        public BSzla GetBSzlaObjectById(int pId)
        {
            return this.FirstOrDefault(p => p.Id == pId);
        }
    }
}
