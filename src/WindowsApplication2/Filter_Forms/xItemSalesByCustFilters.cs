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
    public partial class xItemSalesByCustFilters : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.DateEdit mDateFilter1start;
        private DevExpress.XtraEditors.DateEdit mDateFilter1end;
        private DevExpress.XtraEditors.ComboBoxEdit mGroup_CBE;
        private CheckedListBox mDeptLB;
        private CheckedListBox mCatgLB;
        private CheckedListBox mVendLB;
        private DevExpress.XtraEditors.TextEdit mItemNumberTE;
        private CheckedListBox mStoreLB;
        private DevExpress.XtraEditors.SimpleButton mUseFiltersButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;

        private PersistenceManager mPersMgr;
        private bool mResult = false;

        public xItemSalesByCustFilters(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - Set Filters";
        }

        public static Boolean ShowForm(PersistenceManager pPersMgr)
        {
            xItemSalesByCustFilters form = new xItemSalesByCustFilters(pPersMgr);
            form.ShowDialog();
            Boolean result = form.mResult;
            form.Dispose();
            return result;
        }

        private void InitializeComponent()
        {
            mDateFilter1start = new DevExpress.XtraEditors.DateEdit();
            mDateFilter1end = new DevExpress.XtraEditors.DateEdit();
            mGroup_CBE = new DevExpress.XtraEditors.ComboBoxEdit();
            mDeptLB = new CheckedListBox { CheckOnClick = true, DisplayMember = "Description" };
            mCatgLB = new CheckedListBox { CheckOnClick = true, DisplayMember = "Description" };
            mVendLB = new CheckedListBox { CheckOnClick = true, DisplayMember = "Company" };
            mItemNumberTE = new DevExpress.XtraEditors.TextEdit();
            mStoreLB = new CheckedListBox { CheckOnClick = true, DisplayMember = "DisplayName" };
            mUseFiltersButton = new DevExpress.XtraEditors.SimpleButton();
            mCancelButton = new DevExpress.XtraEditors.SimpleButton();

            SuspendLayout();
            Controls.Add(new Label { Text = "Start Date", Left = 12, Top = 15, Width = 70 });
            mDateFilter1start.SetBounds(85, 12, 120, 20);
            Controls.Add(new Label { Text = "End Date", Left = 220, Top = 15, Width = 60 });
            mDateFilter1end.SetBounds(285, 12, 120, 20);
            Controls.Add(mDateFilter1start);
            Controls.Add(mDateFilter1end);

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

            mUseFiltersButton.Text = "Use Filters";
            mUseFiltersButton.SetBounds(275, 342, 95, 25);
            mUseFiltersButton.Click += mUseFiltersButton_Click;
            mCancelButton.Text = "Cancel";
            mCancelButton.SetBounds(380, 342, 95, 25);
            mCancelButton.Click += mCancelButton_Click;
            Controls.Add(mUseFiltersButton);
            Controls.Add(mCancelButton);

            ClientSize = new System.Drawing.Size(490, 380);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = mUseFiltersButton;
            CancelButton = mCancelButton;
            Load += xItemSalesByCustFilters_Load;
            ResumeLayout(false);
        }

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

            mGroup_CBE.Text = "Department";
            ShowGroupChoice();
        }

        private void mGroup_CBE_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowGroupChoice();
        }

        private void ShowGroupChoice()
        {
            mDeptLB.Visible = mGroup_CBE.Text == "Department";
            mCatgLB.Visible = mGroup_CBE.Text == "Category";
            mVendLB.Visible = mGroup_CBE.Text == "Vendor";
            mItemNumberTE.Visible = mGroup_CBE.Text == "ItemNumber";
        }

        private void mUseFiltersButton_Click(object sender, EventArgs e)
        {
            DateTime start = ((DateTime)mDateFilter1start.EditValue).Date;
            DateTime end = ((DateTime)mDateFilter1end.EditValue).Date;
            if (end < start)
            {
                // The dialog stays open so the user can correct the dates.
                MessageBox.Show("End Date cannot be before start date");
                return;
            }
            if (mStoreLB.CheckedItems.Count == 0)
            {
                MessageBox.Show("Please select at least one store");
                return;
            }

            CompanySettings.Default.mDateFilter1start = start;
            CompanySettings.Default.mDateFilter1end = end.AddDays(1).AddMilliseconds(-1);
            FilterSettings.Default.GroupBy = mGroup_CBE.Text;
            FilterSettings.Default.DepartmentList = new ArrayList(mDeptLB.CheckedItems);
            FilterSettings.Default.CategoryList = new ArrayList(mCatgLB.CheckedItems);
            FilterSettings.Default.VendorList = new ArrayList(mVendLB.CheckedItems);
            FilterSettings.Default.InvGroupList = new ArrayList(mStoreLB.CheckedItems);
            cTempVariables.report_ItemsSoldByCust_ItemNumber = (mItemNumberTE.Text ?? "").Trim();
            mResult = true;
            DialogResult = DialogResult.OK;
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mResult = false;
            DialogResult = DialogResult.Cancel;
        }
    }
}
