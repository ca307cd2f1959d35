/*
 * Acts as a shared in-memory cache of the lists and lookup tables the desktop forms read,
 * reachable through the static Current set by the constructor. FirstInit must run before any
 * refresh or query method, because every list property stays null until then. The refresh methods
 * store the active date range in DFrom and DTo and then reload selected lists. The visibility
 * queries filter the cached person list by its flags and by the main form's view-all mode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BudgetAtHomeDesktop.Common;

namespace BudgetAtHome;

public class DbCache
{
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

    /// <summary>
    /// Each construction replaces Current, so the most recently created instance is the one every
    /// static caller sees.
    /// </summary>
    public DbCache()
    {
        DbCache.Current = this;
    }

    /// <summary>
    /// If the first load returns no persons, a default user is inserted and the list is reloaded so
    /// the new row appears in it.
    /// </summary>
    public void FirstInit()
    {
        this.szemelyList = new SzemelyList();
        this.szemelyList.RefreshList();
        if (!this.szemelyList.Any())
        {
            DataModule.Current.InsertDefaultUser();
            this.szemelyList.RefreshList();
        }
        this.ktgList = new KtgList();
        this.egyenlegList = new EgyenlegList();
        this.bszlaList = new BSzlaList();
        this.operationList = new OperationList();
        this.oraList = new OraList();
        this.ktgTetelList = new List<KtgTetel>();
        this.dtCategories = DataModule.Current.GetDataTableBySql(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_GETCATEGORIES);
        this.dtOraTipusok = DataModule.Current.GetDataTableBySql(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_GETORATIPUSOK);
    }

    /// <summary>
    /// The range is stored before the reloads; oraList, operationList and ktgTetelList are not
    /// reloaded here.
    /// </summary>
    public void RefreshAllDataList(DateTime pDFrom, DateTime pDTo, int pSortMode)
    {
        this.DFrom = pDFrom;
        this.DTo = pDTo;
        FormMain.Current.RefreshSzemelyekVisible();
        this.ktgList.RefreshList();
        this.szemelyList.RefreshList();
        this.egyenlegList.RefreshList();
        this.bszlaList.RefreshList();
    }

    /// <summary>
    /// Takes the range from the main form's scheduler start and end instead of from parameters.
    /// </summary>
    public void RefreshAllDataList()
    {
        this.DFrom = FormMain.Current.SchedulerStart;
        this.DTo = FormMain.Current.SchedulerEnd;
        FormMain.Current.RefreshSzemelyekVisible();
        this.ktgList.RefreshList();
        this.szemelyList.RefreshList();
        this.egyenlegList.RefreshList();
        this.bszlaList.RefreshList();
    }

    public void RefreshSzemelyList()
    {
        this.szemelyList.RefreshList();
    }

    /// <summary>
    /// Only ktgList and egyenlegList are reloaded; szemelyList and bszlaList keep their current
    /// contents.
    /// </summary>
    public void RefreshAllDataListExceptSzemely(DateTime pDFrom, DateTime pDTo, int pSortMode)
    {
        this.DFrom = pDFrom;
        this.DTo = pDTo;
        FormMain.Current.RefreshSzemelyekVisible();
        this.ktgList.RefreshList();
        this.egyenlegList.RefreshList();
    }

    /// <summary>
    /// Clears first, so an empty query result leaves the list empty rather than holding stale rows.
    /// </summary>
    public void RefreshKtgTetelList()
    {
        this.ktgTetelList.Clear();
        foreach (DataRow row in DataModule.Current.GetDataTableBySql(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_GETKTGTETEL, new BudgetFbParameter[0]).Rows)
            this.ktgTetelList.Add(KtgTetel.GetByDataRow(row));
    }

    /// <summary>
    /// A person passes if not Torolt, either Lathato or view-all mode is on, and
    /// CalculateSzemelyAborted is false for the range.
    /// </summary>
    public IEnumerable<Szemely> GetLathatoSzemelyek(DateTime dfrom, DateTime dto)
    {
        return DbCache.Current.szemelyList.Where(sz =>
        {
            if (!sz.Torolt && (sz.Lathato || FormMain.Current.ViewAllMode))
                return !sz.CalculateSzemelyAborted(dfrom, dto);
            return false;
        });
    }

    /// <summary>
    /// Applies the same flag filter without the aborted check and returns the ids in list order.
    /// </summary>
    public int[] GetVisiblePersonsIds() =>
        DbCache.Current.szemelyList.Where(sz => !sz.Torolt && (sz.Lathato || FormMain.Current.ViewAllMode))
            .Select(sz => sz.Id).ToArray();
}
