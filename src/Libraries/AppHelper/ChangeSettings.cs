using System;
using System.Data.SqlClient;
using System.IO;

namespace AppHelper
{
    /// <summary>
    /// The data source key (the SQL Server connection string that the programs use for the central
    /// database), kept in a file in the user's application data folder.
    /// </summary>
    public static class ChangeSettings
    {
        /// <summary>File that holds the key; one line, the connection string.</summary>
        public static string KeyFile { get; set; } =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "AppHelper", "datasource.key");

        /// <summary>The stored key, or "" when none is stored yet.</summary>
        public static string ViewKey()
        {
            try
            {
                return File.Exists(KeyFile) ? File.ReadAllText(KeyFile).Trim() : string.Empty;
            }
            catch (IOException)
            {
                return string.Empty;
            }
            catch (UnauthorizedAccessException)
            {
                return string.Empty;
            }
        }

        /// <summary>Stores a new key (the connection prompts call this once a connection works).</summary>
        public static void ChangeKey(string key)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(KeyFile));
            File.WriteAllText(KeyFile, key ?? string.Empty);
        }

        /// <summary>
        /// Opens a connection with the stored key; false when there is no key or the server
        /// cannot be reached or refuses it.
        /// </summary>
        public static bool TestConnection()
        {
            string key = ViewKey();
            if (key.Length == 0) return false;
            try
            {
                var builder = new SqlConnectionStringBuilder(key);
                if (builder.ConnectTimeout > 15) builder.ConnectTimeout = 15;
                using (var connection = new SqlConnection(builder.ConnectionString))
                {
                    connection.Open();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
