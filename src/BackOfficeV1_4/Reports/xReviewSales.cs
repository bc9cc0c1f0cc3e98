/*
 * Shows a modal review of receipts for a date range in a grid grouped by store and sorted newest
 * first, with detail levels for line items and tenders. On load and after a new range is picked,
 * either LoadData fills an EntityList<ReceiptHeader> from cReceiptHeader.getAll filtered by
 * receipt type codes, or, when TestSettings.Default.UseAltReviewSales and Form1.useLocalDB are
 * both true, LoadDataAlt binds a deduplicated ReceiptsView list instead. Check box changes only
 * set a flag, and timerRefreshData_Tick later turns it into type codes and reloads through
 * GetData. The Preview, Reprint and Email buttons turn the focused row into a ReceiptHeader
 * through GetFocusedHeader, which uses the same mode test so the row type matches what was bound.
 */
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Prompts;
using Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using BackOfficeV1_4.Filters;
using IdeaBlade.Persistence;
using System.Collections;
using System.Linq;
using BackOfficeV1_4.Settings;

namespace BackOfficeV1_4.Reports
{
    public partial class xReviewSales : XtraForm
    {
        // False by default, true when need for data refresh if detected
        private bool checkChanged = false;

        /// <summary>
        /// Backs the grid in the default mode; GetFocusedHeader indexes into it, so it must be the
        /// list currently bound to mReceiptHeaderBS.
        /// </summary>
        private EntityList<ReceiptHeader> mReceiptHeader;
        /// <summary>
        /// Raw rows from the alternate query; the grid is bound to a deduplicated list built from
        /// these, not to this sequence itself.
        /// </summary>
        private IEnumerable<ReceiptsView> mReceiptsList;

        // Default date range is Today to Today, overwritten if the user sets something else in the xDateStartEnd.
        private cDateRange dateRange;

        public xReviewSales()
        {
            this.InitializeComponent();
            this.Text = cCompany.CompanyName + " - Review Sales";
            
            // Starting the range at today means the first load shows only today's receipts until
            // the user picks another range.
            this.dateRange = new cDateRange(DateTime.Today, DateTime.Today);
        }

        /// <summary>
        /// Shows the form as a dialog and disposes it when closed
        /// </summary>
        public static void ShowForm()
        {
            xReviewSales form = new xReviewSales();
            form.ShowDialog();
            // ShowDialog blocks until the form closes, so disposal happens only after the user is
            // done with it.
            form.Dispose();
        }

        private void xReviewSales_Load(object sender, EventArgs e)
        {
            cProgressBox.Show();

            // We don't have to load with a where clause, because there was no choices made yet.
            if (TestSettings.Default.UseAltReviewSales && Form1.useLocalDB)
            {
                mReceiptsList = null; // get data to null so grid will be empty.
                mReceiptHeaderBS.DataSource = this.mReceiptsList;
                LoadDataAlt();
            }
            else
            {                
                mReceiptHeader = new EntityList<ReceiptHeader>();
                mReceiptHeaderBS.DataSource = this.mReceiptHeader;
                LoadData();
            }
            // The timer starts after the first load, so check box changes are only polled once the
            // grid holds data.
            timerRefreshData.Start();
            SetRangeLabel();
        }

        /// <summary>
        /// Rebinding to a fresh empty list before loading drops rows from the previous query; the
        /// alternate path loads by date range alone, so receiptTypes does not narrow it.
        /// </summary>
        private void GetData(params long[] receiptTypes)
        {
            if (TestSettings.Default.UseAltReviewSales && Form1.useLocalDB)
            {
                mReceiptsList = null; // get data to null so grid will be empty.
                mReceiptHeaderBS.DataSource = this.mReceiptsList;
                LoadDataAlt();
            }
            else
            {
                mReceiptHeader = new EntityList<ReceiptHeader>();
                mReceiptHeaderBS.DataSource = this.mReceiptHeader;
                LoadData(receiptTypes);
            }
        }

