/*
 * Lays out the past stock report for one day: the title carries that day's date, rows fall under
 * their store, and nine columns show each item's quantity on hand and its values at cost, average
 * cost and price.
 */
using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2.Reports
{
    /// <summary>Each store's items with what they had on hand on a past day, at cost, average cost and price, with the totals.</summary>
    public class xrPastStock : xrListReport
    {
        public xrPastStock() : base("Past Stock Levels") { }

        public void SetupDataBindings(List<cPastStockData> pData, DateTime pStockDate)
        {
            // Replaces the title given to the constructor so that it names the day, written in the
            // current culture's short date format.
            SetTitle("Past Stock Levels on " + pStockDate.ToShortDateString());
            GroupBy("StoreName");
            // Unit Cost alone among the money columns is not passed true; the on-hand quantity and
            // the three extended columns are.
            Bind(pData,
                new Column("Sku", "Item #", 90F),
                new Column("Description", "Description", 180F),
                new Column("Size", "Size", 60F),
                new Column("Attribute", "Attribute", 70F),
                new Column("BeginQty", "On Hand", 60F, "{0:n0}", true),
                new Column("Cost", "Cost", 70F, "{0:c2}"),
                new Column("ExtCost", "Ext Cost", 80F, "{0:c2}", true),
                new Column("ExtAvgCost", "Ext Avg Cost", 80F, "{0:c2}", true),
                new Column("ExtPrice", "Ext Price", 80F, "{0:c2}", true));
        }
    }
}
