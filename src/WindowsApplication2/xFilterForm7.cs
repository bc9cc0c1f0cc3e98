/*
 * Modal dialog where the user picks a date range, stores (inventory groups) and employees, then
 * writes the chosen IDs and dates into shared settings for other screens to filter by. ShowForm
 * builds the form, and ShowDialog raises Load, which binds two entity lists to the designer's
 * binding sources, fills and sorts them, and sets both dates to today. Use Filters runs the date,
 * group and employee setters, saves CompanySettings.Default and closes with OK only if all three
 * succeed. The outcome reaches the caller through the static mResult, because the form is disposed
 * before ShowForm returns.
 */
using System;
using Model;
using System.Windows.Forms;

using IdeaBlade.Persistence;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    public partial class xFilterForm7 : DevExpress.XtraEditors.XtraForm
    {
        #region Declarations

        /// <summary>
        /// Window message number checked in WndProc; it runs the taskbar helper before base
        /// processing tears the window down.
        /// </summary>
        private const int WM_NCDESTROY = 0x0082;

        private PersistenceManager mPersMgr;
        /// <summary>
        /// Sorted in place after loading, so list box indices match binding-source positions in
        /// sorted order; the filter setters rely on that to map selections back to entities.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<Model.InvGroup> mInvGroup;
        private IdeaBlade.Persistence.EntityList<Model.Employee> mEmployee;

        #endregion

        #region Constructors

        public xFilterForm7(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            // mResult is static, so clearing it here keeps a result from an earlier dialog from
            // leaking into this one.
            mResult = false;
            this.Text = CompanySettings.Default.ProgramName;
            this.Text = this.Text + " - Set Filters";
            cXtraForm.SetupControlMouseMove_Start(this);
        }

        #endregion

        #region Form Operations

        /// <summary>
        /// Fix icon in taskbar
        /// </summary>
        /// <param name="msg"></param>
        protected override void WndProc(ref Message msg)
        {
           
            //Catch message
            if (msg.Msg == WM_NCDESTROY)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }

            //Call Base
            base.WndProc(ref msg);
        }

        /// <summary>
        /// Blocks until the dialog closes, then disposes it; the return value is true only when
        /// UseFilters completed.
        /// </summary>
        public static bool ShowForm(PersistenceManager pPersMgr)
        {
            xFilterForm7 a = new xFilterForm7(pPersMgr);
            a.ShowDialog();
            a.Dispose();
            // mResult is static; the constructor clears it, so only UseFilters in this dialog sets
            // it to true.
            return mResult;
        }

        /// <summary>
        /// Called when the form loads
        /// </summary>
        private void xFilterForm7_Load(object sender, EventArgs e)
        {
            // Must run before LoadData, which calls ReplaceRange on the lists created here; they
            // are null until then.
            ConfigureBindingSources();
            LoadData();

            //Set Default Dates to today
            mDateFilter1start.EditValue = DateTime.Today;
            mDateFilter1end.EditValue = DateTime.Today;
            FormatEndDate1();
        }

        /// <summary>
        /// Configures the Binding Sources
        /// </summary>
        private void ConfigureBindingSources()
        {
            mInvGroup = new EntityList<Model.InvGroup>();
            // Replaces the designer's type-only DataSource with the live list, so the list box
            // shows the loaded rows.
            mInvGroupBS.DataSource = mInvGroup;

            mEmployee = new EntityList<Model.Employee>();
            mEmployeeBS.DataSource = mEmployee;
        }

        /// <summary>
        /// Loads data into the EntityLists
        /// </summary>
        private void LoadData()
        {

            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));
            // Sorting happens after ReplaceRange so the freshly loaded rows are the ones ordered.
            mInvGroup.ApplySort("DisplayName", System.ComponentModel.ListSortDirection.Ascending, false);

            mEmployee.ReplaceRange(cPersistenceHelper.GetEmployee_ActiveSorted(mPersMgr));
            mEmployee.ApplySort("UserName", System.ComponentModel.ListSortDirection.Ascending, false);
        }

        /// <summary>
        /// Sets the InvGroup Filter
        /// </summary>
        private bool SetInvGroupFilter()
        {
            // Collects both group IDs and the LocationId of each CompanyLocation in each chosen
            // group; a location that belongs to two chosen groups is added twice.
            System.Collections.ArrayList mInvGroupIdList = new System.Collections.ArrayList();
            System.Collections.ArrayList mLocationIdList = new System.Collections.ArrayList();


            // An empty selection counts as all groups. With three groups and none selected, the
            // else branch stores all three IDs and their locations. Both branches return true, so
            // this step never stops UseFilters.
            if (mInvGroupLB.SelectedIndices.Count > 0)
            {
                DevExpress.XtraEditors.BaseListBoxControl.SelectedIndexCollection tInvGroupSelected = mInvGroupLB.SelectedIndices;
                for (int i = 0; i < tInvGroupSelected.Count; i++)
                {
                    mInvGroupIdList.Add(((Model.InvGroupDataRow)(Model.InvGroup)mInvGroupBS[tInvGroupSelected[i]])
                    .InvGroupId);
                    Model.InvGroup invGroup = (Model.InvGroup)mInvGroupBS[tInvGroupSelected[i]];
                    foreach (Model.CompanyLocation location in invGroup.CompanyLocations)
                    {
                        mLocationIdList.Add(location.LocationId);
                    }
                }
                CompanySettings.Default.mInvGroupFilter = mInvGroupIdList;
                CompanySettings.Default.mLocationFilter = mLocationIdList;
                return true;
            }
            else
            {
                for (int i = 0; i < mInvGroupBS.Count; i++)
                {
                    mInvGroupIdList.Add(((Model.InvGroupDataRow)(Model.InvGroup)mInvGroupBS[i]).InvGroupId);
                    Model.InvGroup invGroup = (Model.InvGroup)mInvGroupBS[i];
                    foreach (Model.CompanyLocation location in invGroup.CompanyLocations)
                    {
                        mLocationIdList.Add(location.LocationId);
                    }
                }
                CompanySettings.Default.mInvGroupFilter = mInvGroupIdList;
                CompanySettings.Default.mLocationFilter = mLocationIdList;
                return true;
            }
        }

        /// <summary>
        /// Sets the Employee Filter
        /// </summary>
        private bool SetEmployeeFilter()
        {

            // Only users with this permission get their list selection applied. Everyone else is
            // filtered to the current user, whatever is selected in the employee list.
            if (cEmployee.Sec_SeeDataOnOtherEmployees)
            {
                System.Collections.ArrayList mEmployeeIdList = new System.Collections.ArrayList();
                if (mEmployeeLB.SelectedIndices.Count > 0)
                {
                    DevExpress.XtraEditors.BaseListBoxControl.SelectedIndexCollection tEmployeeSelected = mEmployeeLB.SelectedIndices;
                    for (int i = 0; i < tEmployeeSelected.Count; i++)
                    {
                        mEmployeeIdList.Add(((Model.EmployeeDataRow)(Model.Employee)mEmployeeBS[tEmployeeSelected[i]])
                        .EmployeeId);
                    }
                    CompanySettings.Default.mEmployeeFilter = mEmployeeIdList;
                    return true;
                }
                else
                {
                    // As with groups, no selection means every loaded employee. The list holds
                    // only what GetEmployee_ActiveSorted returned.
                    for (int i = 0; i < mEmployeeBS.Count; i++)
                    {
                        mEmployeeIdList.Add(((Model.EmployeeDataRow)(Model.Employee)mEmployeeBS[i]).EmployeeId);
                    }
                    CompanySettings.Default.mEmployeeFilter = mEmployeeIdList;
                    return true;
                }
            }
            else
            {
                //If not sec_see, then select current user as filter
                System.Collections.ArrayList mEmployeeIdList = new System.Collections.ArrayList();
                mEmployeeIdList.Add(((Model.EmployeeDataRow)CommonUser.CurrentUser).EmployeeId);
                CompanySettings.Default.mEmployeeFilter = mEmployeeIdList;
                return true;
            }
        }

        private bool SetDate1Filter()
        {
            // A cleared editor holds null rather than a DateTime, so either empty field fails here
            // before any cast.
            if (!(mDateFilter1start.EditValue is DateTime) || !(mDateFilter1end.EditValue is DateTime))
            {
                MessageBox.Show("Please enter a valid start and end date");
                return false;
            }
            // Runs again because the user may have picked a new end date after Load. Example:
            // start and end both set to the 3rd become 3rd 00:00 and 3rd 23:59:59.999, which
            // passes the check below.
            FormatEndDate1();
            // Equal start and end dates pass.
            if ((DateTime)mDateFilter1end.EditValue >= (DateTime)mDateFilter1start.EditValue)
            {
                // The start goes into CompanySettings.Default while the end goes into
                // cCompany.mDateFilter1end, so code that reads the range must read both places.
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

        /// <summary>
        /// Uses the filters
        /// </summary>
        private void UseFilters()
        {

            // The single & does not short-circuit, so all three setters run even when the dates
            // are rejected. The group and employee filters are then written to settings while the
            // dialog stays open. Save, mResult and DialogResult OK happen only when all three
            // return true; setting DialogResult closes the modal dialog.
            if (SetDate1Filter() & SetInvGroupFilter() & SetEmployeeFilter())
            {
                mResult = true;
                CompanySettings.Default.Save();
                this.DialogResult = DialogResult.OK;
            }

        }

        #endregion

        #region UI Operations

        /// <summary>
        /// Static so ShowForm can read it after the instance is disposed. The constructor and
        /// Cancel reset it to false.
        /// </summary>
        private static bool mResult = false;

        private void mUseFiltersButton_Click(object sender, EventArgs e)
        {
            UseFilters();
        }

        /// <summary>
        /// Cancel writes nothing to settings, so earlier filters stay as they were.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            mResult = false;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void mInvSelectAll_Click(object sender, EventArgs e)
        {
            mInvGroupLB.SelectAll();
        }

        private void mInvUnSelectAll_Click(object sender, EventArgs e)
        {
            mInvGroupLB.UnSelectAll();
        }

        private void mEmployeeSelectAllButton_Click(object sender, EventArgs e)
        {
            mEmployeeLB.SelectAll();
        }

        private void mEmployeeSelectNoneButton_Click(object sender, EventArgs e)
        {
            mEmployeeLB.UnSelectAll();
        }

        /// <summary>
        /// Called both from Load and from SetDate1Filter, so the end date always carries an
        /// end-of-day time before it is compared or stored.
        /// </summary>
        private void FormatEndDate1()
        {
            // Moves the end date to 23:59:59.999 of the same day so the whole day is inside the
            // range; a start and end of today covers midnight through the last millisecond.
            DateTime x = new DateTime((mDateFilter1end.DateTime).Year, mDateFilter1end.DateTime.Month, mDateFilter1end.DateTime.Day, 23, 59, 59, 999);
            mDateFilter1end.EditValue = x;
        }

        #endregion
    }
}
