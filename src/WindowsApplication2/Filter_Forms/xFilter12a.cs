/*
 * A modal filter dialog that collects a date range, a set of stores and one grouping dimension
 * (department, category, default vendor or brand) and writes the choices into shared settings
 * objects for other screens to read. ShowForm builds the form, resets the static result flag,
 * shows it modally and returns that flag, which only a successful Use Filters sets to true. On
 * load, each entity list is wrapped in selector objects that carry a checkbox state and are bound
 * to a grid. Use Filters validates the dates first, writes the list for the visible tab and
 * empties the other dimension lists, then writes store, brand and count settings and saves
 * FilterSettings. In every list, ticking nothing means every item is used.
 */
#region Using Directives

using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WindowsApplication2.Helper_Classes;

#endregion

namespace WindowsApplication2.Filter_Forms
{
    public partial class xFilter12a : DevExpress.XtraEditors.XtraForm
    {
        #region Variable Declarations

        /// <summary>
        /// Supplied by the caller and used for the store, category and vendor lookups; the
        /// department lookups go through cDepartment without it.
        /// </summary>
        private PersistenceManager mPersMgr;

        /// <summary>
        /// Static, so every instance shares it; ShowForm clears it before showing the dialog, and
        /// UseFilters is the only place that sets it to true.
        /// </summary>
        static bool mResult = false;
        private EntityList<InvGroup> mInvGroup;
        private EntityList<Departments> mDept;
        /// <summary>
        /// Built only once, when LoadDepartments first finds it null, so store ticks survive the
        /// department reloads triggered by the Show Inactive checkbox.
        /// </summary>
        private List<cStoreSelect> mStoreSelect;
        /// <summary>
        /// Rebuilt on every LoadDepartments call, so department ticks are reset whenever the list
        /// reloads.
        /// </summary>
        private List<cDepartmentSelector> mDeptSelect;
        private List<cCategorySelector> mCatgSelect;
        private List<cVendorSelector> mVendSelect;
        /// <summary>
        /// Starts as the constructor argument, but LoadDepartments overwrites it with the checkbox
        /// state before LoadCategory and LoadVendor read it, so categories and vendors follow the
        /// checkbox as it stands at load time.
        /// </summary>
        private bool mShowInactive;

        #endregion

        #region Constructors, Destructors, and Cleanup

        /// <summary>
        /// showDate and showTopCount switch the date and count groups on or off; when showInactive
        /// is false, the Show Items group, which the designer hides, is made visible.
        /// </summary>
        public xFilter12a(PersistenceManager pPersMgr, bool showDate, bool showTopCount, bool showInactive)
        {            
            //
            // Windows Form Designer support
            //
            InitializeComponent();

            mPersMgr = pPersMgr;
            // The title is the configured program name followed by " - Set Filters", which
            // replaces the designer's text.
            this.Text = CompanySettings.Default.ProgramName;
            this.Text = this.Text + " - Set Filters";
            cXtraForm.SetupControlMouseMove_Start(this);

            groupDateRange.Visible=showDate;
            groupNumToDisplay.Visible = showTopCount;

            mShowInactive = showInactive;
            if (!showInactive)
            {
                groupShowItems.Visible = true;
            }
            
        }
        #endregion

        #region WndProc

        /// <summary>
        /// For window message 130, the taskbar icon helper runs before the base class handles the
        /// message normally.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == 130)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// ShowDialog blocks until the form closes; a form shown modally is not disposed on close,
        /// so it is disposed here before the static result is returned.
        /// </summary>
        public static bool ShowForm(PersistenceManager pPersMgr, bool showDate, bool showTopCount, bool showInactive)
        {
            xFilter12a mForm = new xFilter12a(pPersMgr, showDate, showTopCount, showInactive);            
            mResult = false;
            mForm.ShowDialog();
            mForm.Dispose();
            return mResult;
        }
        #endregion

        #region Form Events

