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
    public class xFilterDateReferalType : xFilterDateBase
    {
        private CheckedListBox mReferalTypeLB;

        public xFilterDateReferalType(PersistenceManager pPersMgr) : base(pPersMgr)
        {
            InitializeComponent();
        }

        public static Boolean ShowForm(PersistenceManager pPersMgr)
        {
            return ShowAccepted(new xFilterDateReferalType(pPersMgr));
        }

        private void InitializeComponent()
        {
            mReferalTypeLB = new CheckedListBox { Name = "mReferalTypeLB", CheckOnClick = true, DisplayMember = "ReferalName" };

            SuspendLayout();
            Controls.Add(new Label { Text = "Referral Types", Left = 12, Top = 45, Width = 190 });
            mReferalTypeLB.SetBounds(12, 65, 393, 260);
            Controls.Add(mReferalTypeLB);
            AddButtons(205, 335);

            ClientSize = new System.Drawing.Size(420, 372);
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

        protected override string CheckChoices()
        {
            return mReferalTypeLB.CheckedItems.Count == 0 ? "Please select at least one referral type" : null;
        }

        protected override void SaveChoices()
        {
            FilterSettings.Default.ReferalTypeList = new ArrayList(mReferalTypeLB.CheckedItems);
        }
    }
}
