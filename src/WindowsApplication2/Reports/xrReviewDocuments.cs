using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2.Reports
{
    /// <summary>The receipts, sales orders or estimates of the period, per store by date, with their totals.</summary>
    public class xrReviewDocuments : xrListReport
    {
        public xrReviewDocuments(string pTitle) : base(pTitle) { }

        /// <summary>Lays the rows out; pWithTime shows each document's time of day beside its date (receipts).</summary>
        public void SetupDataBindings(List<cReviewDocument> pData, DateTime pStart, DateTime pEnd, bool pWithTime = false)
        {
            SetPeriod(pStart, pEnd);
            GroupBy("StoreName");
            Bind(pData,
                new Column("Document", "Number", 90F),
                new Column("Date", "Date", 110F, pWithTime ? "{0:g}" : "{0:d}") { Right = false },
                new Column("Workstation", "Workstation", 75F),
                new Column("CustomerName", "Customer", 140F),
                new Column("Employee", "Employee", 80F),
                new Column("Status", "Status", 60F),
                new Column("SubTotal", "Sub Total", 70F, "{0:c2}", true),
                new Column("Tax", "Tax", 65F, "{0:c2}", true),
                new Column("Total", "Total", 80F, "{0:c2}", true));
        }
    }
}
