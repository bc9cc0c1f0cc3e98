/*
 * Edits one export set in a modal dialog. The constructor only stores the persistence manager, the
 * export set and a create-new flag. Load then binds empty entity lists, may replace the set with a
 * new one, loads inventory groups, and makes sure the needed chart-of-accounts rows exist. It then
 * builds one grid row per group and fills the fields. Save copies the form values into the
 * entities and saves them. Close reverts added or modified entities held in mExportSet and
 * mExportStores.
 */
#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;
using CheckStyles = DevExpress.XtraEditors.Controls.CheckStyles;
using ComboBoxEdit = DevExpress.XtraEditors.ComboBoxEdit;
using WordWrap = DevExpress.Utils.WordWrap;

#endregion

namespace WindowsApplication2.ExportSetFiles
{
    public partial class xExportSetEdit : XtraForm
    {
        /// <summary>
        /// When true, Load replaces the export set passed to the constructor with a newly created
        /// one before any data is loaded.
        /// </summary>
        private bool mCreateNew = false;

        /// <summary>
        /// Starts with an empty handler, so the event has a target even when nothing has
        /// subscribed.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = aMainFormTrigger => { };
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Holds only the single edited set, which LoadData adds so that mExportSetBS has something
        /// to bind.
        /// </summary>
        private EntityList<ExportSet> mExportSet;
        private ExportSet nExportSet;
        /// <summary>
        /// Grid rows of cExportStoreTemp, one per inventory group; Include edits live here until
        /// Save copies them to ExportStores.
        /// </summary>
        private ArrayList mStoreList;
        private EntityList<ExportStores> mExportStores;
        private EntityList<InvGroup> mInvGroup;

        private DateTime mFallback;

        /// <summary>
        /// Nothing is queried here; loading waits for the Load event, so pPersMgr must still be
        /// usable when the form is shown.
        /// </summary>
        public xExportSetEdit(PersistenceManager pPersMgr, ExportSet aExportSet, bool createNew)
        {
            InitializeComponent();
            Text = CompanySettings.Default.ProgramName;
            Text = Text + " - Edit Export Set";
            mPersMgr = pPersMgr;
            nExportSet = aExportSet;
            mCreateNew = createNew;

        }

        /// <summary>
        /// 130 is WM_NCDESTROY; the taskbar icon is reset as the window is destroyed, and the
        /// message still goes to the base handler.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            const int WM_NCDESTROY = 130;
            if (msg.Msg == WM_NCDESTROY)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        private void xExportSetEdit_Load(object sender, EventArgs e)
        {
            mFallback = DateTime.Now;

            // Opened before any entity below is created or changed.
            cPersistenceHelper.BeginCheckpoint(mPersMgr);
            // Must run before CreateNewExportSet and LoadData, because both work with these lists.
            ConfigureBindingSources();

            if (mCreateNew)
            {
                CreateNewExportSet();
            }

            // LoadData fills mInvGroup, which PopulateStores reads; PreloadFields needs
            // nExportSet, which is final only after the optional create step.
            LoadData();
            PopulateStores();
            PreloadFields();
        }

        private void ConfigureBindingSources()
        {
            mExportSet = new EntityList<ExportSet>();
            mExportSetBS.DataSource = mExportSet;

            mExportStores = new EntityList<ExportStores>();
            mExportStoresBS.DataSource = mExportStores;

            mInvGroup = new EntityList<InvGroup>();
            mInvGroupBS.DataSource = mInvGroup;

            mStoreList = new ArrayList();
            mStoreListBS.DataSource = mStoreList;
        }

        private void LoadData()
        {
            mExportSet.Add(nExportSet);

            // Every group is loaded, so each one later gets a grid row whether or not it is
            // already exported.
            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));

            #region Check for Loyalty COA

            RdbQuery q3 = new RdbQuery(typeof(ChartOfAccounts));
            q3.AddClause(ChartOfAccountsDataRow.NameEntityColumn, EntityQueryOp.EQ, "Loyalty");
            // For each fixed name, an account is created and saved at once when no row with that
            // name exists.
            EntityList<ChartOfAccounts> pCOAList = new EntityList<ChartOfAccounts>();
            pCOAList.ReplaceRange(mPersMgr.GetEntities<ChartOfAccounts>(q3, QueryStrategy.Normal));
            if (pCOAList.Count == 0)
            {
                ChartOfAccounts pCOA = (ChartOfAccounts) mPersMgr.CreateEntity(typeof(ChartOfAccounts));
                mPersMgr.GenerateId(pCOA, ChartOfAccountsDataRow.IdEntityColumn);
                pCOA.AddToManager();
                pCOA.Name = "Loyalty";
                pCOAList.Add(pCOA);
                cPersistenceHelper.SaveChanges_Catch(mPersMgr, pCOAList);
            }