        /// <summary>
        /// Order matters: the entity lists must exist before LoadDepartments fills them, and
        /// LoadDepartments sets mShowInactive before LoadCategory and LoadVendor read it. Both
        /// dates default to today, and FormatEndDate1 then moves the end date to the last
        /// millisecond of that day, so the default range covers all of today.
        /// </summary>
        private void xFilter12a_Load(object sender, EventArgs e)
        {            
            ConfigureBindingSources();
            LoadDepartments();
            LoadCategory();
            LoadVendor();
            mTopCountSE.Value = CompanySettings.Default.mFilterTopCountItems;
            mDateFilter1start.EditValue = System.DateTime.Today;
            mDateFilter1end.EditValue = System.DateTime.Today;
            FormatEndDate1();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Must run before LoadDepartments, which calls ReplaceRange on both lists.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mInvGroup = new EntityList<InvGroup>();
            mDept = new EntityList<Departments>();
        }

        /// <summary>
        /// Fills the store grid once, then refills the department grid from scratch each time it is
        /// called, using either every department or only what cDepartment.getInactive(false)
        /// returns.
        /// </summary>
        private void LoadDepartments()
        {
            if (mStoreSelect == null)
            {
                mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));
                // Sorting the entity list before wrapping it makes the grid rows follow
                // DisplayName order.
                mInvGroup.ApplySort("DisplayName", System.ComponentModel.ListSortDirection.Ascending, false);         
                mStoreSelect = new List<cStoreSelect>();
                foreach (InvGroup item in mInvGroup)
                {
                    mStoreSelect.Add(new cStoreSelect(item));
                }
                mStoreSelectBS.DataSource = mStoreSelect;
            }

            // Reading the checkbox here also decides what LoadCategory and LoadVendor load,
            // because they read the same field.
            mShowInactive = checkDeptShowInactive.Checked;
            if (mShowInactive)
                mDept.ReplaceRange(cDepartment.getAll());
            else
                mDept.ReplaceRange(cDepartment.getInactive(false));

