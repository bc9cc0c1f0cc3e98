using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using BackOfficeV1_4.CustForms;
using BackOfficeV1_4.Dashboard;
using BackOfficeV1_4.EmpForms;
using BackOfficeV1_4.Help;
using BackOfficeV1_4.InvForms;
using BackOfficeV1_4.InvForms.PI_Import;
using BackOfficeV1_4.InvForms.Transfers;
using BackOfficeV1_4.PurchaseForms;
using BackOfficeV1_4.PurchaseForms.Vendor_Forms;
using BackOfficeV1_4.Reports;
using BackOfficeV1_4.Settings;
using BackOfficeV1_4.Setup;
using BackOfficeV1_4.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4
{
    /// <summary>
    /// The main form's start, login, main bar and timers. Other screens ask for a page by setting
    /// one of the show... flags and changeTabPage; the main timer then opens that page, so the
    /// switch always happens on the UI thread.
    /// </summary>
    public partial class Form1
    {
        #region Flags other screens set
        public static bool changeTabPage = false;
        public static bool showInvOptions = false;
        public static bool showInvList = false;
        public static bool showDeptList = false;
        public static bool showCatgList = false;
        public static bool showSubCatgList = false;
        public static bool showInvQtys = false;
        public static bool showImportPI = false;
        public static bool isFormShowingImportPI = false;
        public static bool showTransferList = false;
        public static bool showPurchaseOptions = false;
        public static bool showPurchaseListTab = false;
        public static bool showPurchaseByStore = false;
        public static bool showReceiveList = false;
        public static bool showReviewRequestStock = false;
        public static bool showVendList = false;
        public static bool showEmpList = false;
        public static bool showEPSHistory = false;
        public static bool showCustList = false;
        public static bool showLoyaltyList = false;

        /// <summary>The store quantities the inventory options screen loaded, for the quantities page.</summary>
        public static List<cStoreQty> invQtysList;

        /// <summary>Ids already counted by the markdown/sell-through report while it runs.</summary>
        public static List<string> tempList = new List<string>();

        /// <summary>
        /// Audit lines that auto actions write from background work; the auto-action timer saves
        /// them as AutoActionAudit rows on the UI thread.
        /// </summary>
        public static List<cAutoActionAudit_t> autoActionAuditList = new List<cAutoActionAudit_t>();

        private static string userNotifyText = "";
        private static bool setUserNotifyLabel = false;
        #endregion

        #region Auto logoff
        /// <summary>Minutes without activity after which the user is logged out.</summary>
        private const int AutoLogoffMinutes = 30;
        private static DateTime lastActivity = DateTime.Now;

        /// <summary>Screens call this on user activity, which restarts the logoff countdown.</summary>
        public static void AutoLogoff_Reset()
        {
            lastActivity = DateTime.Now;
        }
        #endregion

        /// <summary>Opens the in-transit transfer quantities window.</summary>
        public static void ShowInTransitQtys()
        {
            AutoLogoff_Reset();
            xTransferInTransitQtys.ShowForm(cPersMgr.mPersMgr);
        }

        #region Start
        /// <summary>
        /// Runs the licence validation (Validation.exe) first. Only when it reports the company
        /// valid does the start go on: it connects the data managers, brings the data server in
        /// line with this office's records and shows the login page. A validation that fails or
        /// cannot run ends the program.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            SetMainBarEnabled(false);
            xtraTabControl1.SelectedTabPage = tabLogin;
            IsNetworkAvailable = NetworkInterface.GetIsNetworkAvailable();
            labelOnlineStatusStatusLabel.Text = IsNetworkAvailable ? "Online" : "Offline";

            bool isValid = false;
            try
            {
                isValid = StartValidation();
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, "Validation could not run", cDebug.LogSeverity.High);
                XtraMessageBox.Show("The company validation could not run: " + ex.Message + Environment.NewLine + "Exiting Program");
            }

            if (!isValid)
            {
                Close();
                return;
            }

            StartAfterValidation();
        }

        /// <summary>What the start does once validation has passed.</summary>
        private void StartAfterValidation()
        {
            EnsureFirstStartData();
            if (mPersMgr == null)
                mPersMgr = new PersistenceManager(true);
            if (remotePersMgr == null)
                remotePersMgr = mPersMgr;
            Services.GlobalPM.Instance.PersistenceManager = mPersMgr;

            ValidateDataServerInfo();

            // The local database runs in process (the persistence layer's "Local" data source, the
            // file EnsureFirstStartData put in the data folder): the start joins it when it is there.
            if (CheckLocalDBExists())
            {
                localPersMgr = new PersistenceManager(false, "Local", PersistenceServiceOption.UseLocalService);
                TryConnectToLocalDB(1);
            }

            checkEnableLocalDB.Checked = AsyncSettings.Default.UseLocalDB;
            labelLocalDatabaseEnabledStatus.Text = AsyncSettings.Default.UseLocalDB ? "Yes" : "No";
            labelLocalDatabaseFillStatus.Text = CompanySettings.Default.isDoneWithLocalDBFill ? "Yes" : "No";
            labelConnectionStatus.Text = mPersMgr.IsConnected ? "Connected to the data server." : "You are currently offline.";
            labelConnectionStatusBlank.Text = labelConnectionStatus.Text;
            btnConnectivity.Caption = mPersMgr.IsConnected ? "Online" : "Offline";

            textUsername.Focus();
            timerMain.Start();
        }
        /// <summary>
        /// On a first start the data folder holds no data file yet; the one shipped beside the
        /// program (Data/Store.xml: one company, store, workstation and employee) is copied there,
        /// and so is the local database's (Data/Store_Local.xml), which the LocalDBPath setting names.
        /// The folder is the one the persistence layer reads: RETAILSUITE_DATA, else the
        /// DataFolder app setting, else the user's application data.
        /// </summary>
        internal static void EnsureFirstStartData()
        {
            try
            {
                string folder = Environment.GetEnvironmentVariable("RETAILSUITE_DATA");
                if (string.IsNullOrEmpty(folder)) folder = System.Configuration.ConfigurationManager.AppSettings["DataFolder"];
                if (string.IsNullOrEmpty(folder))
                    folder = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "RetailSuite", "Data");
                foreach (string file in new[] { "Store.xml", "Store_Local.xml" })
                {
                    string target = System.IO.Path.Combine(folder, file);
                    string shipped = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", file);
                    if (!System.IO.File.Exists(target) && System.IO.File.Exists(shipped))
                    {
                        System.IO.Directory.CreateDirectory(folder);
                        System.IO.File.Copy(shipped, target);
                    }
                }
                CompanySettings.Default.LocalDBPath = System.IO.Path.Combine(folder, "Store_Local.xml");
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "EnsureFirstStartData");
            }
        }
        #endregion

        #region Login
        private void buttonLogin_Click(object sender, EventArgs e)
        {
            Login();
        }

        private void textPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Login();
        }

        /// <summary>Cancel on the login page leaves the program.</summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Checks the user name and password against the company's employees. On success the main
        /// bar opens and the background work that needs a logged-in user starts.
        /// </summary>
        private bool Login()
        {
            loginUsername = textUsername.Text.Trim();
            loginPassword = cEmployee.EncryptPassword(textPassword.Text);
            loginDomain = Convert.ToString(cCompany.CompanyCode);

            Employee employee = null;
            if (loginUsername != "" && loginPassword != "")
                employee = cEmployee.getUser_Single(mPersMgr, loginUsername, loginPassword, loginDomain);

            if (employee == null)
            {
                textPassword.Text = "";
                XtraMessageBox.Show("Invalid username or password.");
                return false;
            }

            cEmployee.currentUser = employee;
            cEmployee.EmployeeId = ((EmployeeDataRow)employee).EmployeeId;
            cDebug.UserName = ((EmployeeDataRow)employee).UserName;
            isLoggedIn = true;
            textPassword.Text = "";
            AutoLogoff_Reset();

            lblWkstInfo.Caption = string.Format("{0} - {1}", cCompany.LocationId, ((EmployeeDataRow)employee).UserName);
            SetMainBarEnabled(true);
            if (_xWebOrderModule == null)
            {
                _xWebOrderModule = new Web_Order.ucWebOrderModule(mPersMgr);
                _xWebOrderModule.Dock = DockStyle.Fill;
                tabPageWebOrders.Controls.Add(_xWebOrderModule);
            }
            xtraTabControl1.SelectedTabPage = tabBlank;
            StartBackgroundWork();
            return true;
        }

        /// <summary>Returns to the login page and stops the work that runs for a logged-in user.</summary>
        private void Logout()
        {
            StopBackgroundWork();
            isLoggedIn = false;
            cEmployee.currentUser = null;
            cEmployee.EmployeeId = null;
            cDebug.UserName = "";
            lblWkstInfo.Caption = "";
            SetMainBarEnabled(false);
            xtraTabControl1.SelectedTabPage = tabLogin;
            textUsername.Focus();
        }

        private void SetMainBarEnabled(bool pEnabled)
        {
            barInv.Enabled = pEnabled;
            barPO.Enabled = pEnabled;
            barEmp.Enabled = pEnabled;
            barCustomer.Enabled = pEnabled;
            barDash.Enabled = pEnabled;
            barReport.Enabled = pEnabled;
            barBI.Enabled = pEnabled;
            barSet.Enabled = pEnabled;
            barSupport.Enabled = pEnabled;
            barWebOrder.Enabled = pEnabled;
            barBtnVoucher.Enabled = pEnabled;
            barLogout.Enabled = pEnabled;
        }
        #endregion

        #region Background work
        /// <summary>
        /// Starts the timers and workers of a logged-in session: auto actions, the web-order poll,
        /// the layaway and transfer syncs, the voucher clean-up, the local-database sync and, when switched on, the
        /// async listener.
        /// </summary>
        private void StartBackgroundWork()
        {
            timerAutoAction.Start();
            webOrderSetNewTimer();
            layawaySyncInterval.Start();
            timerTransferSyncInterval.Start();
            if (!bgwVoucherStartupCleanup.IsBusy)
                bgwVoucherStartupCleanup.RunWorkerAsync();
            async_Start();

            if (AsyncSettings.Default.RunAsyncQueries)
            {
                try
                {
                    keepAsyncsOpen = true;
                    StartQueries();
                    if (isAsyncListenerOpen)
                    {
                        var keepOpen = KeepAsyncsOpen();
                    }
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex, "StartQueries");
                }
            }
        }

        private void StopBackgroundWork()
        {
            timerAutoAction.Stop();
            _WebApiTimer.Stop();
            layawaySyncInterval.Stop();
            timerTransferSyncInterval.Stop();
            async_Stop();
            keepAsyncsOpen = false;
            try
            {
                if (isAsyncListenerOpen && !asyncListener.HasExited)
                    asyncListener.Kill();
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "Stop async listener");
            }
            isAsyncListenerOpen = false;
        }

        /// <summary>
        /// Re-arms the web-order poll with the active store's interval, in minutes; a store with
        /// new-order queries switched off is not polled.
        /// </summary>
        private void webOrderSetNewTimer()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(webOrderSetNewTimer));
                return;
            }
            long minutes = webOrderGetNewTimer();
            if (minutes < 1) minutes = 1;
            _WebApiTimer.Stop();
            _WebApiTimer.Interval = (int)Math.Min(minutes * 60000, int.MaxValue);
            if (isLoggedIn)
                _WebApiTimer.Start();
        }

        /// <summary>Each poll runs in the background worker; a poll still running skips this tick.</summary>
        private void _WebApiTimer_Tick(object sender, EventArgs e)
        {
            _WebApiTimer.Stop();
            if (webApiCheckIsBusy || bgWebApiProcess.IsBusy || IsCurrentlyGettingOrders)
            {
                _WebApiTimer.Start();
                return;
            }
            GetOrdersFromSite = true;
            bgWebApiProcess.RunWorkerAsync();
        }

        /// <summary>
        /// Runs each of this location's active auto actions whose time has come, then saves the
        /// audit lines that the actions wrote.
        /// </summary>
        private void timerAutoAction_Tick(object sender, EventArgs e)
        {
            timerAutoAction.Stop();
            try
            {
                if (mAutoActions == null)
                    mAutoActions = new EntityList<AutoAction>();
                mAutoActions.ReplaceRange(cAutoAction.getList(cCompany.LocationId));

                foreach (AutoAction action in mAutoActions.ToList())
                {
                    DateTime? lastRun = action.LastRunTime;
                    if (!IsAutoActionDue(action, DateTime.Now)) continue;
                    cAutoAction.RunAction(mPersMgr, action, lastRun);
                    action.LastRunTime = DateTime.Now;
                }
                if (mAutoActions.Count > 0)
                    mPersMgr.SaveChanges(mAutoActions);

                SaveAutoActionAudits();
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "timerAutoAction_Tick");
            }
            if (isLoggedIn)
                timerAutoAction.Start();
        }

        /// <summary>
        /// An action is due when it never ran, or when its time frame (TimeFrameVal minutes, hours
        /// or days) has passed since it last ran.
        /// </summary>
        internal static bool IsAutoActionDue(AutoAction pAction, DateTime pNow)
        {
            if (pAction.LastRunTime == null) return true;
            long frameVal = cConvert.ToInt64(pAction.TimeFrameVal);
            if (frameVal < 1) frameVal = 1;
            DateTime lastRun = pAction.LastRunTime.Value;
            switch ((eAutoActionTime)cConvert.ToInt(pAction.TimeFrame))
            {
                case eAutoActionTime.AbsoluteHour:
                    return lastRun.AddHours(frameVal) <= pNow;
                case eAutoActionTime.AbsoluteDay:
                    return lastRun.AddDays(frameVal) <= pNow;
                default:
                    return lastRun.AddMinutes(frameVal) <= pNow;
            }
        }

        private void SaveAutoActionAudits()
        {
            List<cAutoActionAudit_t> pending;
            lock (autoActionAuditList)
            {
                pending = autoActionAuditList.ToList();
                autoActionAuditList.Clear();
            }
            if (pending.Count == 0) return;
            EntityList<AutoActionAudit> audits = new EntityList<AutoActionAudit>();
            foreach (cAutoActionAudit_t item in pending)
            {
                AutoActionAudit audit = cAutoActionAudit.createNew(item.ActionId, item.Description, item.Result);
                audit.TimeStamp = item.TimeStamp;
                audits.Add(audit);
            }
            mPersMgr.SaveChanges(audits);
        }
        #endregion

        #region Main timer
        /// <summary>
        /// The UI heartbeat: shows a note another screen posted, logs the user off after the idle
        /// time, and opens the page another screen asked for.
        /// </summary>
        private void timerMain_Tick(object sender, EventArgs e)
        {
            if (setUserNotifyLabel)
            {
                setUserNotifyLabel = false;
                labelUserNotify.Text = userNotifyText;
            }

            if (!isLoggedIn) return;

            if ((DateTime.Now - lastActivity).TotalMinutes >= AutoLogoffMinutes)
            {
                Logout();
                return;
            }

            if (changeTabPage)
            {
                changeTabPage = false;
                try
                {
                    ShowRequestedPage();
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, "Opening the requested page", cDebug.LogSeverity.Medium);
                }
            }
        }

        private void ShowRequestedPage()
        {
            if (showInvOptions) { showInvOptions = false; ShowInvOptions(); }
            if (showInvList) { showInvList = false; ShowInvList(); }
            if (showDeptList) { showDeptList = false; if (tabDeptList == null) tabDeptList = new xDeptListTab(); tabDeptList.LoadData(); ShowTab(tabDeptList); }
            if (showCatgList) { showCatgList = false; if (tabCatgList == null) tabCatgList = new xCatgListTab(); tabCatgList.LoadData(); ShowTab(tabCatgList); }
            if (showSubCatgList) { showSubCatgList = false; if (tabSubCatgList == null) tabSubCatgList = new xSubCatgListTab(); tabSubCatgList.LoadData(); ShowTab(tabSubCatgList); }
            if (showInvQtys) { showInvQtys = false; if (tabInvQtys == null) tabInvQtys = new xInvQtysTab(); tabInvQtys.LoadData(invQtysList); ShowTab(tabInvQtys); }
            if (showImportPI) { showImportPI = false; ShowImportPI(); }
            if (showTransferList) { showTransferList = false; if (tabTransferList == null) tabTransferList = new xTransferListTab(); tabTransferList.LoadData(); ShowTab(tabTransferList); }
            if (showPurchaseOptions) { showPurchaseOptions = false; ShowPurchaseOptions(); }
            if (showPurchaseListTab)
            {
                showPurchaseListTab = false;
                if (tabPurchaseList == null) tabPurchaseList = new xPurchaseListTab(showPurchaseByStore);
                tabPurchaseList.LoadData(showPurchaseByStore);
                ShowTab(tabPurchaseList);
            }
            if (showReceiveList) { showReceiveList = false; if (tabReceiveList == null) tabReceiveList = new xReceiveListTab(); tabReceiveList.LoadData(); ShowTab(tabReceiveList); }
            if (showReviewRequestStock) { showReviewRequestStock = false; if (tabReviewRequestStock == null) tabReviewRequestStock = new ucPurReviewRequestStockTab(mPersMgr); ShowTab(tabReviewRequestStock); }
            if (showVendList) { showVendList = false; if (tabVendorList == null) tabVendorList = new xVendorListTab(); tabVendorList.LoadData(); ShowTab(tabVendorList); }
            if (showEmpList) { showEmpList = false; if (tabEmpList == null) tabEmpList = new xEmpListTab(); tabEmpList.LoadData(); ShowTab(tabEmpList); }
            if (showEPSHistory) { showEPSHistory = false; if (tabEPSHistory == null) tabEPSHistory = new cEpsHistoryTabPage(mPersMgr); tabEPSHistory.LoadForm(); ShowTab(tabEPSHistory); }
            if (showCustList) { showCustList = false; if (tabCustList == null) tabCustList = new xCustListTab(); tabCustList.LoadData(); ShowTab(tabCustList); }
            if (showLoyaltyList) { showLoyaltyList = false; if (tabLoyaltyList == null) tabLoyaltyList = new xLoyaltyListTab(); tabLoyaltyList.LoadData(); ShowTab(tabLoyaltyList); }
        }

        /// <summary>Adds the page to the tab control the first time and selects it.</summary>
        private void ShowTab(XtraTabPage pPage)
        {
            AutoLogoff_Reset();
            if (!xtraTabControl1.TabPages.Contains(pPage))
                xtraTabControl1.TabPages.Add(pPage);
            xtraTabControl1.SelectedTabPage = pPage;
        }

        private void ShowInvOptions()
        {
            if (tabInvOptions == null) tabInvOptions = new ucInvOptionsTP();
            ShowTab(tabInvOptions);
        }

        private void ShowPurchaseOptions()
        {
            if (tabPurchase == null) tabPurchase = new xPurchaseTab();
            ShowTab(tabPurchase);
        }

        /// <summary>
        /// The inventory search page; _canOpenInvList keeps a second request from building it again
        /// while the first is still loading.
        /// </summary>
        private void ShowInvList()
        {
            if (!_canOpenInvList) return;
            _canOpenInvList = false;
            try
            {
                if (_inventorySearchInstance == null || _inventorySearchInstance.IsDisposed)
                {
                    _inventorySearchInstance = new InventorySearch();
                    tabInvList = new xInvListTab(_inventorySearchInstance);
                }
                ShowTab(tabInvList);
            }
            finally
            {
                _canOpenInvList = true;
            }
        }

        /// <summary>
        /// Reads a physical-count file and, when it holds counts, opens the import details with the
        /// scanned codes that were not found; only one details window is open at a time.
        /// </summary>
        private void ShowImportPI()
        {
            if (isFormShowingImportPI) return;
            cInvPiImportData result = xInvPIImport.ShowForm2(mPersMgr, CompanySettings.Default.InvGroupId);
            if (result != null && result.ImportData != null && result.ImportData.Count > 0)
            {
                isFormShowingImportPI = true;
                xInvPIImportDetails.ShowForm(mPersMgr, result.ImportData, CompanySettings.Default.InvGroupId, result.ImportNotFound ?? new List<cImportedData>());
            }
        }
        #endregion

        #region Main bar
        private void barInv_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowInvOptions();
        }

        private void barPO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowPurchaseOptions();
        }

        private void barEmp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (tabEmpOptions == null) tabEmpOptions = new xEmpOptionsTab();
            ShowTab(tabEmpOptions);
        }

        private void barCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (tabCustOpt == null) tabCustOpt = new xCustOptTab();
            ShowTab(tabCustOpt);
        }

        private void barDash_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (tabDashboard == null) tabDashboard = new xDashboardTab(mPersMgr);
            tabDashboard.LoadData();
            ShowTab(tabDashboard);
        }

        private void barReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (tabReports == null) tabReports = new xReportListTab();
            ShowTab(tabReports);
        }

        private void barBI_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (tabBusinessIntelligence == null) tabBusinessIntelligence = new cTabPagePivotMain(mPersMgr);
            ShowTab(tabBusinessIntelligence);
        }

        private void barSet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (tabSetup == null) tabSetup = new xSetupTab();
            ShowTab(tabSetup);
            tabSetup.ShowingTabPage();
        }

        private void barSupport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (tabHelp == null) tabHelp = new xHelpTab();
            ShowTab(tabHelp);
        }

        private void barLogout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Logout();
        }

        private void barExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Checks the network again and, when it is there, reconnects to the data server;
        /// otherwise it switches to the offline mode the code sets out.
        /// </summary>
        private void btnConnectivity_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNetworkAvailable = NetworkInterface.GetIsNetworkAvailable();
            try
            {
                if (IsNetworkAvailable)
                    ChangeConnection(true);
                else
                    ChangeConnectionLost("The network is not available.");
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "btnConnectivity_ItemClick");
            }
            bool online = mPersMgr != null && mPersMgr.IsConnected;
            btnConnectivity.Caption = online ? "Online" : "Offline";
            labelOnlineStatusStatusLabel.Text = online ? "Online" : "Offline";
        }
        #endregion

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerMain.Stop();
            StopBackgroundWork();
        }
    }
}
