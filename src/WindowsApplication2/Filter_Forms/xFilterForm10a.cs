/*
 * Runs a modal filter dialog that collects a date range, an optional top-N count, a store grouping
 * mode with a store list, and one of three item lists (department, category or default vendor). It
 * stores them in FilterSettings and CompanySettings. Load builds four entity lists, binds them to
 * their grids and clears every selection. Each grid toggles a row's selection on a plain click,
 * and an empty selection is later read as "every row". Use Filters first validates the dates, then
 * writes only the list for the visible tab, empties the other two, writes the store list and saves
 * FilterSettings. Callers go through ShowForm, which returns the shared static result flag.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Collections;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2.Filter_Forms
{
    public partial class xFilterForm10a : XtraForm
    {
        // Helpers
        private PersistenceManager mPersMgr;

        // DataSources
        private EntityList<Departments> mDept;
        /// <summary>
        /// Each list is created in ConfigureBindingSources and bound to its grid's BindingSource.
        /// The matching Set*Filter method reads the whole list back when its grid has no selected
        /// rows.
        /// </summary>
        private EntityList<Categories> mCatg;
        private EntityList<Vendor> mVend;
        private EntityList<InvGroup> mInvGroup;

        // Result
        private static bool mResult = false;

        /// <summary>
        /// When showTopCount is false, only the label and spin edit are hidden. Use Filters still
        /// writes mTopCountSE.Value back to CompanySettings, which is then the value Load read from
        /// settings, unless the user changed it.
        /// </summary>
        public xFilterForm10a(PersistenceManager pPersMgr, Boolean showTopCount)
        {
            InitializeComponent();

            this.Text = CompanySettings.Default.ProgramName;
            mPersMgr = pPersMgr;
            // The flag is static, so it is cleared here to stop a true left by an earlier dialog
            // from being returned for this one.
            mResult = false;
            this.xTopCountLabel.Visible = showTopCount;
            this.mTopCountSE.Visible = showTopCount;
            cXtraForm.SetupControlMouseMove_Start(this);
        }

        /// <summary>
        /// WM_NCDESTROY is the last message a window receives while its non-client area is being
        /// destroyed. The taskbar icon is reset at that point, before the base class finishes
        /// tearing the window down.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            const int WM_NCDESTROY = 0x0082;

            if (msg.Msg == WM_NCDESTROY)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }

            base.WndProc(ref msg);
        }

        /// <summary>
        /// The form is disposed before this returns, so the outcome can only come from the static
        /// field and not from the instance. This overload always shows the top-count input.
        /// </summary>
        public static Boolean ShowForm(PersistenceManager pPersMgr)
        {
            xFilterForm10a mChildForm = new xFilterForm10a(pPersMgr, true);
            mChildForm.ShowDialog();
            mChildForm.Dispose();
            // mResult is static and shared by every instance. The constructor clears it and only
            // the Cancel and Use Filters handlers set it, so it holds false unless Use Filters ran.
            return mResult;
        }

        /// <summary>
        /// Same as the other overload, but the caller chooses whether the top-count label and spin
        /// edit are visible.
        /// </summary>
        public static Boolean ShowForm(PersistenceManager pPersMgr, Boolean showTopCount)
        {
            xFilterForm10a mChildForm = new xFilterForm10a(pPersMgr, showTopCount);
            mChildForm.ShowDialog();
            mChildForm.Dispose();
            return mResult;
        }

        /// <summary>
        /// The order matters here. ConfigureBindingSources must run before the Load* calls, because
        /// they call ReplaceRange and AddRange on the lists it creates, and those fields are null
        /// until then.
        /// </summary>
        private void xFilterForm12_Load(object sender, EventArgs e)
        {
            mDateFilter1start.EditValue = DateTime.Today;
            mDateFilter1end.EditValue = DateTime.Today;
            // Pushes today's end date to 23:59:59.999 so a range ending today covers the whole
            // day. SetDate1Filter does the same for an end date picked later.
            FormatEndDate1();

            // Set number to display
            mTopCountSE.Value = CompanySettings.Default.mFilterTopCountItems;

            // The designer bound each BindingSource only to a type, for the column layout. Real
            // data arrives only after these calls.
            this.ConfigureBindingSources();
            this.LoadDept();
            this.LoadCategory();
            this.LoadVendor();
            this.LoadInvGroup();

            // Every grid starts with nothing selected, which Use Filters treats as all loaded
            // rows.
            mDept_UnselectAll();
            mCatg_UnselectAll();
            mVend_UnselectAll();
            mInvGroup_UnselectAll();
        }

        /// <summary>
        /// Each designer BindingSource held only an entity type. Each one is replaced here with a
        /// live, empty EntityList, so the grids show whatever rows the Load* methods later put into
        /// these lists.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mDept = new EntityList<Departments>();
            mDeptBS.DataSource = mDept;

            mCatg = new EntityList<Categories>();
            mCatgBS.DataSource = mCatg;

            mVend = new EntityList<Vendor>();
            mVendBS.DataSource = mVend;

            mInvGroup = new EntityList<InvGroup>();
            mInvGroupBS.DataSource = mInvGroup;
        }

        /// <summary>
        /// The list is first replaced with the result of getInactive(false), then extended with the
        /// result of the parameterless call, so both result sets show in one grid. The list is then
        /// sorted ascending by Description, the field the single visible column shows.
        /// </summary>
        private void LoadDept()
        {
            mDept.ReplaceRange(cDepartment.getInactive(false));
            mDept.AddRange(cDepartment.getInactive());
            mDept.ApplySort("Description", System.ComponentModel.ListSortDirection.Ascending, false);
        }

        private void LoadCategory()
        {
            // Same pattern as LoadDept: replace with the getInactive(false) result, append the
            // parameterless result, then sort ascending by Description.
            mCatg.ReplaceRange(cPersistenceHelper.GetCategories_Inactive(mPersMgr, false));

            mCatg.AddRange(cPersistenceHelper.GetCategories_Inactive(mPersMgr));    // get all inactive      
            mCatg.ApplySort("Description", System.ComponentModel.ListSortDirection.Ascending, false);
        }

        private void LoadVendor()
        {
            // Same two-step load as departments. The sort is by Company, the second visible
            // column, not by the vendor code shown first.
            mVend.ReplaceRange(cVendor.getInactive(mPersMgr, false));

            mVend.AddRange(cVendor.getInactive(mPersMgr));    // get all inactive
            mVend.ApplySort("Company", System.ComponentModel.ListSortDirection.Ascending, false); 
        }

        private void LoadInvGroup()
        {
            // Store groups come from a single call with no inactive split, sorted by DisplayName
            // to match the "Store Name" column.
            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));
            mInvGroup.ApplySort("DisplayName", System.ComponentModel.ListSortDirection.Ascending, false);
        }

        /// <summary>
        /// The tab headers are hidden in the designer, so this combo is the only way to switch
        /// tabs. The match is on the exact item text, so renaming a designer item silently breaks
        /// its branch. The newly shown tab's selection is cleared, while the hidden tabs keep
        /// theirs, but Use Filters reads only the visible tab.
        /// </summary>
        private void mGroup_CBE_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mGroup_CBE.Text == "Department")
            {
                mGroup_TC.SelectedTabPage = tabDepartment;
                mDept_UnselectAll();
            }
            else if (mGroup_CBE.Text == "Category")
            {
                mGroup_TC.SelectedTabPage = tabCategory;
                mCatg_UnselectAll();
            }
            else if (mGroup_CBE.Text == "Default Vendor")
            {
                mGroup_TC.SelectedTabPage = tabVendor;
                mVend_UnselectAll();
            }
        }

        // ****Departments
        #region "Department Selection Routines"

        private void mDept_GV_MouseDown(object sender, MouseEventArgs e)
        {
            // Without Ctrl, a click on a data cell toggles only that row and leaves the rest
            // selected, so rows can be picked one by one. With Ctrl held, or on headers and empty
            // space, the event falls through to the grid's own multi-select handling.
            if ((Control.ModifierKeys & Keys.Control) != Keys.Control)
            {
                // The sender is mDept_GV, the only view wired to this handler in the designer.
                GridView view = sender as GridView;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(e.Location);
                if (hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
                {
                    // With the toggle, a first click on an unselected row selects it and a second
                    // click unselects it.
                    if (!view.IsRowSelected(hitInfo.RowHandle))
                        view.SelectRow(hitInfo.RowHandle);
                    else
                        view.UnselectRow(hitInfo.RowHandle);

                    // Handled is set after recolouring, so the grid's default click processing
                    // doesn't replace the selection just toggled.
                    mDept_GV_CheckSelectedRow();
                    ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
                }
            }
        }

        /// <summary>
        /// The designer paints the focused cell white. This repaints it in the SelectedRow back
        /// colour (83, 155, 215) when the focused row is selected, so the focused cell matches the
        /// rest of its row, and white again otherwise. It must be called after every selection
        /// change.
        /// </summary>
        private void mDept_GV_CheckSelectedRow()
        {
            if (!mDept_GV.IsRowSelected(mDept_GV.FocusedRowHandle))
            {
                mDept_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            }
            else
            {
                System.Drawing.Color customColor = Color.FromArgb(83, 155, 215);
                mDept_GV.Appearance.FocusedCell.BackColor = customColor;
            }
        }

        /// <summary>
        /// SelectAll needs the MultiSelect option, which the designer turns on for all four grids.
        /// </summary>
        private void mDept_SelectAllButton_Click(object sender, EventArgs e)
        {
            mDept_GV.SelectAll();
            mDept_GV_CheckSelectedRow();
        }

        private void mDept_SelectNoneButton_Click(object sender, EventArgs e)
        {
            mDept_UnselectAll();
        }

        /// <summary>
        /// The selected handles are copied into an array first, and the loop unselects from that
        /// copy rather than from the live selection. The focused-cell colour is reset afterwards
        /// because the focused row is no longer selected.
        /// </summary>
        private void mDept_UnselectAll()
        {
            int[] selectedRows = mDept_GV.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                foreach (int selectedRow in selectedRows)
                {
                    mDept_GV.UnselectRow(selectedRow);
                }
            }
            mDept_GV_CheckSelectedRow();
        }

        /// <summary>
        /// The method builds the department list from the grid's selected row handles, casting each
        /// GetRow result to Departments. With no selection, every row in mDept is taken instead.
        /// For example, with 10 loaded rows, 3 selected rows store 3 and 0 selected rows store all
        /// 10. It returns true on both paths.
        /// </summary>
        private bool SetDepartmentFilter()
        {
            ArrayList mDeptArray = new ArrayList();

            int[] selectedRows = mDept_GV.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                foreach (int rowHandle in selectedRows)
                {
                    // The list follows GetSelectedRows order, which need not match the sorted
                    // display order.
                    Departments tmpDept = (Departments) mDept_GV.GetRow(rowHandle);
                    mDeptArray.Add(tmpDept);                     
                }

                FilterSettings.Default.DepartmentList = mDeptArray;
                return true;
            }
            else
            {
                // all departments were selected
                foreach (Departments tmpDept in mDept)
                {
                    mDeptArray.Add(tmpDept);                    
                }

                FilterSettings.Default.DepartmentList = mDeptArray;
                return true;
            }
        }

        #endregion

        // ****Categories
        #region "Category Selection Routines"

        private void mCatg_GV_MouseDown(object sender, MouseEventArgs e)
        {
            // Same toggle-on-click behaviour as the department grid, applied to mCatg_GV.
            if ((Control.ModifierKeys & Keys.Control) != Keys.Control)
            {
                GridView view = sender as GridView;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(e.Location);
                if (hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
                {
                    if (!view.IsRowSelected(hitInfo.RowHandle))
                        view.SelectRow(hitInfo.RowHandle);
                    else
                        view.UnselectRow(hitInfo.RowHandle);

                    mCatg_GV_CheckSelectedRow();
                    ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
                }
            }
        }

        /// <summary>
        /// Same focused-cell recolouring as the department version, applied to the category grid.
        /// </summary>
        private void mCatg_GV_CheckSelectedRow()
        {
            if (!mCatg_GV.IsRowSelected(mCatg_GV.FocusedRowHandle))
            {
                mCatg_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            }
            else
            {
                System.Drawing.Color customColor = Color.FromArgb(83, 155, 215);
                mCatg_GV.Appearance.FocusedCell.BackColor = customColor;
            }
        }

        /// <summary>
        /// The designer labels simpleButton3 "Select All" on the Category tab.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // select all categories
            mCatg_GV.SelectAll();
            mCatg_GV_CheckSelectedRow();
        }

        /// <summary>
        /// The designer labels simpleButton2 "Select None" on the Category tab.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            mCatg_UnselectAll();
        }

        private void mCatg_UnselectAll()
        {
            int[] selectedRows = mCatg_GV.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                foreach (int selectedRow in selectedRows)
                {
                    mCatg_GV.UnselectRow(selectedRow);
                }
            }
            mCatg_GV_CheckSelectedRow();
        }

        /// <summary>
        /// Same rule as SetDepartmentFilter: the selected categories are stored, or every loaded
        /// category when none is selected. The result goes to CategoryList.
        /// </summary>
        private bool SetCategoryFilter()
        {
            ArrayList mCatgArray = new ArrayList();

            int[] selectedRows = mCatg_GV.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                foreach (int rowHandle in selectedRows)
                {
                    Categories tmpCatg = (Categories)mCatg_GV.GetRow(rowHandle);
                    mCatgArray.Add(tmpCatg);                  
                }

                FilterSettings.Default.CategoryList = mCatgArray;
                return true;
            }
            else
            {
                // all categories was selected
                foreach (Categories tmpCatg in mCatg)
                {
                    mCatgArray.Add(tmpCatg);
                }

                FilterSettings.Default.CategoryList = mCatgArray;
                return true;
            }
        }

        #endregion

        // ****Vendors
        #region "Vendor Selection Routines"

        private void mVend_GV_MouseDown(object sender, MouseEventArgs e)
        {
            // Same toggle-on-click behaviour as the department grid, applied to mVend_GV.
            if ((Control.ModifierKeys & Keys.Control) != Keys.Control)
            {
                GridView view = sender as GridView;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(e.Location);
                if (hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
                {
                    if (!view.IsRowSelected(hitInfo.RowHandle))
                        view.SelectRow(hitInfo.RowHandle);
                    else
                        view.UnselectRow(hitInfo.RowHandle);

                    mVend_GV_CheckSelectedRow();
                    ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
                }
            }
        }

        /// <summary>
        /// Same focused-cell recolouring as the department version, applied to the vendor grid.
        /// </summary>
        private void mVend_GV_CheckSelectedRow()
        {
            if (!mVend_GV.IsRowSelected(mVend_GV.FocusedRowHandle))
            {
                mVend_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            }
            else
            {
                System.Drawing.Color customColor = Color.FromArgb(83, 155, 215);
                mVend_GV.Appearance.FocusedCell.BackColor = customColor;
            }
        }

        /// <summary>
        /// The designer labels simpleButton5 "Select All" on the Default Vendor tab.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            // select all vendors
            mVend_GV.SelectAll();
            mVend_GV_CheckSelectedRow();
        }

        /// <summary>
        /// The designer labels simpleButton4 "Select None" on the Default Vendor tab.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            mVend_UnselectAll();
        }

        private void mVend_UnselectAll()
        {
            int[] selectedRows = mVend_GV.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                foreach (int selectedRow in selectedRows)
                {
                    mVend_GV.UnselectRow(selectedRow);
                }
            }
            mVend_GV_CheckSelectedRow();
        }

        /// <summary>
        /// Same rule as SetDepartmentFilter: the selected vendors are stored, or every loaded
        /// vendor when none is selected. The result goes to VendorList.
        /// </summary>
        private bool SetVendorFilter()
        {
            ArrayList mVendArray = new ArrayList();

            int[] selectedRows = mVend_GV.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                foreach (int rowHandle in selectedRows)
                {
                    Vendor tmpVend = (Vendor)mVend_GV.GetRow(rowHandle);
                    mVendArray.Add(tmpVend);
                }

                FilterSettings.Default.VendorList = mVendArray;
                return true;
            }
            else
            {
                // whole group was selected
                foreach (Vendor tmpVend in mVend)
                {
                    mVendArray.Add(tmpVend);                  
                }

                FilterSettings.Default.VendorList = mVendArray;
                return true;
            }
        }

        #endregion

        /// <summary>
        /// Setting DialogResult on a modal form closes it, and ShowForm then returns false. No
        /// settings are written on this path.
        /// </summary>
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mResult = false;
            this.DialogResult = DialogResult.Cancel;
        }

        #region "Inventory Group Selection Routines"

        /// <summary>
        /// Same toggle-on-click behaviour, applied to the store grid, which sits outside the tab
        /// control.
        /// </summary>
        private void mInvGroup_GV_MouseDown(object sender, MouseEventArgs e)
        {
            if ((Control.ModifierKeys & Keys.Control) != Keys.Control)
            {
                GridView view = sender as GridView;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(e.Location);
                if (hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
                {
                    if (!view.IsRowSelected(hitInfo.RowHandle))
                        view.SelectRow(hitInfo.RowHandle);
                    else
                        view.UnselectRow(hitInfo.RowHandle);

                    mInvGroup_GV_CheckSelectedRow();
                    ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
                }
            }
        }

        /// <summary>
        /// Same focused-cell recolouring, applied to the store grid.
        /// </summary>
        private void mInvGroup_GV_CheckSelectedRow()
        {
            if (!mInvGroup_GV.IsRowSelected(mInvGroup_GV.FocusedRowHandle))
            {
                mInvGroup_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            }
            else
            {
                System.Drawing.Color customColor = Color.FromArgb(83, 155, 215);
                mInvGroup_GV.Appearance.FocusedCell.BackColor = customColor;
            }
        }

        private void mInvGroupSelectAll_BE_Click(object sender, EventArgs e)
        {
            mInvGroup_GV.SelectAll();
            mInvGroup_GV_CheckSelectedRow();
        }

        private void mInvGroupSelectNone_BE_Click(object sender, EventArgs e)
        {
            mInvGroup_UnselectAll();
        }

        /// <summary>
        /// Same copy-then-unselect approach as mDept_UnselectAll. It runs at Load and again from
        /// the Shown handler.
        /// </summary>
        private void mInvGroup_UnselectAll()
        {
            int[] selectedRows = mInvGroup_GV.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                foreach (int selectedRow in selectedRows)
                {
                    mInvGroup_GV.UnselectRow(selectedRow);
                }
            }
            mInvGroup_GV_CheckSelectedRow();
        }

        /// <summary>
        /// The store list follows the same rule: the selected groups are stored, or all loaded
        /// groups when none is selected. It is written on every successful Use Filters, whichever
        /// tab is showing.
        /// </summary>
        private bool SetInvGroupFilter()
        {
            ArrayList mInvGroupArray = new ArrayList();

            int[] selectedRows = mInvGroup_GV.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                foreach (int rowHandle in selectedRows)
                {
                    InvGroup tmpInvGroup = (InvGroup)mInvGroup_GV.GetRow(rowHandle);
                    mInvGroupArray.Add(tmpInvGroup);
                }

                FilterSettings.Default.InvGroupList = mInvGroupArray;
                return true;
            }
            else
            {
                // whole group was selected
                foreach (InvGroup tmpInvGroup in mInvGroup)
                {
                    mInvGroupArray.Add(tmpInvGroup);                   
                }

                FilterSettings.Default.InvGroupList = mInvGroupArray;
                return true;
            }
        }

        #endregion

        #region "Date Validation"

        /// <summary>
        /// The method keeps the calendar day and sets the time to 23:59:59.999. For example, an end
        /// value of day D at 08:15 becomes day D at 23:59:59.999. EditValue is cast straight to
        /// DateTime, so callers must make sure it holds one: Load sets Today first, and
        /// SetDate1Filter checks the type first.
        /// </summary>
        private void FormatEndDate1()
        {
            DateTime FixedEnd = new DateTime(((DateTime)mDateFilter1end.EditValue).Year, ((DateTime)mDateFilter1end.EditValue).Month, ((DateTime)mDateFilter1end.EditValue).Day, 23, 59, 59, 999);
            mDateFilter1end.EditValue = FixedEnd;
        }

        private Boolean SetDate1Filter()
        {
            // An empty date editor holds a non-DateTime value, which would make the casts below
            // throw. The dialog stays open after the message.
            if (!(mDateFilter1start.EditValue is DateTime) || !(mDateFilter1end.EditValue is DateTime))
            {
                MessageBox.Show("Start and end dates are required");
                return false;
            }
            // The end is padded before the comparison, so a range whose start and end fall on the
            // same day passes. For example, start D at 00:00 and end D at 23:59:59.999 gives end
            // >= start.
            FormatEndDate1();
            if ((DateTime)mDateFilter1end.EditValue >= (DateTime)mDateFilter1start.EditValue)
            {
                // The start date goes to CompanySettings.Default and the end date to
                // cCompany.mDateFilter1end, so readers of the range must look in both places.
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

        #endregion

        /// <summary>
        /// The dialog closes only when the dates are valid. The visible tab decides which of the
        /// three lists is filled, and the other two are reset to empty ArrayLists, so no selection
        /// from an earlier run survives. The Set*Filter return values are ignored because they are
        /// always true.
        /// </summary>
        private void mUseFiltersButton_Click(object sender, EventArgs e)
        {
            if (SetDate1Filter())
            {
                // Remove other filters if necessary
                if (mGroup_TC.SelectedTabPage == tabDepartment)
                {                    
                    SetDepartmentFilter();
                    FilterSettings.Default.CategoryList = new ArrayList();
                    FilterSettings.Default.VendorList = new ArrayList();
                    FilterSettings.Default.GroupBy = "Department";
                }
                else if (mGroup_TC.SelectedTabPage == tabCategory)
                {
                    FilterSettings.Default.DepartmentList = new ArrayList();
                    SetCategoryFilter();
                    FilterSettings.Default.VendorList = new ArrayList();
                    FilterSettings.Default.GroupBy = "Category";
                }
                else if (mGroup_TC.SelectedTabPage == tabVendor)
                {
                    FilterSettings.Default.DepartmentList = new ArrayList();
                    FilterSettings.Default.CategoryList = new ArrayList();
                    SetVendorFilter();
                    // The stored GroupBy text is "Vendor", not the combo's "Default Vendor" label.
                    FilterSettings.Default.GroupBy = "Vendor";
                }

                SetInvGroupFilter();              

                // The spin edit holds a decimal, and the int cast drops any fraction. For example,
                // 12.7 would become 12.
                CompanySettings.Default.mFilterTopCountItems = (int) mTopCountSE.Value;
                // The combo disables text editing, so this is one of its designer items, "First"
                // or "Second".
                FilterSettings.Default.GroupByStore = mInvGroup_CBE.Text;

                // mResult is set before DialogResult closes the form, so ShowForm sees true. Only
                // FilterSettings is saved here, not CompanySettings, which holds the top count and
                // start date.
                mResult = true;

                WindowsApplication2.Settings.FilterSettings.Default.Save();

                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// The store selection is cleared once more after the form is first displayed, on top of
        /// the clear done in Load.
        /// </summary>
        private void xFilterForm12a_Shown(object sender, EventArgs e)
        {
            mInvGroup_UnselectAll();
        }

        private void checkDeptShowInactive_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
