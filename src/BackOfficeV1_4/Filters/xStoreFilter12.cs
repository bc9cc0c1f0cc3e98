/*
 * Shows a modal dialog that gathers report filter choices: a start date, a store ordering option,
 * a set of stores, and a department or category selection. These are written into a cFilters
 * object. ShowForm builds the form around a cFilters instance, which the constructor stores in the
 * static mReturn field. On Load, the form wraps the active stores, departments, categories and
 * vendors in selection objects and binds them to grids. Continue copies the date, ordering choice
 * and ticked codes into mReturn and marks it for reporting, while Cancel marks it cancelled.
 * ShowForm then returns that same object, so the caller's own instance carries the result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using BackOfficeV1_4.Prompts;
using DevExpress.Utils;
using BackOfficeV1_4.Helper_Classes;
using DevExpress.XtraEditors.Controls;

namespace BackOfficeV1_4.Filters
{
    /// <summary>
    /// Summary description for xStoreFilter12.
    /// </summary>
    public class xStoreFilter12 : XtraForm
    {
        #region Local Variables

        /// <summary>
        /// Static so ShowForm can still return it after the form is disposed; each constructor
        /// overwrites it, so only the most recently created dialog's filters are held here.
        /// </summary>
        private static cFilters mReturn;  // what the xStoreFilters function returns.

        /// <summary>
        /// Selection wrappers built on Load; the grids edit their isSelected/Selected flags in
        /// place through the binding sources, and Continue reads those flags back.
        /// </summary>
        private List<cStoreSelect> mInvGroup;
        private List<cDeptSelect> mDept;
        private List<cCatgSelect> mCatg;
        private List<cVendSelect> mVend;
        #endregion

        #region Controls
        private SimpleButton buttonContinue;
        private SimpleButton buttonCancel;
        private System.Windows.Forms.BindingSource mInvGroupBS;
        private SimpleButton buttonStoreSelectNone;
        private SimpleButton buttonStoreSelectAll;
        private DevExpress.XtraGrid.GridControl mInvGroupGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mInvGroupGV;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ComboBoxEdit mInvGroup_CBE;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.ComboBoxEdit mGroup_CBE;
        private DevExpress.XtraTab.XtraTabControl mGroup_TC;
        private DevExpress.XtraTab.XtraTabPage tabDepartment;
        private DevExpress.XtraGrid.GridControl mDeptSelectGC;
        private System.Windows.Forms.BindingSource mDeptSelectBS;
        private DevExpress.XtraGrid.Views.Grid.GridView mDeptSelectGV;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private SimpleButton buttonDeptSelectNone;
        private SimpleButton buttonDeptSelectAll;
        private DevExpress.XtraTab.XtraTabPage tabCategory;
        private SimpleButton buttonCatgSelectNone;
        private SimpleButton buttonCatgSelectAll;
        private DevExpress.XtraGrid.GridControl mCatgSelectGC;
        private System.Windows.Forms.BindingSource mCatgSelectBS;
        private DevExpress.XtraGrid.Views.Grid.GridView mCatgSelectGV;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription_catg;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected_catg;

        private System.Windows.Forms.BindingSource mVendSelectBS;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DateEdit dateStart;

        private System.ComponentModel.IContainer components = null;
        #endregion

        public xStoreFilter12(cFilters range)
        {
            // Must run before dateStart is used, because the editor is created inside
            // InitializeComponent; range must be non-null since StartDate is read from it.
            InitializeComponent();
            this.Text = "Select Filters";
            mReturn = range;

            dateStart.DateTime = mReturn.StartDate;
        }

        public xStoreFilter12(cFilters range, bool showDisplayCount, bool showBrandFilter)
        {
            InitializeComponent();
            this.Text = "Select Filters";
            mReturn = range;

            dateStart.DateTime = mReturn.StartDate;
        }
        #region Static Show Form
        public static cFilters ShowForm()
        {
            return ShowForm(new cFilters(DateTime.Today, DateTime.Today));
        }
        /// <summary>
        /// A null range is replaced by a cFilters spanning today to today, so the form always has
        /// an object to write into.
        /// </summary>
        public static cFilters ShowForm(cFilters range)
        {
            if (range == null) range = new cFilters(DateTime.Today, DateTime.Today);

            xStoreFilter12 f = new xStoreFilter12(range);
            // Blocks until Continue or Cancel closes the form; the result is read from the static
            // field afterwards, because the form and its controls are disposed first.
            f.ShowDialog();
            f.Dispose();
            return mReturn;
        }
        #endregion

        #region Form Functions

        private void xDateStoreFilter_Load(object sender, EventArgs e)
        {

            // The progress box tracks only the store loop; the department, category and vendor
            // loads run with it open but without progress updates.
            cProgressBox.Show();

            List<cStoreSelect> tSelect = new List<cStoreSelect>();   // temporary storage.

            EntityList<InvGroup> tInvGroup = new EntityList<InvGroup>();
            tInvGroup.ReplaceRange(cInvGroup.getActive(true));

            int count = 0;
            int total = tInvGroup.Count;
            foreach (InvGroup g in tInvGroup)
            {
                count++;
                cProgressBox.UpdateProgress(count, total);

                tSelect.Add(new cStoreSelect(g));
            }
            mInvGroup = tSelect;
            mInvGroupBS.DataSource = mInvGroup;
            // Overrides the designer's "DisplayName" field so the columns bind to the cStoreSelect
            // wrappers; these names must match that class's properties or the columns show no
            // data.
            colDisplayName.FieldName = "StoreName";
            colIsSelected.FieldName = "isSelected";
            // Redraws the grid so the rows just assigned to the binding source appear.
            mInvGroupGV.RefreshData();

            // Each entity list below is wrapped one-to-one, keeping the order returned by its
            // getActive call.
            mDept = new List<cDeptSelect>();
            EntityList<Departments> tDepartments = new EntityList<Departments>();
            tDepartments.ReplaceRange(cDepartment.getActive(false));

            foreach(Departments d in tDepartments)
            {
                mDept.Add(new cDeptSelect(d));
            }

            mDeptSelectBS.DataSource = mDept;

            mCatg = new List<cCatgSelect>();
            EntityList<Categories> tCategories = new EntityList<Categories>();
            tCategories.ReplaceRange(cCategory.getActive(false));

            foreach (Categories c in tCategories)
            {
                mCatg.Add(new cCatgSelect(c));
            }

            mCatgSelectBS.DataSource = mCatg;
            mVend = new List<cVendSelect>();
            EntityList<Vendor> tVendor = new EntityList<Vendor>();
            tVendor.ReplaceRange(cVendor.getActive(false));

            foreach (Vendor v in tVendor)
            {
                mVend.Add(new cVendSelect(v));
            }

            mVendSelectBS.DataSource = mVend;
            cProgressBox.Close();
        }
        #endregion
        #region Form Control Functions

        /// <summary>
        /// Codes are appended to the lists already inside mReturn, which are not cleared first, so
        /// any entries present in the passed-in cFilters are kept alongside the new ones.
        /// </summary>
        private void buttonContinue_Click(object sender, EventArgs e)
        {
            #region DateTime
            /* DateTime Range */
            mReturn.StartDate = dateStart.DateTime;
            #endregion
            #region GroupBy
            /* Store First, if not Brand First */
            mReturn.GroupStoreFirst = ((ComboBoxEdit)mInvGroup_CBE).Text == "First";
            #endregion

            // Collects the IDs of ticked store rows only.
            foreach(cStoreSelect g in mInvGroup)
            {
                if(g.isSelected)
                { 
                    mReturn.InvGroupIds.Add(g.InvGroupId);
                }
            }
            // An empty store selection means all stores: with three stores and none ticked, all
            // three IDs are added. If the passed-in object already held IDs, the count is not zero
            // and this fallback is skipped.
            if(mReturn.InvGroupIds.Count==0)
            { 
                foreach (cStoreSelect g in mInvGroup)
                {
                    mReturn.InvGroupIds.Add(g.InvGroupId);
                }
            }

            #region Filter By

            /* Check to see if a Filter is by Department */
            if (((ComboBoxEdit)mGroup_CBE).Text == "Department")
            {
                // Code and description are added together, so DeptCodes and Departments stay
                // index-aligned, one entry per chosen department.
                foreach(cDeptSelect d in mDept)
                { 
                    if(d.Selected)
                    {
                        mReturn.DeptCodes.Add(d.DepartmentCode);
                        mReturn.Departments.Add(d.Description);
                    }
                }
                // As with stores, ticking no departments selects every department.
                if(mReturn.DeptCodes.Count==0)
                {
                    foreach (cDeptSelect d in mDept)
                    {
                        mReturn.DeptCodes.Add(d.DepartmentCode);
                        mReturn.Departments.Add(d.Description);
                    }
                }
                
                // FilterByType is set only inside the branch whose option matched; otherwise it
                // keeps whatever value the incoming cFilters had.
                mReturn.FilterByType = cFilterByType.Department;
            }

            if (((ComboBoxEdit)mGroup_CBE).Text == "Category")
            {
                foreach (cCatgSelect c in mCatg)
                {
                    // Categories contribute only codes; no description list is filled for them.
                    if (c.Selected) mReturn.CatgCodes.Add(c.CategoryCode);
                }
                // Ticking no categories selects every category code.
                if (mReturn.CatgCodes.Count == 0)
                {
                    foreach (cCatgSelect c in mCatg)
                    {
                        mReturn.CatgCodes.Add(c.CategoryCode);
                    }
                }
                mReturn.FilterByType = cFilterByType.Category;
            }

            /* Check to see if a Filter is by Vendor */
            if (((ComboBoxEdit)mGroup_CBE).Text == "Vendor")
            {
                foreach (cVendSelect v in mVend)
                {
                    if (v.Selected) mReturn.VendCodes.Add(v.VendorCode);
                }
                if (mReturn.VendCodes.Count == 0)
                {
                    foreach (cVendSelect v in mVend)
                    {
                        mReturn.VendCodes.Add(v.VendorCode);
                    }
                }
                mReturn.FilterByType = cFilterByType.Vendor;
            }
            #endregion
            // Result is set before Close so ShowForm sees it when ShowDialog returns.
            mReturn.Result = ResultEnum.toReport;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Only Result changes; the date, IDs and codes in the object stay as they were passed
            // in.
            mReturn.Result = ResultEnum.cancel;
            this.Close();
        }
        #endregion
        #region Controls
        #region Store Tab
        /// <summary>
        /// Shared by the store Select All and Select None buttons: sets every row's flag, then
        /// redraws the grid so the check boxes match.
        /// </summary>
        private void ChangeStoreSelected(bool status)
        {
            foreach (cStoreSelect g in mInvGroup)
            {
                g.isSelected = status; 
            }
            mInvGroupGV.RefreshData();
        }

        private void buttonStoreSelectAll_Click(object sender, EventArgs e)
        {
            ChangeStoreSelected(true);
        }

        private void buttonStoreSelectNone_Click(object sender, EventArgs e)
        {
            ChangeStoreSelected(false);
        }
        #endregion

        #region Department/Vendor/Category Group & Select
        /// <summary>
        /// The tab headers are hidden (ShowTabHeader is False), so this handler is the only thing
        /// that switches between the department and category pages; any other text leaves the
        /// current page showing.
        /// </summary>
        private void mGroup_CBE_SelectedIndexChanged(object sender, EventArgs e)
        {

            if(((ComboBoxEdit)mGroup_CBE).Text == "Department")
            {
                mGroup_TC.SelectedTabPage = tabDepartment;
            } else if (((ComboBoxEdit)mGroup_CBE).Text == "Category")
            {
                mGroup_TC.SelectedTabPage = tabCategory;
            }
        }

        /// <summary>
        /// Ticks every department row; RefreshData redraws the grid because the flags are changed
        /// directly on the list items.
        /// </summary>
        private void buttonDeptSelectAll_Click(object sender, EventArgs e)
        {
            foreach(cDeptSelect d in mDept)
            {
                d.Selected = true;
            }
            mDeptSelectGV.RefreshData();
        }

        /// <summary>
        /// Clears every department flag, which leaves Continue to fall back to all departments.
        /// </summary>
        private void buttonDeptSelectNone_Click(object sender, EventArgs e)
        {
            foreach (cDeptSelect d in mDept)
            {
                d.Selected = false;
            }
            mDeptSelectGV.RefreshData();
        }

        /// <summary>
        /// Ticks every category row, then redraws the category grid.
        /// </summary>
        private void buttonCatgSelectAll_Click(object sender, EventArgs e)
        {
            foreach (cCatgSelect c in mCatg)
            {
                c.Selected = true;
            }
            mCatgSelectGV.RefreshData();
        }

        /// <summary>
        /// Clears every category flag; Continue then treats the empty selection as all categories.
        /// </summary>
        private void buttonCatgSelectNone_Click(object sender, EventArgs e)
        {
            foreach (cCatgSelect c in mCatg)
            {
                c.Selected = false;
            }
            mCatgSelectGV.RefreshData();
        }
        #endregion
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container owns the binding sources created with it in
            // InitializeComponent, so disposing it releases them with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.buttonContinue = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonStoreSelectNone = new DevExpress.XtraEditors.SimpleButton();
            this.buttonStoreSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mInvGroupGC = new DevExpress.XtraGrid.GridControl();
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvGroupGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.mInvGroup_CBE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.mGroup_TC = new DevExpress.XtraTab.XtraTabControl();
            this.tabDepartment = new DevExpress.XtraTab.XtraTabPage();
            this.mDeptSelectGC = new DevExpress.XtraGrid.GridControl();
            this.mDeptSelectBS = new System.Windows.Forms.BindingSource(this.components);
            this.mDeptSelectGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonDeptSelectNone = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDeptSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.tabCategory = new DevExpress.XtraTab.XtraTabPage();
            this.buttonCatgSelectNone = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCatgSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mCatgSelectGC = new DevExpress.XtraGrid.GridControl();
            this.mCatgSelectBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCatgSelectGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription_catg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected_catg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mGroup_CBE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mVendSelectBS = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroup_CBE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroup_TC)).BeginInit();
            this.mGroup_TC.SuspendLayout();
            this.tabDepartment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mDeptSelectGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDeptSelectBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDeptSelectGV)).BeginInit();
            this.tabCategory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCatgSelectGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCatgSelectBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCatgSelectGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroup_CBE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendSelectBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonContinue
            // 
            this.buttonContinue.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonContinue.Location = new System.Drawing.Point(257, 502);
            this.buttonContinue.Name = "buttonContinue";
            this.buttonContinue.Size = new System.Drawing.Size(75, 23);
            this.buttonContinue.TabIndex = 4;
            this.buttonContinue.Text = "Continue";
            this.buttonContinue.Click += new System.EventHandler(this.buttonContinue_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonCancel.Location = new System.Drawing.Point(338, 502);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonStoreSelectNone
            // 
            this.buttonStoreSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonStoreSelectNone.Location = new System.Drawing.Point(86, 396);
            this.buttonStoreSelectNone.Name = "buttonStoreSelectNone";
            this.buttonStoreSelectNone.Size = new System.Drawing.Size(75, 23);
            this.buttonStoreSelectNone.TabIndex = 7;
            this.buttonStoreSelectNone.Text = "Select None";
            this.buttonStoreSelectNone.Click += new System.EventHandler(this.buttonStoreSelectNone_Click);
            // 
            // buttonStoreSelectAll
            // 
            this.buttonStoreSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonStoreSelectAll.Location = new System.Drawing.Point(5, 396);
            this.buttonStoreSelectAll.Name = "buttonStoreSelectAll";
            this.buttonStoreSelectAll.Size = new System.Drawing.Size(75, 23);
            this.buttonStoreSelectAll.TabIndex = 6;
            this.buttonStoreSelectAll.Text = "Select All";
            this.buttonStoreSelectAll.Click += new System.EventHandler(this.buttonStoreSelectAll_Click);
            // 
            // mInvGroupGC
            // 
            this.mInvGroupGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mInvGroupGC.DataSource = this.mInvGroupBS;
            this.mInvGroupGC.Location = new System.Drawing.Point(5, 50);
            this.mInvGroupGC.MainView = this.mInvGroupGV;
            this.mInvGroupGC.Name = "mInvGroupGC";
            this.mInvGroupGC.ShowOnlyPredefinedDetails = true;
            this.mInvGroupGC.Size = new System.Drawing.Size(267, 340);
            this.mInvGroupGC.TabIndex = 0;
            this.mInvGroupGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mInvGroupGV});
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
            // 
            // mInvGroupGV
            // 
            this.mInvGroupGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplayName,
            this.colIsSelected});
            this.mInvGroupGV.GridControl = this.mInvGroupGC;
            this.mInvGroupGV.Name = "mInvGroupGV";
            this.mInvGroupGV.OptionsView.ShowDetailButtons = false;
            this.mInvGroupGV.OptionsView.ShowGroupPanel = false;
            // 
            // colDisplayName
            // 
            this.colDisplayName.Caption = "Store";
            this.colDisplayName.FieldName = "DisplayName";
            this.colDisplayName.Name = "colDisplayName";
            this.colDisplayName.OptionsColumn.AllowEdit = false;
            this.colDisplayName.Visible = true;
            this.colDisplayName.VisibleIndex = 0;
            // 
            // colIsSelected
            // 
            this.colIsSelected.Caption = "Is Selected";
            this.colIsSelected.MaxWidth = 80;
            this.colIsSelected.MinWidth = 80;
            this.colIsSelected.Name = "colIsSelected";
            this.colIsSelected.Visible = true;
            this.colIsSelected.VisibleIndex = 1;
            this.colIsSelected.Width = 80;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.mInvGroup_CBE);
            this.groupControl1.Controls.Add(this.buttonStoreSelectNone);
            this.groupControl1.Controls.Add(this.buttonStoreSelectAll);
            this.groupControl1.Controls.Add(this.mInvGroupGC);
            this.groupControl1.Location = new System.Drawing.Point(12, 72);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(277, 424);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "Group By Store";
            // 
            // mInvGroup_CBE
            // 
            this.mInvGroup_CBE.EditValue = "First";
            this.mInvGroup_CBE.Location = new System.Drawing.Point(5, 24);
            this.mInvGroup_CBE.Name = "mInvGroup_CBE";
            this.mInvGroup_CBE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mInvGroup_CBE.Properties.Items.AddRange(new object[] {
            "First",
            "Second"});
            this.mInvGroup_CBE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.mInvGroup_CBE.Size = new System.Drawing.Size(183, 20);
            this.mInvGroup_CBE.TabIndex = 66;
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.Controls.Add(this.mGroup_TC);
            this.groupControl3.Controls.Add(this.mGroup_CBE);
            this.groupControl3.Location = new System.Drawing.Point(295, 72);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(364, 424);
            this.groupControl3.TabIndex = 68;
            this.groupControl3.Text = "Group/Filter By";
            // 
            // mGroup_TC
            // 
            this.mGroup_TC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mGroup_TC.Location = new System.Drawing.Point(5, 50);
            this.mGroup_TC.Name = "mGroup_TC";
            this.mGroup_TC.SelectedTabPage = this.tabDepartment;
            this.mGroup_TC.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.mGroup_TC.Size = new System.Drawing.Size(354, 369);
            this.mGroup_TC.TabIndex = 49;
            this.mGroup_TC.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDepartment,
            this.tabCategory});
            // 
            // tabDepartment
            // 
            this.tabDepartment.Controls.Add(this.mDeptSelectGC);
            this.tabDepartment.Controls.Add(this.buttonDeptSelectNone);
            this.tabDepartment.Controls.Add(this.buttonDeptSelectAll);
            this.tabDepartment.Name = "tabDepartment";
            this.tabDepartment.Size = new System.Drawing.Size(348, 363);
            this.tabDepartment.Text = "Department";
            // 
            // mDeptSelectGC
            // 
            this.mDeptSelectGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mDeptSelectGC.DataSource = this.mDeptSelectBS;
            this.mDeptSelectGC.Location = new System.Drawing.Point(3, 3);
            this.mDeptSelectGC.MainView = this.mDeptSelectGV;
            this.mDeptSelectGC.Name = "mDeptSelectGC";
            this.mDeptSelectGC.ShowOnlyPredefinedDetails = true;
            this.mDeptSelectGC.Size = new System.Drawing.Size(342, 328);
            this.mDeptSelectGC.TabIndex = 72;
            this.mDeptSelectGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mDeptSelectGV});
            // 
            // mDeptSelectGV
            // 
            this.mDeptSelectGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription,
            this.colSelected});
            this.mDeptSelectGV.GridControl = this.mDeptSelectGC;
            this.mDeptSelectGV.Name = "mDeptSelectGV";
            this.mDeptSelectGV.OptionsView.ShowDetailButtons = false;
            this.mDeptSelectGV.OptionsView.ShowGroupPanel = false;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 0;
            this.colDescription.Width = 120;
            // 
            // colSelected
            // 
            this.colSelected.Caption = "is Selected";
            this.colSelected.FieldName = "Selected";
            this.colSelected.MaxWidth = 70;
            this.colSelected.MinWidth = 70;
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 1;
            this.colSelected.Width = 70;
            // 
            // buttonDeptSelectNone
            // 
            this.buttonDeptSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDeptSelectNone.Location = new System.Drawing.Point(84, 337);
            this.buttonDeptSelectNone.Name = "buttonDeptSelectNone";
            this.buttonDeptSelectNone.Size = new System.Drawing.Size(75, 23);
            this.buttonDeptSelectNone.TabIndex = 71;
            this.buttonDeptSelectNone.Text = "Select None";
            this.buttonDeptSelectNone.Click += new System.EventHandler(this.buttonDeptSelectNone_Click);
            // 
            // buttonDeptSelectAll
            // 
            this.buttonDeptSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDeptSelectAll.Location = new System.Drawing.Point(3, 337);
            this.buttonDeptSelectAll.Name = "buttonDeptSelectAll";
            this.buttonDeptSelectAll.Size = new System.Drawing.Size(75, 23);
            this.buttonDeptSelectAll.TabIndex = 70;
            this.buttonDeptSelectAll.Text = "Select All";
            this.buttonDeptSelectAll.Click += new System.EventHandler(this.buttonDeptSelectAll_Click);
            // 
            // tabCategory
            // 
            this.tabCategory.Controls.Add(this.buttonCatgSelectNone);
            this.tabCategory.Controls.Add(this.buttonCatgSelectAll);
            this.tabCategory.Controls.Add(this.mCatgSelectGC);
            this.tabCategory.Name = "tabCategory";
            this.tabCategory.Size = new System.Drawing.Size(348, 363);
            this.tabCategory.Text = "Category";
            // 
            // buttonCatgSelectNone
            // 
            this.buttonCatgSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCatgSelectNone.Location = new System.Drawing.Point(84, 337);
            this.buttonCatgSelectNone.Name = "buttonCatgSelectNone";
            this.buttonCatgSelectNone.Size = new System.Drawing.Size(75, 23);
            this.buttonCatgSelectNone.TabIndex = 73;
            this.buttonCatgSelectNone.Text = "Select None";
            this.buttonCatgSelectNone.Click += new System.EventHandler(this.buttonCatgSelectNone_Click);
            // 
            // buttonCatgSelectAll
            // 
            this.buttonCatgSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCatgSelectAll.Location = new System.Drawing.Point(3, 337);
            this.buttonCatgSelectAll.Name = "buttonCatgSelectAll";
            this.buttonCatgSelectAll.Size = new System.Drawing.Size(75, 23);
            this.buttonCatgSelectAll.TabIndex = 72;
            this.buttonCatgSelectAll.Text = "Select All";
            this.buttonCatgSelectAll.Click += new System.EventHandler(this.buttonCatgSelectAll_Click);
            // 
            // mCatgSelectGC
            // 
            this.mCatgSelectGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mCatgSelectGC.DataSource = this.mCatgSelectBS;
            this.mCatgSelectGC.Location = new System.Drawing.Point(3, 3);
            this.mCatgSelectGC.MainView = this.mCatgSelectGV;
            this.mCatgSelectGC.Name = "mCatgSelectGC";
            this.mCatgSelectGC.ShowOnlyPredefinedDetails = true;
            this.mCatgSelectGC.Size = new System.Drawing.Size(342, 328);
            this.mCatgSelectGC.TabIndex = 0;
            this.mCatgSelectGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mCatgSelectGV});
            // 
            // mCatgSelectGV
            // 
            this.mCatgSelectGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription_catg,
            this.colSelected_catg});
            this.mCatgSelectGV.GridControl = this.mCatgSelectGC;
            this.mCatgSelectGV.Name = "mCatgSelectGV";
            this.mCatgSelectGV.OptionsView.ShowDetailButtons = false;
            this.mCatgSelectGV.OptionsView.ShowGroupPanel = false;
            // 
            // colDescription_catg
            // 
            this.colDescription_catg.FieldName = "Description";
            this.colDescription_catg.Name = "colDescription_catg";
            this.colDescription_catg.OptionsColumn.AllowEdit = false;
            this.colDescription_catg.Visible = true;
            this.colDescription_catg.VisibleIndex = 0;
            this.colDescription_catg.Width = 241;
            // 
            // colSelected_catg
            // 
            this.colSelected_catg.FieldName = "Selected";
            this.colSelected_catg.MaxWidth = 70;
            this.colSelected_catg.MinWidth = 70;
            this.colSelected_catg.Name = "colSelected_catg";
            this.colSelected_catg.Visible = true;
            this.colSelected_catg.VisibleIndex = 1;
            this.colSelected_catg.Width = 70;
            // 
            // mGroup_CBE
            // 
            this.mGroup_CBE.EditValue = "Department";
            this.mGroup_CBE.Location = new System.Drawing.Point(5, 24);
            this.mGroup_CBE.Name = "mGroup_CBE";
            this.mGroup_CBE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mGroup_CBE.Properties.Items.AddRange(new object[] {
            "Department",
            "Category"});
            this.mGroup_CBE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.mGroup_CBE.Size = new System.Drawing.Size(183, 20);
            this.mGroup_CBE.TabIndex = 48;
            this.mGroup_CBE.SelectedIndexChanged += new System.EventHandler(this.mGroup_CBE_SelectedIndexChanged);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.dateStart);
            this.groupControl2.Location = new System.Drawing.Point(12, 12);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(114, 54);
            this.groupControl2.TabIndex = 70;
            this.groupControl2.Text = "Date";
            // 
            // dateStart
            // 
            this.dateStart.EditValue = null;
            this.dateStart.Location = new System.Drawing.Point(5, 24);
            this.dateStart.Name = "dateStart";
            this.dateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStart.Size = new System.Drawing.Size(100, 20);
            this.dateStart.TabIndex = 4;
            // 
            // xStoreFilter12
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(671, 534);
            this.ControlBox = false;
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonContinue);
            this.MinimumSize = new System.Drawing.Size(687, 572);
            this.Name = "xStoreFilter12";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xDateStartEnd";
            this.Load += new System.EventHandler(this.xDateStoreFilter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroup_CBE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroup_TC)).EndInit();
            this.mGroup_TC.ResumeLayout(false);
            this.tabDepartment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mDeptSelectGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDeptSelectBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDeptSelectGV)).EndInit();
            this.tabCategory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mCatgSelectGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCatgSelectBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCatgSelectGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroup_CBE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendSelectBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion



    }
}