        /// <summary>
        /// Example: with nothing passed and both Voided and Held ticked, only code 3 loads; when
        /// the timer passes {3, 5}, the first branch keeps both codes.
        /// </summary>
        private void LoadData(params long[] receiptTypes)
        {
            DateTime timerStart = DateTime.Now; //time the entire method.
            cProgressBox.Show();
            // Passed receiptTypes are used as given. Otherwise they are taken from the check
            // boxes. The checks are tested in this order and the first checked one wins, so only
            // one kind loads even when several boxes are ticked.
            if (receiptTypes != null && receiptTypes.Length > 0)
            {
            }
            else if (this.checkViewCancelledOrders.Checked)
            {
                receiptTypes = new long[1] { 2 };
            }
            else if (this.checkViewVoidedOrders.Checked)
            {
                receiptTypes = new long[1] { 3 };
            }
            else if (this.checkViewReturnsOnly.Checked)
            {
                receiptTypes = new long[1] {1};
            }
            else if (this.checkViewDefectiveReceipts.Checked)
            {
                receiptTypes = new long[1] { 4 };
            }
            else if (this.checkViewLostSaleReceipts.Checked)
            {
                receiptTypes = new long[1] { 6 };
            }
            else if (this.checkViewHeldReceipts.Checked)
            {
                receiptTypes = new long[1] { 5 };
            }
            else if (this.checkViewDemoReceipts.Checked)
            {
                receiptTypes = new long[1] { 7 };
            }
            else
            {
                receiptTypes = new long[2] { 0,1 };
            }
            // ReplaceRange swaps the contents of the existing list, and rebinding plus RefreshData
            // make the grid show the new rows.
            mReceiptHeader.ReplaceRange(cReceiptHeader.getAll(this.dateRange.StartDate, this.dateRange.getEndDate, null, receiptTypes));
            mReceiptHeaderBS.DataSource = this.mReceiptHeader;
            this.mReceiptHeaderGV.RefreshData();
            // Restores the binding that LoadDataAlt points at StoreNum, so the column reads
            // WkstName again in this mode.
            this.colWkstName.FieldName = "WkstName";
            cProgressBox.Close();
            cDebug.log_Reports("Review Sales Load Data", timerStart);
        }

        private void LoadDataAlt()
        {
            DateTime timerStart = DateTime.Now; //time the entire method.
            cProgressBox.Show();
            mReceiptsList = cReceiptsViewWithoutIdeablade.getList_All(dateRange.StartDate, dateRange.getEndDate);
            // Keeps the first row seen for each (InvGroupId, ReceiptNum) pair; rows (5,100),
            // (5,100), (5,101) yield two receipts.
            Dictionary<Tuple<long, long>, ReceiptsView> uniqueReceipts = new Dictionary<Tuple<long, long>, ReceiptsView>();
            foreach (var data in mReceiptsList)
            {
                Tuple<long, long> key = new Tuple<long, long>(data.InvGroupId, data.ReceiptNum);
                if (!uniqueReceipts.ContainsKey(key))
                {
                    uniqueReceipts.Add(key, data);
                }
            }
            var list = uniqueReceipts.Values.ToList();
            mReceiptHeaderBS.DataSource = list;
            
            // Alternate rows are shown with StoreNum under the "Wkst Name" caption in the
            // workstation column.
            this.colWkstName.FieldName = "StoreNum";
            this.colWkstName.Caption = "Wkst Name";

            this.mReceiptHeaderGV.RefreshData();
            cProgressBox.Close();
            cDebug.log_Reports("Review Sales Load Data Alt", timerStart);
        }

        /// <summary>
        /// Simple method to display the current date range in the label. 
        /// </summary>
        private void SetRangeLabel()
        {
            // ToShortDateString follows the current culture, so the label format varies with
            // regional settings.
            string rangeLabel = string.Format(
                "{0} to {1}",
                this.dateRange.StartDate.ToShortDateString(),
                this.dateRange.getEndDate.ToShortDateString());
            this.labelDateRange.Text = rangeLabel;
        }

