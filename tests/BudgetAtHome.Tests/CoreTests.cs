/*
 * Checks the data layer without the dialogs. Each test opens a new database through
 * TestDatabase.Open and then checks one of these: the first-start user and account, saved
 * settings, the computed fields of cached costs, the balance at a date, Hungarian accented text,
 * or the localization lookup. The tests share only the static DbCache.Current and
 * Localization.Current objects and whatever database the helper opens. Because of that, each test
 * sets up the state it reads.
 */
using BudgetAtHome.Classes;

namespace BudgetAtHome.Tests;

public class CoreTests
{
    [Fact]
    public void FirstStartCreatesDefaultUserWithHufAccount()
    {
        var dm = TestDatabase.Open();
        // The count starts at zero, so after InsertDefaultUser the new user is the only person and
        // its account is the only account.
        Assert.Equal(0, dm.SzemelyCount);

        Assert.True(dm.InsertDefaultUser());

        Assert.Equal(1, dm.SzemelyCount);
        var accounts = new BSzlaList();
        accounts.RefreshList();
        // Assert.Single fails unless exactly one account exists, and it returns that account for
        // the checks below.
        var account = Assert.Single(accounts);
        Assert.Equal(dm.FirstSzemelyId, account.SzemelyId);
        Assert.Equal("HUF", account.Deviza);
    }

    [Fact]
    public void SettingsAreSavedAndLoadedBack()
    {
        var dm = TestDatabase.Open();
        // These are the defaults of a new database: a high-costs rate of 50 and the Hungarian
        // language, before anything is saved.
        Assert.Equal(50, dm.Settings.HighCostsRate);
        Assert.Equal("hu-HU", dm.Settings.Language);

        var window = new System.Windows.Forms.Form { Left = 10, Top = 20, Width = 800, Height = 600 };
        // Left and Top are set but not checked; only the view type and the window size are
        // asserted after the reload.
        dm.SaveMainFormSettings(window, BudgetViewType.vtHistoric);
        // LoadSettings reads the values back, so the assertions below show that
        // SaveMainFormSettings stored them.
        dm.LoadSettings();

        Assert.Equal(BudgetViewType.vtHistoric, dm.Settings.View);
        Assert.Equal(800, dm.Settings.WindowWidth);
        Assert.Equal(600, dm.Settings.WindowHeight);
    }

    [Fact]
    public void InsertedCostAppearsInCacheWithPlannedActualAndPerson()
    {
        var dm = TestDatabase.Open();
        dm.InsertDefaultUser();
        // FirstInit runs after InsertDefaultUser, so the cache's person list holds exactly the
        // default user and Single succeeds.
        new DbCache().FirstInit();
        var person = DbCache.Current.szemelyList.Single();
        var bszla = new BSzlaList();
        bszla.RefreshList();
        int tipus = TestDatabase.AddCategory("Villany", (int)KtgFoTipusok.EsetiKtg);

        // The first item is paid, so its planned and actual values are both 12500. The second is
        // unpaid, so TenyErtek stays null and ValosErtek takes the planned value with the cost's
        // minus sign: -8000.
        TestDatabase.AddKtg(tipus, (int)KtgFoTipusok.EsetiKtg, person.Id, bszla[0].Id, 12500m, new DateTime(2026, 3, 10), paid: true);
        TestDatabase.AddKtg(tipus, (int)KtgFoTipusok.EsetiKtg, person.Id, bszla[0].Id, 8000m, new DateTime(2026, 4, 10), paid: false);
        // AddKtg writes to the database, so the cached list must be refreshed before it shows the
        // two new items.
        DbCache.Current.ktgList.RefreshList();

        var paid = DbCache.Current.ktgList.Single(k => k.Esedekes == new DateTime(2026, 3, 10));
        Assert.Equal(12500, paid.TervErtek);
        Assert.Equal(12500, paid.TenyErtek);
        Assert.True(paid.Fizetve);
        Assert.Equal(person.Nev, paid.SzemelyNev);
        Assert.Equal("Villany", paid.KtgTipusNev);
        var planned = DbCache.Current.ktgList.Single(k => k.Esedekes == new DateTime(2026, 4, 10));
        Assert.Null(planned.TenyErtek);
        Assert.False(planned.Fizetve);
        Assert.Equal(-8000, planned.ValosErtek);
    }

    [Fact]
    public void BalanceAtDateCountsPaidCostsAfterTheRecordedBalance()
    {
        var dm = TestDatabase.Open();
        dm.InsertDefaultUser();
        int person = dm.FirstSzemelyId;
        var bszla = new BSzlaList();
        bszla.RefreshList();
        // A recorded balance of 100000 on 1 January 2026 is inserted with the data module's own
        // insert SQL and parameters.
        var ins = new FirebirdSql.Data.FirebirdClient.FbCommand(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_INSEGYENLEG, dm.dbConn);
        ins.Parameters.AddWithValue("E_SZEMELYID", person);
        ins.Parameters.AddWithValue("E_BSZLAID", bszla[0].Id);
        ins.Parameters.AddWithValue("E_DATUM", new DateTime(2026, 1, 1));
        ins.Parameters.AddWithValue("E_EGYENLEG", 100000m);
        ins.Parameters.AddWithValue("E_KTGSORREND", -1);
        ins.Parameters.AddWithValue("E_MEGJEGYZES", "");
        ins.Parameters.AddWithValue("E_MUVELETID", -1);
        ins.ExecuteNonQuery();
        int tipus = TestDatabase.AddCategory("Bevásárlás", (int)KtgFoTipusok.EsetiKtg);
        TestDatabase.AddKtg(tipus, (int)KtgFoTipusok.EsetiKtg, person, bszla[0].Id, 30000m, new DateTime(2026, 1, 15), paid: true);

        // Worked through: on 10 January only the recorded 100000 counts. By 20 January the 30000
        // paid on the 15th lowers it to 70000. Before the recorded date the result is 0.
        Assert.Equal(100000, dm.GetEgyenlegAtDate(person, new DateTime(2026, 1, 10)));
        Assert.Equal(70000, dm.GetEgyenlegAtDate(person, new DateTime(2026, 1, 20)));
        Assert.Equal(0, dm.GetEgyenlegAtDate(person, new DateTime(2025, 12, 31)));
    }

    [Fact]
    public void HungarianTextsRoundTrip()
    {
        TestDatabase.Open();
        // The acute and double-acute letters check that the database stores and returns this text
        // unchanged.
        int id = TestDatabase.AddPerson("Éva Őrző Űrhajós");

        var persons = new SzemelyList();
        persons.RefreshList();

        Assert.Equal("Éva Őrző Űrhajós", persons.GetSzemelyObjectById(id).Nev);
    }

    [Fact]
    public void LocalizationGivesTheTextOfEachLanguage()
    {
        // Changing the culture on the shared Localization.Current switches the text Get returns
        // for the same key. An unknown key gives an empty string.
        Localization.Current.CurrentCulture = "en-US";
        Assert.Equal("Settings", Localization.Current.Get("$$Settings"));
        Localization.Current.CurrentCulture = "hu-HU";
        Assert.Equal("Beállítások", Localization.Current.Get("$$Settings"));
        Assert.Equal(string.Empty, Localization.Current.Get("$$NoSuchKey"));
    }
}
