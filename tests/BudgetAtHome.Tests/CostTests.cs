/*
 * Each test drives one of the program's cost and income dialogs against a database. Open prepares
 * the data, the main window and the cache. The helpers reach private controls by their field names
 * through Field and run handlers by name through Call, standing in for typing and clicking.
 * Results are read back through Items, which refreshes the cost list of DbCache.Current, or from
 * the data module and plain SQL. AnswerOk's timer answers confirmations; it runs only inside a
 * using block, so dialogs opened later are not answered.
 */
using System.Reflection;
using System.Windows.Forms;
using BudgetAtHome.Classes;
using BudgetAtHome.Forms;
using BudgetAtHome.UserControls;
using BudgetAtHomeDesktop.Common.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using FirebirdSql.Data.FirebirdClient;
using Sql = BudgetAtHomeDesktop.Common.DataModule.Sql;

using static BudgetAtHome.Tests.TestDatabase;

namespace BudgetAtHome.Tests;

/// <summary>
/// Costs and incomes: the dialogs that plan, record, pay, itemise, delete and re-plan them, and the
/// 'instead of' settlement. The dialogs are driven through their own fields and handlers, as a click
/// would; the confirmations they ask are answered OK.
/// </summary>
public class CostTests
{
    /// <summary>
    /// Runs the named handler with a null sender and EventArgs.Empty.
    /// </summary>
    static void Click(object owner, string handler) => Call(owner, handler, null, EventArgs.Empty);

    /// <summary>
    /// Shown as the program shows it: the dialogs read their fields' visibility.
    /// </summary>
    static T Shown<T>(T form) where T : Form
    {
        // A control on a form that was never shown reports Visible as false, so the dialogs would
        // misread their panels.
        form.Show();
        return form;
    }

    /// <summary>
    /// A fresh database with its first user, the main window and the loaded cache, in Hungarian.
    /// </summary>
    static DataModule Open()
    {
        // The culture is set first, so titles and the totals label are built from the Hungarian
        // texts that the tests compare against.
        Localization.Current.CurrentCulture = "hu-HU";
        var dm = TestDatabase.Open();
        dm.InsertDefaultUser();
        // The main window is created but not kept here; one test later reaches it through
        // FormMain.Current.
        new FormMain();
        // The cache is loaded after the default user exists, so its person and account lists
        // include that user.
        DbCache.Current.RefreshAllDataList();
        return dm;
    }

    /// <summary>
    /// The account of a new person; the dialogs' lookups read the accounts from the cache.
    /// </summary>
    static int AddAccount(string name)
    {
        int account = Bszla(AddPerson(name));
        // The cache is reloaded so that the dialogs' account lookups offer the new person's
        // account.
        DbCache.Current.RefreshAllDataList();
        return account;
    }

    /// <summary>
    /// Reads the cached account list by position; the tests use position 0 as the paying account.
    /// </summary>
    static int Account(int index) => DbCache.Current.bszlaList[index].Id;

    /// <summary>
    /// Goes from an account to its owner through the cached lists, so tests can compare an item's
    /// SzemelyId with it.
    /// </summary>
    static Szemely Person(int account) =>
        DbCache.Current.szemelyList.GetSzemelyObjectById(DbCache.Current.bszlaList.GetBSzlaObjectById(account).SzemelyId);

    /// <summary>
    /// The cached items of a category, by due date, as the views get them.
    /// </summary>
    static List<Ktg> Items(string category)
    {
        // The refresh makes items saved by the dialogs visible. Sorting by due date and then by id
        // gives a stable order when two items fall on the same day.
        DbCache.Current.ktgList.RefreshList();
        return DbCache.Current.ktgList.Where(k => k.KtgTipusNev == category).OrderBy(k => k.Esedekes).ThenBy(k => k.KtgId).ToList();
    }

    static object Scalar(DataModule dm, string sql)
    {
        return new FbCommand(sql, dm.dbConn).ExecuteScalar();
    }

