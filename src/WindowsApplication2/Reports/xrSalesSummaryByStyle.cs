/*
 * Binds the period's sales summary in landscape, one row per style in the order the caller gives,
 * with no grouping.
 */
using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2.Reports
{
    /// <summary>Each style sold in the period: units, sales, cost and profit, stock on hand and at the start, sell-through and on order.</summary>
    public class xrSalesSummaryByStyle : xrListReport
    {
        public xrSalesSummaryByStyle() : base("Sales Summary by Style") { Landscape = true; }

        public void SetupDataBindings(List<cSalesSummaryByStyleData> pData, DateTime pStart, DateTime pEnd)
        {
            SetPeriod(pStart, pEnd);
            // Of the numeric columns, only Sell Thru leaves off the trailing true. It is a ratio
            // shown with p1, so 0.4 prints as 40.0 %.
            Bind(pData,
                new Column("StyleDescription", "Style", 180F),
                new Column("Department", "Department", 110F),
                new Column("Vendor", "Vendor", 110F),
                new Column("SalesQty", "Sold", 55F, "{0:n0}", true),
                new Column("SalesRev", "Sales", 80F, "{0:c2}", true),
                new Column("Cost", "Cost", 80F, "{0:c2}", true),
                new Column("Profit", "Profit", 80F, "{0:c2}", true),
                new Column("BeginOH", "Begin OH", 75F, "{0:n0}", true),
                new Column("OnHand", "On Hand", 75F, "{0:n0}", true),
                new Column("SellThruPerc", "Sell Thru", 75F, "{0:p1}"),
                new Column("OnOrder", "On Order", 75F, "{0:n0}", true));
        }
    }
}
