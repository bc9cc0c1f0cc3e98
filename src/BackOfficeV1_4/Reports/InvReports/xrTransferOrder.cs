/*
 * Builds the transfer order report entirely in code. The constructor lays out four bands with
 * fixed positions. SetDataSourceAndBindings then fills the header labels from a TransferHeader and
 * binds the detail and total labels to the TransferDetail lines, so it must run after
 * construction. Header text is set once per call. Detail labels repeat for each line, and the
 * footer labels sum Quantity and ExtCost over the whole report.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using BackOfficeV1_4.Helper_Classes;
using Model;

namespace BackOfficeV1_4.Reports.InvReports
{
    /// <summary>
    /// Transfer order: the transfer's number, date, the store it leaves and the store it goes to,
    /// its comment; one line per item (SKU, description, size, attribute, quantity, cost, extended
    /// cost) and the totals of quantity and extended cost.
    /// </summary>
    public class xrTransferOrder : XtraReport
    {
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader;
        private ReportFooterBand ReportFooter;
        private PageFooterBand PageFooter;
        internal XRLabel xlCompanyName, xlTitle, xlTransferNum, xlTransferDate, xlStoreSource, xlStoreDest, xlComment;
        internal XRLabel xlSku, xlDescription, xlSize, xlAttribute, xlQuantity, xlCost, xlExtCost;
        internal XRLabel xlQuantityTotal, xlExtCostTotal;
        private XRPageInfo xrPageInfo1;

        /// <summary>
        /// Every label has the same 17-unit height as the Detail band and a 9.75 pt Arial font. A
        /// null text leaves the control's default text, and right puts the text at the top right,
        /// which is used for the numeric columns.
        /// </summary>
        private static XRLabel label(float x, float y, float w, string text = null, bool bold = false, bool right = false)
        {
            XRLabel l = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(x, y), SizeF = new SizeF(w, 17f), Font = new Font("Arial", 9.75f, bold ? FontStyle.Bold : FontStyle.Regular) };
            if (text != null) l.Text = text;
            if (right) l.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            return l;
        }

        public xrTransferOrder()
        {
            ReportHeader = new ReportHeaderBand { HeightF = 140f };
            Detail = new DetailBand { HeightF = 17f };
            ReportFooter = new ReportFooterBand { HeightF = 30f };
            PageFooter = new PageFooterBand { HeightF = 20f };

            // The company name is read once, when the report is constructed, not when data is set.
            xlCompanyName = label(0f, 0f, 400f, cCompany.CompanyName, true);
            xlTitle = label(450f, 0f, 200f, "Transfer Order", true, true);
            xlTransferNum = label(450f, 17f, 200f, null, false, true);
            xlTransferDate = label(450f, 34f, 200f, null, false, true);
            xlStoreSource = label(0f, 40f, 400f);
            xlStoreDest = label(0f, 57f, 400f);
            xlComment = label(0f, 80f, 650f);
            ReportHeader.Controls.AddRange(new XRControl[] {
                xlCompanyName, xlTitle, xlTransferNum, xlTransferDate, xlStoreSource, xlStoreDest, xlComment,
                label(0f, 120f, 100f, "SKU", true), label(102f, 120f, 220f, "Description", true), label(324f, 120f, 60f, "Size", true),
                label(386f, 120f, 70f, "Attribute", true), label(458f, 120f, 50f, "Qty", true, true), label(510f, 120f, 65f, "Cost", true, true),
                label(577f, 120f, 75f, "Ext Cost", true, true) });

            // Each detail label reuses the x and width of its header caption so the columns line
            // up. Each column starts 2 units after the previous one ends: SKU 0+100+2 puts
            // Description at 102, and 102+220+2 puts Size at 324.
            xlSku = label(0f, 0f, 100f);
            xlDescription = label(102f, 0f, 220f);
            xlSize = label(324f, 0f, 60f);
            xlAttribute = label(386f, 0f, 70f);
            xlQuantity = label(458f, 0f, 50f, null, false, true);
            xlCost = label(510f, 0f, 65f, null, false, true);
            xlExtCost = label(577f, 0f, 75f, null, false, true);
            Detail.Controls.AddRange(new XRControl[] { xlSku, xlDescription, xlSize, xlAttribute, xlQuantity, xlCost, xlExtCost });

            // The totals sit under Qty and Ext Cost at the same x and width. Each summary runs
            // over the whole report and sums the field bound in SetDataSourceAndBindings, shown as
            // a whole number and with two decimals respectively.
            xlQuantityTotal = label(458f, 8f, 50f, null, true, true);
            xlQuantityTotal.Summary = new XRSummary { Running = SummaryRunning.Report, Func = SummaryFunc.Sum, FormatString = "{0:0}" };
            xlExtCostTotal = label(577f, 8f, 75f, null, true, true);
            xlExtCostTotal.Summary = new XRSummary { Running = SummaryRunning.Report, Func = SummaryFunc.Sum, FormatString = "{0:0.00}" };
            ReportFooter.Controls.AddRange(new XRControl[] { label(324f, 8f, 130f, "Totals", true, true), xlQuantityTotal, xlExtCostTotal });

            xrPageInfo1 = new XRPageInfo { LocationFloat = new DevExpress.Utils.PointFloat(450f, 0f), SizeF = new SizeF(200f, 17f), TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight };
            PageFooter.Controls.Add(xrPageInfo1);

            Bands.AddRange(new Band[] { ReportHeader, Detail, ReportFooter, PageFooter });
        }

        /// <summary>
        /// Call once after construction and before the report is rendered. The items in pDetails
        /// must expose Sku, Description, Size, Attribute, Quantity, Cost and ExtCost for the
        /// bindings below.
        /// </summary>
        public void SetDataSourceAndBindings(TransferHeader pHeader, EntityList<TransferDetail> pDetails)
        {
            xlTransferNum.Text = "Transfer: " + pHeader.TransferNum;
            // ToShortDateString formats with the current culture.
            xlTransferDate.Text = pHeader.TransferDateTime.ToShortDateString();
            xlStoreSource.Text = "From: " + pHeader.StoreNameSource;
            // The header keeps only the destination's id; its lines carry the store name.
            string dest = "";
            // Takes the first line with a non-empty destination name. If pDetails is empty or
            // every name is empty, the label reads just "To: ".
            foreach (TransferDetail d in pDetails)
            {
                if (!string.IsNullOrEmpty(d.StoreNameDestination)) { dest = d.StoreNameDestination; break; }
            }
            xlStoreDest.Text = "To: " + dest;
            xlComment.Text = pHeader.Comment;

            // The bindings below refer to DataSource, so it is set first.
            DataSource = pDetails;
            xlSku.DataBindings.Add("Text", DataSource, "Sku");
            xlDescription.DataBindings.Add("Text", DataSource, "Description");
            xlSize.DataBindings.Add("Text", DataSource, "Size");
            xlAttribute.DataBindings.Add("Text", DataSource, "Attribute");
            xlQuantity.DataBindings.Add("Text", DataSource, "Quantity");
            xlCost.DataBindings.Add("Text", DataSource, "Cost", "{0:0.00}");
            xlExtCost.DataBindings.Add("Text", DataSource, "ExtCost", "{0:0.00}");
            // These bindings supply the field each footer summary adds up over all rows; lines
            // with quantities 2 and 3 show a total of 5.
            xlQuantityTotal.DataBindings.Add("Text", DataSource, "Quantity");
            xlExtCostTotal.DataBindings.Add("Text", DataSource, "ExtCost");
        }
    }
}
