/*
 * Adds one zip code record. The user types the city and state, while the zip code comes from the
 * constructor and is shown read-only. On Load the form switches to the default persistence
 * manager, builds a fresh entity list bound to mZipCodeBS, fills it with every ZipCodes entity,
 * stamps a time and begins a checkpoint. Add creates the entity, appends it, saves through the
 * helper and leaves the form open. Cancel rolls back changes on every entity in the list and
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using IdeaBlade.Util;

namespace WindowsApplication2
{
    public partial class xZipCodeAddForm : DevExpress.XtraEditors.XtraForm
    {
        #region Declaration Section
        PersistenceManager mPersMgr;
        EntityList<ZipCodes> mZipCode;
        /// <summary>
        /// These connection flags are read and written only by ConnectOrDisconnect.
        /// </summary>
        bool mConnectedToPersistenceServer = false;
        bool mConnectedToDatabase = false;
        int mCompanyCode;
        String mZipCodeVar;
        String mCity;
        String mState;
        String mZip;
        /// <summary>
        /// Holds the result of checking the "Default" data source key.
        /// </summary>
        DataSourceKeyStatus mDataSourceKeyStatus;
        DateTime mFallback;
        #endregion

        /// <summary>
        /// Both values are stored here, but Load replaces the stored manager.
        /// </summary>
        public xZipCodeAddForm(PersistenceManager passedin, String mZipToAdd)
        {
            InitializeComponent();
            mPersMgr = passedin;
            mZip = mZipToAdd;
            WindowsApplication2.Helper_Classes.cXtraForm.SetupControlMouseMove_Start(this);
        }

        #region Events
        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == 130)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        /// <summary>
        /// The order matters: the manager must be set before ConfigureBindingSources, and the list
        /// must exist before LoadData calls ReplaceRange on it. The checkpoint begins only after
        /// the load.
        /// </summary>
        private void xZipCodeAddForm_Load(object sender, EventArgs e)
        {
            this.Text = CompanySettings.Default.ProgramName;

            InitializePersistanceManager();
            ConfigureBindingSources();
            LoadData();
            mFallback = DateTime.Now;
            WindowsApplication2.Helper_Classes.cPersistenceHelper.BeginCheckpoint(mPersMgr);

            // The editor is disabled so the user cannot change the zip. AddNewItem still reads the
            // zip text back from this editor.
            this.mZipCodeTB.Text = mZip;
            this.mZipCodeTB.Enabled = false;
        }

        void InitializePersistanceManager()
        {
            // Replaces whatever manager the constructor received with
            // PersistenceManager.DefaultManager.
            mPersMgr = PersistenceManager.DefaultManager;
        }

        void ConfigureBindingSources()
        {
            // Every call creates a new list and rebinds to it, so the binding source no longer
            // shows the earlier list.
            mZipCode = new EntityList<ZipCodes>();
            mZipCodeBS.DataSource = mZipCode;
        }

        void LoadData()
        {

            // ReplaceRange swaps the list's contents for all ZipCodes entities the manager
            // returns.
            mZipCode.ReplaceRange(mPersMgr.GetEntities<ZipCodes>());
        }

        /// <summary>
        /// Toggles the connection. If connected to the database, it disconnects and clears both
        /// flags. Otherwise it connects to the persistence server if needed, then checks the
        /// "Default" key, and only when that key is Available does it set the company code and
        /// rebuild and reload the list.
        /// </summary>
        void ConnectOrDisconnect()
        {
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
                    mPersMgr.Connect();
                    if (!mPersMgr.IsConnected)
                    {
                        NoConnectionMessage();
                        return;
                    }
                    mConnectedToPersistenceServer = true;
                }
                mDataSourceKeyStatus = mPersMgr.CheckDataSourceKey("Default");
                if (mDataSourceKeyStatus == DataSourceKeyStatus.Available)
                {
                    mConnectedToDatabase = true;
                    // This cast requires CurrentUser to be an EmployeeDataRow.
                    mCompanyCode = (int)((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode.Value;
                    ConfigureBindingSources();
                    LoadData();
                }
                else
                {
                    NoConnectionMessage();
                }
            }

        }

        void NoConnectionMessage()
        {
            MessageBox.Show("Connection unavailable \n\nPlease try again later.");
        }
        #endregion
        
        private void mAddButton_Click(object sender, EventArgs e)
        {
            AddNewItem();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            // Copies every entity in mZipCode, loaded and newly added alike, into a base Entity
            // list so it can be passed to the rollback helper.
            var rollback = new IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity>();
            rollback.AddRange(this.mZipCode);
             cEntity.RollbackChanges(rollback);

            this.Close();
        }
        void AddNewItem()
        {

            // The values are read from the editors at click time. This method does no check for
            // empty text.
            mCity = this.mCityTB.Text;
            mState = this.mStateTB.Text;
            mZipCodeVar = this.mZipCodeTB.Text;           
            // mZipCode is null only if Load has not run. Otherwise EndEdit commits any pending
            // edit on the binding source before the add.
            if (mZipCode == null)
            {
                ConfigureBindingSources();
            }
            else
            {
                mZipCodeBS.EndEdit();
            }

            // The item is created through mPersMgr, which is the default manager after Load. It is
            // appended to the bound list, the binding source moves to it, and
            // SaveAllChanges_General is then called on the manager.
            var item = ZipCodes.Create(mPersMgr, mCity, mState, mZipCodeVar);
            mZipCode.Add(item);

            mZipCodeBS.MoveLast();
            WindowsApplication2.Helper_Classes.cPersistenceHelper.SaveAllChanges_General(mPersMgr);
           
        }

        void SaveAllChanges()
        {
        }
        /// <summary>
        /// Starting with an empty handler means raising the event with no subscribers still calls a
        /// delegate.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = e => { };
        void mainFormTrigger_Handler(evMainForm e)
        {
            // Copying to a local keeps the delegate checked for null the same as the one that is
            // invoked.
            var trigger = this.MainFormTrigger;
            if (trigger != null)
            {
                trigger(e);
            }
        }
    }
}
