/*
 * Lays out a period of daily sales per store, one row per day under each store name. Each row
 * shows the sale count, each tender and card brand, the total, tax and average sale, and last
 * year's total and average. Both averages are left without the true flag that all the additive
 * columns carry.
 */
using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2.Reports
{
    /// <summary>Each store's days of the period: receipts, payments by tender and card brand, tax, average sale, and the same day last year.</summary>
    public class xrWeeklySales : xrListReport
    {
        /// <summary>
        /// The fifteen columns add up to 945 wide, which is why the page is turned to landscape.
        /// </summary>
        public xrWeeklySales() : base("Weekly Sales") { Landscape = true; }

        public void SetupDataBindings(List<cWeeklySalesData> pData, DateTime pStart, DateTime pEnd)
        {
            SetPeriod(pStart, pEnd);
            GroupBy("StoreName");
            Bind(pData,
                new Column("Date", "Date", 80F, "{0:d}"),
                new Column("SalesCount", "Sales", 40F, "{0:n0}", true),
                new Column("Cash", "Cash", 65F, "{0:c2}", true),
                new Column("Visa", "Visa", 62F, "{0:c2}", true),
                new Column("MasterCard", "MasterCard", 62F, "{0:c2}", true),
                new Column("Discover", "Discover", 62F, "{0:c2}", true),
                new Column("Amex", "Amex", 62F, "{0:c2}", true),
                new Column("OtherCredit", "Other Card", 62F, "{0:c2}", true),
                new Column("Check", "Check", 60F, "{0:c2}", true),
                new Column("GiftCard", "Gift Card", 60F, "{0:c2}", true),
                new Column("Total", "Total", 75F, "{0:c2}", true),
                new Column("Tax", "Tax", 60F, "{0:c2}", true),
                new Column("AvgSale", "Avg Sale", 60F, "{0:c2}"),
                new Column("TotalLY", "Total LY", 75F, "{0:c2}", true),
                new Column("AvgSaleLY", "Avg LY", 60F, "{0:c2}"));
        }
    }
}
