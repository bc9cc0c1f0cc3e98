/*
 * Backs the main window: it enables or disables the bar buttons from login state and security
 * rights, checks for and applies a ClickOnce update, connects to the data server, and makes sure
 * the company and employee rows exist in the database. The update path is split across threads.
 * The static deployment handlers only write progress text, percentage and flags into
 * StartupSettings. updateTimer_Tick then copies those values onto the form and restarts the
 * program once the completed flag is set. ConnectToDataServer fills the entity lists from a
 * restored cache when remote persistence is off. ValidateDataCompanyEmployee later reads
 * vCompanyInfo and vEmployee from those lists.
 */
using System;
using System.ComponentModel;
using System.Linq; 
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using System.Net.Mail;
using System.Dynamic;
using System.IO;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid;
using AppHelper;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Model;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPivotGrid.Localization;
using System.ComponentModel.Design.Serialization;
using System.Data.SqlClient;
using DevExpress.UserSkins;
using System.ServiceModel;
using System.IO.Compression;
using System.Net.NetworkInformation;
using CsvHelper;
using System.Transactions;
using System.Deployment.Application;
using WindowsApplication2.Settings;


namespace WindowsApplication2

{
    public partial class xMainForm : XtraForm
    {
        /// <summary>
        /// Replaced with a new PersistenceManager(false) in ConnectToDataServer when remote
        /// persistence is disabled, and handed to xSqlConnectPrompt.ShowForm together with the
        /// lists below.
        /// </summary>
        private PersistenceManager aPersMgr = new PersistenceManager();
        /// <summary>
        /// The lists are refilled in place from the restored cache and passed by reference to the
        /// connection prompt; ValidateDataCompanyEmployee reads vCompanyInfo and vEmployee.
        /// </summary>
        private EntityList<CompanyInfo> vCompanyInfo = new EntityList<CompanyInfo>();
        private EntityList<InvGroup> vInvGroup = new EntityList<InvGroup>();
        private EntityList<CompanyLocation> vWkst = new EntityList<CompanyLocation>();
        private EntityList<Addresses> vAddress = new EntityList<Addresses>();
        private EntityList<SecurityRights> vSecRights = new EntityList<SecurityRights>();
        private EntityList<Tenders> vTenders = new EntityList<Tenders>();
        private EntityList<TenderType> vTenderType = new EntityList<TenderType>();
        private EntityList<Employee> vEmployee = new EntityList<Employee>();
        private EntityList<DB_Upgrade> vDBUpgrade = new EntityList<DB_Upgrade>();
        private EntityList<ChartOfAccounts> vChartOfAccounts = new EntityList<ChartOfAccounts>();
        /// <summary>
        /// Serialized entity set that ConnectToDataServer wraps in a MemoryStream; if it is null
        /// the MemoryStream constructor throws, which ends the restore step and leaves the lists as
        /// they were.
        /// </summary>
        byte[] aMemArray;

        /// <summary>
        /// Read only by ChangeButtonStatus; true enables the four menu buttons, false disables
        /// them.
        /// </summary>
        private bool mLoginStatus = false;

