/*
 * Fetches an update list and takes its latest entry. When that entry's version is greater than the
 * running executable's file version, it shows a modal dialog for it; a missing list or entry shows
 * nothing.
 */
using System.Windows.Forms;
namespace BudgetAtHome.Classes
{
    internal class UpdateChecker
    {
        public void CheckForUpdates()
        {
            BudgetUpdates t = new BudgetUpdates();
            BudgetUpdateList? li = t.GetUpdateVersionFile();
            if (li != null)
            {
                BudgetUpdate? ver = li.GetLastVersion();
                string exeName=Functions.GetApplicationExeName();
                if (ver != null && Functions.IsVersionGreater(ver.VersionStr,Functions.GetVersionFromFile2(exeName)))
                {
                    FormNewVersion frm = new FormNewVersion();
                    frm.Init(ver);
                    frm.ShowDialog();
                }
            }
        }
    }
}
