using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using BudgetAtHome.Classes;
using BudgetAtHome.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using static BudgetAtHome.Tests.TestDatabase;

namespace BudgetAtHome.Tests;

/// <summary>
/// The start (Program.Main), login, password change, and the main window's year, 3-month, 1-month and historic
/// views with search, jump to day and the show-all button. Forms are driven in-process: their editors are set, their
/// buttons and ribbon items clicked.
/// </summary>
public class StartTests
{
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
    static readonly DateTime M0 = Functions.GetHonapEleje(DateTime.Today);

    /// <summary>
    /// A ribbon item clicked as the ribbon clicks it.
    /// </summary>
    static void Click(BarItem item) => typeof(BarItem).GetMethod("PerformClick", Any).Invoke(item, null);

    /// <summary>
    /// Runs the action while a timer answers each modal window it opens: answer fills it, then one still open gets
    /// OK. Returns a message box's message, else the window's caption, of each.
    /// </summary>
    static List<string> Answering(Action action, Action<Form> answer = null)
    {
        var seen = Application.OpenForms.Cast<Form>().ToList();
        var texts = new List<string>();
        using var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (var f in Application.OpenForms.Cast<Form>().Except(seen).Where(f => f.Visible && f.Modal).ToList())
            {
                seen.Add(f);
                texts.Add(f.GetType().GetField("msgbox_text", Any)?.GetValue(f) as string ?? f.Text);
                answer?.Invoke(f);
                if (f.Visible)
                    f.DialogResult = DialogResult.OK;
            }
        };
        timer.Start();
        action();
        return texts;
    }

    /// <summary>
    /// A fresh database with its first user, Hungarian texts.
    /// </summary>
    static DataModule Open()
    {
        var dm = TestDatabase.Open();
        dm.InsertDefaultUser();
        Localization.Current.CurrentCulture = "hu-HU";
        return dm;
    }

    /// <summary>
    /// Electricity last month (9 000, paid), this month (10 000, paid) and next month (12 000, planned), and the
    /// salary on the 3rd of this month (400 000).
    /// </summary>
    static void AddCosts(int person)
    {
        int villany = TestDatabase.AddCategory("Villany", (int)KtgFoTipusok.TervezhetoKtg);
        int fizetes = TestDatabase.AddCategory("Fizetes", (int)KtgFoTipusok.TervezhetoBevetel);
        TestDatabase.AddKtg(villany, (int)KtgFoTipusok.TervezhetoKtg, person, Bszla(person), 9000m, M0.AddMonths(-1).AddDays(4), true);
        TestDatabase.AddKtg(villany, (int)KtgFoTipusok.TervezhetoKtg, person, Bszla(person), 10000m, M0.AddDays(4), true);
        TestDatabase.AddKtg(villany, (int)KtgFoTipusok.TervezhetoKtg, person, Bszla(person), 12000m, M0.AddMonths(1).AddDays(4), false);
        TestDatabase.AddKtg(fizetes, (int)KtgFoTipusok.TervezhetoBevetel, person, Bszla(person), 400000m, M0.AddDays(2), true);
    }

    /// <summary>
    /// The main window after login, with fresh views as the start builds them.
    /// </summary>
    static FormMain MainWindow(int userId)
    {
        var main = new FormMain();
        _ = new UCYearView2();
        _ = new UC3MonthView2();
        _ = new UC1MonthView();
        _ = new UCHistoricTree2();
        main.FirstInit(userId);
        return main;
    }

    static List<TreeListNode> Nodes(TreeListNodes nodes) => nodes.SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes))).ToList();

    /// <summary>
    /// The rows of the shown tree view by their first column's text, with the values of the other columns; of rows
    /// with the same text the first.
    /// </summary>
    static Dictionary<string, object[]> Rows(FormMain main)
    {
        var tree = Field<TreeList>(main.ActualVisibleView, "tlMain");
        return Nodes(tree.Nodes).GroupBy(n => Convert.ToString(n.GetValue(0)))
            .ToDictionary(g => g.Key, g => Enumerable.Range(1, tree.Columns.Count - 1).Select(g.First().GetValue).ToArray());
    }

    static string[] Captions(FormMain main) => Field<TreeList>(main.ActualVisibleView, "tlMain").Columns.Select(c => c.Caption).ToArray();

    static string Label(FormMain main, string name) => Field<LabelControl>(main.ActualVisibleView, name).Text;

    /// <summary>
    /// Runs the program's start until its main window shows, hands the window to the action and closes it as the user
    /// does. Returns the window's title, view and place as they were shown.
    /// </summary>
    static (string Title, BudgetViewType View, Rectangle Bounds) RunProgram(Action<FormMain> inMainWindow)
    {
        var before = FormMain.Current;
        (string, BudgetViewType, Rectangle) shown = default;
        using var timer = new System.Windows.Forms.Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
            if (FormMain.Current is { Visible: true } main && main != before)
            {
                before = main;
                shown = (main.Text, main.ActualView, main.Bounds);
                inMainWindow(main);
                main.Close();
            }
        };
        timer.Start();
        typeof(FormMain).Assembly.GetType("BudgetAtHomeDesktop.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
        return shown;
    }

    [Fact]
    public void FirstStartMovesTheTemplateInGoesStraightToTheMainWindowAndTheNextStartRestoresItsViewAndPlace()
    {
        DataModule.Current?.dbConn?.Close();
        string empty = Functions.GetEmptyDbName(), template = empty + ".keep";
        File.Copy(empty, template, true);
        File.Delete(Functions.GetDbName());
        try
        {
            var first = RunProgram(main =>
            {
                main.SwitchToView(BudgetViewType.vtHistoric);
                main.Bounds = new Rectangle(10, 20, 500, 400);
            });

            Assert.False(File.Exists(empty));
            Assert.Equal(1, DataModule.Current.SzemelyCount);
            Assert.Equal("BudgetAtHome : " + Environment.UserName, first.Title);
            Assert.Equal(BudgetViewType.vt3Month, first.View);

            var next = RunProgram(main => { });
            Assert.Equal(BudgetViewType.vtHistoric, next.View);
            Assert.Equal(new Rectangle(10, 20, 500, 400), next.Bounds);
        }
        finally
        {
            File.Copy(template, empty, true);
            File.Delete(template);
        }
    }

    [Fact]
    public void LoginListsThePersonsRefusesAWrongPasswordAndOpensTheMainWindowOfTheChosenOne()
    {
        var dm = Open();
        int anna = AddPerson("Anna", "titok");
        var login = new FormLogin();
        login.Show();
        login.SwitchToLogin();
        login.InitSzemelyLookup();
        var ePass = Field<TextEdit>(login, "ePass");
        var btnOK = Field<SimpleButton>(login, "btnOK");

        Assert.Equal(new[] { Environment.UserName, "Anna" }, Field<LookUpEdit>(login, "leFelhasznalo").Items.Cast<object>().Select(i => i.ToString()));
        login.SetLoggedUserId(anna);
        ePass.Text = "rossz";
        Assert.Equal(new[] { Localization.Current.Get("$$WrongPassword") }, Answering(btnOK.PerformClick));
        Assert.NotEqual(DialogResult.OK, login.DialogResult);

        ePass.Text = "titok";
        btnOK.PerformClick();
        Assert.Equal(DialogResult.OK, login.DialogResult);
        login.Close();
        Assert.Equal("BudgetAtHome : Anna", MainWindow(login.GetLoggedUserId()).Text);
    }

    [Fact]
    public void PasswordIsChangedFromTheRibbonOnlyWhenBothNewOnesMatchAndTheNextLoginAsksForIt()
    {
        var dm = Open();
        int me = dm.FirstSzemelyId;
        var main = MainWindow(me);
        bool refused = false;

        Answering(() => Click(Field<BarItem>(main, "biPassword")), f =>
        {
            Field<TextEdit>(f, "eNewPass").Text = "uj1";
            Field<TextEdit>(f, "eNewPass2").Text = "uj2";
            Field<SimpleButton>(f, "btnOK").PerformClick();
            refused = f.Visible && dm.Settings.Jelszonelkul;
            Field<TextEdit>(f, "eNewPass2").Text = "uj1";
            Field<SimpleButton>(f, "btnOK").PerformClick();
        });

        Assert.True(refused);
        Assert.False(dm.Settings.Jelszonelkul);
        var login = new FormLogin();
        login.Show();
        login.SwitchToLogin();
        login.InitSzemelyLookup();
        Field<TextEdit>(login, "ePass").Text = "uj1";
        Field<SimpleButton>(login, "btnOK").PerformClick();
        Assert.Equal(DialogResult.OK, login.DialogResult);
        login.Close();
    }

    [Fact]
    public void RibbonSwitchesBetweenTheThreeMonthYearOneMonthAndHistoricViewsOfTheCosts()
    {
        var dm = Open();
        int me = dm.FirstSzemelyId;
        AddCosts(me);
        string name = Environment.UserName;
        var main = MainWindow(me);

        // The stored view: last, this and next month, with this month's summary beside it.
        Assert.Equal(BudgetViewType.vt3Month, main.ActualView);
        Assert.Equal(new[] { -1, 0, 1 }.Select(i => M0.AddMonths(i).ToString("yyyy. MMM")), Captions(main).Where((c, i) => i % 2 == 1));
        var rows = Rows(main);
        Assert.Equal(new object[] { -9000d, null, 390000d, null, -12000d }, rows[name]);
        Assert.Equal(new object[] { -9000d, "Villany", -10000d, "Villany", -12000d }, rows["Villany"]);
        Assert.Equal(BudgetFunctions.GetFtString(10000), Label(main, "lAktOsszKtg"));
        Assert.Equal(BudgetFunctions.GetFtString(400000), Label(main, "lAktBevetel"));
        Assert.Equal(BudgetFunctions.GetFtString(9000), Label(main, "lElozoOsszKtg"));

        // Seven months from this one.
        Click(Field<BarItem>(main, "barBIEvesNezet"));
        Assert.Equal(BudgetViewType.vtYear, main.ActualView);
        Assert.Equal(Enumerable.Range(0, 7).Select(i => M0.AddMonths(i).ToString("yyyy. MMM")), Captions(main).Where((c, i) => i % 2 == 1));
        Assert.Equal(new object[] { 390000d, null, -12000d, null, 0d }, Rows(main)[name].Take(5));

        // This month's items with their dates; the summary of this month and of the one before.
        Click(Field<BarItem>(main, "barBI1MonthView"));
        Assert.Equal(new object[] { M0.AddDays(4), -10000d, "" }, Rows(main)["Villany"]);
        Assert.Equal(BudgetFunctions.GetFtString(10000), Label(main, "lAktOsszKtg"));
        Assert.Equal(BudgetFunctions.GetFtString(400000), Label(main, "lAktBevetel"));
        Assert.Equal(BudgetFunctions.GetFtString(9000), Label(main, "lElozoOsszKtg"));

        // Each item by date with the running balance, over the range shown before the month views (the year view's).
        Click(Field<BarItem>(main, "barBI3MonthView"));
        Click(Field<BarItem>(main, "barBITortenetiNezet"));
        rows = Rows(main);
        Assert.Contains(M0.AddMonths(1).ToString("yyyy. MMMM"), rows.Keys);
        Assert.Equal(new object[] { 400000d, 391000d, "" }, rows[M0.AddDays(2).ToString("dd. dddd") + ", Fizetes"]);
        Assert.Equal(new object[] { -10000d, 381000d, "" }, rows[M0.AddDays(4).ToString("dd. dddd") + ", Villany"]);
        Assert.Contains(M0.ToString("yyyy. MMMM"), rows.Keys);
    }

    [Fact]
    public void SearchFiltersTheHistoricViewAsOneTypesLeavingReturnsAndJumpToDayShowsTheChosenMonth()
    {
        var dm = Open();
        int me = dm.FirstSzemelyId;
        AddCosts(me);
        var main = MainWindow(me);
        Click(Field<BarItem>(main, "barBI1MonthView"));

        Click(Field<BarItem>(main, "biSearch"));
        var search = Application.OpenForms.OfType<FormSearch>().Single(f => f.Visible);
        var eSearch = Field<ButtonEdit>(search, "eSearch");
        eSearch.Text = "fiz";
        typeof(Control).GetMethod("OnKeyUp", Any).Invoke(eSearch, new object[] { new KeyEventArgs(Keys.Z) });
        Assert.Equal(BudgetViewType.vtHistoric, main.ActualView);
        Assert.Equal(new[] { Environment.UserName, M0.AddDays(2).ToString("yyyy. MM. dd. dddd") + ", Fizetes" }, Rows(main).Keys);

        typeof(Form).GetMethod("OnDeactivate", Any).Invoke(search, new object[] { EventArgs.Empty });
        Assert.Equal(BudgetViewType.vt1Month, main.ActualView);
        Assert.False(search.Visible);

        // Last month alone, though the jump gives half a year.
        Answering(() => Click(Field<BarItem>(main, "biJumpToDay")), f => ((FormJumpToDay)f).SelectedDate = M0.AddMonths(-1));
        Assert.Equal(new object[] { M0.AddMonths(-1).AddDays(4), -9000d, "" }, Rows(main)["Villany"]);
        Assert.DoesNotContain("Fizetes", Rows(main).Keys);
        Assert.Equal(M0.AddMonths(-1).ToString("yyyy. MMMM"), Label(main, "lHonap"));
        Assert.Equal(BudgetFunctions.GetFtString(9000), Label(main, "lAktOsszKtg"));
        Assert.Equal(BudgetFunctions.GetFtString(0), Label(main, "lElozoOsszKtg"));
    }

    [Fact]
    public void ShowAllButtonShowsTheOtherPersonsToo()
    {
        var dm = Open();
        int me = dm.FirstSzemelyId;
        int anna = AddPerson("Anna", "titok");
        TestDatabase.AddKtg(TestDatabase.AddCategory("Piac", (int)KtgFoTipusok.EsetiKtg), (int)KtgFoTipusok.EsetiKtg, anna, Bszla(anna), 5000m, M0.AddDays(9), true);
        var main = MainWindow(me);
        var showAll = Field<List<BarButtonItem>>(main, "buttonItemList").Single();
        Assert.DoesNotContain("Anna", Rows(main).Keys);

        Click(showAll);
        Assert.Equal(-5000d, Rows(main)["Anna"][2]);

        Click(showAll);
        Assert.DoesNotContain("Anna", Rows(main).Keys);
    }
}
