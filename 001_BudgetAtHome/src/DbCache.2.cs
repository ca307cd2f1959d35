/*
 * Keeps one shared in-memory cache of the application's lists and lookup tables, loaded from the
 * database through DataModule.Current and reloaded on demand. Constructing an instance publishes
 * it as Current, and FirstInit must run next, because the refresh methods and visibility queries
 * use the lists it creates. Each range refresh stores the dates, asks the main form to update
 * person visibility, then reloads selected lists in a fixed order. Person visibility combines each
 * person's deleted and visible flags with the form's view-all mode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BudgetAtHome
{
    public class DbCache
    {
        /// <summary>
        /// Set by the constructor, so the most recently built instance is the one Current returns;
        /// the visibility queries read through it rather than through this.
        /// </summary>
        public static DbCache Current { get; private set; }
        public KtgList ktgList { get; private set; }
        public SzemelyList szemelyList { get; private set; }
        public EgyenlegList egyenlegList { get; private set; }
        public BSzlaList bszlaList { get; private set; }
        public OperationList operationList { get; private set; }
        public OraList oraList { get; private set; }
        public List<KtgTetel> ktgTetelList { get; private set; }

        public DataTable dtCategories { get; private set; }
        public DataTable dtOraTipusok { get; private set; }

        public DateTime DFrom { get; set; }
        public DateTime DTo { get; set; }

        public DbCache()
        {
            Current = this;
        }

        public void FirstInit()
        {
            szemelyList = new SzemelyList();
            szemelyList.RefreshList();
            // When no person rows exist, a default user is inserted and the list is reloaded so
            // that it contains the new row.
            if (!szemelyList.Any())
            {
                DataModule.Current.InsertDefaultUser();
                szemelyList.RefreshList();
            }
            ktgList = new KtgList();
            egyenlegList = new EgyenlegList();
            bszlaList = new BSzlaList();
            operationList = new OperationList();
            oraList = new OraList();

            ktgTetelList = new List<KtgTetel>();

            dtCategories = DataModule.Current.GetDataTableBySql(Sql.SQL_GETCATEGORIES);
            dtOraTipusok = DataModule.Current.GetDataTableBySql(Sql.SQL_GETORATIPUSOK);
        }

        public void RefreshAllDataList(DateTime pDFrom, DateTime pDTo, int pSortMode)
        {
            DFrom = pDFrom;
            DTo = pDTo;

            FormMain.Current.RefreshSzemelyekVisible();

            ktgList.RefreshList();
            szemelyList.RefreshList();
            egyenlegList.RefreshList();
            bszlaList.RefreshList();
        }

        public void RefreshAllDataList()
        {
            // Takes the range from the main form's scheduler start and end instead of from
            // parameters.
            DFrom = FormMain.Current.SchedulerStart;
            DTo = FormMain.Current.SchedulerEnd;

            FormMain.Current.RefreshSzemelyekVisible();

            ktgList.RefreshList();
            szemelyList.RefreshList();
            egyenlegList.RefreshList();
            bszlaList.RefreshList();
        }

        public void RefreshSzemelyList()
        {
            szemelyList.RefreshList();
        }

        /// <summary>
        /// Reloads only the cost and balance lists, so the person and bank-account lists keep their
        /// current contents.
        /// </summary>
        public void RefreshAllDataListExceptSzemely(DateTime pDFrom, DateTime pDTo, int pSortMode)
        {
            DFrom = pDFrom;
            DTo = pDTo;

            FormMain.Current.RefreshSzemelyekVisible();

            ktgList.RefreshList();
            egyenlegList.RefreshList();
        }

        public void RefreshKtgTetelList()
        {
            // Cleared first so that repeated calls replace the contents instead of appending
            // duplicates.
            ktgTetelList.Clear();
            foreach (DataRow row in DataModule.Current.GetDataTableBySql(Sql.SQL_GETKTGTETEL, new BudgetFbParameter[0]).Rows)
            {
                ktgTetelList.Add(KtgTetel.GetByDataRow(row));
            }
        }

        public IEnumerable<Szemely> GetLathatoSzemelyek(DateTime dfrom, DateTime dto)
        {
            // The query is lazy, so ViewAllMode and the range check are evaluated when the caller
            // enumerates it, not when this method returns.
            return DbCache.Current.szemelyList.Where(sz => !sz.Torolt && (sz.Lathato || FormMain.Current.ViewAllMode) && !sz.CalculateSzemelyAborted(dfrom, dto));
        }

        public int[] GetVisiblePersonsIds()
        {
            // Same filter without the date-range check, materialized to an array at once.
            return DbCache.Current.szemelyList.Where(sz => !sz.Torolt && (sz.Lathato || FormMain.Current.ViewAllMode)).Select(sz => sz.Id).ToArray();
        }

    }
}