        /// <summary>
        /// Loads the current user's company export sets with their related logs, history, stores,
        /// field order and COA import/export rows; the elapsed time is traced when the InitialLoad
        /// debug flag is on.
        /// </summary>
        private void LoadExportSet() {
            DateTime paramStart = DateTime.Now;
            EntityList< ExportSet> vList = new EntityList<ExportSet>();
            RdbQuery _query = new RdbQuery(typeof(ExportSet));
            _query.AddClause("CompanyCode", EntityQueryOp.EQ, (CommonUser.CurrentUser).CompanyCode);
            // Each span pulls the related child rows in the same fetch, so they are in the cache
            // without separate queries.
            _query.AddSpan(EntityRelations.ExportSet_ExportLog);
            _query.AddSpan(EntityRelations.ExportSet_ExportHistory);
            _query.AddSpan(EntityRelations.ExportSet_ExportStores);
            _query.AddSpan(EntityRelations.ExportSet_ExportFieldOrder);
            _query.AddSpan(EntityRelations.ExportSet_COAImport);
            _query.AddSpan(EntityRelations.ExportSet_COAExport);

            // Uses the Normal strategy on mPersMgr, unlike the CacheOnly reads in
            // ConnectToDataServer that only look at the restored cache.
            vList.ReplaceRange(mPersMgr.GetEntities<ExportSet>(_query, QueryStrategy.Normal));

            // The chart of accounts is fetched only when the company has at least one export set;
            // the result stays in the local list and the manager's cache.
            if (vList.Count > 0) {
                EntityList<ChartOfAccounts> vCOAList = new EntityList<ChartOfAccounts>();
                vCOAList.ReplaceRange(mPersMgr.GetEntities<ChartOfAccounts>(IdeaBlade.Persistence.QueryStrategy.Normal));
            }
            // Elapsed wall time, e.g. 250 ms between start and here gives "LoadExportSet Time: 250
            // milliseconds".
            TraceFns.WriteLineIf(Settings.DebugSettings.Default.InitialLoad, "LoadExportSet Time: " + DateTime.Now.Subtract(paramStart).TotalMilliseconds.ToString() + " milliseconds");
        }
        private void ChangeButtonStatus() {
            if (mLoginStatus == true) {
                StaringSetupofBarMenu(true);
            } else {
                StaringSetupofBarMenu(false);
            }
        }
        /// <summary>
        /// Touches only the employee, inventory, purchasing and setup buttons; every other bar
        /// button keeps its current state.
        /// </summary>
        private void StaringSetupofBarMenu(bool loggedin) {
            mainEmployeeButton.Enabled = loggedin;
            mainInventoryButton.Enabled = loggedin;
            mainPurchasingButton.Enabled = loggedin;
            mainSetupButton.Enabled = loggedin;
        }

        /// <summary>
        /// A boolean payload sets the status; any other payload leaves the default true. For
        /// example, a false payload disables every button including logout, and a string payload
        /// enables them.
        /// </summary>
        private void SetBarButtonsEnabled(evMainForm e) {
            bool _status = true;
            if (e.Payload is bool) {
                if (e.Payload != null) {
                    _status = (bool)(object)(e.Payload);
                }
            }
            SetBarButtonsEnabled(_status);
            // The logout button is set only in this overload, so calling the bool overload
            // directly leaves it unchanged.
            mainLogoutButton.Enabled = _status;
        }
        /// <summary>
        /// Applies one status to the menu buttons; dashboard, reports and BI are further limited by
        /// the user's security rights.
        /// </summary>
        private void SetBarButtonsEnabled(bool status) {
            mainInventoryButton.Enabled = status;
            mainPurchasingButton.Enabled = status;
            mainEmployeeButton.Enabled = status;
            mainCustomerButton.Enabled = status;
            try {
                // The non-short-circuit & calls UserHasSecurityRight even when status is false;
                // status true with the right missing gives false, and a throwing lookup disables
                // the button.
                mainDashboardButton.Enabled = status & Helper_Classes.cEmployee.UserHasSecurityRight("BackOffice - General - View Dashboard");
            } catch {
                mainDashboardButton.Enabled = false;
            }            
            try
            {
                mainReportsButton.Enabled = status & Helper_Classes.cEmployee.UserHasSecurityRight("BackOffice - Reports - Run Reports");
            }
            catch
            {
                mainReportsButton.Enabled = false;
            }            
            mainSetupButton.Enabled = status;
            mainHelpButton.Enabled = status;
            // Unlike dashboard and reports, Sec_BiView is read only while enabling, so a false
            // status never touches it.
            if (status == true) {
                mainBIButton.Enabled = Helper_Classes.cEmployee.Sec_BiView;
            } else {
                mainBIButton.Enabled = false;
            }
            mainExitButton.Enabled = status;
        }

