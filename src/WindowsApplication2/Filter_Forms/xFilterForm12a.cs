/*
 * Runs a modal filter dialog for a report. The user picks a date range, one grouping list
 * (departments, categories or default vendors, each on a tab page whose header is hidden) and a
 * set of store groups. On Use Filters the choices are written into shared settings objects and
 * saved. ShowForm builds the form, shows it modally, disposes it and returns the static mResult,
 * which only the Use Filters path sets to true. On Load the grids are bound to fresh EntityLists,
 * filled through the helper classes and cleared of selection, and an empty selection is later
 * saved as every row in that list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Settings;

namespace WindowsApplication2.Filter_Forms
{
    public class xFilterForm12a : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Passed in by ShowForm and used by the category, vendor and store group loaders; the
        /// department loader calls cDepartment without it.
        /// </summary>
        IdeaBlade.Persistence.PersistenceManager mPersMgr;

        // Make the datasource objects the proper collection type
        EntityList<Model.Departments> mDept;
        EntityList<Model.Categories> mCatg;
        EntityList<Model.Vendor> mVend;
        EntityList<Model.InvGroup> mInvGroup;

        /// <summary>
        /// LoadDept copies the Show Inactive checkbox into this field, and LoadCategory and
        /// LoadVendor read it afterwards. The order of calls in the Load handler therefore decides
        /// which value those two loaders see. The value that ShowForm sets before showing the form
        /// is replaced by LoadDept in that same handler.
        /// </summary>
        Boolean mShowInactive;
        /// <summary>
        /// This is static so that ShowForm can still read it after the form has been disposed. The
        /// constructor clears it, so only Use Filters in the current dialog makes ShowForm return true.
        /// </summary>
        static Boolean mResult;

        private System.Windows.Forms.BindingSource mDeptBS;
        private System.Windows.Forms.BindingSource mCatgBS;
        private System.Windows.Forms.BindingSource mVendBS;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit mGroup_CBE;
        private DevExpress.XtraTab.XtraTabControl mGroup_TC;
        private DevExpress.XtraTab.XtraTabPage tabDepartment;
        private DevExpress.XtraEditors.SimpleButton mDept_SelectNoneButton;
        private DevExpress.XtraEditors.SimpleButton mDept_SelectAllButton;
        private DevExpress.XtraGrid.GridControl mDept_GC;
        private DevExpress.XtraGrid.Views.Grid.GridView mDept_GV;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraTab.XtraTabPage tabCategory;
        private DevExpress.XtraGrid.GridControl mCatg_GC;
        private DevExpress.XtraGrid.Views.Grid.GridView mCatg_GV;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        /// <summary>
        /// Category tab "Select None" button; its Click event is wired to simpleButton2_Click in
        /// InitializeComponent.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        /// <summary>
        /// Category tab "Select All" button, wired to simpleButton3_Click.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraTab.XtraTabPage tabVendor;
        private DevExpress.XtraGrid.GridControl mVend_GC;
        private DevExpress.XtraGrid.Views.Grid.GridView mVend_GV;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorAbvName;
        private DevExpress.XtraGrid.Columns.GridColumn colCompany;
        /// <summary>
        /// Vendor tab "Select None" button, wired to simpleButton4_Click.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        /// <summary>
        /// Vendor tab "Select All" button, wired to simpleButton5_Click.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        /// <summary>
        /// The Cancel button; InitializeComponent wires its Click event to mCancelButton_Click.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton mUseFiltersButton;
        private DevExpress.XtraEditors.LabelControl mDateFilterLabel2;
        private DevExpress.XtraEditors.LabelControl mDateFilterLabel1;
        private DevExpress.XtraEditors.DateEdit mDateFilter1end;
        private DevExpress.XtraEditors.DateEdit mDateFilter1start;
        private System.Windows.Forms.BindingSource mInvGroupBS;
        private DevExpress.XtraGrid.GridControl mInvGroup_GC;
        private DevExpress.XtraGrid.Views.Grid.GridView mInvGroup_GV;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.SimpleButton mInvGroupSelectNone_BE;
        private DevExpress.XtraEditors.SimpleButton mInvGroupSelectAll_BE;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit mInvGroup_CBE;
        private DevExpress.XtraEditors.CheckEdit checkShowPivot;
        private DevExpress.XtraEditors.ComboBoxEdit comboSortBy;
        private DevExpress.XtraEditors.LabelControl labelSortBy;
        private DevExpress.XtraEditors.ComboBoxEdit comboSortOrder;
        private DevExpress.XtraEditors.LabelControl labelSortOrder;
        private DevExpress.XtraEditors.GroupControl groupShowItems;
        private DevExpress.XtraEditors.ComboBoxEdit comboShowItems;
        private DevExpress.XtraEditors.CheckEdit checkDeptShowInactive;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because the following lines and the Load handler use
        /// the controls it creates. Clearing the static result here means a result left over from
        /// an earlier dialog cannot leak into this one.
        /// </summary>
        public xFilterForm12a(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            InitializeComponent();

            this.Text = CompanySettings.Default.ProgramName;

            mPersMgr = pPersMgr;
            mResult = false;

            Helper_Classes.cXtraForm.SetupControlMouseMove_Start(this);
        }

        /// <summary>
        /// The taskbar icon reset runs before base.WndProc, so it happens while the window is being
        /// destroyed and before the default handling of that message.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == 0x82) // WM_NCDESTROY
                TaskbarIconHelper.ResetTaskbarIcon(this);

            base.WndProc(ref msg);
        }

        /// <summary>
        /// Plain variant: the pivot checkbox is hidden, and the sort and Show Items controls keep
        /// their hidden designer state. Use Filters therefore saves the pivot flag as false, the
        /// sort fields as the designer's empty text and Show Items as "Active Only". The form is
        /// disposed right after the modal call returns, so the result must be read from the static
        /// field.
        /// </summary>
        public static Boolean ShowForm(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            xFilterForm12a form = new xFilterForm12a(pPersMgr);
            form.checkShowPivot.Visible = false;

            form.ShowDialog();
            form.Dispose();

            return mResult;
        }

        /// <summary>
        /// Report variant: shows the Show Items group and the sort controls, and fills the Sort By
        /// list from cReportSortBy.buildList(). It preselects "ItemNumber" and "Ascending", and
        /// shows the pivot checkbox only when allowShowPivot is true.
        /// </summary>
        public static Boolean ShowForm(IdeaBlade.Persistence.PersistenceManager pPersMgr, Boolean allowShowPivot)
        {
            xFilterForm12a form = new xFilterForm12a(pPersMgr);
            form.groupShowItems.Visible = true;
            form.mShowInactive = true;
            form.checkShowPivot.Visible = allowShowPivot;

            form.labelSortBy.Visible = true;
            form.comboSortBy.Visible = true;
            form.comboSortBy.Properties.Items.AddRange(Helper_Classes.cReportSortBy.buildList());
            form.comboSortBy.Text = "ItemNumber";

            form.labelSortOrder.Visible = true;
            form.comboSortOrder.Visible = true;
            form.comboSortOrder.Text = "Ascending";

            form.ShowDialog();
            form.Dispose();

            return mResult;
        }

        private void xFilterForm12_Load(object sender, EventArgs e)
        {
            // Fill out the StartDate and EndDate textboxes with today's dates.
            mDateFilter1start.EditValue = DateTime.Today;
            mDateFilter1end.EditValue = DateTime.Today;
            // Pushes the end date to the last millisecond of today, so the default range covers
            // the whole of today. The start date stays at midnight.
            FormatEndDate1();

            // This must come before the Load* calls. They fill the EntityLists created here, and
            // the bound grids pick up the rows through the binding sources.
            ConfigureBindingSources();

            // populate the dept checklistbox
            LoadDept();

            // Populate the Category checklistbox.
            LoadCategory();

            // populate the Vendor checklistbox
            LoadVendor();

            // populate the InvGroup checklistbox
            LoadInvGroup();

            // Unselect all items in the Dept listbox (just to be safe)
            mDept_UnselectAll();

            // Unselect all items in the Category listbox (just to be safe)
            mCatg_UnselectAll();

            // Unselect all items in the Vendor listbox (just to be safe)
            mVend_UnselectAll();

            // Unselect all items in the InvGroup listbox (just to be safe)
            mInvGroup_UnselectAll();
        }

        #region Configure BindingSources
        /// <summary>
        /// Replaces the design-time type placeholders on the four binding sources with empty
        /// EntityLists. Those lists stay the data source for the rest of the dialog, and the
        /// SetXFilter methods enumerate them when nothing is selected.
        /// </summary>
        private void ConfigureBindingSources() {

            mDept = new EntityList<Model.Departments>();
            mDeptBS.DataSource = mDept;

            mCatg = new EntityList<Model.Categories>();
            mCatgBS.DataSource = mCatg;

            mVend = new EntityList<Model.Vendor>();
            mVendBS.DataSource = mVend;

            mInvGroup = new EntityList<Model.InvGroup>();
            mInvGroupBS.DataSource = mInvGroup;
        }
        #endregion

        #region Load Entities
        private void LoadDept() {
            // The checkbox is unchecked at design time, so a first load takes the active branch
            // unless the box has been ticked.
            mShowInactive = checkDeptShowInactive.Checked;

            // Active mode builds the list from two queries. ReplaceRange loads rows whose inactive
            // flag is false, and AddRange appends rows whose flag is null, so a null flag counts
            // as active. Rows flagged true are left out.
            if (mShowInactive == true) {
                //query for all departments
                mDept.ReplaceRange(cDepartment.getAll());
            } else {
                //query for active
                mDept.ReplaceRange(cDepartment.getInactive((Boolean?)false));
                //query for nullable
                mDept.AddRange(cDepartment.getInactive((Boolean?)null));
            }
            // The list is re-sorted after every reload because AddRange appends the null-flag rows
            // after the others.
            mDept.ApplySort("Description", ListSortDirection.Ascending, false);
        }

        /// <summary>
        /// Same two-query pattern as LoadDept, driven by the mShowInactive value set most recently
        /// by LoadDept.
        /// </summary>
        private void LoadCategory() {
            if (mShowInactive == true) {
                //query for all
                mCatg.ReplaceRange(Helper_Classes.cPersistenceHelper.GetCategories_All(mPersMgr));
            } else {
                //query for active
                mCatg.ReplaceRange(Helper_Classes.cPersistenceHelper.GetCategories_Inactive(mPersMgr, false));
                //query for nullable
                mCatg.AddRange(Helper_Classes.cPersistenceHelper.GetCategories_Inactive(mPersMgr, null));
            }
            mCatg.ApplySort("Description", ListSortDirection.Ascending, false);
        }

        /// <summary>
        /// Vendors follow the same active/null rule and are sorted by company name, which is the
        /// grid's Vendor Name column.
        /// </summary>
        private void LoadVendor() {
            if (mShowInactive == true) {
                //query for all vendors
                mVend.ReplaceRange(Helper_Classes.cVendor.getAll(mPersMgr));
            } else {
                //query for active
                mVend.ReplaceRange(Helper_Classes.cVendor.getInactive(mPersMgr, false));
                //query for nullable
                mVend.AddRange(Helper_Classes.cVendor.getInactive(mPersMgr, null));
            }
            mVend.ApplySort("Company", ListSortDirection.Ascending, false);
        }

        /// <summary>
        /// Store groups have no active filter; every group returned by the helper is listed.
        /// </summary>
        private void LoadInvGroup() {
            //query for all
            mInvGroup.ReplaceRange(Helper_Classes.cPersistenceHelper.GetInvGroups_All(mPersMgr));

            mInvGroup.ApplySort("DisplayName", ListSortDirection.Ascending, false);
        }
        #endregion

        #region Dept event handlers
        /// <summary>
        /// The tab control hides its headers, so this combo is the only way to change tabs. The
        /// compared strings must match the combo's designer items exactly. Each switch clears the
        /// selection on the newly shown grid, so a stale selection from an earlier visit is not
        /// saved.
        /// </summary>
        private void mGroup_CBE_SelectedIndexChanged(object sender, System.EventArgs e) {
            if (mGroup_CBE.Text == "Department") {
                mGroup_TC.SelectedTabPage = tabDepartment;
                mDept_UnselectAll();
            } else if (mGroup_CBE.Text == "Category") {
                mGroup_TC.SelectedTabPage = tabCategory;
                mCatg_UnselectAll();
            } else if (mGroup_CBE.Text == "Default Vendor") {
                mGroup_TC.SelectedTabPage = tabVendor;
                mVend_UnselectAll();
            }
        }

        private void mDept_GV_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            // There was no toggle selection implemented for the gridView before so here we go
            if ((ModifierKeys & Keys.Control) != Keys.Control) {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(e.Location);

                // Clicks on headers, empty space and other areas fall through to the grid's
                // default behaviour.
                if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Row) {
                    if (!view.IsRowSelected(info.RowHandle))
                        view.SelectRow(info.RowHandle);
                    else
                        view.UnselectRow(info.RowHandle);
                    // Marking the event handled stops the grid from applying its own click
                    // selection, which would undo the toggle.
                    mDept_GV_CheckSelectedRow();
                    ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
                }
            }
        }

        /// <summary>
        /// Repaints the focused cell so it does not look different from its row. It is white when
        /// the focused row is unselected, and otherwise the same blue the designer gives
        /// SelectedRow.BackColor. For example, toggling the focused row on makes its cell
        /// (83,155,215) like the rest of the row.
        /// </summary>
        private void mDept_GV_CheckSelectedRow() {
            if (!mDept_GV.IsRowSelected(mDept_GV.FocusedRowHandle)) {
                mDept_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            } else {
                System.Drawing.Color c = System.Drawing.Color.FromArgb(83, 155, 215);
                mDept_GV.Appearance.FocusedCell.BackColor = c;
            }
        }

        private void mDept_SelectAllButton_Click(object sender, System.EventArgs e) {
            mDept_GV.SelectAll();
            mDept_GV_CheckSelectedRow();
        }

        private void mDept_SelectNoneButton_Click(object sender, System.EventArgs e) {
            mDept_UnselectAll();
        }

        private void mDept_UnselectAll() {
            // Goes through the row handles returned by GetSelectedRows and unselects each one,
            // then recolours the focused cell to match.
            int[] rows = mDept_GV.GetSelectedRows();
            if (rows.Length > 0)
                foreach (int row in rows)
                    mDept_GV.UnselectRow(row);
            mDept_GV_CheckSelectedRow();
        }

        /// <summary>
        /// Builds the department list for the shared filter settings. If rows are selected, only
        /// those Departments go into the list, in the order GetSelectedRows returns them. If none
        /// are selected, every entry in mDept is stored, so "nothing selected" means "all
        /// departments". Both branches return true.
        /// </summary>
        private Boolean SetDepartmentFilter()
        {
            ArrayList arrList = new ArrayList();

            int[] rows = mDept_GV.GetSelectedRows();
            if (rows.Length > 0)
            {
                foreach (int row in rows)
                {
                    Departments dept = (Departments)mDept_GV.GetRow(row);
                    arrList.Add(dept);
                }
                //add to filter settings
                WindowsApplication2.Settings.FilterSettings.Default.DepartmentList = arrList;
                return true;
            }
            else
            {
                // add to filter settings, all
                foreach (Departments dept in mDept)
                {
                    arrList.Add(dept);
                }
                //add to filter settings
                WindowsApplication2.Settings.FilterSettings.Default.DepartmentList = arrList;
                return true;
            }
        }

        #endregion

        #region Category event handlers

        /// <summary>
        /// Same toggle-on-click behaviour as the department grid, applied to the category grid.
        /// </summary>
        private void mCatg_GV_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            // There was no toggle selection implemented for the gridView before so here we go
            if ((ModifierKeys & Keys.Control) != Keys.Control) {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(e.Location);

                if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Row) {
                    if (!view.IsRowSelected(info.RowHandle))
                        view.SelectRow(info.RowHandle);
                    else
                        view.UnselectRow(info.RowHandle);
                    mCatg_GV_CheckSelectedRow();
                    ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
                }
            }
        }

        /// <summary>
        /// Keeps the category grid's focused cell matched to its row's selection state, using the
        /// same white and blue as the department grid.
        /// </summary>
        private void mCatg_GV_CheckSelectedRow() {
            if (!mCatg_GV.IsRowSelected(mCatg_GV.FocusedRowHandle)) {
                mCatg_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            } else {
                System.Drawing.Color c = System.Drawing.Color.FromArgb(83, 155, 215);
                mCatg_GV.Appearance.FocusedCell.BackColor = c;
            }
        }

        private void simpleButton3_Click(object sender, System.EventArgs e) {
            mCatg_GV.SelectAll();
            mCatg_GV_CheckSelectedRow();
        }

        private void simpleButton2_Click(object sender, System.EventArgs e) {
            mCatg_UnselectAll();
        }

        private void mCatg_UnselectAll() {
            int[] rows = mCatg_GV.GetSelectedRows();
            if (rows.Length > 0)
                foreach (int row in rows)
                    mCatg_GV.UnselectRow(row);
            mCatg_GV_CheckSelectedRow();
        }

        /// <summary>
        /// As with departments, an empty selection stores every category in mCatg, and the method
        /// always returns true.
        /// </summary>
        private Boolean SetCategoryFilter()
        {
            ArrayList arrList = new ArrayList();

            int[] rows = mCatg_GV.GetSelectedRows();
            if (rows.Length > 0)
            {
                foreach (int row in rows)
                {
                    Categories catg = (Categories)mCatg_GV.GetRow(row);
                    arrList.Add(catg);
                }
                //add to filter settings
                WindowsApplication2.Settings.FilterSettings.Default.CategoryList = arrList;
                return true;
            }
            else
            {
                // add to filter settings, all
                foreach (Categories catg in mCatg)
                {
                    arrList.Add(catg);
                }
                //add to filter settings
                WindowsApplication2.Settings.FilterSettings.Default.CategoryList = arrList;
                return true;
            }
        }

        #endregion

        #region Vendor event handlers

        /// <summary>
        /// Same toggle-on-click behaviour, applied to the vendor grid.
        /// </summary>
        private void mVend_GV_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            // There was no toggle selection implemented for the gridView before so here we go
            if ((ModifierKeys & Keys.Control) != Keys.Control) {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(e.Location);

                if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Row) {
                    if (!view.IsRowSelected(info.RowHandle))
                        view.SelectRow(info.RowHandle);
                    else
                        view.UnselectRow(info.RowHandle);
                    mVend_GV_CheckSelectedRow();
                    ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
                }
            }
        }

        private void mVend_GV_CheckSelectedRow() {
            if (!mVend_GV.IsRowSelected(mVend_GV.FocusedRowHandle)) {
                mVend_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            } else {
                System.Drawing.Color c = System.Drawing.Color.FromArgb(83, 155, 215);
                mVend_GV.Appearance.FocusedCell.BackColor = c;
            }
        }

        private void simpleButton5_Click(object sender, System.EventArgs e) {
            mVend_GV.SelectAll();
            mVend_GV_CheckSelectedRow();
        }

        private void simpleButton4_Click(object sender, System.EventArgs e) {
            mVend_UnselectAll();
        }

        private void mVend_UnselectAll() {
            int[] rows = mVend_GV.GetSelectedRows();
            if (rows.Length > 0)
                foreach (int row in rows)
                    mVend_GV.UnselectRow(row);
            mVend_GV_CheckSelectedRow();
        }

        /// <summary>
        /// As with departments, an empty selection stores every vendor in mVend, and the method
        /// always returns true.
        /// </summary>
        private Boolean SetVendorFilter()
        {
            ArrayList arrList = new ArrayList();

            int[] rows = mVend_GV.GetSelectedRows();
            if (rows.Length > 0)
            {
                foreach (int row in rows)
                {
                    Vendor vend = (Vendor)mVend_GV.GetRow(row);
                    arrList.Add(vend);
                }
                //add to filter settings
                WindowsApplication2.Settings.FilterSettings.Default.VendorList = arrList;
                return true;
            }
            else
            {
                // add to filter settings, all
                foreach (Vendor vend in mVend)
                {
                    arrList.Add(vend);
                }
                //add to filter settings
                WindowsApplication2.Settings.FilterSettings.Default.VendorList = arrList;
                return true;
            }
        }

        #endregion

        #region Control Panel

        /// <summary>
        /// Setting DialogResult closes the modal dialog. The form has no control box, so this
        /// button and Use Filters are the two exits built into the form.
        /// </summary>
        private void mCancelButton_Click(object sender, System.EventArgs e) {
            mResult = false;
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion

        #region EntityBS event handlers

        #region InvGroup event handlers
        /// <summary>
        /// Store group grid: same Ctrl check and toggle on a row hit as the tab grids.
        /// </summary>
        private void mInvGroup_GV_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            if ((ModifierKeys & Keys.Control) != Keys.Control) {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(e.Location);

                if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Row) {
                    if (!view.IsRowSelected(info.RowHandle))
                        view.SelectRow(info.RowHandle);
                    else
                        view.UnselectRow(info.RowHandle);
                    mInvGroup_GV_CheckSelectedRow();
                    ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
                }
            }
        }

        private void mInvGroup_GV_CheckSelectedRow() {
            if (!mInvGroup_GV.IsRowSelected(mInvGroup_GV.FocusedRowHandle)) {
                mInvGroup_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            } else {
                System.Drawing.Color c = System.Drawing.Color.FromArgb(83, 155, 215);
                mInvGroup_GV.Appearance.FocusedCell.BackColor = c;
            }
        }

        private void mInvGroupSelectAll_BE_Click(object sender, System.EventArgs e) {
            mInvGroup_GV.SelectAll();
            mInvGroup_GV_CheckSelectedRow();
        }

        private void mInvGroupSelectNone_BE_Click(object sender, System.EventArgs e) {
            mInvGroup_UnselectAll();
        }

        private void mInvGroup_UnselectAll() {
            int[] rows = mInvGroup_GV.GetSelectedRows();
            if (rows.Length > 0)
                foreach (int row in rows)
                    mInvGroup_GV.UnselectRow(row);
            mInvGroup_GV_CheckSelectedRow();
        }

        /// <summary>
        /// With no store group selected, every loaded group is saved. Use Filters calls this on
        /// every successful submit, whichever tab is active.
        /// </summary>
        private Boolean SetInvGroupFilter()
        {
            ArrayList arrList = new ArrayList();

            int[] rows = mInvGroup_GV.GetSelectedRows();
            if (rows.Length > 0)
            {
                foreach (int row in rows)
                {
                    InvGroup invg = (InvGroup)mInvGroup_GV.GetRow(row);
                    arrList.Add(invg);
                }
                //add to filter settings
                WindowsApplication2.Settings.FilterSettings.Default.InvGroupList = arrList;
                return true;
            }
            else
            {
                // add to filter settings, all
                foreach (InvGroup invg in mInvGroup)
                {
                    arrList.Add(invg);
                }
                //add to filter settings
                WindowsApplication2.Settings.FilterSettings.Default.InvGroupList = arrList;
                return true;
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Rebuilds the end date with the time set to 23:59:59.999. For example, an end date of 5
        /// March 00:00 becomes 5 March 23:59:59.999, so the whole end day falls inside the range.
        /// The method casts EditValue directly, so it needs a DateTime there.
        /// </summary>
        private void FormatEndDate1()
        {
            DateTime date = new DateTime(((DateTime)mDateFilter1end.EditValue).Year, ((DateTime)mDateFilter1end.EditValue).Month, ((DateTime)mDateFilter1end.EditValue).Day, 23, 59, 59, 999);
            mDateFilter1end.EditValue = date;
        }

        /// <summary>
        /// Formats and Validates the Dates.
        /// </summary>
        /// <returns></returns>
        private Boolean SetDate1Filter()
        {
            Boolean valid;
            // The type check must come before FormatEndDate1, whose cast would throw on a cleared
            // editor.
            if (!(mDateFilter1start.EditValue is DateTime) || !(mDateFilter1end.EditValue is DateTime))
            {
                System.Windows.Forms.MessageBox.Show("Please enter a valid start and end date");
                return false;
            }
            FormatEndDate1();
            // The comparison runs after the end date has been pushed to the end of its day. A
            // start and end on the same day therefore pass: 5 March 00:00 is not after 5 March
            // 23:59:59.999.
            if ((DateTime)mDateFilter1end.EditValue < (DateTime)mDateFilter1start.EditValue)
            {
                System.Windows.Forms.MessageBox.Show("End Date cannot be before start date");
                valid = false;
            }
            else
            {
                // Settings in program specific properties to be used in other forms.
                CompanySettings.Default.mDateFilter1start = (DateTime)mDateFilter1start.EditValue;
                // The start date is saved in CompanySettings while the end date goes to a static
                // field on cCompany, so readers of the range must look in both places.
                Helper_Classes.cCompany.mDateFilter1end = (DateTime)mDateFilter1end.EditValue;
                valid = true;
            }
            return valid;
        }

        private void mUseFiltersButton_Click(object sender, EventArgs e)
        {
            // When the dates are invalid the message has already been shown. Nothing is written
            // and the dialog stays open.
            if (SetDate1Filter())
            {
                CompanySettings.Default.filterShowItems = comboShowItems.Text;

                FilterSettings.Default.filter12aShowPivot = checkShowPivot.Checked;
                FilterSettings.Default.filter12aSortBy = comboSortBy.Text;
                FilterSettings.Default.filter12aSortOrder = comboSortOrder.Text;

                // Only the visible tab's list is rebuilt from the grid; the other two grouping
                // lists are replaced with empty ArrayLists. GroupBy and xMainForm.salesByCatgType
                // are set to match. If no tab matched, all three lists would keep their earlier
                // values.
                if (mGroup_TC.SelectedTabPage == tabDepartment)
                {
                    SetDepartmentFilter();

                    FilterSettings.Default.CategoryList = new ArrayList();
                    FilterSettings.Default.VendorList = new ArrayList();
                    FilterSettings.Default.GroupBy = "Department";
                    xMainForm.salesByCatgType = WindowsApplication2.User_Controls.cSalesByCatgType.Department;
                }
                else if (mGroup_TC.SelectedTabPage == tabCategory)
                {
                    FilterSettings.Default.DepartmentList = new ArrayList();
                    SetCategoryFilter();

                    FilterSettings.Default.VendorList = new ArrayList();
                    FilterSettings.Default.GroupBy = "Category";
                    xMainForm.salesByCatgType = WindowsApplication2.User_Controls.cSalesByCatgType.Category;
                }
                else if (mGroup_TC.SelectedTabPage == tabVendor)
                {
                    FilterSettings.Default.DepartmentList = new ArrayList();
                    FilterSettings.Default.CategoryList = new ArrayList();
                    SetVendorFilter();

                    FilterSettings.Default.GroupBy = "Vendor";
                    xMainForm.salesByCatgType = WindowsApplication2.User_Controls.cSalesByCatgType.Vendor;
                }

                // The store group list and the GroupByStore text ("First" or "Second" from the
                // combo) are saved whichever grouping was chosen.
                SetInvGroupFilter();

                FilterSettings.Default.GroupByStore = mInvGroup_CBE.Text;

                // mResult is set and the settings are saved before DialogResult closes the dialog,
                // so ShowForm returns true only after the save has run.
                mResult = true;
                FilterSettings.Default.Save();
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Clears the store group selection again once the form is on screen, on top of the clear
        /// done during Load.
        /// </summary>
        private void xFilterForm12a_Shown(object sender, EventArgs e)
        {
            // Unselect all items in the InvGroup listbox (just to be safe)
            mInvGroup_UnselectAll();
        }

        /// <summary>
        /// Only the department list is reloaded when the box changes; categories and vendors keep
        /// the rows they were loaded with.
        /// </summary>
        private void checkDeptShowInactive_CheckedChanged(object sender, EventArgs e)
        {
            LoadDept();
        }

        /// <summary>
        /// Disposes the designer container, which holds the binding sources, before the base form
        /// disposal.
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
        /// Designer-built layout. The binding sources start with entity types as placeholders until
        /// ConfigureBindingSources replaces them. The tab control's headers are hidden, and each
        /// grid allows multi-select with its MouseDown wired to the matching toggle handler. The
        /// form has no control box and does not show in the taskbar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mDeptBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCatgBS = new System.Windows.Forms.BindingSource(this.components);
            this.mVendBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mGroup_CBE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mGroup_TC = new DevExpress.XtraTab.XtraTabControl();
            this.tabDepartment = new DevExpress.XtraTab.XtraTabPage();
            this.mDept_SelectNoneButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDept_SelectAllButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDept_GC = new DevExpress.XtraGrid.GridControl();
            this.mDept_GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabCategory = new DevExpress.XtraTab.XtraTabPage();
            this.mCatg_GC = new DevExpress.XtraGrid.GridControl();
            this.mCatg_GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.tabVendor = new DevExpress.XtraTab.XtraTabPage();
            this.mVend_GC = new DevExpress.XtraGrid.GridControl();
            this.mVend_GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVendorAbvName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.mUseFiltersButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDateFilterLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.mDateFilterLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.mDateFilter1end = new DevExpress.XtraEditors.DateEdit();
            this.mDateFilter1start = new DevExpress.XtraEditors.DateEdit();
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvGroup_GC = new DevExpress.XtraGrid.GridControl();
            this.mInvGroup_GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.mInvGroupSelectNone_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mInvGroupSelectAll_BE = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mInvGroup_CBE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkShowPivot = new DevExpress.XtraEditors.CheckEdit();
            this.comboSortBy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelSortBy = new DevExpress.XtraEditors.LabelControl();
            this.comboSortOrder = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelSortOrder = new DevExpress.XtraEditors.LabelControl();
            this.groupShowItems = new DevExpress.XtraEditors.GroupControl();
            this.comboShowItems = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkDeptShowInactive = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mDeptBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCatgBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroup_CBE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroup_TC)).BeginInit();
            this.mGroup_TC.SuspendLayout();
            this.tabDepartment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mDept_GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDept_GV)).BeginInit();
            this.tabCategory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCatg_GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCatg_GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.tabVendor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mVend_GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVend_GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroup_GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroup_GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroup_CBE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowPivot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSortBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSortOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupShowItems)).BeginInit();
            this.groupShowItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboShowItems.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDeptShowInactive.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mDeptBS
            // 
            this.mDeptBS.DataSource = typeof(Model.Departments);
            // 
            // mCatgBS
            // 
            this.mCatgBS.DataSource = typeof(Model.Categories);
            // 
            // mVendBS
            // 
            this.mVendBS.DataSource = typeof(Model.Vendor);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Location = new System.Drawing.Point(474, 76);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(89, 13);
            this.labelControl2.TabIndex = 48;
            this.labelControl2.Text = "Group/Filter By:";
            // 
            // mGroup_CBE
            // 
            this.mGroup_CBE.EditValue = "Department";
            this.mGroup_CBE.Location = new System.Drawing.Point(569, 73);
            this.mGroup_CBE.Name = "mGroup_CBE";
            this.mGroup_CBE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mGroup_CBE.Properties.Items.AddRange(new object[] {
            "Department",
            "Category",
            "Default Vendor"});
            this.mGroup_CBE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.mGroup_CBE.Size = new System.Drawing.Size(183, 20);
            this.mGroup_CBE.TabIndex = 47;
            this.mGroup_CBE.SelectedIndexChanged += new System.EventHandler(this.mGroup_CBE_SelectedIndexChanged);
            // 
            // mGroup_TC
            // 
            this.mGroup_TC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mGroup_TC.Location = new System.Drawing.Point(474, 95);
            this.mGroup_TC.Name = "mGroup_TC";
            this.mGroup_TC.SelectedTabPage = this.tabDepartment;
            this.mGroup_TC.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.mGroup_TC.Size = new System.Drawing.Size(424, 531);
            this.mGroup_TC.TabIndex = 46;
            this.mGroup_TC.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDepartment,
            this.tabCategory,
            this.tabVendor});
            // 
            // tabDepartment
            // 
            this.tabDepartment.Controls.Add(this.checkDeptShowInactive);
            this.tabDepartment.Controls.Add(this.mDept_SelectNoneButton);
            this.tabDepartment.Controls.Add(this.mDept_SelectAllButton);
            this.tabDepartment.Controls.Add(this.mDept_GC);
            this.tabDepartment.Name = "tabDepartment";
            this.tabDepartment.Size = new System.Drawing.Size(418, 525);
            this.tabDepartment.Text = "Department";
            // 
            // mDept_SelectNoneButton
            // 
            this.mDept_SelectNoneButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mDept_SelectNoneButton.Location = new System.Drawing.Point(85, 496);
            this.mDept_SelectNoneButton.Name = "mDept_SelectNoneButton";
            this.mDept_SelectNoneButton.Size = new System.Drawing.Size(75, 23);
            this.mDept_SelectNoneButton.TabIndex = 2;
            this.mDept_SelectNoneButton.Text = "Select None";
            this.mDept_SelectNoneButton.Click += new System.EventHandler(this.mDept_SelectNoneButton_Click);
            // 
            // mDept_SelectAllButton
            // 
            this.mDept_SelectAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mDept_SelectAllButton.Location = new System.Drawing.Point(3, 496);
            this.mDept_SelectAllButton.Name = "mDept_SelectAllButton";
            this.mDept_SelectAllButton.Size = new System.Drawing.Size(75, 23);
            this.mDept_SelectAllButton.TabIndex = 1;
            this.mDept_SelectAllButton.Text = "Select All";
            this.mDept_SelectAllButton.Click += new System.EventHandler(this.mDept_SelectAllButton_Click);
            // 
            // mDept_GC
            // 
            this.mDept_GC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mDept_GC.DataSource = this.mDeptBS;
            this.mDept_GC.Location = new System.Drawing.Point(4, 4);
            this.mDept_GC.MainView = this.mDept_GV;
            this.mDept_GC.Name = "mDept_GC";
            this.mDept_GC.ShowOnlyPredefinedDetails = true;
            this.mDept_GC.Size = new System.Drawing.Size(408, 486);
            this.mDept_GC.TabIndex = 0;
            this.mDept_GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mDept_GV});
            // 
            // mDept_GV
            // 
            this.mDept_GV.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mDept_GV.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mDept_GV.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.mDept_GV.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.mDept_GV.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.mDept_GV.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.mDept_GV.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mDept_GV.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mDept_GV.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.mDept_GV.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.mDept_GV.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.mDept_GV.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.mDept_GV.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mDept_GV.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.mDept_GV.Appearance.Empty.Options.UseBackColor = true;
            this.mDept_GV.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mDept_GV.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mDept_GV.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.mDept_GV.Appearance.EvenRow.Options.UseBackColor = true;
            this.mDept_GV.Appearance.EvenRow.Options.UseBorderColor = true;
            this.mDept_GV.Appearance.EvenRow.Options.UseForeColor = true;
            this.mDept_GV.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mDept_GV.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mDept_GV.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.mDept_GV.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.mDept_GV.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.mDept_GV.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.mDept_GV.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mDept_GV.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.mDept_GV.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.mDept_GV.Appearance.FilterPanel.Options.UseBackColor = true;
            this.mDept_GV.Appearance.FilterPanel.Options.UseForeColor = true;
            this.mDept_GV.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.mDept_GV.Appearance.FixedLine.Options.UseBackColor = true;
            this.mDept_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.mDept_GV.Appearance.FocusedCell.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.mDept_GV.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.mDept_GV.Appearance.FocusedCell.Options.UseBackColor = true;
            this.mDept_GV.Appearance.FocusedCell.Options.UseBorderColor = true;
            this.mDept_GV.Appearance.FocusedCell.Options.UseForeColor = true;
            this.mDept_GV.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.mDept_GV.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.mDept_GV.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.mDept_GV.Appearance.FocusedRow.Options.UseBackColor = true;
            this.mDept_GV.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.mDept_GV.Appearance.FocusedRow.Options.UseForeColor = true;
            this.mDept_GV.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mDept_GV.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mDept_GV.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.mDept_GV.Appearance.FooterPanel.Options.UseBackColor = true;
            this.mDept_GV.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.mDept_GV.Appearance.FooterPanel.Options.UseForeColor = true;
            this.mDept_GV.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mDept_GV.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mDept_GV.Appearance.GroupButton.Options.UseBackColor = true;
            this.mDept_GV.Appearance.GroupButton.Options.UseBorderColor = true;
            this.mDept_GV.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mDept_GV.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mDept_GV.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.mDept_GV.Appearance.GroupFooter.Options.UseBackColor = true;
            this.mDept_GV.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.mDept_GV.Appearance.GroupFooter.Options.UseForeColor = true;
            this.mDept_GV.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mDept_GV.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.mDept_GV.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.mDept_GV.Appearance.GroupPanel.Options.UseBackColor = true;
            this.mDept_GV.Appearance.GroupPanel.Options.UseForeColor = true;
            this.mDept_GV.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mDept_GV.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mDept_GV.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.mDept_GV.Appearance.GroupRow.Options.UseBackColor = true;
            this.mDept_GV.Appearance.GroupRow.Options.UseBorderColor = true;
            this.mDept_GV.Appearance.GroupRow.Options.UseForeColor = true;
            this.mDept_GV.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mDept_GV.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mDept_GV.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.mDept_GV.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.mDept_GV.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.mDept_GV.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.mDept_GV.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.mDept_GV.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mDept_GV.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mDept_GV.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.mDept_GV.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.mDept_GV.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.mDept_GV.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mDept_GV.Appearance.HorzLine.Options.UseBackColor = true;
            this.mDept_GV.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mDept_GV.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mDept_GV.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.mDept_GV.Appearance.OddRow.Options.UseBackColor = true;
            this.mDept_GV.Appearance.OddRow.Options.UseBorderColor = true;
            this.mDept_GV.Appearance.OddRow.Options.UseForeColor = true;
            this.mDept_GV.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.mDept_GV.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mDept_GV.Appearance.Preview.Options.UseFont = true;
            this.mDept_GV.Appearance.Preview.Options.UseForeColor = true;
            this.mDept_GV.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mDept_GV.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.mDept_GV.Appearance.Row.Options.UseBackColor = true;
            this.mDept_GV.Appearance.Row.Options.UseForeColor = true;
            this.mDept_GV.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mDept_GV.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.mDept_GV.Appearance.RowSeparator.Options.UseBackColor = true;
            this.mDept_GV.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mDept_GV.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.mDept_GV.Appearance.SelectedRow.Options.UseBackColor = true;
            this.mDept_GV.Appearance.SelectedRow.Options.UseForeColor = true;
            this.mDept_GV.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.mDept_GV.Appearance.TopNewRow.Options.UseBackColor = true;
            this.mDept_GV.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mDept_GV.Appearance.VertLine.Options.UseBackColor = true;
            this.mDept_GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription});
            this.mDept_GV.GridControl = this.mDept_GC;
            this.mDept_GV.Name = "mDept_GV";
            this.mDept_GV.OptionsBehavior.AutoPopulateColumns = false;
            this.mDept_GV.OptionsSelection.MultiSelect = true;
            this.mDept_GV.OptionsView.EnableAppearanceEvenRow = true;
            this.mDept_GV.OptionsView.EnableAppearanceOddRow = true;
            this.mDept_GV.OptionsView.ShowDetailButtons = false;
            this.mDept_GV.OptionsView.ShowGroupPanel = false;
            this.mDept_GV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mDept_GV_MouseDown);
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Department";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 0;
            // 
            // tabCategory
            // 
            this.tabCategory.Controls.Add(this.mCatg_GC);
            this.tabCategory.Controls.Add(this.simpleButton2);
            this.tabCategory.Controls.Add(this.simpleButton3);
            this.tabCategory.Name = "tabCategory";
            this.tabCategory.Size = new System.Drawing.Size(418, 525);
            this.tabCategory.Text = "Category";
            // 
            // mCatg_GC
            // 
            this.mCatg_GC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mCatg_GC.DataSource = this.mCatgBS;
            this.mCatg_GC.Location = new System.Drawing.Point(3, 3);
            this.mCatg_GC.MainView = this.mCatg_GV;
            this.mCatg_GC.Name = "mCatg_GC";
            this.mCatg_GC.ShowOnlyPredefinedDetails = true;
            this.mCatg_GC.Size = new System.Drawing.Size(409, 473);
            this.mCatg_GC.TabIndex = 5;
            this.mCatg_GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mCatg_GV,
            this.gridView2});
            // 
            // mCatg_GV
            // 
            this.mCatg_GV.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mCatg_GV.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mCatg_GV.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.mCatg_GV.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.mCatg_GV.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.mCatg_GV.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mCatg_GV.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mCatg_GV.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.mCatg_GV.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.mCatg_GV.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.mCatg_GV.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mCatg_GV.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.mCatg_GV.Appearance.Empty.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mCatg_GV.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mCatg_GV.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.mCatg_GV.Appearance.EvenRow.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.EvenRow.Options.UseBorderColor = true;
            this.mCatg_GV.Appearance.EvenRow.Options.UseForeColor = true;
            this.mCatg_GV.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mCatg_GV.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mCatg_GV.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.mCatg_GV.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.mCatg_GV.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.mCatg_GV.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mCatg_GV.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.mCatg_GV.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.mCatg_GV.Appearance.FilterPanel.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.FilterPanel.Options.UseForeColor = true;
            this.mCatg_GV.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.mCatg_GV.Appearance.FixedLine.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.mCatg_GV.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.mCatg_GV.Appearance.FocusedCell.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.FocusedCell.Options.UseForeColor = true;
            this.mCatg_GV.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.mCatg_GV.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.mCatg_GV.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.mCatg_GV.Appearance.FocusedRow.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.mCatg_GV.Appearance.FocusedRow.Options.UseForeColor = true;
            this.mCatg_GV.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mCatg_GV.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mCatg_GV.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.mCatg_GV.Appearance.FooterPanel.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.mCatg_GV.Appearance.FooterPanel.Options.UseForeColor = true;
            this.mCatg_GV.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mCatg_GV.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mCatg_GV.Appearance.GroupButton.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.GroupButton.Options.UseBorderColor = true;
            this.mCatg_GV.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mCatg_GV.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mCatg_GV.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.mCatg_GV.Appearance.GroupFooter.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.mCatg_GV.Appearance.GroupFooter.Options.UseForeColor = true;
            this.mCatg_GV.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mCatg_GV.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.mCatg_GV.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.mCatg_GV.Appearance.GroupPanel.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.GroupPanel.Options.UseForeColor = true;
            this.mCatg_GV.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mCatg_GV.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mCatg_GV.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.mCatg_GV.Appearance.GroupRow.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.GroupRow.Options.UseBorderColor = true;
            this.mCatg_GV.Appearance.GroupRow.Options.UseForeColor = true;
            this.mCatg_GV.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mCatg_GV.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mCatg_GV.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.mCatg_GV.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.mCatg_GV.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.mCatg_GV.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.mCatg_GV.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mCatg_GV.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mCatg_GV.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.mCatg_GV.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.mCatg_GV.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mCatg_GV.Appearance.HorzLine.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mCatg_GV.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mCatg_GV.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.mCatg_GV.Appearance.OddRow.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.OddRow.Options.UseBorderColor = true;
            this.mCatg_GV.Appearance.OddRow.Options.UseForeColor = true;
            this.mCatg_GV.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.mCatg_GV.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mCatg_GV.Appearance.Preview.Options.UseFont = true;
            this.mCatg_GV.Appearance.Preview.Options.UseForeColor = true;
            this.mCatg_GV.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mCatg_GV.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.mCatg_GV.Appearance.Row.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.Row.Options.UseForeColor = true;
            this.mCatg_GV.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mCatg_GV.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.mCatg_GV.Appearance.RowSeparator.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mCatg_GV.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.mCatg_GV.Appearance.SelectedRow.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.SelectedRow.Options.UseForeColor = true;
            this.mCatg_GV.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.mCatg_GV.Appearance.TopNewRow.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mCatg_GV.Appearance.VertLine.Options.UseBackColor = true;
            this.mCatg_GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription1});
            this.mCatg_GV.GridControl = this.mCatg_GC;
            this.mCatg_GV.Name = "mCatg_GV";
            this.mCatg_GV.OptionsSelection.MultiSelect = true;
            this.mCatg_GV.OptionsView.EnableAppearanceEvenRow = true;
            this.mCatg_GV.OptionsView.EnableAppearanceOddRow = true;
            this.mCatg_GV.OptionsView.ShowDetailButtons = false;
            this.mCatg_GV.OptionsView.ShowGroupPanel = false;
            this.mCatg_GV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mCatg_GV_MouseDown);
            // 
            // colDescription1
            // 
            this.colDescription1.Caption = "Category";
            this.colDescription1.FieldName = "Description";
            this.colDescription1.Name = "colDescription1";
            this.colDescription1.OptionsColumn.AllowEdit = false;
            this.colDescription1.Visible = true;
            this.colDescription1.VisibleIndex = 0;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.mCatg_GC;
            this.gridView2.Name = "gridView2";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton2.Location = new System.Drawing.Point(85, 482);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 4;
            this.simpleButton2.Text = "Select None";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton3.Location = new System.Drawing.Point(3, 482);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(75, 23);
            this.simpleButton3.TabIndex = 3;
            this.simpleButton3.Text = "Select All";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // tabVendor
            // 
            this.tabVendor.Controls.Add(this.mVend_GC);
            this.tabVendor.Controls.Add(this.simpleButton4);
            this.tabVendor.Controls.Add(this.simpleButton5);
            this.tabVendor.Name = "tabVendor";
            this.tabVendor.Size = new System.Drawing.Size(418, 525);
            this.tabVendor.Text = "Default Vendor";
            // 
            // mVend_GC
            // 
            this.mVend_GC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mVend_GC.DataSource = this.mVendBS;
            this.mVend_GC.Location = new System.Drawing.Point(3, 3);
            this.mVend_GC.MainView = this.mVend_GV;
            this.mVend_GC.Name = "mVend_GC";
            this.mVend_GC.ShowOnlyPredefinedDetails = true;
            this.mVend_GC.Size = new System.Drawing.Size(403, 488);
            this.mVend_GC.TabIndex = 5;
            this.mVend_GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mVend_GV});
            // 
            // mVend_GV
            // 
            this.mVend_GV.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mVend_GV.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mVend_GV.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.mVend_GV.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.mVend_GV.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.mVend_GV.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.mVend_GV.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mVend_GV.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mVend_GV.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.mVend_GV.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.mVend_GV.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.mVend_GV.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.mVend_GV.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mVend_GV.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.mVend_GV.Appearance.Empty.Options.UseBackColor = true;
            this.mVend_GV.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mVend_GV.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mVend_GV.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.mVend_GV.Appearance.EvenRow.Options.UseBackColor = true;
            this.mVend_GV.Appearance.EvenRow.Options.UseBorderColor = true;
            this.mVend_GV.Appearance.EvenRow.Options.UseForeColor = true;
            this.mVend_GV.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mVend_GV.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mVend_GV.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.mVend_GV.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.mVend_GV.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.mVend_GV.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.mVend_GV.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mVend_GV.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.mVend_GV.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.mVend_GV.Appearance.FilterPanel.Options.UseBackColor = true;
            this.mVend_GV.Appearance.FilterPanel.Options.UseForeColor = true;
            this.mVend_GV.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.mVend_GV.Appearance.FixedLine.Options.UseBackColor = true;
            this.mVend_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.mVend_GV.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.mVend_GV.Appearance.FocusedCell.Options.UseBackColor = true;
            this.mVend_GV.Appearance.FocusedCell.Options.UseForeColor = true;
            this.mVend_GV.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.mVend_GV.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.mVend_GV.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.mVend_GV.Appearance.FocusedRow.Options.UseBackColor = true;
            this.mVend_GV.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.mVend_GV.Appearance.FocusedRow.Options.UseForeColor = true;
            this.mVend_GV.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mVend_GV.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mVend_GV.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.mVend_GV.Appearance.FooterPanel.Options.UseBackColor = true;
            this.mVend_GV.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.mVend_GV.Appearance.FooterPanel.Options.UseForeColor = true;
            this.mVend_GV.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mVend_GV.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mVend_GV.Appearance.GroupButton.Options.UseBackColor = true;
            this.mVend_GV.Appearance.GroupButton.Options.UseBorderColor = true;
            this.mVend_GV.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mVend_GV.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mVend_GV.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.mVend_GV.Appearance.GroupFooter.Options.UseBackColor = true;
            this.mVend_GV.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.mVend_GV.Appearance.GroupFooter.Options.UseForeColor = true;
            this.mVend_GV.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mVend_GV.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.mVend_GV.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.mVend_GV.Appearance.GroupPanel.Options.UseBackColor = true;
            this.mVend_GV.Appearance.GroupPanel.Options.UseForeColor = true;
            this.mVend_GV.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mVend_GV.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mVend_GV.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.mVend_GV.Appearance.GroupRow.Options.UseBackColor = true;
            this.mVend_GV.Appearance.GroupRow.Options.UseBorderColor = true;
            this.mVend_GV.Appearance.GroupRow.Options.UseForeColor = true;
            this.mVend_GV.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mVend_GV.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mVend_GV.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.mVend_GV.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.mVend_GV.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.mVend_GV.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.mVend_GV.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.mVend_GV.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mVend_GV.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mVend_GV.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.mVend_GV.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.mVend_GV.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.mVend_GV.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mVend_GV.Appearance.HorzLine.Options.UseBackColor = true;
            this.mVend_GV.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mVend_GV.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mVend_GV.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.mVend_GV.Appearance.OddRow.Options.UseBackColor = true;
            this.mVend_GV.Appearance.OddRow.Options.UseBorderColor = true;
            this.mVend_GV.Appearance.OddRow.Options.UseForeColor = true;
            this.mVend_GV.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.mVend_GV.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mVend_GV.Appearance.Preview.Options.UseFont = true;
            this.mVend_GV.Appearance.Preview.Options.UseForeColor = true;
            this.mVend_GV.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mVend_GV.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.mVend_GV.Appearance.Row.Options.UseBackColor = true;
            this.mVend_GV.Appearance.Row.Options.UseForeColor = true;
            this.mVend_GV.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mVend_GV.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.mVend_GV.Appearance.RowSeparator.Options.UseBackColor = true;
            this.mVend_GV.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mVend_GV.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.mVend_GV.Appearance.SelectedRow.Options.UseBackColor = true;
            this.mVend_GV.Appearance.SelectedRow.Options.UseForeColor = true;
            this.mVend_GV.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.mVend_GV.Appearance.TopNewRow.Options.UseBackColor = true;
            this.mVend_GV.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mVend_GV.Appearance.VertLine.Options.UseBackColor = true;
            this.mVend_GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVendorAbvName,
            this.colCompany});
            this.mVend_GV.GridControl = this.mVend_GC;
            this.mVend_GV.Name = "mVend_GV";
            this.mVend_GV.OptionsSelection.MultiSelect = true;
            this.mVend_GV.OptionsView.EnableAppearanceEvenRow = true;
            this.mVend_GV.OptionsView.EnableAppearanceOddRow = true;
            this.mVend_GV.OptionsView.ShowDetailButtons = false;
            this.mVend_GV.OptionsView.ShowGroupPanel = false;
            this.mVend_GV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mVend_GV_MouseDown);
            // 
            // colVendorAbvName
            // 
            this.colVendorAbvName.Caption = "Vendor Code";
            this.colVendorAbvName.FieldName = "VendorAbvName";
            this.colVendorAbvName.Name = "colVendorAbvName";
            this.colVendorAbvName.OptionsColumn.AllowEdit = false;
            this.colVendorAbvName.Visible = true;
            this.colVendorAbvName.VisibleIndex = 0;
            // 
            // colCompany
            // 
            this.colCompany.Caption = "Vendor Name";
            this.colCompany.FieldName = "Company";
            this.colCompany.Name = "colCompany";
            this.colCompany.OptionsColumn.AllowEdit = false;
            this.colCompany.Visible = true;
            this.colCompany.VisibleIndex = 1;
            // 
            // simpleButton4
            // 
            this.simpleButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton4.Location = new System.Drawing.Point(85, 497);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(75, 23);
            this.simpleButton4.TabIndex = 4;
            this.simpleButton4.Text = "Select None";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton5
            // 
            this.simpleButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton5.Location = new System.Drawing.Point(3, 497);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(75, 23);
            this.simpleButton5.TabIndex = 3;
            this.simpleButton5.Text = "Select All";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(823, 41);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 45;
            this.simpleButton1.Text = "Cancel";
            this.simpleButton1.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mUseFiltersButton
            // 
            this.mUseFiltersButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mUseFiltersButton.Location = new System.Drawing.Point(823, 12);
            this.mUseFiltersButton.Name = "mUseFiltersButton";
            this.mUseFiltersButton.Size = new System.Drawing.Size(75, 23);
            this.mUseFiltersButton.TabIndex = 44;
            this.mUseFiltersButton.Text = "Use Filters";
            this.mUseFiltersButton.Click += new System.EventHandler(this.mUseFiltersButton_Click);
            // 
            // mDateFilterLabel2
            // 
            this.mDateFilterLabel2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilterLabel2.Location = new System.Drawing.Point(106, 35);
            this.mDateFilterLabel2.Name = "mDateFilterLabel2";
            this.mDateFilterLabel2.Size = new System.Drawing.Size(14, 13);
            this.mDateFilterLabel2.TabIndex = 43;
            this.mDateFilterLabel2.Text = "To";
            // 
            // mDateFilterLabel1
            // 
            this.mDateFilterLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilterLabel1.Location = new System.Drawing.Point(12, 12);
            this.mDateFilterLabel1.Name = "mDateFilterLabel1";
            this.mDateFilterLabel1.Size = new System.Drawing.Size(69, 13);
            this.mDateFilterLabel1.TabIndex = 42;
            this.mDateFilterLabel1.Text = "Date Range:";
            // 
            // mDateFilter1end
            // 
            this.mDateFilter1end.EditValue = null;
            this.mDateFilter1end.Location = new System.Drawing.Point(132, 32);
            this.mDateFilter1end.Name = "mDateFilter1end";
            this.mDateFilter1end.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilter1end.Properties.Appearance.Options.UseFont = true;
            this.mDateFilter1end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mDateFilter1end.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mDateFilter1end.Size = new System.Drawing.Size(89, 20);
            this.mDateFilter1end.TabIndex = 41;
            // 
            // mDateFilter1start
            // 
            this.mDateFilter1start.EditValue = null;
            this.mDateFilter1start.Location = new System.Drawing.Point(11, 32);
            this.mDateFilter1start.Name = "mDateFilter1start";
            this.mDateFilter1start.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilter1start.Properties.Appearance.Options.UseFont = true;
            this.mDateFilter1start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mDateFilter1start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mDateFilter1start.Size = new System.Drawing.Size(89, 20);
            this.mDateFilter1start.TabIndex = 40;
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
            // 
            // mInvGroup_GC
            // 
            this.mInvGroup_GC.DataSource = this.mInvGroupBS;
            this.mInvGroup_GC.Location = new System.Drawing.Point(13, 102);
            this.mInvGroup_GC.MainView = this.mInvGroup_GV;
            this.mInvGroup_GC.Name = "mInvGroup_GC";
            this.mInvGroup_GC.ShowOnlyPredefinedDetails = true;
            this.mInvGroup_GC.Size = new System.Drawing.Size(400, 486);
            this.mInvGroup_GC.TabIndex = 49;
            this.mInvGroup_GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mInvGroup_GV,
            this.gridView3});
            // 
            // mInvGroup_GV
            // 
            this.mInvGroup_GV.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroup_GV.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroup_GV.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.mInvGroup_GV.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.mInvGroup_GV.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.mInvGroup_GV.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvGroup_GV.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvGroup_GV.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.mInvGroup_GV.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.mInvGroup_GV.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.mInvGroup_GV.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvGroup_GV.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.mInvGroup_GV.Appearance.Empty.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mInvGroup_GV.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mInvGroup_GV.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.mInvGroup_GV.Appearance.EvenRow.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.EvenRow.Options.UseBorderColor = true;
            this.mInvGroup_GV.Appearance.EvenRow.Options.UseForeColor = true;
            this.mInvGroup_GV.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroup_GV.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroup_GV.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.mInvGroup_GV.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.mInvGroup_GV.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.mInvGroup_GV.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvGroup_GV.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.mInvGroup_GV.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.mInvGroup_GV.Appearance.FilterPanel.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.FilterPanel.Options.UseForeColor = true;
            this.mInvGroup_GV.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.mInvGroup_GV.Appearance.FixedLine.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.mInvGroup_GV.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.mInvGroup_GV.Appearance.FocusedCell.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.FocusedCell.Options.UseForeColor = true;
            this.mInvGroup_GV.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.mInvGroup_GV.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.mInvGroup_GV.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.mInvGroup_GV.Appearance.FocusedRow.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.mInvGroup_GV.Appearance.FocusedRow.Options.UseForeColor = true;
            this.mInvGroup_GV.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroup_GV.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroup_GV.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.mInvGroup_GV.Appearance.FooterPanel.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.mInvGroup_GV.Appearance.FooterPanel.Options.UseForeColor = true;
            this.mInvGroup_GV.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroup_GV.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroup_GV.Appearance.GroupButton.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.GroupButton.Options.UseBorderColor = true;
            this.mInvGroup_GV.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvGroup_GV.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvGroup_GV.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.mInvGroup_GV.Appearance.GroupFooter.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.mInvGroup_GV.Appearance.GroupFooter.Options.UseForeColor = true;
            this.mInvGroup_GV.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvGroup_GV.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.mInvGroup_GV.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.mInvGroup_GV.Appearance.GroupPanel.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.GroupPanel.Options.UseForeColor = true;
            this.mInvGroup_GV.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvGroup_GV.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvGroup_GV.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.mInvGroup_GV.Appearance.GroupRow.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.GroupRow.Options.UseBorderColor = true;
            this.mInvGroup_GV.Appearance.GroupRow.Options.UseForeColor = true;
            this.mInvGroup_GV.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mInvGroup_GV.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mInvGroup_GV.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.mInvGroup_GV.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.mInvGroup_GV.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.mInvGroup_GV.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.mInvGroup_GV.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mInvGroup_GV.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvGroup_GV.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.mInvGroup_GV.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.mInvGroup_GV.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroup_GV.Appearance.HorzLine.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvGroup_GV.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvGroup_GV.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.mInvGroup_GV.Appearance.OddRow.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.OddRow.Options.UseBorderColor = true;
            this.mInvGroup_GV.Appearance.OddRow.Options.UseForeColor = true;
            this.mInvGroup_GV.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.mInvGroup_GV.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mInvGroup_GV.Appearance.Preview.Options.UseFont = true;
            this.mInvGroup_GV.Appearance.Preview.Options.UseForeColor = true;
            this.mInvGroup_GV.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mInvGroup_GV.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.mInvGroup_GV.Appearance.Row.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.Row.Options.UseForeColor = true;
            this.mInvGroup_GV.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvGroup_GV.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.mInvGroup_GV.Appearance.RowSeparator.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mInvGroup_GV.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.mInvGroup_GV.Appearance.SelectedRow.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.SelectedRow.Options.UseForeColor = true;
            this.mInvGroup_GV.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.mInvGroup_GV.Appearance.TopNewRow.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroup_GV.Appearance.VertLine.Options.UseBackColor = true;
            this.mInvGroup_GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplayName});
            this.mInvGroup_GV.GridControl = this.mInvGroup_GC;
            this.mInvGroup_GV.Name = "mInvGroup_GV";
            this.mInvGroup_GV.OptionsBehavior.AutoPopulateColumns = false;
            this.mInvGroup_GV.OptionsSelection.MultiSelect = true;
            this.mInvGroup_GV.OptionsView.EnableAppearanceEvenRow = true;
            this.mInvGroup_GV.OptionsView.EnableAppearanceOddRow = true;
            this.mInvGroup_GV.OptionsView.ShowDetailButtons = false;
            this.mInvGroup_GV.OptionsView.ShowGroupPanel = false;
            this.mInvGroup_GV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mInvGroup_GV_MouseDown);
            // 
            // colDisplayName
            // 
            this.colDisplayName.Caption = "Store Name";
            this.colDisplayName.FieldName = "DisplayName";
            this.colDisplayName.Name = "colDisplayName";
            this.colDisplayName.OptionsColumn.AllowEdit = false;
            this.colDisplayName.Visible = true;
            this.colDisplayName.VisibleIndex = 0;
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.mInvGroup_GC;
            this.gridView3.Name = "gridView3";
            // 
            // mInvGroupSelectNone_BE
            // 
            this.mInvGroupSelectNone_BE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mInvGroupSelectNone_BE.Location = new System.Drawing.Point(95, 597);
            this.mInvGroupSelectNone_BE.Name = "mInvGroupSelectNone_BE";
            this.mInvGroupSelectNone_BE.Size = new System.Drawing.Size(75, 23);
            this.mInvGroupSelectNone_BE.TabIndex = 51;
            this.mInvGroupSelectNone_BE.Text = "Select None";
            this.mInvGroupSelectNone_BE.Click += new System.EventHandler(this.mInvGroupSelectNone_BE_Click);
            // 
            // mInvGroupSelectAll_BE
            // 
            this.mInvGroupSelectAll_BE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mInvGroupSelectAll_BE.Location = new System.Drawing.Point(13, 597);
            this.mInvGroupSelectAll_BE.Name = "mInvGroupSelectAll_BE";
            this.mInvGroupSelectAll_BE.Size = new System.Drawing.Size(75, 23);
            this.mInvGroupSelectAll_BE.TabIndex = 50;
            this.mInvGroupSelectAll_BE.Text = "Select All";
            this.mInvGroupSelectAll_BE.Click += new System.EventHandler(this.mInvGroupSelectAll_BE_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(13, 83);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(88, 13);
            this.labelControl1.TabIndex = 52;
            this.labelControl1.Text = "Group by Store:";
            // 
            // mInvGroup_CBE
            // 
            this.mInvGroup_CBE.EditValue = "First";
            this.mInvGroup_CBE.Location = new System.Drawing.Point(107, 80);
            this.mInvGroup_CBE.Name = "mInvGroup_CBE";
            this.mInvGroup_CBE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mInvGroup_CBE.Properties.Items.AddRange(new object[] {
            "First",
            "Second"});
            this.mInvGroup_CBE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.mInvGroup_CBE.Size = new System.Drawing.Size(183, 20);
            this.mInvGroup_CBE.TabIndex = 53;
            // 
            // checkShowPivot
            // 
            this.checkShowPivot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkShowPivot.Location = new System.Drawing.Point(699, 12);
            this.checkShowPivot.Name = "checkShowPivot";
            this.checkShowPivot.Properties.Caption = "Show as Pivot Grid";
            this.checkShowPivot.Size = new System.Drawing.Size(118, 19);
            this.checkShowPivot.TabIndex = 54;
            this.checkShowPivot.Visible = false;
            // 
            // comboSortBy
            // 
            this.comboSortBy.EditValue = "";
            this.comboSortBy.Location = new System.Drawing.Point(577, 11);
            this.comboSortBy.Name = "comboSortBy";
            this.comboSortBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSortBy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboSortBy.Size = new System.Drawing.Size(116, 20);
            this.comboSortBy.TabIndex = 56;
            this.comboSortBy.Visible = false;
            // 
            // labelSortBy
            // 
            this.labelSortBy.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelSortBy.Location = new System.Drawing.Point(530, 14);
            this.labelSortBy.Name = "labelSortBy";
            this.labelSortBy.Size = new System.Drawing.Size(41, 13);
            this.labelSortBy.TabIndex = 55;
            this.labelSortBy.Text = "Sort By";
            this.labelSortBy.Visible = false;
            // 
            // comboSortOrder
            // 
            this.comboSortOrder.EditValue = "";
            this.comboSortOrder.Location = new System.Drawing.Point(577, 37);
            this.comboSortOrder.Name = "comboSortOrder";
            this.comboSortOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSortOrder.Properties.Items.AddRange(new object[] {
            "Ascending",
            "Descending"});
            this.comboSortOrder.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboSortOrder.Size = new System.Drawing.Size(116, 20);
            this.comboSortOrder.TabIndex = 58;
            this.comboSortOrder.Visible = false;
            // 
            // labelSortOrder
            // 
            this.labelSortOrder.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelSortOrder.Location = new System.Drawing.Point(512, 40);
            this.labelSortOrder.Name = "labelSortOrder";
            this.labelSortOrder.Size = new System.Drawing.Size(59, 13);
            this.labelSortOrder.TabIndex = 57;
            this.labelSortOrder.Text = "Sort Order";
            this.labelSortOrder.Visible = false;
            // 
            // groupShowItems
            // 
            this.groupShowItems.Controls.Add(this.comboShowItems);
            this.groupShowItems.Location = new System.Drawing.Point(227, 9);
            this.groupShowItems.Name = "groupShowItems";
            this.groupShowItems.Size = new System.Drawing.Size(127, 55);
            this.groupShowItems.TabIndex = 73;
            this.groupShowItems.Text = "Show Items";
            this.groupShowItems.Visible = false;
            // 
            // comboShowItems
            // 
            this.comboShowItems.EditValue = "Active Only";
            this.comboShowItems.Location = new System.Drawing.Point(5, 26);
            this.comboShowItems.Name = "comboShowItems";
            this.comboShowItems.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboShowItems.Properties.Items.AddRange(new object[] {
            "Active Only",
            "Inactive Only",
            "Active And Inactive"});
            this.comboShowItems.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboShowItems.Size = new System.Drawing.Size(117, 20);
            this.comboShowItems.TabIndex = 0;
            // 
            // checkDeptShowInactive
            // 
            this.checkDeptShowInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkDeptShowInactive.Location = new System.Drawing.Point(166, 496);
            this.checkDeptShowInactive.Name = "checkDeptShowInactive";
            this.checkDeptShowInactive.Properties.Caption = "Show Inactive";
            this.checkDeptShowInactive.Size = new System.Drawing.Size(93, 19);
            this.checkDeptShowInactive.TabIndex = 74;
            this.checkDeptShowInactive.CheckedChanged += new System.EventHandler(this.checkDeptShowInactive_CheckedChanged);
            // 
            // xFilterForm12a
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(910, 638);
            this.ControlBox = false;
            this.Controls.Add(this.groupShowItems);
            this.Controls.Add(this.comboSortOrder);
            this.Controls.Add(this.labelSortOrder);
            this.Controls.Add(this.comboSortBy);
            this.Controls.Add(this.labelSortBy);
            this.Controls.Add(this.checkShowPivot);
            this.Controls.Add(this.mInvGroup_CBE);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mInvGroupSelectNone_BE);
            this.Controls.Add(this.mInvGroupSelectAll_BE);
            this.Controls.Add(this.mInvGroup_GC);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mGroup_CBE);
            this.Controls.Add(this.mGroup_TC);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.mUseFiltersButton);
            this.Controls.Add(this.mDateFilterLabel2);
            this.Controls.Add(this.mDateFilterLabel1);
            this.Controls.Add(this.mDateFilter1end);
            this.Controls.Add(this.mDateFilter1start);
            this.Name = "xFilterForm12a";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFilterForm12a";
            this.Load += new System.EventHandler(this.xFilterForm12_Load);
            this.Shown += new System.EventHandler(this.xFilterForm12a_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.mDeptBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCatgBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroup_CBE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroup_TC)).EndInit();
            this.mGroup_TC.ResumeLayout(false);
            this.tabDepartment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mDept_GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDept_GV)).EndInit();
            this.tabCategory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mCatg_GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCatg_GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.tabVendor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mVend_GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVend_GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroup_GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroup_GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroup_CBE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowPivot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSortBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSortOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupShowItems)).EndInit();
            this.groupShowItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboShowItems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDeptShowInactive.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
