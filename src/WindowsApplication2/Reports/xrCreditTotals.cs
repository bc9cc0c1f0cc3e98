/*
 * Prints per-day credit card totals through the xrListReport base, grouped by store name, with
 * each brand's amount beside its count.
 */
using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>The credit card takings of the period a day under each store: each card brand's amount and count, and the totals.</summary>
    public class xrCreditTotals : xrListReport
    {
        public xrCreditTotals() : base("Credit Card Totals Report") { }

        public void SetupDataBindings(List<cCreditTotals> pData, DateTime pStart, DateTime pEnd)
        {
            SetPeriod(pStart, pEnd);
            GroupBy("StoreName");
            // ShortDate gets no format string, so it prints as the property gives it. The five
            // brand pairs of 80 + 30, the 90 + 40 total pair and the 80-unit date make 760 units,
            // which this report prints without the Landscape setting the drawer count uses.
            Bind(pData,
                new Column("ShortDate", "Date", 80F),
                new Column("VisaAmount", "Visa", 80F, "{0:c2}", true),
                new Column("VisaCount", "#", 30F, "{0:n0}", true),
                new Column("MasterCardAmount", "MasterCard", 80F, "{0:c2}", true),
                new Column("MCCount", "#", 30F, "{0:n0}", true),
                new Column("AmexAmount", "Amex", 80F, "{0:c2}", true),
                new Column("AMEXCount", "#", 30F, "{0:n0}", true),
                new Column("DiscAmount", "Discover", 80F, "{0:c2}", true),
                new Column("DiscCount", "#", 30F, "{0:n0}", true),
                new Column("OtherAmount", "Other", 80F, "{0:c2}", true),
                new Column("OtherCount", "#", 30F, "{0:n0}", true),
                new Column("TotalAmount", "Total", 90F, "{0:c2}", true),
                new Column("TotalCount", "#", 40F, "{0:n0}", true));
        }
    }
}
