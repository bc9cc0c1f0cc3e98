/*
 * Shows a modal dialog that collects a date range, a set of store groups and an optional reason,
 * and writes them into shared settings for later queries. ShowForm or ShowForm2 builds the form.
 * On load the group list is bound, filled from the persistence manager and sorted by DisplayName,
 * and both dates default to today. Use Filters validates the dates, records the selected groups
 * and their location IDs, saves CompanySettings and closes with OK, and the static mResult then
 * tells the caller whether filters were applied. ShowForm2 also exposes a checkbox that sets
 * xMainForm.queryStratNormal.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections;

namespace WindowsApplication2
{
    public partial class xFilterForm6b : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static, so one value is shared by every instance. The constructor clears it, so only Use
        /// Filters in this dialog sets it to true.
        /// </summary>
        private static Boolean mResult = false;
        public xFilterForm6b(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            InitializeComponent();
            // Kept for LoadData, which reads all store groups through it.
            mPersMgr = pPersMgr;
            mResult = false;
            this.Text = CompanySettings.Default.ProgramName;
            this.Text = this.Text + " - Set Filters";
            // Hidden by default, so only ShowForm2 makes the database checkbox visible.
            checkQueryNormal.Visible = false;
            WindowsApplication2.Helper_Classes.cXtraForm.SetupControlMouseMove_Start(this);

        }

        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == 130)
            {
                // On this one message the taskbar icon is reset before normal processing
                // continues.
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        public static Boolean ShowForm(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            xFilterForm6b lForm = new xFilterForm6b(pPersMgr);
            lForm.ShowDialog();
            lForm.Dispose();
            // Read after Dispose, which works because mResult is static rather than part of the
            // instance.
            return mResult;
        }

        public static Boolean ShowForm2(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            xFilterForm6b lForm = new xFilterForm6b(pPersMgr);
            lForm.checkQueryNormal.Visible = true;
            lForm.ShowDialog();
            lForm.Dispose();
            return mResult;
        }



        private void xFilterForm6_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();
            LoadData();
            //Set end date to today
            mDateFilter1start.EditValue = DateTime.Today;
            mDateFilter1end.EditValue = DateTime.Today;
            // Moves the end date to the last millisecond of its day, so a range that ends today
            // covers all of today.
            FormatEndDate1();
            // Clears any reason left from an earlier use, so a blank Reason box leaves it null.
            WindowsApplication2.Helper_Classes.cFilter.TillAdjustReason = null;
        }

        private void ConfigureBindingSources()
        {
            mInvGroup = new IdeaBlade.Persistence.EntityList<Model.InvGroup>();
            mInvGroupBS.DataSource = this.mInvGroup;
        }


        private void LoadData()
        {
            this.mInvGroup.ReplaceRange(Helper_Classes.cPersistenceHelper.GetInvGroups_All(this.mPersMgr));
            this.mInvGroup.ApplySort("DisplayName", System.ComponentModel.ListSortDirection.Ascending, false);
        }


        private bool SetInvGroupFilter()
        {
            // Builds two parallel outputs: the group IDs, and the location IDs of every
            // CompanyLocation under those groups.
            ArrayList lGroup = new ArrayList();
            ArrayList lLocation = new ArrayList();
            if (mInvGroupLB.SelectedIndices.Count > 0)
            {
                DevExpress.XtraEditors.BaseListBoxControl.SelectedIndexCollection lIndices = mInvGroupLB.SelectedIndices;
                for (int i = 0; i < lIndices.Count; i++)
                {
                    lGroup.Add(((Model.InvGroup)this.mInvGroupBS[lIndices[i]]).InvGroupId);
                    Model.InvGroup lGroup2 = (Model.InvGroup)this.mInvGroupBS[lIndices[i]];
                    foreach (Model.CompanyLocation l in lGroup2.CompanyLocations)
                    {
                        lLocation.Add(l.LocationId);
                    }
                }
                CompanySettings.Default.mInvGroupFilter = lGroup;
                CompanySettings.Default.mLocationFilter = lLocation;
                return true;
            }
            else
            {
                // No selection is treated as all groups: for example, three listed groups with 2,
                // 1 and 4 locations give 3 group IDs and 7 location IDs.
                for (int i = 0; i < this.mInvGroupBS.Count; i++)
                {
                    lGroup.Add(((Model.InvGroup)this.mInvGroupBS[i]).InvGroupId);
                    Model.InvGroup lGroup2 = (Model.InvGroup)this.mInvGroupBS[i];
                    foreach (Model.CompanyLocation l in lGroup2.CompanyLocations)
                    {
                        lLocation.Add(l.LocationId);
                    }
                }
                CompanySettings.Default.mInvGroupFilter = lGroup;
                CompanySettings.Default.mLocationFilter = lLocation;
                return true;
            }

        }

        private bool SetDate1Filter()
        {
            // Checked first because FormatEndDate1 casts EditValue to DateTime and would throw on
            // an empty editor.
            if (!(mDateFilter1start.EditValue is DateTime) || !(mDateFilter1end.EditValue is DateTime))
            {
                MessageBox.Show("Please enter a valid start and end date");
                return false;
            }
            // Normalising here lets an end date on the same day as the start pass: a start of
            // 00:00 and an end of 23:59:59.999.
            FormatEndDate1();
            if ((DateTime)mDateFilter1end.EditValue >= (DateTime)mDateFilter1start.EditValue)
            {
                CompanySettings.Default.mDateFilter1start = (DateTime)mDateFilter1start.EditValue;
                Helper_Classes.cCompany.mDateFilter1end = (DateTime)mDateFilter1end.EditValue;
                return true;
            }
            MessageBox.Show("End Date cannot be before start date");
            return false;

        }

        private void UseFilters()
        {
            // The single & evaluates both checks, so group and location filters are written to
            // settings even when the dates fail, though Save runs only on success.
            if (SetDate1Filter() & SetInvGroupFilter())
            {
                // An empty box leaves TillAdjustReason as the null set on load.
                if (textReason.Text != "") Helper_Classes.cFilter.TillAdjustReason = textReason.Text;
                mResult = true;
                CompanySettings.Default.Save();
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        #region Control Event Functions

        private void mUseFiltersButton_Click(object sender, EventArgs e)
        {
            // Copied before validation, so it stays set even if UseFilters rejects the dates.
            if (checkQueryNormal.Visible) xMainForm.queryStratNormal = checkQueryNormal.Checked;
            UseFilters();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            mResult = false;
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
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

        #endregion

        #region Local Functions

        private void FormatEndDate1()
        {
            // Keeps the year, month and day and sets the time to 23:59:59.999; the cast throws if
            // EditValue is not a DateTime.
            DateTime lDate = new DateTime(((DateTime)mDateFilter1end.EditValue).Year, ((DateTime)mDateFilter1end.EditValue).Month, ((DateTime)mDateFilter1end.EditValue).Day, 23, 59, 59, 999);
            mDateFilter1end.EditValue = lDate;
        }

        #endregion


    }
}