    /// <summary>
    /// Answers OK to each confirmation and message box that opens while the returned timer runs.
    /// </summary>
    static System.Windows.Forms.Timer AnswerOk()
    {
        // The timer ticks every 50 ms on the UI thread, so it fires while a modal dialog's message
        // loop is running.
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            // Setting DialogResult closes a modal form, which changes Application.OpenForms. The
            // forms are therefore copied to an array before the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                if (f.Visible && f.Modal)
                    f.DialogResult = DialogResult.OK;
        };
        timer.Start();
        return timer;
    }

    static void SetCategory(UCKtgTipus uc, string name)
    {
        // The category is given by its name. A main category is picked only when none is selected
        // yet, and then the first one is taken.
        Field<ComboBox>(uc, "cbMegnevezes").Text = name;
        var fo = Field<ComboBox>(uc, "cbFoKategoria");
        if (fo.SelectedIndex < 0)
            fo.SelectedIndex = 0;
    }

    /// <summary>
    /// FormUjTervezhetoKtg filled for a new series and saved with its OK button.
    /// </summary>
    static FormUjTervezhetoKtg SavePlanned(KtgFoTipusok mode, string category, DateTime start, int months, int every, decimal value, bool saving = false)
    {
        var form = new FormUjTervezhetoKtg();
        form.InitForm(mode, FormOpenMode.omInsert, saving);
        form.Show();
        SetCategory(Field<UCKtgTipus>(form, "ucKtgTipus"), category);
        Field<DateEdit>(form, "deIdotartam").DateTime = start;
        // A month count of zero means an open-ended series: the unknown-length box is ticked
        // instead of filling in ceHonap.
        if (months == 0)
            Field<CheckEdit>(form, "cbIsmeretlen").Checked = true;
        else
            Field<CalcEdit>(form, "ceHonap").Value = months;
        var rg = Field<RadioGroup>(form, "rgGyak");
        // Maps the interval to the radio group. Every 1 month selects index 0, every 2 selects
        // index 1, and anything longer selects index 2 with the count in ceGyak; for example,
        // every 3 months gives index 2 and a ceGyak of 3.
        rg.SelectedIndex = every <= 2 ? every - 1 : 2;
        Field<CalcEdit>(form, "ceGyak").Value = every;
        Field<LookUpEdit>(form, "leKiFizeti").EditValue = Account(0);
        Field<CalcEdit>(form, "ceTerv").Value = value;
        // Nothing is saved until the OK handler runs. The form is returned so tests can read its
        // labels.
        Click(form, "btnOK_Click");
        return form;
    }

    [Fact]
    public void PlannedCostMonthlyForSixMonthsFromMonthEndGivesSixItemsAtMonthEnds()
    {
        Open();
        var form = SavePlanned(KtgFoTipusok.TervezhetoKtg, "Lakbér", new DateTime(2026, 1, 31), 6, 1, 100000m);

        var items = Items("Lakbér");
        // Each due date is taken from the 31 January start and clamped to the month's last day.
        // March therefore goes back to 31 instead of keeping February's 28.
        Assert.Equal(new[] { 31, 28, 31, 30, 31, 30 }, items.Select(k => k.Esedekes.Day));
        Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, items.Select(k => k.Esedekes.Month));
        // Costs are stored as negative values, so each of the six items reads -100000.
        Assert.All(items, k => Assert.Equal(-100000, k.ValosErtek));
        Assert.All(items, k => Assert.True(k.Tervezett));
        // The total is 6 × 100000 = 600000, formatted with the localization's number format and
        // currency.
        Assert.Equal(string.Format(Localization.Current.Get("$$TotalInParentheses"), 600000m.ToString(Localization.Current.NumFormat), Localization.Current.Currency),
            Field<LabelControl>(form, "lOsszesen").Text);
    }

    [Fact]
    public void PlannedIncomeEveryThreeMonthsOpenEndedKeepsTheDayAndMarksTheCategory()
    {
        var dm = Open();
        var form = SavePlanned(KtgFoTipusok.TervezhetoBevetel, "Osztalék", new DateTime(2025, 8, 30), 0, 3, 5000m);

        var items = Items("Osztalék");
        // An open-ended quarterly series from 30 August 2025 runs 30 years: 120 steps plus the
        // first item, which makes 121 items ending on 30 August 2055.
        Assert.Equal(121, items.Count);
        // The dates go 30 Aug, 30 Nov, then 28 Feb, then 30 May. May is back at 30, so each date
        // is counted from the start date, not from the item before it.
        Assert.Equal(new DateTime(2026, 2, 28), items[2].Esedekes);
        Assert.Equal(new DateTime(2026, 5, 30), items[3].Esedekes);
        Assert.Equal(new DateTime(2055, 8, 30), items[120].Esedekes);
        Assert.All(items, k => Assert.Equal(5000, k.ValosErtek));
        Assert.True(items[0].IsmeretlenHossz);
        // An open-ended series has no total, so the totals label is empty.
        Assert.Equal(string.Empty, Field<LabelControl>(form, "lOsszesen").Text);
    }

    [Fact]
    public void PlannedSavingIsStoredAsSaving()
    {
        Open();
        var form = SavePlanned(KtgFoTipusok.TervezhetoKtg, "Nyugdíjpénztár", new DateTime(2026, 3, 5), 2, 1, 20000m, saving: true);

        Assert.Equal(Localization.Current.Get("$$NewPlannableSaving"), form.Text);
        var items = Items("Nyugdíjpénztár");
        Assert.Equal(2, items.Count);
        Assert.All(items, k => Assert.True(k.MegtakaritasiCeluKtg));
    }

    [Fact]
    public void EditingASeriesFromADateReplacesTheLaterItemsAfterTheWarningAndKeepsTheFrequency()
    {
        var dm = Open();
        // A quarterly series over 12 months from 10 January gives four items: January, April, July
        // and October.
        SavePlanned(KtgFoTipusok.TervezhetoKtg, "Biztosítás", new DateTime(2026, 1, 10), 12, 3, 30000m);
        var items = Items("Biztosítás");
        var paid = new FormKtgBefizet();
        // Mode 0 of FormKtgBefizet is paying. Here the third item, July's, is paid.
        paid.InitForm(items[2], FormOpenMode.omEdit, 0);
        paid.Show();
        Click(paid, "btnBefizet_Click");
        Click(paid, "btnOK_Click");

        var edit = new FormUjTervezhetoKtg();
        // The edit is opened on the second item (April). It shows every 3 months at radio index 2,
        // and the 9 months left from April to the end of the series.
        edit.InitForm(KtgFoTipusok.TervezhetoKtg, FormOpenMode.omEdit, false, Items("Biztosítás")[1]);
        edit.Show();
        Assert.Equal(2, Field<RadioGroup>(edit, "rgGyak").SelectedIndex);
        Assert.Equal(3m, Field<CalcEdit>(edit, "ceGyak").Value);
        Assert.Equal(9m, Field<CalcEdit>(edit, "ceHonap").Value);
        // One paid item, July's, lies at or after the April date. The warning answered below is
        // about that item.
        Assert.Equal(1, dm.GetTeljesitettDb(items[1].KtgTipus, items[1].Esedekes));
        Field<CalcEdit>(edit, "ceTerv").Value = 35000m;
        using (AnswerOk())
            Click(edit, "btnOK_Click");

        var after = Items("Biztosítás");
        // January keeps 30000. April, July and October are replaced at 35000 with the same
        // three-month spacing, and the replaced July item is no longer paid.
        Assert.Equal(new[] { -30000.0, -35000, -35000, -35000 }, after.Select(k => k.ValosErtek));
        Assert.Equal(new[] { 1, 4, 7, 10 }, after.Select(k => k.Esedekes.Month));
        Assert.DoesNotContain(after, k => k.Fizetve);
    }

    [Fact]
    public void EditingTheCategoryMovesItToTheChosenMainCategory()
    {
        var dm = Open();
        SavePlanned(KtgFoTipusok.TervezhetoKtg, "Internet", new DateTime(2026, 2, 1), 3, 1, 8000m);
        var item = Items("Internet")[0];
        var edit = new FormUjTervezhetoKtg();
        edit.InitForm(KtgFoTipusok.TervezhetoKtg, FormOpenMode.omEdit, false, item);
        edit.Show();
        var fo = Field<ComboBox>(Field<UCKtgTipus>(edit, "ucKtgTipus"), "cbFoKategoria");
        // The last main category offered by the combo is chosen.
        fo.SelectedIndex = fo.Items.Count - 1;
        Click(edit, "btnOK_Click");

        var after = Items("Internet");
        Assert.Equal(3, after.Count);
        // The category id stays the same. Only the main category shown in Ki_Megnevezes changes,
        // for all three items of the series.
        Assert.All(after, k => Assert.Equal(item.KtgTipus, k.KtgTipus));
        Assert.All(after, k => Assert.Equal(fo.Items[fo.Items.Count - 1].ToString(), k.Ki_Megnevezes));
    }

    /// <summary>
    /// FormUjEsetiKtg filled for one person (panel 1), not yet paid, without saving.
    /// </summary>
    static FormUjEsetiKtg NewOneOff(KtgFoTipusok mode, string category, DateTime due, decimal value)
    {
        var form = new FormUjEsetiKtg();
        form.InitForm(mode, FormOpenMode.omInsert);
        form.Show();
        // Unticked, the item is recorded as unpaid. A test ticks it afterwards when the cost is
        // already paid.
        Field<CheckEdit>(form, "cbUtolag").Checked = false;
        SetCategory(Field<UCKtgTipus>(form, "ucKtgTipus"), category);
        Field<DateEdit>(form, "deIdotartam").DateTime = due;
        // The form is not saved here, so callers can set more fields before clicking OK.
        Field<CalcEdit>(form, "ceTerv").Value = value;
        return form;
    }

    [Fact]
    public void OneOffCostAlreadyPaidIsRecordedAsPaidWithTheNote()
    {
        Open();
        var form = NewOneOff(KtgFoTipusok.EsetiKtg, "Fodrász", new DateTime(2026, 5, 3), 6000m);
        // With the box ticked the item is saved as paid, and its actual value equals the planned
        // 6000.
        Field<CheckEdit>(form, "cbUtolag").Checked = true;
        Field<TextEdit>(form, "eMegjegyzes").Text = "vágás";
        Click(form, "btnOK_Click");

        var item = Assert.Single(Items("Fodrász"));
        Assert.True(item.Fizetve);
        Assert.Equal(6000, item.TenyErtek);
        Assert.Equal(-6000, item.ValosErtek);
        Assert.Equal("vágás", item.Megjegyzes);
        // cbAutomatikus was left unticked, so the item is not set for automatic fulfilment.
        Assert.False(item.AutomatikusTeljesites);
    }

    [Fact]
    public void OneOffIncomeSplitBetweenTwoPersonsGivesOneItemEach()
    {
        var dm = Open();
        int second = AddAccount("Anna");
        var form = NewOneOff(KtgFoTipusok.EsetiBevetel, "Ajándék", new DateTime(2026, 6, 1), 10000m);
        Field<LookUpEdit>(form, "leKiFizeti").EditValue = Account(0);
        // Opens the second person's panel; leKiFizeti2 and ceTerv2 belong to it.
        Click(form, "btnAddMultiPerson_Click");
        Field<LookUpEdit>(form, "leKiFizeti2").EditValue = second;
        Field<CalcEdit>(form, "ceTerv2").Value = 4000m;
        Click(form, "btnOK_Click");

        var items = Items("Ajándék");
        Assert.Equal(2, items.Count);
        // Each person gets an item with their own entered value, 10000 and 4000, rather than a
        // share of one total.
        Assert.Equal(10000, items.Single(k => k.SzemelyId == Person(Account(0)).Id).ValosErtek);
        Assert.Equal(4000, items.Single(k => k.SzemelyId == Person(second).Id).ValosErtek);

        // Editing the second person's item shows her account, not the one chosen last.
        var edit = new FormUjEsetiKtg();
        // The edit form is initialised with the second person's item without being shown. Its
        // lookup must show that person's account.
        edit.InitForm(KtgFoTipusok.EsetiBevetel, FormOpenMode.omEdit, items.Single(k => k.SzemelyId == Person(second).Id));
        Assert.Equal(second, Convert.ToInt32(Field<LookUpEdit>(edit, "leKiFizeti").EditValue));
    }

    [Fact]
    public void CostPaidInsteadOfAnotherPersonIsListedForHimAndSettledWhenTicked()
    {
        var dm = Open();
        int other = AddAccount("Béla");
        var form = NewOneOff(KtgFoTipusok.EsetiKtg, "Mozijegy", new DateTime(2026, 4, 2), 0m);
        // Opens the 'instead of' panel. The default user pays 3000 on behalf of the other person,
        // while the main panel's value stays 0.
        Click(form, "btnMasHelyett_Click");
        Field<LookUpEdit>(form, "leKiFizeti3").EditValue = Account(0);
        Field<LookUpEdit>(form, "leKiHelyett").EditValue = other;
        Field<CalcEdit>(form, "ceTerv3").Value = 3000m;
        Click(form, "btnOK_Click");
        var item = Assert.Single(Items("Mozijegy"));
        // The saved item belongs to the payer, not to the person it was paid for.
        Assert.Equal(Person(Account(0)).Id, item.SzemelyId);

        var settle = new FormInsteadOf();
        settle.InitForm();
        // Choosing the other person fills the grid with what was paid on their behalf: one row,
        // holding the cost's id and its actual value of -3000.
        Field<LookUpEdit>(settle, "leSzemely").EditValue = other;
        var rows = ((DataTable)Field<GridControl>(settle, "gridValaszt").DataSource).Rows;
        var row = Assert.Single(rows.Cast<DataRow>());
        Assert.Equal(item.KtgId, Convert.ToInt32(row["K_ID"]));
        Assert.Equal(-3000m, Convert.ToDecimal(row["K_TENYERTEK"]));
        // Ticking the row and confirming settles it. After that, the instead-of summary for that
        // person has no rows.
        row["CHECKED"] = 1;
        using (AnswerOk())
            Click(settle, "btnOK_Click");

        Assert.Equal(DialogResult.OK, settle.DialogResult);
        Assert.Equal(0, dm.GetDataTableBySql(Sql.SQL_INSTEADOFSUMMARY, new BudgetFbParameter("PKIHELYETT", FbDbType.BigInt, Person(other).Id)).Rows.Count);
    }

    [Fact]
    public void AutomaticItemsAreFulfilledAtStartOnlyWhenDue()
    {
        var dm = Open();
        // One automatic item was due yesterday and another is due a month ahead.
        var due = NewOneOff(KtgFoTipusok.EsetiKtg, "Villany", DateTime.Today.AddDays(-1), 9000m);
        Field<CheckEdit>(due, "cbAutomatikus").Checked = true;
        Click(due, "btnOK_Click");
        var later = NewOneOff(KtgFoTipusok.EsetiKtg, "Villany", DateTime.Today.AddMonths(1), 9500m);
        Field<CheckEdit>(later, "cbAutomatikus").Checked = true;
        Click(later, "btnOK_Click");

        // This is the step the program runs at start. Only the item already due gets fulfilled,
        // with its planned 9000 as the actual value and its due date as the fulfilment date.
        dm.UpdateAutomatikusanTeljesitettTetelek();

        var items = Items("Villany");
        Assert.True(items[0].Fizetve);
        Assert.Equal(9000, items[0].TenyErtek);
        Assert.Equal(DateTime.Today.AddDays(-1), items[0].Teljesitve);
        Assert.False(items[1].Fizetve);
    }

    static Ktg OneOff(string category, DateTime due, decimal value)
    {
        // Saves a one-off cost with the form's other settings unchanged. It returns the category's
        // last item by due date, which is the new one because the tests add items in date order.
        Click(NewOneOff(KtgFoTipusok.EsetiKtg, category, due, value), "btnOK_Click");
        return Items(category).Last();
    }

    [Fact]
    public void PayingWithBalanceRecordsTheActualValueAndTheBalanceAndCancellingUndoesBoth()
    {
        var dm = Open();
        var item = OneOff("Autószerviz", new DateTime(2026, 3, 20), 50000m);

        var pay = Shown(new FormKtgBefizet());
        pay.InitForm(item, FormOpenMode.omEdit, 0);
        Click(pay, "btnBefizet_Click");
        // The actual value is 48000, against 50000 planned, and a balance of 152000 is recorded
        // with the payment.
        Field<CalcEdit>(pay, "ceTeny").Value = 48000m;
        Field<CheckEdit>(pay, "cbEgyenleg").Checked = true;
        Field<CalcEdit>(pay, "ceEgyenleg").Value = 152000m;
        Click(pay, "btnOK_Click");

        var paid = Items("Autószerviz").Single();
        Assert.True(paid.Fizetve);
        Assert.Equal(-48000, paid.ValosErtek);
        // The balance at the due date is the recorded 152000; the 48000 payment is not subtracted
        // from it again.
        Assert.Equal(152000, dm.GetEgyenlegAtDate(paid.ValosSzemelyId, new DateTime(2026, 3, 20)));

        var cancel = Shown(new FormKtgBefizet());
        cancel.InitForm(paid, FormOpenMode.omEdit, 0);
        using (AnswerOk())
            Click(cancel, "btnNemFizet_Click");

        var unpaid = Items("Autószerviz").Single();
        Assert.False(unpaid.Fizetve);
        Assert.Equal(-50000, unpaid.ValosErtek);
        // Both steps are undone: the item is back at its planned -50000, and the date's balance no
        // longer comes from the removed record.
        Assert.Equal(-50000, dm.GetEgyenlegAtDate(paid.ValosSzemelyId, new DateTime(2026, 3, 20)));
    }

    [Fact]
    public void ReplanningAddsANewPlannedItemAndReschedulingMovesThisOne()
    {
        Open();
        var item = OneOff("Fogorvos", new DateTime(2026, 7, 1), 20000m);

        var replan = Shown(new FormKtgBefizet());
        // Mode 3 adds a new planned item, on 1 September at 25000, and leaves this item as it was.
        // Mode 4 below moves this item instead.
        replan.InitForm(item, FormOpenMode.omEdit, 3);
        Field<DateEdit>(replan, "deTerv").DateTime = new DateTime(2026, 9, 1);
        Field<CalcEdit>(replan, "ceTerv").Value = 25000m;
        Click(replan, "btnOK_Click");
        Assert.Equal(new[] { -20000.0, -25000 }, Items("Fogorvos").Select(k => k.ValosErtek));

        var move = Shown(new FormKtgBefizet());
        // Items[0] is still the 1 July item. It moves to 15 August at 22000, so it now comes
        // before the September item.
        move.InitForm(Items("Fogorvos")[0], FormOpenMode.omEdit, 4);
        Field<DateEdit>(move, "deTerv").DateTime = new DateTime(2026, 8, 15);
        Field<CalcEdit>(move, "ceTerv").Value = 22000m;
        Click(move, "btnOK_Click");

        var items = Items("Fogorvos");
        Assert.Equal(new[] { new DateTime(2026, 8, 15), new DateTime(2026, 9, 1) }, items.Select(k => k.Esedekes));
        Assert.Equal(new[] { -22000.0, -25000 }, items.Select(k => k.ValosErtek));
    }

    [Fact]
    public void SubPaymentsAddUpToTheActualValueAndDeletingOneLowersIt()
    {
        Open();
        var item = OneOff("Bevásárlás", new DateTime(2026, 2, 1), 40000m);
        // Two sub-payments of 12000 and 9000 are added to the same item. The item becomes itemised
        // with an actual value of their sum, 21000, instead of the planned 40000.
        foreach (decimal value in new[] { 12000m, 9000m })
        {
            var sub = Shown(new FormKtgTetel());
            sub.InitForm(Items("Bevásárlás")[0]);
            Field<CalcEdit>(sub, "ceTeny").Value = value;
            Click(sub, "btnOK_Click");
        }
        var itemised = Items("Bevásárlás").Single();
        Assert.True(itemised.Teteles);
        Assert.Equal(-21000, itemised.ValosErtek);

        var pay = Shown(new FormKtgBefizet());
        pay.InitForm(itemised, FormOpenMode.omEdit, 0);
        var grid = Field<GridControl>(pay, "gridDetail");
        Assert.Equal(2, ((DataTable)grid.DataSource).Rows.Count);
        Assert.Equal(21000m, Field<CalcEdit>(pay, "ceTeny").Value);
        // Selects the first detail row, the 12000 sub-payment, and deletes it through its link.
        // That leaves 9000 in both the form and the database.
        grid.CurrentCell = grid.Rows[0].Cells[0];
        using (AnswerOk())
            Click(pay, "repositoryItemHyperLinkEdit1_Click");

        Assert.Equal(9000m, Field<CalcEdit>(pay, "ceTeny").Value);
        Assert.Equal(-9000, Items("Bevásárlás").Single().ValosErtek);
        // The form is closed here because Shown left it open.
        pay.Close();
    }

    /// <summary>
    /// A cell of the views holding the given items.
    /// </summary>
    static BudgetCell Cell(CellType type, params long[] ids) =>
        new BudgetCell { CellType = type, KtgIds = ids.ToList() };

    [Fact]
    public void ChoosingOneItemOfACellGivesItAndDeletingOneKeepsTheOther()
    {
        Open();
        var first = OneOff("Posta", new DateTime(2026, 5, 2), 1000m);
        var second = OneOff("Posta", new DateTime(2026, 5, 20), 1500m);

        var choose = new FormKtgValaszt();
        // The cell holds both items, so the chooser lists two rows.
        choose.InitForm(Cell(CellType.Ktg, first.KtgId, second.KtgId));
        choose.Show();
        var grid = Field<GridControl>(choose, "gridValaszt");
        Assert.Equal(2, grid.RowCount);
        grid.CurrentCell = grid.Rows[0].Cells[0];
        // The confirmed delete removes the selected first item and leaves one row.
        using (AnswerOk())
            Call(choose, "Torol");
        Assert.Equal(1, grid.RowCount);
        grid.CurrentCell = grid.Rows[0].Cells[0];
        // Choosing the remaining row closes the dialog with OK and exposes that item as
        // selectedBudgetObject.
        Call(choose, "Szerkeszt");

        Assert.Equal(DialogResult.OK, choose.DialogResult);
        Assert.Equal(second.KtgId, choose.selectedBudgetObject.KtgId);
        Assert.Equal(new[] { second.KtgId }, Items("Posta").Select(k => k.KtgId));

        // With the last one deleted too, a double-click on the empty grid chooses nothing.
        choose.DialogResult = DialogResult.None;
        using (AnswerOk())
            Call(choose, "Torol");
        // The grid is empty after the last delete, so the double-click selects nothing and the
        // result stays None.
        Call(choose, "gridValaszt_DoubleClick", grid, EventArgs.Empty);
        Assert.Equal(DialogResult.None, choose.DialogResult);
    }

    [Fact]
    public void DeletingACellRemovesItsItemsAndTheirSubPayments()
    {
        var dm = Open();
        var first = OneOff("Gyógyszer", new DateTime(2026, 5, 2), 1000m);
        var second = OneOff("Gyógyszer", new DateTime(2026, 5, 9), 2000m);
        var third = OneOff("Gyógyszer", new DateTime(2026, 6, 9), 3000m);
        // An 800 sub-payment on the first item; deleting the cell must remove it as well.
        var sub = Shown(new FormKtgTetel());
        sub.InitForm(first);
        Field<CalcEdit>(sub, "ceTeny").Value = 800m;
        Click(sub, "btnOK_Click");

        // The cell holds the first two items only. Afterwards the third item remains, and no
        // sub-payment row has KT_TOROLT equal to 0.
        dm.DeleteKtgVagyEgyenleg(Cell(CellType.Ktg, first.KtgId, second.KtgId));

        Assert.Equal(new[] { third.KtgId }, Items("Gyógyszer").Select(k => k.KtgId));
        Assert.Equal(0, Convert.ToInt32(Scalar(dm, "SELECT COUNT(*) FROM KTGTETEL WHERE KT_TOROLT = 0")));
    }

    [Fact]
    public void DeletingFromThisItemOnKeepsEarlierItemsAndOtherPersonsAndEndsTheOpenSeries()
    {
        var dm = Open();
        int other = AddAccount("Csilla");
        // The default user gets an open-ended monthly series from 5 January, and the second person
        // gets six months of the same category through a second form.
        SavePlanned(KtgFoTipusok.TervezhetoKtg, "Bérlet", new DateTime(2026, 1, 5), 0, 1, 9500m);
        var form = Shown(new FormUjTervezhetoKtg());
        // InitForm is called without the saving argument, and the interval is left as the form
        // sets it.
        form.InitForm(KtgFoTipusok.TervezhetoKtg, FormOpenMode.omInsert);
        SetCategory(Field<UCKtgTipus>(form, "ucKtgTipus"), "Bérlet");
        Field<DateEdit>(form, "deIdotartam").DateTime = new DateTime(2026, 1, 5);
        Field<CalcEdit>(form, "ceHonap").Value = 6;
        Field<LookUpEdit>(form, "leKiFizeti").EditValue = other;
        Field<CalcEdit>(form, "ceTerv").Value = 9500m;
        Click(form, "btnOK_Click");
        var mine = Items("Bérlet").Where(k => k.SzemelyId == Person(Account(0)).Id).ToList();

        // Deleting from the user's fourth item onward keeps that user's first three items and all
        // six of the other person's.
        dm.DeleteAllBudgetObjectFromThis(mine[3]);

        var after = Items("Bérlet");
        Assert.Equal(3, after.Count(k => k.SzemelyId == Person(Account(0)).Id));
        Assert.Equal(6, after.Count(k => k.SzemelyId == Person(other).Id));
        // The open-ended flag is checked on the earliest item after the delete.
        Assert.False(after[0].IsmeretlenHossz);
    }

    [Fact]
    public void DeletingACategoryRemovesAllItsItemsAndTheCategory()
    {
        var dm = Open();
        SavePlanned(KtgFoTipusok.TervezhetoKtg, "Edzőterem", new DateTime(2026, 1, 1), 4, 1, 12000m);
        var keep = OneOff("Könyv", new DateTime(2026, 1, 3), 4000m);
        int tipus = Items("Edzőterem")[0].KtgTipus;

        // Removes the category with its four items; the item in the other category is kept.
        dm.DeleteFullKtgTipusId(tipus);

        Assert.Empty(Items("Edzőterem"));
        Assert.Single(Items("Könyv"));
        var categories = new CategoryList();
        // The category was created under the planned-cost main category, so that list is the one
        // to search.
        categories.RefreshList(dm.dbConn, (int)KtgFoTipusok.TervezhetoKtg);
        Assert.DoesNotContain(categories, c => c.KtgTipus == tipus);
    }

    [Fact]
    public void DeletingABalanceLeavesTheCalculatedOne()
    {
        var dm = Open();
        var item = OneOff("Telefon", new DateTime(2026, 3, 1), 5000m);
        var pay = Shown(new FormKtgBefizet());
        pay.InitForm(item, FormOpenMode.omEdit, 0);
        Click(pay, "btnBefizet_Click");
        Field<CheckEdit>(pay, "cbEgyenleg").Checked = true;
        // Paying with a balance of 70000 creates the single balance record read below.
        Field<CalcEdit>(pay, "ceEgyenleg").Value = 70000m;
        Click(pay, "btnOK_Click");
        DbCache.Current.RefreshAllDataList();
        var balance = DbCache.Current.egyenlegList.Single();

        dm.DeleteEgyenlegObject(balance);

        DbCache.Current.RefreshAllDataList();
        Assert.Empty(DbCache.Current.egyenlegList);
        // With the balance deleted, the date's balance is computed from the paid 5000 alone:
        // -5000.
        Assert.Equal(-5000, dm.GetEgyenlegAtDate(item.SzemelyId, new DateTime(2026, 3, 1)));
    }

    [Fact]
    public void ReplanningTheNextPeriodRaisesTheUnpaidPlansByThePercentOfLastYear()
    {
        var dm = Open();
        int year = DateTime.Today.Year;
        // A 24-month monthly series from 10 January of last year gives 12 items last year and 12
        // this year. Only this year's first item is paid.
        SavePlanned(KtgFoTipusok.TervezhetoKtg, "Közös költség", new DateTime(year - 1, 1, 10), 24, 1, 10000m);
        var first = Shown(new FormKtgBefizet());
        first.InitForm(Items("Közös költség").First(k => k.Esedekes.Year == year), FormOpenMode.omEdit, 0);
        Click(first, "btnBefizet_Click");
        Click(first, "btnOK_Click");

        // The planner built below runs while the main window is in view-all mode.
        FormMain.Current.ViewAllMode = true;
        var planner = new FormIdoszakiTerv();
        var row = Assert.Single(Field<List<UCIdoszakiTerv>>(planner, "uccontrollista"));
        // Last year's total is 12 × -10000 = -120000, and the monthly figure is -10000.
        Assert.Equal(-120000, row.OsszesenPast);
        Assert.Equal(-10000, row.Havi);
        row.EditMode = true;
        Field<ComboBoxEdit>(row, "cbHavi").SelectedIndex = 0;
        Field<ComboBoxEdit>(row, "cbMuvelet").SelectedIndex = 0;
        Field<ComboBoxEdit>(row, "cbSzlkMod").SelectedIndex = 0;
        Field<CalcEdit>(row, "ceModErtek").Value = 10m;
        // With each option at index 0 and a value of 10, the monthly -10000 rises by 10% to -11000
        // (compared to 6 digits).
        Assert.Equal(-11000, row.HaviJovo, 6);
        using (AnswerOk())
            Click(row, "btnSave_Click");

        // After saving, the row is disabled. Last year's items and this year's paid item stay at
        // -10000, and only this year's unpaid items become -11000.
        Assert.False(row.Enabled);
        var items = Items("Közös költség");
        Assert.All(items.Where(k => k.Esedekes.Year == year - 1), k => Assert.Equal(-10000, k.ValosErtek));
        Assert.Equal(-10000, items.Single(k => k.Esedekes.Year == year && k.Fizetve).ValosErtek);
        Assert.All(items.Where(k => k.Esedekes.Year == year && !k.Fizetve), k => Assert.Equal(-11000, k.ValosErtek));
    }
}
