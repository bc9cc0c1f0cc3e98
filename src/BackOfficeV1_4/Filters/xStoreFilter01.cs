/*
 * Shows a modal dialog that fills a cSuggestedOrderFilter with store, department, category or
 * vendor, and brand choices. ShowForm builds the form and passes in the filter object, which the
 * constructor keeps in the static mReturn. ShowForm then blocks on ShowDialog and returns that
 * same object after disposing the form. The Load handler fills four selection lists and binds them
 * to the grids. Continue then copies the ticked codes into mReturn, where an empty selection means
 * every row, and Cancel only sets Result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Prompts;

namespace BackOfficeV1_4.Filters
{
    public partial class xStoreFilter01 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static, so ShowForm can still return it after the form instance is disposed. It is the
        /// caller's own object, so every write below changes the caller's filter in place.
        /// </summary>
        static cSuggestedOrderFilter mReturn;
        /// <summary>
        /// Each list wraps loaded entities with a selection flag and backs one grid. They stay null
        /// until the Load handler runs, and the button handlers iterate them.
        /// </summary>
        List<cStoreSelect> mInvGroup;
        List<cDeptSelect> mDept;
        List<cCatgSelect> mCatg;
        List<cVendSelect> mVend;

        bool showInactive = false;
        public xStoreFilter01(cSuggestedOrderFilter range, bool suggestedOrder)
        {
            InitializeComponent();
            this.Text = "Select Filters";

            mReturn = range;
            // The sales checkbox is hidden by default and is shown only when the caller asks for
            // suggested-order mode.
            chkShowSales.Visible = suggestedOrder;
        }

        public static cSuggestedOrderFilter ShowForm()
        {
            // The default filter is built with today's date for both constructor arguments.
            return ShowForm(new cSuggestedOrderFilter(DateTime.Today, DateTime.Today), false);
        }

        public static cSuggestedOrderFilter ShowForm(bool suggestedOrder)
        {
            return ShowForm(new cSuggestedOrderFilter(DateTime.Today, DateTime.Today), suggestedOrder);
        }

        public static cSuggestedOrderFilter ShowForm(cSuggestedOrderFilter range, bool suggestedOrder = false)
        {
            // A null argument is replaced so that mReturn is never null when the handlers write to
            // it.
            if (range == null) range = new cSuggestedOrderFilter(DateTime.Today, DateTime.Today);
            xStoreFilter01 frm = new xStoreFilter01(range, suggestedOrder);
            // Blocks until Continue or Cancel calls Close. The form has no control box, so those
            // buttons are the intended exits.
            frm.ShowDialog();
            frm.Dispose();
            return mReturn;
        }


        /// <summary>
        /// Stores are always read with getActive(true) and ignore the Show Inactive box. The other
        /// three lists follow the box through their Load methods.
        /// </summary>
        private void xDateStoreFilter_Load(object sender, EventArgs e)
        {
            cProgressBox.Show();
            //Store
            var mInvGroupSelect = new List<cStoreSelect>();

            EntityList<InvGroup> mInvGroupDB = new EntityList<InvGroup>();
            mInvGroupDB.ReplaceRange(cInvGroup.getActive(true));

            int idx = 0;
            int count = mInvGroupDB.Count;

            foreach (var storeList in mInvGroupDB)
            {
                idx = idx + 1;
                // Progress counts from 1 up to the store count. With 4 stores it reports 1/4, 2/4,
                // 3/4 and 4/4. Only the store loop reports progress.
                cProgressBox.UpdateProgress(idx, count);
                mInvGroupSelect.Add(new cStoreSelect(storeList));
            }
            mInvGroup = mInvGroupSelect;
            mInvGroupBS.DataSource = mInvGroup;
            // Rebinds the columns from the designer's field names to the cStoreSelect properties
            // StoreName and isSelected.
            colDisplayName.FieldName = "StoreName";
            colIsSelected.FieldName = "isSelected";
            mInvGroupGV.RefreshData();



            //Department
            mDept = new List<cDeptSelect>();
            LoadDepartments();
            mDeptSelectBS.DataSource = mDept;



            //Category
            mCatg = new List<cCatgSelect>();
            LoadCategory();
            mCatgSelectBS.DataSource = mCatg;



            //Vendor
            mVend = new List<cVendSelect>();
            LoadVendor();
            mVendSelectBS.DataSource = mVend;

            cProgressBox.Close();
        }

        /// <summary>
        /// Codes are appended to the lists already on mReturn, and nothing clears them first. If
        /// the caller's lists already hold entries, the "all" fallback below is skipped.
        /// </summary>
        private void buttonContinue_Click(object sender, EventArgs e)
        {
            //Store----------------------------------
            foreach (var x in mInvGroup)
            {
                if (x.isSelected)
                {
                    mReturn.InvGroupIds.Add( x.InvGroupId);
                }
            }

            //Blank will all
            if(mReturn.InvGroupIds.Count == 0)
            {
                // With 3 stores loaded and none ticked, all 3 ids are added.
                foreach(var x in mInvGroup)
                {

                    mReturn.InvGroupIds.Add(x.InvGroupId);
                }
            }

            // True only for the exact text "First". Choosing "Second" stores false.
            mReturn.GroupStoreFirst = mInvGroup_CBE.Text == "First";
            


            //Department----------------------------

            if (mGroup_CBE.Text == "Department")
            {
                // Only the list that matches the combo text is written. Department also records
                // each Description, in the same order as its code.
                foreach (var x in mDept)
                {
                    if (x.Selected)
                    {
                        mReturn.DeptCodes.Add(x.DepartmentCode);
                        mReturn.Departments.Add(x.Description);
                    }
                }

                //Blank will all
                if (mReturn.DeptCodes.Count == 0)
                {
                    foreach (var x in mDept)
                    {
                        mReturn.DeptCodes.Add(x.DepartmentCode);
                        mReturn.Departments.Add(x.Description);
                    }
                }
                mReturn.FilterByType = cFilterByType.Department;
            }

            //Category----------------------------
            if (mGroup_CBE.Text == "Category")
            {
                // For example, with 10 categories and 2 ticked, only those 2 codes go in. With
                // none ticked, all 10 go in.
                foreach (var x in mCatg)
                {
                    if (x.Selected)
                        mReturn.CatgCodes.Add(x.CategoryCode);
                }

                //Blank will all
                if (mReturn.CatgCodes.Count == 0)
                {
                    foreach (var x in mCatg)
                    {
                        mReturn.CatgCodes.Add(x.CategoryCode);
                    }
                }
                mReturn.FilterByType = cFilterByType.Category;

            }

            //Vendor----------------------------
            if (mGroup_CBE.Text == "Vendor" || mGroup_CBE.Text == "Default Vendor")
            {

                // The combo item is "Default Vendor". Either text selects this branch.
                foreach (var x in mVend)
                {
                    if (x.Selected)
                        mReturn.VendCodes.Add(x.VendorCode);
                }

                //Blank will all
                if (mReturn.VendCodes.Count == 0)
                {
                    foreach (var x in mVend)
                    {
                        mReturn.VendCodes.Add(x.VendorCode);
                    }
                }
                mReturn.FilterByType = cFilterByType.Vendor;               
            }

            // Copied as typed, so an empty box gives an empty string.
            mReturn.Brand = textBrand.Text;

            // Marks the filter as confirmed for the caller. Cancel sets the other value.
            mReturn.Result = ResultEnum.toReport;
            this.Close();
        }



        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Selections are not copied. However, includeSales may already have changed, because
            // the sales checkbox writes to mReturn straight away.
            mReturn.Result = ResultEnum.cancel;
            this.Close();
        }

        /// <summary>
        /// RefreshData is needed because the flags change on the list objects and not through the
        /// grid, so the grid would otherwise show stale ticks.
        /// </summary>
        private void ChangeStoreSelected(bool status)
        {
            foreach (var s in mInvGroup)
            {
                s.isSelected = status;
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

        private void mGroup_CBE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab headers are hidden, so this combo is the only way to switch pages. The visible
            // page also decides which list Show Inactive reloads.
            if (mGroup_CBE.Text == "Department") mGroup_TC.SelectedTabPage = tabDepartment;
            else if (mGroup_CBE.Text == "Category") mGroup_TC.SelectedTabPage = tabCategory;
            else if (mGroup_CBE.Text == "Default Vendor") mGroup_TC.SelectedTabPage = tabVendor;
        }

        private void buttonDeptSelectAll_Click(object sender, EventArgs e)
        {
            foreach (var x in mDept)
                x.Selected = true;
            mDeptSelectGV.RefreshData();
        }

        private void buttonDeptSelectNone_Click(object sender, EventArgs e)
        {
            foreach (var x in mDept)
                x.Selected = false;
            mDeptSelectGV.RefreshData();
        }

        private void buttonCatgSelectAll_Click(object sender, EventArgs e)
        {
            foreach (var x in mCatg)
                x.Selected = true;
            mCatgSelectGV.RefreshData();
        }

        private void buttonCatgSelectNone_Click(object sender, EventArgs e)
        {
            foreach (var x in mCatg)
                x.Selected = false;
            mCatgSelectGV.RefreshData();
        }

        private void buttonVendSelectAll_Click(object sender, EventArgs e)
        {
            foreach (var x in mVend)
                x.Selected = true;
            mVendSelectGV.RefreshData();
        }

        private void buttonVendSelectNone_Click(object sender, EventArgs e)
        {
            foreach (var x in mVend)
                x.Selected = false;
            mVendSelectGV.RefreshData();
        }

        void LoadDepartments()
        {
            // Clearing and refilling the same list keeps the BindingSource pointing at it. Any
            // ticks made before the reload are lost.
            mDept.Clear();
            EntityList<Departments> mDeptDB = new EntityList<Departments>();
            mDeptDB.ReplaceRange(cDepartment.getActive(chkShowInactive.Checked));
            foreach (var deptList in mDeptDB)
            {
                mDept.Add(new cDeptSelect(deptList));
            }

            mDeptSelectGV.RefreshData();
        }


        void LoadCategory()
        {
            mCatg.Clear();
            EntityList<Categories> mCatgDB = new EntityList<Categories>();
            mCatgDB.ReplaceRange(cCategory.getActive(chkShowInactive.Checked));
            foreach (var catgList in mCatgDB)
                mCatg.Add(new cCatgSelect(catgList));

            mCatgSelectGV.RefreshData();
        }

        void LoadVendor()
        {
            mVend.Clear();
            EntityList<Vendor> mVendDB = new EntityList<Vendor>();
            mVendDB.ReplaceRange(cVendor.getActive(chkShowInactive.Checked));
            foreach (var vendList in mVendDB)
                mVend.Add(new cVendSelect(vendList));

            mVendSelectGV.RefreshData();
        }

        private void chkShowInactive_CheckedChanged(object sender, EventArgs e)
        {
            // Only the visible page's list is reloaded. The other lists keep the contents they
            // were loaded with until their own page is visible when the box changes.
            if (mGroup_TC.SelectedTabPage == tabDepartment)
                LoadDepartments();
            else if (mGroup_TC.SelectedTabPage == tabCategory)
                LoadCategory();
            else if (mGroup_TC.SelectedTabPage == tabVendor)
                LoadVendor();
        }

        private void chkShowSales_CheckedChanged(object sender, EventArgs e)
        {
            if(chkShowSales.Checked)
            {
                // The prompt appears only when the box becomes ticked.
                var f = DevExpress.XtraEditors.XtraMessageBox.Show("Inlcuding sales data WILL cause this report to take longer. Continue?", "Continue?", MessageBoxButtons.YesNo);
                if (f == DialogResult.Yes)
                {
                    // Written at once, not on Continue, so it survives a later Cancel.
                    mReturn.includeSales = true;
                }
                else
                {
                    // Unticking raises this handler again with Checked false, which takes the else
                    // branch and sets includeSales to false.
                    chkShowSales.Checked = false;
                }
            }
            else
            {
                mReturn.includeSales = false;
            }
        }
    }
}
