/*
 * Lists receipt detail lines for a period under a title the caller gives, using the xrListReport
 * base helpers. The lines are sorted by store and then sale date, and grouped by store name. The
 * two columns flagged true, quantity and amount, are the summed ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>Receipt lines of the period (for example the returns), grouped by store, with units and amounts summed.</summary>
    public class XtraReceiptReport : xrListReport
    {
        public XtraReceiptReport() : base("Receipt Report") { }

        public void SetupDataBindings(EntityList<ReceiptDetail> pDetails, string pTitle, DateTime pStart, DateTime pEnd)
        {
            DisplayName = pTitle;
            SetTitle(pTitle);
            SetPeriod(pStart, pEnd);
            // A null list gives an empty report. Stores are compared after cString.Trim, and a
            // missing SaleDate sorts as DateTime.MinValue, so undated lines come first within
            // their store.
            List<ReceiptDetail> rows = (pDetails ?? new EntityList<ReceiptDetail>())
                .OrderBy(d => cString.Trim(d.StoreName)).ThenBy(d => d.SaleDate ?? DateTime.MinValue).ToList();
            // The ordering above keeps each store's lines next to one another, so each store forms
            // a single group.
            GroupBy("StoreName");
            Bind(rows,
                new Column("SaleDate", "Date", 120F),
                new Column("ReceiptNumFull", "Receipt #", 110F),
                new Column("ItemSku", "Sku", 100F),
                new Column("Description", "Description", 220F),
                new Column("Quantity", "Qty", 60F, "{0:n0}", true),
                new Column("Price", "Price", 70F, "{0:c2}"),
                new Column("ExtPrice", "Amount", 90F, "{0:c2}", true));
        }
    }
}
