using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2.Reports
{
    /// <summary>Each store's locations: sales, discounts, tax, cost and profit of the period, and what each tender took.</summary>
    public class xrLocationRevenue : xrListReport
    {
        public xrLocationRevenue() : base("Location Revenue Summary") { Landscape = true; }

        public void SetupDataBindings(List<cLocationRevenueData> pData, DateTime pStart, DateTime pEnd)
        {
            SetPeriod(pStart, pEnd);
            GroupBy("StoreName");
            Bind(pData,
                new Column("LocationId", "Location", 55F),
                new Column("NetSales", "Net Sales", 64F, "{0:c2}", true),
                new Column("TotalDisc", "Discounts", 64F, "{0:c2}", true),
                new Column("Tax", "Tax", 64F, "{0:c2}", true),
                new Column("GrossSales", "Gross Sales", 64F, "{0:c2}", true),
                new Column("TaxableSales", "Taxable", 64F, "{0:c2}", true),
                new Column("NonTaxableSales", "Non-Taxable", 64F, "{0:c2}", true),
                new Column("CostOfGoodsSold", "Cost", 64F, "{0:c2}", true),
                new Column("GrossProfit", "Profit", 64F, "{0:c2}", true),
                new Column("CashTotal", "Cash", 64F, "{0:c2}", true),
                new Column("CreditCardTotal", "Card", 64F, "{0:c2}", true),
                new Column("CheckTotal", "Check", 64F, "{0:c2}", true),
                new Column("GiftCardTotal", "Gift Card", 64F, "{0:c2}", true),
                new Column("StoreCreditTotal", "Store Cr.", 64F, "{0:c2}", true),
                new Column("ARChargeTotal", "AR", 64F, "{0:c2}", true),
                new Column("OtherTotal", "Other", 64F, "{0:c2}", true));
        }
    }
}
