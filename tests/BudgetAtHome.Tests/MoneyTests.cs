/*
 * Exercises the money features against a fresh database: balance entries and their calculated
 * difference, the period cash report, savings valued at MNB exchange rates, the all-money summary,
 * and the refusals of the balance and saving dialogs. Each test opens the database with the main
 * window, then drives a dialog by setting its private editors through Field and invoking its
 * private _Click handlers by reflection through Call and Click. A save is judged by the captions
 * of the windows that answer during the action, collected by TestDatabase.AnsweringWindows. Tests
 * that need rates start MnbStandIn before anything reads them, because it publishes the address in
 * MNB_SERVICE_URL, and they stop the process by disposing it.
 */
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using BudgetAtHome.Classes;
using BudgetAtHome.Forms;
using BudgetAtHome.Integration;
using BudgetAtHome.Views;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;

using static BudgetAtHome.Tests.TestDatabase;

namespace BudgetAtHome.Tests;

/// <summary>
/// Balances, the period cash report, savings, all money, and the MNB exchange rates from the service
/// stand-in (stubs/MnbService) on a loopback port. The dialogs are driven through their own fields and
/// handlers, as a click would.
/// </summary>
public class MoneyTests
{
    /// <summary>
    /// Custom numeric format: digit grouping, at least one digit, and the quoted ",-" appended as
    /// literal text. Expected label texts are built with the same format, so they follow the thread
    /// culture instead of a fixed string.
    /// </summary>
    const string Money = "#,#0',-'";

