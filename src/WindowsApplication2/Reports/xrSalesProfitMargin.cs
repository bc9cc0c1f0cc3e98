/*
 * Binds the items sold in the period, grouped by store, in landscape, with total and per-unit cost
 * and price and the margin.
 */
using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2.Reports
{
    /// <summary>The items sold in the period under each store: units, cost and price in total and per unit, and the margin.</summary>
    public class xrSalesProfitMargin : xrListReport
    {
        public xrSalesProfitMargin() : base("Sales Profit Margin") { Landscape = true; }

        public void SetupDataBindings(List<cSalesProfitMarginData> pData, DateTime pStart, DateTime pEnd)
        {
            SetPeriod(pStart, pEnd);
            GroupBy("StoreName");
            // The averages and the margin percentage carry no trailing true. The p1 format
            // multiplies by 100, so a MarginPerc of 0.256 prints as 25.6 % in an English culture.
            Bind(pData,
                new Column("Sku", "Item #", 110F),
                new Column("Description", "Description", 220F),
                new Column("Quantity", "Units", 60F, "{0:n0}", true),
                new Column("TotalCost", "Total Cost", 100F, "{0:c2}", true),
                new Column("AvgCost", "Avg Cost", 80F, "{0:c2}"),
                new Column("TotalPrice", "Total Price", 100F, "{0:c2}", true),
                new Column("AvgPrice", "Avg Price", 80F, "{0:c2}"),
                new Column("MarginDollars", "Margin $", 100F, "{0:c2}", true),
                new Column("MarginPerc", "Margin %", 80F, "{0:p1}"));
        }
    }
}
