/*
 * Lays out one receiving document on the shared list layout. The title names the receiving,
 * purchase order, vendor and, if present, the invoice. The detail lines are bound ungrouped, with
 * quantity, freight and extended cost summed.
 */
using System.Collections.Generic;
using System.Linq;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>The receiving document of a purchase order: what was received, at what cost, with the freight and the total.</summary>
    public class xrReceivingReport : xrListReport
    {
        public xrReceivingReport() : base("Receiving") { }

        public void SetDataSourceAndBindings(ReceivingHeader pHeader, IEnumerable<ReceivingDetail> pDetails)
        {
            ReceivingHeaderDataRow h = pHeader;
            string title = "Receiving " + h.ReceivingNum + " - PO " + cString.Trim(h.PoNumFull) + " - " + cString.Trim(h.VendorName);
            DisplayName = title;
            // The invoice is added only to the printed title, not to DisplayName, and is left out
            // when InvoiceNum is null or empty.
            SetTitle(title + (string.IsNullOrEmpty(h.InvoiceNum) ? "" : " - Invoice " + h.InvoiceNum));
            // ToList turns the enumerable into the list that Bind needs, keeping the given order
            // with no grouping. Unit Cost is right-aligned but not summed.
            Bind(pDetails.ToList(),
                new Column("ItemNumber", "Item #", 110F),
                new Column("Description", "Description", 220F),
                new Column("Size", "Size", 60F),
                new Column("Attribute", "Attribute", 70F),
                new Column("Quantity", "Qty", 60F, "{0:n0}", true),
                new Column("Cost", "Cost", 70F, "{0:c2}"),
                new Column("Freight", "Freight", 70F, "{0:c2}", true),
                new Column("ExtCost", "Ext Cost", 90F, "{0:c2}", true));
        }
    }
}
