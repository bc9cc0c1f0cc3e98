/*
 * Shows a modal dialog where the user picks a date, a summary-only flag and a set of stores or
 * customers, and writes those choices into a cFilters object. ShowForm keeps that object in a
 * static field, opens the dialog and returns the object once the dialog closes. The Load handler
 * builds two selectable lists, one from active InvGroup records and one from sales order headers,
 * and binds them to the two grids. Continue or Cancel then fills in the shared object before
 * closing, and the tab that is showing decides whether store ids or customer codes are collected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Prompts;
using IdeaBlade.Persistence;
using Model;


namespace BackOfficeV1_4.Filters
{
    public partial class xStoreCustomerFilter : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static, so ShowForm can still read the filled-in object after the dialog has been
        /// disposed.
        /// </summary>
        private static cFilters mReturn;
        private List<cStoreSelect> mInvGroup;
        private List<cCustomerSelect> mCustList;

        public xStoreCustomerFilter(cFilters range)
        {
            InitializeComponent();
            this.Text = "Select Date Range";
            mReturn = range;
        }
        #region Public methods
        public static cFilters ShowForm()
        {
            return ShowForm(new cFilters(System.DateTime.Today, System.DateTime.Today));
        }

        /// <summary>
        /// ShowDialog blocks until a button handler calls Close. The object returned is the one
        /// passed in, or a new today-to-today filter when null was passed, with the handlers'
        /// changes applied.
        /// </summary>
        public static cFilters ShowForm(cFilters range)
        {
            if (range == null)
                range = new cFilters(System.DateTime.Today, System.DateTime.Today);
            xStoreCustomerFilter f = new xStoreCustomerFilter(range);
            f.ShowDialog();
            f.Dispose();

            return mReturn;
        }
        #endregion

        /// <summary>
        /// Builds the store list with progress updates, then builds the customer list from every
        /// sales order header. Headers are merged by CustomerName, so headers named A, B, A give
        /// two entries, and each entry is built from the first header seen for that name.
        /// </summary>
        private void xDateStoreFilter_Load(object sender, EventArgs e)
        {
            cProgressBox.Show();
            List<cStoreSelect> temp = new List<cStoreSelect>();
            EntityList<InvGroup> list = new EntityList<InvGroup>();
            List<cCustomerSelect> tempC = new List<cCustomerSelect>();
            EntityList<SOHeader> soHeaders = new EntityList<SOHeader>();
            list.ReplaceRange(cInvGroup.getActive(true));
            soHeaders.ReplaceRange(cSoHeader.getList());
            int current = 0;
            int count = list.Count;
            foreach (InvGroup il in list)
            {
                current += 1;
                cProgressBox.UpdateProgress(current, count);
                temp.Add(new cStoreSelect(il));
            }

            current = 0;
            count = soHeaders.Count;
            string customerName = "";
            foreach (SOHeader soHeader in soHeaders)
            {
                customerName = soHeader.CustomerName;
                current += 1;
                // The lambda reads customerName at the moment Find runs, which is the current
                // header's name.
                cCustomerSelect gs = tempC.Find(f => customerName == f.CustomerName);
                if (gs == null)
                {
                    gs = new cCustomerSelect(soHeader);
                    tempC.Add(gs);
                }
            }

            mInvGroup = temp;
            mCustList = tempC;
            mInvGroupBS.DataSource = mInvGroup;
            mCustomerBS.DataSource = mCustList;

            // The grids were designed against the Model types but are now bound to wrapper lists,
            // so each column's field name is pointed at the wrapper's property.
            colDisplayName.FieldName = "StoreName";
            colIsSelected.FieldName = "isSelected";

            colCustName.FieldName = "LastName";
            colFirstName.FieldName = "FirstName";
            colSelected.FieldName = "isSelected";
            colCustId.FieldName = "CustomerId";

            radioGroup1.SelectedIndex = 0;
            mDateEdit.DateTime = System.DateTime.Now.Date;

            mInvGroupGV.RefreshData();
            gridView1.RefreshData();
            cProgressBox.Close();
        }

        /// <summary>
        /// An empty selection means everything is selected. With none of 5 stores ticked, all 5 ids
        /// are added. Both lists are appended to, so ids already present in the passed filter count
        /// toward the empty check.
        /// </summary>
        private void buttonContinue_Click(object sender, EventArgs e)
        {
            if (groupTC.SelectedTabPage == tabStore)
            {
                foreach (cStoreSelect ss in mInvGroup)
                {
                    if (ss.isSelected)
                    { mReturn.InvGroupIds.Add(ss.InvGroupId); }
                }
                if (mReturn.InvGroupIds.Count == 0)
                {
                    foreach (cStoreSelect ss in mInvGroup)
                    { mReturn.InvGroupIds.Add(ss.InvGroupId); }
                }
                mReturn.FilterByType = cFilterByType.Store;
            }
            else
            {
                foreach (cCustomerSelect gs in mCustList)
                {
                    if (gs.isSelected)
                    {
                        // Customers without a CustomerCode are skipped in both passes and never
                        // reach CustomerList.
                        if (gs.CustomerCode.HasValue)
                            mReturn.CustomerList.Add(gs.CustomerCode.Value);
                    }
                }
                if (mReturn.CustomerList.Count == 0)
                {
                    foreach (cCustomerSelect gs in mCustList)
                    {
                        if (gs.CustomerCode.HasValue)
                            mReturn.CustomerList.Add(gs.CustomerCode.Value);
                    }
                }
                mReturn.FilterByType = cFilterByType.Customer;
            }
            
            // Only the start date is set, with the time part dropped.
            mReturn.StartDate = mDateEdit.DateTime.Date;
            mReturn.isSummary = mSummaryOnlyChk.Checked;
            mReturn.Result = ResultEnum.toReport;
            this.Close();
        }

        /// <summary>
        /// Only Result changes, and every other filter field keeps the value it was passed in with.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            mReturn.Result = ResultEnum.cancel;
            this.Close();
        }

        /// <summary>
        /// The items are changed directly in a plain List, which raises no change events, so
        /// RefreshData is needed before the grid shows the new tick states.
        /// </summary>
        private void ChangeStoreSelected(bool status)
        {
            foreach (cStoreSelect ss in mInvGroup)
            {
                ss.isSelected = status;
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

        private void mInvGroupGC_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Index 0 shows the store tab and index 1 the customer tab. Any other index leaves the
        /// current tab in place.
        /// </summary>
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroup1.SelectedIndex == 0)
            { groupTC.SelectedTabPage = tabStore; }
            else if (radioGroup1.SelectedIndex == 1)
            { groupTC.SelectedTabPage = tabCustomer; }
        }

        private void mCustSelectAll_Click(object sender, EventArgs e)
        {
            ChangeCustomerSelected(true);
        }

        private void mCustSelectNone_Click(object sender, EventArgs e)
        {
            ChangeCustomerSelected(false);
        }

        private void ChangeCustomerSelected(bool status)
        {
            foreach (cCustomerSelect ss in mCustList)
            {
                ss.isSelected = status;
            }
            gridView1.RefreshData();
        }
    }
}
