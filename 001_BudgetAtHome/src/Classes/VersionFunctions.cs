using System.Reflection;
using System.Diagnostics;
using System.ServiceModel;

namespace BudgetAtHome.Classes
{
    internal static class VersionFunctions
    {
        public static string GetVersion()
        {
            string exePath = Assembly.GetExecutingAssembly().Location;
            FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(exePath);

            return fileVersionInfo.FileMajorPart +"."+ fileVersionInfo.FileMinorPart + "." + fileVersionInfo.FileBuildPart;
        }
    }
}
