using System;
using IdeaBlade.Persistence;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// The stored procedures the start creates on the data server (xMainForm.ValidateDataServerInfo).
    /// The SQL comes from the StoredProc settings, whose "[*TYPE*]" becomes CREATE, or ALTER for
    /// an alter script. Which alter scripts have run is kept in the StoredProc settings: an alter
    /// script that has run is blanked and saved.
    /// </summary>
    public static class cStoredProc
    {
        private const string TypeToken = "[*TYPE*]";

        private static string Create(string pScript) { return (pScript ?? "").Replace(TypeToken, "CREATE"); }
        private static string Alter(string pScript) { return (pScript ?? "").Replace(TypeToken, "ALTER"); }

        public static string procInvGroupLocationId { get { return Create(StoredProc.Default.procInvGroupLocationId); } }
        public static string procUniqueKey { get { return Create(StoredProc.Default.procUniqueKey); } }
        public static string procInvQtyAuditCreate { get { return Create(StoredProc.Default.procInvQtyAuditCreate); } }
        public static string procInvQtyAuditAlter { get { return Alter(StoredProc.Default.procInvQtyAuditCreate); } }
        public static string procInvStoreQtyCreate { get { return Create(StoredProc.Default.procInvStoreQtyCreate); } }
        public static string procInvStoreQtyOnHandUpdate { get { return Create(StoredProc.Default.procInvStoreQtyOnHandUpdate); } }
        public static string procInvStoreQtySetFieldM { get { return Create(StoredProc.Default.procInvStoreQtySetFieldM); } }
        public static string procCheckRHTotalQty { get { return Create(StoredProc.Default.procCheckRHTotalQty); } }

        /// <summary>
        /// The alter script that brings an existing procInvStoreQtyOnHandUpdate to the current text;
        /// "" once it has run (setting it to "" marks it as done).
        /// </summary>
        public static string procInvStoreQtyOnHandUpdateAlter3
        {
            get
            {
                if (StoredProc.Default.procInvStoreQtyOnHandUpdateAlter3Done) return "";
                return Alter(StoredProc.Default.procInvStoreQtyOnHandUpdate);
            }
            set
            {
                StoredProc.Default.procInvStoreQtyOnHandUpdateAlter3Done = String.IsNullOrEmpty(value);
            }
        }

        /// <summary>True while the existing procedure of that name still has an alter script to run.</summary>
        public static bool alterExisting(string pProcName)
        {
            if (pProcName == "procInvStoreQtyOnHandUpdate") return procInvStoreQtyOnHandUpdateAlter3 != "";
            return false;
        }

        /// <summary>
        /// Runs a procedure script on the data server unless it already ran for this release
        /// (pSince): CREATE, or ALTER when the object already exists. pCheckName and pSysTable name
        /// the object the log line reports on. Returns the log text.
        /// </summary>
        public static string RunViewScripts(PersistenceManager pPersMgr, string pScript, string pCheckName, string pSysTable, DateTime pSince)
        {
            if (StoredProc.Default.ViewScriptsRunSince >= pSince) return Environment.NewLine + String.Format("Check {0} in {1}: up to date", pCheckName, pSysTable);
            string result;
            try
            {
                result = (string)pPersMgr.InvokeServerMethod(DB_Upgrade.AddStoredProc, new Object[] { Create(pScript) });
                if (result != null && result.Contains("There is already an object named"))
                    result = (string)pPersMgr.InvokeServerMethod(DB_Upgrade.AddStoredProc, new Object[] { Alter(pScript) });
                if (result == "Success") StoredProc.Default.ViewScriptsRunSince = pSince;
            }
            catch (Exception ex)
            {
                result = ex.Message;
            }
            return Environment.NewLine + String.Format("Run script, check {0} in {1}: {2}", pCheckName, pSysTable, result);
        }

        /// <summary>Creates the id procedure (procNextIdGet) that the other scripts rely on, when it is missing.</summary>
        public static string RunViewScripts(PersistenceManager pPersMgr)
        {
            try
            {
                return (string)pPersMgr.InvokeServerMethod(DB_Upgrade.AddStoredProc, new Object[] { Create(StoredProc.Default.procNextIdGet) });
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>Keeps which scripts have run.</summary>
        public static void Save()
        {
            StoredProc.Default.Save();
        }
    }
}
