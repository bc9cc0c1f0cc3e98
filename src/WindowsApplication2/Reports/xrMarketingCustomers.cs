/*
 * Lays out a marketing customer list with the caller's title and period. It prints one ungrouped
 * line per customer with contact columns, and sums the sales count, sales and returns in the
 * footer.
 */
using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2.Reports
{
    /// <summary>A marketing list: each customer's contact details with their sales and returns.</summary>
    public class xrMarketingCustomers : xrListReport
    {
        public xrMarketingCustomers(string pTitle) : base(pTitle) { }

        public void SetupDataBindings(List<cMarketingCustomerData> pData, DateTime pStart, DateTime pEnd)
        {
            SetPeriod(pStart, pEnd);
            // The widths add up to 750, inside the 770 that the header labels span. The count
            // column uses {0:n0}, so 1234 shows as 1,234.
            Bind(pData,
                new Column("CustomerID", "Cust ID", 55F),
                new Column("CustomerName", "Name", 105F),
                new Column("Address", "Address", 110F),
                new Column("CityStateZip", "City, State Zip", 110F),
                new Column("Phone", "Phone", 75F),
                new Column("Email", "E-mail", 115F),
                new Column("TotalSalesCount", "Sales #", 40F, "{0:n0}", true),
                new Column("TotalSales", "Sales", 75F, "{0:c2}", true),
                new Column("TotalReturns", "Returns", 65F, "{0:c2}", true));
        }
    }
}
