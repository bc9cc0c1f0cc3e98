/*
 * Edits an export set, or creates one, in a modal form: its name, export file type, which
 * inventory groups (stores) it includes, and a store-and-date consolidation option. On load, the
 * form starts a persistence checkpoint and replaces the designer's placeholder data sources with
 * empty lists. It creates the set if asked, makes sure certain chart-of-accounts entries exist,
 * merges active inventory groups with the set's existing export rows into grid rows, and fills the
 * fields. Save copies the form values onto the set, updates or creates export-store rows and
 * persists them. Close rolls back to the checkpoint.
 */
using System;
using System.IO;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.XtraEditors;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

using BackOfficeV1_4.Helper_Classes;

using BackOfficeV1_4.ExportSetFiles;
using BackOfficeV1_4.Settings;

namespace BackOfficeV1_4.ExportSetFiles
{
    public class xExportSetEdit : XtraForm
    {
        /// <summary>
        /// Used for the checkpoint, rollback and queries; new entities are created through
        /// Form1.mPersMgr instead.
        /// </summary>
        private PersistenceManager mPersMgr;

        private EntityList<ExportSet> mExportSet;
        /// <summary>
        /// The set being edited. It is null after construction when opened through ShowFormNew, and
        /// CreateNewExportSet replaces it during Load.
        /// </summary>
        private ExportSet nExportSet;
        /// <summary>
        /// Grid rows, one cExportStoreTemp per active inventory group. PopulateStores replaces this
        /// list, so mStoreListBS must be rebound to it.
        /// </summary>
        private ArrayList mStoreList;
        private EntityList<ExportStores> mExportStores;
        private EntityList<InvGroup> mInvGroup;
        private DateTime mFallback;

        private BindingSource mExportSetBS;
        private TextEdit mNameTE;
        private LabelControl labelControl1;
        private BindingSource mExportStoresBS;
        private BindingSource mInvGroupBS;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private BindingSource mStoreListBS;
        private DevExpress.XtraGrid.Columns.GridColumn colInclude;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private SimpleButton mIncludeAllButton;
        private SimpleButton mIncludeNoneButton;
        private LabelControl labelControl2;
        private SimpleButton mSaveButton;
        private SimpleButton mCOAEditButton;
        private SimpleButton mCloseButton;
        private ComboBoxEdit mFieldDelimCB;
        private CheckEdit mARInternalCE;
        private CheckEdit mARExternalCE;
        private CheckEdit checkConsolidate1;

        private bool mCreateNew = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only stores the arguments; all loading waits for the Load event, so the manager and set
        /// must still be usable then.
        /// </summary>
        public xExportSetEdit(PersistenceManager pPersMgr, ExportSet aExportSet, bool createNew)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.Text = cProgram.ProgramName;
            this.Text = this.Text + " - Edit Export Set";
            this.mPersMgr = pPersMgr;
            this.nExportSet = aExportSet;
            mCreateNew = createNew;
        }

        /// <summary>
        /// Shows the form modally for an existing set, disposes it, and returns true whatever the
        /// dialog result was.
        /// </summary>
        public static bool ShowForm(PersistenceManager pPersMgr, ExportSet aExportSet)
        {
            xExportSetEdit vForm = new xExportSetEdit(pPersMgr, aExportSet, false);
            DialogResult vResult = vForm.ShowDialog();
            vForm.Dispose();

            return true;
        }

        /// <summary>
        /// Passes a null set with createNew true; xExportSetEdit_Load then creates the set.
        /// </summary>
        public static bool ShowFormNew(PersistenceManager pPersMgr)
        {
            xExportSetEdit vForm = new xExportSetEdit(pPersMgr, null, true);
            DialogResult vResult = vForm.ShowDialog();
            vForm.Dispose();

            return true;
        }

