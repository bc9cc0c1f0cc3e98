/*
 * Builds the year-to-date inventory report by department in code. The constructor lays out the
 * bands and the static labels. SetDataSourceAndBindings then fills the header, sorts a copy of the
 * rows, and adds the bound detail labels and the summed footer labels. Fields and Captions are
 * parallel arrays that drive both the headings and the data columns by index, each column 84 wide
 * starting at x 160. PrintReport runs these two steps in order and opens the preview.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// The retail year-to-date inventory report: per department, units and retail value on hand
    /// and the sales of this and last month and year, with the totals of all departments.
    /// </summary>
    public class xrRetailYTDInventory : XtraReport
    {
        private readonly ReportHeaderBand ReportHeader = new ReportHeaderBand();
        private readonly PageHeaderBand PageHeader = new PageHeaderBand();
        private readonly DetailBand Detail = new DetailBand();
        private readonly ReportFooterBand ReportFooter = new ReportFooterBand();
        private readonly TopMarginBand TopMargin = new TopMarginBand();
        private readonly BottomMarginBand BottomMargin = new BottomMarginBand();
        private XRLabel xCompanyName, xPrintDate;

        /// <summary>
        /// Fields and Captions must keep the same length and order, because heading i and data
        /// column i share x = 160 + i * 84. The seventh column (i = 6) starts at 664 and ends at
        /// 748, the right edge of the print date.
        /// </summary>
        private static readonly string[] Fields = { "UnitOH", "CurrentRetailVal", "ThisMonthVal", "LastMonthVal", "ThisYearVal", "LastYearVal", "TotalLastYearSales" };
        private static readonly string[] Captions = { "Units OH", "Retail OH", "This Month", "Last Month", "This Year", "Last Year YTD", "Last Year" };

        public xrRetailYTDInventory()
        {
            InitializeComponent();
            DisplayName = "Retail YTD Inventory";
        }

        public static void PrintReport(List<cRetailYTDInventoryData> pData)
        {
            xrRetailYTDInventory report = new xrRetailYTDInventory();
            report.SetDataSourceAndBindings(pData);
            report.ShowPreviewDialog();
        }

        /// <summary>
        /// Labels are added on every call, so call this once per report. xCompanyName and
        /// xPrintDate exist only after the constructor has run.
        /// </summary>
        public void SetDataSourceAndBindings(List<cRetailYTDInventoryData> pData)
        {
            PrintingSystem.ShowMarginsWarning = false;
            xCompanyName.Text = cCompany.CompanyName;
            xPrintDate.Text = DateTime.Now.ToShortDateString();
            List<cRetailYTDInventoryData> rows = new List<cRetailYTDInventoryData>(pData ?? new List<cRetailYTDInventoryData>());
            // Department names sort ignoring case, with a null DeptName first; the caller's list
            // is left unsorted.
            rows.Sort((a, b) => string.Compare(a.DeptName, b.DeptName, StringComparison.OrdinalIgnoreCase));
            DataSource = rows;
            Label(Detail, "textDeptName", 0F, 0F, 160F).DataBindings.Add("Text", DataSource, "DeptName");
            for (int i = 0; i < Fields.Length; i++)
            {
                // Only UnitOH (index 0) is a count; the other six columns are money.
                string format = i == 0 ? "{0:n0}" : "{0:c2}";
                Label(Detail, "text" + Fields[i], 160F + i * 84F, 0F, 84F, null, false, TextAlignment.TopRight).DataBindings.Add("Text", DataSource, Fields[i], format);
                XRLabel total = Label(ReportFooter, "total" + Fields[i], 160F + i * 84F, 6F, 84F, null, true, TextAlignment.TopRight);
                total.DataBindings.Add("Text", DataSource, Fields[i]);
                // This is a report-wide running sum in the column's format, so the footer shows
                // the total over all departments.
                total.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Sum, format);
            }
        }

        private static XRLabel Label(XRControl band, string name, float x, float y, float width, string text = null, bool bold = false, TextAlignment align = TextAlignment.TopLeft)
        {
            XRLabel label = new XRLabel { Name = name, Text = text, LocationFloat = new PointFloat(x, y), SizeF = new SizeF(width, 18F), TextAlignment = align };
            label.Font = new Font("Arial", bold ? 9F : 8F, bold ? FontStyle.Bold : FontStyle.Regular);
            band.Controls.Add(label);
            return label;
        }

        private void InitializeComponent()
        {
            TopMargin.HeightF = 50F;
            BottomMargin.HeightF = 50F;
            Margins = new System.Drawing.Printing.Margins(40, 40, 50, 50);
            ReportHeader.HeightF = 40F;
            xCompanyName = Label(ReportHeader, "xCompanyName", 0F, 0F, 400F, null, true);
            Label(ReportHeader, "xTitle", 0F, 18F, 400F, "Retail YTD Inventory by Department", true);
            xPrintDate = Label(ReportHeader, "xPrintDate", 600F, 0F, 148F, null, false, TextAlignment.TopRight);
            PageHeader.HeightF = 22F;
            Label(PageHeader, "hDeptName", 0F, 2F, 160F, "Department", true);
            for (int i = 0; i < Captions.Length; i++)
                Label(PageHeader, "h" + Fields[i], 160F + i * 84F, 2F, 84F, Captions[i], true, TextAlignment.TopRight);
            Detail.HeightF = 20F;
            ReportFooter.HeightF = 30F;
            Label(ReportFooter, "fTotals", 0F, 6F, 160F, "Totals", true);
            Bands.AddRange(new Band[] { TopMargin, ReportHeader, PageHeader, Detail, ReportFooter, BottomMargin });
        }
    }
}
