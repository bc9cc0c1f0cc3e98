/*
 * Gives one purchase order report two layouts on the shared list base: SetupSummary groups order
 * lines by store, and SetupDetail groups item lines by purchase order. Each sets the period, the
 * grouping field and the columns. Only one should be called on a report, since each adds its own
 * group and labels.
 */
using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2.Reports
{
    /// <summary>The purchase orders of a period: one line an order under its store (summary), or one line an item under its order (detail), with their totals.</summary>
    public class xrPurchaseOrders : xrListReport
    {
        public xrPurchaseOrders(string pTitle) : base(pTitle) { }

        public void SetupSummary(List<cPOSummaryData> pData, DateTime pStart, DateTime pEnd)
        {
            SetPeriod(pStart, pEnd);
            GroupBy("StoreName");
            // Quantities use {0:0.##}, so 12 shows as 12 and 12.5 as 12.5, with no trailing zeros.
            // Quantity, Qty Due and Total Cost are summed over all stores.
            Bind(pData,
                new Column("PONumber", "PO #", 80F),
                new Column("VendorName", "Vendor", 150F),
                new Column("Status", "Status", 70F),
                new Column("CreatedBy", "Created By", 80F),
                new Column("OrderDateTime", "Ordered", 75F, "{0:d}"),
                new Column("CancelDate", "Cancel", 75F, "{0:d}"),
                new Column("Quantity", "Qty", 70F, "{0:0.##}", true),
                new Column("QtyDue", "Qty Due", 70F, "{0:0.##}", true),
                new Column("TotalCost", "Total Cost", 100F, "{0:c2}", true));
        }

        public void SetupDetail(List<cPODetailData> pData, DateTime pStart, DateTime pEnd)
        {
            SetPeriod(pStart, pEnd);
            // Groups on the rows' PurchaseOrder field in the order the caller gives. Unit Cost is
            // shown without a sum, while Qty, Qty Due and ExtCost are summed.
            GroupBy("PurchaseOrder");
            Bind(pData,
                new Column("ItemNumber", "Item #", 90F),
                new Column("VendorItemNum", "Vendor Item #", 90F),
                new Column("Description", "Description", 200F),
                new Column("Size", "Size", 50F),
                new Column("Attribute", "Attribute", 70F),
                new Column("Quantity", "Qty", 60F, "{0:0.##}", true),
                new Column("QtyDue", "Qty Due", 60F, "{0:0.##}", true),
                new Column("Cost", "Cost", 70F, "{0:c2}"),
                new Column("ExtCost", "Ext Cost", 80F, "{0:c2}", true));
        }
    }
}
