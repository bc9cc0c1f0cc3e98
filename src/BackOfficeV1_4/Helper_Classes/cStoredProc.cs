using System;
using System.Configuration;
using BackOfficeV1_4.Common;
using BackOfficeV1_4.Settings;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// Puts the views that the reports read, and the stored procedures, onto the data server. Each
    /// script is kept as a StoredProc setting that begins "[*TYPE*] VIEW" or "[*TYPE*] PROCEDURE";
    /// [*TYPE*] becomes CREATE OR ALTER, so a script both creates a missing object and updates an
    /// existing one.
    /// </summary>
    public class cStoredProc
    {
        public static void RunViewScripts()
        {
            foreach (SettingsProperty property in StoredProc.Default.Properties)
            {
                string script = StoredProc.Default[property.Name] as string;
                if (string.IsNullOrWhiteSpace(script) || !script.TrimStart().StartsWith("[*TYPE*] VIEW", StringComparison.OrdinalIgnoreCase)
                    && !script.TrimStart().StartsWith("[*TYPE*] PROCEDURE", StringComparison.OrdinalIgnoreCase))
                    continue;
                try
                {
                    string result = cSqlConnection.RunSQlRemote(script.Replace("[*TYPE*]", "CREATE OR ALTER"));
                    cDebug.log_General(string.Format("View script {0}: {1}", property.Name, result));
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex, "View script " + property.Name);
                }
            }
        }

        /// <summary>Keeps the view scripts as they now stand in the user's settings.</summary>
        public static void Save()
        {
            StoredProc.Default.Save();
        }
    }
}
