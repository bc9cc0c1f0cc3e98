/*
 * Fills the shared xrPrintoutBase layout for either a purchase order or a receiving. Each fill
 * sets a title and display name, left and right header blocks, seven item columns, the bound
 * detail lines and two footer totals. Optional header values are passed as null when they are
 * missing or blank, and nullable totals fall back to zero. The static PrintReport overloads create
 * a new report, fill it and open its preview.
 */
using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4.Reports
{
    /// <summary>
    /// Purchase order printout (vendor, ship-to store, dates, terms; item, vendor item number,
    /// description, size, quantity, cost and extended cost; totals with freight), and the same
    /// layout for a receiving (what came in, at what cost).
    /// </summary>
    public partial class xrPurchaseOrder : xrPrintoutBase
    {
        public void SetDataSourceAndBindings(POHeader pHeader, EntityList<PODetail> pDetails)
        {
            xlTitle.Text = "Purchase Order";
            // For example, when PoNumFull is 1042, DisplayName becomes "PO 1042".
            DisplayName = "PO " + pHeader.PoNumFull;
            AddLeft("Vendor: " + pHeader.VendorName, true);
            AddLeft(pHeader.VendorAddress1);
            AddLeft(pHeader.VendorAddress2);
            // A blank or whitespace phone gives null instead of a bare "Phone: " label. The same
            // test guards the terms, FOB, PO and invoice numbers.
            AddLeft(string.IsNullOrWhiteSpace(pHeader.VendorPhone) ? null : "Phone: " + pHeader.VendorPhone);
            AddLeft("Ship to: " + pHeader.StoreName, true);
            AddLeft(pHeader.Address1);
            AddLeft(pHeader.Address2);
            AddRight("PO #: " + pHeader.PoNumFull);
            // Dates print with ToShortDateString, so their format follows the current culture.
            AddRight(pHeader.OrderDateTime.HasValue ? "Order date: " + pHeader.OrderDateTime.Value.ToShortDateString() : null);
            AddRight(pHeader.ShipByDate.HasValue ? "Ship by: " + pHeader.ShipByDate.Value.ToShortDateString() : null);
            AddRight(pHeader.CancelDate.HasValue ? "Cancel: " + pHeader.CancelDate.Value.ToShortDateString() : null);
            AddRight(string.IsNullOrWhiteSpace(pHeader.Terms) ? null : "Terms: " + pHeader.Terms);
            AddRight(string.IsNullOrWhiteSpace(pHeader.Fob) ? null : "FOB: " + pHeader.Fob);
            AddLeft(pHeader.PoMessage);
            AddLeft(pHeader.Comment);
            // Each Col names a header, the bound property of the detail row and a width. The
            // numeric columns also pass a format string, such as {0:0.00}, and flags.
            SetColumns(
                new Col("Item", "ItemNumber", 95f),
                new Col("Vendor Item", "VendorItemNumber", 95f),
                new Col("Description", "Description", 190f),
                new Col("Size", "ItemSize", 60f),
                new Col("Qty", "Quantity", 55f, "{0:0.##}", true, true),
                new Col("Cost", "Cost", 70f, "{0:0.00}", true),
                new Col("Ext Cost", "ExtCost", 85f, "{0:0.00}", true, true));
            BindLines(pDetails);
            AddFooter("Freight", pHeader.Freight.ToString("0.00"));
            // A null Total prints as 0.00, and a Total of 12.5 prints as 12.50.
            AddFooter("PO Total", (pHeader.Total ?? 0M).ToString("0.00"), true);
        }

        public void SetDataSourceAndBindings(ReceivingHeader pHeader, EntityList<ReceivingDetail> pDetails)
        {
            xlTitle.Text = "Receiving";
            DisplayName = "Receiving " + pHeader.ReceivingNum;
            AddLeft("Vendor: " + pHeader.VendorName, true);
            AddLeft("Store: " + pHeader.StoreName);
            AddRight("Receiving #: " + pHeader.ReceivingNum);
            AddRight(string.IsNullOrWhiteSpace(pHeader.PoNumFull) ? null : "PO #: " + pHeader.PoNumFull);
            AddRight(string.IsNullOrWhiteSpace(pHeader.InvoiceNum) ? null : "Invoice #: " + pHeader.InvoiceNum);
            // ReceiveDateTime is used without a HasValue test, so every receiving shows a received
            // date.
            AddRight("Received: " + pHeader.ReceiveDateTime.ToShortDateString());
            SetColumns(
                new Col("Item", "ItemNumber", 95f),
                new Col("Vendor Item", "VendorItemNumber", 95f),
                new Col("Description", "Description", 190f),
                new Col("Size", "Size", 60f),
                new Col("Qty", "Quantity", 55f, "{0:0.##}", true, true),
                new Col("Cost", "Cost", 70f, "{0:0.00}", true),
                new Col("Ext Cost", "ExtCost", 85f, "{0:0.00}", true, true));
            BindLines(pDetails);
            // Both receiving totals are nullable and print as 0.00 when null.
            AddFooter("Freight", (pHeader.TotalFreight ?? 0M).ToString("0.00"));
            AddFooter("Total Cost", (pHeader.TotalCost ?? 0M).ToString("0.00"), true);
        }

        /// <summary>Opens the purchase order's printout in a preview.</summary>
        public static void PrintReport(POHeader pHeader, EntityList<PODetail> pDetails)
        {
            // Each call builds a new report, so header lines and columns from an earlier print are
            // never carried over.
            xrPurchaseOrder report = new xrPurchaseOrder();
            report.SetDataSourceAndBindings(pHeader, pDetails);
            report.ShowPreviewDialog();
        }

        /// <summary>Opens the receiving's printout in a preview.</summary>
        public static void PrintReport(ReceivingHeader pHeader, EntityList<ReceivingDetail> pDetails)
        {
            xrPurchaseOrder report = new xrPurchaseOrder();
            report.SetDataSourceAndBindings(pHeader, pDetails);
            report.ShowPreviewDialog();
        }
    }
}
