using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4.Reports.InvReports
{
    /// <summary>
    /// Printout of a return to the vendor (RMA): the store and return number (e.g. "12-R1003"),
    /// vendor, the vendor's RMA number, date and comment at the top, then one line per returned
    /// item with its quantity.
    /// </summary>
    public class xrRMAPrintout : xrPrintoutBase
    {
        public xrRMAPrintout(RMAHeader pHeader)
        {
            xlTitle.Text = "Return Merchandise Authorization";
            DisplayName = "RMA " + pHeader.RMANum;
            string store = pHeader.CompanyLocation == null || pHeader.CompanyLocation.IsNullEntity ? "" : (pHeader.CompanyLocation.StoreNum ?? "").Trim();
            AddRight("RMA #: " + store + "-R" + pHeader.RMANum);
            AddRight("Date: " + pHeader.CreateDate.ToShortDateString());
            AddRight(string.IsNullOrWhiteSpace(pHeader.VendorRMANum) ? null : "Vendor RMA #: " + pHeader.VendorRMANum);
            if (pHeader.Vendor != null && !pHeader.Vendor.IsNullEntity)
                AddLeft("Vendor: " + pHeader.Vendor.VendorAbvName + " " + pHeader.Vendor.Company, true);
            else
                AddLeft("Vendor: " + pHeader.VendorCode, true);
            AddLeft(pHeader.Comment);
            SetColumns(
                new Col("Item", "ItemNum", 400f),
                new Col("Qty", "Quantity", 100f, "{0:0.##}", true, true));
        }

        /// <summary>Shows the return with its lines in the print preview.</summary>
        public static void PrintReport(RMAHeader pHeader, EntityList<RMADetail> pDetails)
        {
            xrRMAPrintout report = new xrRMAPrintout(pHeader);
            report.BindLines(pDetails);
            report.ShowPreviewDialog();
        }
    }
}
