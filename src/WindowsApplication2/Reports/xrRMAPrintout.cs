/*
 * Builds a vendor return printout directly on XtraReport instead of the shared list layout. The
 * constructor stacks 20-high header lines from the top, tracking the next position in y, and then
 * sets the header height to the final y. PrintReport sets the details as the data source, binds
 * the item and quantity labels, and opens the preview. The detail labels are bound only in
 * PrintReport, so a report made with the constructor alone has unbound lines.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// Printout of a return to the vendor (RMA): company, store and return number (e.g. "12-R1003"),
    /// vendor, the vendor's RMA number, date and notes at the top, then one line per returned item
    /// with its quantity.
    /// </summary>
    public class xrRMAPrintout : XtraReport
    {
        private ReportHeaderBand ReportHeader = new ReportHeaderBand();
        private DetailBand Detail = new DetailBand();
        private XRLabel xlItemNum = new XRLabel();
        private XRLabel xlQuantity = new XRLabel();

        public xrRMAPrintout(Model.RMAHeader pHeader)
        {
            this.DisplayName = "RMA " + pHeader.RMANum.ToString();

            // y is the top of the next header line; AddHeaderLine moves it down 20 each time.
            float y = 0;
            AddHeaderLine(cCompany.CompanyName, ref y);
            AddHeaderLine("Return Merchandise Authorization", ref y);
            // The number joins the trimmed store number, "-R" and the RMA number: store "12 " and
            // RMA 1003 give "12-R1003".
            AddHeaderLine("RMA #: " + pHeader.CompanyLocation.StoreNum.Trim() + "-R" + pHeader.RMANum.ToString(), ref y);
            AddHeaderLine("Vendor: " + pHeader.Vendor.VendorAbvName + " " + pHeader.Vendor.Company, ref y);
            AddHeaderLine("Vendor RMA #: " + pHeader.VendorRMANum, ref y);
            AddHeaderLine("Date: " + pHeader.CreateDate.ToShortDateString(), ref y);
            AddHeaderLine(pHeader.Comment, ref y);
            // Column headings over the item lines.
            AddHeaderLine("Item", ref y).SizeF = new SizeF(400F, 20F);
            // The Item heading was the last header line, so y has already moved past it. Placing
            // Qty at y - 20 puts it on the same row, at x 400, just right of the 400-wide Item
            // heading.
            XRLabel vQtyHeading = new XRLabel();
            vQtyHeading.Text = "Qty";
            vQtyHeading.LocationFloat = new DevExpress.Utils.PointFloat(400F, y - 20F);
            vQtyHeading.SizeF = new SizeF(100F, 20F);
            ReportHeader.Controls.Add(vQtyHeading);
            // After eight lines y is 160, which becomes the header height so the detail lines
            // start below it.
            ReportHeader.HeightF = y;

            // The detail labels line up under the headings: the item at 0 with width 400, and the
            // quantity at 400 with width 100.
            xlItemNum.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xlItemNum.SizeF = new SizeF(400F, 20F);
            xlQuantity.LocationFloat = new DevExpress.Utils.PointFloat(400F, 0F);
            xlQuantity.SizeF = new SizeF(100F, 20F);
            Detail.Controls.AddRange(new XRControl[] { xlItemNum, xlQuantity });
            Detail.HeightF = 20F;

            this.Bands.AddRange(new Band[] { ReportHeader, Detail });
        }

        private XRLabel AddHeaderLine(string pText, ref float y)
        {
            XRLabel vLabel = new XRLabel();
            vLabel.Text = pText;
            vLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, y);
            vLabel.SizeF = new SizeF(500F, 20F);
            ReportHeader.Controls.Add(vLabel);
            // Every line is 20 high, so moving y by 20 leaves neither a gap nor an overlap.
            y += 20F;
            return vLabel;
        }

        /// <summary>Shows the return with its lines in the print preview.</summary>
        public static void PrintReport(Model.RMAHeader pHeader, EntityList<Model.RMADetail> pDetails)
        {
            xrRMAPrintout oRpt = new xrRMAPrintout(pHeader);

            // The labels bind to the same details list as the report, so each detail line shows
            // one RMADetail's ItemNum and Quantity.
            oRpt.DataSource = pDetails;
            oRpt.xlItemNum.DataBindings.Add("Text", oRpt.DataSource, "ItemNum");
            oRpt.xlQuantity.DataBindings.Add("Text", oRpt.DataSource, "Quantity");

            oRpt.ShowPreviewDialog();
        }
    }
}
