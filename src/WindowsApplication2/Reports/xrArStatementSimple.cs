/*
 * Builds the simple AR statement in code: InitializeComponent places every band and label through
 * the Label helper and keeps the data labels in fields. ConfigureBindings must run afterwards,
 * writing the heading straight into label text and binding the four detail labels so the detail
 * band repeats once per line item.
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
    /// The customer's AR statement in its simple layout: the store, the customer and, per line,
    /// date, document, amount of the change and balance after it, ending with the balance due.
    /// </summary>
    public class xrArStatementSimple : XtraReport
    {
        private readonly ReportHeaderBand ReportHeader = new ReportHeaderBand();
        private readonly DetailBand Detail = new DetailBand();
        private readonly ReportFooterBand ReportFooter = new ReportFooterBand();
        private readonly TopMarginBand TopMargin = new TopMarginBand();
        private readonly BottomMarginBand BottomMargin = new BottomMarginBand();

        private XRLabel xCompanyName, xStoreInfo, xStatementDate, xCustomerName, xCustomerAddress, xBalanceDue;
        private XRLabel textDate, textReceiptNum, textAmount, textBalance;

        public xrArStatementSimple()
        {
            InitializeComponent();
            DisplayName = "AR Statement";
        }

        /// <summary>Fills the heading from aHeader and binds the lines, in the order given, to the detail band.</summary>
        public void ConfigureBindings(cARStatementHeader aHeader, List<cARLineItem> aDetails)
        {
            // Turns off the printing system's warning about margins; the 50-unit margins set in
            // InitializeComponent stay as they are.
            PrintingSystem.ShowMarginsWarning = false;
            // With a null header the heading and balance-due labels keep the null text the Label
            // helper gave them, so only the captions and the lines show.
            if (aHeader != null)
            {
                xCompanyName.Text = aHeader.CompanyName;
                // Parts are joined with two spaces; a null part becomes an empty string, so a
                // missing phone leaves trailing spaces rather than failing.
                xStoreInfo.Text = string.Join("  ", new[] { aHeader.Address1, aHeader.CityStateZip, aHeader.Phone });
                xStatementDate.Text = aHeader.StatementDate;
                xCustomerName.Text = aHeader.CustomerName + "  (" + aHeader.CustomerNum + ")";
                xCustomerAddress.Text = string.Join("  ", new[] { aHeader.CustomerAddress1, aHeader.CustomerCityStateZip });
                xBalanceDue.Text = "Balance Due: " + aHeader.CreditBalance;
            }
            // The lines print in list order, since nothing here sorts them; each binding below
            // names this same DataSource and a property of cARLineItem.
            DataSource = aDetails;
            textDate.DataBindings.Add("Text", DataSource, "Date", "{0:d}");
            textReceiptNum.DataBindings.Add("Text", DataSource, "ReceiptNum");
            textAmount.DataBindings.Add("Text", DataSource, "BalanceChange", "{0:c2}");
            textBalance.DataBindings.Add("Text", DataSource, "Balance", "{0:c2}");
        }

        /// <summary>
        /// Every label is 18 units high and is added to the given band before it is returned; bold
        /// labels get Arial 10 and the rest Arial 9.
        /// </summary>
        private static XRLabel Label(XRControl band, string name, float x, float y, float width, string text = null, bool bold = false, TextAlignment align = TextAlignment.TopLeft)
        {
            XRLabel label = new XRLabel { Name = name, Text = text, LocationFloat = new PointFloat(x, y), SizeF = new SizeF(width, 18F), TextAlignment = align };
            label.Font = new Font("Arial", bold ? 10F : 9F, bold ? FontStyle.Bold : FontStyle.Regular);
            band.Controls.Add(label);
            return label;
        }

        private void InitializeComponent()
        {
            TopMargin.HeightF = 50F;
            BottomMargin.HeightF = 50F;
            Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);

            ReportHeader.HeightF = 120F;
            xCompanyName = Label(ReportHeader, "xCompanyName", 0F, 0F, 450F, null, true);
            xStoreInfo = Label(ReportHeader, "xStoreInfo", 0F, 20F, 550F);
            xStatementDate = Label(ReportHeader, "xStatementDate", 600F, 0F, 150F, null, false, TextAlignment.TopRight);
            xCustomerName = Label(ReportHeader, "xCustomerName", 0F, 50F, 450F, null, true);
            xCustomerAddress = Label(ReportHeader, "xCustomerAddress", 0F, 70F, 550F);
            Label(ReportHeader, "hDate", 0F, 100F, 100F, "Date", true);
            Label(ReportHeader, "hReceiptNum", 100F, 100F, 250F, "Document", true);
            Label(ReportHeader, "hAmount", 450F, 100F, 120F, "Amount", true, TextAlignment.TopRight);
            Label(ReportHeader, "hBalance", 600F, 100F, 150F, "Balance", true, TextAlignment.TopRight);

            Detail.HeightF = 20F;
            textDate = Label(Detail, "textDate", 0F, 0F, 100F);
            textReceiptNum = Label(Detail, "textReceiptNum", 100F, 0F, 250F);
            textAmount = Label(Detail, "textAmount", 450F, 0F, 120F, null, false, TextAlignment.TopRight);
            textBalance = Label(Detail, "textBalance", 600F, 0F, 150F, null, false, TextAlignment.TopRight);

            ReportFooter.HeightF = 30F;
            xBalanceDue = Label(ReportFooter, "xBalanceDue", 450F, 6F, 300F, null, true, TextAlignment.TopRight);

            Bands.AddRange(new Band[] { TopMargin, ReportHeader, Detail, ReportFooter, BottomMargin });
        }
    }
}
