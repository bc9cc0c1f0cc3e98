/*
 * Runs the main window from start to exit. Load checks for a ClickOnce update and then validates
 * the licence before the login page is shown. A successful login ends in LoginSuccessfulContinue,
 * which connects, loads rights, enables the bar and starts the background query chains. Screens
 * are tab pages built once, reused, and discarded by CloseScreens when another user logs in.
 * Screens ask for a change through the shared MainFormTrigger handler, which routes to
 * UserControlChange. Timers keep the clock, auto-logoff and network recovery going, and the
 * old-document cutoff fields tie the history queries to ClearOldEntities and
 * AsyncQueriesRunAllAlt.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.User_Controls;

namespace WindowsApplication2
{
    /// <summary>
    /// The main form's start: the constructor, Load (update check, licence validation, login),
    /// the login's continuation, the main bar's buttons, the screen switcher, auto-logoff, the
    /// clock and memory timers, and the start and stop of the background queries.
    /// </summary>
    public partial class xMainForm
    {
        public xMainForm()
        {
            InitializeComponent();
            // The static properties further down read the running form through sMainForm. Until
            // this constructor has run they return DateTime.MinValue.
            sMainForm = this;
        }

        /// <summary>
        /// Releases the designer's components only when disposing is true, that is on an explicit
        /// Dispose and not from the finalizer. The base form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Load, login and exit

        private void xMainForm_Load(object sender, EventArgs e)
        {
            // Start time for the load duration that is written to the debug log at the end of the
            // load.
            DateTime started = DateTime.Now;
            this.Text = CompanySettings.Default.ProgramName + CompanySettings.Default.ProgramVersionName;
            // Nobody is logged in yet, so every bar button except Exit stays off until a login
            // succeeds.
            SetBarButtonsEnabled(false);
            mainLogoutButton.Enabled = false;
            mainExitButton.Enabled = true;

            // A ClickOnce update that has started restarts the program when it is done; until then
            // only its progress is shown.
            // Where the runtime has no ClickOnce deployment (Mono has no System.Deployment), the
            // program is not network-deployed and there is no update to look for.
            bool updating;
            try
            {
                // The catch below takes only the two exceptions raised when the deployment types
                // cannot be loaded. Any other failure of the update check still leaves Load.
                updating = CheckForUpdate();
            }
            catch (Exception ex) when (ex is TypeLoadException || ex is System.IO.FileNotFoundException)
            {
                cDebug.log_ExMessage(ex, "CheckForUpdate");
                updating = false;
            }
            // Load stops here without validating the licence or showing the login page. The update
            // tab stays on screen while updateTimer runs.
            if (updating)
            {
                xtraTabControl1.Visible = true;
                xtraTabControl1.SelectedTabPage = tabUpdate;
                updateTimer.Start();
                return;
            }

            // The licence is validated by the external Validation program, which also hands over
            // the company, store and data server. Without a valid licence the program ends.
            bool licenceValid;
            try
            {
                // Any exception counts as an invalid licence. The user is shown the message and
                // the program then ends through CloseProgram.
                licenceValid = RunValidationApp();
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "RunValidationApp");
                XtraMessageBox.Show("The licence could not be validated." + Environment.NewLine + ex.Message + Environment.NewLine + "Exiting Program",
                    CompanySettings.Default.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                licenceValid = false;
            }
            // CloseProgram sets mClosing, so FormClosing does not stop this exit. Without the
            // return, the login page would be built on a form that is already closing.
            if (!licenceValid)
            {
                CloseProgram();
                return;
            }

            // Runs only after a valid licence, because the company, store and data server it
            // checks were handed over by the validation program.
            ValidateDataCompanyEmployee();
            SetupNetworkChecker();
            timerClock.Start();
            timerMemory.Start();
            cDebug.log_General("Main form load", DateTime.Now.Subtract(started));

            // The network checker and the clock and memory timers start before the login page
            // shows, so they also run while nobody is logged in.
            ShowLoginPage();
        }

        /// <summary>
        /// The login page is built once and subscribed to the shared trigger handler. Later calls
        /// only select it again and put focus on the user name.
        /// </summary>
        private void ShowLoginPage()
        {
            if (mLoginTP == null)
            {
                mLoginTP = new cLoginUserTabPage(CompanySettings.Default.ProgramName, mPersMgr);
                mLoginTP.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
                xtraTabControl1.TabPages.Add(mLoginTP);
            }
            xtraTabControl1.Visible = true;
            xtraTabControl1.SelectedTabPage = mLoginTP;
            mLoginTP.FocusUsername();
        }

        /// <summary>
        /// Called when the login screen closes. True when the user logged in (online, or offline
        /// from the saved cache); the login page is removed either way.
        /// </summary>
        private bool ReturnFromLoginUserTabPage()
        {
            // The result is read before the page is disposed. Nulling the field lets ShowLoginPage
            // build a fresh page next time.
            bool loggedIn = TempSettings.Default.SwitchUserResult == DialogResult.OK;
            if (mLoginTP != null)
            {
                xtraTabControl1.TabPages.Remove(mLoginTP);
                mLoginTP.Dispose();
                mLoginTP = null;
            }
            return loggedIn;
        }

        /// <summary>
        /// The rest of the start after a successful login: connect, bring the database up to date,
        /// load the user's rights, open the bar and start the background queries.
        /// </summary>
        private void LoginSuccessfulContinue()
        {
            // mLoginStatus gates the auto-logoff tick, so the idle limit counts only from here on.
            mLoginStatus = true;
            CompanySettings.Default.UserLoggedIn = true;
            CompanySettings.Default.FirstLogin = false;
            // The company code from the logged-in user feeds ConfigureBindingSources and its
            // company and employee queries.
            mCompanyCode = cConvert.ToInt64(CommonUser.CurrentUser.CompanyCode);
            // The settings are saved before connecting, so the logged-in flag and the first-login
            // change are kept even if the connection step fails.
            CompanySettings.Default.Save();

            // Validating the data server and loading the export set need a live connection and are
            // skipped when none came up. Permissions are still read through mPersMgr either way.
            ConnectOrDisconnect();
            if (mConnectedToDatabase)
            {
                ValidateDataServerInfo();
                LoadExportSet();
            }
            // Rights are loaded before the bar is enabled, so ChangeButtonStatus can then work
            // from the current user's permissions.
            RetrievePermissions();
            SetBarButtonsEnabled(true);
            mainLogoutButton.Enabled = true;
            // Runs after the blanket enable above, so whatever it sets for single buttons is not
            // overwritten again.
            ChangeButtonStatus();

            // One of the two connection-state handlers always runs, so the screen shows the state
            // that ConnectOrDisconnect left.
            if (mConnectedToDatabase) ChangeConnectionFound();
            else ChangeConnectionLost();

            // Starts the idle clock from the moment of login.
            timerAutoLogoff_Start();
            xtraTabControl1.SelectedTabPage = tabpageBlank;
            cDebug.log_General("Login", DateTime.Now.Subtract(loginStartTime));
        }

        /// <summary>
        /// Called when the switch-user screen closes: OK means another user logged in, whose rights
        /// are loaded; otherwise the previous user stays logged in.
        /// </summary>
        private void ReturnFromSwitchUser()
        {
            // Read before the switch-user page is disposed and its field nulled.
            DialogResult result = TempSettings.Default.SwitchUserResult;
            if (mSwitchUserTP != null)
            {
                xtraTabControl1.TabPages.Remove(mSwitchUserTP);
                mSwitchUserTP.Dispose();
                mSwitchUserTP = null;
            }
            // Only when another user logged in are the rights reloaded and every open screen
            // closed. Those screens were built and checked for the previous user's rights.
            if (result == DialogResult.OK)
            {
                RetrievePermissions();
                CloseScreens();
            }
            SetBarButtonsEnabled(true);
            mainLogoutButton.Enabled = true;
            xtraTabControl1.SelectedTabPage = tabpageBlank;
            // Reset also clears the pause that ShowSwitchUser set, so the idle countdown runs
            // again for whoever is now logged in.
            timerAutoLogoff_Reset();
        }

        /// <summary>Logs the user off to the switch-user screen (also used by auto-logoff).</summary>
        private void ShowSwitchUser()
        {
            // The timer keeps ticking, but a paused tick returns at once, so no second logoff
            // starts while this screen is up.
            timerAutoLogoff_Pause();
            if (mSwitchUserTP == null)
            {
                mSwitchUserTP = new cSwitchUserTabPage(mPersMgr);
                mSwitchUserTP.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
                xtraTabControl1.TabPages.Add(mSwitchUserTP);
            }
            SetBarButtonsEnabled(false);
            mainLogoutButton.Enabled = false;
            mainExitButton.Enabled = true;
            xtraTabControl1.SelectedTabPage = mSwitchUserTP;
            // LoadData runs on every showing, not just when the page is built, so the reused page
            // shows current data.
            mSwitchUserTP.LoadData();
            mSwitchUserTP.FocusUsername();
        }

        /// <summary>Raised by the login screen after each try, successful or not.</summary>
        private void LoginAttempted()
        {
            // Refreshes the connection state only when the settings report a connection. A failed
            // try leaves the shown state as it is.
            if (CompanySettings.Default.Connected) ChangeConnection(true);
        }

        /// <summary>Ends the program: stops the background work and closes the form.</summary>
        private void CloseProgram()
        {
            // mClosing lets FormClosing skip its price-edit check and makes AsyncQueriesRunAll
            // refuse to start any more queries.
            mClosing = true;
            AsyncQueriesStopAll();
            timerAutoLogoff_Stop();
            // With a handle, Close is posted and runs after the current event handler, such as
            // Load, has returned. Without a handle it is called directly.
            if (this.IsHandleCreated) this.BeginInvoke(new MethodInvoker(this.Close));
            else this.Close();
        }

        private void xMainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close that did not come through CloseProgram is refused while prices are
            // being edited. Exit and a failed licence check still end the program.
            if (CompanySettings.Default.isPriceEditMode && !mClosing)
            {
                XtraMessageBox.Show("Please finish editing prices before exiting.");
                e.Cancel = true;
                return;
            }
            // Refresh paints the exit panel right away, because the shutdown steps below run on
            // the UI thread and would otherwise hold back the repaint.
            panelExit.Visible = true;
            panelExit.BringToFront();
            panelExit.Refresh();
            // Queries and timers are stopped before the settings are saved, so no tick or
            // completion changes state during the shutdown.
            AsyncQueriesStopAll();
            timerAutoLogoff_Stop();
            timerClock.Stop();
            timerMemory.Stop();
            // NetworkAvailabilityChanged is a static event, so the handler is removed here.
            // Otherwise the event would keep a reference to this form after it closes.
            System.Net.NetworkInformation.NetworkChange.NetworkAvailabilityChanged -= new System.Net.NetworkInformation.NetworkAvailabilityChangedEventHandler(NetworkChange_NetworkAvailabilityChanged);
            CompanySettings.Default.UserLoggedIn = false;
            CompanySettings.Default.isDashboardOpen = false;
            // A failed save is only logged, so it never stops the form from closing.
            try
            {
                CompanySettings.Default.Save();
                AuthSettings.Default.Save();
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "xMainForm_FormClosing");
            }
        }

        /// <summary>Loads the rights that the current user's roles grant into the company settings.</summary>
        private void RetrievePermissions()
        {
            // The settings' own list is cleared and refilled in place, so code holding a reference
            // to it sees the new rights.
            ArrayList rights = CompanySettings.Default.UserPermissions;
            rights.Clear();
            try
            {
                // Rights are gathered in three steps: the employee's roles, then each role's
                // authorized role rights, then each right's security-rights row.
                RdbQuery empRoleQuery = new RdbQuery(typeof(EmployeeRole));
                empRoleQuery.AddClause(EmployeeRoleDataRow.EmployeeIdEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.EmployeeId);
                EntityList<EmployeeRole> empRoles = new EntityList<EmployeeRole>();
                empRoles.ReplaceRange(mPersMgr.GetEntities<EmployeeRole>(empRoleQuery));
                foreach (EmployeeRole empRole in empRoles)
                {
                    // A role whose Inactive is null counts as active. Only an explicit true, or a
                    // missing RoleId, skips it.
                    if (empRole.Inactive == true || empRole.RoleId == null) continue;
                    RdbQuery roleRightsQuery = new RdbQuery(typeof(RoleRights));
                    // Only role rights with Authorized true are read, so an unauthorized right
                    // never reaches the list.
                    roleRightsQuery.AddClause(RoleRightsDataRow.RoleIdEntityColumn, EntityQueryOp.EQ, (int)empRole.RoleId.Value);
                    roleRightsQuery.AddClause(RoleRightsDataRow.AuthorizedEntityColumn, EntityQueryOp.EQ, true);
                    EntityList<RoleRights> roleRights = new EntityList<RoleRights>();
                    roleRights.ReplaceRange(mPersMgr.GetEntities<RoleRights>(roleRightsQuery));
                    foreach (RoleRights roleRight in roleRights)
                    {
                        RdbQuery rightQuery = new RdbQuery(typeof(SecurityRights));
                        rightQuery.AddClause(SecurityRightsDataRow.IdEntityColumn, EntityQueryOp.EQ, roleRight.SecurityRightsId);
                        SecurityRights right = mPersMgr.GetEntity<SecurityRights>(rightQuery);
                        // A right whose row is missing or comes back as the null entity is skipped
                        // instead of adding an empty description.
                        if (right == null || right.IsNullEntity) continue;
                        // Two roles granting the same right add its description only once.
                        if (!rights.Contains(right.RightsDescription)) rights.Add(right.RightsDescription);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception keeps whatever rights were gathered before it, so the user may end
                // up with a partial set rather than none.
                cDebug.log_ExMessage(ex, "RetrievePermissions");
            }
            // The warning label shows when the user ends with no rights and is not a system
            // administrator.
            CompanySettings.Default.UserPermissions = rights;
            // A user without a security group is told so on the main screen.
            label1.Visible = rights.Count == 0 && !cEmployee.IsSysAdmin;
        }

        /// <summary>Loads the company record and the lists that the main form's binding sources show.</summary>
        private void ConfigureBindingSources()
        {
            // Company and employee rows are filtered by the company code set at login. The
            // security rights below are read without a filter.
            RdbQuery companyQuery = new RdbQuery(typeof(CompanyInfo));
            companyQuery.AddClause("CompanyCode", EntityQueryOp.EQ, mCompanyCode);
            mCompanyList = new EntityList<CompanyInfo>();
            mCompanyList.ReplaceRange(mPersMgr.GetEntities<CompanyInfo>(companyQuery));

            RdbQuery employeeQuery = new RdbQuery(typeof(Employee));
            employeeQuery.AddClause("CompanyCode", EntityQueryOp.EQ, mCompanyCode);
            EntityList<Employee> employees = new EntityList<Employee>();
            employees.ReplaceRange(mPersMgr.GetEntities<Employee>(employeeQuery));
            mEmployeeBS.DataSource = employees;

            EntityList<SecurityRights> securityRights = new EntityList<SecurityRights>();
            securityRights.ReplaceRange(mPersMgr.GetEntities<SecurityRights>());
            mSecurityRightsBS.DataSource = securityRights;
        }

        /// <summary>Shows the program's name and version in the title bar.</summary>
        private void CheckMainLogo()
        {
            this.Text = CompanySettings.Default.ProgramName + CompanySettings.Default.ProgramVersionName;
        }

        /// <summary>The location ids of the company's workstations in the cache.</summary>
        private ArrayList GetLocationIdsCache()
        {
            ArrayList ids = new ArrayList();
            // Reads the cache only and never goes to the server. Null and repeated LocationIds are
            // left out, so each id appears once.
            foreach (CompanyLocation loc in mPersMgr.GetEntities<CompanyLocation>(QueryStrategy.CacheOnly))
            {
                if (loc.LocationId != null && !ids.Contains(loc.LocationId)) ids.Add(loc.LocationId);
            }
            // The list is also kept in mLocIds for later use, and not only returned.
            mLocIds = ids;
            return ids;
        }

        /// <summary>Logs the async managers in again after the server asked for a login.</summary>
        private void TryAsyncLogin()
        {
            try
            {
                // A failed login is only logged, so the queries that asked for it will fail again
                // on their next run.
                LoginClientCore.Instance.Login(mPersMgr, Settings.ConnectionSettings.Default.username,
                    Settings.ConnectionSettings.Default.password, Settings.ConnectionSettings.Default.domain);
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "TryAsyncLogin");
            }
        }

        private void mPersMgr_ImportEntities(EntityList<Entity> pEntities, MergeStrategy pStrategy)
        {
            // Passes the entities and the merge strategy straight to the main manager, which
            // decides how the incoming rows merge with the cached ones.
            mPersMgr.ImportEntities(pEntities, pStrategy);
        }

        #endregion

        #region Main bar

        private void InventoryBarButton_ItemClick_2(object sender, ItemClickEventArgs e)
        {
            timerAutoLogoff_Reset();
            // The page gets the tab control's size and offset when it is built. xMainForm_Resize
            // passes the new size on later.
            if (mInventoryOptionTP == null)
            {
                mInventoryOptionTP = new cInventoryOptionTabPage(mPersMgr, xtraTabControl1.Width, xtraTabControl1.Height, 0, 0);
                mInventoryOptionTP.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
                xtraTabControl1.TabPages.Add(mInventoryOptionTP);
            }
            // Runs on every showing, so the visible buttons follow the rights of the user who is
            // now logged in.
            mInventoryOptionTP.CheckButtonsVisible();
            ShowPage(mInventoryOptionTP);
        }

        private void InventoryBarButton_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            timerAutoLogoff_Reset();
            ShowPurchaseOptions();
        }

        private void EmployeeBarButton_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            timerAutoLogoff_Reset();
            ShowEmployeeOptions();
        }

        private void mainCustomerButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            timerAutoLogoff_Reset();
            ShowCustomerOptions();
        }

        private void mainDashboardButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            timerAutoLogoff_Reset();
            // The flag is set before the dashboard opens, and FormClosing clears it again.
            CompanySettings.Default.isDashboardOpen = true;
            xDashboardV2.show_Dashboard(mPersMgr);
        }

        private void barReports_ItemClick(object sender, ItemClickEventArgs e)
        {
            timerAutoLogoff_Reset();
            ShowReportList();
        }

        /// <summary>The BI screens: sales, inventory, purchasing and received views, one tab each.</summary>
        private void barBetaReports_ItemClick(object sender, ItemClickEventArgs e)
        {
            timerAutoLogoff_Reset();
            // All four BI pages are built together on the first click. Later clicks only select
            // the BI page again.
            if (mSalesBiTP == null)
            {
                mSalesBiTP = new BiForms.cTabPageSalesV2(mPersMgr) { Text = "Sales" };
                mInvViewBiTP = new BiForms.cTabPageInvViewV2(mPersMgr) { Text = "Inventory" };
                mPurViewBiTP = new BiForms.cTabPagePurViewV2(mPersMgr) { Text = "Purchasing" };
                mRcvdViewBiTP = new BiForms.cTabPageRcvdViewV2(mPersMgr) { Text = "Received" };
                XtraTabControl biTabs = new XtraTabControl();
                biTabs.Dock = DockStyle.Fill;
                biTabs.TabPages.AddRange(new XtraTabPage[] { mSalesBiTP, mInvViewBiTP, mPurViewBiTP, mRcvdViewBiTP });
                // Each BI tab loads its rows the first time it is selected. LoadBiPage's marker
                // keeps later visits from loading again.
                biTabs.SelectedPageChanged += (s, ev) => LoadBiPage(ev.Page);
                XtraTabPage biPage = new XtraTabPage();
                biPage.Text = "BI";
                biPage.Controls.Add(biTabs);
                xtraTabControl1.TabPages.Add(biPage);
                // The sales tab is the one selected first, so it is loaded here directly instead
                // of waiting for a page change.
                mSalesBiTP.LoadDefault();
                LoadBiPage(mSalesBiTP);
            }
            // The BI page is reached through two parent steps: the sales page sits in biTabs, and
            // biTabs sits in the outer BI page.
            ShowPage((XtraTabPage)mSalesBiTP.Parent.Parent);
        }

        /// <summary>
        /// A BI view loads its rows the first time its tab shows, from the history cutoff on, laid out
        /// in its default fields (no layout is picked yet).
        /// </summary>
        private void LoadBiPage(XtraTabPage page)
        {
            // Tag set to any value marks a page as loaded. A null page, or a page that is not one
            // of the four BI fields, ends without loading.
            if (page == null || page.Tag != null) return;
            // The mark is set before loading, so a load that throws is not tried again on the next
            // visit to that tab.
            page.Tag = true;
            // Each view covers HistoryStart() up to now. For example, with historyCutoffCurrent at
            // 30 that is from midnight thirty days ago up to this moment.
            if (page == mSalesBiTP) { mSalesBiTP.LoadData2(mPersMgr, HistoryStart(), DateTime.Now); mSalesBiTP.SetDefaultLayout(); }
            else if (page == mInvViewBiTP) { mInvViewBiTP.LoadData2(mPersMgr, HistoryStart(), DateTime.Now); mInvViewBiTP.SetDefaultLayout(); }
            else if (page == mPurViewBiTP) { mPurViewBiTP.LoadData2(mPersMgr, HistoryStart(), DateTime.Now); mPurViewBiTP.SetDefaultLayout(); }
            else if (page == mRcvdViewBiTP) { mRcvdViewBiTP.LoadData2(mPersMgr, HistoryStart(), DateTime.Now); mRcvdViewBiTP.SetDefaultLayout(); }
        }

        private void SetupBarButton_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            timerAutoLogoff_Reset();
            ShowSetupOptions();
        }

        private void HelpBarButton_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            timerAutoLogoff_Reset();
            if (mHelpTP == null)
            {
                mHelpTP = new cHelpTabPage(mPersMgr);
                mHelpTP.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
                xtraTabControl1.TabPages.Add(mHelpTP);
            }
            ShowPage(mHelpTP);
        }

        private void mainLogoutButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowSwitchUser();
        }

        private void mainExitButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            CloseProgram();
        }

        #endregion

        #region Screens

        /// <summary>
        /// Makes sure the tab control is visible, since it may still be hidden at this point, and
        /// then selects the page.
        /// </summary>
        private void ShowPage(XtraTabPage page)
        {
            xtraTabControl1.Visible = true;
            xtraTabControl1.SelectedTabPage = page;
        }

        private void ShowPurchaseOptions()
        {
            // The same pattern holds for every screen: build once, subscribe to the shared
            // trigger, add the page, and reuse it on later calls.
            if (mPurchaseOptionsTP == null)
            {
                mPurchaseOptionsTP = new cPurchaseOptionsTabPage(mPersMgr);
                mPurchaseOptionsTP.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
                xtraTabControl1.TabPages.Add(mPurchaseOptionsTP);
            }
            ShowPage(mPurchaseOptionsTP);
        }

        private void ShowEmployeeOptions()
        {
            if (mEmployeeOptionTP == null)
            {
                mEmployeeOptionTP = new cEmployeeOptionTabPage(mPersMgr);
                mEmployeeOptionTP.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
                xtraTabControl1.TabPages.Add(mEmployeeOptionTP);
            }
            // Runs on every showing, so the buttons follow the current user's rights even when the
            // page is reused.
            mEmployeeOptionTP.CheckButtonStatus();
            ShowPage(mEmployeeOptionTP);
        }

        private void ShowCustomerOptions()
        {
            if (mCustomerOptionTP == null)
            {
                mCustomerOptionTP = new cCustomerOptionTabPage(mPersMgr);
                mCustomerOptionTP.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
                xtraTabControl1.TabPages.Add(mCustomerOptionTP);
            }
            ShowPage(mCustomerOptionTP);
        }

        private void ShowSetupOptions()
        {
            if (mSetupOptionTP == null)
            {
                mSetupOptionTP = new cSetupOptionTabPage(mPersMgr);
                mSetupOptionTP.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
                xtraTabControl1.TabPages.Add(mSetupOptionTP);
            }
            mSetupOptionTP.CheckButtonStatus();
            ShowPage(mSetupOptionTP);
        }

        private void ShowReportList()
        {
            if (mReportListTP == null)
            {
                // The report list is a plain user control in a new tab page. It is not subscribed
                // to the trigger, so it cannot ask for another screen.
                xReportList_UCv2 reportList = new xReportList_UCv2();
                reportList.Dock = DockStyle.Fill;
                mReportListTP = new XtraTabPage();
                mReportListTP.Text = "Reports";
                mReportListTP.Controls.Add(reportList);
                xtraTabControl1.TabPages.Add(mReportListTP);
            }
            ShowPage(mReportListTP);
        }

        /// <summary>
        /// The screen switcher: the screens ask for another screen through the main form trigger,
        /// with the wanted change as payload.
        /// </summary>
        private void UserControlChange(evMainForm e)
        {
            // Any other payload on the trigger is ignored here and does not reset the idle clock.
            if (!(e.Payload is eUserControlChange)) return;
            timerAutoLogoff_Reset();
            switch ((eUserControlChange)e.Payload)
            {
                // NoChange still resets the idle clock, because the reset runs before the switch.
                case eUserControlChange.NoChange:
                    break;

                case eUserControlChange.ShowInventoryList:
                    if (mInventoryListTP == null)
                    {
                        mInventoryListTP = new cInventoryListTabPage(mPersMgr);
                        mInventoryListTP.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
                        xtraTabControl1.TabPages.Add(mInventoryListTP);
                    }
                    mInventoryListTP.LoadForm();
                    mInventoryListTP.CheckSecurity();
                    ShowPage(mInventoryListTP);
                    break;

                // Leaving transfers stops the transfer page's timer before going back to the
                // inventory options. A null event argument is passed, which that handler never
                // reads.
                case eUserControlChange.CloseToInvOptions:
                case eUserControlChange.ExitingTransferList:
                    if (mTransferTP != null) mTransferTP.StopTimer();
                    InventoryBarButton_ItemClick_2(this, null);
                    break;

                case eUserControlChange.ShowEmployeeList:
                    if (mEmployeeListTP == null)
                    {
                        mEmployeeListTP = new cEmployeeListTabPage(mPersMgr);
                        mEmployeeListTP.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
                        xtraTabControl1.TabPages.Add(mEmployeeListTP);
                    }
                    mEmployeeListTP.LoadForm();
                    ShowPage(mEmployeeListTP);
                    break;

                case eUserControlChange.ExitingEmployeeList:
                    ShowEmployeeOptions();
                    break;

                // This case builds cPurchaseOrderTabPageV2 without the persistence manager. The
                // store case below uses cPurchaseOrderTabPage with it.
                case eUserControlChange.ShowPurchaseOrderList:
                    if (mPurchaseOrderTP == null)
                    {
                        mPurchaseOrderTP = new cPurchaseOrderTabPageV2();
                        mPurchaseOrderTP.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
                        xtraTabControl1.TabPages.Add(mPurchaseOrderTP);
                    }
                    mPurchaseOrderTP.LoadForm();
                    ShowPage(mPurchaseOrderTP);
                    break;

                case eUserControlChange.ShowPurchaseOrderListStore:
                    if (mPurchaseOrderStoreTP == null)
                    {
                        mPurchaseOrderStoreTP = new cPurchaseOrderTabPage(mPersMgr);
                        mPurchaseOrderStoreTP.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
                        xtraTabControl1.TabPages.Add(mPurchaseOrderStoreTP);
                    }
                    // The store flag is set again on every showing, before LoadForm runs.
                    mPurchaseOrderStoreTP.SetStoreCreated(true);
                    mPurchaseOrderStoreTP.LoadForm();
                    ShowPage(mPurchaseOrderStoreTP);
                    break;

                // Four different exits from the purchasing screens all lead back to the purchase
                // options.
                case eUserControlChange.ExitingReceivingForm:
                case eUserControlChange.ExitingPuchaseOrderList:
                case eUserControlChange.ExitVendorListUC:
                case eUserControlChange.ExitingReceiveListUC:
                    ShowPurchaseOptions();
                    break;

                case eUserControlChange.ShowReceivePO:
                    if (mReceivingFormTP == null)
                    {
                        mReceivingFormTP = new cReceivingFormTabPage(mPersMgr);
                        mReceivingFormTP.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
                        xtraTabControl1.TabPages.Add(mReceivingFormTP);
                    }
                    mReceivingFormTP.LoadForm();
                    ShowPage(mReceivingFormTP);
                    break;

                case eUserControlChange.ShowReceivingList:
                    if (mReceiveListTP == null)
                    {
                        mReceiveListTP = new cReceiveListTabPage(mPersMgr);
                        mReceiveListTP.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
                        xtraTabControl1.TabPages.Add(mReceiveListTP);
                    }
                    mReceiveListTP.LoadForm();
                    ShowPage(mReceiveListTP);
                    break;

                case eUserControlChange.ShowRequestStockList:
                    if (mRequestStockListTP == null)
                    {
                        mRequestStockListTP = new cRequestStockListTabPage(mPersMgr);
                        mRequestStockListTP.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
                        xtraTabControl1.TabPages.Add(mRequestStockListTP);
                    }
                    mRequestStockListTP.LoadForm();
                    ShowPage(mRequestStockListTP);
                    break;

                case eUserControlChange.ShowVendorList:
                    if (mVendorListTP == null)
                    {
                        mVendorListTP = new cVendorListTabPage(mPersMgr);
                        mVendorListTP.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
                        xtraTabControl1.TabPages.Add(mVendorListTP);
                    }
                    mVendorListTP.LoadForm();
                    ShowPage(mVendorListTP);
                    break;

                case eUserControlChange.OpenTransferListUC:
                    if (mTransferTP == null)
                    {
                        mTransferTP = new cTransferTabPage(mPersMgr);
                        mTransferTP.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
                        xtraTabControl1.TabPages.Add(mTransferTP);
                    }
                    mTransferTP.LoadForm();
                    ShowPage(mTransferTP);
                    break;

                case eUserControlChange.ExitingCustomerListUC:
                    ShowCustomerOptions();
                    break;

                case eUserControlChange.ShowCustomerList:
                    if (mCustomerListTP == null)
                    {
                        mCustomerListTP = new cCustomerListTabPage(mPersMgr);
                        mCustomerListTP.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
                        xtraTabControl1.TabPages.Add(mCustomerListTP);
                    }
                    mCustomerListTP.LoadForm();
                    ShowPage(mCustomerListTP);
                    break;

                case eUserControlChange.ShowReferalTypeList:
                    if (mReferalTypeTP == null)
                    {
                        mReferalTypeTP = new cReferalTypeTabPage(mPersMgr);
                        mReferalTypeTP.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
                        xtraTabControl1.TabPages.Add(mReferalTypeTP);
                    }
                    mReferalTypeTP.LoadForm();
                    ShowPage(mReferalTypeTP);
                    break;

                case eUserControlChange.ExitToSetupOptionUC:
                    ShowSetupOptions();
                    break;

                // Unlike the other list screens, the EPS history page is shown again without
                // LoadForm being called.
                case eUserControlChange.ShowEpsHistoryUC:
                    if (mEpsHistoryTP == null)
                    {
                        mEpsHistoryTP = new cEpsHistoryTabPage(mPersMgr);
                        mEpsHistoryTP.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
                        xtraTabControl1.TabPages.Add(mEpsHistoryTP);
                    }
                    ShowPage(mEpsHistoryTP);
                    break;

                case eUserControlChange.ShowReportListUC:
                    ShowReportList();
                    break;
            }
        }

        /// <summary>Closes every screen but the blank page, so a new user starts afresh.</summary>
        private void CloseScreens()
        {
            // The loop runs from the last index down, because removing a page shifts the pages
            // after it. A forward loop would skip every page that follows a removed one.
            for (int i = xtraTabControl1.TabPages.Count - 1; i >= 0; i--)
            {
                XtraTabPage page = xtraTabControl1.TabPages[i];
                // The blank page, the update page and the login and switch-user pages stay. Those
                // last two are managed by their own return methods.
                if (page == tabpageBlank || page == tabUpdate || page == mSwitchUserTP || page == mLoginTP) continue;
                xtraTabControl1.TabPages.Remove(page);
                page.Dispose();
            }
            // Every screen field is nulled, so the next request builds a new page for the new
            // user. The BI container page itself was already removed in the loop.
            mInventoryOptionTP = null; mInventoryListTP = null; mPurchaseOptionsTP = null; mPurchaseOrderTP = null;
            mPurchaseOrderStoreTP = null; mReceivingFormTP = null; mReceiveListTP = null; mRequestStockListTP = null;
            mVendorListTP = null; mTransferTP = null; mEmployeeOptionTP = null; mEmployeeListTP = null;
            mCustomerOptionTP = null; mCustomerListTP = null; mReferalTypeTP = null; mSetupOptionTP = null;
            mHelpTP = null; mEpsHistoryTP = null; mReportListTP = null;
            mSalesBiTP = null; mInvViewBiTP = null; mPurViewBiTP = null; mRcvdViewBiTP = null;
        }

        /// <summary>
        /// The change is refused only when it goes to a different page. Reselecting the current
        /// page still goes through.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            // While prices are being edited the screen may not be left.
            if (CompanySettings.Default.isPriceEditMode && e.Page != e.PrevPage) e.Cancel = true;
        }

        private void xtraTabControl1_KeyPress(object sender, KeyPressEventArgs e)
        {
            timerAutoLogoff_Reset();
        }

        private void xMainForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            timerAutoLogoff_Reset();
        }

        private void xMainForm_Click(object sender, EventArgs e)
        {
            timerAutoLogoff_Reset();
        }

        /// <summary>
        /// Only the inventory options page is told about the new size. It is the only screen that
        /// took its bounds from the tab control.
        /// </summary>
        private void xMainForm_Resize(object sender, EventArgs e)
        {
            if (mInventoryOptionTP != null)
                mInventoryOptionTP.SetNewBounds(xtraTabControl1.Width, xtraTabControl1.Height, 0, 0);
        }

        #endregion

        #region Timers: clock, memory, loading, auto-logoff, network

        private void timerClock_Tick(object sender, EventArgs e)
        {
            // Shows the weekday, month abbreviation and day, then two spaces and the 12-hour time
            // with seconds and AM/PM.
            mainTimeLabel.Caption = DateTime.Now.ToString("ddd MMM d  h:mm:ss tt");
            // The label is made visible on the first tick and is not touched again after that.
            if (mainTimeLabel.Visibility != BarItemVisibility.Always) mainTimeLabel.Visibility = BarItemVisibility.Always;
        }

        /// <summary>Writes the program's memory use to the debug log.</summary>
        private void timerMemory_Tick(object sender, EventArgs e)
        {
            // false asks for the current figure without forcing a garbage collection first, so the
            // tick stays cheap.
            long memory = GC.GetTotalMemory(false);
            // Logged only when the General debug switch is on.
            TraceFns.WriteLineIf(DebugSettings.Default.General, String.Format("Memory in use: {0:N0} bytes", memory));
        }

        /// <summary>Moves the loading bar while the loading panel is shown.</summary>
        private void timerLoading_Tick(object sender, EventArgs e)
        {
            // The timer stops itself once the loading panel is hidden, so nothing else has to stop
            // it.
            if (!panelLoading.Visible)
            {
                timerLoading.Stop();
                return;
            }
            // Steps of 10 that wrap to 0 once past 100. For example 90 becomes 100 and stays
            // there, then 100 would become 110, so it goes to 0.
            int next = progressLoading.Position + 10;
            progressLoading.Position = next > 100 ? 0 : next;
        }

        /// <summary>The designer's general timer: retries a save that failed on constraints once the connection is back.</summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The retry waits until a save has been flagged and the manager reports a connection.
            if (triggerResaveAttempt && mPersMgr.IsConnected)
            {
                // The flag is cleared before the save, so a save that fails again is logged and
                // not retried unless something sets the flag once more.
                triggerResaveAttempt = false;
                try
                {
                    cPersistenceHelper.SaveChanges_Basic(mPersMgr);
                }
                catch (Exception ex)
                {
                    cDebug.log_ExMessage(ex, "timer1_Tick resave");
                }
            }
        }

        private void timerAutoLogoff_Start()
        {
            // The timer is created once and reused across logins. Its ten-second tick means a
            // logoff can come up to ten seconds after the idle limit.
            if (timerAutoLogoff == null)
            {
                timerAutoLogoff = new System.Windows.Forms.Timer();
                timerAutoLogoff.Interval = 10000;
                timerAutoLogoff.Tick += new EventHandler(timerAutoLogoff_Tick);
            }
            // Starting also clears a pause and restarts the idle clock from now.
            timerAutoLogoffPaused = false;
            timerAutoLogoffLast = DateTime.Now;
            timerAutoLogoff.Start();
        }

        /// <summary>
        /// Called on every key press, click and screen change. It moves the idle start to now and
        /// lifts any pause.
        /// </summary>
        private void timerAutoLogoff_Reset()
        {
            timerAutoLogoffLast = DateTime.Now;
            timerAutoLogoffPaused = false;
        }

        /// <summary>
        /// The timer keeps running. Only the tick's early return makes it have no effect.
        /// </summary>
        private void timerAutoLogoff_Pause()
        {
            timerAutoLogoffPaused = true;
        }

        /// <summary>
        /// Only the timer is stopped. The last-activity time and the pause flag keep their values.
        /// </summary>
        private void timerAutoLogoff_Stop()
        {
            if (timerAutoLogoff != null) timerAutoLogoff.Stop();
        }

        /// <summary>
        /// Logs the user off after AutoLogoffMinutes without input, unless paused (a dialog is open)
        /// or prices are being edited.
        /// </summary>
        private void timerAutoLogoff_Tick(object sender, EventArgs e)
        {
            // No logoff happens while paused, while nobody is logged in, or while prices are being
            // edited.
            if (timerAutoLogoffPaused || !mLoginStatus || CompanySettings.Default.isPriceEditMode) return;
            // If AutoLogoffMinutes were 5, a tick four minutes after the last input returns here,
            // and the first tick after five minutes goes on.
            if (DateTime.Now.Subtract(timerAutoLogoffLast).TotalMinutes < AutoLogoffMinutes) return;
            // When the switch-user page is already showing, the user is not logged off a second
            // time.
            if (mSwitchUserTP != null && xtraTabControl1.SelectedTabPage == mSwitchUserTP) return;
            // The flag is set before the switch screen opens, so other forms can tell that this
            // logoff came from the idle timer.
            CompanySettings.Default.autoLogoffOtherForm = true;
            ShowSwitchUser();
        }

        /// <summary>Checks the network every few seconds after it was lost, until it is back.</summary>
        private void timerInternet_Start2()
        {
            // Built once with a five-second interval and reused every time the network is lost.
            if (timerInternet == null)
            {
                timerInternet = new System.Windows.Forms.Timer();
                timerInternet.Interval = 5000;
                timerInternet.Tick += new EventHandler(timerInternet_Tick);
            }
            timerInternet.Start();
        }

        private void timerInternet_Tick(object sender, EventArgs e)
        {
            // The timer waits only for the machine to report a network. Whether the data server
            // can be reached is then tested by TestInternetAsync.
            if (System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable())
            {
                timerInternet.Stop();
                // The timer is stopped first. If the server still cannot be reached,
                // TestInternetAsync starts it again, so the checks repeat until a connection
                // holds.
                TestInternetAsync();
            }
        }

        /// <summary>
        /// After the network comes back: reconnects to the data server and, when that works,
        /// restarts the background queries.
        /// </summary>
        private void TestInternetAsync()
        {
            aPingStart = false;
            try
            {
                // Connects only when the manager is not already connected.
                if (!mPersMgr.IsConnected) PersistenceManagerConnect();
                // Success clears the lost flags and switches the screen to the connected state.
                // The return skips the fallback below.
                if (mPersMgr.IsConnected)
                {
                    // The reachable message is logged once for each outage, when testPingLogNext
                    // is set.
                    if (testPingLogNext) cDebug.log_Connection("Data server reachable at " + DateTime.Now.ToShortTimeString());
                    testPingLogNext = false;
                    aPingNetworkLost = false;
                    aPingFirst = false;
                    ChangeConnectionFound();
                    return;
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "TestInternetAsync");
            }
            // Reached both when connecting failed quietly and when it threw. Either way the state
            // is marked lost and the five-second check starts again.
            aPingNetworkLost = true;
            ChangeConnectionLost();
            timerInternet_Start2();
        }

        #endregion

        #region Background queries: start, stop, history

        private void asyncPersMgr_GetEntitiesCompleted(object sender, GetEntitiesCompletedEventArgs e)
        {
            // A failed query goes to HandleAsyncException, with UserState passed as a string, or
            // null when it is not one. ResetAsyncQueryStagger is not called for it.
            if (e.Error != null)
            {
                HandleAsyncException(e.Error, e.UserState as string);
                return;
            }
            // A successful completion hands its arguments to ResetAsyncQueryStagger, which the
            // launch summary names as the step that starts the next query in the chain.
            ResetAsyncQueryStagger(e);
        }

        /// <summary>
        /// A new array of the 27 background managers is built on each call, always in the same
        /// order.
        /// </summary>
        private PersistenceManager[] AsyncPersistenceManagers()
        {
            return new PersistenceManager[] {
                asyncPersMgr01, asyncPersMgr02, asyncPersMgr03, asyncPersMgr04, asyncPersMgr05, asyncPersMgr06, asyncPersMgr07, asyncPersMgr08, asyncPersMgr09,
                asyncPersMgr10, asyncPersMgr11, asyncPersMgr12, asyncPersMgr13, asyncPersMgr14, asyncPersMgr15, asyncPersMgr16, asyncPersMgr17, asyncPersMgr18,
                asyncPersMgr19, asyncPersMgr20, asyncPersMgr21, asyncPersMgr22, asyncPersMgr23, asyncPersMgr24, asyncPersMgr25, asyncPersMgr26, asyncPersMgr27 };
        }

        /// <summary>
        /// First start of the background queries after login: wires the completions of every
        /// manager to ResetAsyncQueryStagger, sets the old-document cutoffs, and starts each chain.
        /// </summary>
        private void SetAndLaunchTimedAsyncQuery()
        {
            // With the test switch set, nothing is wired and no query starts.
            if (TestSettings.Default.DisableAsyncs) return;
            // Each handler is removed before it is added, so a second login does not subscribe the
            // same handler twice and run each completion twice.
            mPersMgr.GetEntitiesCompleted -= new EventHandler<GetEntitiesCompletedEventArgs>(asyncPersMgr_GetEntitiesCompleted);
            mPersMgr.GetEntitiesCompleted += new EventHandler<GetEntitiesCompletedEventArgs>(asyncPersMgr_GetEntitiesCompleted);
            foreach (PersistenceManager pm in AsyncPersistenceManagers())
            {
                pm.GetEntitiesCompleted -= new EventHandler<GetEntitiesCompletedEventArgs>(asyncPersMgr_GetEntitiesCompleted);
                pm.GetEntitiesCompleted += new EventHandler<GetEntitiesCompletedEventArgs>(asyncPersMgr_GetEntitiesCompleted);
            }
            // Every old-document query starts its walk at the moment of login and reaches back to
            // the history cutoff that SetOldDocumentEnd sets.
            DateTime now = DateTime.Now;
            mOldReceiptCutoff = now; mOldReceiptChargeCutoff = now; mOldSalesOrderCutoff = now; mOldTransferCutoff = now;
            mOldReceiveCutoff = now; mOldPoCutoff = now; mOldSaleCouponCutoff = now; mOldApPaymentCutoff = now;
            // For example, with historyCutoffCurrent at 30, every old-document end becomes
            // midnight thirty days ago.
            SetOldDocumentEnd(HistoryCutoffDate(historyCutoffCurrent));
            // The cached location ids are filled before the first queries start.
            GetLocationIdsCache();
            AsyncQueriesRunAll();
        }

        /// <summary>Starts one query of each timer group; each completion starts the next.</summary>
        private void AsyncQueriesRunAll()
        {
            // No query starts with the test switch set, while the timer control is stopped, or
            // once the form is closing.
            if (TestSettings.Default.DisableAsyncs || timerControlIsStopped || mClosing) return;
            // Without a connection nothing starts. TestInternetAsync and ChangeConnectionFound run
            // once the network is back.
            if (!CompanySettings.Default.Connected) return;
            // The first queries of a run reach back to the last connection that the licence check handed
            // over (on a first start, none: they fetch everything); a query's own cutoff takes over once it
            // brings rows. The count lets each timer group's queries run once or more.
            asyncLastTime = AuthSettings.Default.LastConnectionTime;
            mAsyncUseLastTime = 100;
            RunAsyncCompanyLocationQuery();
            RunAsyncEmployeeQuery();
            RunAsyncTransferQuery();
            RunAsyncReceiptQuery();
            RunAsyncSaleCouponQuery();
            RunAsyncInventoryQuery();
            RunAsyncBarcodeQuery();
            RunAsyncZoutQuery();
            RunAsyncCustomerQuery();
            RunAsyncInvQtyQuery();
            RunAsyncCategoryQuery();
            RunAsyncInvKitItemQuery();
            RunAsyncPurchaseQuery();
            RunAsyncTimeClockQuery();
            RunAsyncRMAQuery();
            RunAsyncRequestStockQuery();
            RunAsyncSubCategoryQuery();
            RunAsyncWkstDailyTotalQuery();
            RunAsyncWkstWeeklyTotalQuery();
            RunAsyncWkstMonthlyTotalQuery();
            RunOldQueries();
        }

        /// <summary>
        /// The old-document loaders for each document type, plus the paged inventory-quantity audit
        /// load.
        /// </summary>
        private void RunOldQueries()
        {
            RunOldReceiptQuery();
            RunOldSalesOrderQuery();
            RunOldReceiptChargeQuery();
            RunOldTransferQuery();
            RunOldReceiveQuery();
            RunOldPoQuery();
            RunOldSaleCouponQuery();
            RunOldApPaymentQuery();
            LoadInvQtyAuditPaged();
        }

        /// <summary>Stops every timer group, so no further query starts until they are run again.</summary>
        private void AsyncQueriesStopAll()
        {
            // Timers that were never created are null and are skipped.
            Timer[] timers = new Timer[] {
                timerAsync001, timerAsync002, timerAsync003, timerAsync004, timerAsync005, timerAsync006, timerAsync007, timerAsync008, timerAsync009,
                timerAsync010, timerAsync011, timerAsync012, timerAsync013, timerAsync014, timerAsync015, timerAsync016, timerAsync017, timerAsync018,
                timerAsync019, timerAsync020, timerAsync021, timerAsync022, timerAsync023, timerAsync024, timerAsync025, timerAsync026, timerAsync027 };
            foreach (Timer t in timers)
            {
                if (t != null) t.Stop();
            }
            // The timer references are dropped as well as stopped, so the next start does not
            // reuse a timer stopped here.
            timerAsync001 = null; timerAsync002 = null; timerAsync003 = null; timerAsync004 = null; timerAsync005 = null; timerAsync006 = null;
            timerAsync007 = null; timerAsync008 = null; timerAsync009 = null; timerAsync010 = null; timerAsync011 = null; timerAsync012 = null;
            timerAsync013 = null; timerAsync014 = null; timerAsync015 = null; timerAsync016 = null; timerAsync017 = null; timerAsync018 = null;
            timerAsync019 = null; timerAsync020 = null; timerAsync021 = null; timerAsync022 = null; timerAsync023 = null; timerAsync024 = null;
            timerAsync025 = null; timerAsync026 = null; timerAsync027 = null;
            // Tokens are renewed, so completions of queries still under way are ignored.
            mAsyncCompanyLocationToken = null; mAsyncEmployeeToken = null; mAsyncTransferToken = null; mAsyncReceiptToken = null;
        }

        /// <summary>
        /// The history cutoff moved further back: the old-document queries run again down to the
        /// new cutoff.
        /// </summary>
        private void AsyncQueriesRunAllAlt(int pDays)
        {
            // For example, going from 30 to 90 days sets the cutoffs to midnight 30 days ago and
            // the ends to midnight 90 days ago. The queries then load only the added sixty days.
            DateTime pCutoff = HistoryCutoffDate(pDays);
            DateTime start = HistoryStart();
            mOldReceiptCutoff = start; mOldReceiptChargeCutoff = start; mOldSalesOrderCutoff = start; mOldTransferCutoff = start;
            mOldReceiveCutoff = start; mOldPoCutoff = start; mOldSaleCouponCutoff = start; mOldApPaymentCutoff = start;
            SetOldDocumentEnd(pCutoff);
            // The paged state is cleared, so the paged loads start over inside the new range
            // instead of going on from an old page.
            pagedReceiptHeader = null; pagedSoHeader = null; pagedReceiptCharge = null; pagedReceiptTender = null;
            pagedTransfer = null; pagedReceive = null; pagedPoHeader = null;
            AsyncQueriesRunAll();
        }

        /// <summary>The old documents are loaded back from the previous history cutoff.</summary>
        private DateTime HistoryStart()
        {
            // Based on historyCutoffCurrent, so it still gives the previous cutoff when called
            // before that value is changed.
            return HistoryCutoffDate(historyCutoffCurrent);
        }

        /// <summary>The oldest day of a history of so many days.</summary>
        private static DateTime HistoryCutoffDate(int pDays)
        {
            // Counts from midnight today, not from now. For example, pDays 0 gives today's
            // midnight and pDays 7 gives midnight seven days ago.
            return DateTime.Today.AddDays(-pDays);
        }

        /// <summary>
        /// Only six ends are kept. The receipt-charge and sales-order queries also use
        /// mOldReceiptEnd.
        /// </summary>
        private void SetOldDocumentEnd(DateTime pEnd)
        {
            mOldReceiptEnd = pEnd; mOldTransferEnd = pEnd; mOldReceiveEnd = pEnd;
            mOldPoEnd = pEnd; mOldSaleCouponEnd = pEnd; mOldApPaymentEnd = pEnd;
        }

        /// <summary>
        /// The history cutoff moved forward: documents older than it are dropped from the cache
        /// (unsaved ones are kept).
        /// </summary>
        private void ClearOldEntities(int pDays)
        {
            // For example, going from 90 to 30 days drops every unchanged document in the cache
            // whose modify date falls before midnight thirty days ago.
            DateTime pCutoff = HistoryCutoffDate(pDays);
            int removed = 0;
            removed += RemoveOlder<ReceiptHeader>(ReceiptHeaderDataRow.ModifyDateEntityColumn.ColumnName, pCutoff);
            removed += RemoveOlder<ReceiptCharge>(ReceiptChargeDataRow.ModifyDateEntityColumn.ColumnName, pCutoff);
            removed += RemoveOlder<SOHeader>(SOHeaderDataRow.ModifyDateEntityColumn.ColumnName, pCutoff);
            removed += RemoveOlder<TransferHeader>(TransferHeaderDataRow.ModifyDateEntityColumn.ColumnName, pCutoff);
            removed += RemoveOlder<ReceivingHeader>(ReceivingHeaderDataRow.ModifyDateEntityColumn.ColumnName, pCutoff);
            removed += RemoveOlder<POHeader>(POHeaderDataRow.ModifyDateEntityColumn.ColumnName, pCutoff);
            removed += RemoveOlder<SaleCouponHeader>(SaleCouponHeaderDataRow.ModifyDateEntityColumn.ColumnName, pCutoff);
            removed += RemoveOlder<APPayment>(APPaymentDataRow.ModifyDateEntityColumn.ColumnName, pCutoff);
            // The ends move up to the new cutoff as well, so later old-document queries do not
            // load the dropped rows again.
            SetOldDocumentEnd(pCutoff);
            cDebug.log_General(String.Format("ClearOldEntities: {0} document(s) older than {1} removed from the cache", removed, pCutoff));
        }

        /// <summary>
        /// Returns how many entities of type T left the cache, so the caller can add up the counts
        /// for its log line.
        /// </summary>
        private int RemoveOlder<T>(string pDateColumn, DateTime pCutoff) where T : Entity
        {
            EntityList<Entity> old = new EntityList<Entity>();
            foreach (T item in mPersMgr.GetEntities<T>(QueryStrategy.CacheOnly))
            {
                // Only unchanged rows are dropped. Added, modified and deleted rows stay, so
                // unsaved work is never lost.
                if (item.RowState != System.Data.DataRowState.Unchanged) continue;
                object value = item[pDateColumn];
                // A value that is not a DateTime, for example a database null, keeps the row.
                if (value is DateTime && (DateTime)value < pCutoff) old.Add(item);
            }
            // Rows are removed after the loop over the cache has finished, not while it is still
            // walking the cached entities.
            foreach (Entity item in old) item.RemoveFromManager();
            return old.Count;
        }

        /// <summary>The current old-document cutoffs of the running main form (shown by the technician screen).</summary>
        public static DateTime oldCutoffReceipt { get { return sMainForm != null ? sMainForm.mOldReceiptCutoff : DateTime.MinValue; } }
        /// <summary>
        /// Every property reads the field of the running form, or gives DateTime.MinValue before a
        /// form exists.
        /// </summary>
        public static DateTime oldCutoffReceiptCharge { get { return sMainForm != null ? sMainForm.mOldReceiptChargeCutoff : DateTime.MinValue; } }
        public static DateTime oldCutoffSalesOrder { get { return sMainForm != null ? sMainForm.mOldSalesOrderCutoff : DateTime.MinValue; } }
        public static DateTime oldCutoffTransfers { get { return sMainForm != null ? sMainForm.mOldTransferCutoff : DateTime.MinValue; } }
        public static DateTime oldCutoffReceiving { get { return sMainForm != null ? sMainForm.mOldReceiveCutoff : DateTime.MinValue; } }
        public static DateTime oldCutoffPurchasing { get { return sMainForm != null ? sMainForm.mOldPoCutoff : DateTime.MinValue; } }
        public static DateTime oldCutoffSaleCoupon { get { return sMainForm != null ? sMainForm.mOldSaleCouponCutoff : DateTime.MinValue; } }
        public static DateTime oldCutoffApPayment { get { return sMainForm != null ? sMainForm.mOldApPaymentCutoff : DateTime.MinValue; } }

        /// <summary>The quantities a transfer save just wrote; an empty list keeps the previous ones.</summary>
        public static void ReplaceInvStoreQuantityWatchList(System.Collections.Generic.List<InvStoreQuantity> pList)
        {
            // A null or empty list leaves the current watch list as it is.
            if (pList == null || pList.Count == 0) return;
            // The list is copied, so later changes to the caller's list do not reach the watch
            // list.
            invStoreQuantityWatchList = new System.Collections.Generic.List<InvStoreQuantity>(pList);
        }

        /// <summary>The transfer headers a save just wrote; an empty list keeps the previous ones.</summary>
        public static void ReplaceTransferHeaderWatchList(System.Collections.Generic.IEnumerable<TransferHeader> pList)
        {
            // A null argument is treated as empty and ignored. Otherwise the items are copied into
            // a new list.
            System.Collections.Generic.List<TransferHeader> list = new System.Collections.Generic.List<TransferHeader>(pList ?? new TransferHeader[0]);
            if (list.Count == 0) return;
            transferHeaderWatchList = list;
        }

        #endregion

        #region Queries the background chains use

        /// <summary>Common shape of the old-document queries: the company's rows modified from the end up to the cutoff, newest first.</summary>
        private RdbQuery BuildOldQuery(Type pType, EntityColumn pModifyDate, DateTime pCutoff, DateTime pEnd)
        {
            // Rows are taken from the company only.
            RdbQuery qry = new RdbQuery(pType);
            qry.AddClause(cPersistenceHelper.CompanyCodeClause);
            // Both bounds are inclusive. For example, cutoff now and end thirty days back take
            // every row modified in that span, newest first.
            qry.AddClause(pModifyDate, EntityQueryOp.LE, pCutoff);
            qry.AddClause(pModifyDate, EntityQueryOp.GE, pEnd);
            // Newest first, so each batch moves from the cutoff toward the end.
            qry.AddOrderBy(pModifyDate, ListSortDirection.Descending);
            return qry;
        }

        private RdbQuery BuildOldReceiptQuery()
        {
            // The details, tenders and staff are fetched in the same query as their receipt
            // headers.
            RdbQuery qry = BuildOldQuery(typeof(ReceiptHeader), ReceiptHeaderDataRow.ModifyDateEntityColumn, mOldReceiptCutoff, mOldReceiptEnd);
            qry.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            qry.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
            qry.AddSpan(EntityRelations.ReceiptHeader_ReceiptStaff);
            return qry;
        }

        /// <summary>
        /// Uses the receipt end instead of an end of its own.
        /// </summary>
        private RdbQuery BuildOldReceiptChargeQuery()
        {
            return BuildOldQuery(typeof(ReceiptCharge), ReceiptChargeDataRow.ModifyDateEntityColumn, mOldReceiptChargeCutoff, mOldReceiptEnd);
        }

        private RdbQuery BuildOldSalesOrderQuery()
        {
            // Sales orders also stop at the receipt end, and fetch their details and payments with
            // each header.
            RdbQuery qry = BuildOldQuery(typeof(SOHeader), SOHeaderDataRow.ModifyDateEntityColumn, mOldSalesOrderCutoff, mOldReceiptEnd);
            qry.AddSpan(EntityRelations.SOHeader_SODetail);
            qry.AddSpan(EntityRelations.SOHeader_SOPayment);
            return qry;
        }

        private RdbQuery BuildOldTransferQuery()
        {
            RdbQuery qry = BuildOldQuery(typeof(TransferHeader), TransferHeaderDataRow.ModifyDateEntityColumn, mOldTransferCutoff, mOldTransferEnd);
            qry.AddSpan(EntityRelations.TransferHeader_TransferDetail);
            return qry;
        }

        private RdbQuery BuildOldReceiveQuery()
        {
            // A receiving header holds no company code (its store's LocationId is the company's).
            RdbQuery qry = new RdbQuery(typeof(ReceivingHeader));
            // Apart from the missing company clause, the query has the same shape as
            // BuildOldQuery: inclusive bounds, newest first, with the details fetched alongside.
            qry.AddClause(ReceivingHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.LE, mOldReceiveCutoff);
            qry.AddClause(ReceivingHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GE, mOldReceiveEnd);
            qry.AddOrderBy(ReceivingHeaderDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            qry.AddSpan(EntityRelations.ReceivingHeader_ReceivingDetail);
            return qry;
        }

        private RdbQuery BuildOldPoQuery()
        {
            RdbQuery qry = BuildOldQuery(typeof(POHeader), POHeaderDataRow.ModifyDateEntityColumn, mOldPoCutoff, mOldPoEnd);
            qry.AddSpan(EntityRelations.POHeader_PODetail);
            return qry;
        }

        private RdbQuery BuildOldSaleCouponQuery()
        {
            RdbQuery qry = BuildOldQuery(typeof(SaleCouponHeader), SaleCouponHeaderDataRow.ModifyDateEntityColumn, mOldSaleCouponCutoff, mOldSaleCouponEnd);
            qry.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponItems);
            qry.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponFilter);
            return qry;
        }

        private RdbQuery BuildOldApPaymentQuery()
        {
            return BuildOldQuery(typeof(APPayment), APPaymentDataRow.ModifyDateEntityColumn, mOldApPaymentCutoff, mOldApPaymentEnd);
        }

        /// <summary>Common shape of the change queries: the company's rows modified after the query's cutoff, newest first.</summary>
        private RdbQuery BuildChangesQuery(Type pType, EntityColumn pModifyDate, ref DateTime pCutoff)
        {
            // The starting value is GetCutoffTime(). It is used whenever the query's own cutoff is
            // still the default.
            DateTime effectiveCutoff = this.GetCutoffTime();
            // The cutoff is passed by ref, so raising it to aFloor also changes the caller's
            // field.
            if (pCutoff < this.aFloor) pCutoff = this.aFloor;
            // Once a cutoff differs from the default, it replaces the starting value. A default
            // cutoff that lay below aFloor was just raised, so the floor is used then.
            if (pCutoff != this.mAsyncCutoffDefault) effectiveCutoff = pCutoff;
            RdbQuery qry = new RdbQuery(pType);
            qry.AddClause(cPersistenceHelper.CompanyCodeClause);
            // GT is strict, so a row modified exactly at the cutoff is not fetched again.
            qry.AddClause(pModifyDate, EntityQueryOp.GT, effectiveCutoff);
            qry.AddOrderBy(pModifyDate, ListSortDirection.Descending);
            return qry;
        }

        private RdbQuery BuildRequestStockQuery()
        {
            return BuildChangesQuery(typeof(RequestStockHeader), RequestStockHeaderDataRow.ModifyDateEntityColumn, ref mAsyncRequestStockCutoff);
        }

        private RdbQuery BuildSoQuery()
        {
            RdbQuery qry = BuildChangesQuery(typeof(SOHeader), SOHeaderDataRow.ModifyDateEntityColumn, ref mAsyncSoCutoff);
            qry.AddSpan(EntityRelations.SOHeader_SODetail);
            qry.AddSpan(EntityRelations.SOHeader_SOPayment);
            return qry;
        }

        private RdbQuery BuildServiceOrderQuery()
        {
            RdbQuery qry = BuildChangesQuery(typeof(ServiceHeader), ServiceHeaderDataRow.ModifyDateEntityColumn, ref asyncServiceOrderCutoff);
            qry.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
            qry.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
            qry.AddSpan(EntityRelations.ServiceHeader_ServiceWork);
            return qry;
        }

        private RdbQuery BuildServiceItemQuery()
        {
            return BuildChangesQuery(typeof(ServiceItem), ServiceItemDataRow.ModifyDateEntityColumn, ref asyncServiceItemCutoff);
        }

        private RdbQuery BuildSubCategoryQuery()
        {
            // A local copy of the default is passed, so no field is changed. The query uses aFloor
            // when the default lies below it, and GetCutoffTime() otherwise.
            DateTime unused = mAsyncCutoffDefault;
            return BuildChangesQuery(typeof(SubCategory), SubCategoryDataRow.ModifyDateEntityColumn, ref unused);
        }

        private RdbQuery BuildInvAvgCostQuery()
        {
            return BuildChangesQuery(typeof(InvAvgCost), InvAvgCostDataRow.ModifyDateEntityColumn, ref mAsyncInvAvgCostCutoff);
        }

        #endregion
    }
}
