/*
 * Modal dialog where the user picks a date range, stores and employees and a gift-card option,
 * then writes them into shared settings for a report. ShowForm builds the form, shows it modally,
 * disposes it and returns the static result. On load, the binding sources get fresh entity lists,
 * data is loaded and sorted, and both dates default to today with the end pushed to end of day.
 * Use Filters runs the date, store and employee setters, and only when all succeed sets the gift
 * flag, saves CompanySettings and closes with OK. An empty store or employee selection means every
 * listed item.
 */
using IdeaBlade.Persistence;
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Model;
using IdeaBlade.Util;

namespace WindowsApplication2.Filter_Forms {
    public partial class xFilterDateStoreEmployeeGift : DevExpress.XtraEditors.XtraForm {
        #region Variables
        /// <summary>
        /// Static, so the result outlives the disposed form and ShowForm can return it; ShowForm
        /// clears it before each run so a value from the last run is not returned.
        /// </summary>
        static bool mResult = false;
        /// <summary>
        /// Backing lists for the two list boxes; they are null until ConfigureBindingSources runs.
        /// </summary>
        private EntityList<InvGroup> mInvGroup;
        private EntityList<Employee> mEmployee;
        #endregion

        #region Form Startup
        public xFilterDateStoreEmployeeGift() {
            InitializeComponent();
            // Replaces the designer title with the program name plus a suffix.
            this.Text = CompanySettings.Default.ProgramName;
            this.Text = this.Text + " - Set Filters";
            Helper_Classes.cXtraForm.SetupControlMouseMove_Start(this);
        }

        protected override void WndProc(ref Message msg) {
            //Listen for operating system messages.
            switch (msg.Msg) {
                // On message 130 the taskbar icon helper runs, and the message still reaches the
                // base handler below.
                case 130:
                    TaskbarIconHelper.ResetTaskbarIcon(this);
                    break;
            }
            base.WndProc(ref msg);
        }

        public static bool ShowForm() {
            mResult = false;
            xFilterDateStoreEmployeeGift xForm = new xFilterDateStoreEmployeeGift();
            // Blocks until a handler sets DialogResult or closes the form; only UseFilters sets
            // mResult to true.
            xForm.ShowDialog();
            xForm.Dispose();
            return mResult;
        }

        private void xFilterForm7_Load(object sender, EventArgs e) {
            // Must run before LoadData, which fills the lists created here.
            ConfigureBindingSources();
            LoadData();
            mDateFilter1start.EditValue = DateTime.Today;
            mDateFilter1end.EditValue = DateTime.Today;
            // Relies on the end EditValue having just been set to a DateTime, since FormatEndDate1
            // casts it.
            FormatEndDate1();
            checkIncludeGift.Checked = true;
        }

        #endregion

        #region xFilterForm7 Functions

        private void ConfigureBindingSources() {
            //Configure the InvGroup and Employee binding sources
            mInvGroup = new EntityList<InvGroup>();
            // Swaps the designer's type-only data source for a live list, so the list box shows
            // these rows.
            mInvGroupBS.DataSource = mInvGroup;

            mEmployee = new EntityList<Employee>();
            mEmployeeBS.DataSource = mEmployee;
        }

        private void LoadData() {
            //Load InvGroup and Employee Data
            mInvGroup.ReplaceRange(Helper_Classes.cPersistenceHelper.GetInvGroups_All());
            // List box indexes map straight onto binding source rows, so the selection code reads
            // rows in this sorted order.
            mInvGroup.ApplySort("DisplayName", ListSortDirection.Ascending);
            mEmployee.ReplaceRange(Helper_Classes.cPersistenceHelper.GetEmployee_ActiveSorted());
            mEmployee.ApplySort("UserName", ListSortDirection.Ascending);
        }
        #endregion

        #region Filter Functions
        /// <summary>
        /// Get inventory group and location filters from the selected stores
        /// </summary>
        /// <returns></returns>
        private bool SetInvGroupFilter() {
            System.Collections.ArrayList tempInvGroupArray = new System.Collections.ArrayList();
            System.Collections.ArrayList tempLocationArray = new System.Collections.ArrayList();

            // With no store selected, the else branch takes every listed store instead.
            if (mInvGroupLB.SelectedIndices.Count > 0) {
                DevExpress.XtraEditors.BaseListBoxControl.SelectedIndexCollection aryMySel = mInvGroupLB.SelectedIndices;
                for (int i = 0; i < aryMySel.Count; i++) {
                    tempInvGroupArray.Add(((InvGroup)mInvGroupBS[aryMySel[i]]).InvGroupId);

                    InvGroup tempInv = (InvGroup)mInvGroupBS[aryMySel[i]];

                    // Each store adds one group id plus one id per location; two stores with 2 and
                    // 3 locations give 2 group ids and 5 location ids. Ids are not de-duplicated.
                    foreach (CompanyLocation loc in tempInv.CompanyLocations) {
                        tempLocationArray.Add(loc.LocationId);
                    }
                }

                CompanySettings.Default.mInvGroupFilter = tempInvGroupArray;
                CompanySettings.Default.mLocationFilter = tempLocationArray;
                return (true);
            }
            else {
                for (int i = 0; i < mInvGroupBS.Count; i++) {
                    tempInvGroupArray.Add(((InvGroup)mInvGroupBS[i]).InvGroupId);

                    InvGroup tempInv = (InvGroup)mInvGroupBS[i];

                    foreach (CompanyLocation loc in tempInv.CompanyLocations) {
                        tempLocationArray.Add(loc.LocationId);
                    }
                }

                CompanySettings.Default.mInvGroupFilter = tempInvGroupArray;
                CompanySettings.Default.mLocationFilter = tempLocationArray;
                return (true);
            }
        }

