using System;
using System.IO;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// Folders the program writes to. They sit under the user's application data folder, which
    /// the program can write on every system it runs on; each ends with a separator where callers
    /// append file names directly.
    /// </summary>
    public class cFolder
    {
        /// <summary>Root of the program's data: &lt;application data&gt;/DaldaRix.</summary>
        public static string CommonDataFolder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DaldaRix"); }
        }

        /// <summary>Debug log and error-report files; Program.Main rotates Debuglog.xml here.</summary>
        public static string LogFolder
        {
            get { return Path.Combine(CommonDataFolder, "Logs", "HeadOfficeV2") + Path.DirectorySeparatorChar; }
        }

        public static string DataFolder
        {
            get { return Path.Combine(CommonDataFolder, "HeadOffice"); }
        }

        /// <summary>The local database file (RealTime_HO.mdf) lives here.</summary>
        public static string ProgramDataDatabaseFolder
        {
            get { return Path.Combine(DataFolder, "Database") + Path.DirectorySeparatorChar; }
        }

        /// <summary>Where the install keeps its copy of the empty database.</summary>
        public static string InstallDatabaseFolder
        {
            get { return Path.Combine(DataFolder, "InstallDatabase") + Path.DirectorySeparatorChar; }
        }

        /// <summary>Saved custom report layouts, one folder per company.</summary>
        public static string CompanyReportsFolder
        {
            get { return Path.Combine(CommonDataFolder, cCompany.CompanyName ?? "", "Reports") + Path.DirectorySeparatorChar; }
        }
    }
}
