/*
 * Exercises the settings dialog, person and category editing, the language switch and the upload
 * of costs to DynamoDB. Most tests open a database with the main window and drive dialogs as a
 * click would: private editors are set through Field, and private _Click or gallery handlers are
 * invoked through the statically imported Call. Results are read back from the grids of fresh
 * settings forms and lists, from DataModule queries, and from the window captions
 * TestDatabase.AnsweringWindows collects. The phone sync test starts a local DynamoDB through
 * Dynalite, creates the Costs table with the AWS SDK, blocks on DynamoDbSync.BatchWriteAsync and
 * scans the written items back.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Amazon.DynamoDBv2;
using Amazon.DynamoDBv2.Model;
using Amazon.Runtime;
using BudgetAtHome.Classes;
using BudgetAtHome.Controls;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

using static BudgetAtHome.Tests.TestDatabase;

namespace BudgetAtHome.Tests;

/// <summary>
/// Settings dialog, persons, main categories and categories, the language switch and the phone sync.
/// The dialogs are driven through their own fields and handlers, as a click would.
/// </summary>
public class SettingsTests
{
    /// <summary>
    /// Call comes from TestDatabase through the using static import; handlers get a null sender.
    /// </summary>
    static void Click(object form, string button) => Call(form, button + "_Click", null, EventArgs.Empty);

    /// <summary>
    /// Returns a snapshot of the rows of a grid whose DataSource must be a DataTable; any other
    /// source throws InvalidCastException.
    /// </summary>
    static DataRow[] Rows(object gridOwner, string gridName) =>
        ((DataTable)Field<GridControl>(gridOwner, gridName).DataSource).Rows.Cast<DataRow>().ToArray();

    [Fact]
    public void SettingsDialogSavesEveryTabAndOpensWithThem()
    {
        var dm = TestDatabase.OpenWithMainWindow();
        var form = new FormSettings();
        Field<CheckEdit>(form, "checkDisableSkin").Checked = true;
        Field<CheckEdit>(form, "checkUpdates").Checked = false;
        // The third yearly-view option is stored as Evesnezet 2, and the third balance-row option
        // likewise as 2.
        Field<CheckEdit>(form, "checkEves3").Checked = true;
        Field<CheckEdit>(form, "checkEgyenlegSor3").Checked = true;
        Field<CheckEdit>(form, "checkGongy").Checked = false;
        Field<CheckEdit>(form, "checkCompleteProgress").Checked = false;
        Field<CheckEdit>(form, "checkShowHighCosts").Checked = true;
        Field<TrackBarControl>(form, "trackBarHighCostsRate").Value = 80;
        Field<CheckEdit>(form, "checkShowGhostItem").Checked = true;
        Field<SpinEdit>(form, "spinOccasional").Value = 6;
        Field<CheckEdit>(form, "checkSzemelyEgymas").Checked = true;
        Field<CheckEdit>(form, "checkJelszoNelkul").Checked = false;
        // Checking the manual phone option stores PhoneAutoSync as false.
        Field<CheckEdit>(form, "checkPhoneKezi").Checked = true;

        Assert.Equal(new[] { "BudgetAtHome" }, TestDatabase.AnsweringWindows(() => Click(form, "btnOK")));
        Assert.Equal(DialogResult.OK, form.DialogResult);
        // DisableSkin takes effect on the open main window at once: its theme ribbon group is
        // hidden.
        Assert.False(Field<DevExpress.XtraBars.Ribbon.RibbonPageGroup>(FormMain.Current, "ribbonPGTheme").Visible);

        var s = dm.Settings;
        Assert.True(s.DisableSkin);
        Assert.False(s.CheckUpdates);
        Assert.Equal(2, s.Evesnezet);
        Assert.Equal(2, s.EvesnezetEgyenlegSor);
        Assert.False(s.Gongyolt);
        Assert.False(s.ShowProgress);
        Assert.True(s.ShowHighCosts);
        Assert.Equal(80, s.HighCostsRate);
        Assert.True(s.ShowGhostItems);
        Assert.Equal(6, s.GhostItemsMonths);
        Assert.True(s.SzemelyekEgymastLatjak);
        Assert.False(s.Jelszonelkul);
        Assert.False(s.PhoneAutoSync);

        // A new dialog reads the stored settings back; in each option pair only the saved choice
        // is checked.
        var again = new FormSettings();
        Assert.True(Field<CheckEdit>(again, "checkEves3").Checked);
        Assert.False(Field<CheckEdit>(again, "checkEves2").Checked);
        Assert.True(Field<CheckEdit>(again, "checkEgyenlegSor3").Checked);
        Assert.False(Field<CheckEdit>(again, "checkEgyenlegSor2").Checked);
        Assert.Equal(80, Field<TrackBarControl>(again, "trackBarHighCostsRate").Value);
        Assert.True(Field<SpinEdit>(again, "spinOccasional").Enabled);
        Assert.True(Field<CheckEdit>(again, "checkPhoneKezi").Checked);
        Assert.False(Field<CheckEdit>(again, "checkPhoneAuto").Checked);
    }

    [Fact]
    public void PersonIsAddedEditedAndDeletedFromTheUsersTab()
    {
        var dm = TestDatabase.OpenWithMainWindow();
        var add = new FormSzemelySzerk();
        // -1 with omInsert adds a new person.
        add.InitForm(-1, FormOpenMode.omInsert, true);
        Field<TextEdit>(add, "eNev").Text = "Anna";
        Field<CheckEdit>(add, "ce2").Checked = true;
        // A successful save answers no window at all.
        Assert.Empty(TestDatabase.AnsweringWindows(() => Click(add, "btnOK")));
        Assert.Equal(DialogResult.OK, add.DialogResult);

        var row = Assert.Single(Rows(new FormSettings(), "gridSzemely"), r => (string)r["SZ_NEV"] == "Anna");
        int id = Convert.ToInt32(row["SZ_ID"]);
        // A fresh list read from the database shows the new person got a HUF account.
        var accounts = new BSzlaList();
        accounts.RefreshList();
        Assert.Contains(accounts, a => a.SzemelyId == id && a.Deviza == "HUF");

        var edit = new FormSzemelySzerk();
        edit.InitForm(id, FormOpenMode.omEdit, false);
        Assert.Equal("Anna", Field<TextEdit>(edit, "eNev").Text);
        Assert.True(Field<CheckEdit>(edit, "ce2").Checked);
        Field<TextEdit>(edit, "eNev").Text = "Anna Kovács";
        Field<TextEdit>(edit, "ePass1").Text = "titok";
        Field<TextEdit>(edit, "ePass2").Text = "titok";
        // The password is given twice and matching; the reopened dialog shows it again.
        Assert.Empty(TestDatabase.AnsweringWindows(() => Click(edit, "btnOK")));

        var reopened = new FormSzemelySzerk();
        reopened.InitForm(id, FormOpenMode.omEdit, false);
        Assert.Equal("Anna Kovács", Field<TextEdit>(reopened, "eNev").Text);
        Assert.Equal("titok", Field<TextEdit>(reopened, "ePass1").Text);

        // OK in the settings adds the show-all button to the login button, as there are two persons now.
        TestDatabase.AnsweringWindows(() => Click(new FormSettings(), "btnOK"));
        Assert.Equal(2, Field<DevExpress.XtraBars.Ribbon.RibbonPageGroup>(FormMain.Current, "ribbonPGUser").ItemLinks.Count);

        // Deleting answers exactly one window and closes the dialog with OK.
        Assert.Single(TestDatabase.AnsweringWindows(() => Click(reopened, "btnDelete")));
        Assert.Equal(DialogResult.OK, reopened.DialogResult);
        Assert.Equal(1, dm.SzemelyCount);
        Assert.DoesNotContain(Rows(new FormSettings(), "gridSzemely"), r => Convert.ToInt32(r["SZ_ID"]) == id);
    }

    [Fact]
    public void DialogsRefuseIncompleteInputWithAMessageAndSaveNothing()
    {
        var dm = TestDatabase.OpenWithMainWindow();
        var person = new FormSzemelySzerk();
        person.InitForm(-1, FormOpenMode.omInsert, false);
        // Three refusals, each with one message: no name, a name without a password, then two
        // different passwords.
        Assert.Single(TestDatabase.AnsweringWindows(() => Click(person, "btnOK")));
        Field<TextEdit>(person, "eNev").Text = "Béla";
        Assert.Single(TestDatabase.AnsweringWindows(() => Click(person, "btnOK")));
        Field<TextEdit>(person, "ePass1").Text = "egy";
        Field<TextEdit>(person, "ePass2").Text = "kettő";
        Assert.Single(TestDatabase.AnsweringWindows(() => Click(person, "btnOK")));
        // DialogResult stays None, so the dialog would stay open.
        Assert.Equal(DialogResult.None, person.DialogResult);
        Assert.Equal(1, dm.SzemelyCount);

        var main = new FormFoKatSzerk();
        // A named main category with no icon chosen is refused.
        main.InitForm(FormOpenMode.omInsert, 0, 0);
        Field<TextEdit>(main, "eMegnevezes").Text = "Nyaralás";
        Assert.Single(TestDatabase.AnsweringWindows(() => Click(main, "btnOK")));
        Assert.Equal(DialogResult.None, main.DialogResult);
        // The category count through SQL_GETCATEGORIES shows no row was inserted.
        Assert.Equal(7, dm.GetDataTableBySql(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_GETCATEGORIES).Rows.Count);
    }

    [Fact]
    public void MainCategoryAndCategoryAreEditedAndDeletedInTheSettingsLists()
    {
        var dm = TestDatabase.OpenWithMainWindow();
        var add = new FormFoKatSzerk();
        add.InitForm(FormOpenMode.omInsert, 0, 0);
        Field<TextEdit>(add, "eMegnevezes").Text = "Nyaralás";
        var icons = Field<GalleryItemGroup>(add, "groupMain");
        // Invokes the gallery handler with the sixth icon, as a click on it would; an icon is
        // needed for the save to pass.
        Call(add, "galleryControlGallery1_ItemClick", null, new GalleryItemClickEventArgs(icons.Items[5]));
        Click(add, "btnOK");
        Assert.Equal(DialogResult.OK, add.DialogResult);

        var mainList = new UCListaKategoria();
        mainList.Init(ListaKategoriaNezet.Main);
        var main = Assert.Single(Rows(mainList, "gridLista"), r => (string)r["MEGNEVEZES"] == "Nyaralás");
        // The list's ID column holds long values, hence the casts.
        long mainId = (long)main["ID"];

        var editMain = new FormFoKatSzerk();
        editMain.InitForm(FormOpenMode.omEdit, mainId, 0);
        // Reopened for editing, the dialog checks the icon chosen at insert.
        Assert.True(Field<GalleryItemGroup>(editMain, "groupMain").Items[5].Checked);
        Field<TextEdit>(editMain, "eMegnevezes").Text = "Utazás";
        Click(editMain, "btnOK");
        Assert.Equal("Utazás", dm.GetKepIndexNev((int)mainId));

        // A category of planned costs is moved under the new main category.
        int kategoria = TestDatabase.AddCategory("Szállás", (int)KtgFoTipusok.TervezhetoKtg);
        var editCategory = new FormFoKatSzerk();
        // With 1 as the last argument the dialog edits the category, and its groupMain lists main
        // categories tagged with their ids.
        editCategory.InitForm(FormOpenMode.omEdit, kategoria, 1);
        var mains = Field<GalleryItemGroup>(editCategory, "groupMain");
        Call(editCategory, "galleryControlGallery1_ItemClick", null,
            new GalleryItemClickEventArgs(mains.Items.Single(i => Convert.ToInt64(i.Tag) == mainId)));
        Click(editCategory, "btnOK");
        var list = new UCListaKategoria();
        list.Init(ListaKategoriaNezet.Detail);
        var category = Assert.Single(Rows(list, "gridLista"), r => (long)r["ID"] == kategoria);
        Assert.Equal("Utazás", category["FOKATEGORIA"]);

        // Deleting the main category takes its categories and their costs with it.
        var bszla = new BSzlaList();
        bszla.RefreshList();
        // An unpaid cost under the category, so the delete must also remove costs.
        TestDatabase.AddKtg(kategoria, (int)KtgFoTipusok.TervezhetoKtg, dm.FirstSzemelyId, bszla[0].Id, 30000m, new DateTime(2026, 7, 1), paid: false);
        Assert.True(dm.DeleteFoKategoria(mainId));
        // The cached main categories are reloaded before the lists are rebuilt.
        dm.ReloadFoKategoria();
        mainList.Init(ListaKategoriaNezet.Main);
        Assert.DoesNotContain(Rows(mainList, "gridLista"), r => (long)r["ID"] == mainId);
        list.Init(ListaKategoriaNezet.Detail);
        Assert.DoesNotContain(Rows(list, "gridLista"), r => (long)r["ID"] == kategoria);
        // No cost is left for the phone sync after the delete.
        Assert.Empty(dm.GetSyncList());
    }

    [Fact]
    public void LanguageSwitchRenamesTheMainCategoriesAndRefreshesTheCache()
    {
        var dm = TestDatabase.Open();
        try
        {
            // Switching to English renames main category 1 in CacheClass immediately.
            Localization.Current.CurrentCulture = "en-US";
            Assert.Equal("Settings", Localization.Current.Get("$$Settings"));
            Assert.Equal("Home", ((FbModel.Kategoria)CacheClass.Current.GetFromCache(typeof(FbModel.Kategoria), 1)).Megnevezes);
            // The DataModule keeps its own names, which change only after ReloadFoKategoria.
            dm.ReloadFoKategoria();
            Assert.Equal("Home", dm.GetKepIndexNev(1));

            Localization.Current.CurrentCulture = "hu-HU";
            // Switching back updates the cache again without a reload.
            Assert.Equal("Lakás", ((FbModel.Kategoria)CacheClass.Current.GetFromCache(typeof(FbModel.Kategoria), 1)).Megnevezes);
        }
        finally
        {
            // Restored even on failure, as later tests expect Hungarian texts.
            Localization.Current.CurrentCulture = "hu-HU";
        }
    }

    /// <summary>
    /// Waits for the uploads rather than awaiting them: an await can move the test to another pool
    /// thread, and the embedded Firebird engine then spins when the next test closes the database
    /// attached on the first one.
    /// </summary>
    [Fact]
    public void PhoneSyncUploadsTheCostsToDynamoDb()
    {
        var dm = TestDatabase.Open();
        // This test opens without the main window and adds the first user itself before the
        // account list is read.
        dm.InsertDefaultUser();
        Localization.Current.CurrentCulture = "hu-HU";
        var bszla = new BSzlaList();
        bszla.RefreshList();
        int person = dm.FirstSzemelyId;
        int kategoria = TestDatabase.AddCategory("Villany", (int)KtgFoTipusok.EsetiKtg);
        // One paid cost with a fraction and one unpaid cost, to check the amount format and both
        // IsPaid values.
        TestDatabase.AddKtg(kategoria, (int)KtgFoTipusok.EsetiKtg, person, bszla[0].Id, 12500.5m, new DateTime(2026, 3, 10), paid: true);
        TestDatabase.AddKtg(kategoria, (int)KtgFoTipusok.EsetiKtg, person, bszla[0].Id, 8000m, new DateTime(2026, 4, 10), paid: false);
        // The list is taken before DynamoDB starts; the sync only needs it as input.
        var costs = dm.GetSyncList();

        using var dynamo = Dynalite.Start();
        // The local service accepts any credentials.
        var creds = new BasicAWSCredentials("test", "test");
        var admin = new AmazonDynamoDBClient(creds, Amazon.RegionEndpoint.EUCentral1);
        // The key attributes must match the names DynamoDbSync writes; blocking on the task keeps
        // the test on its thread.
        admin.CreateTableAsync(new CreateTableRequest
        {
            TableName = "Costs",
            KeySchema = new List<KeySchemaElement> { new KeySchemaElement("CostsKey", KeyType.HASH), new KeySchemaElement("CostsSortKey", KeyType.RANGE) },
            AttributeDefinitions = new List<AttributeDefinition> { new AttributeDefinition("CostsKey", ScalarAttributeType.S), new AttributeDefinition("CostsSortKey", ScalarAttributeType.S) },
            ProvisionedThroughput = new ProvisionedThroughput(5, 5),
        }).GetAwaiter().GetResult();

        // ClientGuid prefixes each item key, giving client1_<KtgId>.
        var sync = new BudgetAtHomeDesktop.Common.DynamoDbSync.DynamoDbSync(creds) { ClientGuid = "client1" };
        // Starts at -1 so the assertion fails if no status event arrives.
        int remaining = -1;
        sync.OnSyncStatus += (s, e) => remaining = e.remainingItems;
        sync.BatchWriteAsync(costs).GetAwaiter().GetResult();

        Assert.Equal(0, remaining);
        var items = admin.ScanAsync(new ScanRequest("Costs")).GetAwaiter().GetResult().Items;
        Assert.Equal(costs.Count, items.Count);
        var paid = items.Single(i => i["CostsKey"].S == $"client1_{costs[0].KtgId}");
        // Numbers go in culture-independent: a comma decimal separator would make DynamoDB refuse the batch.
        Assert.Equal("-12500.5", paid["Amount"].N);
        Assert.Equal("Villany", paid["CostTypeName"].S);
        Assert.Equal("EsetiKtg", paid["CostType"].S);
        Assert.True(paid["AmountDetails"].M["IsPaid"].BOOL);
        Assert.False(items.Single(i => i["CostsKey"].S == $"client1_{costs[1].KtgId}")["AmountDetails"].M["IsPaid"].BOOL);
    }

    /// <summary>
    /// A local DynamoDB (npm package dynalite, installed in tests/dynalite by scripts/install.sh) on a
    /// free loopback port; the AWS SDK is pointed at it through its endpoint environment variable.
    /// </summary>
    sealed class Dynalite : IDisposable
    {
        readonly Process process;

        Dynalite(Process process) { this.process = process; }

        public static Dynalite Start()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "dynalite", "node_modules")))
                dir = dir.Parent;
            // Runs the dynalite command-line script from the installed package under node.
            string cli = Path.Combine(dir.FullName, "dynalite", "node_modules", "dynalite", "cli.js");
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // --createTableMs 0 makes a new table usable at once, so the upload can follow
            // CreateTable directly.
            var process = Process.Start(new ProcessStartInfo("node", $"\"{cli}\" --host 127.0.0.1 --port {port} --createTableMs 0")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            if (!process.StandardOutput.ReadLine().Contains("listening"))
                throw new InvalidOperationException("dynalite did not start");
            // The AWS SDK reads this variable for the DynamoDB endpoint, so clients created
            // afterwards use the local port.
            Environment.SetEnvironmentVariable("AWS_ENDPOINT_URL_DYNAMODB", $"http://127.0.0.1:{port}");
            return new Dynalite(process);
        }

        public void Dispose()
        {
            // Cleared before stopping, so clients created by later tests do not go to the stopped
            // port.
            Environment.SetEnvironmentVariable("AWS_ENDPOINT_URL_DYNAMODB", null);
            process.Kill();
            process.WaitForExit();
            process.Dispose();
        }
    }
}
