/*
 * Shows a modal dialog where the user picks a date range, stores, vendors, and either departments
 * or categories, then writes those choices into a cFilters object. ShowForm builds the form, and
 * the constructor stores the given cFilters in the static mReturn and copies its dates into the
 * editors. On load, each active record is wrapped in a selectable item and bound to its grid.
 * Continue copies the selections into mReturn's lists and marks the result toReport, while Cancel
 * marks it cancel. ShowForm then returns mReturn after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Model;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Prompts;
using IdeaBlade.Persistence;


namespace BackOfficeV1_4.Filters
{
    public partial class xStoreFilter13 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static, so the same object the constructor stored is what ShowForm returns; a second
        /// form opened at the same time would replace it.
        /// </summary>
        private static cFilters mReturn;
        /// <summary>
        /// These four lists are null until the Load handler runs, and the button handlers read them
        /// directly.
        /// </summary>
        private List<cStoreSelect> mInvGroup;
        private List<cDeptSelect> mDept;
        private List<cCatgSelect> mCatg;
        private List<cVendSelect> mVend;

        public xStoreFilter13(cFilters range)
        {

            InitializeComponent();
            this.Text = "Select Filters";
            // The caller's object is modified in place, so any codes it already holds remain and
            // the new selections are added after them.
            mReturn = range;
            dateStart.DateTime = mReturn.StartDate;
            dateEnd.DateTime = mReturn.EndDate;
        }

        /// <summary>
        /// Defaults to a range of today to today when the caller has no prior filter.
        /// </summary>
        public static cFilters ShowForm()
        {
            return ShowForm(new cFilters(DateTime.Today, DateTime.Today));
        }

        public static cFilters ShowForm(cFilters range)
        {
            if (range == null) range = new cFilters(DateTime.Today, DateTime.Today);
            xStoreFilter13 filterSelect = new xStoreFilter13(range);

            // ShowDialog blocks until a button handler calls Close, so mReturn has been filled in
            // by the time execution continues here.
            filterSelect.ShowDialog();
            filterSelect.Dispose();
            return mReturn;
        }

        #region Events
        private void xDateStoreFilter_Load(object sender, EventArgs e)
        {

            cProgressBox.Show();
            List<cStoreSelect> tempList = new List<cStoreSelect>();
            EntityList<InvGroup> invGroupList = new EntityList<InvGroup>();
            // Stores use getActive(true), while departments, categories and vendors below use
            // getActive(false).
            invGroupList.ReplaceRange(cInvGroup.getActive(true));
            int progressCount = 0;
            int invGroupCount = invGroupList.Count;
            foreach (InvGroup invGroup in invGroupList)
            {
                progressCount++;
                // Progress is only reported for the store loop; the other three lists load without
                // updates.
                cProgressBox.UpdateProgress(progressCount, invGroupCount);
                tempList.Add(new cStoreSelect(invGroup));
            }

            mInvGroup = tempList;
            // The store grid binds to the wrapper list and not to the InvGroup type set in the
            // designer, so its columns are repointed next.
            mInvGroupBS.DataSource = mInvGroup;

            // These replace the designer's "DisplayName" field and the missing field on the
            // selection column, so they must run after binding for the store grid to show the
            // wrapper's properties.
            colDisplayName.FieldName = "StoreName";
            colIsSelected.FieldName = "isSelected";

            mInvGroupGV.RefreshData();

            mDept = new List<cDeptSelect>();

            EntityList<Departments> departmentList = new EntityList<Departments>();
            departmentList.ReplaceRange(cDepartment.getActive(false));
            foreach (Departments department in departmentList)
            {
                mDept.Add(new cDeptSelect(department));
            }
            mDeptSelectBS.DataSource = mDept;

            mCatg = new List<cCatgSelect>();
            EntityList<Categories> catgList = new EntityList<Categories>();
            catgList.ReplaceRange(cCategory.getActive(false));
            foreach (Categories catg in catgList)
            {
                mCatg.Add(new cCatgSelect(catg));
            }
            mCatgSelectBS.DataSource = mCatg;

            mVend = new List<cVendSelect>();
            EntityList<Vendor> vendList = new EntityList<Vendor>();
            vendList.ReplaceRange(cVendor.getActive(false));
            foreach (Vendor vend in vendList)
            {
                mVend.Add(new cVendSelect(vend));
            }
            mVendSelectBS.DataSource = mVend;

            List<object> uDFLabel = new List<object>();
            uDFLabel.Add(cCompany.Attribute2Label);
            uDFLabel.Add(cCompany.Description2Label);
            uDFLabel.Add(cCompany.Description3Label);
            uDFLabel.Add(cCompany.Description4Label);
            uDFLabel.Add(cCompany.CustUdf1);
            uDFLabel.Add(cCompany.CustUdf2);
            uDFLabel.Add(cCompany.CustUdf3);
            uDFLabel.Add(cCompany.CustUdf4);
            uDFLabel.Add(cCompany.CustUdf5);
            cProgressBox.Close();
        }

        /// <summary>
        /// Every list follows the same rule: if nothing is ticked, every item is added. For
        /// example, with three stores and none ticked, all three ids go into InvGroupIds.
        /// </summary>
        private void buttonContinue_Click(object sender, EventArgs e)
        {
            mReturn.StartDate = dateStart.DateTime;
            mReturn.EndDate = dateEnd.DateTime;

            foreach (cStoreSelect invGroup in mInvGroup)
            {
                if (invGroup.isSelected)
                {
                    mReturn.InvGroupIds.Add(invGroup.InvGroupId);
                }

            }
            // The check is on the whole list, so if the passed cFilters already held store ids,
            // the fill-all step is skipped.
            if (mReturn.InvGroupIds.Count == 0)
            {
                foreach (cStoreSelect invGroup in mInvGroup)
                {
                    mReturn.InvGroupIds.Add(invGroup.InvGroupId);
                }
            }

            // Any text other than "First", which here can only be "Second", means stores are
            // grouped second.
            mReturn.GroupStoreFirst = mInvGroup_CBE.Text == "First";

            // The combo only holds "Department" and "Category" and does not allow typing, so one
            // of these two branches runs.
            if (mGroup_CBE.Text == "Department")
            {
                foreach (cDeptSelect department in mDept)
                {
                    if (department.Selected)
                    {
                        mReturn.DeptCodes.Add(department.DepartmentCode);
                        // Department descriptions are collected next to the codes in the same
                        // order; the category branch collects codes only.
                        mReturn.Departments.Add(department.Description);
                    }
                }
                if (mReturn.DeptCodes.Count == 0)
                {
                    foreach (cDeptSelect department in mDept)
                    {
                        mReturn.DeptCodes.Add(department.DepartmentCode);
                        mReturn.Departments.Add(department.Description);
                    }
                }
                mReturn.FilterByType = cFilterByType.Department;
            }
            if (mGroup_CBE.Text == "Category")
            {
                foreach (cCatgSelect category in mCatg)
                {
                    if (category.Selected)
                        mReturn.CatgCodes.Add(category.CategoryCode);
                }
                if (mReturn.CatgCodes.Count == 0)
                {
                    foreach (cCatgSelect category in mCatg)
                    {
                        mReturn.CatgCodes.Add(category.CategoryCode);
                    }
                }
                mReturn.FilterByType = cFilterByType.Category;
            }

            // Vendors are always filtered, whichever of department or category was chosen.
            foreach (cVendSelect vend in mVend)
            {
                if (vend.Selected)
                    mReturn.VendCodes.Add(vend.VendorCode);
            }
            if (mReturn.VendCodes.Count == 0)
            {
                foreach (cVendSelect vend in mVend)
                {
                    mReturn.VendCodes.Add(vend.VendorCode);
                }
            }
            // Callers tell a confirmed result from a cancelled one through Result, because
            // ShowForm returns the same object either way.
            mReturn.Result = ResultEnum.toReport;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Only Result is changed, so dates and lists stay as the caller passed them.
            mReturn.Result = ResultEnum.cancel;
            this.Close();
        }

        /// <summary>
        /// Items are changed directly in the bound list, so RefreshData is needed for the grid to
        /// show the new check values.
        /// </summary>
        private void ChangeStoreSelected(bool status)
        {
            foreach (cStoreSelect store in mInvGroup)
            {
                store.isSelected = status;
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

        /// <summary>
        /// The tab control hides its headers, so this combo is the only way in the form to switch
        /// between the department and category grids.
        /// </summary>
        private void mGroup_CBE_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mGroup_CBE.Text == "Department")
            {
                mGroup_TC.SelectedTabPage = tabDepartment;
            }
            else if (mGroup_CBE.Text == "Category")
            {
                mGroup_TC.SelectedTabPage = tabCategory;
            }
        }

        #region Department
        /// <summary>
        /// Like the store buttons, this edits the list and then refreshes the grid, and it only
        /// affects which departments Continue collects.
        /// </summary>
        private void buttonDeptSelectAll_Click(object sender, EventArgs e)
        {
            foreach (cDeptSelect department in mDept)
            {
                department.Selected = true;
            }
            mDeptSelectGV.RefreshData();
        }

        private void buttonDeptSelectNone_Click(object sender, EventArgs e)
        {
            foreach (cDeptSelect department in mDept)
            {
                department.Selected = false;
            }
            mDeptSelectGV.RefreshData();
        }
        #endregion

        #region Category

        /// <summary>
        /// Category ticks only count when the group combo reads "Category" at the moment Continue
        /// is pressed.
        /// </summary>
        private void buttonCatgSelectAll_Click(object sender, EventArgs e)
        {
            foreach (cCatgSelect catg in mCatg)
            {
                catg.Selected = true;
            }
            mCatgSelectGV.RefreshData();
        }

        private void buttonCatgSelectNone_Click(object sender, EventArgs e)
        {
            foreach (cCatgSelect catg in mCatg)
            {
                catg.Selected = false;
            }
            mCatgSelectGV.RefreshData();
        }
        #endregion

        #region Vendor
        /// <summary>
        /// Sets every vendor's Selected flag and refreshes the vendor grid, the same as
        /// mVendSelectAll_Click.
        /// </summary>
        private void buttonVendSelectAll_Click(object sender, EventArgs e)
        {
            foreach (cVendSelect vend in mVend)
            {
                vend.Selected = true;
            }
            mVendSelectGV.RefreshData();
        }

        private void buttonVendSelectNone_Click(object sender, EventArgs e)
        {
            foreach (cVendSelect vend in mVend)
            {
                vend.Selected = false;
            }
            mVendSelectGV.RefreshData();
        }
        #endregion

        /// <summary>
        /// Wired to the Select All button in the vendor group; ticking every vendor gives the same
        /// codes as ticking none, because of the fill-all rule in Continue.
        /// </summary>
        private void mVendSelectAll_Click(object sender, EventArgs e)
        {
            foreach (cVendSelect vend in mVend)
            {
                vend.Selected = true;
            }
            mVendSelectGV.RefreshData();
        }

        private void mVendSelectNone_Click(object sender, EventArgs e)
        {
            foreach (cVendSelect vend in mVend)
            {
                vend.Selected = false;
            }
            mVendSelectGV.RefreshData();
        }
        #endregion
    }
}
