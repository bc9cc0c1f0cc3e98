/*
 * Shows one sales order header in a dialog. The header's fields go into disabled text boxes. Its
 * line items and payments are loaded into two grids whose columns cannot be edited. The
 * constructor only stores the header. The Load handler queries both lists through Form1.mPersMgr,
 * binds them and fills the text boxes, then totals the payments. The print and preview buttons
 * pass that header and the loaded lists to report classes.
 */
#region Using Directives
using DevExpress.XtraReports.UI;
using BackOfficeV1_4.Helper_Classes;
using System;
#endregion

namespace BackOfficeV1_4.Reports
{
    public partial class xSoDetails : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by the constructor and read by Load and both report handlers.
        /// </summary>
        Model.SOHeader bHeader;
        /// <summary>
        /// Filled only in Load, so the report handlers rely on Load having run first.
        /// </summary>
        IdeaBlade.Persistence.EntityList<Model.SODetail> mSoDetail;
        IdeaBlade.Persistence.EntityList<Model.SOPayment> mSoPayment;

        public xSoDetails(Model.SOHeader pHeader)
        {
            InitializeComponent();
            Text = cCompany.CompanyName;
            bHeader = pHeader;
        }

        #region Functions

        /// <summary>
        /// Shows the UI
        /// </summary>
        public static void ShowForm(Model.SOHeader pHeader)
        {
            xSoDetails f = new xSoDetails(pHeader);
            // ShowDialog blocks until the form closes, so Dispose runs only after the user is
            // done.
            f.ShowDialog();
            f.Dispose();
        }

        #endregion

        #region Form Events

        private void xSoDetails_Load(object sender, EventArgs e)
        {
            // Populate the Order Details
            mSoDetail = new IdeaBlade.Persistence.EntityList<Model.SODetail>();
            mSoDetailBS.DataSource = mSoDetail;
            mSoDetail.ReplaceRange(cSoDetail.getList(Form1.mPersMgr, bHeader, IdeaBlade.Persistence.QueryStrategy.Normal));

            // Populate the Payments
            mSoPayment = new IdeaBlade.Persistence.EntityList<Model.SOPayment>();
            mSoPaymentBS.DataSource = mSoPayment;
            mSoPayment.ReplaceRange(cSoPayment.getList(Form1.mPersMgr, bHeader));

            // bind the header info
            textStoreName.Text = bHeader.InvGroupName;
            textSoNum.Text = bHeader.SoNumFull;
            textOrderDate.Text = cConvert.ToShortDateString(bHeader.OrderDate);
            textCompleteDate.Text = cConvert.ToShortDateString(bHeader.OrderCompleteDate);
            textCashier.Text = bHeader.CashierUsername;
            textCustomer.Text = bHeader.CustomerName;
            textTotal.Text = bHeader.Total.ToString();
            // Must come after mSoPayment is filled, because it sums that list.
            getTotalDeposits();
        }

        #endregion

        private void getTotalDeposits()
        {
            decimal ltemp = 0;
            foreach (Model.SOPayment row in mSoPayment)
            {
                // A null amount counts as zero, so payments of 20, null and 15 give 35.
                ltemp += (row.Amount ?? 0);
            }
            textDeposits.Text = ltemp.ToString();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonPickTicket_Click(object sender, EventArgs e)
        {
            try
            {
                xrPickTicket.PrintReport(bHeader, mSoDetail);
            }
            catch (Exception ex)
            {
                // The exception is logged at low severity rather than rethrown, so the dialog
                // stays open.
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
        }

        private void buttonPreview_Click(object sender, EventArgs e)
        {
            try
            {
                xrSoReceipt.PreviewReport(bHeader, mSoDetail, mSoPayment);
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
        }
    }
}
