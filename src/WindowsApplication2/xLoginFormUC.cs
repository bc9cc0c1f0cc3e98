/*
 * Runs the login screen: it collects a user name and password, signs in through the persistence
 * manager handed in by the constructor, and falls back to a local cached data set when the server
 * cannot be reached. The Login button, or Enter in the password box, calls mStartValidation, which
 * copies the box text and hands off to DoLogin; DoLogin either finishes an online sign-in or
 * passes any exception to DisplayErrorMessage. DisplayErrorMessage sorts connection failures from
 * login failures, and connection failures go on to PerformInitializationForWorkingOffline. That
 * path checks the credentials against the cached Employee rows and builds a GenericPrincipal.
 * Every outcome is reported to the host by writing TempSettings.SwitchUserResult first and then
 * raising MainFormTrigger, so a listener can read the result when the event arrives.
 */
#region Using Statements

using System;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System.Text;
using WindowsApplication2.Helper_Classes;
using System.Transactions;
using System.Linq;
using System.Collections;
using System.Collections.Specialized;
using WindowsApplication2.Settings;
using System.Security.Principal;
using System.Windows.Forms;


using WindowsApplication2.Properties;
using IdeaBlade.Util;
using IdeaBlade.UI.WinForms;
using System.Threading;

#endregion

namespace WindowsApplication2
{
    public partial class xLoginFormUC : DevExpress.XtraEditors.XtraUserControl
    {


        #region EventHandlers
        /// <summary>
        /// Starts with an empty delegate, so raising the event never needs a null check, even when
        /// nobody has subscribed.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate { };
        #endregion

        #region Instance Variables

        /// <summary>
        /// Supplied by the constructor rather than created here; every connect, login, query and
        /// cache restore in this control goes through this one instance.
        /// </summary>
        private PersistenceManager mPersMgr;
        private xMainForm mMain;
        private EntityList<Employee> mEmployee;
        /// <summary>
        /// Holds the last result of CheckDataSourceKey("Default"); only Valid counts as a working
        /// database connection.
        /// </summary>
        private DataSourceKeyStatus mDataSourceKeyStatus;

        /// <summary>
        /// These two flags are read and written only by ConnectOrDisconnect, which uses them to
        /// choose between connecting and disconnecting.
        /// </summary>
        private bool mConnectedToPersistenceServer = false;
        private bool mConnectedToDatabase = false;
        /// <summary>
        /// Raw, untrimmed box text captured by mStartValidation; the Username and Password
        /// properties below give trimmed live text instead.
        /// </summary>
        private string mUsername;
        private string mPassword;
        private String mDomain = "";
        /// <summary>
        /// Passed to UiHelper.GetEntitySetFileName to find the local cache file used by the offline
        /// and demo paths.
        /// </summary>
        private string mFileName = "Offline";
        private int mCompanyCode;
        private String cardTrack1;
        /// <summary>
        /// Set by CheckUserOffline when no usable cached user exists; the offline path uses it to
        /// choose which failure message to show.
        /// </summary>
        private bool bNoCurrentUser = false;

        #endregion

        #region Constructors
        public xLoginFormUC(String pLoginFormTitle, PersistenceManager passedin)
        {
            // Must come first, because FormatForm and the logo swap below use controls that the
            // designer code creates.
            InitializeComponent();
            FormatForm(pLoginFormTitle);
            mPersMgr = passedin;


            // Replaces the designer's default logo with one chosen from the LAN setting.
            if (CompanySettings.Default.isLAN)
            {
                this.panelControl2.ContentImage = Properties.Resources.LogoLan;
            }
            else
            {
                this.panelControl2.ContentImage = Properties.Resources.ProgramLogo784;
            }


        }
        #endregion

        #region Event Handlers
        private void xLoginForm_Load(object sender, EventArgs e)
        {
        }

        private void FormatForm(String pFormTitle)
        {
            this.Text = pFormTitle;
        }
        #endregion

        #region Methods
        private void InitializePersistanceManager()
        {
        }

        private void ConfigureBindingSources()
        {
            // Must run before LoadData, which would otherwise call ReplaceRange on a null list.
            mEmployee = new EntityList<Employee>();
            mEmployeeBS.DataSource = mEmployee;

        }

