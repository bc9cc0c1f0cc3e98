/*
 * Lays out the location revenue summary in landscape, grouped by store name. Each line shows the
 * location followed by thirteen summed currency columns: sales, discount, tax, taxable and untaxed
 * sales, cost, profit, and each tender.
 */
using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2.Reports
{
    /// <summary>Each store's locations: sales, discounts, tax, cost and profit of the period, and what each tender took.</summary>
    public class xrLocationRevenue : xrListReport
    {
        /// <summary>
        /// Landscape leaves room for the columns, which are 70 plus 13 times 73, or 1019, wide.
        /// </summary>
        public xrLocationRevenue() : base("Location Revenue Summary") { Landscape = true; }

        public void SetupDataBindings(List<cLocationRevenueData> pData, DateTime pStart, DateTime pEnd)
        {
            SetPeriod(pStart, pEnd);
            // Rows are bound in the order given, so the store groups depend on the caller passing
            // them ordered by store name. The footer sums cover all stores together.
            GroupBy("StoreName");
            Bind(pData,
                new Column("LocationId", "Location", 70F),
                new Column("NetSales", "Net Sales", 73F, "{0:c2}", true),
                new Column("TotalDisc", "Discount", 73F, "{0:c2}", true),
                new Column("Tax", "Tax", 73F, "{0:c2}", true),
                new Column("TaxableSales", "Taxable", 73F, "{0:c2}", true),
                new Column("NonTaxableSales", "Untaxed", 73F, "{0:c2}", true),
                new Column("CostOfGoodsSold", "Cost", 73F, "{0:c2}", true),
                new Column("GrossProfit", "Profit", 73F, "{0:c2}", true),
                new Column("CashTotal", "Cash", 73F, "{0:c2}", true),
                new Column("CreditCardTotal", "Card", 73F, "{0:c2}", true),
                new Column("CheckTotal", "Check", 73F, "{0:c2}", true),
                new Column("GiftCardTotal", "Gift Card", 73F, "{0:c2}", true),
                new Column("StoreCreditTotal", "Store Cr.", 73F, "{0:c2}", true),
                new Column("ARChargeTotal", "AR", 73F, "{0:c2}", true));
        }
    }
}