        private void buttonDateRange_Click(object sender, EventArgs e)
        {
            // Only a result with NextAction set to ToReport replaces the range; any other result
            // keeps the old range and data.
            cDateRange getRange = xDateStartEnd.ShowForm(this.dateRange, false);
            if (getRange.NextAction == Actions.ToReport)
            {
                this.dateRange = getRange;
                this.SetRangeLabel();
                // This reload passes no type codes, so LoadData falls back to the first ticked box
                // in its fixed order.
                if (TestSettings.Default.UseAltReviewSales && Form1.useLocalDB)
                    LoadDataAlt();
                else
                    LoadData();
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonPreview_Click(object sender, EventArgs e)
        {
            //uses the selected row and does a reciept show.
            try
            {
                cReceipt.PreviewReceipt(this.GetFocusedHeader());
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
        }

        /// <summary>
        /// Closes progressbox when done loading
        /// </summary>
        private void mReceiptHeaderGV_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Closes the progress box shown by the load methods once the grid moves focus to a
            // row.
            cProgressBox.Close();

        }

        // Sets check changed to true so the option may be only loaded once per check
        private void checkData_CheckedChanged(object sender, EventArgs e)
        {
            // Several toggles between two timer ticks collapse into one reload.
            this.checkChanged = true;
        }

        private void timerRefreshData_Tick(object sender, EventArgs e)
        {
            // Unlike LoadData, every ticked box adds its code; Cancelled and Returns ticked give
            // {2, 1}.
            if (this.checkChanged)
            {
                //create empty list.
                List<long> receiptTypes = new List<long>();
                this.checkChanged = false;
                if (this.checkViewCancelledOrders.Checked)
                {
                    receiptTypes.Add(2);
                }
                if (this.checkViewVoidedOrders.Checked)
                {
                    receiptTypes.Add(3);
                }
                if (this.checkViewReturnsOnly.Checked)
                {
                    receiptTypes.Add(1);
                }
                if (this.checkViewDefectiveReceipts.Checked)
                {
                    receiptTypes.Add(4);
                }
                if (this.checkViewLostSaleReceipts.Checked)
                {
                    receiptTypes.Add(6);
                }
                if (this.checkViewHeldReceipts.Checked)
                {
                    receiptTypes.Add(5);
                }
                if (this.checkViewDemoReceipts.Checked)
                {
                    receiptTypes.Add(7);
                }

                // With no box ticked the default {0, 1} is sent, the same set LoadData picks when
                // called with no codes.
                if (!(this.checkViewCancelledOrders.Checked || this.checkViewVoidedOrders.Checked || this.checkViewReturnsOnly.Checked || this.checkViewDefectiveReceipts.Checked || this.checkViewLostSaleReceipts.Checked || this.checkViewHeldReceipts.Checked || this.checkViewDemoReceipts.Checked))
                {
                    receiptTypes.Add(0);
                    receiptTypes.Add(1);
                }
                this.GetData(receiptTypes.ToArray());
            }
        }

        private ReceiptHeader GetFocusedHeader()
        {
            if (TestSettings.Default.UseAltReviewSales && Form1.useLocalDB)
            {
                // In the alternate mode rows are ReceiptsView items, so the full header is fetched
                // again by group id and receipt number.
                var v = (ReceiptsView)this.mReceiptHeaderGV.GetRow(this.mReceiptHeaderGV.FocusedRowHandle);
                return cReceiptHeader.getHeader(v.InvGroupId, v.ReceiptNum);
            }
            // GetDataSourceRowIndex maps the row handle, which reflects grouping and sorting, back
            // to the position in mReceiptHeader.
            return this.mReceiptHeader[this.mReceiptHeaderGV.GetDataSourceRowIndex(this.mReceiptHeaderGV.FocusedRowHandle)];
        }

        private void buttonReprintReceipt_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure while resolving the focused row or previewing it is logged here and
                // not shown to the user.
                ReceiptHeader headerBindings = this.GetFocusedHeader();
                cReprint printOut = new cReprint();
                cReceipt.PreviewReceipt(headerBindings);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        private void buttonEmail_Click(object sender, EventArgs e)
        {
            try
            {
                // The receipt for the focused row is passed to cReceipt.EmailReceipt; exceptions
                // are logged the same way as in reprint.
                ReceiptHeader headerBindings = this.GetFocusedHeader();
                cReprint printOut = new cReprint();
                cReceipt.EmailReceipt(headerBindings);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }
    }
}
