using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2.Reports
{
    /// <summary>The transfers of the period, a line each: stores, date, status and sender, with their units and cost and the totals.</summary>
    public class xrTransferSummary : xrListReport
    {
        public xrTransferSummary() : base("Transfer Summary") { }

        public void SetupDataBindings(List<cTransferReportData> pData, DateTime pStart, DateTime pEnd)
        {
            SetPeriod(pStart, pEnd);
            Bind(pData,
                new Column("TransferNum", "Transfer #", 90F),
                new Column("StoreNameSource", "From", 130F),
                new Column("StoreNameDestination", "To", 130F),
                new Column("Status", "Status", 70F),
                new Column("EmployeeName", "Shipped By", 90F),
                new Column("TransferDateTime", "Date", 80F, "{0:d}"),
                new Column("Quantity", "Units", 80F, "{0:n0}", true),
                new Column("ExtCost", "Cost", 100F, "{0:c2}", true));
        }
    }
}
