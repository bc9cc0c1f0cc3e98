using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Settings;

namespace WindowsApplication2.Filter_Forms
{
    /// <summary>
    /// Modal filter dialog for the referral reports: a date range and one or more referral types.
    /// On Use Filters the range goes to CompanySettings (mDateFilter1start, and mDateFilter1end
    /// stretched to the last millisecond of its day) and the checked ReferalType rows to
    /// FilterSettings.ReferalTypeList. ShowForm reports whether the user accepted.
    /// </summary>
    public class xFilterDateReferalType : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.DateEdit mDateFilter1start;
        private DevExpress.XtraEditors.DateEdit mDateFilter1end;
        private CheckedListBox mReferalTypeLB;
        private DevExpress.XtraEditors.SimpleButton mUseFiltersButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;

        private PersistenceManager mPersMgr;
        private bool mResult = false;

        public xFilterDateReferalType(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - Set Filters";
        }

        public static Boolean ShowForm(PersistenceManager pPersMgr)
        {
            xFilterDateReferalType form = new xFilterDateReferalType(pPersMgr);
            form.ShowDialog();
            Boolean result = form.mResult;
            form.Dispose();
            return result;
        }

        private void InitializeComponent()
        {
            mDateFilter1start = new DevExpress.XtraEditors.DateEdit { Name = "mDateFilter1start" };
            mDateFilter1end = new DevExpress.XtraEditors.DateEdit { Name = "mDateFilter1end" };
            mReferalTypeLB = new CheckedListBox { Name = "mReferalTypeLB", CheckOnClick = true, DisplayMember = "ReferalName" };
            mUseFiltersButton = new DevExpress.XtraEditors.SimpleButton();
            mCancelButton = new DevExpress.XtraEditors.SimpleButton();

            SuspendLayout();
            Controls.Add(new Label { Text = "Start Date", Left = 12, Top = 15, Width = 70 });
            mDateFilter1start.SetBounds(85, 12, 120, 20);
            Controls.Add(new Label { Text = "End Date", Left = 220, Top = 15, Width = 60 });
            mDateFilter1end.SetBounds(285, 12, 120, 20);
            Controls.Add(mDateFilter1start);
            Controls.Add(mDateFilter1end);
            Controls.Add(new Label { Text = "Referral Types", Left = 12, Top = 45, Width = 190 });
            mReferalTypeLB.SetBounds(12, 65, 393, 260);
            Controls.Add(mReferalTypeLB);

            mUseFiltersButton.Text = "Use Filters";
            mUseFiltersButton.SetBounds(205, 335, 95, 25);
            mUseFiltersButton.Click += mUseFiltersButton_Click;
            mCancelButton.Text = "Cancel";
            mCancelButton.SetBounds(310, 335, 95, 25);
            mCancelButton.Click += mCancelButton_Click;
            Controls.Add(mUseFiltersButton);
            Controls.Add(mCancelButton);

            ClientSize = new System.Drawing.Size(420, 372);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = mUseFiltersButton;
            CancelButton = mCancelButton;
            Load += xFilterDateReferalType_Load;
            ResumeLayout(false);
        }

        /// <summary>The company's referral types, by name, all checked to start with.</summary>
        private void xFilterDateReferalType_Load(object sender, EventArgs e)
        {
            mDateFilter1start.EditValue = CompanySettings.Default.mDateFilter1start.Date;
            mDateFilter1end.EditValue = CompanySettings.Default.mDateFilter1end.Date;
            RdbQuery query = new RdbQuery(typeof(ReferalType));
            query.AddClause(Helper_Classes.cPersistenceHelper.CompanyCodeClause);
            foreach (ReferalType type in mPersMgr.GetEntities<ReferalType>(query).OrderBy(t => t.ReferalName))
                mReferalTypeLB.Items.Add(type, true);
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
            if (mReferalTypeLB.CheckedItems.Count == 0)
            {
                MessageBox.Show("Please select at least one referral type");
                return;
            }

            CompanySettings.Default.mDateFilter1start = start;
            CompanySettings.Default.mDateFilter1end = end.AddDays(1).AddMilliseconds(-1);
            FilterSettings.Default.ReferalTypeList = new ArrayList(mReferalTypeLB.CheckedItems);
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