        private void LoadData()
        {
            // ReplaceRange swaps the contents in place, so mEmployeeBS stays bound to the same
            // list instance.
            mEmployee.ReplaceRange(cPersistenceHelper.GetEmployee_All(mPersMgr));


        }

        /// <summary>
        /// Clears both fields before focusing, so a repeat login never starts from the previous
        /// user's text.
        /// </summary>
        public void FocusUsername()
        {
            mUsernameBox.Text = "";
            mPasswordBox.Text = "";
            mUsernameBox.Focus();
        }

        private void ConnectOrDisconnect()
        {

            try
            {
                // Toggles the connection: an open database connection is closed, and both flags
                // are cleared so the next call reconnects from scratch.
                if (mConnectedToDatabase)
                {
                    mPersMgr.Disconnect();
                    mConnectedToDatabase = false;
                    mConnectedToPersistenceServer = false;
                }
                else
                {
                    if (!mConnectedToPersistenceServer)
                    {
                        // The server connection is made only once; later calls with the flag set
                        // go straight to the data source key check.
                        mPersMgr.Connect();
                        if (!mPersMgr.IsConnected)
                        {
                            // On this failure the user sees two boxes, this one and the general
                            // one from NoConnectionMessage.
                            DevExpress.XtraEditors.XtraMessageBox.Show("Unable to connect to Persistance Server");
                            NoConnectionMessage();

                            return;
                        }
                        mConnectedToPersistenceServer = true;
                    }

                    // The persistence server can be reachable while the "Default" data source is
                    // not, so the key is checked separately.
                    mDataSourceKeyStatus = mPersMgr.CheckDataSourceKey("Default");
                    if (mDataSourceKeyStatus == DataSourceKeyStatus.Valid)
                    {
                        mConnectedToDatabase = true;
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Unsuccessful attempt to connect to database");
                        NoConnectionMessage();
                    }



                }
            }
            catch (Exception ex)
            {    NoConnectionMessage(); }

        }

        private void CheckConnection()
        {
            // Reports only when the key is not Valid; a valid key shows nothing.
            mDataSourceKeyStatus = mPersMgr.CheckDataSourceKey("Default");
            if (mDataSourceKeyStatus == DataSourceKeyStatus.Valid)
            { }
            else
            { NoConnectionMessage(); }


        }

        private void NoConnectionMessage()
        { DevExpress.XtraEditors.XtraMessageBox.Show("Connection unavailable \n\nPlease try again later."); }

        #endregion

