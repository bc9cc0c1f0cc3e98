/*
 * Builds a printable list of purchase order lines in code. InitializeComponent lays out a header
 * with the title, the period and the column captions, a detail row of labels and a footer for the
 * totals. SetDataSourceAndBindings fills the title, period and totals from the lines and then
 * binds the detail labels to them, so it has to run before the report is previewed or printed, as
 * it does in Print. Print previews the report when asked to or when no printer name is given;
 * otherwise it sends the report straight to the named printer.
 */
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using Model;

namespace WindowsApplication2
{
    /// <summary>
    /// A list of purchase order lines: the title and period, then a line each (order, item number,
    /// description, quantity, cost, extended cost) and the totals; previewed or sent to a printer.
    /// </summary>
    public class xrPODetailReport : XtraReport
    {
        private readonly ReportHeaderBand ReportHeader = new ReportHeaderBand();
        private readonly DetailBand Detail = new DetailBand();
        private readonly ReportFooterBand ReportFooter = new ReportFooterBand();
        private readonly TopMarginBand TopMargin = new TopMarginBand();
        private readonly BottomMarginBand BottomMargin = new BottomMarginBand();
        private XRLabel xTitle, xPeriod, xTotals;
        private XRLabel textPoNum, textItemNumber, textDescription, textQuantity, textCost, textExtCost;

        public xrPODetailReport()
        {
            InitializeComponent();
            DisplayName = "Purchase Order Lines";
        }

        /// <summary>Previews the lines (pPreview) or prints them on the named printer.</summary>
        public static void Print(EntityList<PODetail> pDetails, string pTitle, DateTime pStart, DateTime pEnd, bool pPreview, string pPrinterName)
        {
            xrPODetailReport report = new xrPODetailReport();
            report.SetDataSourceAndBindings(pDetails, pTitle, pStart, pEnd);
            // A null or empty printer name falls back to the preview, so Print is only reached
            // with a named printer.
            if (pPreview || String.IsNullOrEmpty(pPrinterName)) report.ShowPreviewDialog();
            else report.Print(pPrinterName);
        }

        public void SetDataSourceAndBindings(EntityList<PODetail> pDetails, string pTitle, DateTime pStart, DateTime pEnd)
        {
            PrintingSystem.ShowMarginsWarning = false;
            xTitle.Text = pTitle;
            // A period that starts and ends on the same day shows one date; the comparison ignores
            // the time of day.
            xPeriod.Text = pStart.Date == pEnd.Date ? pStart.ToShortDateString() : pStart.ToShortDateString() + " - " + pEnd.ToShortDateString();
            decimal qty = 0, cost = 0;
            foreach (PODetail detail in pDetails)
            {
                qty += Helper_Classes.cConvert.ToDecimal(detail.Quantity);
                // The totals are worked out here, not by the report: quantity is the sum of
                // Quantity, and cost is the sum of Quantity times Cost. For example, lines of 3 at
                // 2.50 and 2 at 1.00 give a quantity of 5 and a cost of 9.50.
                cost += Helper_Classes.cConvert.ToDecimal(detail.Quantity) * Helper_Classes.cConvert.ToDecimal(detail.Cost);
            }
            xTotals.Text = "Lines " + pDetails.Count + "   Quantity " + qty.ToString("0.##") + "   Cost " + cost.ToString("0.00");
            DataSource = pDetails;
            textPoNum.DataBindings.Add("Text", DataSource, "PONum");
            textItemNumber.DataBindings.Add("Text", DataSource, "ItemNumber");
            textDescription.DataBindings.Add("Text", DataSource, "Description");
            // The formats drop trailing zeros from quantities, so 5.50 prints as 5.5, and show
            // costs to two decimal places.
            textQuantity.DataBindings.Add("Text", DataSource, "Quantity", "{0:0.##}");
            textCost.DataBindings.Add("Text", DataSource, "Cost", "{0:0.00}");
            textExtCost.DataBindings.Add("Text", DataSource, "ExtCost", "{0:0.00}");
        }

        /// <summary>
        /// Each label is 18 units high, in Arial at 10 bold or 9 regular, and is added to the given
        /// band before it is returned.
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
            TopMargin.HeightF = 40F;
            BottomMargin.HeightF = 40F;
            Margins = new System.Drawing.Printing.Margins(40, 40, 40, 40);
            ReportHeader.HeightF = 70F;
            xTitle = Label(ReportHeader, "xTitle", 0F, 0F, 500F, null, true);
            xPeriod = Label(ReportHeader, "xPeriod", 500F, 0F, 250F, null, false, TextAlignment.TopRight);
            Label(ReportHeader, "hPoNum", 0F, 46F, 80F, "PO", true);
            Label(ReportHeader, "hItemNumber", 80F, 46F, 130F, "Item Number", true);
            Label(ReportHeader, "hDescription", 210F, 46F, 260F, "Description", true);
            Label(ReportHeader, "hQuantity", 470F, 46F, 80F, "Qty", true, TextAlignment.TopRight);
            Label(ReportHeader, "hCost", 550F, 46F, 90F, "Cost", true, TextAlignment.TopRight);
            Label(ReportHeader, "hExtCost", 640F, 46F, 110F, "Ext Cost", true, TextAlignment.TopRight);
            Detail.HeightF = 20F;
            textPoNum = Label(Detail, "textPoNum", 0F, 0F, 80F);
            textItemNumber = Label(Detail, "textItemNumber", 80F, 0F, 130F);
            textDescription = Label(Detail, "textDescription", 210F, 0F, 260F);
            textQuantity = Label(Detail, "textQuantity", 470F, 0F, 80F, null, false, TextAlignment.TopRight);
            textCost = Label(Detail, "textCost", 550F, 0F, 90F, null, false, TextAlignment.TopRight);
            textExtCost = Label(Detail, "textExtCost", 640F, 0F, 110F, null, false, TextAlignment.TopRight);
            ReportFooter.HeightF = 30F;
            xTotals = Label(ReportFooter, "xTotals", 0F, 6F, 750F, null, true, TextAlignment.TopRight);
            Bands.AddRange(new Band[] { TopMargin, ReportHeader, Detail, ReportFooter, BottomMargin });
        }
    }
}
