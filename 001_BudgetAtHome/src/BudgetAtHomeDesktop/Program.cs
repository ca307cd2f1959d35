/*
 * Starts the desktop app: if only the empty template database exists, it is moved into place, then
 * settings are read through the data module. The login form is shown early while skins and heavy
 * forms are set up, then a user is logged in and the main form runs. Login is skipped when there
 * is one person and Jelszonelkul is set; otherwise the dialog decides, and a cancelled dialog
 * exits.
 */
namespace BudgetAtHomeDesktop;

static class Program
{
    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main()
    {
        // To customize application configuration such as set high DPI settings or default font,
        // see https://aka.ms/applicationconfiguration.
        ApplicationConfiguration.Initialize();
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);

        string dbName = BudgetAtHomeDesktop.Common.Functions.GetDbName();
        string emptyDbName = BudgetAtHomeDesktop.Common.Functions.GetEmptyDbName();
        // The template is moved, not copied, so it seeds only the first run and an existing
        // database is never overwritten.
        if (!File.Exists(dbName) && File.Exists(emptyDbName))
        {
            File.Move(emptyDbName, dbName);
        }

        BudgetAtHome.DataModule dm = new();
        BudgetAtHome.Classes.Localization.Current.CurrentCulture = dm.CurrentLanguage;
        BudgetAtHome.FormLogin formLogin = new();
        formLogin.Show();
        // DoEvents lets the login form paint before the slower skin setup and form construction
        // below.
        Application.DoEvents();
        if (dm.Settings.DisableSkin)
        {
            DevExpress.Skins.SkinManager.DisableFormSkins();
            formLogin.LookAndFeel.UseDefaultLookAndFeel = false;
            formLogin.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            formLogin.LookAndFeel.UseWindowsXPTheme = false;
        }
        else
        {
            DevExpress.Skins.SkinManager.EnableFormSkins();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(dm.Settings.Skin);
        }
        InitiateComplexForms();
        formLogin.Visible = false;
        formLogin.SwitchToLogin();
        // 0 equals DialogResult.None and means no login decision has been made yet.
        DialogResult dr = 0;
        int loggedUserId = 0;
        // With no persons stored, a default user is inserted so there is always someone to log in
        // as.
        if (BudgetAtHome.DataModule.Current.SzemelyCount == 0)
        {
            BudgetAtHome.DataModule.Current.InsertDefaultUser();
        }
        if (BudgetAtHome.DataModule.Current.SzemelyCount == 1 &&
            BudgetAtHome.DataModule.Current.Settings.Jelszonelkul)
        {
            dr = DialogResult.OK;
            loggedUserId = BudgetAtHome.DataModule.Current.FirstSzemelyId;
        }
        if (dr == 0)
        {
            formLogin.InitSzemelyLookup();
            // With several persons and Jelszonelkul set, the dialog still appears but asks for no
            // password.
            if (BudgetAtHome.DataModule.Current.Settings.Jelszonelkul)
                formLogin.DisablePassword();
            dr = formLogin.ShowDialog();
            if (dr == DialogResult.OK)
            {
                loggedUserId = formLogin.GetLoggedUserId();
            }
        }

        if (dr == DialogResult.OK)
        {
            BudgetAtHome.FormMain mainForm = BudgetAtHome.FormMain.Current;
            mainForm.FirstInit(loggedUserId);
            formLogin.Hide();
            // The message loop runs until the main form closes.
            Application.Run(mainForm);
        }
        else
        {
            Application.Exit();
        }
    }
    /// <summary>
    /// loads DevExpress complex forms, so its initiation time is not in interactive part of program
    /// </summary>
    static void InitiateComplexForms()
    {
        new BudgetAtHome.FormMain().Visible = false;
        _ = new BudgetAtHome.UCYearView2();
        _ = new BudgetAtHome.UC3MonthView2();
    }
}