            #endregion

            #region Check for Standard COA

            q3 = new RdbQuery(typeof(ChartOfAccounts));
            q3.AddClause(ChartOfAccountsDataRow.NameEntityColumn, EntityQueryOp.EQ, "Inventory Asset");
            pCOAList.ReplaceRange(mPersMgr.GetEntities<ChartOfAccounts>(q3, QueryStrategy.Normal));
            if (pCOAList.Count == 0)
            {
                ChartOfAccounts pCOA = (ChartOfAccounts) mPersMgr.CreateEntity(typeof(ChartOfAccounts));
                mPersMgr.GenerateId(pCOA, ChartOfAccountsDataRow.IdEntityColumn);
                pCOA.AddToManager();
                pCOA.Name = "Inventory Asset";
                pCOAList.Add(pCOA);
                cPersistenceHelper.SaveChanges_Catch(mPersMgr, pCOAList);
            }

            q3 = new RdbQuery(typeof(ChartOfAccounts));
            q3.AddClause(ChartOfAccountsDataRow.NameEntityColumn, EntityQueryOp.EQ, "Unbilled Purchases");
            pCOAList.ReplaceRange(mPersMgr.GetEntities<ChartOfAccounts>(q3, QueryStrategy.Normal));
            if (pCOAList.Count == 0)
            {
                ChartOfAccounts pCOA = (ChartOfAccounts) mPersMgr.CreateEntity(typeof(ChartOfAccounts));
                mPersMgr.GenerateId(pCOA, ChartOfAccountsDataRow.IdEntityColumn);
                pCOA.AddToManager();
                pCOA.Name = "Unbilled Purchases";
                pCOAList.Add(pCOA);
                cPersistenceHelper.SaveChanges_Catch(mPersMgr, pCOAList);
            }

            #endregion

            EntityList<TenderType> pDynaTenderList = new EntityList<TenderType>();
            // CacheOnly means only tender types already in the manager's cache are checked.
            pDynaTenderList.AddRange(cPersistenceHelper.GetTenderType_CustomActive(mPersMgr, QueryStrategy.CacheOnly));

            foreach (TenderType pDynaDataRowView in pDynaTenderList)
            {
                q3 = new RdbQuery(typeof(ChartOfAccounts));
                q3.AddClause(ChartOfAccountsDataRow.NameEntityColumn, EntityQueryOp.EQ, pDynaDataRowView.TenderType);
                // Skips tenders whose name already matches an account.
                if (mPersMgr.GetEntities<ChartOfAccounts>(q3, QueryStrategy.Normal).Count > 0)
                    continue;
                ChartOfAccounts pCOA = (ChartOfAccounts) mPersMgr.CreateEntity(typeof(ChartOfAccounts));
                mPersMgr.GenerateId(pCOA, ChartOfAccountsDataRow.IdEntityColumn);
                pCOA.AddToManager();
                pCOA.Name = pDynaDataRowView.TenderType;
                pCOAList.Add(pCOA);
            }