        /// <summary>
        /// The order matters: the lists must exist before CreateNewExportSet and LoadData add to
        /// them, and nExportSet must be set before PopulateStores reads its rows.
        /// </summary>
        private void xExportSetEdit_Load(object sender, System.EventArgs e)
        {
            mFallback = DateTime.Now;
            // Marks the point that mCloseButton_Click rolls back to, so changes made after it can
            // be undone.
            cPersistenceHelper.BeginCheckpoint(mPersMgr);

            ConfigureBindingSources();

            if (mCreateNew)
            {
                CreateNewExportSet();
            }

            LoadData();

            PopulateStores();

            PreloadFields();
        }

        /// <summary>
        /// Swaps the designer's typeof() data sources for real, empty lists that the later steps
        /// fill.
        /// </summary>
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

        /// <summary>
        /// Puts the set in its list, loads the active inventory groups, then makes sure three named
        /// accounts exist, plus one account per custom active tender type.
        /// </summary>
        private void LoadData()
        {
            mExportSet.Add(nExportSet);

            mInvGroup.ReplaceRange(cInvGroup.getActive(true));

            // Detect existence of a Loyalty account.  Enter it if it does not exist.
            IdeaBlade.Persistence.Rdb.RdbQuery vQuery = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(ChartOfAccounts));
            vQuery.AddClause(ChartOfAccountsDataRow.NameEntityColumn, EntityQueryOp.EQ, "Loyalty");
            EntityList<ChartOfAccounts> vChartOfAccounts = new EntityList<ChartOfAccounts>();
            // ReplaceRange refills the same list, so each check below starts from just that
            // query's result.
            vChartOfAccounts.ReplaceRange(mPersMgr.GetEntities<ChartOfAccounts>(vQuery, QueryStrategy.Normal));
            if (vChartOfAccounts.Count == 0)
            {
                vChartOfAccounts.Add(ChartOfAccounts.Create(Form1.mPersMgr, "Loyalty"));
                cPersMgr.SaveAllChanges_General(vChartOfAccounts);
            }

