/*
 * Lays out the open purchase order report grouped by store, in one of two column sets chosen by
 * the caller. SetupDataBindings sets the store grouping and then binds the same
 * cRetailBackOrderData rows to either the per-order summary columns or the per-item columns.
 */
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>What is still due on open purchase orders, under each store: a line an item, or a line an order in the summary.</summary>
    public class xrRetailOrderDetail : xrListReport
    {
        public xrRetailOrderDetail(string pTitle) : base(pTitle) { }

        public void SetupDataBindings(List<cRetailBackOrderData> pData, bool pSummary)
        {
            // Grouping is set before Bind in both layouts. Rows are bound in the order given, so
            // they are not sorted by store here.
            GroupBy("StoreName");
            // In the summary, the Lines column shows the Description field. The widths of both
            // layouts add up to 770, so the two span the same width.
            if (pSummary)
                Bind(pData,
                    new Column("PONumber", "PO", 90F),
                    new Column("VendorName", "Vendor", 150F),
                    new Column("Status", "Status", 70F),
                    new Column("CreateDate", "Created", 75F, "{0:d}"),
                    new Column("CancelDate", "Cancel", 75F, "{0:d}"),
                    new Column("Description", "Lines", 70F),
                    new Column("Unit", "Units", 60F, "{0:n0}", true),
                    new Column("ExtCost", "Ext Cost", 90F, "{0:c2}", true),
                    new Column("ExtRetail", "Ext Retail", 90F, "{0:c2}", true));
            else
                Bind(pData,
                    new Column("PONumber", "PO", 80F),
                    new Column("VendorName", "Vendor", 100F),
                    new Column("CancelDate", "Cancel", 70F, "{0:d}"),
                    new Column("StyleNumber", "Item", 80F),
                    new Column("Description", "Description", 150F),
                    new Column("Color", "Color", 50F),
                    new Column("Size", "Size", 40F),
                    new Column("Unit", "Units", 50F, "{0:n0}", true),
                    new Column("ExtCost", "Ext Cost", 75F, "{0:c2}", true),
                    new Column("ExtRetail", "Ext Retail", 75F, "{0:c2}", true));
        }
    }
}
