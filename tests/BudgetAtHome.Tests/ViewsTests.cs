using System.Reflection;
using System.Windows.Forms;
using BudgetAtHome.Classes;
using BudgetAtHome.UserControls;
using BudgetAtHome.Views;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using FirebirdSql.Data.FirebirdClient;

using static BudgetAtHome.Tests.TestDatabase;

namespace BudgetAtHome.Tests;

/// <summary>
/// The detail, year-detail, diagram and pivot views, meter readings, "when did we buy", and print and
/// export of the shown view. Each view is reached as the ribbon reaches it (FormMain.SwitchToView); its
/// buttons are driven through their own handlers and fields, as a click would.
/// </summary>
public class ViewsTests
{
    static readonly DateTime M0 = Functions.GetHonapEleje(DateTime.Today);

    static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

    static T Find<T>(Control c) where T : Control => All(c).OfType<T>().First();

    static List<TreeListNode> Nodes(TreeListNodes nodes) => nodes.SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes))).ToList();

    /// <summary>
    /// The rows of the tree as its first column's text and the values of the other columns; of rows
    /// with the same text (one per person) the first.
    /// </summary>
    static Dictionary<string, object[]> Rows(Control view)
    {
        var tree = Find<TreeList>(view);
        return Nodes(tree.Nodes).GroupBy(n => Convert.ToString(n.GetValue(0)))
            .ToDictionary(g => g.Key, g => Enumerable.Range(1, tree.Columns.Count - 1).Select(g.First().GetValue).ToArray());
    }

    /// <summary>
    /// Runs the action while a timer answers each window it opens: a dialog of the program is passed to
    /// fill, a save dialog gets savePath, any other window (message, confirmation, preview) is answered
    /// OK. Returns the texts of the windows seen (a message box's message, otherwise the caption).
    /// </summary>
    static List<string> Answering(Action action, string savePath = null, Action<Form> fill = null)
    {
        var before = Application.OpenForms.Cast<Form>().ToList();
        var seen = new List<Form>();
        var texts = new List<string>();
        using var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (var f in Application.OpenForms.Cast<Form>().Except(before).Except(seen).Where(f => f.Visible).ToList())
            {
                seen.Add(f);
                texts.Add(f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) as string ?? f.Text);
                if (fill != null && f is FormAlap)
                    fill(f);
                else if (savePath != null && f.AcceptButton is Button save)
                {
                    All(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = savePath;
                    save.PerformClick();
                }
                else
                    f.DialogResult = DialogResult.OK;
            }
        };
        timer.Start();
        action();
        return texts;
    }

    /// <summary>
    /// A fresh database with the first user and a second person "Anna", Hungarian texts.
    /// </summary>
    static DataModule Open(out int peter, out int anna)
    {
        var dm = TestDatabase.Open();
        dm.InsertDefaultUser();
        peter = dm.FirstSzemelyId;
        anna = AddPerson("Anna");
        Localization.Current.CurrentCulture = "hu-HU";
        return dm;
    }

    /// <summary>
    /// The main window after login, showing every person (the "show all" button).
    /// </summary>
    static FormMain MainWindow(DataModule dm)
    {
        var main = new FormMain();
        main.Show();
        main.FirstInit(dm.FirstSzemelyId);
        main.ViewAllMode = true;
        return main;
    }

    static void Exec(string sql) => new FbCommand(sql, DataModule.Current.dbConn).ExecuteNonQuery();

    static void Ktg(int tipus, KtgFoTipusok foTipus, int person, decimal value, DateTime due, bool paid = true) =>
        TestDatabase.AddKtg(tipus, (int)foTipus, person, Bszla(person), value, due, paid);

    /// <summary>
    /// Costs and incomes of two persons from this month on, and one cost of Péter two months before.
    /// </summary>
    static void AddCostsAndIncomes(int peter, int anna)
    {
        int villany = AddCategory("Villany", (int)KtgFoTipusok.TervezhetoKtg, 2);
        int bevasarlas = AddCategory("Bevásárlás", (int)KtgFoTipusok.EsetiKtg, 3);
        int fizetes = AddCategory("Fizetés", (int)KtgFoTipusok.TervezhetoBevetel, 7);
        Ktg(villany, KtgFoTipusok.TervezhetoKtg, peter, 10000m, M0.AddDays(4));
        Ktg(villany, KtgFoTipusok.TervezhetoKtg, peter, 12000m, M0.AddMonths(1).AddDays(4), paid: false);
        Ktg(bevasarlas, KtgFoTipusok.EsetiKtg, peter, 30000m, M0.AddDays(10));
        Ktg(fizetes, KtgFoTipusok.TervezhetoBevetel, peter, 400000m, M0.AddDays(2));
        Ktg(bevasarlas, KtgFoTipusok.EsetiKtg, anna, 5000m, M0.AddDays(12));
        Ktg(bevasarlas, KtgFoTipusok.EsetiKtg, peter, 20000m, M0.AddMonths(-2).AddDays(10));
    }

    /// <summary>
    /// The detail view of the two persons' costs and incomes, shown from the ribbon, with its cost,
    /// income, planned, occasional and "all categories" buttons checked.
    /// </summary>
    static UCDetailView2 DetailView(out int peter)
    {
        var dm = Open(out peter, out int anna);
        AddCostsAndIncomes(peter, anna);
        var main = MainWindow(dm);
        var view = new UCDetailView2();
        main.SwitchToView(BudgetViewType.vtDetail);
        foreach (var panel in new[] { "xtraScrollableBevetKiad", "xtraScrollableTervTeny", "xtraScroll" })
            foreach (var cb in Field<XtraScrollableControl>(view, panel).Controls.OfType<CheckButton>().Where(c => Convert.ToInt32(c.Tag) != -1 || panel == "xtraScroll").Take(panel == "xtraScroll" ? 1 : 2))
                cb.Checked = true;
        return view;
    }

    [Fact]
    public void DetailViewGroupsThePeriodPerPersonAndChartsItsMonths()
    {
        var view = DetailView(out int peter);

        // Seven months from this one; the grouping table shows each person's main types.
        Assert.Equal(M0, view.MainDFrom);
        var grouping = Rows(Field<XtraScrollableControl>(view, "xtraScrollGrouping").Controls[0]);
        Assert.Equal(new object[] { -37716d, -3143d, Math.Round(-22000d / view.MainDTo.Subtract(M0).Add(TimeSpan.FromDays(1)).TotalDays, 2) }, grouping["Tervezhető költségek (2 tétel)"]);
        Assert.Equal(-51432d, grouping["Eseti költségek (1 tétel)"][0]);
        Assert.Equal(685716d, grouping["Tervezhető bevételek (1 tétel)"][0]);
        Assert.Equal(new[] { DbCache.Current.szemelyList.GetSzemelyObjectById(peter).Nev, "Anna" }, grouping.Keys.Where(k => !k.Contains("(")).ToArray());
        var persons = Nodes(Find<TreeList>(Field<XtraScrollableControl>(view, "xtraScrollGrouping").Controls[0]).Nodes).Where(n => n.Level == 0).ToList();
        Assert.Equal(new[] { 3, 1 }, persons.Select(p => p.Nodes.Count).ToArray());

        // By category (KtgTipus), then the detail tree lists every item with its date.
        Call(view, "cbViewGrouping1_Click", Field<CheckButton>(view, "cbViewGrouping3"), EventArgs.Empty);
        grouping = Rows(Field<XtraScrollableControl>(view, "xtraScrollGrouping").Controls[0]);
        Assert.Equal(-3143d, grouping["Villany (2 tétel)"][1]);
        Assert.Contains("Bevásárlás (1 tétel)", grouping.Keys);
        var items = Rows(Field<UCDetailTree2>(view, "ucDTree"));
        Assert.Equal(-30000d, items[M0.AddDays(10).ToString("yyyy. MM. dd.") + ", Bevásárlás"][0]);
        Assert.Equal(-12000d, items[M0.AddMonths(1).AddDays(4).ToString("yyyy. MM. dd.") + ", Villany"][0]);

        // The merged line has one point per month: this month's net, then the planned cost.
        var chart = Field<ChartControl>(view, "chart");
        var line = Assert.Single(chart.Series);
        Assert.Equal(7, line.Points.Count);
        Assert.Equal(new double?[] { 355000, -12000, 0 }, line.Points.Take(3).Select(p => p.Value).ToArray());
        Assert.Equal(M0, line.Points[0].Argument);

        // The pie has one slice per main category.
        Call(view, "btnDiagram1_Click", Field<CheckButton>(view, "btnDiagram3"), EventArgs.Empty);
        Assert.Equal(new[] { "Élelmiszer", "Fizetés", "Rezsi" }, chart.Series[0].Points.Select(p => (string)p.Argument).OrderBy(a => a).ToArray());

        // With detailed categories the separate lines are the categories.
        Field<XtraScrollableControl>(view, "xtraScroll").Controls.OfType<CheckButton>().First().Checked = false;
        Field<CheckButton>(view, "cbReszletesKategoria").Checked = true;
        Field<XtraScrollableControl>(view, "xtraScroll").Controls.OfType<CheckButton>().First().Checked = true;
        Call(view, "btnDiagram1_Click", Field<CheckButton>(view, "btnDiagram2"), EventArgs.Empty);
        Assert.Equal(new[] { "Bevásárlás", "Fizetés", "Villany" }, chart.Series.Select(s => s.Name).ToArray());
        Assert.Equal(-12000, chart.Series[2].Points[1].Value);
    }

    [Fact]
    public void DetailViewComparesThePeriodWithThePreviousOneOfTheSameLength()
    {
        var view = DetailView(out _);

        Call(view, "biPeriodAdd_ItemClick", null, null);

        var tables = Field<XtraScrollableControl>(view, "xtraScrollGrouping").Controls.Cast<UCDetailTree3>().ToList();
        Assert.Equal(2, tables.Count);
        // The first table gets a difference column: 30 000 against 20 000 is 50 % more.
        var current = Rows(tables[0]);
        Assert.Equal(50d, current["Eseti költségek (1 tétel)"][0]);
        Assert.Equal(-51432d, current["Eseti költségek (1 tétel)"][1]);
        // The second shows the seven months before, ending the day before this month.
        Assert.Equal(M0.AddMonths(-7), tables[1].MainDFrom);
        Assert.Equal(M0.AddDays(-1), tables[1].MainDTo);
        Assert.Equal(-34284d, Rows(tables[1])["Eseti költségek (1 tétel)"][0]);

        Call(view, "biPeriodDelete_ItemClick", null, null);
        Assert.Single(Field<XtraScrollableControl>(view, "xtraScrollGrouping").Controls);
        Assert.Equal(-51432d, Rows(tables[0])["Eseti költségek (1 tétel)"][0]);
    }

    [Fact]
    public void YearDetailAndDiagramViewsShowTheCachedCostsOfTheirRange()
    {
        var dm = Open(out int peter, out int anna);
        DateTime year = Functions.GetEvEleje(DateTime.Today);
        int villany = AddCategory("Villany", (int)KtgFoTipusok.TervezhetoKtg, 2);
        int fizetes = AddCategory("Fizetés", (int)KtgFoTipusok.TervezhetoBevetel, 7);
        Ktg(villany, KtgFoTipusok.TervezhetoKtg, peter, 12000m, year.AddDays(14));
        Ktg(villany, KtgFoTipusok.TervezhetoKtg, peter, 24000m, year.AddMonths(1).AddDays(14));
        Ktg(fizetes, KtgFoTipusok.TervezhetoBevetel, anna, 300000m, year.AddDays(5));
        Ktg(villany, KtgFoTipusok.TervezhetoKtg, peter, 99000m, year.AddYears(1).AddDays(3));
        var main = MainWindow(dm);

        // The year detail always shows the calendar year, grouped by category per person.
        var yearDetail = new UCYearDetailView();
        main.SwitchToView(BudgetViewType.vtYearDetail);
        Assert.Equal(year, yearDetail.MainDFrom);
        var rows = Rows(yearDetail);
        Assert.Equal(new object[] { -36000d, -3000d, Math.Round(-36000d / (Functions.GetEvVege(year) - year).Add(TimeSpan.FromDays(1)).TotalDays, 2) }, rows["Villany (2 tétel)"]);
        Assert.Equal(300000d, rows["Fizetés (1 tétel)"][0]);

        // The diagram view draws the months of its range in the type kept in the settings.
        dm.Settings.DiagramView = (int)BudgetAtHomeDesktop.Enums.DiagramTypes.CostsAndIncomes;
        var diagram = new UCDiagramView();
        main.SwitchToView(BudgetViewType.vtDiagram);
        diagram.MainDFrom = year;
        diagram.MainDTo = Functions.GetHonapVege(year.AddMonths(1));
        diagram.RefreshView();
        var chart = Find<ChartControl>(diagram);
        Assert.Equal(new double?[] { 12000, 24000 }, chart.Series[0].Points.Select(p => p.Value).ToArray());
        Assert.Equal(new double?[] { 300000, 0 }, chart.Series[1].Points.Select(p => p.Value).ToArray());

        // Its buttons switch the type and keep it in the settings.
        var categories = All(diagram).OfType<CheckButton>().Single(b => Convert.ToInt32(b.Tag) == (int)BudgetAtHomeDesktop.Enums.DiagramTypes.Categories);
        categories.Checked = true;
        var pie = Assert.Single(chart.Series);
        Assert.Equal("Rezsi", Assert.Single(pie.Points).Argument);
        Assert.Equal(36000, pie.Points[0].Value);
        dm.LoadSettings();
        Assert.Equal((int)BudgetAtHomeDesktop.Enums.DiagramTypes.Categories, dm.Settings.DiagramView);
    }

    [Fact]
    public void PivotViewSumsTheItemsOfTheFieldsMovedIntoItsAreas()
    {
        var dm = Open(out int peter, out int anna);
        AddCostsAndIncomes(peter, anna);
        var main = MainWindow(dm);
        var view = new UCPivotView();

        main.SwitchToView(BudgetViewType.vtPivot);
        view.MainDFrom = M0;
        view.MainDTo = Functions.GetHonapVege(M0.AddMonths(1));

        // Every field starts in the filter area; the field list moves a name to the rows and the
        // value to the data.
        var pivot = Find<PivotGridControl>(view);
        Assert.All(pivot.Fields, f => Assert.Equal(PivotArea.FilterArea, f.Area));
        pivot.Fields.Single(f => f.FieldName == "SzemelyNev").Area = PivotArea.RowArea;
        pivot.Fields.Single(f => f.FieldName == "Ertek").Area = PivotArea.DataArea;
        view.RefreshView();

        var cells = pivot.Rows.Cast<DataGridViewRow>().ToDictionary(r => (string)r.Cells[0].Value, r => (string)r.Cells[1].Value);
        Assert.Equal(string.Format("{0:+##,##0.00;-##,##0.00;0}", 348000m), cells[DbCache.Current.szemelyList.GetSzemelyObjectById(peter).Nev]);
        Assert.Equal(string.Format("{0:+##,##0.00;-##,##0.00;0}", -5000m), cells["Anna"]);
        // The grand total row takes the Hungarian caption of the grid localizer.
        Assert.Equal(string.Format("{0:+##,##0.00;-##,##0.00;0}", 343000m), cells["Összesen"]);
    }

    /// <summary>
    /// No screen creates meters: the test puts its own in place of the seeded ones, two of one type.
    /// </summary>
    static void AddMeters()
    {
        Exec("DELETE FROM ORA");
        Exec("ALTER SEQUENCE GEN_ORA_ID RESTART WITH 0");
        Exec("INSERT INTO ORA (O_TIPUSID, O_ORASZAM, O_MEGNEVEZES, O_MERTEKEGYSEG, O_SORREND) VALUES (1, 'V1', 'Villany nappali', 'kWh', 1)");
        Exec("INSERT INTO ORA (O_TIPUSID, O_ORASZAM, O_MEGNEVEZES, O_MERTEKEGYSEG, O_SORREND) VALUES (1, 'V2', 'Villany éjszakai', 'kWh', 2)");
        Exec("INSERT INTO ORA (O_TIPUSID, O_ORASZAM, O_MEGNEVEZES, O_MERTEKEGYSEG, O_SORREND) VALUES (2, 'G1', 'Gáz', 'm3', 3)");
    }

    /// <summary>
    /// Fills the last row of the dialog as the user does: meter by its place in the list, date, reading.
    /// </summary>
    static void FillRow(FormUjOraAllas form, int meter, DateTime date, decimal reading, bool addRow = true)
    {
        if (addRow)
            form.PlusClick(null, EventArgs.Empty);
        var row = Field<XtraScrollableControl>(form, "scrollControl").Controls.OfType<UCOraAllasRogz>().Last();
        Field<ComboBoxEdit>(row, "cbOra").SelectedIndex = meter;
        row.Datum = date;
        Field<CalcEdit>(row, "ceOraAllas").Value = reading;
    }

    static List<string> SaveReadings(params (int meter, DateTime date, decimal reading)[] readings)
    {
        var form = new FormUjOraAllas();
        form.InitForm();
        for (int i = 0; i < readings.Length; i++)
            FillRow(form, readings[i].meter, readings[i].date, readings[i].reading, i > 0);
        return Answering(() => Call(form, "btnOK_Click", null, EventArgs.Empty));
    }

    [Fact]
    public void MeterReadingsAreRecordedAndShownWithConsumptionAndTotalsPerType()
    {
        var dm = Open(out _, out _);
        AddMeters();
        var main = MainWindow(dm);

        Assert.Equal(new[] { Localization.Current.Get("$$SavingSuccessful") }, SaveReadings(
            (0, new DateTime(2026, 1, 31), 1000m), (1, new DateTime(2026, 1, 31), 500m), (2, new DateTime(2026, 1, 31), 300m),
            (0, new DateTime(2026, 2, 28), 1150m), (1, new DateTime(2026, 2, 28), 560m), (2, new DateTime(2026, 2, 28), 340m),
            (0, new DateTime(2026, 3, 31), 1250m), (1, new DateTime(2026, 3, 31), 640m), (2, new DateTime(2026, 3, 15), 360m)));

        var view = new UCOraAllasView();
        main.SwitchToView(BudgetViewType.vtClocks);
        var grid = Find<GridControl>(view);
        var table = (DataTable)grid.DataSource;
        var captions = ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).Columns.Select(c => c.Caption).ToArray();
        // Electricity has two meters, so its total follows them; gas has one and none.
        string difference = Localization.Current.Get("$$Difference2");
        Assert.Equal(new[] { "Dátum", "Villany nappali", difference, "Villany éjszakai", difference, "Összesen", "Gáz", difference }, captions);
        Assert.Equal(new DateTime(2026, 3, 15), table.Rows[2]["DATUM"]);
        var march = table.Rows[3];
        Assert.Equal(100m, march["ORADELTA1"]);
        Assert.Equal(80m, march["ORADELTA2"]);
        Assert.Equal(180m, march["ORAOSSZ1"]);
        // Consumption fell for the day meter (150, then 100) and rose for the night one (60, then 80).
        Assert.Equal(-1, march["ORAPLUSMINUS1"]);
        Assert.Equal(1, march["ORAPLUSMINUS2"]);
        Assert.Equal(1, table.Rows[1]["ORAPLUSMINUS2"]);
        // A reading in the middle of the month gives no consumption.
        Assert.Equal(40m, table.Rows[1]["ORADELTA3"]);
        Assert.Equal(DBNull.Value, table.Rows[2]["ORADELTA3"]);

        // The chart has one series per meter; a type's button hides its meters.
        Find<DevExpress.XtraTab.XtraTabControl>(view).SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(view, "tabDiagram");
        var chart = Find<ChartControl>(view);
        Assert.Equal(new[] { 2, 2, 1 }, chart.Series.Select(s => s.Points.Count).ToArray());
        var electricity = All(view).OfType<CheckButton>().Single(b => Convert.ToInt32(b.Tag) == 1);
        electricity.Checked = false;
        Assert.Equal(new[] { false, false, true }, chart.Series.Select(s => s.Visible).ToArray());
    }

    [Fact]
    public void MeterReadingOfAStoredOrRepeatedMeterAndDateIsRefused()
    {
        Open(out _, out _);
        AddMeters();
        new FormMain();
        SaveReadings((0, new DateTime(2026, 1, 31), 1000m));

        // The same meter and date again: the row turns red and nothing is stored.
        var form = new FormUjOraAllas();
        form.InitForm();
        FillRow(form, 1, new DateTime(2026, 1, 31), 10m, false);
        FillRow(form, 0, new DateTime(2026, 1, 31), 1010m);
        Assert.Equal(new[] { Localization.Current.Get("$$RedMarkedDataAlreadySet") }, Answering(() => Call(form, "btnOK_Click", null, EventArgs.Empty)));
        var rows = Field<XtraScrollableControl>(form, "scrollControl").Controls.OfType<UCOraAllasRogz>().ToList();
        Assert.Equal(new[] { System.Drawing.Color.Transparent, System.Drawing.Color.MistyRose }, rows.Select(r => r.BackColor).ToArray());

        // Twice in one form, or without a meter, is refused before the database is asked.
        FillRow(form, 1, new DateTime(2026, 1, 31), 20m);
        Field<ComboBoxEdit>(rows[1], "cbOra").SelectedIndex = 2;
        Assert.Equal(new[] { Localization.Current.Get("$$SetSameDataTwice") }, Answering(() => Call(form, "btnOK_Click", null, EventArgs.Empty)));
        Field<ComboBoxEdit>(rows[0], "cbOra").SelectedIndex = -1;
        Assert.Equal(new[] { Localization.Current.Get("$$IncompleteInputData") }, Answering(() => Call(form, "btnOK_Click", null, EventArgs.Empty)));
        // So is a row whose date was cleared.
        Field<ComboBoxEdit>(rows[0], "cbOra").SelectedIndex = 1;
        Field<DateEdit>(rows[0], "deDatum").EditValue = null;
        Assert.Equal(new[] { Localization.Current.Get("$$IncompleteInputData") }, Answering(() => Call(form, "btnOK_Click", null, EventArgs.Empty)));
        Assert.Equal(1, Convert.ToInt32(DataModule.Current.GetDataTableBySql("SELECT COUNT(*) FROM ORAALLAS").Rows[0][0]));
    }

    [Fact]
    public void PurchaseIsAddedEditedAndDeletedInTheWhenDidWeBuyView()
    {
        var dm = Open(out _, out _);
        var main = MainWindow(dm);
        var view = new UCMikorVettuk();
        main.SwitchToView(BudgetViewType.vtMikorVettuk);
        var grid = Find<GridControl>(view);

        // New: a category name not yet known, under a main category, bought last May.
        string foKategoria = null;
        Answering(() => Call(view, "btnNew_Click", null, EventArgs.Empty), fill: f =>
        {
            var kategoria = Field<UCKtgTipus>(f, "ucKtgTipus1");
            Find<ComboBox>(kategoria).Text = "Mosógép";
            var fo = All(kategoria).OfType<ComboBox>().Last();
            fo.SelectedIndex = 1;
            foKategoria = fo.Text;
            Field<DateEdit>(f, "deMikor").DateTime = new DateTime(2025, 5, 10);
            Field<DateEdit>(f, "deGarancia").DateTime = new DateTime(2027, 5, 10);
            Field<CalcEdit>(f, "ceErtek").Value = 189990m;
            Call(f, "btnOK_Click", null, EventArgs.Empty);
        });
        var row = Assert.Single(((DataTable)grid.DataSource).Rows.Cast<DataRow>());
        Assert.Equal("Mosógép", row["MEGNEVEZES"]);
        Assert.Equal(foKategoria, row["KI_MEGNEVEZES"]);
        Assert.Equal(189990m, row["ERTEK"]);

        // Edit the focused row: the form opens with its values; the value changes.
        grid.CurrentCell = grid[0, 0];
        Answering(() => Call(view, "btnEdit_Click", null, EventArgs.Empty), fill: f =>
        {
            Assert.Equal(new DateTime(2027, 5, 10), Field<DateEdit>(f, "deGarancia").DateTime);
            Field<CalcEdit>(f, "ceErtek").Value = 179990m;
            Call(f, "btnOK_Click", null, EventArgs.Empty);
        });
        row = Assert.Single(((DataTable)grid.DataSource).Rows.Cast<DataRow>());
        Assert.Equal(179990m, row["ERTEK"]);
        Assert.Equal(new DateTime(2025, 5, 10), row["MIKORVETTUKDATUM"]);

        // Delete after confirmation.
        grid.CurrentCell = grid[0, 0];
        Answering(() => Call(view, "btnDelete_Click", null, EventArgs.Empty));
        Assert.Empty(((DataTable)grid.DataSource).Rows);
        Assert.Equal(1, Convert.ToInt32(DataModule.Current.GetDataTableBySql("SELECT COUNT(*) FROM MIKORVETTUK WHERE TOROLT = 1").Rows[0][0]));
    }

    [Fact]
    public void ExportOfTheShownViewWritesItsRowsAndPrintShowsAPreview()
    {
        var dm = Open(out _, out _);
        AddMeters();
        var main = MainWindow(dm);
        SaveReadings((0, new DateTime(2026, 1, 31), 1000m), (0, new DateTime(2026, 2, 28), 1150m));
        new UCOraAllasView();
        main.SwitchToView(BudgetViewType.vtClocks);
        string path = Path.Combine(Path.GetTempPath(), "h6-export-" + Guid.NewGuid() + ".xlsx");

        // The file is written and the program goes on, though nothing here opens a spreadsheet.
        Answering(() => Call(main, "biExportXlsx_ItemClick", null, null), savePath: path);

        string file = System.Net.WebUtility.HtmlDecode(File.ReadAllText(path));
        File.Delete(path);
        Assert.Contains("<td>Dátum</td><td>Villany nappali</td>", file);
        Assert.Contains("<td>1150</td><td>150</td>", file);

        Assert.Single(Answering(() => Call(main, "biPrint_ItemClick", null, null)));
    }
}