            // pCOAList still starts with the Unbilled Purchases result, so Count > 1 signals added
            // tender accounts; for example, one existing row plus two new tenders gives 3, and the
            // save runs.
            if (pCOAList.Count > 1)
                cPersistenceHelper.SaveChanges_Catch(mPersMgr, pCOAList);

        }

        /// <summary>
        /// Called both when building the grid and before saving, so lookups by InvGroupId see the
        /// set's current ExportStores rows.
        /// </summary>
        private void LoadExportStores()
        {
            //get old information
            mExportStores.ReplaceRange(nExportSet.ExportStoreses);
        }

        /// <summary>
        /// Groups are sorted by DisplayName. Find on mExportStoresBS returns an index into
        /// mExportStores, its data source. A group that already has an ExportStores row is wrapped
        /// with that row, keeping its Include value; otherwise the bare group is wrapped. Both
        /// source lists are then cleared, so the grid depends only on mStoreList.
        /// </summary>
        private void PopulateStores()
        {
            LoadExportStores();
            // A new list replaces the one bound in ConfigureBindingSources, which is why it is
            // bound again at the end.
            mStoreList = new ArrayList();
            mInvGroup.ApplySort("DisplayName", ListSortDirection.Ascending, false);
            foreach (InvGroup invGroup in mInvGroup)
            {
                //is there an export store?
                int idx = mExportStoresBS.Find("InvGroupId", invGroup.InvGroupId);
                if (idx >= 0)
                {
                    cExportStoreTemp aExportStore = new cExportStoreTemp(mExportStores[idx]);
                    mStoreList.Add(aExportStore);
                }
                else
                {
                    cExportStoreTemp aExportStore = new cExportStoreTemp(invGroup);
                    mStoreList.Add(aExportStore);
                }
            }
            mInvGroup.Clear();
            mExportStores.Clear();
            mStoreListBS.DataSource = mStoreList;
        }

        /// <summary>
        /// The items are rebuilt here at run time, so "Direct Import" appears only when that
        /// setting is enabled.
        /// </summary>
        private void PreloadFields()
        {
            (mFieldDelimCB.Properties.Items).Clear();
            mFieldDelimCB.Properties.Items.Add(".iif File");
            mFieldDelimCB.Properties.Items.Add(".csv File");
            mFieldDelimCB.Properties.Items.Add("TAB Delimeted Text");
            mFieldDelimCB.Properties.Items.Add("Comma Delimited Text");
            if (TestSettings.Default.EnableQbDirectImport)
                mFieldDelimCB.Properties.Items.Add("Direct Import");


            if (nExportSet != null)
            {
                mNameTE.Text = nExportSet.Name;
                mFieldDelimCB.Text = nExportSet.FieldDelimiter;
                SetARCheckEdit();

                // The consolidate flag comes from application settings, not from the export set,
                // so every set shares it.
                checkConsolidate1.Checked = TestSettings.Default.QBConsolidateStoreDate;
            }
        }

        /// <summary>
        /// After setting the flags, the grid is rebound through null so that it re-reads every row.
        /// </summary>
        private void mIncludeAllButton_Click(object sender, EventArgs e)
        {
            foreach (cExportStoreTemp cExportStoreTemp in mStoreList)
            {
                cExportStoreTemp.Include = true;
            }

            mStoreListBS.DataSource = mStoreList;
            gridControl1.DataSource = null;
            gridControl1.DataSource = mStoreListBS;
            Refresh();
        }

        private void mIncludeNoneButton_Click(object sender, EventArgs e)
        {
            foreach (cExportStoreTemp cExportStoreTemp in mStoreList)
            {
                cExportStoreTemp.Include = false;
            }

            mStoreListBS.DataSource = mStoreList;
            gridControl1.DataSource = null;
            gridControl1.DataSource = mStoreListBS;
            Refresh();
        }

        /// <summary>
        /// CheckRequirements also writes the form values into the entities, so changes are saved
        /// only after it returns true.
        /// </summary>
        private void mSaveButton_Click(object sender, EventArgs e)
        {
            //Check stuff
            if (!CheckRequirements())
                return;
            cPersistenceHelper.SaveAllChanges_General(mPersMgr);
            Close();
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            // Entities from both lists are taken in order from the front of a combined list. Added
            // ones are removed from the manager and modified ones are reverted; others are left
            // alone.
            EntityList<Entity> pList = new EntityList<Entity>();
            pList.AddRange(mExportSet);
            pList.AddRange(mExportStores);

            while (pList.Count > 0)
            {
                Entity pEntity = pList[0];
                pList.RemoveAt(0);
                if (pEntity.RowState == DataRowState.Added)
                    pEntity.RemoveFromManager();
                else if (pEntity.RowState == DataRowState.Modified)
                    pEntity.RejectChanges();
            }
            Close();
        }

        private void SaveAllChanges()
        {
        }

        private bool CheckRequirements()
        {
            // Only an exactly empty name is rejected; a name of spaces passes.
            if (mNameTE.Text == "")
            {
                XtraMessageBox.Show("Name cannot be blank");
                return false;
            }
            nExportSet.Name = mNameTE.Text;

            CheckDelimiter();

            CheckExportStores();

            // The setting is saved here, before the entity save in the Save handler runs.
            TestSettings.Default.QBConsolidateStoreDate = checkConsolidate1.Checked;
            TestSettings.Default.Save();
            return true;
        }

        /// <summary>
        /// Only the exact text "TAB" becomes a tab character. A list item such as "TAB Delimeted
        /// Text" is stored as that literal text.
        /// </summary>
        private void CheckDelimiter()
        {
            string pdel = mFieldDelimCB.Text;
            if (pdel == @"TAB")
            {
                pdel = "\t";
            }
            nExportSet.FieldDelimiter = pdel;
        }

        /// <summary>
        /// An existing row takes the grid's Include value, true or false. A group with no row gets
        /// one only when it is included, so excluded groups never create rows.
        /// </summary>
        private void CheckExportStores()
        {
            LoadExportStores();

            foreach (cExportStoreTemp aExLineTemp in mStoreList)
            {
                //Is there an ExportStore for this InvGroup
                int pIdx = mExportStoresBS.Find("InvGroupId", aExLineTemp.InvGroupId);
                if (pIdx >= 0)
                {
                    mExportStores[pIdx].Include = aExLineTemp.Include;
                }
                else
                {
                    if (aExLineTemp.Include)
                    {
                        CreateNewExportStore(aExLineTemp);
                    }
                }
            }
        }

        /// <summary>
        /// The new row is created with the set's Id and the group's Id, and added to mExportStores.
        /// </summary>
        private void CreateNewExportStore(cExportStoreTemp vStore)
        {
            if (mExportStores == null)
            {
                ConfigureBindingSources();
            }
            else
            {
                mExportStoresBS.EndEdit();
            }

            // For a new set, nExportSet.Id is the value assigned by ExportSet.Create in
            // CreateNewExportSet.
            ExportStores pExStore = ExportStores.Create(mPersMgr, nExportSet.Id, vStore.InvGroupId, true);

            mExportStores.Add(pExStore);
        }

        private void mCOAEditButton_Click(object sender, EventArgs e)
        {
            show_ExportCoa(mPersMgr, nExportSet);
        }

        /// <summary>
        /// The new set replaces nExportSet; since this runs before LoadData, the new set is the one
        /// added to mExportSet.
        /// </summary>
        private void CreateNewExportSet()
        {
            if (mExportSet == null)
            {
                ConfigureBindingSources();
            }
            else
            {
                mExportSetBS.EndEdit();
            }
            nExportSet = ExportSet.Create(mPersMgr);
        }

        /// <summary>
        /// Both radios share RadioGroupIndex 1, so checking one unchecks the other, and the two
        /// handlers then agree on IsInternalAR.
        /// </summary>
        private void mARInternalCE_CheckedChanged(object sender, EventArgs e)
        {
            if (mARInternalCE.Checked)
                nExportSet.IsInternalAR = true;
            else
                nExportSet.IsInternalAR = false;
        }

        private void mARExternalCE_CheckedChanged(object sender, EventArgs e)
        {
            if (mARExternalCE.Checked)
                nExportSet.IsInternalAR = false;
            else
                nExportSet.IsInternalAR = true;
        }

        /// <summary>
        /// Any value other than true selects the external option.
        /// </summary>
        private void SetARCheckEdit()
        {
            if (nExportSet.IsInternalAR == true)
            {
                mARInternalCE.Checked = true;
                mARExternalCE.Checked = false;
            }
            else
            {
                mARInternalCE.Checked = false;
                mARExternalCE.Checked = true;
            }
        }

        /// <summary>
        /// Passes events raised by the chart-of-accounts form on to this form's own subscribers.
        /// </summary>
        private void mainFormTrigger_Handler(evMainForm e)
        {
            MainFormTrigger?.Invoke(e);
        }

        /// <summary>
        /// The handler is attached only while the modal dialog is open, then detached before
        /// Dispose. The dialog result is ignored, and true is returned in every case.
        /// </summary>
        public bool show_ExportCoa(PersistenceManager pPersMgr, ExportSet pExportSet)
        {
            var xExCoaForm = new xExportCOAForm(pPersMgr, pExportSet);

            xExCoaForm.MainFormTrigger += mainFormTrigger_Handler;

            var pResult = xExCoaForm.ShowDialog();
            
            xExCoaForm.MainFormTrigger -= mainFormTrigger_Handler;
            xExCoaForm.Dispose();

            return true;
        }
    }
}
