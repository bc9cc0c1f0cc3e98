/*
 * Shows a Zout's stored totals (the Old column) beside freshly recalculated daily statistics (the
 * New column) in a modal form, and on Save copies the recalculated values into the Zout and
 * persists them. ShowForm creates the form and blocks on ShowDialog. The Load handler fills both
 * columns from the three fields set by the constructor. The Save handler, for a system
 * administrator only and only when the company is online, overwrites the Zout's fields, logs each
 * column whose value changed, and saves through the persistence manager. If anything fails along
 * the way, the Zout is rolled back before the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Model;
using DevExpress.XtraEditors;
using WindowsApplication2.Helper_Classes;
using IdeaBlade.Persistence;

namespace WindowsApplication2.Technician
{
    public partial class xZoutRecalcReview : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Persistence manager handed in by the caller; Save uses it for the offline check and for
        /// the save itself.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// The Zout row under review. Load reads it, Save overwrites it in place, so the caller's
        /// object carries any saved or rejected changes afterwards.
        /// </summary>
        private Zout bZout;
        /// <summary>
        /// Recalculated statistics. They are the source for every New box and for every value Save
        /// writes.
        /// </summary>
        private cDailySalesStats mDailyStats;

        public xZoutRecalcReview(PersistenceManager pPersMgr, Zout pZout, cDailySalesStats pDailyStats)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            bZout = pZout;
            mDailyStats = pDailyStats;
            // Runs after InitializeComponent so the form's controls already exist when this setup
            // is applied.
            cXtraForm.SetupControlMouseMove_Start(this);
        }


        protected override void WndProc(ref Message msg)
        {
            // When message 130 arrives, the taskbar icon helper runs before the default
            // processing; all other messages go straight to the base handler.
            if (msg.Msg == 130)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        /// <summary>
        /// Blocks until the dialog closes, then disposes it. Nothing is returned; any saved result
        /// is visible only through the Zout object the caller passed in.
        /// </summary>
        public static void ShowForm(PersistenceManager pPersMgr, Zout pZout, cDailySalesStats pDailyStats)
        {
            xZoutRecalcReview frm = new xZoutRecalcReview(pPersMgr, pZout, pDailyStats);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void xZoutRecalcReview_Load(object sender, EventArgs e)
        {
            // One try covers the whole Old column. If one property read throws, every box after it
            // stays empty and no error is shown. Boxes without the Old suffix, such as
            // textReceiptCount, still belong to the Old column in the layout.
            try
            {
                this.textCashOld.Text = cConvert.ToString(bZout.CashTotal);
                this.textCreditCardOld.Text = cConvert.ToString(bZout.CreditCardTotal);
                this.textCheckOld.Text = cConvert.ToString(bZout.CheckTotal);
                this.textGiftCardOld.Text = cConvert.ToString(bZout.GiftCardTotal);
                this.textStoreCreditOld.Text = cConvert.ToString(bZout.StoreCredit);
                this.textDrawerOpenOld.Text = cConvert.ToString(bZout.DrawerOpenAmount);
                this.textReceiptTotalOld.Text = cConvert.ToString(bZout.ReceiptsTotal);
                this.textReceiptCount.Text = cConvert.ToString(bZout.ReceiptCount);
                this.textTaxesOld.Text = cConvert.ToString(bZout.TaxTotal);
                this.textTotalRefundsOld.Text = cConvert.ToString(bZout.ReturnTotal);
                this.textReturnCount.Text = cConvert.ToString(bZout.ReturnCount);
                this.textVisaTotal.Text = cConvert.ToString(bZout.VisaTotal);
                this.textVisaCount.Text = cConvert.ToString(bZout.VisaCount);
                this.textDiscTotal.Text = cConvert.ToString(bZout.DiscoverTotal);
                this.textDiscCount.Text = cConvert.ToString(bZout.DiscoverCount);
                this.textAmexTotal.Text = cConvert.ToString(bZout.AmexTotal);
                this.textAmexCount.Text = cConvert.ToString(bZout.AmexCount);
                this.textMasterTotal.Text = cConvert.ToString(bZout.MasterTotal);
                this.textMasterCount.Text = cConvert.ToString(bZout.MasterCount);
                this.textCreditOtherTotal.Text = cConvert.ToString(bZout.CreditOtherTotal);
                this.textCreditOtherCount.Text = cConvert.ToString(bZout.CreditOtherCount);
                this.textVoidCount.Text = cConvert.ToString(bZout.VoidCount);
                this.textVoidTotal.Text = cConvert.ToString(bZout.VoidTotal);
                this.textPaidIn.Text = cConvert.ToString(bZout.PaidIn);
                this.textPaidOut.Text = cConvert.ToString(bZout.PaidOut);
                this.textCashDrop.Text = cConvert.ToString(bZout.CashDrop);
                this.textArPayment.Text = cConvert.ToString(bZout.ArChargeTotal);
                this.textUnitsSold.Text = cConvert.ToString(bZout.UnitsSold);                
            }
            catch
            {
            }

            // Kept as a separate try so that a failure while filling the Old column does not stop
            // the New column from being filled.
            try
            {
            this.textCashNew.Text = cConvert.ToString(mDailyStats.CashSum);
            this.textCreditCardNew.Text = cConvert.ToString(mDailyStats.ChargeSum);
            this.textCheckNew.Text = cConvert.ToString(mDailyStats.CheckSum);
            this.textGiftCardNew.Text = cConvert.ToString(mDailyStats.GiftCardSum);
            this.textStoreCreditNew.Text = cConvert.ToString(mDailyStats.StoreCredit);
            this.textDrawerOpenNew.Text = cConvert.ToString(mDailyStats.OpenAmount);
            // SalesTotal fills the Receipts Total box, and Save writes the same value into
            // ReceiptsTotal, so the screen matches what gets stored.
            this.textReceiptTotalNew.Text = cConvert.ToString(mDailyStats.SalesTotal);
            this.textReceiptCountNew.Text = cConvert.ToString(mDailyStats.ReceiptCount);
            this.textTaxesNew.Text = cConvert.ToString(mDailyStats.TaxSum);
            this.textTotalRefundsNew.Text = cConvert.ToString(mDailyStats.RefundSum);
            this.textReturnCountNew.Text = cConvert.ToString(mDailyStats.ReturnCount);
            this.textVisaTotalNew.Text = cConvert.ToString(mDailyStats.Visa);
            this.textVisaCountNew.Text = cConvert.ToString(mDailyStats.VisaCount);
            this.textDiscTotalNew.Text = cConvert.ToString(mDailyStats.Discover);
            this.textDiscCountNew.Text = cConvert.ToString(mDailyStats.DiscoverCount);
            this.textAmexTotalNew.Text = cConvert.ToString(mDailyStats.Amex);
            this.textAmexCountNew.Text = cConvert.ToString(mDailyStats.AmexCount);
            this.textMasterTotalNew.Text = cConvert.ToString(mDailyStats.MasterCard);
            this.textMasterCountNew.Text = cConvert.ToString(mDailyStats.MasterCount);
            this.textCreditOtherTotalNew.Text = cConvert.ToString(mDailyStats.CreditOther);
            this.textCreditOtherCountNew.Text = cConvert.ToString(mDailyStats.CreditOtherCount);
            this.textVoidCountNew.Text = cConvert.ToString(mDailyStats.VoidCount);
            this.textVoidTotalNew.Text = cConvert.ToString(mDailyStats.VoidTotal);
            this.textPaidInNew.Text = cConvert.ToString(mDailyStats.PaidIn);
            this.textPaidOutNew.Text = cConvert.ToString(mDailyStats.PaidOut);
            this.textCashDropNew.Text = cConvert.ToString(mDailyStats.CashDrop);
            this.textArPaymentNew.Text = cConvert.ToString(mDailyStats.ArChargeTotal);
            this.textUnitsSoldNew.Text = cConvert.ToString(mDailyStats.UnitsSold);
            }
            catch
            {
            }

        }

        /// <summary>
        /// For a user who is not a system administrator, the click does nothing and the form stays
        /// open.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {

            if (cEmployee.IsSysAdmin)
            {
                // When the offline check returns true, the handler returns before any field is
                // touched and before Close, so the form stays open.
                if (cCompany.IsOffline_Notify(mPersMgr))
                    return;


                try
                {
                    // The start time only ever moves later. For example, a start of 06:00 against
                    // a stats Date of 08:00 becomes 08:00, while a start of 09:00 is kept.
                    if (bZout.StartTime < mDailyStats.Date)
                    {
                        bZout.StartTime = mDailyStats.Date;
                    }
                    // DrawerOpenAmount is shown in both columns but is not assigned below, so it
                    // keeps its stored value.
                    bZout.CashTotal = mDailyStats.CashSum;
                    bZout.CreditCardTotal = mDailyStats.ChargeSum;
                    bZout.CheckTotal = mDailyStats.CheckSum;
                    bZout.GiftCardTotal = mDailyStats.GiftCardSum;
                    bZout.StoreCredit = mDailyStats.StoreCredit;
                    bZout.ReceiptsTotal = mDailyStats.SalesTotal;
                    bZout.ReceiptCount = mDailyStats.ReceiptCount;
                    bZout.TaxTotal = mDailyStats.TaxSum;
                    bZout.ReturnTotal = mDailyStats.RefundSum;
                    bZout.ReturnCount = mDailyStats.ReturnCount;
                    bZout.VisaCount = mDailyStats.VisaCount;
                    bZout.VisaTotal = mDailyStats.Visa;
                    bZout.DiscoverCount = mDailyStats.DiscoverCount;
                    bZout.DiscoverTotal = mDailyStats.Discover;
                    bZout.AmexCount = mDailyStats.AmexCount;
                    bZout.AmexTotal = mDailyStats.Amex;
                    bZout.MasterCount = mDailyStats.MasterCount;
                    bZout.MasterTotal = mDailyStats.MasterCard;
                    bZout.CreditOtherCount = mDailyStats.CreditOtherCount;
                    bZout.CreditOtherTotal = mDailyStats.CreditOther;
                    bZout.VoidCount = mDailyStats.VoidCount;
                    // VoidSubTotal and VoidTax are written here even though the form has no boxes
                    // for them.
                    bZout.VoidSubTotal = mDailyStats.VoidSubTotal;
                    bZout.VoidTax = mDailyStats.VoidTax;
                    bZout.VoidTotal = mDailyStats.VoidTotal;
                    bZout.PaidIn = mDailyStats.PaidIn;
                    bZout.PaidOut = mDailyStats.PaidOut;
                    bZout.CashDrop = mDailyStats.CashDrop;
                    bZout.UnitsSold = mDailyStats.UnitsSold;
                    bZout.ArChargeTotal = mDailyStats.ArChargeTotal;

                    // Logging and saving happen only when the row reports Modified; otherwise the
                    // handler goes straight to Close and nothing is persisted.
                    if (bZout.RowState == DataRowState.Modified)
                    {
                        try
                        {
                            // Builds one log entry that starts with the Zout id and adds a line
                            // for each column whose current and original values differ as strings,
                            // for example "Column: CashTotal, OldValue: 10, NewValue: 12".
                            string changedField = "Changed Fields for Zout Id: " + bZout.Id;
                            DataColumnCollection columns = bZout.Table.Columns;
                            foreach (DataColumn column in columns)
                            {
                                string physicalName = column.ColumnName;
                                string oldValue;
                                string newValue;
                                // A column whose current or original version cannot be read is
                                // skipped silently, and the remaining columns are still compared.
                                try
                                {
                                    object nvalue = bZout[physicalName, DataRowVersion.Current];
                                    object ovalue = bZout[physicalName, DataRowVersion.Original];

                                    newValue = cConvert.ToString(nvalue);
                                    oldValue = cConvert.ToString(ovalue);

                                    // The comparison uses the converted strings, so two values
                                    // that format to the same text are not logged.
                                    if (newValue != oldValue)
                                        changedField += Environment.NewLine + "Column: " + physicalName + ", OldValue: " + oldValue + ", NewValue: " + newValue;
                                }
                                catch
                                {
                                }
                            }
                            // A failure anywhere in building or writing the log is swallowed, so
                            // the save below still runs.
                            cDebug.log(changedField, true);
                        }
                        catch
                        {
                        }

                        // The save runs after logging. If it throws, the outer catch rejects the
                        // changes, so the log may list changes that were never stored.
                        cPersistenceHelper.SaveChanges_Basic(mPersMgr);
                    }
                }
                catch (Exception ex)
                {
                    // On any failure, including a failed save, the Zout returns to its original
                    // values. An error message is shown and the form still closes.
                    bZout.RejectChanges();
                    XtraMessageBox.Show("The recalculated Zout could not be saved." + Environment.NewLine + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Reached both after a successful save and after the error message, so the form
                // closes either way.
                this.Close();
            }
        }

        /// <summary>
        /// Closes without writing anything; the Zout is modified only by the Save handler.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
