/*
 * A dialog where the user types two address lines and a zip code. It finds the zip among the
 * loaded zip-code entities, then finds or creates a matching address and puts its id in the static
 * mAddressId. On load, all addresses and zip codes are pulled from the persistence manager into
 * entity lists that back the binding sources. The Add button and the zip field's Leave event both
 * go through CheckZipCode, whose result (1 found, 2 zip dialog shown, 0 otherwise) decides whether
 * data is reloaded and whether the address step runs. CheckAddress depends on the mZipId that a
 * successful CheckZipCode leaves behind.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;

namespace WindowsApplication2
{
    public class xAddressEditForm : DevExpress.XtraEditors.XtraForm
    {
        #region Globals
        /// <summary>
        /// Static, so the id can still be read after the form closes. It is -1 until CheckAddress
        /// finds or creates a match, and nothing here resets it between instances.
        /// </summary>
        static public long mAddressId = -1;

        private PersistenceManager mPersMgr;
        private EntityList<Addresses> mAddress;
        private EntityList<ZipCodes> mZipCode;
        private ZipCodes mSearch;
        /// <summary>
        /// Set only when CheckZipCode finds a match. The address query and Addresses.Create both
        /// use it.
        /// </summary>
        private long mZipId;
        private int mPosition;
        private int mCompanyCode;
        private string mZipTemp;
        private DialogResult mResult;
        private DataSourceKeyStatus mDataSourceKeyStatus;
        private DateTime mFallback;
        /// <summary>
        /// These flags are read and written only by ConnectOrDisconnect.
        /// </summary>
        private bool mConnectedToPersistenceServer = false,
                     mConnectedToDatabase = false;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource mAddressBS;
        private System.Windows.Forms.BindingSource mZipCodeBS;
        private IdeaBlade.UI.WinForms.ControlBindingManager mAddressCBM;
        private IdeaBlade.UI.WinForms.ControlBindingManager mZipCodeCBM;
        private System.Windows.Forms.BindingSource mVendorAddressBS;
        private System.Windows.Forms.BindingSource mAddressSearchBS;
        private DevExpress.XtraEditors.TextEdit mAddress1TB;
        private DevExpress.XtraEditors.TextEdit mAddress2TB;
        private DevExpress.XtraEditors.TextEdit mZipCodeTB;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl mAddress1Label;
        private DevExpress.XtraEditors.LabelControl mAddress2Label;
        private DevExpress.XtraEditors.LabelControl mZipCodeLabel;
        private DevExpress.XtraEditors.LabelControl mCityLabel;
        private DevExpress.XtraEditors.LabelControl mStateLabel;
        private DevExpress.XtraEditors.SimpleButton mAddButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        #endregion

        #region Constructor
        public xAddressEditForm(IdeaBlade.Persistence.PersistenceManager passedin)
        {
            InitializeComponent();

            mPersMgr = passedin;

            WindowsApplication2.Helper_Classes.cXtraForm.SetupControlMouseMove_Start(this);
        }
        #endregion

        #region Taskbar
        protected override void WndProc(ref Message msg)
        {
            // On message 130 the taskbar icon is reset, then default processing always continues.
            if (msg.Msg == 130)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }
        #endregion

        private void xAddressEditForm_Load(object sender, EventArgs e)
        {
            Text = CompanySettings.Default.ProgramName;
            Text += " - Edit Address";

            InitializePersistanceManager();
            
            // The cast throws if the current user is not an EmployeeDataRow.
            mCompanyCode = (int)((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode.Value;

            // ConfigureBindingSources must run before LoadData, because LoadData fills the lists
            // it creates.
            ConfigureBindingSources();
            LoadData();

            mFallback = DateTime.Now;

            WindowsApplication2.Helper_Classes.cPersistenceHelper.BeginCheckpoint(mPersMgr);
        }

        private void InitializePersistanceManager()
        {
        }

        /// <summary>
        /// Creates new entity lists and binds them, replacing the type-only DataSource set in the
        /// designer. A repeat call drops the previous lists.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mAddress = new EntityList<Addresses>();
            mAddressBS.DataSource = mAddress;

            mZipCode = new EntityList<ZipCodes>();
            mZipCodeBS.DataSource = mZipCode;
        }
        private void LoadData()
        {
            // ReplaceRange swaps the whole contents, so a reload never duplicates rows.
            mAddress.ReplaceRange(mPersMgr.GetEntities<Addresses>());
            mZipCode.ReplaceRange(mPersMgr.GetEntities<ZipCodes>());
        }
        /// <summary>
        /// Toggles the connection. When connected to the database, it disconnects and clears both
        /// flags. Otherwise it connects to the server if needed, checks the "Default" data source
        /// key, and on Valid reloads the company code and the data. Any failure shows the
        /// no-connection message and leaves mConnectedToDatabase false.
        /// </summary>
        private void ConnectOrDisconnect()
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
                if (mDataSourceKeyStatus == DataSourceKeyStatus.Valid)
                {
                    mConnectedToDatabase = true;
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
        private void NoConnectionMessage()
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("Connection unavailable \n\nPlease try again later.");
        }

        /// <summary>
        /// Only entities in mAddress are reverted: added rows are detached and modified rows are
        /// rolled back. Unchanged rows, and zip codes added through the zip dialog, are left alone.
        /// The loop works on a copy, so entities can be detached while it iterates.
        /// </summary>
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            //Reset any changes made to entites that haven't been saved
            EntityList<Entity> tList = new EntityList<Entity>();
            tList.AddRange(mAddress);

            while (tList.Count > 0)
            {
                Entity ent = tList[0];
                tList.RemoveAt(0);

                if (ent.RowState == DataRowState.Added)
                    ent.RemoveFromManager();
                else if (ent.RowState == DataRowState.Modified)
                    ent.RejectChanges();
            }

            Close();
        }

        private void mAddButton_Click(object sender, EventArgs e)
        {
            //Check Zip Code
            //Insert if needed
            //Check Address
            //Insert if needed
            //Return Address Id

            if (WindowsApplication2.Helper_Classes.cCompany.IsOffline_Notify(mPersMgr)) return;

            // A result of 2 means the zip dialog was shown. Data is reloaded so the new zip can be
            // found, then the lookup runs once more; if nothing was added, the user is prompted
            // again.
            int pValue = CheckZipCode();

            if (pValue == 2)
            {
                LoadData();
                pValue = CheckZipCode();
            }

            // Only a resolved zip (1) continues to the address step, since that is the only case
            // that sets mZipId.
            if (pValue != 1) return;

            CheckAddress();
        }
        private void mZipCodeTB_Leave(object sender, EventArgs e)
        {
            // Same check as the Add button, but after a reload it does not look up the zip again.
            int tValue = CheckZipCode();
            if (tValue == 2)
            {
                LoadData();
            }
        }

        /// <summary>
        /// Returns 1 when the zip is found, after setting mZipId and showing "City, State" in
        /// mCityLabel. Returns 0 when the text is empty or the user declines to add it. Returns 2
        /// after the zip dialog closes, whether or not a zip was saved.
        /// </summary>
        private int CheckZipCode()
        {
            mZipTemp = mZipCodeTB.Text;

            if (mZipTemp != "")
            {
                // Find looks for an exact match on the Zip property and returns -1 when there is
                // none, which falls into the prompt branch.
                mPosition = mZipCodeBS.Find("Zip", mZipTemp);

                if (0 <= mPosition && mPosition < mZipCodeBS.Count)
                {
                    // The binding-source position is used as an index into mZipCode. This holds
                    // only while the binding source is neither sorted nor filtered.
                    mSearch = mZipCode[mPosition];
                    mZipId = mSearch.Id;

                    mCityLabel.Text = mSearch.City + ", " +
                                      mSearch.State;
                    mCityLabel.Visible = true;
                    return 1;
                }
                else
                {
                    mResult = MessageBox.Show("Zip code not found" + "\n" +
                                              "Do you want to add it?", "",
                                              MessageBoxButtons.YesNo);
                    if (mResult == DialogResult.Yes)
                    {
                        // The add dialog opens modally, prefilled with the typed zip. Its
                        // MainFormTrigger events are forwarded through this form's own event.
                        xZipCodeAddForm formZipCodeUpdate = new xZipCodeAddForm(mPersMgr, mZipCodeTB.Text);
                        formZipCodeUpdate.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
                        formZipCodeUpdate.ShowDialog();
                        formZipCodeUpdate.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
                        return 2;
                    }
                    else
                        return 0;
                }
            }
            else return 0;
        }
        /// <summary>
        /// Does nothing when Address1 is empty. Otherwise it queries for an exact match on
        /// Address1, Address2 (an empty string counts as a value) and ZipId. If the user declines
        /// to add a missing address, mAddressId keeps its old value.
        /// </summary>
        private void CheckAddress()
        {
            string tAddress1 = mAddress1TB.Text;
            string tAddress2 = mAddress2TB.Text;

            EntityList<Addresses> tAddress = new EntityList<Addresses>();
            
            //Setup Query for Addresess
            if (tAddress1 != "")
            {
                RdbQuery tQuery = new RdbQuery(typeof(Addresses));

                tQuery.AddClause("Address1", EntityQueryOp.EQ, tAddress1);
                tQuery.AddClause("Address2", EntityQueryOp.EQ, tAddress2);
                tQuery.AddClause("ZipId", EntityQueryOp.EQ, mZipId);
                tAddress.ReplaceRange(mPersMgr.GetEntities<Addresses>(tQuery));

                if (tAddress.Count == 0)
                {
                    mResult = MessageBox.Show("Address not found" + "\n" +
                                              "Do you want to add it?", "",
                                              MessageBoxButtons.YesNo);
                    if (mResult == DialogResult.Yes)
                    {
                        AddNewItem();
                        // The same query runs again after saving, to pick up the stored row with
                        // its id.
                        tAddress.ReplaceRange(mPersMgr.GetEntities<Addresses>(tQuery));
                        // Assigning DataSource resets the position, so with several matches
                        // Current is the first row. With no rows Current is null and the cast
                        // result is null.
                        mAddressSearchBS.DataSource = tAddress;
                        Addresses tA = (Addresses)mAddressSearchBS.Current;
                        mAddressId = tA.AddressId;
                    }
                }
                else
                {
                    mAddressSearchBS.DataSource = tAddress;
                    Addresses tA = (Addresses)mAddressSearchBS.Current;
                    mAddressId = tA.AddressId;
                }
            }
        }
        /// <summary>
        /// Ends any pending edit on the address binding source, or builds the lists first if they
        /// do not exist. It then creates the entity from the typed text and mZipId, selects it, and
        /// saves through the helper.
        /// </summary>
        private void AddNewItem()
        {
            if (mAddress == null)
            {
                ConfigureBindingSources();
            }
            else
            {
                mAddressBS.EndEdit();
            }

            //Create new entity managed by the PersistenceManager
            Addresses newAddresses = Addresses.Create(mPersMgr, mAddress1TB.Text, mAddress2TB.Text, mZipId);
            mAddress.Add(newAddresses);
            mAddressBS.MoveLast();

            WindowsApplication2.Helper_Classes.cPersistenceHelper.SaveAllChanges_General(mPersMgr);
        }

        /// <summary>
        /// Starts with an empty delegate, so invoking the event never meets a null.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate { };
        void mainFormTrigger_Handler(evMainForm e)
        {
            if (MainFormTrigger != null)
                MainFormTrigger(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. mAddressSearchBS is chained to mAddressBS until CheckAddress replaces
        /// its DataSource. The zip box's Leave event runs the zip lookup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mAddressCBM = new IdeaBlade.UI.WinForms.ControlBindingManager(this.components);
            this.mAddressBS = new System.Windows.Forms.BindingSource(this.components);
            this.mZipCodeCBM = new IdeaBlade.UI.WinForms.ControlBindingManager(this.components);
            this.mZipCodeBS = new System.Windows.Forms.BindingSource(this.components);
            this.mVendorAddressBS = new System.Windows.Forms.BindingSource(this.components);
            this.mAddressSearchBS = new System.Windows.Forms.BindingSource(this.components);
            this.mAddress1TB = new DevExpress.XtraEditors.TextEdit();
            this.mAddress2TB = new DevExpress.XtraEditors.TextEdit();
            this.mZipCodeTB = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mAddress1Label = new DevExpress.XtraEditors.LabelControl();
            this.mAddress2Label = new DevExpress.XtraEditors.LabelControl();
            this.mZipCodeLabel = new DevExpress.XtraEditors.LabelControl();
            this.mCityLabel = new DevExpress.XtraEditors.LabelControl();
            this.mStateLabel = new DevExpress.XtraEditors.LabelControl();
            this.mAddButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mAddressCBM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAddressBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mZipCodeCBM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mZipCodeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorAddressBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAddressSearchBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAddress1TB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAddress2TB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mZipCodeTB.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mAddressCBM
            // 
            this.mAddressCBM.BindingSource = this.mAddressBS;
            this.mAddressCBM.BoundType = typeof(Model.Addresses);
            // 
            // mAddressBS
            // 
            this.mAddressBS.DataSource = typeof(Model.Addresses);
            // 
            // mZipCodeCBM
            // 
            this.mZipCodeCBM.BindingSource = this.mZipCodeBS;
            this.mZipCodeCBM.BoundType = typeof(Model.ZipCodes);
            // 
            // mZipCodeBS
            // 
            this.mZipCodeBS.DataSource = typeof(Model.ZipCodes);
            // 
            // mVendorAddressBS
            // 
            this.mVendorAddressBS.DataSource = typeof(Model.VendorAddress);
            // 
            // mAddressSearchBS
            // 
            this.mAddressSearchBS.DataSource = this.mAddressBS;
            // 
            // mAddress1TB
            // 
            this.mAddress1TB.Location = new System.Drawing.Point(86, 52);
            this.mAddress1TB.Name = "mAddress1TB";
            this.mAddress1TB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mAddress1TB.Properties.Appearance.Options.UseFont = true;
            this.mAddress1TB.Size = new System.Drawing.Size(226, 20);
            this.mAddress1TB.TabIndex = 0;
            // 
            // mAddress2TB
            // 
            this.mAddress2TB.Location = new System.Drawing.Point(86, 89);
            this.mAddress2TB.Name = "mAddress2TB";
            this.mAddress2TB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mAddress2TB.Properties.Appearance.Options.UseFont = true;
            this.mAddress2TB.Size = new System.Drawing.Size(226, 20);
            this.mAddress2TB.TabIndex = 1;
            // 
            // mZipCodeTB
            // 
            this.mZipCodeTB.Location = new System.Drawing.Point(86, 131);
            this.mZipCodeTB.Name = "mZipCodeTB";
            this.mZipCodeTB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mZipCodeTB.Properties.Appearance.Options.UseFont = true;
            this.mZipCodeTB.Size = new System.Drawing.Size(100, 20);
            this.mZipCodeTB.TabIndex = 2;
            this.mZipCodeTB.Leave += new System.EventHandler(this.mZipCodeTB_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(100, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(132, 16);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Enter New Address";
            // 
            // mAddress1Label
            // 
            this.mAddress1Label.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mAddress1Label.Appearance.Options.UseFont = true;
            this.mAddress1Label.Location = new System.Drawing.Point(26, 52);
            this.mAddress1Label.Name = "mAddress1Label";
            this.mAddress1Label.Size = new System.Drawing.Size(56, 13);
            this.mAddress1Label.TabIndex = 4;
            this.mAddress1Label.Text = "Address 1";
            // 
            // mAddress2Label
            // 
            this.mAddress2Label.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mAddress2Label.Appearance.Options.UseFont = true;
            this.mAddress2Label.Location = new System.Drawing.Point(26, 92);
            this.mAddress2Label.Name = "mAddress2Label";
            this.mAddress2Label.Size = new System.Drawing.Size(56, 13);
            this.mAddress2Label.TabIndex = 5;
            this.mAddress2Label.Text = "Address 2";
            // 
            // mZipCodeLabel
            // 
            this.mZipCodeLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mZipCodeLabel.Appearance.Options.UseFont = true;
            this.mZipCodeLabel.Location = new System.Drawing.Point(26, 134);
            this.mZipCodeLabel.Name = "mZipCodeLabel";
            this.mZipCodeLabel.Size = new System.Drawing.Size(48, 13);
            this.mZipCodeLabel.TabIndex = 6;
            this.mZipCodeLabel.Text = "Zip Code";
            // 
            // mCityLabel
            // 
            this.mCityLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCityLabel.Appearance.Options.UseFont = true;
            this.mCityLabel.Location = new System.Drawing.Point(83, 154);
            this.mCityLabel.Name = "mCityLabel";
            this.mCityLabel.Size = new System.Drawing.Size(55, 13);
            this.mCityLabel.TabIndex = 7;
            this.mCityLabel.Text = "City Label";
            this.mCityLabel.Visible = false;
            // 
            // mStateLabel
            // 
            this.mStateLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mStateLabel.Appearance.Options.UseFont = true;
            this.mStateLabel.Location = new System.Drawing.Point(204, 154);
            this.mStateLabel.Name = "mStateLabel";
            this.mStateLabel.Size = new System.Drawing.Size(64, 13);
            this.mStateLabel.TabIndex = 8;
            this.mStateLabel.Text = "State Label";
            this.mStateLabel.Visible = false;
            // 
            // mAddButton
            // 
            this.mAddButton.Location = new System.Drawing.Point(50, 189);
            this.mAddButton.Name = "mAddButton";
            this.mAddButton.Size = new System.Drawing.Size(75, 23);
            this.mAddButton.TabIndex = 9;
            this.mAddButton.Text = "Add";
            this.mAddButton.Click += new System.EventHandler(this.mAddButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(221, 189);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 10;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // xAddressEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 253);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mAddButton);
            this.Controls.Add(this.mStateLabel);
            this.Controls.Add(this.mCityLabel);
            this.Controls.Add(this.mZipCodeLabel);
            this.Controls.Add(this.mAddress2Label);
            this.Controls.Add(this.mAddress1Label);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mZipCodeTB);
            this.Controls.Add(this.mAddress2TB);
            this.Controls.Add(this.mAddress1TB);
            this.Name = "xAddressEditForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xAddressEditForm";
            this.Load += new System.EventHandler(this.xAddressEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mAddressCBM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAddressBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mZipCodeCBM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mZipCodeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorAddressBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAddressSearchBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAddress1TB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAddress2TB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mZipCodeTB.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
