/*
 * Builds on xFilterDateBase: ShowForm runs the dialog through ShowAccepted, and the base's Use
 * Filters handler checks the dates, then CheckChoices, then calls SaveChoices. Load fills the four
 * lists, and ShowGroupChoice shows the one control matching mGroup_CBE.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Settings;

namespace WindowsApplication2.Filter_Forms
{
    /// <summary>
    /// Modal filter dialog for items sold by customer: a date range, the stores, and what to pick
    /// the items by (Department, Category, Vendor or ItemNumber) with the matching choices. On Use
    /// Filters the dates go to CompanySettings, the choice to FilterSettings.GroupBy, the checked
    /// rows to DepartmentList, CategoryList, VendorList and InvGroupList, and the item number to
    /// cTempVariables.report_ItemsSoldByCust_ItemNumber. ShowForm reports whether the user accepted.
    /// </summary>
    public partial class xItemSalesByCustFilters : xFilterDateBase
    {
        /// <summary>
        /// Its Text, one of the four strings added in InitializeComponent, decides which choice
        /// control shows and is saved as FilterSettings.GroupBy.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit mGroup_CBE;
        private CheckedListBox mDeptLB;
        private CheckedListBox mCatgLB;
        private CheckedListBox mVendLB;
        private DevExpress.XtraEditors.TextEdit mItemNumberTE;
        private CheckedListBox mStoreLB;

        public xItemSalesByCustFilters(PersistenceManager pPersMgr) : base(pPersMgr)
        {
            InitializeComponent();
        }

        /// <summary>
        /// True only when Use Filters passed every check; ShowAccepted disposes the form once the
        /// dialog closes.
        /// </summary>
        public static Boolean ShowForm(PersistenceManager pPersMgr)
        {
            return ShowAccepted(new xItemSalesByCustFilters(pPersMgr));
        }

        private void InitializeComponent()
        {
            mGroup_CBE = new DevExpress.XtraEditors.ComboBoxEdit();
            mDeptLB = new CheckedListBox { CheckOnClick = true, DisplayMember = "Description" };
            mCatgLB = new CheckedListBox { CheckOnClick = true, DisplayMember = "Description" };
            mVendLB = new CheckedListBox { CheckOnClick = true, DisplayMember = "Company" };
            mItemNumberTE = new DevExpress.XtraEditors.TextEdit();
            mStoreLB = new CheckedListBox { CheckOnClick = true, DisplayMember = "DisplayName" };

            SuspendLayout();
            Controls.Add(new Label { Text = "Select By", Left = 12, Top = 45, Width = 70 });
            mGroup_CBE.SetBounds(85, 42, 120, 20);
            mGroup_CBE.Properties.Items.AddRange(new object[] { "Department", "Category", "Vendor", "ItemNumber" });
            mGroup_CBE.SelectedIndexChanged += mGroup_CBE_SelectedIndexChanged;
            Controls.Add(mGroup_CBE);

            // The four choices share one place; only the one picked in mGroup_CBE shows.
            foreach (Control c in new Control[] { mDeptLB, mCatgLB, mVendLB })
            {
                c.SetBounds(12, 72, 250, 260);
                Controls.Add(c);
            }
            mItemNumberTE.SetBounds(12, 72, 250, 20);
            Controls.Add(mItemNumberTE);

            Controls.Add(new Label { Text = "Stores", Left = 275, Top = 45, Width = 130 });
            mStoreLB.SetBounds(275, 72, 200, 260);
            Controls.Add(mStoreLB);

            AddButtons(275, 342);

            ClientSize = new System.Drawing.Size(490, 380);
            Load += xItemSalesByCustFilters_Load;
            ResumeLayout(false);
        }

        /// <summary>
        /// Both dates start at today rather than at the saved filter range, and each list is sorted
        /// by the member it displays.
        /// </summary>
        private void xItemSalesByCustFilters_Load(object sender, EventArgs e)
        {
            mDateFilter1start.EditValue = DateTime.Today;
            mDateFilter1end.EditValue = DateTime.Today;

            mDeptLB.Items.AddRange(cDepartment.getAll().OrderBy(d => d.Description).ToArray());
            mCatgLB.Items.AddRange(Helper_Classes.cPersistenceHelper.GetCategories_All(mPersMgr).OrderBy(c => c.Description).ToArray());
            mVendLB.Items.AddRange(Helper_Classes.cVendor.getAll(mPersMgr).OrderBy(v => v.Company).ToArray());
            mStoreLB.Items.AddRange(Helper_Classes.cPersistenceHelper.GetInvGroups_All(mPersMgr).OrderBy(g => g.DisplayName).ToArray());
            // The report keeps only lines of the checked stores, so all start checked.
            for (int i = 0; i < mStoreLB.Items.Count; i++)
                mStoreLB.SetItemChecked(i, true);

            // ShowGroupChoice is called directly here, so the first view does not rest on the
            // combo's event.
            mGroup_CBE.Text = "Department";
            ShowGroupChoice();
        }

        private void mGroup_CBE_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowGroupChoice();
        }

        /// <summary>
        /// Exact text match: any text outside the four strings hides all four controls.
        /// </summary>
        private void ShowGroupChoice()
        {
            mDeptLB.Visible = mGroup_CBE.Text == "Department";
            mCatgLB.Visible = mGroup_CBE.Text == "Category";
            mVendLB.Visible = mGroup_CBE.Text == "Vendor";
            mItemNumberTE.Visible = mGroup_CBE.Text == "ItemNumber";
        }

        /// <summary>
        /// Only the stores are checked; no checked department, category or vendor, or a blank item
        /// number, still passes.
        /// </summary>
        protected override string CheckChoices()
        {
            return mStoreLB.CheckedItems.Count == 0 ? "Please select at least one store" : null;
        }

        /// <summary>
        /// Every list is saved whatever choice is shown, so rows checked in a hidden list are kept
        /// too; a blank item number is saved as an empty string.
        /// </summary>
        protected override void SaveChoices()
        {
            FilterSettings.Default.GroupBy = mGroup_CBE.Text;
            FilterSettings.Default.DepartmentList = new ArrayList(mDeptLB.CheckedItems);
            FilterSettings.Default.CategoryList = new ArrayList(mCatgLB.CheckedItems);
            FilterSettings.Default.VendorList = new ArrayList(mVendLB.CheckedItems);
            FilterSettings.Default.InvGroupList = new ArrayList(mStoreLB.CheckedItems);
            cTempVariables.report_ItemsSoldByCust_ItemNumber = (mItemNumberTE.Text ?? "").Trim();
        }
    }
}