        #region Button Event Handlers
        private void button2_Click(object sender, EventArgs e)
        {
            // The result is written before the trigger fires so that a listener can read Cancel
            // when it handles LoginUserClosed.
            TempSettings.Default.SwitchUserResult = DialogResult.Cancel;
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.LoginUserClosed));
        }

        private void button1_Click(object sender, EventArgs e)
        {
            mStartValidation();
        }
        #endregion

        private void mConnectionButton_Click(object sender, EventArgs e)
        {
            // Writes the MD5 hash of the untrimmed password box text into the hidden textBox1 and
            // shows it. This is the same hash function CheckUserOffline compares against the
            // cached Employee.Password.
            textBox1.Text = CryptoFns.MD5HashUTF16ToString(mPasswordBox.Text);

            DevExpress.XtraEditors.XtraMessageBox.Show(CryptoFns.MD5HashUTF16ToString(mPasswordBox.Text));

        }

        #region Login and Validation

        private void mStartValidation()
        {
            TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, "Begin Login     " + DateTime.Now.ToLongTimeString());
            // The start time is recorded before input validation, so even a rejected attempt
            // resets it.
            xMainForm.loginStartTime = DateTime.Now;
            // The raw text is stored here, so a name with surrounding spaces still passes
            // InputIsValid, while the offline path later uses the trimmed Username.
            mUsername = mUsernameBox.Text;   
            mPassword = mPasswordBox.Text;

            DoLogin();
          
        }

        private void DoLogin()
        {
            // Blank fields stop the attempt before any connection is made; InputIsValid has
            // already shown the reason.
            if (!InputIsValid())
            {
                TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, "Invalid Input     " + DateTime.Now.ToLongTimeString());
                return;
            }

            using (WaitCursor waitCursor = new WaitCursor(this))
            {  
                try
                {
                    TraceFns.WriteLineIf(DebugSettings.Default.Connection, "Data Server Remote Base URL (Before Login): " + IdeaBlade.Persistence.PersistenceService.RemoteBaseURL);
                    
                    // Connect must come before Login; if it is skipped, Login fails with a message
                    // that DisplayErrorMessage treats as no connection.
                    mPersMgr.Connect();
                
                    // The company code is sent as the login domain, for example a code of 12 is
                    // sent as the domain "12".
                    mDomain = CompanySettings.Default.CompanyCode.ToString();

                    // Any earlier session is logged out so that a user switch never stacks onto
                    // the previous login.
                    if (mPersMgr.IsLoggedIn)
                    { mPersMgr.Logout(); }

                    IdeaBladeConfig ibcConfiguration = IdeaBladeConfig.Instance;
                    bool useRemotePersistence = ibcConfiguration.Remoting.RemotePersistenceEnabled;
                    string remoteBaseUrl = ibcConfiguration.Remoting.RemoteBaseUrl;
                    
                    LoginClientCore.Instance.Login(mPersMgr, mUsername, mPassword, mDomain);

                    // CommonUser.CurrentUser is read right after Login returns, so this line
                    // depends on Login having set it.
                    CompanySettings.Default.CurrentEmployeeId = CommonUser.CurrentUser.EmployeeId;
                   
                    TraceFns.WriteLineIf(DebugSettings.Default.Connection, "Data Server Login Successful");
                    TraceFns.WriteLineIf(DebugSettings.Default.Connection, "Data Server Remote Base URL (After Login): " + PersistenceService.RemoteBaseURL);

                    CompanySettings.Default.Connected = true;
                    AuthSettings.Default.OnlineStartup = true;
                    // LoginAttempted is raised on both the success path and the exception path,
                    // before the inactive and role checks decide whether the user actually gets
                    // in.
                    mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.LoginAttempted));

                    cQtyUpdate.ReadQtyUpdateFromFile();

                    // The credentials and domain are written to ConnectionSettings before the
                    // inactive and permission checks, so they are stored even for a user who is
                    // then turned away.
                    ConnectionSettings.Default.username = mUsername;
                    ConnectionSettings.Default.password = mPassword;
                    ConnectionSettings.Default.domain = mDomain;

                    TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "Checking valid companycode");
                    // An inactive user is logged out straight away, and no LoginUserClosed is
                    // raised, so the login screen stays open.
                    if (CommonUser.CurrentUser.Inactive == true)
                    {
                        XtraMessageBox.Show("Sorry, user is no longer active.");
                        mPersMgr.Logout();
                        return;
                    }

                    if (ValidateUser())
                    {
                        if (CompanySettings.Default.isDemoVersion)
                        { PerformDemoDataLoad(); }   //Creates Demo data if none found, for demo edition of program

                        //Create the encryption key for storing the persistence manager caches
                        TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "Set encryption key");
                        // Sets the key for the persistence manager caches from the stored CacheKey
                        // setting; CreateEncryptionKey is not used here.
                        SetEncryptionKey();

                        TempSettings.Default.SwitchUserResult = DialogResult.OK;
                        mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.LoginUserClosed));
                        // UserLoggedIn is set after the trigger fires, so a listener that handles
                        // LoginUserClosed synchronously still sees the old value.
                        CompanySettings.Default.UserLoggedIn = true;

                    }
                    else
                    {
                        XtraMessageBox.Show("User does not have security permission to run HeadOffice.");
                        mPersMgr.Logout();
                    }
                }
                catch (Exception ex)
                {
                    // A failed attempt marks the startup as not online before the trigger, and the
                    // offline fallback in DisplayErrorMessage runs after it.
                    AuthSettings.Default.OnlineStartup = false;
                    mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.LoginAttempted));

                    cQtyUpdate.ReadQtyUpdateFromFile();
                    TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, "No Connection, Error Caught     " + DateTime.Now.ToLongTimeString());
                    TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, ex.Message);
                    //Failed To Connect OR Login Exception

                    DisplayErrorMessage(ex);
                }
            }
        }

        private bool ValidateUser()
        {
            // A sysadmin skips the role check entirely.
            if (CommonUser.CurrentUser.IsSysadmin == true)
                return true;

            EntityList<Role> roles = new EntityList<Role>();
            // Only active roles count. The method returns true on the first one the principal
            // belongs to, and false when there are no active roles or no match; for example, a
            // user in "SalesRep" passes if SalesRep is active.
            roles.ReplaceRange(cRole.getActive(mPersMgr));

            foreach (Role role in roles)
            {
                if (CommonUser.CurrentUser.Principal.IsInRole(role.Name))
                {
                    return true;
                
                }
 
            }

            return false;
        }

        private void DisplayErrorMessage(Exception pException)
        {
           
            // Drops the first seven characters of the remote base URL so the result can be matched
            // against the host text inside the "Unable to connect to …" message.
            string s = PersistenceService.RemoteBaseURL.Substring(7, PersistenceService.RemoteBaseURL.Length - 7);
            string server = IdeaBlade.Persistence.PersistenceService.RemoteServerURL;
           
            bool NoConnection = false;

            // The exception is sorted by its message text alone: six known connection failure
            // texts set NoConnection, and anything else is handled as a login or other error
            // below.
            if(pException.Message == "Call Connect() before doing a Login.")
            { NoConnection = true; }
            else if (pException.Message.Contains("The remote name could not be resolved: '"))
            { NoConnection = true; }
            else if (pException.Message == "Unable to connect to the remote server")
            { NoConnection = true; }
            else if(pException.Message == "Unable to connect to " + s + ". The server or internet connection may be down.")
            {NoConnection = true;}
            else if (pException.Message.Contains("Unable to connect to "))
            { if (pException.Message.Contains("The server or internet connection may be down.")) { NoConnection = true; } }
            else if (pException.Message == "The underlying connection was closed: An unexpected error occurred on a receive.")
            { NoConnection = true; }


            if (NoConnection)
            {
                TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "No Connection, beginning offline initialization     " + DateTime.Now.ToLongTimeString());
                // The offline path needs the cache encryption key before it tries to restore the
                // local cache file.
                SetEncryptionKey();
                // The return value is ignored here; the offline method reports its outcome through
                // SwitchUserResult and the trigger itself.
                PerformInitializationForWorkingOffline();
                return;

            }


            if (pException is LoginException)
            {
                TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "No Connection, LoginException     " + DateTime.Now.ToLongTimeString());
                LoginExceptionType type =((LoginException)pException).ExceptionType;
                
                // Unknown user, unknown password and unauthorized access all get the same message;
                // any other login error shows its own text.
                if (type ==  LoginExceptionType.UnknownUserName
                || type == LoginExceptionType.UnknownPassword
                || type == LoginExceptionType.UnauthorizedAccess)
                {
                    XtraMessageBox.Show("Sorry, invalid login.");
                }
                else
                {
                
                    XtraMessageBox.Show(pException.Message);
                }

            }
            else
            {
                TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "No Connection, other error     " + DateTime.Now.ToLongTimeString());
                TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, pException.Message);
                XtraMessageBox.Show(pException.Message);
            }
        }



        private bool PerformInitializationForWorkingOffline()
        {
          

                // Sets WorkingOffline before the restore, so it is already set even when the
                // restore fails.
                UiHelper.WorkingOffline = true;
                TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "Restoring Cache from local file     " + DateTime.Now.ToLongTimeString());
                    if (!UiHelper.RestoreEntitySetLogin(mPersMgr, UiHelper.GetEntitySetFileName(mFileName)))
                    {
                        // The explanatory text is shown only when the Connected setting is true;
                        // either way, SwitchUserResult becomes No and the screen closes.
                        if (CompanySettings.Default.Connected)
                        {
                            String MessageText = "Cannot load saved cache file and there is no connection to data server." + Environment.NewLine;
                            MessageText += "Cannot continue with program startup." + Environment.NewLine;
                            MessageText += "Check the connection to the data server and try again." + Environment.NewLine;
                            MessageText += "Exiting Program.";
                            XtraMessageBox.Show(MessageText);
                        }
                        TempSettings.Default.SwitchUserResult = DialogResult.No;
                        mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.LoginUserClosed));

            
                        return false;
                        }

                        TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "Retrieve Users from Cache     " + DateTime.Now.ToLongTimeString());
                        RdbQuery rdbQuery = new RdbQuery(typeof(Employee));
                        // Looks the user up by the trimmed Username with an exact EQ match, using
                        // CacheOnly, so only rows restored from the file are searched and the
                        // server is never queried.
                        rdbQuery.AddClause(EmployeeDataRow.UserNameEntityColumn, EntityQueryOp.EQ, Username);
                        Employee mCurrentUser = mPersMgr.GetEntity<Employee>(rdbQuery, QueryStrategy.CacheOnly);

                 if (CheckUserOffline(mCurrentUser))
                    {
                        //Now to set the Principal, so the roles will work
                        TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "Create Principal For User     " + DateTime.Now.ToLongTimeString());
                        IIdentity identity = new System.Security.Principal.GenericIdentity(Username);
                        // The principal is built from the cached user's roles and installed on the
                        // current thread, so later IsInRole checks work without the server.
                        IPrincipal principal = new System.Security.Principal.GenericPrincipal(identity, GetRoles(mCurrentUser));
                        Thread.CurrentPrincipal = principal;

                        // A fixed list of role names, checked one by one against the new principal
                        // to build the privileges text.
                        string[] roles = { "Admin", "User", "Developer", "Accountant", "Accounting Manager", "SalesRep", "SalesMgr" };



                        String mMessageData = "You are now logged in with the privileges of the following security roles: " + System.Environment.NewLine + System.Environment.NewLine;
                        TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "Load User Roles     " + DateTime.Now.ToLongTimeString());
                        foreach (string role in roles)
                        {
                            if (Thread.CurrentPrincipal.IsInRole(role))
                            {
                                mMessageData += "\t" + role + Environment.NewLine;
                            }
                        }




                        TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "Set CurrentUser    " + DateTime.Now.ToLongTimeString());
                        // The principal is attached to CurrentUser as well, since ValidateUser and
                        // other role checks read it through CommonUser.CurrentUser.Principal.
                        CommonUser.CurrentUser = mCurrentUser;
                        CommonUser.CurrentUser.Principal = Thread.CurrentPrincipal;

                        CompanySettings.Default.UserLoggedIn = true;

                        TempSettings.Default.SwitchUserResult = DialogResult.OK;
                         mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.LoginUserClosed));
                           
                            return true;
                        }
                        else
                        {
                                // When the credentials simply do not match, nothing is shown and
                                // no trigger fires, so the user stays on the login screen to try
                                // again.
                                if (bNoCurrentUser)
                                {
                                    String MessageText = "No users found in data.";
                                    MessageText += Environment.NewLine + "This could be because there is no internet connection or no local data cache.";
                                    XtraMessageBox.Show(MessageText);
                                  }

                            return false;
                        }
              
        }

        private void PerformDemoDataLoad()
        {
            UiHelper.WorkingOffline = true;
            TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "Restoring Cache from local file     " + DateTime.Now.ToLongTimeString());
            // The saved cache is restored first; demo data is created only when that restore
            // fails.
            if (!UiHelper.RestoreEntitySetFromLocalFile(mPersMgr, UiHelper.GetEntitySetFileName(mFileName)))
            {
                cDemoDataCreate mdemo = new cDemoDataCreate();
                mdemo.CreateData(mPersMgr);
            }
        }

        private bool CheckUserOffline(Employee mCurrentUser)
        {
            // A missing user, or one with a null UserName, counts as no current user rather than
            // as a wrong password.
            if (mCurrentUser == null)
            {
                bNoCurrentUser = true;
                return false;

            }
            if (mCurrentUser.UserName == null)
            {
                bNoCurrentUser = true;
                return false;
            }


            TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "Validate User Credentials     " + DateTime.Now.ToLongTimeString());
            String mUserName = Username;
            // Cached passwords are stored as MD5 hashes, so the trimmed password is hashed with
            // CryptoFns.MD5HashUTF16ToString before the compare.
            String mPass = CryptoFns.MD5HashUTF16ToString(Password);


            // The user name match ignores case, so "Bob" matches a cached "bob", but the password
            // hash must match exactly.
            if (mUserName.ToLower() == mCurrentUser.UserName.ToLower())
            {
                if (mPass == mCurrentUser.Password)
                {
                    return true;
                }
            }

            return false;
        }

        private string[] GetRoles(Employee pUser)
        {
            ArrayList roleList = new ArrayList();
            foreach (Role role in pUser.Roles)
            {
                roleList.Add(role.Name);
            }

            // Returns an empty array for a user with no roles, so the GenericPrincipal then
            // answers false to every IsInRole.
            return (string[])roleList.ToArray(typeof(string));
        }

        private void CreateEncryptionKey()
        {
            String mResult = "";

            String mName = CryptoFns.MD5HashUTF16ToString(Username);
            String mPwd = CryptoFns.MD5HashUTF16ToString(Password);
            mPwd = CryptoFns.MD5HashUTF16ToString(mPwd);

            // The key is built as MD5(MD5(name) + MD5(MD5(password))), using the trimmed name and
            // password.
            mResult = CryptoFns.MD5HashUTF16ToString(mName + mPwd);

            UiHelper.EntitySetEncryptionKey = mResult;

        }

        private void SetEncryptionKey()
        { UiHelper.EntitySetEncryptionKey = CompanySettings.Default.CacheKey; }

        public bool InputIsValid()
        {
            StringBuilder mErrorMessage = new StringBuilder();
            // Only a truly empty string is rejected; a single space passes this check. With both
            // fields empty, both lines are shown in one box.
            if (mUsername == string.Empty)
            {
                mErrorMessage.Append("Please enter a user name." + System.Environment.NewLine);
            }

            if (mPassword == string.Empty)
            {
                mErrorMessage.Append("Please enter a password." + System.Environment.NewLine);
            }


            if (mErrorMessage.ToString() == "")
            {
                return true;
            }
            else
            {
                XtraMessageBox.Show(mErrorMessage.ToString());
                return false;
            }
        }

        private bool CheckCompanyCode()
        {
            // Compares the code as text: a CompanyCode of 12 becomes "12", which must appear in
            // ValidCompanyCodes.
            int mCompCode = (int)CommonUser.CurrentUser.CompanyCode;
            String mCCode = mCompCode.ToString();
            StringCollection mCollection = CompanySettings.Default.ValidCompanyCodes;
            if (mCollection.Contains(mCCode))
            { return true; }
            else
            { return false; }

        }

        /// <summary>
        /// Selecting all the text on click and on focus means typing replaces the old contents
        /// instead of adding to them.
        /// </summary>
        private void mUserNameBox_Focus(object sender, EventArgs e)
        { mUsernameBox.SelectAll(); }

        private void mPasswordBox_Focus(object sender, EventArgs e)
        { mPasswordBox.SelectAll(); }






        #endregion


        #region Trigger Settings
        /// <summary>
        /// Trimmed live reads of the boxes, used by the offline check, the cache lookup and the key
        /// derivation.
        /// </summary>
        string Username
        { get { return this.mUsernameBox.Text.Trim(); } }

        string Password
        { get { return this.mPasswordBox.Text.Trim(); } }

        string Domain
        { get { return string.Empty; } }
        #endregion

        #region Card Reader

        private void mUsernameBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Character 13 is the Enter key.
            Char cReturn = (char)13;
            if (e.KeyChar == cReturn)
            {
                cardTrack1 = mUsernameBox.Text;

                // A name that starts with "%" is cleared and refused with a message; any other
                // name moves focus to the password box.
                if (cardTrack1.StartsWith("%"))
                {
                    mUsernameBox.Text = "";
                    String mMessage = "Login by swipe card not allowed at this time.";
                    XtraMessageBox.Show(mMessage);
                    cardTrack1 = "";

                }
                else
                { mPasswordBox.Focus(); }
            }
        }



        private void mPasswordBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Char cReturn = (char)13;
            // Enter in the password box starts the same validation as the Login button.
            if (e.KeyChar == cReturn)
            { mStartValidation(); }
        }


        #endregion

        private void mUsernameBox_Enter(object sender, EventArgs e)
        { mUsernameBox.SelectAll(); }

        private void mPasswordBox_Enter(object sender, EventArgs e)
        { mPasswordBox.SelectAll(); }

        #region EventTrigger Methods
        private void mainFormTrigger_Handler(evMainForm e)
        {
            // Raises MainFormTrigger; the empty default delegate keeps this call from failing when
            // the event has no subscribers.
            MainFormTrigger(e);
        }
        #endregion
    }
}
