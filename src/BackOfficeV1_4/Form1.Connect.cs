/*
 * Brings the back office form online at startup. RunValidationApp starts an external validation
 * process and passes it settings as name:value arguments. It reads name:value lines from the
 * process output until a terminator, saves them as settings when the session stays online, and
 * turns the rest of the output into the byte array aMemArray. ConnectToDataServer restores that
 * array into a fresh persistence manager and refills the shared entity lists, or reads them from
 * the local database when no network is available; it then applies the remoting settings and picks
 * LAN or WAN mode. TryConnectToLocalDB and CreateLocalDatabase call each other, with attemptCount
 * as the retry budget.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BackOfficeV1_4.Settings;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Prompts;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System.Diagnostics;
using IdeaBlade.Util;
using DevExpress.XtraEditors;

namespace BackOfficeV1_4
{
    public partial class Form1 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Connects the main and remote persistence managers, each only when it is not already
        /// connected, so calling this again does not reconnect either one.
        /// </summary>
        private void PersistenceManagerConnect()
        {
            if (!mPersMgr.IsConnected)
                mPersMgr.Connect();

            if (!remotePersMgr.IsConnected)
                remotePersMgr.Connect();
        }

        /// <summary>
        /// Reports whether the configured local database file is on disk and logs both the path and
        /// the result. File.Exists returns false rather than throwing for a null or empty path or
        /// for a file that cannot be reached.
        /// </summary>
        private bool CheckLocalDBExists()
        {
            bool exists = false;
            exists = File.Exists(CompanySettings.Default.LocalDBPath);

            cDebug.log_General(String.Format("LocalDB path: {0}", CompanySettings.Default.LocalDBPath));
            cDebug.log_General(String.Format("LocalDB exists: {0}", exists));

            return exists;
        }

        /// <summary>
        /// Tries the local database and sets isLocalConnected. A missing company code counts as a
        /// failure: attemptCount is lowered and, while it stays at zero or above,
        /// CreateLocalDatabase runs and calls back here. For example, a start with 1 fails once and
        /// drops to 0, then retries through CreateLocalDatabase. If it fails again it drops to -1,
        /// shows the notice label and sets localPersMgr to null. Connect is called before the try,
        /// so an exception from it is not handled in this method.
        /// </summary>
        public void TryConnectToLocalDB(int attemptCount)
        {
            DateTime started = DateTime.Now;
            cDebug.log_General("Attempting LocalDB login");

            localPersMgr.Connect();

            try
            {
                RdbQuery query = new RdbQuery(typeof(CompanyInfo));
                CompanyInfo company = localPersMgr.GetEntity<CompanyInfo>(query, QueryStrategy.Normal);


                // A local database with no company yet (its company code is empty) takes the data server's.
                if ((company.CompanyCode ?? 0) == 0)
                {
                    company = cCompanyInfo.getCurrent().FirstOrDefault();
                }

                // A positive company code, whether from the local record or from cCompanyInfo,
                // counts as a working local database.
                if (company.CompanyCode > 0)
                {
                    isLocalConnected = true;

                    // The UseLocalDB setting is only taken once the local fill has finished; until
                    // then useLocalDB keeps whatever value it already had.
                    if (CompanySettings.Default.isDoneWithLocalDBFill)
                    {
                        useLocalDB = AsyncSettings.Default.UseLocalDB;
                    }
                }
                else
                {
                    // Spends one attempt of the retry budget before deciding whether to rebuild
                    // and retry or to give up.
                    attemptCount--;
                    isLocalConnected = false;

                    // Create LocalDB if LocalDB failed to connect because db is missing / corrupt
                    if (attemptCount >= 0)
                        CreateLocalDatabase("Issue connecting to localdb", attemptCount);

                    // Reaching this point, means that the connection failed twice meaning something is probably wrong.
                    else
                    {
                        labelLocalDbNotice.Visible = true;
                        // With the budget spent, the notice is shown and the local manager
                        // reference is cleared to null.
                        localPersMgr = null;
                    }
                }                

                cDebug.log_General("Attempt retrieve from LocalDB completed without error.");
            }
            catch (PersistenceServerException ex)
            {
                cDebug.log_Exception(ex, "Error when trying to connect to LocalDB");
                attemptCount--;
                isLocalConnected = false;

                // This SQL Server network error means the server itself cannot be reached, so
                // rebuilding the database would not help. Forcing the count to -1 skips the retry
                // and goes straight to the notice. The notice text is only replaced on this path;
                // other failures show the label with its existing text.
                if (ex.Message.Contains("A network-related or instance-specific error has occurred while establishing a connection to SQL Server."))
                {
                    // Localdb not found and will not be found
                    attemptCount = -1;
                    labelLocalDbNotice.Text = "LocalDB is not found or not accessible.";
                }

                // Create LocalDB if LocalDB failed to connect because db is missing / corrupt
                if (attemptCount >= 0)
                    CreateLocalDatabase(ex.Message, attemptCount);

                // Reaching this point, means that the connection failed twice meaning something is probably wrong.
                else
                {
                    labelLocalDbNotice.Visible = true;
                    localPersMgr = null;
                }
            }
        }

        /// <summary>
        /// Prepares the local database for another attempt, then retries through
        /// TryConnectToLocalDB with the already lowered attemptCount, which is what ends the
        /// recursion. Only a message containing "Cannot open database" runs the local database
        /// update. Any other message retries with nothing changed except the change script reset.
        /// </summary>
        private void CreateLocalDatabase(string message, int attemptCount)
        {
            DateTime started = DateTime.Now;
            cDebug.log_General(String.Format("Attempting Create LocalDB. Message: {0}", message));

            string companyName = cCompany.CompanyName.Replace(" ", string.Empty);

            ChangeScripts.Default.Reset();
            int tabletSetupDatarows = 999999;
            string currentVersion = AppSettings.Default.localDb;
            // On this path the fill flag is cleared and saved, so TryConnectToLocalDB will not
            // take the UseLocalDB setting until the fill completes again. The isLocalConnected
            // value set here is overwritten by the retry.
            if (message.Contains("Cannot open database"))
            {
                cUpdateLocalDb.Update();
                isLocalConnected = true;
                CompanySettings.Default.isDoneWithLocalDBFill = false;
                CompanySettings.Default.Save();
                // Change scripts are reset both before and after the update, so they end up reset
                // whatever Update did to them.
                ChangeScripts.Default.Reset();
            }

            TryConnectToLocalDB(attemptCount);
        }

        #region Current

        /// <summary>
        /// Turns on remote persistence in the IdeaBlade config before the validation process runs,
        /// then returns what RunValidationApp returns.
        /// </summary>
        private bool StartValidation()
        {
            IdeaBladeConfig config = IdeaBladeConfig.Instance;
            config.Remoting.RemotePersistenceEnabled = true;
            return RunValidationApp();
        }

        /// <summary>
        /// Runs the validation process and returns the value of the last isValid line it printed,
        /// or false when it prints *Invalid*. Once the try block finishes, the progress box has
        /// walked steps 0 to 4 of 4 and is closed. Any exception inside the try, including one from
        /// ConnectToDataServer, is logged and shown, and the isValid value already read is still
        /// returned.
        /// </summary>
        private bool RunValidationApp()
        {
            DateTime started = DateTime.Now;

            cProgressBox.Show();
            int totalSteps = 4;
            cProgressBox.UpdateProgress(0, totalSteps, "Running Validation");

            bool isSubValid = false;
            string fileName = "Validation.exe";
            Process proc = new Process();
            proc.StartInfo.FileName = fileName;
            // Shell execution is turned off because redirecting standard input and output requires
            // it.
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.RedirectStandardInput = true;
            proc.StartInfo.RedirectStandardOutput = true;
            // Arguments form one string of name:value tokens, each ending in a space so the tokens
            // stay apart on the command line.
            string parameters = "isDemoVersion:" + false.ToString() + " ";
            parameters += "debugConnection:" + DebugSettings.Default.Connection.ToString() + " ";
            parameters += "debugDBVersion:" + DebugSettings.Default.DatabaseVersion.ToString() + " ";
            parameters += "reqDBVersion:" + AppSettings.Default.reqDBVersion + " ";
            parameters += "currDBVersion:" + AppSettings.Default.currDBVersion + " ";
            // The validation key is only passed when a non-empty one is saved.
            if (CompanySettings.Default.ValidationKey != null & CompanySettings.Default.ValidationKey != "")
                parameters += "ValidationKey:" + CompanySettings.Default.ValidationKey + " ";
            parameters += "RemotePersistenceEnabled:" + PersistenceSettings.Default.RemotePersistenceEnabled.ToString() + " ";
            parameters += "RemoteBaseUrl:" + PersistenceSettings.Default.RemoteBaseUrl + " ";
            proc.StartInfo.Arguments = parameters;
            proc.Start();

            cProgressBox.UpdateProgress(1, totalSteps, "Running Validation");
            try
            {
                StreamReader stream = proc.StandardOutput;
                string line = "";


                // Parsed values are held in locals so that nothing is saved until the terminator
                // shows whether the session stays online.
                long CompanyCode = 0;
                string CurrentStoreNum = "";
                string CacheKey = "";
                long InvGroupId = 0;
                long ReqDBVersion = 0;
                string ValidationKey = "";
                DateTime LastConnectionTime = new DateTime(2009, 1, 1);
                bool useDataSourceExtension = false;
                string datasourceExtension = "";
                bool RemotePersistenceEnabled = false;
                string RemoteBaseUrl = "";

                // Set to false by an *OFFLINE* line. That skips saving the parsed values, but the
                // cache below is still read.
                bool continueOnline = true;
                cProgressBox.UpdateProgress(2, totalSteps, "Running Validation");
                // Read Data from the Validation EXE
                do
                {
                    // Each output line has the form name:value; the value is the line with its
                    // name prefix removed, and lines with unknown names are ignored.
                    line = stream.ReadLine();

                    if (line.StartsWith("CompanyCode:"))
                    {
                        string sVal = line.Replace("CompanyCode:", "");
                        CompanyCode = Helper_Classes.cConvert.ToInt64(sVal);
                    }
                    else if (line.StartsWith("CurrentStoreNum:"))
                    {
                        string sVal = line.Replace("CurrentStoreNum:", "");
                        CurrentStoreNum = sVal;
                    }
                    else if (line.StartsWith("CacheKey:"))
                    {
                        string sVal = line.Replace("CacheKey:", "");
                        CacheKey = sVal;
                    }
                    else if (line.StartsWith("InvGroupId:"))
                    {
                        string sVal = line.Replace("InvGroupId:", "");
                        InvGroupId = Helper_Classes.cConvert.ToInt64(sVal);
                    }
                    else if (line.StartsWith("reqDBVersion:"))
                    {
                        string sVal = line.Replace("reqDBVersion:", "");
                        ReqDBVersion = Helper_Classes.cConvert.ToInt64(sVal);
                    }
                    else if (line.StartsWith("ValidationKey:"))
                    {
                        string sVal = line.Replace("ValidationKey:", "");
                        ValidationKey = sVal;
                    }
                    else if (line.StartsWith("LastConnectionTime:"))
                    {
                        string sVal = line.Replace("LastConnectionTime:", "");
                        LastConnectionTime = Helper_Classes.cConvert.ToDateTime(sVal);
                    }
                    else if (line.StartsWith("useDataSourceExtension:"))
                    {
                        string sVal = line.Replace("useDataSourceExtension:", "");
                        useDataSourceExtension = Helper_Classes.cConvert.ToBool(sVal);
                    }
                    else if (line.StartsWith("datasourceExtension:"))
                    {
                        string sVal = line.Replace("datasourceExtension:", "");
                        datasourceExtension = sVal;

                    }
                    else if (line.StartsWith("isValid:"))
                    {
                        // The last isValid line read decides the method's return value, unless an
                        // *Invalid* line overrides it.
                        string sVal = line.Replace("isValid:", "");
                        isSubValid = Helper_Classes.cConvert.ToBool(sVal);
                    }
                    else if (line.StartsWith("RemotePersistenceEnabled:"))
                    {
                        string sVal = line.Replace("RemotePersistenceEnabled:", "");
                        RemotePersistenceEnabled = Helper_Classes.cConvert.ToBool(sVal);
                    }
                    else if (line.StartsWith("RemoteBaseUrl:"))
                    {
                        string sVal = line.Replace("RemoteBaseUrl:", "");
                        RemoteBaseUrl = sVal;
                    }
                    else if (line.StartsWith("*OFFLINE*"))
                    {
                        // The break leaves the loop at once, so the while condition's own
                        // *OFFLINE* check is never what ends this case.
                        continueOnline = false;
                        break;
                    }

                } while (line != "Cache Follows" && line != "*Invalid*" && line != "*OFFLINE*");


                cProgressBox.UpdateProgress(3, totalSteps, "Running Validation");
                // The loop ends on Cache Follows, *Invalid* or *OFFLINE*; only *Invalid* closes
                // the form and skips reading the cache.
                if (line == "*Invalid*")
                {
                    isSubValid = false;
                    this.Close();
                }
                else
                {
                    // Only change if continue online
                    if (continueOnline)
                    {
                        // Saving here replaces the stored company, store, cache key and group
                        // values with those from the output, including the zero or empty defaults
                        // for any names the process did not print.
                        CompanySettings.Default.CompanyCode = CompanyCode;
                        CompanySettings.Default.CurrentStoreNum = CurrentStoreNum;
                        CompanySettings.Default.CacheKey = CacheKey;
                        CompanySettings.Default.InvGroupId = InvGroupId;
                        AppSettings.Default.reqDBVersion = ReqDBVersion;
                        // An empty validation key in the output keeps the saved key rather than
                        // clearing it.
                        if (ValidationKey != "")
                            CompanySettings.Default.ValidationKey = ValidationKey;
                        AuthSettings.Default.LastConnectionTime = LastConnectionTime;

                        // The data source extension values are kept in form fields rather than in
                        // saved settings.
                        this.useDataSourceExtension = useDataSourceExtension;
                        this.datasourceExtension = datasourceExtension;

                        // Set before ConnectToDataServer, whose ValidateGet helpers read these
                        // same settings.
                        PersistenceSettings.Default.RemotePersistenceEnabled = RemotePersistenceEnabled;
                        PersistenceSettings.Default.RemoteBaseUrl = RemoteBaseUrl;
                        PersistenceSettings.Default.Save();

                        CompanySettings.Default.Save();
                    }

                    // Read Cache
                    string CacheData = stream.ReadToEnd();

                    // Decrypt the cache
                    string d_msg = CryptoFns.SimpleDESDecrypt(CacheData, "");
                    CacheData = d_msg;

                    // The decrypted text is Base64, and its bytes become aMemArray, the cache that
                    // ConnectToDataServer restores.
                    aMemArray = Convert.FromBase64String(CacheData);
                    ConnectToDataServer();
                }
                cProgressBox.UpdateProgress(4, totalSteps, "Running Validation");
            }
            catch (Exception ex)
            {
                // Errors from reading, decoding or connecting all land here, and the exception
                // message is shown to the user as it is.
                cDebug.DefaultExceptionLogging(ex, "Error while connecting to validation", cDebug.LogSeverity.High);
                string m = ex.Message;
                XtraMessageBox.Show(m);
            }

            // Logs the time elapsed since started.
            cDebug.log_General("RunValidationApp", started);
            cProgressBox.Close();

            return isSubValid;
        }
        #endregion

        //Connects to the server and grabs the valid users etc.
        private bool ConnectToDataServer()
        {
            // Returns true only when the lists loaded and the server settings step finished. A
            // list load failure still lets the server settings run, while a
            // PersistenceServerException from them skips to the catch and returns false.
            // Exceptions of other types are not caught in this method.
            bool bResult = false;
            bool restored = true;
            try
            {
                // Both values come from the persistence settings, which RunValidationApp sets from
                // the validation output when the session stays online.
                bool RemotePersistenceEnabled = ValidateGetRemotePersistenceEnabled();
                string RemoteBaseUrl = ValidateGetRemoteBaseUrl();

                try
                {
                    // Copy Cache into persistent Data Provider (Validation EXE)
                    if (IsNetworkAvailable)
                    {
                        // On the online path a new manager gets the cache restored from aMemArray,
                        // and all the lists below are read from that cache alone, with no server
                        // query.
                        aPersMgr = new PersistenceManager(false); //resets vMemCache;
                        MemoryStream stream2 = new MemoryStream(aMemArray);

                        // Restore the memory cache
                        aPersMgr.RestoreEntitySet(stream2, RestoreStrategy.Normal, true);

                        // Each list is created only when null and is then refilled with
                        // ReplaceRange, so the same list objects are kept and anything holding
                        // them sees the new contents.
                        if (vCompanyInfo == null)
                            vCompanyInfo = new EntityList<CompanyInfo>();

                        if (vInvGroup == null)
                            vInvGroup = new EntityList<InvGroup>();

                        if (vWkst == null)
                            vWkst = new EntityList<CompanyLocation>();

                        if (vAddress == null)
                            vAddress = new EntityList<Addresses>();

                        if (vDBUpgrade == null)
                            vDBUpgrade = new EntityList<DB_Upgrade>();

                        if (vEmployee == null)
                            vEmployee = new EntityList<Employee>();

                        if (vSecRights == null)
                            vSecRights = new EntityList<SecurityRights>();

                        if (vTenders == null)
                            vTenders = new EntityList<Tenders>();

                        if (vTenderType == null)
                            vTenderType = new EntityList<TenderType>();

                        vCompanyInfo.ReplaceRange(aPersMgr.GetEntities<CompanyInfo>(QueryStrategy.CacheOnly));
                        vInvGroup.ReplaceRange(aPersMgr.GetEntities<InvGroup>(QueryStrategy.CacheOnly));
                        vWkst.ReplaceRange(aPersMgr.GetEntities<CompanyLocation>(QueryStrategy.CacheOnly));
                        vAddress.ReplaceRange(aPersMgr.GetEntities<Addresses>(QueryStrategy.CacheOnly));
                        vDBUpgrade.ReplaceRange(aPersMgr.GetEntities<DB_Upgrade>(QueryStrategy.CacheOnly));
                        vEmployee.ReplaceRange(aPersMgr.GetEntities<Employee>(QueryStrategy.CacheOnly));
                        vSecRights.ReplaceRange(aPersMgr.GetEntities<SecurityRights>(QueryStrategy.CacheOnly));
                        vTenders.ReplaceRange(aPersMgr.GetEntities<Tenders>(QueryStrategy.CacheOnly));
                        // Tender types are loaded through cTenderType.getDefault instead of a
                        // plain entity query.
                        vTenderType.ReplaceRange(cTenderType.getDefault(aPersMgr, QueryStrategy.CacheOnly));

                    }
                    else
                    {
                        // Offline so we cant connect - Log us in with the local DB
                        localPersMgr = new PersistenceManager(false, "Local", IdeaBlade.Persistence.PersistenceServiceOption.UseLocalService);
                        // On the offline path a new local-service manager replaces any earlier
                        // localPersMgr, and the same lists are filled from the local database with
                        // normal queries.
                        localPersMgr.Connect();

                        if (vCompanyInfo == null)
                            vCompanyInfo = new EntityList<CompanyInfo>();

                        if (vInvGroup == null)
                            vInvGroup = new EntityList<InvGroup>();

                        if (vWkst == null)
                            vWkst = new EntityList<CompanyLocation>();

                        if (vAddress == null)
                            vAddress = new EntityList<Addresses>();

                        if (vDBUpgrade == null)
                            vDBUpgrade = new EntityList<DB_Upgrade>();

                        if (vEmployee == null)
                            vEmployee = new EntityList<Employee>();

                        if (vSecRights == null)
                            vSecRights = new EntityList<SecurityRights>();

                        if (vTenders == null)
                            vTenders = new EntityList<Tenders>();

                        if (vTenderType == null)
                            vTenderType = new EntityList<TenderType>();

                        vCompanyInfo.ReplaceRange(localPersMgr.GetEntities<CompanyInfo>(QueryStrategy.Normal));
                        vInvGroup.ReplaceRange(localPersMgr.GetEntities<InvGroup>(QueryStrategy.Normal));
                        vWkst.ReplaceRange(localPersMgr.GetEntities<CompanyLocation>(QueryStrategy.Normal));
                        vAddress.ReplaceRange(localPersMgr.GetEntities<Addresses>(QueryStrategy.Normal));
                        vDBUpgrade.ReplaceRange(localPersMgr.GetEntities<DB_Upgrade>(QueryStrategy.Normal));
                        vEmployee.ReplaceRange(localPersMgr.GetEntities<Employee>(QueryStrategy.Normal));
                        vSecRights.ReplaceRange(localPersMgr.GetEntities<SecurityRights>(QueryStrategy.Normal));
                        vTenders.ReplaceRange(localPersMgr.GetEntities<Tenders>(QueryStrategy.Normal));
                        vTenderType.ReplaceRange(cTenderType.getDefault(localPersMgr, QueryStrategy.Normal));
                    }
                }
                catch (Exception ex)
                {
                    // The start goes on with the lists as they are, but the failure is logged,
                    // shown, and returned instead of success.
                    cDebug.DefaultExceptionLogging(ex, "Error while loading the company data", cDebug.LogSeverity.High);
                    XtraMessageBox.Show("The company data could not be loaded. Please contact either a sysadmin or support");
                    restored = false;
                }

                // Log
                cDebug.log_Connection("Checking Data Server Settings set in IdeaBladeConfig Instance.");

                // Inform IdeaBlade of where our data is
                config = IdeaBladeConfig.Instance;
                // Applies the saved remote settings to the IdeaBlade config. StartValidation
                // forced remote persistence on; this sets it back to the saved value.
                config.Remoting.RemotePersistenceEnabled = RemotePersistenceEnabled;
                config.Remoting.RemoteBaseUrl = RemoteBaseUrl;


                // Log
                cDebug.log_Connection("Data Server Settings set in IdeaBladeConfig Instance.");
                cDebug.log_Connection("Data Server Url: " + PersistenceService.RemoteBaseURL);

                // Check if we are WAN
                if (!config.Remoting.RemotePersistenceEnabled)
                {
                    // If remote persistence is disabled the data center is the LAN mode server
                    cDebug.log_Connection("Data Server is LAN. Validating Connection String.");
                    // Remote persistence off means LAN mode, in which the program name and form
                    // title are set and the direct database connection is checked.
                    Settings.CompanySettings.Default.isLAN = true;
                    Settings.CompanySettings.Default.ProgramName = "StoreMasterPOS HeadOffice";
                    this.Text = Settings.CompanySettings.Default.ProgramName;
                    // An empty key from ViewKey sends the user straight to the connection prompt.
                    // Otherwise the stored connection is tested first, and the prompt appears only
                    // if the test fails. Declining the prompt in either case closes the form and
                    // returns false.
                    string cKey = AppHelper.ChangeSettings.ViewKey();
                    // Update the Connection String (Test Old, New, Old - Whichever one works)
                    if (cKey == "")
                    {
                        // The prompt receives the entity lists just loaded together with aPersMgr,
                        // which is only assigned on the online path.
                        if (xSqlConnectPrompt.ShowForm(vSecRights, vCompanyInfo, vWkst, vInvGroup, vEmployee, vAddress, vTenders, vTenderType, aPersMgr) == false)
                        {
                            String m = "Invalid Database Connection" + Environment.NewLine;
                            m = m + "Exiting Program";
                            XtraMessageBox.Show(m);
                            this.Close();
                            return false;
                        }
                    }
                    else
                    {
                        if (AppHelper.ChangeSettings.TestConnection() == false)
                        {

                            String m = "Invalid Database Connection";
                            XtraMessageBox.Show(m);
                            if (xSqlConnectPrompt.ShowForm(vSecRights, vCompanyInfo, vWkst, vInvGroup, vEmployee, vAddress, vTenders, vTenderType, aPersMgr) == false)
                            {
                                m = m + Environment.NewLine + "Exiting Program";
                                XtraMessageBox.Show(m);
                                this.Close();
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    // Remote persistence on means WAN mode, where no direct connection check is
                    // made.
                    CompanySettings.Default.isLAN = false;
                    CompanySettings.Default.ProgramName = "DaldaRix HeadOffice";
                    this.Text = CompanySettings.Default.ProgramName;
                }

                // Even when the server settings work, a failed list load makes the method return
                // false.
                bResult = restored;
            }
            catch (PersistenceServerException ex)
            {
                // Only this exception type is caught here, and the message is shown before the
                // error is logged.
                XtraMessageBox.Show("Connection to the server failed. Please contact either a sysadmin or support");
                cDebug.DefaultExceptionLogging(ex, "Error while connecting to server", cDebug.LogSeverity.High);
            }

            return bResult;
        }

        /// <summary>
        /// Returns the remote persistence flag as it is currently held in PersistenceSettings.
        /// </summary>
        private bool ValidateGetRemotePersistenceEnabled()
        {
            return PersistenceSettings.Default.RemotePersistenceEnabled;
        }

        /// <summary>
        /// Returns the remote base URL as it is currently held in PersistenceSettings.
        /// </summary>
        private string ValidateGetRemoteBaseUrl()
        {
            return PersistenceSettings.Default.RemoteBaseUrl;
        }



    }
}
