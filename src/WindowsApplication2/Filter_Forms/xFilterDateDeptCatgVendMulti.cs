/*
 * Collects report filter choices through a modal dialog. ShowForm presets the result to cancel,
 * and the Load handler fills the date editors and the four checked lists. The accept handler
 * validates the dates, then replaces mFilter with a new cFilters built from the keys of the
 * checked items. ShowForm reads mFilter only after the dialog closes, so any close that skips the
 * accept handler returns cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes.Reporting;
using WindowsApplication2.Settings;

namespace WindowsApplication2.Filter_Forms
{
    /// <summary>
    /// Modal filter dialog: a date range and several departments, categories, vendors and stores.
    /// ShowForm returns the choices as a cFilters; a list with nothing checked stays empty, which
    /// the reports read as "all". Cancel returns Result = cancel.
    /// </summary>
    public partial class xFilterDateDeptCatgVendMulti : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.DateEdit mDateStart;
        private DevExpress.XtraEditors.DateEdit mDateEnd;
        private CheckedListBox mDeptLB;
        private CheckedListBox mCatgLB;
        private CheckedListBox mVendLB;
        private CheckedListBox mStoreLB;
        private DevExpress.XtraEditors.SimpleButton mUseFiltersButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;

        /// <summary>
        /// Starts as today to today with nothing selected; the accept handler replaces it rather
        /// than editing it.
        /// </summary>
        private cFilters mFilter = new cFilters(DateTime.Today, DateTime.Today);

        public xFilterDateDeptCatgVendMulti()
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - Set Filters";
        }

        /// <summary>
        /// Shows the dialog and returns the filter; Result is toReport only when the user
        /// accepted valid dates.
        /// </summary>
        public static cFilters ShowForm()
        {
            xFilterDateDeptCatgVendMulti form = new xFilterDateDeptCatgVendMulti();
            // Only the accept handler sets toReport, so closing from the title bar also returns
            // cancel.
            form.mFilter.Result = ResultEnum.cancel;
            form.ShowDialog();
            // Taken before Dispose so the caller gets whichever instance the handlers last
            // assigned.
            cFilters result = form.mFilter;
            form.Dispose();
            return result;
        }

        private void InitializeComponent()
        {
            mDateStart = new DevExpress.XtraEditors.DateEdit();
            mDateEnd = new DevExpress.XtraEditors.DateEdit();
            mDeptLB = new CheckedListBox { CheckOnClick = true, DisplayMember = "Description" };
            mCatgLB = new CheckedListBox { CheckOnClick = true, DisplayMember = "Description" };
            mVendLB = new CheckedListBox { CheckOnClick = true, DisplayMember = "Company" };
            mStoreLB = new CheckedListBox { CheckOnClick = true, DisplayMember = "DisplayName" };
            mUseFiltersButton = new DevExpress.XtraEditors.SimpleButton();
            mCancelButton = new DevExpress.XtraEditors.SimpleButton();

            SuspendLayout();
            Controls.Add(new Label { Text = "Start Date", Left = 12, Top = 15, Width = 70 });
            mDateStart.SetBounds(85, 12, 120, 20);
            Controls.Add(new Label { Text = "End Date", Left = 220, Top = 15, Width = 60 });
            mDateEnd.SetBounds(285, 12, 120, 20);
            Controls.Add(mDateStart);
            Controls.Add(mDateEnd);

            string[] captions = { "Departments", "Categories", "Vendors", "Stores" };
            CheckedListBox[] lists = { mDeptLB, mCatgLB, mVendLB, mStoreLB };
            for (int i = 0; i < lists.Length; i++)
            {
                Controls.Add(new Label { Text = captions[i], Left = 12 + i * 200, Top = 45, Width = 190 });
                lists[i].SetBounds(12 + i * 200, 65, 190, 260);
                Controls.Add(lists[i]);
            }

            mUseFiltersButton.Text = "Use Filters";
            mUseFiltersButton.SetBounds(600, 335, 95, 25);
            mUseFiltersButton.Click += mUseFiltersButton_Click;
            mCancelButton.Text = "Cancel";
            mCancelButton.SetBounds(705, 335, 95, 25);
            mCancelButton.Click += mCancelButton_Click;
            Controls.Add(mUseFiltersButton);
            Controls.Add(mCancelButton);

            ClientSize = new System.Drawing.Size(815, 372);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = mUseFiltersButton;
            CancelButton = mCancelButton;
            Load += xFilterDateDeptCatgVendMulti_Load;
            ResumeLayout(false);
        }

        private void xFilterDateDeptCatgVendMulti_Load(object sender, EventArgs e)
        {
            mDateStart.EditValue = DateTime.Today;
            mDateEnd.EditValue = DateTime.Today;

            // Each list is sorted by the same property its DisplayMember shows, so items appear
            // alphabetically.
            PersistenceManager pm = xMainForm.mPersMgr;
            mDeptLB.Items.AddRange(cDepartment.getAll().OrderBy(d => d.Description).ToArray());
            mCatgLB.Items.AddRange(Helper_Classes.cPersistenceHelper.GetCategories_All(pm).OrderBy(c => c.Description).ToArray());
            mVendLB.Items.AddRange(Helper_Classes.cVendor.getAll(pm).OrderBy(v => v.Company).ToArray());
            mStoreLB.Items.AddRange(Helper_Classes.cPersistenceHelper.GetInvGroups_All(pm).OrderBy(g => g.DisplayName).ToArray());
        }

        private void mUseFiltersButton_Click(object sender, EventArgs e)
        {
            if (mDateStart.EditValue == null || mDateEnd.EditValue == null)
            {
                MessageBox.Show("Please enter a start and end date");
                return;
            }
            // Dropping the time part compares whole days: a start of 14:00 and an end of 09:00 on
            // one day become equal and pass.
            DateTime start = ((DateTime)mDateStart.EditValue).Date;
            DateTime end = ((DateTime)mDateEnd.EditValue).Date;
            if (end < start)
            {
                // The dialog stays open so the user can correct the dates.
                MessageBox.Show("End Date cannot be before start date");
                return;
            }

            mFilter = new cFilters(start, end);
            // The casts expect the entity types that Load put in each list; with nothing checked,
            // the result is an empty list.
            mFilter.DeptCodes = mDeptLB.CheckedItems.Cast<Departments>().Select(d => d.DepartmentCode).ToList();
            mFilter.CatgCodes = mCatgLB.CheckedItems.Cast<Categories>().Select(c => c.CategoryCode).ToList();
            mFilter.VendCodes = mVendLB.CheckedItems.Cast<Vendor>().Select(v => v.VendorCode).ToList();
            mFilter.StoreIds = mStoreLB.CheckedItems.Cast<InvGroup>().Select(g => g.InvGroupId).ToList();
            // ToList gives InvGroupIds its own list holding the same ids, so changing one list
            // leaves the other alone.
            mFilter.InvGroupIds = mFilter.StoreIds.ToList();
            mFilter.Result = ResultEnum.toReport;
            // Setting DialogResult closes the modal dialog; the early returns above leave it open.
            DialogResult = DialogResult.OK;
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            // Also runs on Escape, because this button is the form's CancelButton.
            mFilter.Result = ResultEnum.cancel;
            DialogResult = DialogResult.Cancel;
        }
    }
}
