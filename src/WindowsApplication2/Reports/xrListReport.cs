/*
 * Lays out a list report in code. The constructor builds the bands and the header labels. A
 * subclass then calls SetPeriod, optionally GroupBy, and finally Bind once with its rows and
 * columns. Bind places the columns left to right, each starting where the previous widths end. For
 * each column it puts a caption in the page header and a bound label in the detail band, plus a
 * report-wide sum in the footer for summed columns. Label creates, sizes and adds every label to
 * its band. Each call to GroupBy or Bind adds new controls rather than replacing earlier ones.
 */
using System;
using System.Collections;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// The layout the program's list reports share: company, title and period at the top, one
    /// caption per column, one line per row (optionally grouped under a field), and the sums of the
    /// summed columns at the end.
    /// </summary>
    public class xrListReport : XtraReport
    {
        /// <summary>A column: the row's field, its caption, width, format and whether it is summed.</summary>
        protected class Column
        {
            public string Field, Caption, Format;
            public float Width;
            public bool Sum, Right;
            /// <summary>
            /// Right follows from Format: any formatted column (money, count or date) is
            /// right-aligned, and an unformatted one is left-aligned.
            /// </summary>
            public Column(string field, string caption, float width, string format = null, bool sum = false)
            {
                Field = field; Caption = caption; Width = width; Format = format; Sum = sum;
                Right = format != null;
            }
        }

        /// <summary>
        /// The bands are created once here and added in the constructor; GroupBy and Bind later
        /// only fill them with labels.
        /// </summary>
        private readonly ReportHeaderBand ReportHeader = new ReportHeaderBand();
        private readonly PageHeaderBand PageHeader = new PageHeaderBand();
        private readonly GroupHeaderBand GroupHeader = new GroupHeaderBand();
        private readonly DetailBand Detail = new DetailBand();
        private readonly ReportFooterBand ReportFooter = new ReportFooterBand();
        private readonly TopMarginBand TopMargin = new TopMarginBand();
        private readonly BottomMarginBand BottomMargin = new BottomMarginBand();
        /// <summary>
        /// These are kept so they can be changed later: SetTitle rewrites xTitle, and SetPeriod
        /// replaces xPeriod's default of today's date.
        /// </summary>
        private readonly XRLabel xCompanyName, xTitle, xPeriod;

        public xrListReport(string pTitle)
        {
            DisplayName = pTitle;
            TopMargin.HeightF = 50F;
            BottomMargin.HeightF = 50F;
            // The margins are left, right, top and bottom: 40, 40, 50 and 50, matching the 50-high
            // margin bands.
            Margins = new System.Drawing.Printing.Margins(40, 40, 50, 50);
            ReportHeader.HeightF = 50F;
            xCompanyName = Label(ReportHeader, "xCompanyName", 0F, 0F, 500F, cCompany.CompanyName, true);
            xTitle = Label(ReportHeader, "xTitle", 0F, 18F, 500F, pTitle, true);
            // xPeriod starts at x 500 and is 270 wide, so its right edge is at 770; until
            // SetPeriod runs it shows today's date.
            xPeriod = Label(ReportHeader, "xPeriod", 500F, 0F, 270F, DateTime.Now.ToShortDateString(), false, TextAlignment.TopRight);
            PageHeader.HeightF = 22F;
            // The group header stays hidden with no height until GroupBy, so an ungrouped report
            // prints no blank group line.
            GroupHeader.HeightF = 0F;
            GroupHeader.Visible = false;
            Detail.HeightF = 18F;
            ReportFooter.HeightF = 26F;
            Bands.AddRange(new Band[] { TopMargin, ReportHeader, PageHeader, GroupHeader, Detail, ReportFooter, BottomMargin });
        }

        protected void SetTitle(string pTitle)
        {
            xTitle.Text = pTitle;
        }

        /// <summary>Shows the period the rows cover.</summary>
        protected void SetPeriod(DateTime pStart, DateTime pEnd)
        {
            xPeriod.Text = pStart.ToShortDateString() + " - " + pEnd.ToShortDateString();
        }

        /// <summary>Groups the lines under the field's value (the rows must come in that order).</summary>
        protected void GroupBy(string pField)
        {
            // Shows the group header and adds a bold label bound to the field. The null data
            // source makes the label use the report's DataSource, which Bind sets later.
            GroupHeader.Visible = true;
            GroupHeader.HeightF = 22F;
            GroupHeader.GroupFields.Add(new GroupField { FieldName = pField });
            Label(GroupHeader, "group" + pField, 0F, 2F, 500F, null, true).DataBindings.Add("Text", null, pField);
        }

        /// <summary>Binds the rows to the columns, laid out left to right.</summary>
        protected void Bind(IList pRows, params Column[] pColumns)
        {
            // DataSource is set before the loop because every detail and footer label is bound to
            // it.
            PrintingSystem.ShowMarginsWarning = false;
            DataSource = pRows;
            // x is the running left edge: with widths 100 and 150, the second column starts at 100
            // and the third at 250.
            float x = 0F;
            bool totals = false;
            foreach (Column c in pColumns)
            {
                TextAlignment align = c.Right ? TextAlignment.TopRight : TextAlignment.TopLeft;
                Label(PageHeader, "h" + c.Field, x, 2F, c.Width, c.Caption, true, align);
                XRLabel text = Label(Detail, "text" + c.Field, x, 0F, c.Width, null, false, align);
                if (c.Format != null) text.DataBindings.Add("Text", DataSource, c.Field, c.Format);
                else text.DataBindings.Add("Text", DataSource, c.Field);
                if (c.Sum)
                {
                    XRLabel total = Label(ReportFooter, "total" + c.Field, x, 4F, c.Width, null, true, align);
                    total.DataBindings.Add("Text", DataSource, c.Field);
                    // The footer sums the field over the whole report, not per group. A column
                    // with no format falls back to {0}.
                    total.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Sum, c.Format ?? "{0}");
                    totals = true;
                }
                x += c.Width;
            }
            // The Totals caption fills the first column's slot in the footer and appears only when
            // some column is summed. With no columns, totals stays false and pColumns[0] is never
            // read.
            if (totals) Label(ReportFooter, "fTotals", 0F, 4F, pColumns[0].Width, "Totals", true);
        }

        protected static XRLabel Label(XRControl band, string name, float x, float y, float width, string text = null, bool bold = false, TextAlignment align = TextAlignment.TopLeft)
        {
            // Every label is 18 high; bold labels use 9-point Arial and the others 8-point.
            XRLabel label = new XRLabel { Name = name, Text = text, LocationFloat = new PointFloat(x, y), SizeF = new SizeF(width, 18F), TextAlignment = align };
            label.Font = new Font("Arial", bold ? 9F : 8F, bold ? FontStyle.Bold : FontStyle.Regular);
            band.Controls.Add(label);
            return label;
        }
    }
}