    /// <summary>
    /// Finds the non-public instance method by name alone, so an overloaded name throws
    /// AmbiguousMatchException and a missing one gives null and a NullReferenceException on Invoke.
    /// An exception thrown by the handler arrives wrapped in TargetInvocationException.
    /// </summary>
    static object Call(object owner, string name, params object[] args) =>
        owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);

    /// <summary>
    /// Calls for example btnOK_Click(null, EventArgs.Empty); the handlers get a null sender, as no
    /// real button is involved.
    /// </summary>
    static void Click(object form, string button) => Call(form, button + "_Click", null, EventArgs.Empty);

    /// <summary>
    /// A fresh database with its first user, Hungarian texts and the main window, which the dialogs call back.
    /// </summary>
    static DataModule OpenWithMainWindow()
    {
        // Set before opening, so the main window and the Localization lookups in the assertions
        // use the Hungarian texts.
        Localization.Current.CurrentCulture = "hu-HU";
        // Qualified on purpose: inside this method an unqualified OpenWithMainWindow binds to this
        // method itself rather than the statically imported one, and would recurse forever.
        return TestDatabase.OpenWithMainWindow();
    }

    /// <summary>
    /// A dialog's save, which shows only its success message (an error would show another window).
    /// </summary>
    static void Saved(Action save) => Assert.Equal(new[] { "BudgetAtHome" }, TestDatabase.AnsweringWindows(save));

    /// <summary>
    /// Reads the tables directly through the current DataModule, not through DbCache, so assertions
    /// see exactly what was written, deleted rows included unless filtered.
    /// </summary>
    static DataTable Table(string sql) => DataModule.Current.GetDataTableBySql(sql);

    /// <summary>
    /// Records one balance through a new dialog; null given to InitForm means a new entry.
    /// </summary>
    static void AddBalance(DateTime date, decimal value)
    {
        var form = new FormUjEgyenleg();
        form.InitForm(null);
        Field<DateEdit>(form, "deDatum").DateTime = date;
        Field<CalcEdit>(form, "ceEgyenleg").Value = value;
        Saved(() => Click(form, "btnOK"));
    }

    [Fact]
    public void BalanceIsRecordedWithCalculatedValueAndDifferenceThenEdited()
    {
        OpenWithMainWindow();
        var bszla = DbCache.Current.bszlaList.Single();
        int kategoria = TestDatabase.AddCategory("Villany", (int)KtgFoTipusok.EsetiKtg);
        // A paid 12,500 cost on 10 March lies between the balance of 1 March and the one being
        // entered for 31 March.
        TestDatabase.AddKtg(kategoria, (int)KtgFoTipusok.EsetiKtg, bszla.SzemelyId, bszla.Id, 12500m, new DateTime(2026, 3, 10), paid: true);
        AddBalance(new DateTime(2026, 3, 1), 100000m);

        var form = new FormUjEgyenleg();
        form.InitForm(null);
        Field<DateEdit>(form, "deDatum").DateTime = new DateTime(2026, 3, 31);
        Field<CalcEdit>(form, "ceEgyenleg").Value = 90000m;
        // Calculated balance: 100000 recorded on 1 March minus the 12500 paid since = 87500; the
        // entered 90000 then differs by 2500, shown with an explicit plus sign.
        Assert.Equal(87500m.ToString(Money), Field<LabelControl>(form, "lSzamoltEgyenleg").Text);
        Assert.Equal("+" + 2500m.ToString(Money), Field<LabelControl>(form, "lKulonbozet").Text);
        // With the period option checked, OK also opens the period report, which is why two
        // windows answer below.
        Field<CheckEdit>(form, "ceIdoszaki").Checked = true;
        var windows = TestDatabase.AnsweringWindows(() => Click(form, "btnOK"));

        // The saving message, then the period report's preview (its localizer's caption).
        Assert.Equal(new[] { "BudgetAtHome", new HungarianPreviewLocalizer().GetLocalizedString(DevExpress.XtraPrinting.Localization.PreviewStringId.PreviewForm_Caption) }, windows);
        var balance = DbCache.Current.egyenlegList.Single(e => e.Datum == new DateTime(2026, 3, 31));
        Assert.Equal(90000, balance.EgyenlegErtek);

        var edit = new FormUjEgyenleg();
        // Passing the stored record fills the dialog from it, so OK updates that record.
        edit.InitForm(balance);
        Assert.Equal(90000m, Field<CalcEdit>(edit, "ceEgyenleg").Value);
        Field<CalcEdit>(edit, "ceEgyenleg").Value = 85000m;
        Saved(() => Click(edit, "btnOK"));

        // Still exactly two undeleted rows: the edit changed the 31 March row to 85000 instead of
        // adding a third.
        var rows = Table("SELECT E_DATUM, E_EGYENLEG FROM EGYENLEG WHERE E_TOROLT = 0 ORDER BY E_DATUM").Rows.Cast<DataRow>().ToList();
        Assert.Equal(new[] { 100000m, 85000m }, rows.Select(r => Convert.ToDecimal(r["E_EGYENLEG"])));
    }

    [Fact]
    public void PeriodReportFillsItsLabelsFromTheMonthsItemsAndBalances()
    {
        OpenWithMainWindow();
        var bszla = DbCache.Current.bszlaList.Single();
        var person = DbCache.Current.szemelyList.Single();
        int cost = TestDatabase.AddCategory("Villany", (int)KtgFoTipusok.EsetiKtg);
        int income = TestDatabase.AddCategory("Fizetés", (int)KtgFoTipusok.EsetiBevetel);
        // Opening balance 100000 on 20 February; March brings 50000 income and a 12500 cost, a
        // 137000 balance on 31 March, then a 7000 cost in April.
        AddBalance(new DateTime(2026, 2, 20), 100000m);
        TestDatabase.AddKtg(income, (int)KtgFoTipusok.EsetiBevetel, person.Id, bszla.Id, 50000m, new DateTime(2026, 3, 5), paid: true);
        TestDatabase.AddKtg(cost, (int)KtgFoTipusok.EsetiKtg, person.Id, bszla.Id, 12500m, new DateTime(2026, 3, 10), paid: true);
        AddBalance(new DateTime(2026, 3, 31), 137000m);
        TestDatabase.AddKtg(cost, (int)KtgFoTipusok.EsetiKtg, person.Id, bszla.Id, 7000m, new DateTime(2026, 4, 2), paid: true);

        var dialog = new IdoszakiPenztarJelentes();
        Assert.Equal(person.Id, dialog.Szemely.Id);
        // By default the dialog covers the whole previous month: first day of last month through
        // the day before this month's first day.
        Assert.Equal(Functions.GetHonapEleje(DateTime.Today).AddMonths(-1), dialog.DFrom);
        Assert.Equal(Functions.GetHonapEleje(DateTime.Today).AddDays(-1), dialog.DTo);

        var report = new IdoszakiPzt();
        // Constructing the report has already made the Hungarian preview localizer active.
        Assert.IsType<HungarianPreviewLocalizer>(DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active);
        report.Init(person, "havi zárás", new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));

        // Income, cost, then the month-end balance, which resets the running balance and closes the period.
        var rows = ((IEnumerable<ReportClass>)report.DataSource).ToList();
        Assert.Equal(new[] { "Fizetés", "Villany", Localization.Current.Get("$$BalanceWithMinuses") }, rows.Select(r => r.KtMegnevezes));
        // Running balance: 100000 + 50000 = 150000, then - 12500 = 137500, then the recorded
        // 137000 replaces it.
        Assert.Equal(new double[] { 150000, 137500, 137000 }, rows.Select(r => r.Egyenleg));
        // The opening balance is the last balance before the period (20 February), and the closing
        // one equals the 31 March balance.
        Assert.Equal(100000.ToString(Money), Field<XRLabel>(report, "labelNyitoEgyenleg").Text);
        Assert.Equal(50000.ToString(Money), Field<XRLabel>(report, "labelOsszBevet").Text);
        Assert.Equal(12500.ToString(Money), Field<XRLabel>(report, "labelOsszKiad").Text);
        Assert.Equal(137000.ToString(Money), Field<XRLabel>(report, "labelZaroEgyenleg").Text);
        Assert.Equal("havi zárás", Field<XRLabel>(report, "labelMegjegyzes").Text);

        // From the middle of March the income before it is in the opening balance, and the period
        // closes at the running balance after the month-end balance.
        report = new IdoszakiPzt();
        report.Init(person, null, new DateTime(2026, 3, 8), new DateTime(2026, 4, 30));
        // From 8 March: opening 100000 + 50000 = 150000, the cost gives 137500, the balance resets
        // to 137000, and the 7000 April cost leaves 130000.
        Assert.Equal(new double[] { 137500, 137000, 130000 }, ((IEnumerable<ReportClass>)report.DataSource).Select(r => r.Egyenleg));
        Assert.Equal(150000.ToString(Money), Field<XRLabel>(report, "labelNyitoEgyenleg").Text);
        Assert.Equal(130000.ToString(Money), Field<XRLabel>(report, "labelZaroEgyenleg").Text);
    }

    [Fact]
    public void SavingIsAddedAtTheMnbRateListedEditedAndDeleted()
    {
        // Started before opening, so MNB_SERVICE_URL is already set when the dialog looks up a
        // rate.
        using var mnb = MnbStandIn.Start();
        OpenWithMainWindow();
        var add = new FormUjMegtakaritas();
        add.InitForm(null);
        Field<DateEdit>(add, "deDatum").DateTime = new DateTime(2026, 1, 5);
        // Index 1 is EUR and index 0 HUF, the same mapping the loop in
        // AllMoneyListsEachBalanceAndNewestSavingInForints uses.
        Field<ComboBoxEdit>(add, "eDeviza").SelectedIndex = 1;
        Field<CalcEdit>(add, "ceEgyenleg").Value = 1000m;
        // 1000 EUR at the 5 January EUR rate of the default rates, 385.12, gives 385120 forints.
        Assert.Equal(385120m.ToString(Money), Field<LabelControl>(add, "lMaiArfolyamon").Text);
        Saved(() => Click(add, "btnOK"));

        var view = new UCMegtakaritasView();
        view.InitForm();
        var grid = Field<GridControl>(view, "gridMegtakaritas");
        var row = Assert.Single(((DataTable)grid.DataSource).Rows.Cast<DataRow>());
        // The grid shows the amount with two decimals in the current culture, followed by the
        // currency code.
        Assert.Equal(1000m.ToString("n2") + " EUR", row["OSSZEGSTR"]);
        Assert.Equal(DbCache.Current.szemelyList.Single().Nev, row["SZEMELYNEV"]);

        // Focusing the first row makes the non-public FocusedMegtakaritas property, read by
        // reflection, return that saving.
        grid.CurrentCell = grid.Rows[0].Cells[1];
        var saving = (FbModel.Megtakaritas)view.GetType().GetProperty("FocusedMegtakaritas", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
        var edit = new FormUjMegtakaritas();
        edit.InitForm(saving);
        Assert.Equal(1000m, Field<CalcEdit>(edit, "ceEgyenleg").Value);
        Field<CalcEdit>(edit, "ceEgyenleg").Value = 1200m;
        Saved(() => Click(edit, "btnOK"));
        // Still one row, now 1200: the edit updated the saving rather than inserting another.
        Assert.Equal(1200m, Convert.ToDecimal(Assert.Single(Table("SELECT M_EGYENLEG FROM MEGTAKARITAS").Rows.Cast<DataRow>())[0]));

        // Deleting answers two windows, the second one bearing the program's caption.
        var windows = TestDatabase.AnsweringWindows(() => Call(view, "DeleteMegtakaritas"));
        Assert.Equal(2, windows.Count);
        Assert.Equal("BudgetAtHome", windows[1]);
        // The delete only flags the row: M_TOROLT becomes 1 and the row stays in the table.
        Assert.Equal(1, Convert.ToInt32(Table("SELECT M_TOROLT FROM MEGTAKARITAS").Rows[0][0]));
        // Reloading the view drops flagged rows, so the grid is empty.
        view.InitForm();
        Assert.Empty(((DataTable)grid.DataSource).Rows);
    }

    [Fact]
    public void AllMoneyListsEachBalanceAndNewestSavingInForints()
    {
        string rates = Path.GetTempFileName();
        // One EUR rate, dated ten days ago and written with a comma decimal; the dates used below
        // are valued at it.
        File.WriteAllText(rates, $"<MNBExchangeRates><Day date='{DateTime.Today.AddDays(-10):yyyy-MM-dd}'><Rate unit='1' curr='EUR'>400,50</Rate></Day></MNBExchangeRates>");
        using var mnb = MnbStandIn.Start(rates);
        OpenWithMainWindow();
        AddBalance(DateTime.Today, 150000m);
        // Two EUR savings, 40 days and 5 days old, plus a HUF saving; only the newer EUR one is
        // expected in the summary.
        foreach (var (date, value, currency) in new[] { (DateTime.Today.AddDays(-40), 900m, "EUR"), (DateTime.Today.AddDays(-5), 1000m, "EUR"), (DateTime.Today.AddDays(-5), 20000m, "HUF") })
        {
            var form = new FormUjMegtakaritas();
            form.InitForm(null);
            Field<DateEdit>(form, "deDatum").DateTime = date;
            Field<ComboBoxEdit>(form, "eDeviza").SelectedIndex = currency == "EUR" ? 1 : 0;
            Field<CalcEdit>(form, "ceEgyenleg").Value = value;
            Saved(() => Click(form, "btnOK"));
        }

        var allMoney = new FormAllMoney();
        allMoney.InitForm();

        var items = (List<MoneyItem>)Field<GridControl>(allMoney, "gridMoney").DataSource;
        // 1000 EUR at 400.50 is 400500 forints; the total is 150000 + 400500 + 20000 = 570500.
        Assert.Equal(new[] { ("HUF", 150000m, 150000m), ("EUR", 1000m, 400500m), ("HUF", 20000m, 20000m) },
            items.Select(i => (i.Devizanem, i.Ertek, i.ErtekFt)));
        Assert.Equal(string.Format(Localization.Current.Get("$$SavingSum"), 570500m), Field<LabelControl>(allMoney, "lOsszesen").Text);
        File.Delete(rates);
    }

    [Fact]
    public void BalanceAndSavingDialogsRefuseToSaveWithoutPersonOrAmount()
    {
        OpenWithMainWindow();
        var second = new FormSzemelySzerk();
        second.InitForm(-1, FormOpenMode.omInsert, true);
        Field<TextEdit>(second, "eNev").Text = "Anna";
        // && runs SaveForm only when Check passes.
        Assert.True(second.Check() && second.SaveForm());
        // The second person brings an account of its own, so the cached account list is reloaded
        // before the dialogs read it.
        DbCache.Current.bszlaList.RefreshList();

        // Two accounts: nothing is chosen for the person, so OK marks the caption and saves nothing.
        var balance = new FormUjEgyenleg();
        balance.InitForm(null);
        Field<CalcEdit>(balance, "ceEgyenleg").Value = 5000m;
        Click(balance, "btnOK");
        // The red caption is the refusal here; no message window is involved.
        Assert.Equal(Color.Red, Field<LabelControl>(balance, "lEgyenlegFormCaption").ForeColor);

        var saving = new FormUjMegtakaritas();
        saving.InitForm(null);
        // The saving dialog has a person but no amount, so it is refused for the amount alone.
        Field<LookUpEdit>(saving, "leSzemely").EditValue = DbCache.Current.bszlaList[0].Id;
        Click(saving, "btnOK");
        Assert.Equal(Color.Red, Field<LabelControl>(saving, "lEgyenlegFormCaption").ForeColor);

        // No filter on the deleted flag: neither dialog wrote any row at all.
        Assert.Empty(Table("SELECT * FROM EGYENLEG").Rows);
        Assert.Empty(Table("SELECT * FROM MEGTAKARITAS").Rows);
    }

    [Fact]
    public void MnbRateIsTheLatestWeekdayRateInTheWindow()
    {
        using var mnb = MnbStandIn.Start();
        var client = new MnbClient();

        // 2026-01-04 is a Sunday: the client walks back to Friday, before the file's rates of 2026-01-05.
        Assert.Equal(399.80m, client.GetRate(new DateTime(2026, 1, 4), MnbClient.Currencies.EUR));
        Assert.Equal(385.12m, client.GetRate(new DateTime(2026, 1, 5), MnbClient.Currencies.EUR));
        // The USD rate comes from the same day of the default rates.
        Assert.Equal(329.70m, client.GetRate(new DateTime(2026, 1, 5), MnbClient.Currencies.USD));
    }

    [Fact]
    public void MnbRateReadsTheCommaDecimalInAnyLanguageAndIsZeroWithoutService()
    {
        // Kept so the finally block can restore it; the thread culture would otherwise carry into
        // later tests on this thread.
        var culture = Thread.CurrentThread.CurrentCulture;
        using (var mnb = MnbStandIn.Start())
        {
            try
            {
                // en-US reads '.' as the decimal separator, so getting 385.12 shows the comma
                // value is parsed regardless of the thread culture.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                Assert.Equal(385.12m, new MnbClient().GetRate(new DateTime(2026, 1, 5), MnbClient.Currencies.EUR));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
        // The stand-in has stopped; its address now refuses the call.
        Assert.Equal(0m, new MnbClient().GetRate(new DateTime(2026, 1, 5), MnbClient.Currencies.EUR));
    }

    /// <summary>
    /// The MNB service stand-in as a process on a free loopback port, with the program's setting
    /// pointed at it through MNB_SERVICE_URL.
    /// </summary>
    sealed class MnbStandIn : IDisposable
    {
        readonly Process process;

        MnbStandIn(Process process) { this.process = process; }

        public static MnbStandIn Start(string ratesFile = null)
        {
            // Trimmed so that bin.Name and bin.Parent.Name give the last two folders of the test
            // output path.
            var bin = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            var dir = bin;
            // Walks up until a folder holds stubs/MnbService; at the file system root Parent is
            // null and the loop throws.
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs", "MnbService")))
                dir = dir.Parent;
            // Built in the tests' configuration: stubs/MnbService/bin/<configuration>/net48.
            string exe = Path.Combine(dir.FullName, "stubs", "MnbService", "bin", bin.Parent.Name, bin.Name, "MnbService.exe");
            // Port 0 lets the system pick a free port; the listener is stopped so the child
            // process can bind it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string url = $"http://127.0.0.1:{port}/arfolyamok.asmx";
            // Runs the executable under mono with the service URL and, when given, the quoted
            // rates file path.
            var process = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" {url}" + (ratesFile == null ? "" : $" \"{ratesFile}\""))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // Blocks on the first output line; a closed stream (null) counts as a failed start.
            if (!(process.StandardOutput.ReadLine() ?? "").Contains("listening"))
                throw new InvalidOperationException("the MNB stand-in did not start");
            // Set only once the process listens, and never cleared, so after Dispose the variable
            // still names the stopped address, which the zero-rate check relies on.
            Environment.SetEnvironmentVariable("MNB_SERVICE_URL", url);
            return new MnbStandIn(process);
        }

        public void Dispose()
        {
            // Waits for the exit so the port is free before the next test.
            process.Kill();
            process.WaitForExit();
            process.Dispose();
        }
    }
}
