/*
 * Shows one Zout record in a modal form where every value is read-only. ShowForm builds the form
 * around the record, shows it as a dialog and disposes it once it closes. The constructor only
 * stores the record and sets the caption; the Load handler then copies each value into the
 * disabled text boxes. The Close button ends the dialog.
 */
using BackOfficeV1_4;
using System;
using System.Windows.Forms;

namespace BackOfficeV1_4.Reports.SalesReports
{
    public partial class xZoutView : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set once by the constructor and read only in the Load handler, so the form always shows
        /// the record it was built with.
        /// </summary>
        private Model.Zout bZout;

        public xZoutView(Model.Zout pZout)
        {
            InitializeComponent();
            // The caption comes from the company name rather than from the designer's "xZoutView"
            // text.
            Text = cCompany.CompanyName;
            this.bZout = pZout;
        }

        /// <summary>
        /// ShowDialog blocks until the form closes, so Dispose runs only after the user is done
        /// with it.
        /// </summary>
        public static void ShowForm(Model.Zout pZout)
        {
            xZoutView frmX = new xZoutView(pZout);
            frmX.ShowDialog();
            frmX.Dispose();
        }
        private void xZoutView_Load(object sender, EventArgs e)
        {
            // Values are formatted with ToString, so dates and amounts follow the current
            // culture's format.
            try
            {
                textStoreName.Text = this.bZout.StoreName;
                textWkstName.Text = this.bZout.WkstName;
                textStartDate.Text = this.bZout.StartTime.ToString();
                textEndDate.Text = this.bZout.TimeStamp.ToString();
                textEmpName.Text = Helper_Classes.cZout.EmployeeName(this.bZout);
                textDrawerOpenAmt.Text = this.bZout.DrawerOpenAmount.ToString();
                textCash.Text = this.bZout.CashTotal.ToString();
                textCreditCard.Text = this.bZout.CreditCardTotal.ToString();
                textCheck.Text = this.bZout.CheckTotal.ToString();
                textGiftCard.Text = this.bZout.GiftCardTotal.ToString();
                textStoreCredit.Text = this.bZout.StoreCredit.ToString();
                textArCharge.Text = this.bZout.ArChargeTotal.ToString();
                textCustomTenders.Text = this.bZout.CustomTender.ToString();
                textReceiptsTotal.Text = this.bZout.ReceiptsTotal.ToString();
                // The denomination labels are rebuilt at load time with the company currency
                // symbol, replacing the designer text; with a symbol of "€", this one reads "€1
                // Count".
                labelOneDollarCount.Text = string.Format("{0}1 Count", cCompany.CurrencySymbol);
                textOneDollarCount.Text = this.bZout.OneDollarCount.ToString();
                labelFiveDollarCount.Text = string.Format("{0}5 Count", cCompany.CurrencySymbol);
                textFiveDollarCount.Text = this.bZout.FiveDollarCount.ToString();
                labelTenDollarCount.Text = string.Format("{0}10 Count", cCompany.CurrencySymbol);
                textTenDollarCount.Text = this.bZout.TenDollarCount.ToString();
                labelTwentyDollarCount.Text = string.Format("{0}20 Count", cCompany.CurrencySymbol);
                textTwentyDollarCount.Text = this.bZout.TwentyDollarCount.ToString();
                labelFiftyDollarCount.Text = string.Format("{0}50 Count", cCompany.CurrencySymbol);
                textFiftyDollarCount.Text = this.bZout.FiftyDollarCount.ToString();
                labelOneHundredDollarCount.Text = string.Format("{0}100 Count", cCompany.CurrencySymbol);
                textOneHundredDollarCount.Text = this.bZout.OneHundredDollarCount.ToString();
                labelOneCentCount.Text = string.Format("{0}0.01 Count", cCompany.CurrencySymbol);
                textOneCentCount.Text = this.bZout.OneCentCount.ToString();
                labelFiveCentCount.Text = string.Format("{0}0.05 Count", cCompany.CurrencySymbol);
                textFiveCentCount.Text = this.bZout.FiveCentCount.ToString();
                labelTenCentCount.Text = string.Format("{0}0.10 Count", cCompany.CurrencySymbol);
                textTenCentCount.Text = this.bZout.TenCentCount.ToString();
                labelTwentyFiveCentCount.Text = string.Format("{0}0.25 Count", cCompany.CurrencySymbol);
                textTwentyFiveCentCount.Text = this.bZout.TwentyFiveCentCount.ToString();
                // This label keeps its designer text because it has no denomination to prefix.
                textOtherDenomCount.Text = this.bZout.OtherDenomCount.ToString();
                textCashDiscrep.Text = this.bZout.CashDiscrepency.ToString();
            }
            catch (Exception ex)
            {
                // A failure, such as a null record, is logged at low severity and not rethrown.
                // Boxes after the failing line stay empty, and labels keep their designer text.
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Closing a form shown with ShowDialog returns control to ShowForm, which then
            // disposes it.
            this.Close();
        }
    }
}
