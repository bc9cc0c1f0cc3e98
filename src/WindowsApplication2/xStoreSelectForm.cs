/*
 * Lets the user pick a store location in a modal dialog and passes the choice back through a
 * static string and shared settings. SelectStore is the entry point. With exactly one inventory
 * group it picks that group and returns without showing the form. Otherwise it opens the form:
 * Load titles the window, binds the lists and fills them from the persistence manager's cache.
 * Select and Cancel set the next PO location id and the new PO address id, roll back changes on
 * the loaded entities, and close the form; SelectStore then returns mReturn, which is "Continue"
 * after a valid selection and empty otherwise.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

using IdeaBlade.Persistence;
using IdeaBlade.Util;

using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2
{
    public partial class xStoreSelectForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// WM_NCDESTROY is the last message a window receives, so the taskbar icon is reset before
        /// the base class tears the window down.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            const int WM_NCDESTROY = 0x0082;
            if (msg.Msg == WM_NCDESTROY)
                TaskbarIconHelper.ResetTaskbarIcon(this);

            base.WndProc(ref msg);
        }


        PersistenceManager mPersMgr;
        EntityList<POHeader> mPOHeader;
        EntityList<CompanyLocation> mLocationId;
        EntityList<InvGroup> mInvGroup;
        /// <summary>
        /// Static so that the static SelectStore can read the result written by instance handlers
        /// after the form has been disposed.
        /// </summary>
        static string mReturn;


        public xStoreSelectForm(PersistenceManager passedin)
        {
            InitializeComponent();
            mPersMgr = passedin;
            cXtraForm.SetupControlMouseMove_Start(this);
        }

        private void xStoreSelectForm_Load(object sender, EventArgs e)
        {
            this.Text = CompanySettings.Default.ProgramName;
            this.Text = this.Text + " - Select Store";

            cPersistenceHelper.BeginCheckpoint(mPersMgr);
            // The label names the field by deployment mode: "Store Number" when a remote
            // persistence service is used, "Workstation" otherwise.
            if (mPersMgr.UsesRemotePersistenceService)
                mCompanyAddressLabelControl.Text = "Store Number";
            else
                mCompanyAddressLabelControl.Text = "Workstation";

            // Must run before LoadData, which fills the lists created here; reversing the order
            // would leave mLocationId, mPOHeader and mInvGroup null.
            ConfigureBindingSources();
            LoadData();
        }

        private void ConfigureBindingSources()
        {
            mLocationId = new EntityList<CompanyLocation>();
            mLocationIdBS.DataSource = mLocationId;

            mPOHeader = new EntityList<POHeader>();
            mPOHeaderBS.DataSource = mPOHeader;

            mInvGroup = new EntityList<InvGroup>();
            mInvGroupBS.DataSource = mInvGroup;
        }

        private void LoadData()
        {
            LoadLocations();
            mPOHeader.ReplaceRange(mPersMgr.GetEntities<POHeader>());      //POHeader   
            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr, QueryStrategy.CacheOnly));      //InvGroup   

        }

        /// <summary>
        /// Keeps only the first location seen for each StoreName, using ArrayList.Contains
        /// equality. For example, locations named A, B, A give two rows: the first A, then B. It
        /// then moves the binding source to the first row and traces the elapsed time when the
        /// General debug setting is on.
        /// </summary>
        void LoadLocations()
        {
            DateTime mStartTime = DateTime.Now;
            ArrayList mDistinct = new ArrayList();
            EntityList<CompanyLocation> tempList = new EntityList<CompanyLocation>();
            // CacheOnly reads only entities already in the manager's cache and does not query the
            // data source.
            tempList.ReplaceRange(cPersistenceHelper.GetCompanyLocation_All(mPersMgr, QueryStrategy.CacheOnly));

            mDistinct.Clear();
            mLocationId.Clear();
            foreach (var item in tempList)
            {
                if (mDistinct.Contains(item.StoreName) == false)
                {
                    mDistinct.Add(item.StoreName);
                    mLocationId.Add(item);
                }
            }
            mLocationIdBS.MoveFirst();

            TraceFns.WriteLineIf(DebugSettings.Default.General, "LoadLocations Time: " + cConvert.ToTimeDuration(mStartTime));
        }

        public static string SelectStore(PersistenceManager passedin)
        {
            return SelectStore(passedin, false);
        }

        /// <summary>
        /// itemLoc only controls whether the item-location hint label is shown.
        /// </summary>
        public static string SelectStore(PersistenceManager passedin, bool itemLoc)
        {
            EntityList<InvGroup> mInvGroup;
            mInvGroup = new EntityList<InvGroup>();
            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(passedin, QueryStrategy.CacheOnly));      //InvGroup              

            // With a single group there is nothing to choose. Its id becomes the new PO address id
            // (a null id becomes 0). If setting the next PO location from the group throws, the
            // location is set to empty instead.
            if (mInvGroup.Count == 1)
            {
                CompanySettings.Default.mNewPOAddressID = ((long?)mInvGroup[0].InvGroupId).GetValueOrDefault();
                try
                {
                    cPoHelper.setNextPoLocationId(passedin, mInvGroup[0]);
                }
                catch
                {
                    cPoHelper.setNextPoLocationId("");
                }

                // mReturn is static, so the result is shared by every call; it is set here and
                // cleared before the dialog opens, so no caller reads the result of an earlier call.
                mReturn = "Continue";
                return mReturn;
            }

            // Records the start time before the dialog opens.
            DebugSettings.Default.PerformTimeStart = System.DateTime.Now;
            mReturn = "";
            xStoreSelectForm mForm = new xStoreSelectForm(passedin);
            mForm.labelItemLoc.Visible = itemLoc;
            // ShowDialog blocks until a handler calls Close, so mReturn is already set when it
            // returns.
            DialogResult result = mForm.ShowDialog();
            mForm.Dispose();
            return mReturn;

        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            // Cancel clears the result and both selection values, and discards changes on every
            // entity in the three lists.
            mReturn = "";
            cPoHelper.setNextPoLocationId("");
            CompanySettings.Default.mNewPOAddressID = 0;
            EntityList<Entity> colEntities = new EntityList<Entity>();
            colEntities.AddRange(mPOHeader);            //POHeader   
            colEntities.AddRange(mLocationId);            //Location   
            colEntities.AddRange(mInvGroup);            //InvGroup   
            cEntity.RollbackChanges(colEntities);
            this.Close();
        }

        private void mSelectButton_Click(object sender, EventArgs e)
        {
            if (mCompanyAddressComboBox.Text == "")
            {
                mReturn = "";
                cPoHelper.setNextPoLocationId("");
                CompanySettings.Default.mNewPOAddressID = 0;
                EntityList<Entity> colEntities = new EntityList<Entity>();
                colEntities.AddRange(mPOHeader);            //POHeader   
                colEntities.AddRange(mLocationId);            //Location   
                colEntities.AddRange(mInvGroup);            //InvGroup   
                cEntity.RollbackChanges(colEntities);
                this.Close();
            }

            // EditValue holds the chosen LocationId because LocationId is the combo's ValueMember.
            // When it is null, this branch shows a message and does not close the form.
            if (mCompanyAddressComboBox.EditValue == null)
            {
                mReturn = "";
                cPoHelper.setNextPoLocationId("");
                CompanySettings.Default.mNewPOAddressID = 0;
                EntityList<Entity> colEntities = new EntityList<Entity>();
                colEntities.AddRange(mPOHeader);            //POHeader   
                colEntities.AddRange(mLocationId);            //Location   
                colEntities.AddRange(mInvGroup);            //InvGroup   
                cEntity.RollbackChanges(colEntities);
                DevExpress.XtraEditors.XtraMessageBox.Show("No Store Selected");

            }
            else
            {
                mReturn = "Continue";
                object x = mCompanyAddressComboBox.EditValue;  //LocationId
                // Find returns the row index in the binding source whose LocationId equals the
                // edit value; that row is cast back to its CompanyLocation.
                CompanyLocation foundKey = (CompanyLocation)mLocationIdBS[mLocationIdBS.Find("LocationId", x)];
                long y = cConvert.ToInt64(foundKey.InvGroupId);
                if (y == cCompany.InvGroupId) foundKey = cCompany.CurrentWkst(mPersMgr);

                // The next PO location id is the LocationId as text, while the PO address id and
                // the selected inventory group both get the location's InvGroupId.
                cPoHelper.setNextPoLocationId(cConvert.ToString(x));
                CompanySettings.Default.mNewPOAddressID = y;
                cTempVariables.selectedInvGroupId = y;

                // Changes are rolled back even after a selection, so only the settings and mReturn
                // carry the choice out of the form.
                EntityList<Entity> colEntities = new EntityList<Entity>();
                colEntities.AddRange(mPOHeader);            //POHeader   
                colEntities.AddRange(mLocationId);            //Location   
                colEntities.AddRange(mInvGroup);            //InvGroup   
                cEntity.RollbackChanges(colEntities);
                this.Close();
            }
        }

        private void mSelectInvButton_Click(object sender, EventArgs e)
        { }
    }
}