            mDept.ApplySort("Description", System.ComponentModel.ListSortDirection.Ascending, false);
            mDeptSelect = new List<cDepartmentSelector>();
            foreach (Departments depts in mDept)
            {
                mDeptSelect.Add(new cDepartmentSelector(depts));
            }
            mDeptSelectBS.DataSource = mDeptSelect; 
        }

        /// <summary>
        /// When inactive items are hidden, the results of GetCategories_Inactive with false and
        /// with null are combined, the second appended after the first; sorting happens only after
        /// both are in, so the merged list is in one Description order.
        /// </summary>
        private void LoadCategory()
        {
            EntityList<Categories> mCategories = new EntityList<Categories>();

            if (mShowInactive)
            {
                mCategories.ReplaceRange(cPersistenceHelper.GetCategories_All(mPersMgr));
            }
            else
            {
                mCategories.ReplaceRange(cPersistenceHelper.GetCategories_Inactive(mPersMgr, false));
                mCategories.AddRange(cPersistenceHelper.GetCategories_Inactive(mPersMgr, null));
            }

            mCategories.ApplySort("Description", System.ComponentModel.ListSortDirection.Ascending, false);
            mCatgSelect = new List<cCategorySelector>();
            foreach (Categories catgs in mCategories)
            {
                mCatgSelect.Add(new cCategorySelector(catgs));
            }
            mCatgSelectBS.DataSource = mCatgSelect; 
        }

        /// <summary>
        /// Follows the same pattern as LoadCategory, but uses cVendor queries and sorts by Company.
        /// </summary>
        private void LoadVendor()
        {
            EntityList<Vendor> mVendor = new EntityList<Vendor>();
            if (mShowInactive)
                mVendor.ReplaceRange(cVendor.getAll(mPersMgr));
            else
            {
                mVendor.ReplaceRange(cVendor.getInactive(mPersMgr, false));
                mVendor.AddRange(cVendor.getInactive(mPersMgr, null));
            }

            mVendor.ApplySort("Company", System.ComponentModel.ListSortDirection.Ascending, false);
            mVendSelect = new List<cVendorSelector>();
            foreach (Vendor vend in mVendor)
            {
                mVendSelect.Add(new cVendorSelector(vend));
            }
            mVendSelectBS.DataSource = mVendSelect;
        }

        /// <summary>
        /// Collects the ids and entities of ticked stores; if none are ticked, every store is used
        /// instead. For example, with three stores and none ticked, all three ids are written. The
        /// same id list goes into both CompanySettings and FilterSettings.
        /// </summary>
        private bool SetInvGroupFilter()
        {            
            ArrayList lInvGroupFilter = new ArrayList();
            ArrayList lInvGroupList = new ArrayList();
            foreach (cStoreSelect item in mStoreSelect)
            {
                if (item.isSelected == true)
                {
                    lInvGroupFilter.Add(item.InvGroupId);
                    lInvGroupList.Add(item.InvGroup);
                }
            }


            if (lInvGroupFilter.Count == 0)
            {
                foreach (cStoreSelect item in mStoreSelect)
                {
                    lInvGroupFilter.Add(item.InvGroupId);
                    lInvGroupList.Add(item.InvGroup);
                }
            }

            CompanySettings.Default.mInvGroupFilter = lInvGroupFilter;
            WindowsApplication2.Settings.FilterSettings.Default.InvGroupIdList = lInvGroupFilter;
            WindowsApplication2.Settings.FilterSettings.Default.InvGroupList = lInvGroupList;
            return true;

        }

        /// <summary>
        /// Same rule as the store filter: ticked departments, or all of them when none are ticked,
        /// keyed by DepartmentCode.
        /// </summary>
        private bool SetDepartmentFilter()
        {
            ArrayList lDeptfilter = new ArrayList();
            ArrayList lDeptList = new ArrayList();
            foreach (cDepartmentSelector item in mDeptSelect)
            {
                if (item.Selected == true)
                {
                    lDeptfilter.Add(item.DepartmentCode);
                    lDeptList.Add(item.Department);
                }
            }
            if (lDeptfilter.Count == 0)
            {
                foreach (cDepartmentSelector item in mDeptSelect)
                {
                    lDeptfilter.Add(item.DepartmentCode);
                    lDeptList.Add(item.Department);
                }
            }

            CompanySettings.Default.mDeptFilter = lDeptfilter;
            WindowsApplication2.Settings.FilterSettings.Default.DepartmentListIds = lDeptfilter;
            WindowsApplication2.Settings.FilterSettings.Default.DepartmentList = lDeptList;
            return true;
        }

        /// <summary>
        /// Both editors must hold DateTime values, or nothing is stored and false keeps the dialog
        /// open. An end equal to the start is accepted. The start is stored in CompanySettings and
        /// the end in cCompany.
        /// </summary>
        private bool SetDate1Filter()
        {
            if (!(mDateFilter1start.EditValue is DateTime) || !(mDateFilter1end.EditValue is DateTime))
            {
                MessageBox.Show("Please enter a valid start and end date");
                return false;
            }
            if ((DateTime)mDateFilter1end.EditValue >= (DateTime)mDateFilter1start.EditValue)
            {
                CompanySettings.Default.mDateFilter1start = (DateTime)mDateFilter1start.EditValue;
                cCompany.mDateFilter1end = (DateTime)mDateFilter1end.EditValue;
                return true;
            }
            else
            {
                MessageBox.Show("End Date cannot be before start date");
                return false;
            }
        }

        private bool SetBrandFilter()
        {
            WindowsApplication2.Settings.FilterSettings.Default.BrandFilter = textBrand.Text;
            return true;
        }

        /// <summary>
        /// If the date check fails, nothing is written and the dialog stays open. CompanySettings
        /// values are only assigned here, while FilterSettings is also saved. The return values of
        /// the Set methods are not checked; as shown, each always returns true.
        /// </summary>
        private void UseFilters()
        {
            if (SetDate1Filter())
            {
                // Sets the option of which items to show in the filter windows.
                CompanySettings.Default.filterShowItems = comboShowItems.Text;

                // Branches on the visible tab page rather than the combo text.
                // mGroup_CBE_SelectedIndexChanged keeps the two in step, and both start on
                // Department.
                if (mGroup_TC.SelectedTabPage == tabDepartment)
                {
                    SetDepartmentFilter();
                    WindowsApplication2.Settings.FilterSettings.Default.CategoryList = new ArrayList();
                    WindowsApplication2.Settings.FilterSettings.Default.VendorList = new ArrayList();
                    WindowsApplication2.Settings.FilterSettings.Default.GroupBy = "Department";
                    xMainForm.salesByCatgType = User_Controls.cSalesByCatgType.Department;
                }
                else if (mGroup_TC.SelectedTabPage == tabCategory)
                {
                    WindowsApplication2.Settings.FilterSettings.Default.DepartmentList = new ArrayList();
                    SetCategoryFilter();
                    WindowsApplication2.Settings.FilterSettings.Default.VendorList = new ArrayList();
                    WindowsApplication2.Settings.FilterSettings.Default.GroupBy = "Category";
                    xMainForm.salesByCatgType = User_Controls.cSalesByCatgType.Category;
                }
                else if (mGroup_TC.SelectedTabPage == tabVendor)
                {
                    WindowsApplication2.Settings.FilterSettings.Default.DepartmentList = new ArrayList();
                    WindowsApplication2.Settings.FilterSettings.Default.CategoryList = new ArrayList();
                    SetVendorFilter();
                    WindowsApplication2.Settings.FilterSettings.Default.GroupBy = "Vendor";                    
                    xMainForm.salesByCatgType = User_Controls.cSalesByCatgType.Vendor;
                }
                else if (mGroup_TC.SelectedTabPage == tabBrand)
                {
                    WindowsApplication2.Settings.FilterSettings.Default.DepartmentList = new ArrayList();
                    WindowsApplication2.Settings.FilterSettings.Default.CategoryList = new ArrayList();
                    WindowsApplication2.Settings.FilterSettings.Default.VendorList = new ArrayList();
                    WindowsApplication2.Settings.FilterSettings.Default.GroupBy = "Brand";
                    xMainForm.salesByCatgType = User_Controls.cSalesByCatgType.Brand;
                }                

                // These are written whatever tab is chosen; an empty brand text is stored as
                // empty.
                SetInvGroupFilter();
                SetBrandFilter();
                CompanySettings.Default.mFilterTopCountItems = (int)mTopCountSE.Value;
                
                WindowsApplication2.Settings.FilterSettings.Default.GroupByStore = mInvGroup_CBE.Text;
                mResult = true;
                WindowsApplication2.Settings.FilterSettings.Default.Save();
                // Setting DialogResult on a modal form closes it, and control returns to ShowForm.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
           
        }

        /// <summary>
        /// Rebuilds the end date with the time set to 23:59:59.999 so an end date includes its
        /// whole day. The cast throws if EditValue is not a DateTime; in Load it has just been set
        /// to today.
        /// </summary>
        private void FormatEndDate1()
        {
            DateTime value = new DateTime(((DateTime)mDateFilter1end.EditValue).Year, ((DateTime)mDateFilter1end.EditValue).Month, ((DateTime)mDateFilter1end.EditValue).Day, 23, 59, 59, 999);
            mDateFilter1end.EditValue = value;
        }

        /// <summary>
        /// Choosing a dimension shows its tab and clears every tick on it, so an earlier selection
        /// there never carries over. Brand has no grid, so nothing is cleared for it.
        /// </summary>
        private void mGroup_CBE_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mGroup_CBE.Text == "Department")
            {
                mGroup_TC.SelectedTabPage = tabDepartment;
                // Called directly with placeholder arguments, which the handlers ignore.
                mDeptSelectNoneButton_Click(new object(), new EventArgs());
            }
            else if (mGroup_CBE.Text == "Category")
            {
                mGroup_TC.SelectedTabPage = tabCategory;
                buttonCatgSelectNone_Click(new object(), new EventArgs());
            }
            else if (mGroup_CBE.Text == "Default Vendor")
            {
                mGroup_TC.SelectedTabPage = tabVendor;
                buttonVendSelectNone_Click(new object(), new EventArgs());
            }
            else if (mGroup_CBE.Text == "Brand")
            {
                mGroup_TC.SelectedTabPage = tabBrand;
            }
            
        }

        /// <summary>
        /// The selector objects are changed in memory, and RefreshData makes the grid reread them
        /// so the checkboxes update.
        /// </summary>
        private void mInvSelectAll_Click(object sender, EventArgs e)
        {
            foreach (cStoreSelect item in mStoreSelect)
            {
                item.isSelected = true;
            }
            mInvGroupGV.RefreshData();
        }

        private void mInvUnSelectAll_Click(object sender, EventArgs e)
        {
            foreach (cStoreSelect item in mStoreSelect)
            {
                item.isSelected = false;
            }
            mInvGroupGV.RefreshData();
        }


        /// <summary>
        /// Ctrl-clicks are left to default handling. A click on a row indicator toggles that row's
        /// selection, recolours the focused cell and marks the event handled, so the grid does not
        /// also process the click.
        /// </summary>
        private void mDept_GV_MouseDown(object sender, MouseEventArgs e)
        {
            // Prevent CTRL+MouseDown
            if ((ModifierKeys & Keys.Control) == Keys.Control)
                return;

            GridView view = sender as GridView;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(e.Location);
            if (hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator)
            {
                if (!view.IsRowSelected(hitInfo.RowHandle))
                    view.SelectRow(hitInfo.RowHandle);
                else
                    view.UnselectRow(hitInfo.RowHandle);

                mDept_GV_CheckSelectedRow();

                ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
            }
        }

        /// <summary>
        /// Gives the focused cell a white background when its row is not selected, and a fixed blue
        /// otherwise.
        /// </summary>
        private void mDept_GV_CheckSelectedRow()
        {
            if (!mDeptSelectGV.IsRowSelected(mDeptSelectGV.FocusedRowHandle))
                mDeptSelectGV.Appearance.FocusedCell.BackColor = Color.White;
            else
            {
                System.Drawing.Color c = System.Drawing.Color.FromArgb(83, 155, 215);
                mDeptSelectGV.Appearance.FocusedCell.BackColor = c;
            }
        }

        private void mDeptSelectAllButton_Click(object sender, EventArgs e)
        {
            foreach (cDepartmentSelector item in mDeptSelect)
            {
                item.Selected = true;
            }
            mDeptSelectGV.RefreshData();
        }

        private void mDeptSelectNoneButton_Click(object sender, EventArgs e)
        {
            foreach (cDepartmentSelector item in mDeptSelect)
            {
                item.Selected = false;
            }
            mDeptSelectGV.RefreshData();
        }

        private void mCatgSelectGV_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Same focused-cell colouring as the department version, applied to the category grid.
        /// </summary>
        private void mCatgSelectGV_CheckSelectedRow()
        {
            if (!mCatgSelectGV.IsRowSelected(mCatgSelectGV.FocusedRowHandle))
                mCatgSelectGV.Appearance.FocusedCell.BackColor = Color.White;
            else
            {
                System.Drawing.Color c = System.Drawing.Color.FromArgb(83, 155, 215);
                mCatgSelectGV.Appearance.FocusedCell.BackColor = c;
            }
        }

        private void buttonCatgSelectAll_Click(object sender, EventArgs e)
        {
            foreach (cCategorySelector item in mCatgSelect)
            {
                item.Selected = true;
            }
            mCatgSelectGV.RefreshData();
        }

        private void buttonCatgSelectNone_Click(object sender, EventArgs e)
        {
            foreach (cCategorySelector item in mCatgSelect)
            {
                item.Selected = false;
            }
            mCatgSelectGV.RefreshData();
        }

        /// <summary>
        /// Unlike the department filter, the entities go into CategoryList and the codes into
        /// CategoryListIds. The same rule applies: with no ticks, every loaded category is used.
        /// </summary>
        private bool SetCategoryFilter()
        {
            ArrayList lCategoryFilter = new ArrayList();
            ArrayList lCategoryList = new ArrayList();
            foreach (cCategorySelector item in mCatgSelect)
            {
                if (item.Selected == true)
                {
                    lCategoryFilter.Add(item.Categories);
                    lCategoryList.Add(item.CategoryCode);
                }
            }
            if (lCategoryFilter.Count == 0)
            {
                foreach (cCategorySelector item in mCatgSelect)
                {
                    lCategoryFilter.Add(item.Categories);
                    lCategoryList.Add(item.CategoryCode);
                }
            }
            WindowsApplication2.Settings.FilterSettings.Default.CategoryList = lCategoryFilter;
            WindowsApplication2.Settings.FilterSettings.Default.CategoryListIds = lCategoryList;
            return true;
        }

        private void mVendSelectGV_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Same focused-cell colouring, applied to the vendor grid.
        /// </summary>
        private void mVendSelectGV_CheckSelectedRow()
        {
            if (!mVendSelectGV.IsRowSelected(mVendSelectGV.FocusedRowHandle))
                mVendSelectGV.Appearance.FocusedCell.BackColor = Color.White;
            else
            {
                System.Drawing.Color c = System.Drawing.Color.FromArgb(83, 155, 215);
                mVendSelectGV.Appearance.FocusedCell.BackColor = c;
            }
        }

        private void buttonVendSelectAll_Click(object sender, EventArgs e)
        {
            foreach (cVendorSelector item in mVendSelect)
            {
                item.Selected = true;
            }
            mVendSelectGV.RefreshData();
        }

        private void buttonVendSelectNone_Click(object sender, EventArgs e)
        {
            foreach (cVendorSelector item in mVendSelect)
            {
                item.Selected = false;
            }
            mVendSelectGV.RefreshData();
        }

        /// <summary>
        /// Vendor entities go into VendorList and codes into VendorListIds, and with no ticks every
        /// loaded vendor is used.
        /// </summary>
        private bool SetVendorFilter()
        {
            ArrayList lVendorFilter = new ArrayList();
            ArrayList lVendorList = new ArrayList();
            foreach (cVendorSelector item in mVendSelect)
            {
                if (item.Selected == true)
                {
                    lVendorFilter.Add(item.Vendor);
                    lVendorList.Add(item.VendorCode);
                }
            }
            if (lVendorFilter.Count == 0)
            {
                foreach (cVendorSelector item in mVendSelect)
                {
                    lVendorFilter.Add(item.Vendor);
                    lVendorList.Add(item.VendorCode);
                }
            }
            WindowsApplication2.Settings.FilterSettings.Default.VendorList = lVendorFilter;
            WindowsApplication2.Settings.FilterSettings.Default.VendorListIds = lVendorList;
            return true;
        }
        #endregion

        #region Event Despatchers

        private void mUseFiltersButton_Click(object sender, EventArgs e)
        {
            UseFilters();
        }

        /// <summary>
        /// Leaves every setting untouched; the result stays false, so ShowForm reports
        /// cancellation.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            mResult = false;            
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Reloads only the department list, so department ticks are lost while store ticks remain.
        /// The category and vendor grids are not reloaded, although mShowInactive now holds the new
        /// checkbox state.
        /// </summary>
        private void checkDeptShowInactive_CheckedChanged(object sender, EventArgs e)
        {
            LoadDepartments();
        }
        #endregion
    }
}