            // Detect existence of an Inventory Asset account.  Enter it if it does not exist.
            vQuery = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(ChartOfAccounts));
            vQuery.AddClause(ChartOfAccountsDataRow.NameEntityColumn, EntityQueryOp.EQ, "Inventory Asset");
            vChartOfAccounts.ReplaceRange(mPersMgr.GetEntities<ChartOfAccounts>(vQuery, QueryStrategy.Normal));
            if (vChartOfAccounts.Count == 0)
            {
                vChartOfAccounts.Add(ChartOfAccounts.Create(Form1.mPersMgr, "Inventory Asset"));
                cPersMgr.SaveAllChanges_General(vChartOfAccounts);
            }

            // Detect existence of an Unbilled Purchases account.  Enter it if it does not exist.
            vQuery = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(ChartOfAccounts));
            vQuery.AddClause(ChartOfAccountsDataRow.NameEntityColumn, EntityQueryOp.EQ, "Unbilled Purchases");
            vChartOfAccounts.ReplaceRange(mPersMgr.GetEntities<ChartOfAccounts>(vQuery, QueryStrategy.Normal));
            if (vChartOfAccounts.Count == 0)
            {
                vChartOfAccounts.Add(ChartOfAccounts.Create(Form1.mPersMgr, "Unbilled Purchases"));
                cPersMgr.SaveAllChanges_General(vChartOfAccounts);
            }

            // One chart-of-accounts entry is added for each custom active tender type that has no
            // account of its name yet. They go into the same list as the lookup above.
            EntityList<TenderType> vTenderType = cTenderType.getCustomActive(this.mPersMgr);
            foreach (TenderType vType in vTenderType)
            {
                vQuery = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(ChartOfAccounts));
                vQuery.AddClause(ChartOfAccountsDataRow.NameEntityColumn, EntityQueryOp.EQ, vType.TenderType);
                // A tender type that already has an account of its name is skipped.
                if (mPersMgr.GetEntities<ChartOfAccounts>(vQuery, QueryStrategy.Normal).Count > 0) continue;
                vChartOfAccounts.Add(ChartOfAccounts.Create(Form1.mPersMgr, vType.TenderType));
            }
            // Accounts added for tender types in the loop are saved together in one call.
            if (vChartOfAccounts.Count > 1) cPersMgr.SaveAllChanges_General(vChartOfAccounts);
        }

        /// <summary>
        /// Returns the set's related export-store rows.
        /// </summary>
        private IEnumerable<ExportStores> LoadExportStores(ExportSet exportSet)
        {
            return exportSet.ExportStoreses;
        }

        /// <summary>
        /// Builds one grid row per active inventory group. A group with an existing export row gets
        /// a row built from that export row; a group without one gets a row built from the group.
        /// For example, groups B and A with only B having an export row give rows A (from the
        /// group) and B (from B's export row).
        /// </summary>
        private void PopulateStores()
        {
            mExportStores.ReplaceRange(LoadExportStores(nExportSet));

            mStoreList = new ArrayList();
            // Sorts the groups by DisplayName, ascending, so the grid lists stores alphabetically.
            mInvGroup.ApplySort("DisplayName", ListSortDirection.Ascending, false);
            foreach (InvGroup vInvGroup in mInvGroup)
            {

                // Works because mExportStoresBS is bound to mExportStores, filled just above; Find
                // returns -1 when the group has no export row.
                int vExportStoreRow = mExportStoresBS.Find("InvGroupId", vInvGroup.InvGroupId);
                if (vExportStoreRow >= 0)
                {
                    cExportStoreTemp vStore = new cExportStoreTemp(mExportStores[vExportStoreRow]);
                    mStoreList.Add(vStore);
                }
                else
                {
                    cExportStoreTemp vStore = new cExportStoreTemp(vInvGroup);
                    mStoreList.Add(vStore);
                }
            }
            // The source lists are emptied once mStoreList holds everything the grid needs;
            // CheckExportStores reads the set's rows again rather than mExportStores.
            mInvGroup.Clear();
            mExportStores.Clear();
            // Rebinding is needed because a new ArrayList was made above, and the binding source
            // still held the one from ConfigureBindingSources.
            mStoreListBS.DataSource = mStoreList;
        }

        /// <summary>
        /// Rebuilds the file-type choices, replacing the designer's items and adding "Direct
        /// Import" only when that test setting is on.
        /// </summary>
        private void PreloadFields()
        {
            mFieldDelimCB.Properties.Items.Clear();
            mFieldDelimCB.Properties.Items.Add(".iif File");
            mFieldDelimCB.Properties.Items.Add(".csv File");
            mFieldDelimCB.Properties.Items.Add("TAB Delimeted Text");
            mFieldDelimCB.Properties.Items.Add("Comma Delimited Text");
            if (TestSettings.Default.EnableQbDirectImport) mFieldDelimCB.Properties.Items.Add("Direct Import");

            if (nExportSet != null)
            {
                mNameTE.Text = nExportSet.Name;
                // The stored delimiter text is put straight into the combo; with the text editor
                // disabled, it shows only when it matches an item.
                mFieldDelimCB.Text = nExportSet.FieldDelimiter;
                // Setting the radio buttons raises their CheckedChanged handlers, which write
                // IsInternalAR back to the set.
                this.SetARCheckEdit();
                // The consolidation flag is an application setting shared by all sets, not a field
                // of this set.
                this.checkConsolidate1.Checked = TestSettings.Default.QBConsolidateStoreDate;
            }
        }

        #region Store Check Operations
        /// <summary>
        /// The grid is unbound and rebound so it rereads the changed Include flags from the plain
        /// ArrayList.
        /// </summary>
        private void mIncludeAllButton_Click(object sender, System.EventArgs e)
        {
            foreach (cExportStoreTemp vStore in mStoreList)
            {
                vStore.Include = true;
            }
            mStoreListBS.DataSource = mStoreList;
            gridControl1.DataSource = null;
            gridControl1.DataSource = mStoreListBS;
            this.Refresh();
        }

        private void mIncludeNoneButton_Click(object sender, System.EventArgs e)
        {
            foreach (cExportStoreTemp vStore in mStoreList)
            {
                vStore.Include = false;
            }
            mStoreListBS.DataSource = mStoreList;
            gridControl1.DataSource = null;
            gridControl1.DataSource = mStoreListBS;
            this.Refresh();
        }
        #endregion

        /// <summary>
        /// CheckRequirements has already copied the form values onto the entities before the
        /// blank-name check returns here.
        /// </summary>
        private void mSaveButton_Click(object sender, System.EventArgs e)
        {
            string vFieldDelim = mFieldDelimCB.Text;
            IEnumerable<IdeaBlade.Persistence.Entity> vEntity = CheckRequirements();
            if (mNameTE.Text == "") return;
            cPersMgr.SaveAllChanges_General(vEntity);
            this.Close();
        }
        /// <summary>
        /// Discards pending changes back to the checkpoint taken at load.
        /// </summary>
        private void mCloseButton_Click(object sender, System.EventArgs e)
        {
            cPersistenceHelper.RollbackCheckpoint(mPersMgr);
            this.Close();
        }

        /// <summary>
        /// Copies the name and delimiter onto the set and returns the set followed by its
        /// export-store rows. The consolidation setting is saved here, before the entities are.
        /// </summary>
        private IEnumerable<IdeaBlade.Persistence.Entity> CheckRequirements()
        {
            EntityList<IdeaBlade.Persistence.Entity> vEntityList = new EntityList<IdeaBlade.Persistence.Entity>();
            // With a blank name, a message is shown and an empty list is returned. The caller then
            // neither saves nor closes the form.
            if (mNameTE.Text == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Name cannot be blank");
                return vEntityList;
            }
            nExportSet.Name = mNameTE.Text;

            CheckDelimiter();

            vEntityList.Add(nExportSet);
            vEntityList.AddRange(CheckExportStores());
            TestSettings.Default.QBConsolidateStoreDate = this.checkConsolidate1.Checked;
            TestSettings.Default.Save();
            return vEntityList;
        }


        /// <summary>
        /// Stores the chosen text as the delimiter, turning the literal "TAB" into a tab character.
        /// </summary>
        private void CheckDelimiter()
        {
            string vFieldDelim = mFieldDelimCB.Text;
            if (vFieldDelim == "TAB")
            {
                vFieldDelim = "\t";
            }
            nExportSet.FieldDelimiter = vFieldDelim;
        }

        /// <summary>
        /// Syncs export rows with the grid. For example, store A with a row and Include unchecked
        /// gets its row's Include set to false. Store B with no row and Include checked gets a new
        /// row. Store C with no row and Include unchecked gets nothing.
        /// </summary>
        private IEnumerable<ExportStores> CheckExportStores()
        {
            IEnumerable<ExportStores> vExpStores = LoadExportStores(nExportSet);

            foreach(cExportStoreTemp vStore in mStoreList)
            {
                // An existing export row just takes the new Include flag. A new row is created
                // only for stores that are included, so excluded stores never get a row.
                // (mExportStores was emptied when the grid's list was made, so the set's rows are searched.)
                ExportStores vExpStore = vExpStores.FirstOrDefault(x => x.InvGroupId == vStore.InvGroupId);
                if (vExpStore == null)
                {
                    if (vStore.Include)
                        mExportStores.Add(CreateNewExportStore(vStore));
                }
                else
                {
                    vExpStore.Include = vStore.Include;
                }
            }
            // The set's rows as they are now, the ones just made among them.
            return LoadExportStores(nExportSet);
        }

        private ExportStores CreateNewExportStore(cExportStoreTemp vStore)
        {
            // New rows are made with Include true for the current company, this set and the
            // store's group.
            return ExportStores.Create(Form1.mPersMgr, cCompany.CompanyCode.Value, nExportSet.Id, vStore.InvGroupId, true);
        }

        #region Options

        private void mCOAEditButton_Click(object sender, System.EventArgs e)
        {
            xExportCOAForm.ShowForm(mPersMgr, nExportSet);
        }

        #endregion

        /// <summary>
        /// When the lists already exist, which is the case when called from Load, any pending edit
        /// on the set binding is ended before the set is replaced.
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
            nExportSet = ExportSet.Create(Form1.mPersMgr, cCompany.CompanyCode.Value, cEmployee.EmployeeId.Value);
        }

        /// <summary>
        /// The two radio buttons share RadioGroupIndex 1, so each handler sets IsInternalAR from
        /// its own state, and either one gives the same value.
        /// </summary>
        private void mARInternalCE_CheckedChanged(object sender, System.EventArgs e)
        {
            if (mARInternalCE.Checked)
            {
                nExportSet.IsInternalAR = true;
            }
            else
            {
                nExportSet.IsInternalAR = false;
            }
        }

        private void mARExternalCE_CheckedChanged(object sender, System.EventArgs e)
        {
            if (mARExternalCE.Checked)
            {
                nExportSet.IsInternalAR = false;
            }
            else
            {
                nExportSet.IsInternalAR = true;
            }
        }

        /// <summary>
        /// Mirrors IsInternalAR onto the radio pair; a value other than true selects external.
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
        /// Disposes the designer's component container, which owns the binding sources.
        /// </summary>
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
        /// Designer layout. The typeof() data sources and combo items set here are replaced at load
        /// by ConfigureBindingSources and PreloadFields.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mExportSetBS = new System.Windows.Forms.BindingSource(this.components);
            this.mNameTE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mExportStoresBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.mStoreListBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInclude = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mIncludeAllButton = new DevExpress.XtraEditors.SimpleButton();
            this.mIncludeNoneButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCOAEditButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mFieldDelimCB = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mARInternalCE = new DevExpress.XtraEditors.CheckEdit();
            this.mARExternalCE = new DevExpress.XtraEditors.CheckEdit();
            this.checkConsolidate1 = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mExportSetBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNameTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mExportStoresBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreListBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mFieldDelimCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mARInternalCE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mARExternalCE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkConsolidate1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mExportSetBS
            // 
            this.mExportSetBS.DataSource = typeof(Model.ExportSet);
            // 
            // mNameTE
            // 
            this.mNameTE.Location = new System.Drawing.Point(110, 12);
            this.mNameTE.Name = "mNameTE";
            this.mNameTE.Size = new System.Drawing.Size(184, 20);
            this.mNameTE.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(19, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(85, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Export Set Name:";
            // 
            // mExportStoresBS
            // 
            this.mExportStoresBS.DataSource = typeof(Model.ExportStores);
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.mStoreListBS;
            this.gridControl1.Location = new System.Drawing.Point(12, 53);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(222, 291);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // mStoreListBS
            // 
            this.mStoreListBS.DataSource = typeof(cExportStoreTemp);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInclude,
            this.colDisplayName});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colInclude
            // 
            this.colInclude.Caption = "Include";
            this.colInclude.FieldName = "Include";
            this.colInclude.Name = "colInclude";
            this.colInclude.Visible = true;
            this.colInclude.VisibleIndex = 1;
            this.colInclude.Width = 71;
            // 
            // colDisplayName
            // 
            this.colDisplayName.Caption = "Store Name";
            this.colDisplayName.FieldName = "DisplayName";
            this.colDisplayName.Name = "colDisplayName";
            this.colDisplayName.OptionsColumn.AllowEdit = false;
            this.colDisplayName.Visible = true;
            this.colDisplayName.VisibleIndex = 0;
            this.colDisplayName.Width = 182;
            // 
            // mIncludeAllButton
            // 
            this.mIncludeAllButton.Location = new System.Drawing.Point(241, 53);
            this.mIncludeAllButton.Name = "mIncludeAllButton";
            this.mIncludeAllButton.Size = new System.Drawing.Size(75, 23);
            this.mIncludeAllButton.TabIndex = 3;
            this.mIncludeAllButton.Text = "Include All";
            this.mIncludeAllButton.Click += new System.EventHandler(this.mIncludeAllButton_Click);
            // 
            // mIncludeNoneButton
            // 
            this.mIncludeNoneButton.Location = new System.Drawing.Point(241, 83);
            this.mIncludeNoneButton.Name = "mIncludeNoneButton";
            this.mIncludeNoneButton.Size = new System.Drawing.Size(75, 23);
            this.mIncludeNoneButton.TabIndex = 4;
            this.mIncludeNoneButton.Text = "Exclude All";
            this.mIncludeNoneButton.Click += new System.EventHandler(this.mIncludeNoneButton_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(310, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(82, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Export File Type:";
            // 
            // mSaveButton
            // 
            this.mSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSaveButton.Location = new System.Drawing.Point(553, 12);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Size = new System.Drawing.Size(75, 23);
            this.mSaveButton.TabIndex = 7;
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mCOAEditButton
            // 
            this.mCOAEditButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCOAEditButton.Appearance.Options.UseTextOptions = true;
            this.mCOAEditButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mCOAEditButton.Location = new System.Drawing.Point(553, 83);
            this.mCOAEditButton.Name = "mCOAEditButton";
            this.mCOAEditButton.Size = new System.Drawing.Size(75, 39);
            this.mCOAEditButton.TabIndex = 8;
            this.mCOAEditButton.Text = "Edit Chart of Accounts";
            this.mCOAEditButton.Click += new System.EventHandler(this.mCOAEditButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(553, 41);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 23);
            this.mCloseButton.TabIndex = 9;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // mFieldDelimCB
            // 
            this.mFieldDelimCB.Location = new System.Drawing.Point(398, 12);
            this.mFieldDelimCB.Name = "mFieldDelimCB";
            this.mFieldDelimCB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mFieldDelimCB.Properties.Items.AddRange(new object[] {
            ".iif File",
            ".csv File",
            "TAB Delimeted Text",
            "Comma Delimited Text"});
            this.mFieldDelimCB.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.mFieldDelimCB.Size = new System.Drawing.Size(149, 20);
            this.mFieldDelimCB.TabIndex = 10;
            // 
            // mARInternalCE
            // 
            this.mARInternalCE.Enabled = false;
            this.mARInternalCE.Location = new System.Drawing.Point(343, 51);
            this.mARInternalCE.Name = "mARInternalCE";
            this.mARInternalCE.Properties.Caption = "use internal AR control.";
            this.mARInternalCE.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.mARInternalCE.Properties.RadioGroupIndex = 1;
            this.mARInternalCE.Size = new System.Drawing.Size(143, 19);
            this.mARInternalCE.TabIndex = 11;
            this.mARInternalCE.TabStop = false;
            this.mARInternalCE.Visible = false;
            this.mARInternalCE.CheckedChanged += new System.EventHandler(this.mARInternalCE_CheckedChanged);
            // 
            // mARExternalCE
            // 
            this.mARExternalCE.Enabled = false;
            this.mARExternalCE.Location = new System.Drawing.Point(343, 76);
            this.mARExternalCE.Name = "mARExternalCE";
            this.mARExternalCE.Properties.Caption = "use external AR control.";
            this.mARExternalCE.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.mARExternalCE.Properties.RadioGroupIndex = 1;
            this.mARExternalCE.Size = new System.Drawing.Size(143, 19);
            this.mARExternalCE.TabIndex = 12;
            this.mARExternalCE.TabStop = false;
            this.mARExternalCE.Visible = false;
            this.mARExternalCE.CheckedChanged += new System.EventHandler(this.mARExternalCE_CheckedChanged);
            // 
            // checkConsolidate1
            // 
            this.checkConsolidate1.Location = new System.Drawing.Point(343, 103);
            this.checkConsolidate1.Name = "checkConsolidate1";
            this.checkConsolidate1.Properties.Caption = "Consolidate by Store and Date";
            this.checkConsolidate1.Size = new System.Drawing.Size(175, 19);
            this.checkConsolidate1.TabIndex = 13;
            // 
            // xExportSetEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 356);
            this.Controls.Add(this.checkConsolidate1);
            this.Controls.Add(this.mARExternalCE);
            this.Controls.Add(this.mARInternalCE);
            this.Controls.Add(this.mFieldDelimCB);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mCOAEditButton);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mIncludeNoneButton);
            this.Controls.Add(this.mIncludeAllButton);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mNameTE);
            this.Name = "xExportSetEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xExportSetEdit";
            this.Load += new System.EventHandler(this.xExportSetEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mExportSetBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNameTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mExportStoresBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreListBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mFieldDelimCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mARInternalCE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mARExternalCE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkConsolidate1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
