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
    /// Modal filter dialog: a date range and one or more customers. On Use Filters the range goes to
    /// CompanySettings (mDateFilter1start, and mDateFilter1end stretched to the last millisecond of
    /// its day) and the checked Customer rows to FilterSettings.CustomerList. ShowForm reports
    /// whether the user accepted.
    /// </summary>
    public partial class xFilterCustDate : xFilterDateBase
    {
        private CheckedListBox mCustomerLB;

        public xFilterCustDate(PersistenceManager pPersMgr) : base(pPersMgr)
        {
            InitializeComponent();
        }

        public static Boolean ShowForm(PersistenceManager pPersMgr)
        {
            return ShowAccepted(new xFilterCustDate(pPersMgr));
        }

        private void InitializeComponent()
        {
            mCustomerLB = new CheckedListBox { CheckOnClick = true, DisplayMember = "FullName" };

            SuspendLayout();
            Controls.Add(new Label { Text = "Customers", Left = 12, Top = 45, Width = 190 });
            mCustomerLB.SetBounds(12, 65, 393, 260);
            Controls.Add(mCustomerLB);
            AddButtons(205, 335);

            ClientSize = new System.Drawing.Size(420, 372);
            Load += xFilterCustDate_Load;
            ResumeLayout(false);
        }

        private void xFilterCustDate_Load(object sender, EventArgs e)
        {
            mDateFilter1start.EditValue = DateTime.Today;
            mDateFilter1end.EditValue = DateTime.Today;
            mCustomerLB.Items.AddRange(ModelHelpers.cCustomer.getActive().OrderBy(c => c.FullName).ToArray());
        }

        protected override string CheckChoices()
        {
            return mCustomerLB.CheckedItems.Count == 0 ? "Please select at least one customer" : null;
        }

        protected override void SaveChoices()
        {
            FilterSettings.Default.CustomerList = new ArrayList(mCustomerLB.CheckedItems);
        }
    }
}
