/*
 * Builds the check list in code. The constructor lays out a title, one detail row and a footer
 * total, and SetDataSourceAndBindings binds them to a list of check tenders. The footer label sums
 * Amount over every row of this report.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4.Reports.SalesReports
{
    /// <summary>
    /// The check list of a Z-out: one line per check tender (time, receipt, check number, amount)
    /// and their total, printed as the Z-out report's subreport.
    /// </summary>
    public class xrZoutSubCheck : XtraReport
    {
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader;
        private ReportFooterBand ReportFooter;
        private XRLabel xlTitle;
        private XRLabel xlDateTime;
        private XRLabel xlReceiptNum;
        private XRLabel xlCheckNum;
        private XRLabel xlAmount;
        private XRLabel xlTotal;

        public xrZoutSubCheck()
        {
            Detail = new DetailBand { HeightF = 17f };
            ReportHeader = new ReportHeaderBand { HeightF = 20f };
            ReportFooter = new ReportFooterBand { HeightF = 20f };
            var font = new Font("Arial", 9.75f);
            // The title and row labels start at x 8. The amount and total labels share x 364 and
            // width 90, right-aligned, so the total lines up under the amounts.
            xlTitle = new XRLabel { Text = "Checks", Font = new Font("Arial", 9.75f, FontStyle.Bold), LocationFloat = new DevExpress.Utils.PointFloat(8f, 0f), SizeF = new SizeF(200f, 17f) };
            xlDateTime = new XRLabel { Font = font, LocationFloat = new DevExpress.Utils.PointFloat(8f, 0f), SizeF = new SizeF(150f, 17f) };
            xlReceiptNum = new XRLabel { Font = font, LocationFloat = new DevExpress.Utils.PointFloat(160f, 0f), SizeF = new SizeF(100f, 17f) };
            xlCheckNum = new XRLabel { Font = font, LocationFloat = new DevExpress.Utils.PointFloat(262f, 0f), SizeF = new SizeF(100f, 17f) };
            xlAmount = new XRLabel { Font = font, LocationFloat = new DevExpress.Utils.PointFloat(364f, 0f), SizeF = new SizeF(90f, 17f), TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight };
            xlTotal = new XRLabel { Font = font, LocationFloat = new DevExpress.Utils.PointFloat(364f, 0f), SizeF = new SizeF(90f, 17f), TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight };
            // Running over the whole report makes the footer show one sum of all rows with two
            // decimals; checks of 25.00 and 40.50 print 65.50.
            xlTotal.Summary = new XRSummary { Running = SummaryRunning.Report, Func = SummaryFunc.Sum, FormatString = "{0:0.00}" };
            ReportHeader.Controls.Add(xlTitle);
            Detail.Controls.AddRange(new XRControl[] { xlDateTime, xlReceiptNum, xlCheckNum, xlAmount });
            ReportFooter.Controls.Add(xlTotal);
            Bands.AddRange(new Band[] { ReportHeader, Detail, ReportFooter });
        }

        public void SetDataSourceAndBindings(EntityList<ReceiptTender> pTenders)
        {
            DataSource = pTenders;
            // DateTime has no format string, so it prints in the current culture's default
            // date-and-time text.
            xlDateTime.DataBindings.Add("Text", DataSource, "DateTime");
            xlReceiptNum.DataBindings.Add("Text", DataSource, "ReceiptNum");
            xlCheckNum.DataBindings.Add("Text", DataSource, "CheckNumber");
            xlAmount.DataBindings.Add("Text", DataSource, "Amount", "{0:0.00}");
            // The total binds Amount without a format, because its summary's FormatString formats
            // the sum.
            xlTotal.DataBindings.Add("Text", DataSource, "Amount");
        }
    }
}
