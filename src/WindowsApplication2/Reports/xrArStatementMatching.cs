/*
 * Prints an AR statement that lists each charge with the payments applied to it. ConfigureBindings
 * keeps the payment list in a field, writes the heading text, binds the charge columns per row and
 * hooks BeforePrint on the payments label. As each row prints, PaymentLines picks the payments
 * whose HeaderId equals that line's Id. The payments label can grow, so a charge with several
 * payments takes more height than the 40-unit band. Each ConfigureBindings call adds further
 * bindings and another BeforePrint handler.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.ViewModels;

namespace WindowsApplication2.Helper_Classes.CustomerClasses
{
    /// <summary>
    /// The AR statement that matches each charge with the payments applied to it: the customer's
    /// heading, one line per charge with what was paid off, and under each charge the payments
    /// (their original document, date and amount).
    /// </summary>
    public class xrArStatementMatching : XtraReport
    {
        private readonly ReportHeaderBand ReportHeader = new ReportHeaderBand();
        private readonly PageHeaderBand PageHeader = new PageHeaderBand();
        private readonly DetailBand Detail = new DetailBand();
        private readonly TopMarginBand TopMargin = new TopMarginBand();
        private readonly BottomMarginBand BottomMargin = new BottomMarginBand();
        private XRLabel xCompanyName, xStoreInfo, xStatementDate, xCustomerName, xCustomerInfo, xCreditInfo;
        private XRLabel textDate, textReceiptNum, textCharge, textPaid, textBalance, textPayments;
        /// <summary>
        /// Replaced in ConfigureBindings; a null argument becomes an empty list, so PaymentLines
        /// never scans null.
        /// </summary>
        private List<AccountAuditPaymentInfoViewModel> mPayments = new List<AccountAuditPaymentInfoViewModel>();

        public xrArStatementMatching()
        {
            InitializeComponent();
            DisplayName = "AR Statement";
        }

        public void ConfigureBindings(cARStatementHeader aHeader, List<cARLineItem> aDetails, List<AccountAuditPaymentInfoViewModel> aPayments)
        {
            PrintingSystem.ShowMarginsWarning = false;
            mPayments = aPayments ?? new List<AccountAuditPaymentInfoViewModel>();
            if (aHeader != null)
            {
                xCompanyName.Text = aHeader.CompanyName;
                // string.Join treats a null part as empty, so a missing address still leaves the
                // separators; for example a null Address1 gives two leading spaces.
                xStoreInfo.Text = string.Join("  ", new[] { aHeader.Address1, aHeader.CityStateZip, aHeader.Phone });
                xStatementDate.Text = "Statement Date: " + aHeader.StatementDate;
                // Gives the name, two spaces and the account number in parentheses.
                xCustomerName.Text = aHeader.CustomerName + "  (" + aHeader.CustomerNum + ")";
                xCustomerInfo.Text = string.Join("  ", new[] { aHeader.CustomerAddress1, aHeader.CustomerCityStateZip, aHeader.CustomerPhone });
                xCreditInfo.Text = "Credit Limit: " + aHeader.CreditLimit + "   Balance: " + aHeader.CreditBalance;
            }
            DataSource = aDetails;
            textDate.DataBindings.Add("Text", DataSource, "Date", "{0:d}");
            textReceiptNum.DataBindings.Add("Text", DataSource, "ReceiptNum");
            textCharge.DataBindings.Add("Text", DataSource, "Charge", "{0:c2}");
            textPaid.DataBindings.Add("Text", DataSource, "PaidOffAmount", "{0:c2}");
            textBalance.DataBindings.Add("Text", DataSource, "Balance", "{0:c2}");
            // Runs just before each detail row prints, reading the report's current row, so the
            // payments shown belong to the charge on that row.
            textPayments.BeforePrint += (s, e) => textPayments.Text = PaymentLines(GetCurrentRow() as cARLineItem);
        }

        /// <summary>The payments applied to the charge, one per line.</summary>
        private string PaymentLines(cARLineItem pLine)
        {
            // A line without an Id cannot match any payment, so it prints no payment text.
            if (pLine == null || pLine.Id == null) return "";
            StringBuilder text = new StringBuilder();
            // Scans the whole payment list for every charge, so the work grows with charges times
            // payments.
            foreach (AccountAuditPaymentInfoViewModel payment in mPayments.Where(p => p.HeaderId == pLine.Id.Value))
                text.AppendLine("    " + payment.OrigInfoReportLine1 + "   " + payment.Amount.ToString("c2"));
            // AppendLine leaves a trailing newline, and TrimEnd removes it so the growing label
            // gains no blank line.
            return text.ToString().TrimEnd();
        }

        /// <summary>
        /// Creates an 18-unit-high Arial label at (x, y), in 10-point bold or 9-point regular, and
        /// adds it to the band.
        /// </summary>
        private static XRLabel Label(XRControl band, string name, float x, float y, float width, string text = null, bool bold = false, TextAlignment align = TextAlignment.TopLeft)
        {
            XRLabel label = new XRLabel { Name = name, Text = text, LocationFloat = new PointFloat(x, y), SizeF = new SizeF(width, 18F), TextAlignment = align };
            label.Font = new Font("Arial", bold ? 10F : 9F, bold ? FontStyle.Bold : FontStyle.Regular);
            band.Controls.Add(label);
            return label;
        }

        /// <summary>
        /// The detail band holds the charge columns on its top row and the full-width payments
        /// label at y 20. There is no report footer, so no totals print.
        /// </summary>
        private void InitializeComponent()
        {
            TopMargin.HeightF = 50F;
            BottomMargin.HeightF = 50F;
            Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            ReportHeader.HeightF = 120F;
            xCompanyName = Label(ReportHeader, "xCompanyName", 0F, 0F, 450F, null, true);
            xStoreInfo = Label(ReportHeader, "xStoreInfo", 0F, 20F, 550F);
            xStatementDate = Label(ReportHeader, "xStatementDate", 500F, 0F, 250F, null, false, TextAlignment.TopRight);
            xCustomerName = Label(ReportHeader, "xCustomerName", 0F, 50F, 450F, null, true);
            xCustomerInfo = Label(ReportHeader, "xCustomerInfo", 0F, 70F, 550F);
            xCreditInfo = Label(ReportHeader, "xCreditInfo", 0F, 90F, 550F);
            PageHeader.HeightF = 22F;
            Label(PageHeader, "hDate", 0F, 2F, 100F, "Date", true);
            Label(PageHeader, "hReceiptNum", 100F, 2F, 250F, "Document", true);
            Label(PageHeader, "hCharge", 350F, 2F, 130F, "Charge", true, TextAlignment.TopRight);
            Label(PageHeader, "hPaid", 480F, 2F, 130F, "Paid", true, TextAlignment.TopRight);
            Label(PageHeader, "hBalance", 610F, 2F, 140F, "Balance", true, TextAlignment.TopRight);
            Detail.HeightF = 40F;
            textDate = Label(Detail, "textDate", 0F, 0F, 100F);
            textReceiptNum = Label(Detail, "textReceiptNum", 100F, 0F, 250F);
            textCharge = Label(Detail, "textCharge", 350F, 0F, 130F, null, false, TextAlignment.TopRight);
            textPaid = Label(Detail, "textPaid", 480F, 0F, 130F, null, false, TextAlignment.TopRight);
            textBalance = Label(Detail, "textBalance", 610F, 0F, 140F, null, false, TextAlignment.TopRight);
            textPayments = Label(Detail, "textPayments", 0F, 20F, 750F);
            textPayments.Multiline = true;
            textPayments.CanGrow = true;
            Bands.AddRange(new Band[] { TopMargin, ReportHeader, PageHeader, Detail, BottomMargin });
        }
    }
}