        #region Program Updates
        /// <summary>
        /// Returns true only after an update was found and UpdateAsync started; it returns false
        /// when the app is not network deployed, no update is available, or any step throws.
        /// </summary>
        private bool CheckForUpdate() {
            TraceFns.WriteLineIf(Settings.DebugSettings.Default.ProgramUpdate, "Starting Check For Updates");
            UpdateCheckInfo info = null;
            // Outside a ClickOnce network deployment the whole check is skipped and "No Update
            // Found" is logged.
            if (ApplicationDeployment.IsNetworkDeployed) {
                ApplicationDeployment vDeploy = ApplicationDeployment.CurrentDeployment;

                try {

                    ApplicationDeployment ad = ApplicationDeployment.CurrentDeployment;
                    // The trust is built for UpdatedApplicationFullName and granted an
                    // unrestricted permission set; Persist true keeps it in the per-user
                    // application trust store beyond this process.
                    ApplicationIdentity appIdentity = new ApplicationIdentity(ad.UpdatedApplicationFullName);

                    System.Security.PermissionSet fullTrust = new System.Security.PermissionSet(System.Security.Permissions.PermissionState.Unrestricted);
                    System.Security.Policy.ApplicationTrust trust = new System.Security.Policy.ApplicationTrust(appIdentity);
                    // this is the important step
                    trust.DefaultGrantSet = new System.Security.Policy.PolicyStatement(fullTrust);
                    trust.IsApplicationTrustedToRun = true;
                    trust.Persist = true;
                    System.Security.Policy.ApplicationSecurityManager.UserApplicationTrusts.Add(trust);

                    // Synchronous check against the deployment server; info.AvailableVersion feeds
                    // the mandatory-update message.
                    info = vDeploy.CheckForDetailedUpdate();
                    if (info.UpdateAvailable == true) {
                        Helper_Classes.cDebug.log_ProgramUpdate("Update Found");
                        string vMessage = "This application has detected a mandatory update from your current " + Environment.NewLine;
                        vMessage = vMessage + "version to version " + info.AvailableVersion.ToString() + "." + Environment.NewLine;
                        vMessage += "The application will now install the update and restart.";
                        // The modal message only informs; the update begins as soon as it is
                        // dismissed, with no way to decline.
                        DevExpress.XtraEditors.XtraMessageBox.Show(vMessage, "Update Required", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        try {
                            Helper_Classes.cDebug.log_ProgramUpdate("Beginning Update");
                            SplashScreen.xSplashScreen2.CloseForm();
                            // Both handlers are attached before UpdateAsync so no progress or
                            // completion event can fire unobserved.
                            vDeploy.UpdateProgressChanged += new DeploymentProgressChangedEventHandler(ad_UpdateProgressChanged);
                            vDeploy.UpdateCompleted += new System.ComponentModel.AsyncCompletedEventHandler(ad_UpdateCompleted);
                            // UpdateAsync returns at once; the download runs in the background and
                            // ad_UpdateCompleted performs the restart.
                            vDeploy.UpdateAsync();
                            return true; //The program will exit here if an update was found.
                        } catch (DeploymentDownloadException dde) {
                            vDeploy.UpdateAsyncCancel();
                            string vErrMsg = "Cannot install the latest version of the application. \n\nPlease check your network connection, or try again later. Error: " + dde.Message;
                            Helper_Classes.cDebug.log("ProgramUpdate - " + vErrMsg, true);
                            System.Windows.Forms.MessageBox.Show(vErrMsg);
                            return false;
                        } catch (TrustNotGrantedException tnge) {
                            vDeploy.UpdateAsyncCancel();
                            string vErrMsg = "User does not have permission to install this update. Error: " + tnge.Message;
                            Helper_Classes.cDebug.log("ProgramUpdate - " + vErrMsg, true);
                            System.Windows.Forms.MessageBox.Show(vErrMsg);
                            return false;
                        }
                    }
                } catch (DeploymentDownloadException dde) {
                    //Verify the AutoUpdate process can not download
                    string vErrMsg = "The new version of the application cannot be downloaded at this time. \n\nPlease check your network connection, or try again later. Error: " + dde.Message;
                    Helper_Classes.cDebug.log("ProgramUpdate - " + vErrMsg, true);
                    return false;
                } catch (InvalidDeploymentException ide) {
                    //Verify the Application manifest
                    string vErrMsg = "Cannot check for a new version of the application. The ClickOnce deployment is corrupt. Please redeploy the application and try again. Error: " + ide.Message;
                    Helper_Classes.cDebug.log("ProgramUpdate - " + vErrMsg, true);
                    return false;
                } catch (InvalidOperationException ioe) {
                    //Verify you are running the update as ClickOnce, not from startup
                    string vErrMsg = "This application cannot be updated. It is likely not a ClickOnce application. Error: " + ioe.Message;
                    Helper_Classes.cDebug.log("ProgramUpdate - " + vErrMsg, true);
                    return false;
                } catch (TrustNotGrantedException tnge) {
                    // vDeploy is assigned before the try, so it is still reachable here to cancel
                    // any pending update.
                    vDeploy.UpdateAsyncCancel();
                    string vErrMsg = "User does not have permission to download this update. Error: " + tnge.Message;
                    Helper_Classes.cDebug.log("ProgramUpdate - " + vErrMsg, true);
                    System.Windows.Forms.MessageBox.Show(vErrMsg);
                    return false;
                } catch (Exception exc) {
                    //Verify anything we may have missed in the process
                    string vErrMsg = "This application cannot be updated. Unexpected error found. Error Type: " + exc.GetType() + ". Error Message: " + exc.Message;
                    Helper_Classes.cDebug.log("ProgramUpdate - " + vErrMsg, true);
                    return false;
                }
            }
            // Also reached when a network-deployed app finds no update available.
            Helper_Classes.cDebug.log_ProgramUpdate("No Update Found");
            return false; //this just means theres no update to preform.  Let the program continue.            
        }

        /// <summary>
        /// Static completion handler. A cancelled or failed update stores "Update Failed" for
        /// updateTimer_Tick to display; success saves the restart flag and restarts the program.
        /// </summary>
        private static void ad_UpdateCompleted(object sender, AsyncCompletedEventArgs e) {
            if (e.Cancelled || e.Error != null) {
                StartupSettings.Default.UpdateBytesProgress = "Update Failed";
                // The log shows the error message when one exists, otherwise the word "Cancelled".
                Helper_Classes.cDebug.log("ProgramUpdate - Update did not complete. " + (e.Error != null ? e.Error.Message : "Cancelled"), true);
                return;
            }
            StartupSettings.Default.UpdateBytesProgress = "Update Complete";
            // UpdateRestart is saved before Application.Restart so the new process can read it
            // from settings.
            StartupSettings.Default.UpdateRestart = true;
            StartupSettings.Default.Save();
            Application.Restart();
            Application.Exit();
            StartupSettings.Default.UpdateCompleted = true;
        }
        /// <summary>
        /// Writes only to settings, so no form control is touched from this handler. For example,
        /// 512000 of 1024000 bytes at 50 percent gives the text "512000 bytes of 1024000 total
        /// bytes" and progress 50.
        /// </summary>
        private static void ad_UpdateProgressChanged(object sender, DeploymentProgressChangedEventArgs e) {
            string vDownloadProgress = e.BytesCompleted.ToString() + " bytes of " + e.BytesTotal.ToString() + " total bytes";
            StartupSettings.Default.UpdateProgress = e.ProgressPercentage;
            StartupSettings.Default.UpdateBytesProgress = vDownloadProgress;
        }
        /// <summary>
        /// Polls the values written by the deployment handlers and shows them on the form; a true
        /// UpdateCompleted saves the restart flag and restarts the program.
        /// </summary>
        private void updateTimer_Tick(object sender, EventArgs e) {
            updateProgress.Text = StartupSettings.Default.UpdateBytesProgress;
            // ProgressPercentage arrives as 0 to 100 and goes straight into the bar position.
            updateProgressBar.Position = StartupSettings.Default.UpdateProgress;
            if (StartupSettings.Default.UpdateCompleted == true) {
                StartupSettings.Default.UpdateRestart = true;
                StartupSettings.Default.Save();
                System.Windows.Forms.Application.Restart();
                System.Windows.Forms.Application.Exit();
                this.Close();
            }
        }
        #endregion Program Updates


        /// <summary>
        /// Returns false only when the database connection cannot be established through the
        /// prompt, after the form is closed; every other path returns true.
        /// </summary>
        private bool ConnectToDataServer() {
            // vIsLan holds the RemotePersistenceEnabled setting, so the block below runs when
            // remote persistence is disabled.
            bool vIsLan = ValidateGetRemotePersistenceEnabled();
            string vURL = ValidateGetRemoteBaseUrl();
            
            if (vIsLan == false) {
                
                try
                {
                    // The new manager is filled from the serialized snapshot in aMemArray instead
                    // of a query.
                    aPersMgr = new PersistenceManager(false);

                    MemoryStream ms = new MemoryStream(aMemArray);
                    aPersMgr.RestoreEntitySet(ms, RestoreStrategy.Normal, true);

                    // Null lists are recreated so the ReplaceRange calls below never hit a null
                    // reference.
                    if (vCompanyInfo == null) vCompanyInfo = new EntityList<CompanyInfo>();
                    if (vInvGroup == null) vInvGroup = new EntityList<InvGroup>();
                    if (vWkst == null) vWkst = new EntityList<CompanyLocation>();
                    if (vAddress == null) vAddress = new EntityList<Addresses>();
                    if (vDBUpgrade == null) vDBUpgrade = new EntityList<DB_Upgrade>();
                    if (vEmployee == null) vEmployee = new EntityList<Employee>();
                    if (vSecRights == null) vSecRights = new EntityList<SecurityRights>();
                    if (vTenders == null) vTenders = new EntityList<Tenders>();
                    if (vTenderType == null) vTenderType = new EntityList<TenderType>();
                    if (vChartOfAccounts == null) vChartOfAccounts = new EntityList<ChartOfAccounts>();

                    // CacheOnly reads come only from the restored snapshot, not from a data
                    // source.
                    vCompanyInfo.ReplaceRange(aPersMgr.GetEntities<CompanyInfo>(IdeaBlade.Persistence.QueryStrategy.CacheOnly));
                    vInvGroup.ReplaceRange(aPersMgr.GetEntities<InvGroup>(IdeaBlade.Persistence.QueryStrategy.CacheOnly));
                    vWkst.ReplaceRange(aPersMgr.GetEntities<CompanyLocation>(IdeaBlade.Persistence.QueryStrategy.CacheOnly));
                    vAddress.ReplaceRange(aPersMgr.GetEntities<Addresses>(IdeaBlade.Persistence.QueryStrategy.CacheOnly));
                    vDBUpgrade.ReplaceRange(aPersMgr.GetEntities<DB_Upgrade>(IdeaBlade.Persistence.QueryStrategy.CacheOnly));
                    vEmployee.ReplaceRange(aPersMgr.GetEntities<Employee>(IdeaBlade.Persistence.QueryStrategy.CacheOnly));
                    vSecRights.ReplaceRange(aPersMgr.GetEntities<SecurityRights>(IdeaBlade.Persistence.QueryStrategy.CacheOnly));
                    vTenders.ReplaceRange(aPersMgr.GetEntities<Tenders>(IdeaBlade.Persistence.QueryStrategy.CacheOnly));
                    // Tender types come through the helper with the same manager and strategy, not
                    // a plain GetEntities.
                    vTenderType.ReplaceRange(WindowsApplication2.Helper_Classes.cPersistenceHelper.GetTenderType_Default(aPersMgr, IdeaBlade.Persistence.QueryStrategy.CacheOnly));
                    vChartOfAccounts.ReplaceRange(aPersMgr.GetEntities<ChartOfAccounts>(IdeaBlade.Persistence.QueryStrategy.CacheOnly));


                }catch (Exception ex) 
                {
                    string strC = ex.Message; 
                }

            } 
            TraceFns.WriteLineIf(Settings.DebugSettings.Default.Connection, "Checking Data Server Settings set in IdeaBladeConfig Instance.");
            // Writes the mode and URL into the shared IdeaBladeConfig instance; the trace after it
            // reads the URL back through PersistenceService.RemoteBaseURL.
            IdeaBlade.Util.IdeaBladeConfig newConfig = IdeaBlade.Util.IdeaBladeConfig.Instance;
            newConfig.Remoting.RemotePersistenceEnabled = vIsLan;
            newConfig.Remoting.RemoteBaseUrl = vURL;
            TraceFns.WriteLineIf(Settings.DebugSettings.Default.Connection, "Data Server Settings set in IdeaBladeConfig Instance.");
            TraceFns.WriteLineIf(Settings.DebugSettings.Default.Connection, "Data Server Url: " + PersistenceService.RemoteBaseURL);
            // With remote persistence disabled the program runs in LAN mode: it sets the flag,
            // title and logo, then validates the database connection.
            if (newConfig.Remoting.RemotePersistenceEnabled == false) {
                TraceFns.WriteLineIf(Settings.DebugSettings.Default.Connection, "Data Server is LAN. Validating Connection String.");
                CompanySettings.Default.isLAN = true;
                CompanySettings.Default.ProgramName = "MeltaVia HeadOffice";
                this.Text = CompanySettings.Default.ProgramName;
                CheckMainLogo();
                // When ViewKey returns an empty string the connection prompt opens directly;
                // otherwise the stored connection is tested first and the prompt is the fallback.
                string vTempLocation = AppHelper.ChangeSettings.ViewKey();
                if (vTempLocation == "") {
                    // The prompt receives the lists and aPersMgr loaded above; a false result
                    // shows the exit message, closes the form and returns false.
                    if (!xSqlConnectPrompt.ShowForm(vSecRights, vCompanyInfo, vWkst, vInvGroup, vEmployee, vAddress, vTenders, vTenderType, aPersMgr)) {  
                    
                    
                        string vMessage = "Invalid Database Connection" + Environment.NewLine;
                        vMessage += "Exiting Program";
                        DevExpress.XtraEditors.XtraMessageBox.Show(vMessage);
                        this.Close();
                        return false;
                    }
                } else {
                    if (!AppHelper.ChangeSettings.TestConnection()) {
                        string vMessage = "Invalid Database Connection";
                        DevExpress.XtraEditors.XtraMessageBox.Show(vMessage);
                        if (!xSqlConnectPrompt.ShowForm(vSecRights, vCompanyInfo, vWkst, vInvGroup, vEmployee, vAddress, vTenders, vTenderType, aPersMgr)) {
                            // The second message appends the exit line, e.g. "Invalid Database
                            // Connection", a newline, then "Exiting Program".
                            vMessage += Environment.NewLine + "Exiting Program";
                            DevExpress.XtraEditors.XtraMessageBox.Show(vMessage);
                            this.Close();
                            return false;
                        }
                    }
                }

            } else {
                // The remote path sets mode, title and logo only; no connection test or prompt
                // runs.
                CompanySettings.Default.isLAN = false;
                CompanySettings.Default.ProgramName = "DaldaRix HeadOffice";
                this.Text = CompanySettings.Default.ProgramName;
                CheckMainLogo();
            }                  
            return true;
        }

        /// <summary>
        /// Reads the RemotePersistenceEnabled and RemoteBaseUrl settings unchanged;
        /// ConnectToDataServer uses both.
        /// </summary>
        private bool ValidateGetRemotePersistenceEnabled() {
            return WindowsApplication2.Settings.PersistenceSettings.Default.RemotePersistenceEnabled;
        }
        private string ValidateGetRemoteBaseUrl() {
            return WindowsApplication2.Settings.PersistenceSettings.Default.RemoteBaseUrl;
        }

        /// <summary>
        /// Checks whether the first company row, and then the first matching employee, exist
        /// through mPersMgr. A missing row is imported from the cached lists, marked as added and
        /// saved. The duration is traced under the General debug flag.
        /// </summary>
        private void ValidateDataCompanyEmployee() {
            long? testCompanyCode = null;

            DateTime vTimeStart = DateTime.Now;
            testCompanyCode = null;
            // With an empty vCompanyInfo, testCompanyCode stays null and the employee filter below
            // compares every CompanyCode against null.
            if (vCompanyInfo.Count > 0) {
                testCompanyCode = vCompanyInfo[0].CompanyCode;
                EntityList<CompanyInfo> vCompanyValidation = new EntityList<CompanyInfo>();
                RdbQuery _query = new RdbQuery(typeof(CompanyInfo));
                _query.AddClause("CompanyCode", EntityQueryOp.EQ, ((CompanyInfoDataRow)vCompanyInfo[0]).CompanyCode);
                vCompanyValidation.ReplaceRange(mPersMgr.GetEntities<CompanyInfo>(_query, QueryStrategy.Normal));
                if (vCompanyValidation.Count > 0) { 
                    
                }
                else {
                    // OverwriteChanges imports the cached rows into mPersMgr. The CacheOnly
                    // re-query returns the imported copies, and SetAdded marks them new so the
                    // save treats them as inserts.
                    mPersMgr.ImportEntities(vCompanyInfo, MergeStrategy.OverwriteChanges);
                    try {
                        vCompanyValidation.ReplaceRange(mPersMgr.GetEntities<CompanyInfo>(_query, QueryStrategy.CacheOnly));
                        foreach (CompanyInfo item in vCompanyValidation) {
                            item.SetAdded();
                        }
                        Helper_Classes.cPersistenceHelper.SaveChanges_Basic(mPersMgr, vCompanyValidation, true);
                    } catch (Exception ex) {
                        string vExceptionMessage = ex.Message;
                    }
                }
            }


            if (vEmployee.Count > 0) {
                // Keeps only employees of the company checked above; for example, with company
                // code 5, employees of code 7 are dropped from vEmployee itself.
                vEmployee.ReplaceRange(vEmployee.FindAll(pEmployee => pEmployee.CompanyCode == testCompanyCode));
            }

            if (vEmployee.Count > 0) {
                EntityList<Employee> vEmployeeValidation = new EntityList<Employee>();
                RdbQuery _query = new RdbQuery(typeof(Employee));
                // Only the first employee's key is checked. If it is absent, all filtered
                // employees are imported, but the CacheOnly query matches only that one employee,
                // so only it is saved.
                _query.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)vEmployee[0]).CompanyCode);
                _query.AddClause("EmployeeId", EntityQueryOp.EQ, ((EmployeeDataRow)vEmployee[0]).EmployeeId);
                vEmployeeValidation.ReplaceRange(mPersMgr.GetEntities<Employee>(_query, QueryStrategy.Normal));
                if (vEmployeeValidation.Count > 0) {                    
                }
                else {
                    mPersMgr.ImportEntities(vEmployee, MergeStrategy.OverwriteChanges);
                    try {
                        vEmployeeValidation.ReplaceRange(mPersMgr.GetEntities<Employee>(_query, QueryStrategy.CacheOnly));
                        foreach (Employee item in vEmployeeValidation) {
                            item.SetAdded();
                        }
                        Helper_Classes.cPersistenceHelper.SaveChanges_Basic(mPersMgr, vEmployeeValidation, true);
                    } catch (Exception ex) {
                        string vExceptionMessage = ex.Message;
                    }
                }
            }
            // cConvert.ToTimeDuration formats the time elapsed since vTimeStart for the General
            // trace.
            TraceFns.WriteLineIf(Settings.DebugSettings.Default.General, "ValidateDataCompanyEmployee Time: " + Helper_Classes.cConvert.ToTimeDuration(vTimeStart));            
        }

       
    }    
}
