namespace BudgetAtHomeDesktop;

/// <summary>
/// The application start-up settings that newer WinForms generates from the project file; net48
/// has no generator, so they are set here.
/// </summary>
internal static class ApplicationConfiguration
{
    public static void Initialize()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
    }
}
