/*
 * Builds a printed transfer order in code. The constructor lays out labels in six bands.
 * SetDataSourceAndBindings then writes the heading text and binds the item rows, with report-wide
 * totals of quantity and extended cost. The destination store name comes from the first detail
 * line that names one. Failing that, it is looked up by the header's destination id through the
 * main form's persistence manager. Lines print in the order the caller's list holds them.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// The printed transfer order: the transfer's number, date, sending and receiving stores and
    /// comment, then one line per item with its quantity and cost, and the totals.
    /// </summary>
    public class XtraTransferOrder : XtraReport
    {
        private readonly ReportHeaderBand ReportHeader = new ReportHeaderBand();
        private readonly PageHeaderBand PageHeader = new PageHeaderBand();
        private readonly DetailBand Detail = new DetailBand();
        private readonly ReportFooterBand ReportFooter = new ReportFooterBand();
        private readonly TopMarginBand TopMargin = new TopMarginBand();
        private readonly BottomMarginBand BottomMargin = new BottomMarginBand();

        /// <summary>
        /// Heading labels that get text once; only xCompanyName is filled when the header is null.
        /// </summary>
        private XRLabel xCompanyName, xTransferNum, xTransferDate, xStoreSource, xStoreDest, xComment;
        private XRLabel textSku, textDescription, textSize, textAttribute, textQuantity, textCost, textExtCost;
        /// <summary>
        /// Footer labels bound to the same fields as their columns, with a summary that sums over
        /// the whole report.
        /// </summary>
        private XRLabel totalQuantity, totalExtCost;

        public XtraTransferOrder()
        {
            // Must run before SetDataSourceAndBindings, which uses every label field this call
            // assigns.
            InitializeComponent();
            DisplayName = "Transfer Order";
        }

        /// <summary>Fills the heading from the transfer and binds its lines, in the order given.</summary>
        public void SetDataSourceAndBindings(TransferHeader pHeader, ReadOnlyEntityList<TransferDetail> pDetails)
        {
            PrintingSystem.ShowMarginsWarning = false;
            // Copies the lines into a List, so they can be scanned for the destination and then
            // used as the data source. A null argument gives an empty list.
            List<TransferDetail> lines = pDetails == null ? new List<TransferDetail>() : pDetails.ToList();
            // Set before the header check, so the company name prints even without a header.
            xCompanyName.Text = cCompany.CompanyName;
            if (pHeader != null)
            {
                xTransferNum.Text = "Transfer #: " + cString.Trim(pHeader.TransferNum);
                // ToShortDateString follows the current culture's short date pattern.
                xTransferDate.Text = "Date: " + pHeader.TransferDateTime.ToShortDateString();
                xStoreSource.Text = "From: " + cString.Trim(pHeader.StoreNameSource);
                // The first line whose trimmed destination name is non-empty wins. With no lines,
                // or with all names blank, dest is null.
                string dest = lines.Select(d => cString.Trim(d.StoreNameDestination)).FirstOrDefault(n => n != "");
                // Falls back to a store lookup by the header's destination id. With no id, dest
                // stays null and the label reads "To: ".
                if (string.IsNullOrEmpty(dest) && pHeader.InvGroupIdDest.HasValue)
                    dest = cCompany.GetStoreName(xMainForm.mPersMgr, pHeader.InvGroupIdDest.Value);
                xStoreDest.Text = "To: " + dest;
                xComment.Text = cString.Trim(pHeader.Comment);
            }
            DataSource = lines;
            textSku.DataBindings.Add("Text", DataSource, "Sku");
            textDescription.DataBindings.Add("Text", DataSource, "Description");
            textSize.DataBindings.Add("Text", DataSource, "Size");
            textAttribute.DataBindings.Add("Text", DataSource, "Attribute");
            // Quantity has no format string, so it prints as its value's default text.
            textQuantity.DataBindings.Add("Text", DataSource, "Quantity");
            textCost.DataBindings.Add("Text", DataSource, "Cost", "{0:c2}");
            textExtCost.DataBindings.Add("Text", DataSource, "ExtCost", "{0:c2}");
            totalQuantity.DataBindings.Add("Text", DataSource, "Quantity");
            // "{0}" leaves the quantity total unformatted, like the quantity column.
            totalQuantity.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Sum, "{0}");
            totalExtCost.DataBindings.Add("Text", DataSource, "ExtCost");
            totalExtCost.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Sum, "{0:c2}");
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
        /// Detail columns reuse the page header's x positions and widths. The footer puts Totals
        /// under Size and Attribute, and the sums under Qty and Ext Cost.
        /// </summary>
        private void InitializeComponent()
        {
            TopMargin.HeightF = 50F;
            BottomMargin.HeightF = 50F;
            Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);

            ReportHeader.HeightF = 110F;
            xCompanyName = Label(ReportHeader, "xCompanyName", 0F, 0F, 400F, null, true);
            Label(ReportHeader, "xTitle", 500F, 0F, 250F, "TRANSFER ORDER", true, TextAlignment.TopRight);
            xTransferNum = Label(ReportHeader, "xTransferNum", 450F, 20F, 300F, null, false, TextAlignment.TopRight);
            xTransferDate = Label(ReportHeader, "xTransferDate", 450F, 38F, 300F, null, false, TextAlignment.TopRight);
            xStoreSource = Label(ReportHeader, "xStoreSource", 0F, 30F, 400F, null, true);
            xStoreDest = Label(ReportHeader, "xStoreDest", 0F, 50F, 400F, null, true);
            xComment = Label(ReportHeader, "xComment", 0F, 80F, 750F);

            PageHeader.HeightF = 22F;
            Label(PageHeader, "hSku", 0F, 2F, 110F, "Sku", true);
            Label(PageHeader, "hDescription", 110F, 2F, 250F, "Description", true);
            Label(PageHeader, "hSize", 360F, 2F, 70F, "Size", true);
            Label(PageHeader, "hAttribute", 430F, 2F, 80F, "Attribute", true);
            Label(PageHeader, "hQuantity", 510F, 2F, 60F, "Qty", true, TextAlignment.TopRight);
            Label(PageHeader, "hCost", 570F, 2F, 80F, "Cost", true, TextAlignment.TopRight);
            Label(PageHeader, "hExtCost", 650F, 2F, 100F, "Ext Cost", true, TextAlignment.TopRight);

            Detail.HeightF = 20F;
            textSku = Label(Detail, "textSku", 0F, 0F, 110F);
            textDescription = Label(Detail, "textDescription", 110F, 0F, 250F);
            textSize = Label(Detail, "textSize", 360F, 0F, 70F);
            textAttribute = Label(Detail, "textAttribute", 430F, 0F, 80F);
            textQuantity = Label(Detail, "textQuantity", 510F, 0F, 60F, null, false, TextAlignment.TopRight);
            textCost = Label(Detail, "textCost", 570F, 0F, 80F, null, false, TextAlignment.TopRight);
            textExtCost = Label(Detail, "textExtCost", 650F, 0F, 100F, null, false, TextAlignment.TopRight);

            ReportFooter.HeightF = 30F;
            Label(ReportFooter, "fTotals", 360F, 6F, 150F, "Totals", true);
            totalQuantity = Label(ReportFooter, "totalQuantity", 510F, 6F, 60F, null, true, TextAlignment.TopRight);
            totalExtCost = Label(ReportFooter, "totalExtCost", 650F, 6F, 100F, null, true, TextAlignment.TopRight);

            Bands.AddRange(new Band[] { TopMargin, ReportHeader, PageHeader, Detail, ReportFooter, BottomMargin });
        }
    }
}
