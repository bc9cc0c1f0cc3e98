/*
 * Prints commissions through the xrListReport base, one group per employee name; the flag given to
 * the constructor fixes both the title and which column set SetupDataBindings binds.
 */
using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2.Reports
{
    /// <summary>Each employee's sales, commission and spiff by day, or by receipt in the detail report, with their totals.</summary>
    public class xrCommissions : xrListReport
    {
        public xrCommissions(bool pDetail) : base(pDetail ? "Commission Detail" : "Commissions") { mDetail = pDetail; }

        /// <summary>
        /// Set only in the constructor, so one report object always keeps the same layout.
        /// </summary>
        readonly bool mDetail;

        public void SetupDataBindings(List<cCommissionData> pData, DateTime pStart, DateTime pEnd)
        {
            SetPeriod(pStart, pEnd);
            GroupBy("EmployeeName");
            // The detail layout adds receipt and customer columns, 750 units wide in all against
            // 680 for the daily one, and both leave Rate without the trailing true the money
            // columns carry.
            if (mDetail)
                Bind(pData,
                    new Column("ReceiptNum", "Receipt", 130F),
                    new Column("CustomerName", "Customer", 150F),
                    new Column("Date", "Date", 90F, "{0:d}"),
                    new Column("SaleAmt", "Sales", 100F, "{0:c2}", true),
                    new Column("Commission", "Commission", 100F, "{0:c2}", true),
                    new Column("SpiffAmt", "Spiff", 100F, "{0:c2}", true),
                    new Column("Rate", "Rate", 80F, "{0:n2}"));
            else
                Bind(pData,
                    new Column("Date", "Date", 130F, "{0:d}"),
                    new Column("SaleAmt", "Sales", 150F, "{0:c2}", true),
                    new Column("Commission", "Commission", 150F, "{0:c2}", true),
                    new Column("SpiffAmt", "Spiff", 150F, "{0:c2}", true),
                    new Column("Rate", "Rate", 100F, "{0:n2}"));
        }
    }
}
