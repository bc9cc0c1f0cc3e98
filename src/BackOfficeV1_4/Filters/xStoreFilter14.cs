/*
 * Shows a modal filter dialog that collects a date range, a set of stores, a store grouping order
 * and one of department, category or default-vendor selections, then writes them into a cFilters
 * object. ShowForm builds the form around a caller's cFilters, which the constructor stores in the
 * static mReturn. The Load handler fills four selection lists from active records and binds them
 * to the grids. Continue copies the dates and ticked codes into mReturn and marks it for
 * reporting, and Cancel marks it cancelled. ShowForm then returns mReturn after the dialog closes,
 * while the select all and none buttons only toggle flags in the in-memory lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using IdeaBlade.Persistence;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Prompts;
using Model;

namespace BackOfficeV1_4.Filters
{
    public partial class xStoreFilter14 : XtraForm
    {
        /// <summary>
        /// Static so that the static ShowForm can still return it after the form instance has been
        /// disposed; it holds the range handed to the most recently built form.
        /// </summary>
        private static cFilters mReturn;
        /// <summary>
        /// Selection wrappers built in the Load handler; the grids bind to these lists and the
        /// Continue and select buttons read or set their flags, so they stay null until Load has
        /// run.
        /// </summary>
        private List<cStoreSelect> mInvGroup;
        private List<cDeptSelect> mDept;
        private List<cCatgSelect> mCatg;
        private List<cVendSelect> mVend;

        public xStoreFilter14(cFilters range, bool showDisplayCount)
        {
            InitializeComponent();
            this.Text = "Select Filters";

            mReturn = range;

            // The DateEdit controls exist only after InitializeComponent, so the dates are copied
            // after it; range must not be null here, which ShowForm guarantees.
            dateStart.DateTime = mReturn.StartDate;
            dateEnd.DateTime = mReturn.EndDate;
        }

        public xStoreFilter14(cFilters range)
        {
            InitializeComponent();
            this.Text = "Select Filters";

            mReturn = range;

            dateStart.DateTime = mReturn.StartDate;
            dateEnd.DateTime = mReturn.EndDate;
        }

        public static cFilters ShowForm(cFilters range)
        {
            // A null range falls back to a single-day filter for today, so the constructor always
            // has dates to read.
            if (range == null)
                range = new cFilters(DateTime.Today, DateTime.Today);

            xStoreFilter14 filterForm = new xStoreFilter14(range);
            // ShowDialog blocks until a button handler closes the form; by then mReturn holds the
            // edited filters and its Result.
            filterForm.ShowDialog();
            filterForm.Dispose();

            return mReturn;
        }

        public static cFilters ShowForm(cFilters range, 
            bool showDisplayCount, bool showBrandFilter)
        {
            if (range == null)
                range = new cFilters(DateTime.Today, DateTime.Today);

            xStoreFilter14 filterForm = new xStoreFilter14(
                range, showDisplayCount);
            filterForm.ShowDialog();
            filterForm.Dispose();

            return mReturn;
        }

        private void xDateStoreFilter_Load(object sender, EventArgs e)
        {
            // The progress box stays up while all four lists load; counter and total report
            // progress over stores only, so the third of 12 stores shows 3 of 12.
            cProgressBox.Show();

            List<cStoreSelect> invgrouplist = new List<cStoreSelect>();
            EntityList<Model.InvGroup> invgroups = new EntityList<Model.InvGroup>();
            invgroups.ReplaceRange(cInvGroup.getActive(true));

            int counter = 0;
            int total = invgroups.Count;

            foreach (InvGroup invGroup in invgroups)
            {
                counter++;
                cProgressBox.UpdateProgress(counter, total);

                invgrouplist.Add(new cStoreSelect(invGroup));
            }

            mInvGroup = invgrouplist;
            mInvGroupBS.DataSource = mInvGroup;

            // The designer binds the store grid to the InvGroup type, but the data source is now a
            // cStoreSelect list, so the columns are pointed at that wrapper's StoreName and
            // isSelected members.
            colDisplayName.FieldName = "StoreName";
            colIsSelected.FieldName = "isSelected";

            mInvGroupGV.RefreshData();

            // Department:
            mDept = new List<cDeptSelect>();
            EntityList<Model.Departments> mDepartmentsList = new EntityList<Model.Departments>();
            mDepartmentsList.ReplaceRange(cDepartment.getActive(false));
            foreach (Model.Departments eachDepartment in mDepartmentsList)
            {
                mDept.Add(new cDeptSelect(eachDepartment));
            }
            mDeptSelectBS.DataSource = mDept;

            mCatg = new List<cCatgSelect>();
            EntityList<Model.Categories> mCategoriesList = new EntityList<Model.Categories>();
            mCategoriesList.ReplaceRange(cCategory.getActive(false));
            foreach (Model.Categories eachCatg in mCategoriesList)
            {
                mCatg.Add(new cCatgSelect(eachCatg));
            }
            mCatgSelectBS.DataSource = mCatg;

            mVend = new List<cVendSelect>();
            EntityList<Model.Vendor> mVendorList = new EntityList<Model.Vendor>();
            mVendorList.ReplaceRange(cVendor.getActive(false));
            foreach (Model.Vendor eachVend in mVendorList)
            {
                mVend.Add(new cVendSelect(eachVend));
            }
            mVendSelectBS.DataSource = mVend;

            cProgressBox.Close();

        }

        private void buttonContinue_Click(object sender, EventArgs e)
        {
            mReturn.StartDate = dateStart.DateTime;
            mReturn.EndDate = dateEnd.DateTime;

            // Ticked store ids are appended to mReturn.InvGroupIds in list order.
            foreach (cStoreSelect item in mInvGroup)
            {
                if (item.isSelected)
                {
	                mReturn.InvGroupIds.Add(item.InvGroupId);
                }
            }
            
            // No ticked store is read as every store: with 5 stores and none ticked, all 5 ids are
            // added.
            if (mReturn.InvGroupIds.Count == 0)
            {
                foreach (cStoreSelect item in mInvGroup)
                    mReturn.InvGroupIds.Add(item.InvGroupId);
            }
    
            // The combo's text editor is disabled, so Text is one of its two items; any value
            // other than First sets false.
            mReturn.GroupStoreFirst = mInvGroup_CBE.Text == "First";
    
            // Only the list that matches the chosen grouping is copied, and FilterByType records
            // which one; ticks on the other two tabs are ignored.
            if (mGroup_CBE.Text == "Department")
            {
                foreach (cDeptSelect item in mDept)
                {
                    if (item.Selected)
                    {
                        // Codes and descriptions are added in step, so index i in DeptCodes
                        // matches index i in Departments.
                        mReturn.DeptCodes.Add(item.DepartmentCode);
                        mReturn.Departments.Add(item.Description);    
                    }
                }

                // As with stores, no ticked department means all departments, keeping both lists
                // aligned.
                if (mReturn.DeptCodes.Count == 0)
                {
                    foreach (cDeptSelect item in mDept)
                    {
                        mReturn.DeptCodes.Add(item.DepartmentCode);
                        mReturn.Departments.Add(item.Description);
                    }
                }

                mReturn.FilterByType = cFilterByType.Department;
            }

            if (mGroup_CBE.Text == "Category")
            {
                foreach (cCatgSelect item in mCatg)
                {
                    if (item.Selected)
                        mReturn.CatgCodes.Add(item.CategoryCode);  
                }

                // No ticked category means every category code is added.
                if (mReturn.CatgCodes.Count == 0)
                {
                    foreach (cCatgSelect item in mCatg)
                    { mReturn.CatgCodes.Add(item.CategoryCode); }
                }

                mReturn.FilterByType = cFilterByType.Category;
            }

	        if (mGroup_CBE.Text == "Default Vendor")
	        {
                foreach (cVendSelect item in mVend)
                {
                    if (item.Selected)
                        mReturn.VendCodes.Add(item.VendorCode);
                }

                // No ticked vendor means every vendor code is added.
                if (mReturn.VendCodes.Count == 0)
                {
                    foreach (cVendSelect item in mVend)
                    { mReturn.VendCodes.Add(item.VendorCode); }
                }

                mReturn.FilterByType = cFilterByType.Vendor;
            }

        // Result is set after every list is filled, so toReport marks a fully built filter.
        mReturn.Result = ResultEnum.toReport;
        this.Close();
    }

    private void buttonCancel_Click(object sender, EventArgs e)
    {
        // Dates and selections keep whatever values the passed range already had.
        mReturn.Result = ResultEnum.cancel;
        this.Close();
    }

        private void ChangeStoreSelected(bool status)
        {
            foreach (cStoreSelect item in mInvGroup)
            { item.isSelected = status; }

            // RefreshData makes the grid re-read the flags that were changed directly on the list
            // items.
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

        private void mGroup_CBE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab headers are hidden, so this combo is what switches pages; any text outside the
            // three items leaves the current page showing.
            if (mGroup_CBE.Text == "Department")
            {
                mGroup_TC.SelectedTabPage = tabDepartment;
            }
            else if (mGroup_CBE.Text == "Category")
            {
                mGroup_TC.SelectedTabPage = tabCategory;
            }else if(mGroup_CBE.Text == "Default Vendor")
            {
                mGroup_TC.SelectedTabPage = tabVendor;
            }
        }

        private void buttonDeptSelectAll_Click(object sender, EventArgs e)
        {
            // Same pattern as the store buttons: set every flag, then refresh the grid so the
            // check column shows the change.
            foreach (cDeptSelect item in mDept)
            { item.Selected = true; }

            mDeptSelectGV.RefreshData();
        }

        private void buttonDeptSelectNone_Click(object sender, EventArgs e)
        {
            foreach (cDeptSelect item in mDept)
            { item.Selected = false; }

            mDeptSelectGV.RefreshData();
        }

        private void buttonCatgSelectAll_Click(object sender, EventArgs e)
        {
            // Category rows use the same toggle-then-refresh pattern.
            foreach (cCatgSelect item in mCatg)
            { item.Selected = true; }

            mCatgSelectGV.RefreshData();
        }

        private void buttonCatgSelectNone_Click(object sender, EventArgs e)
        {
            foreach (cCatgSelect item in mCatg)
            { item.Selected = false; }

            mCatgSelectGV.RefreshData();
        }

        private void buttonVendSelectAll_Click(object sender, EventArgs e)
        {
            // Vendor rows use the same toggle-then-refresh pattern.
            foreach (cVendSelect item in mVend)
            { item.Selected = true; }

            mVendSelectGV.RefreshData();
        }

        private void buttonVendSelectNone_Click(object sender, EventArgs e)
        {
            foreach (cVendSelect item in mVend)
            { item.Selected = false; }

            mVendSelectGV.RefreshData();
        }
    }
}
