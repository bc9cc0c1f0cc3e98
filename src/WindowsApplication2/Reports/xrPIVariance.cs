/*
 * Lays out the physical inventory variance list grouped by store. Each line is one counted item
 * with its quantity before, counted quantity and difference, and the footer sums those and the
 * cost and price differences.
 */
using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2.Reports
{
    /// <summary>Each store's physical count differences of the period: quantity before, counted and difference, at cost and price, with the totals.</summary>
    public class xrPIVariance : xrListReport
    {
        public xrPIVariance() : base("PI Variance") { }

        public void SetupDataBindings(List<cPIVarianceData> pData, DateTime pStart, DateTime pEnd)
        {
            SetPeriod(pStart, pEnd);
            GroupBy("StoreName");
            // Date and ItemCost have formats, so they right-align, but neither is summed. Only the
            // quantities and the extended cost and price differences reach the footer.
            Bind(pData,
                new Column("ItemNum", "Item #", 85F),
                new Column("Description", "Description", 165F),
                new Column("UserName", "User", 70F),
                new Column("Date", "Date", 70F, "{0:d}"),
                new Column("QtyOld", "Before", 50F, "{0:n0}", true),
                new Column("QtyNew", "Counted", 55F, "{0:n0}", true),
                new Column("QtyDelta", "Diff", 45F, "{0:n0}", true),
                new Column("ItemCost", "Cost", 65F, "{0:c2}"),
                new Column("ItemExtCostDelta", "Cost Diff", 80F, "{0:c2}", true),
                new Column("ItemExtPriceDelta", "Price Diff", 85F, "{0:c2}", true));
        }
    }
}
