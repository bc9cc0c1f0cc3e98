/*
 * Builds a printed accounts-receivable statement entirely in code. The constructor lays out six
 * bands of labels through the shared Label helper. ConfigureBindings must then be called to fill
 * the heading labels and bind the detail and footer labels to the line list. Heading labels get
 * plain text once from the header object. Detail labels are bound per row, so each cARLineItem
 * prints as one 20-unit row, and the footer totals sum Charge and Credit over the whole report.
 */
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Helper_Classes.Reporting
{
    /// <summary>
    /// The customer's AR statement in its normal layout: store and customer addresses, credit
    /// limit and balance, then one line per document with its charge, credit and the balance
    /// after it, and the totals of charges and credits.
    /// </summary>
    public class XtraARStatement : XtraReport
    {
        private readonly ReportHeaderBand ReportHeader = new ReportHeaderBand();
        private readonly PageHeaderBand PageHeader = new PageHeaderBand();
        private readonly DetailBand Detail = new DetailBand();
        private readonly ReportFooterBand ReportFooter = new ReportFooterBand();
        private readonly TopMarginBand TopMargin = new TopMarginBand();
        private readonly BottomMarginBand BottomMargin = new BottomMarginBand();

        /// <summary>
        /// Heading labels that get fixed text once in ConfigureBindings; they are not data-bound.
        /// </summary>
        private XRLabel xCompanyName, xStoreAddress1, xStoreAddress2, xStoreCityStateZip, xStorePhone, xStatementDate;
        private XRLabel xCustomerName, xCustomerAddress1, xCustomerAddress2, xCustomerCityStateZip, xCustomerPhone, xCustomerNum;
        private XRLabel xCreditLimit, xCreditBalance;
        /// <summary>
        /// Detail labels, each bound per row to one cARLineItem property in ConfigureBindings.
        /// </summary>
        private XRLabel textDate, textStore, textReceiptNum, textDescription, textCharge, textCredit, textBalance;
        /// <summary>
        /// Footer labels that show report-wide sums rather than a single row's value.
        /// </summary>
        private XRLabel totalCharge, totalCredit;

        public XtraARStatement()
        {
            // Must run before ConfigureBindings, which dereferences every label field this call
            // assigns.
            InitializeComponent();
            DisplayName = "AR Statement";
        }

        /// <summary>Fills the heading from aHeader and binds the lines, in the order given, to the detail band.</summary>
        public void ConfigureBindings(cARStatementHeader aHeader, List<cARLineItem> aDetails)
        {
            // Hides the printing system's margins warning, which it raises when the 50-unit
            // margins fall outside the printer's printable area.
            PrintingSystem.ShowMarginsWarning = false;
            // A null header leaves every heading label empty, while the lines and totals still
            // print.
            if (aHeader != null)
            {
                xCompanyName.Text = aHeader.CompanyName;
                xStoreAddress1.Text = aHeader.Address1;
                xStoreAddress2.Text = aHeader.Address2;
                xStoreCityStateZip.Text = aHeader.CityStateZip;
                xStorePhone.Text = aHeader.Phone;
                // StatementDate is concatenated as it stands, with no format string, so its text
                // depends on the header's value.
                xStatementDate.Text = "Statement Date: " + aHeader.StatementDate;
                xCustomerName.Text = aHeader.CustomerName;
                xCustomerAddress1.Text = aHeader.CustomerAddress1;
                xCustomerAddress2.Text = aHeader.CustomerAddress2;
                xCustomerCityStateZip.Text = aHeader.CustomerCityStateZip;
                xCustomerPhone.Text = aHeader.CustomerPhone;
                xCustomerNum.Text = "Account #: " + aHeader.CustomerNum;
                xCreditLimit.Text = "Credit Limit: " + aHeader.CreditLimit;
                xCreditBalance.Text = "Balance: " + aHeader.CreditBalance;
            }
            DataSource = aDetails;
            // "{0:d}" prints the short date pattern of the current culture.
            textDate.DataBindings.Add("Text", DataSource, "Date", "{0:d}");
            textStore.DataBindings.Add("Text", DataSource, "StoreName");
            textReceiptNum.DataBindings.Add("Text", DataSource, "ReceiptNum");
            textDescription.DataBindings.Add("Text", DataSource, "Description");
            // "{0:c2}" prints currency with two decimals; for example 12.5 prints as $12.50 under
            // an en-US culture.
            textCharge.DataBindings.Add("Text", DataSource, "Charge", "{0:c2}");
            textCredit.DataBindings.Add("Text", DataSource, "Credit", "{0:c2}");
            // Balance is printed from each line as supplied; this report does not compute a
            // running balance itself.
            textBalance.DataBindings.Add("Text", DataSource, "Balance", "{0:c2}");
            // The total label is bound to the same field as its column, so XRSummary has values to
            // add. SummaryRunning.Report sums every row in the report; for example charges of 10
            // and 5.25 print as $15.25.
            totalCharge.DataBindings.Add("Text", DataSource, "Charge");
            totalCharge.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Sum, "{0:c2}");
            totalCredit.DataBindings.Add("Text", DataSource, "Credit");
            totalCredit.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Sum, "{0:c2}");
        }

        /// <summary>
        /// Creates an 18-unit-high label at (x, y) in 10-point bold or 9-point regular Arial and
        /// adds it to the band. Only labels that are filled later have their return value kept.
        /// </summary>
        private static XRLabel Label(XRControl band, string name, float x, float y, float width, string text = null, bool bold = false, TextAlignment align = TextAlignment.TopLeft)
        {
            XRLabel label = new XRLabel { Name = name, Text = text, LocationFloat = new PointFloat(x, y), SizeF = new SizeF(width, 18F), TextAlignment = align };
            label.Font = new Font("Arial", bold ? 10F : 9F, bold ? FontStyle.Bold : FontStyle.Regular);
            band.Controls.Add(label);
            return label;
        }

        /// <summary>
        /// Column x positions and widths in the detail band match the page header, so values sit
        /// under their headings; for example Charge is at x 500 with width 80 in both bands.
        /// </summary>
        private void InitializeComponent()
        {
            TopMargin.HeightF = 50F;
            BottomMargin.HeightF = 50F;
            Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);

            ReportHeader.HeightF = 170F;
            xCompanyName = Label(ReportHeader, "xCompanyName", 0F, 0F, 400F, null, true);
            xStoreAddress1 = Label(ReportHeader, "xStoreAddress1", 0F, 20F, 300F);
            xStoreAddress2 = Label(ReportHeader, "xStoreAddress2", 0F, 38F, 300F);
            xStoreCityStateZip = Label(ReportHeader, "xStoreCityStateZip", 0F, 56F, 300F);
            xStorePhone = Label(ReportHeader, "xStorePhone", 0F, 74F, 300F);
            Label(ReportHeader, "xTitle", 500F, 0F, 250F, "STATEMENT", true, TextAlignment.TopRight);
            xStatementDate = Label(ReportHeader, "xStatementDate", 450F, 20F, 300F, null, false, TextAlignment.TopRight);
            xCustomerNum = Label(ReportHeader, "xCustomerNum", 450F, 38F, 300F, null, false, TextAlignment.TopRight);
            xCreditLimit = Label(ReportHeader, "xCreditLimit", 450F, 56F, 300F, null, false, TextAlignment.TopRight);
            xCreditBalance = Label(ReportHeader, "xCreditBalance", 450F, 74F, 300F, null, false, TextAlignment.TopRight);
            xCustomerName = Label(ReportHeader, "xCustomerName", 40F, 100F, 350F, null, true);
            xCustomerAddress1 = Label(ReportHeader, "xCustomerAddress1", 40F, 118F, 350F);
            xCustomerAddress2 = Label(ReportHeader, "xCustomerAddress2", 40F, 134F, 350F);
            xCustomerCityStateZip = Label(ReportHeader, "xCustomerCityStateZip", 40F, 150F, 350F);
            xCustomerPhone = Label(ReportHeader, "xCustomerPhone", 400F, 150F, 200F);

            PageHeader.HeightF = 22F;
            Label(PageHeader, "hDate", 0F, 2F, 80F, "Date", true);
            Label(PageHeader, "hStore", 80F, 2F, 130F, "Store", true);
            Label(PageHeader, "hReceiptNum", 210F, 2F, 120F, "Document #", true);
            Label(PageHeader, "hDescription", 330F, 2F, 170F, "Description", true);
            Label(PageHeader, "hCharge", 500F, 2F, 80F, "Charge", true, TextAlignment.TopRight);
            Label(PageHeader, "hCredit", 580F, 2F, 80F, "Credit", true, TextAlignment.TopRight);
            Label(PageHeader, "hBalance", 660F, 2F, 90F, "Balance", true, TextAlignment.TopRight);

            Detail.HeightF = 20F;
            textDate = Label(Detail, "textDate", 0F, 0F, 80F);
            textStore = Label(Detail, "textStore", 80F, 0F, 130F);
            textReceiptNum = Label(Detail, "textReceiptNum", 210F, 0F, 120F);
            textDescription = Label(Detail, "textDescription", 330F, 0F, 170F);
            textCharge = Label(Detail, "textCharge", 500F, 0F, 80F, null, false, TextAlignment.TopRight);
            textCredit = Label(Detail, "textCredit", 580F, 0F, 80F, null, false, TextAlignment.TopRight);
            textBalance = Label(Detail, "textBalance", 660F, 0F, 90F, null, false, TextAlignment.TopRight);

            ReportFooter.HeightF = 30F;
            Label(ReportFooter, "fTotals", 330F, 6F, 170F, "Totals", true);
            totalCharge = Label(ReportFooter, "totalCharge", 500F, 6F, 80F, null, true, TextAlignment.TopRight);
            totalCredit = Label(ReportFooter, "totalCredit", 580F, 6F, 80F, null, true, TextAlignment.TopRight);

            Bands.AddRange(new Band[] { TopMargin, ReportHeader, PageHeader, Detail, ReportFooter, BottomMargin });
        }
    }
}
