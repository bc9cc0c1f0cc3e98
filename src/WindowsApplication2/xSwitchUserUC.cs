/*
 * Shows a username and password panel for switching the current user and reports the outcome to
 * the host through the MainFormTrigger event. On login, the entered name is looked up by company
 * code and username, and the password's MD5 hash is compared with the stored one. On success, a
 * GenericPrincipal built from the user's role names is set on the thread and on
 * CommonUser.CurrentUser. Typing text that starts with "%" into the username box and pressing
 * Enter is treated as a card swipe, matched against cached employees instead. Both success paths
 * record OK in TempSettings, save CompanySettings and raise SwitchUserClosed; Cancel raises the
 * same event with a Cancel result.
 */
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.UI.WinForms;
using IdeaBlade.Util;
using Model;
using System;
using System.Collections;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2
{
    public partial class xSwitchUserUC : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Starts with an empty delegate, so raising the event works even when no host has
        /// subscribed.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate(evMainForm a) { };

        #region Private Variables
        private PersistenceManager mPersMgr;
        private EntityList<Employee> mEmployee;
        private Employee mUser;
        private string mUsername;
        private string mPassword;
        private int mPosition;
        private const int TIMER_INTERVAL = 50;
        private string mDomain = "";
        /// <summary>
        /// Holds the raw username-box text between the Enter key press and the swipe lookup; it is
        /// reset to an empty string after each lookup.
        /// </summary>
        private string cardTrack1;
        #endregion
        #region Load DataSources
        /// <summary>
        /// InitializeComponent must run first because ConfigureBindingSources assigns to
        /// mEmployeeBS, which it creates.
        /// </summary>
        public xSwitchUserUC(string pLoginFormTitle, PersistenceManager passedin)
        {
            InitializeComponent();
            mPersMgr = passedin;
            Text = pLoginFormTitle;
            ConfigureBindingSources();
        }
        #endregion
        private void xSwitchUserUC_Load(object sender, EventArgs e)
        {
        }
        private void ConfigureBindingSources()
        {
            // The binding source keeps this one list instance; LoadData refills it in place rather
            // than replacing it, so the binding stays attached.
            this.mEmployee = new EntityList<Employee>();
            this.mEmployeeBS.DataSource = this.mEmployee;
        }
        /// <summary>
        /// Call after construction: until this runs the bound list is empty, and
        /// ValidateCredentials reads mEmployeeBS.Current.
        /// </summary>
        public void LoadData()
        {
            mEmployee.ReplaceRange(cPersistenceHelper.GetEmployee_All(mPersMgr));
        }
        /// <summary>
        /// Clears both boxes so a previous user's entries are not shown when the control is reused.
        /// </summary>
        public void FocusUsername()
        {
            mUsernameBox.Text = "";
            mPasswordBox.Text = "";
            mUsernameBox.Focus();
        }
        #region Control Events
        private void mLogin_Click(object sender, EventArgs e)
        {

            // The cleared flag is written to storage only if a later step calls Save, as the
            // successful login paths do.
            if (CompanySettings.Default.FirstLogin)
            {
                CompanySettings.Default.FirstLogin = false;
            }
            // Raised on every click, before validation, so it fires for failed attempts too.
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            mStartValidation();
        }

        private void mCancel_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.UserLoggedIn = false;
            TempSettings.Default.SwitchUserResult = DialogResult.Cancel;
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.SwitchUserClosed));
        }
        private void mStartValidation()
        {
            // Copies the box text into fields because the validation methods, GetEmployee and the
            // principal setup all read these fields rather than the controls.
            mUsername = mUsernameBox.Text;
            mPassword = mPasswordBox.Text;
            ValidateCredentials();
        }

        #region Validation Functions

        private void ValidateCredentials()
        {

            // InputIsValid already reports blank fields, so the following empty-username branch is
            // reached only if its own check passed.
            if (!InputIsValid())
            {
                return;
            }
            else if (mUsername == "")
            {
                XtraMessageBox.Show("Username cannot be blank");
            }
            else
            {

                // Needs a current row in the bound list; with an empty list, Current is null and
                // this cast throws.
                int length = ((Employee)mEmployeeBS.Current).UserName.Length;
                string userNameSearch = mUsername;

                mPosition = mEmployeeBS.Find("UserName", userNameSearch);
                EntityList<Employee> employeeList = GetEmployee();
                if (employeeList.Count > 0)
                {
                    mUser = employeeList[0];
                    if (mUser.Inactive == false)
                    {
                        string hashedPassword = CryptoFns.MD5HashUTF16ToString(mPassword);
                        if (mUser.Password != null)
                        {
                            // CompareTo returns 0 only when the computed hash equals the stored
                            // value after trimming, so padded stored values still match.
                            int z = hashedPassword.CompareTo(mUser.Password.ToString().Trim());
                            if (z == 0)
                            {
                                // CheckCompanyCode reads CommonUser.CurrentUser, which at this
                                // point is still the previously current user, since mUser is
                                // assigned to it only inside this branch.
                                if (CheckCompanyCode())
                                {
                                    CommonUser.CurrentUser = mUser;
                                    IIdentity gid = new GenericIdentity(mUsername);
                                    IPrincipal gPrincipal = new GenericPrincipal(gid, GetRoles(mUser));
                                    Thread.CurrentPrincipal = gPrincipal;
                                    CommonUser.CurrentUser.Principal =
                                        Thread.CurrentPrincipal;
                                    TempSettings.Default.SwitchUserResult = DialogResult.OK;
                                    CompanySettings.Default.CancelOnLogin = 0;
                                    CompanySettings.Default.UserLoggedIn = true;
                                    CompanySettings.Default.Save();
                                    mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.SwitchUserClosed));
                                }
                            }
                            // A correct password with a mismatched company code falls through both
                            // checks, so no message is shown and the form stays open.
                            if (z != 0)
                            {
                                XtraMessageBox.Show("Invalid Password");
                            }
                        }
                        else
                        {

                            XtraMessageBox.Show("User Password not set." + Environment.NewLine + "Unable to login.");
                        }


                    }
                    else
                    {
                        XtraMessageBox.Show("User is inactive");
                    }
                }
                else
                {
                    XtraMessageBox.Show("Invalid Username");
                }
            }
        }

        /// <summary>
        /// Track text is matched against ScanCardData with CacheOnly, so only employees already
        /// loaded into the persistence manager's cache can be found; no database query is made.
        /// </summary>
        private void FindUserBySwipeCard()
        {
            RdbQuery q = new RdbQuery(typeof(Model.Employee));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause(Model.EmployeeDataRow.ScanCardDataEntityColumn, EntityQueryOp.EQ, cardTrack1);
            Employee emp = mPersMgr.GetEntity<Employee>(q, QueryStrategy.CacheOnly);
            // A match with a null CompanyCode is treated like no match and also ends in "Invalid
            // Swipe".
            if (emp != null)
                if (emp.CompanyCode != null)
                {
                    mUsername = emp.UserName;
                    LogInOffline(emp);
                    return;
                }
            string message = "Invalid Swipe";
            XtraMessageBox.Show(message);
            return;
        }
        /// <summary>
        /// Performs the same principal setup and settings updates as the password path, but skips
        /// the password and company-code checks.
        /// </summary>
        private void LogInOffline(Employee currentUser)
        {
            CommonUser.CurrentUser = currentUser;
            IIdentity gid = new GenericIdentity(mUsername);
            IPrincipal gPrincipal = new GenericPrincipal(gid, GetRoles(currentUser));
            Thread.CurrentPrincipal = gPrincipal;
            CommonUser.CurrentUser.Principal =
                Thread.CurrentPrincipal;
            TempSettings.Default.SwitchUserResult = DialogResult.OK;
            CompanySettings.Default.CancelOnLogin = 0;
            CompanySettings.Default.UserLoggedIn = true;
            CompanySettings.Default.Save();
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.SwitchUserClosed));
        }
        /// <summary>
        /// Collects each role's Name into a string array for GenericPrincipal, so IsInRole checks
        /// match role names; a user with no roles gets an empty array.
        /// </summary>
        private string[] GetRoles(Employee pUser)
        {
            ArrayList roles = new ArrayList();
            foreach (Role role in pUser.Roles)
            {
                roles.Add(role.Name);
            }
            return (string[])roles.ToArray(typeof(string));
        }

        /// <summary>
        /// Delegates authentication to LoginClientCore; if the company code then does not match, it
        /// shows a message and logs the persistence manager out again.
        /// </summary>
        private void DoLogin()
        {
            if (!InputIsValid())
            {
                return;
            }
            using (new WaitCursor(this))
            {
                try
                {
                    LoginClientCore.Instance.Login(mPersMgr, mUsername, mPassword, mDomain);
                    if (CheckCompanyCode())
                    {
                        CompanySettings.Default.UserLoggedIn = true;
                        TempSettings.Default.SwitchUserResult = DialogResult.OK;
                        CompanySettings.Default.CancelOnLogin = 0;
                        CompanySettings.Default.Save();
                        mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.SwitchUserClosed));
                    }
                    else
                    {
                        XtraMessageBox.Show("Sorry, invalid login.");
                        mPersMgr.Logout();
                    }

                }
                catch (Exception ex)
                {
                    DisplayErrorMessage(ex);
                }
            }
        }
        private void DisplayErrorMessage(Exception pException)
        {
        }

        /// <summary>
        /// Filters by the current user's company code and by the entered username with
        /// QueryStrategy.Normal; the result may be empty, which ValidateCredentials reports as
        /// "Invalid Username".
        /// </summary>
        private EntityList<Employee> GetEmployee()
        {
            EntityList<Employee> aEmployee =
                new EntityList<Employee>();

            //Create query to get user
            RdbQuery query = new RdbQuery(typeof(Employee));
            query.AddClause("CompanyCode",
                EntityQueryOp.EQ,
                ((Employee)CommonUser.CurrentUser).CompanyCode);

            query.AddClause("UserName",
                EntityQueryOp.EQ, mUsername);

            //Fill EntityList with query
            aEmployee.
                ReplaceRange(mPersMgr.GetEntities<Employee>(query, QueryStrategy.Normal));

            return aEmployee;
        }

        /// <summary>
        /// Collects every problem before showing one message, so with both fields blank the user
        /// sees two lines in a single box; it returns true only when neither field equals the empty
        /// string.
        /// </summary>
        public bool InputIsValid()
        {
            StringBuilder sb = new StringBuilder();
            if (mUsername == string.Empty)
            {
                sb.Append("Please enter a user name." + Environment.NewLine);
            }
            if (mPassword == string.Empty)
            {
                sb.Append("Please enter a password." + Environment.NewLine);
            }
            if (sb.ToString() == "")
            {
                return true;
            }
            else
            {
                XtraMessageBox.Show(sb.ToString());
                return false;
            }
        }
        private bool CheckCompanyCode()
        {
            // The .Value access throws if the current user's CompanyCode is null.
            long c = ((Employee)CommonUser.CurrentUser).CompanyCode.Value;
            long cc = CompanySettings.Default.CompanyCode;
            if (cc == c)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion


        private void mUserNameBox_Focus(object sender, EventArgs e)
        {
            this.mUsernameBox.SelectAll();
        }

        private void mPasswordBox_Focus(object sender, EventArgs e)
        {
            this.mPasswordBox.SelectAll();
        }

        private void mUsernameBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter ('\r') in the username box ends either a card swipe or manual entry of the
            // username.
            char ch = '\r';

            if (e.KeyChar == ch)
            {
                cardTrack1 = mUsernameBox.Text;
                // Example: "%ABC" followed by Enter clears the box and searches for an employee
                // whose ScanCardData equals "%ABC"; any other text moves focus to the password
                // box.
                if (cardTrack1.StartsWith("%"))
                {
                    this.mUsernameBox.Text = "";
                    FindUserBySwipeCard();
                    cardTrack1 = "";
                }
                else
                {
                    this.mPasswordBox.Focus();
                }
            }
        }

        private void mPasswordBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '\r';

            // Enter in the password box submits without a click, so it skips the FirstLogin and
            // AutoLogoff_Reset steps that mLogin_Click performs.
            if (e.KeyChar == ch)
            {
                mStartValidation();
            }
        }

        private void mConnectionButton_Click(object sender, EventArgs e)
        {
        }
        #endregion
        #region IsMDIChild
        /// <summary>
        /// Every outcome reaches the host only through this method; the host decides what to do
        /// with SwitchUserClosed and reads the result from TempSettings.
        /// </summary>
        private void mainFormTrigger_Handler(evMainForm e)
        {
            if (MainFormTrigger != null)
            {
                MainFormTrigger(e);
            }
        }
        #endregion
    }
}