        /// <summary>
        /// Get user id of employees checked
        /// </summary>
        /// <returns></returns>
        private bool SetEmployeeFilter() {

            // Without this permission, the list selection is ignored and the filter holds only the
            // current user's id.
            if (Helper_Classes.cEmployee.Sec_SeeDataOnOtherEmployees) {
                System.Collections.ArrayList tempArray = new System.Collections.ArrayList();
                if (mEmployeeLB.SelectedIndices.Count > 0) {
                    DevExpress.XtraEditors.BaseListBoxControl.SelectedIndexCollection aryMySel = mEmployeeLB.SelectedIndices;
                    for (int i = 0; i < aryMySel.Count; i++) {
                        tempArray.Add(((Employee)mEmployeeBS[aryMySel[i]]).EmployeeId);
                    }

                    CompanySettings.Default.mEmployeeFilter = tempArray;
                    return true;
                }
                else {
                    // No selection means every active employee in the list.
                    for (int i = 0; i < mEmployeeBS.Count; i++) {
                        tempArray.Add(((Employee)mEmployeeBS[i]).EmployeeId);
                    }

                    CompanySettings.Default.mEmployeeFilter = tempArray;
                    return true;
                }
            }
            else {
                System.Collections.ArrayList tempArray = new System.Collections.ArrayList();
                tempArray.Add(CommonUser.CurrentUser.EmployeeId);
                CompanySettings.Default.mEmployeeFilter = tempArray;
                return true;
            }
        }
        /// <summary>
        /// Equal start and end is accepted. The end date is pushed to 23:59:59.999 here, so the
        /// whole end day is covered.
        /// </summary>
        private bool SetDate1Filter() {
            // Checked first because FormatEndDate1 and the comparison cast EditValue to DateTime.
            if (!(mDateFilter1start.EditValue is DateTime) || !(mDateFilter1end.EditValue is DateTime)) {
                MessageBox.Show("Please enter a valid start and end date");
                return false;
            }
            // Because the end becomes 23:59:59.999 before comparing, a start of today at midnight
            // passes against an end of today.
            FormatEndDate1();
            if (((DateTime)(mDateFilter1end.EditValue) >= (DateTime)(mDateFilter1start.EditValue))) {
                CompanySettings.Default.mDateFilter1start = (DateTime)(mDateFilter1start.EditValue);
                // The end date is stored on Helper_Classes.cCompany, while the start date goes to
                // CompanySettings.Default.
                Helper_Classes.cCompany.mDateFilter1end = (DateTime)(mDateFilter1end.EditValue);
                return true;
            }
            else {
                MessageBox.Show("End Date cannot be before start date");
                return false;
            }
        }
        private void UseFilters() {
            //Date filter is only one that can return false. All others return true.
            if ((SetDate1Filter() & SetInvGroupFilter() & SetEmployeeFilter())) {
                Helper_Classes.cReportVariables.EmployeeSalesReport_IncludeGift = checkIncludeGift.Checked;
                mResult = true;
                CompanySettings.Default.Save();
                // Setting DialogResult on a modal form closes it, ending ShowDialog in ShowForm.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
        #endregion

        #region xFilterForm7 Events
        private void mUseFiltersButton_Click(object sender, EventArgs e) {
            UseFilters();
        }

        private void simpleButton1_Click(object sender, EventArgs e) {
            // Cancelling
            mResult = false;
            // The Cancel result ends ShowDialog; mResult stays false so ShowForm reports no
            // filters.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void mInvSelectAll_Click(object sender, EventArgs e) {
            mInvGroupLB.SelectAll();
        }

        private void mInvUnSelectAll_Click(object sender, EventArgs e) {
            // An empty selection is read as every store, so Select None yields the same filter as
            // Select All.
            mInvGroupLB.UnSelectAll();
        }
        private void mEmployeeSelectAllButton_Click(object sender, EventArgs e) {
            mEmployeeLB.SelectAll();
        }

        private void mEmployeeSelectNoneButton_Click(object sender, EventArgs e) {
            // As with stores, no selected employee is read as all employees.
            mEmployeeLB.UnSelectAll();
        }

        private void FormatEndDate1() {
            // Keeps the chosen day and sets the time to 23:59:59.999; a value of some day at 10:15
            // becomes that same day at 23:59:59.999. It casts EditValue, so callers must ensure it
            // holds a DateTime.
            DateTime dtValue1 = new DateTime((((DateTime)mDateFilter1end.EditValue).Year), (((DateTime)mDateFilter1end.EditValue).Month), (((DateTime)mDateFilter1end.EditValue).Day), 23, 59, 59, 999);
            mDateFilter1end.EditValue = dtValue1;
        }

        #endregion
    }
}
