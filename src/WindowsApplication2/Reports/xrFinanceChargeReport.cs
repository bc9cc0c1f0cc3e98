/*
 * Builds the finance charge list on the shared list layout. It copies the rows, orders them by
 * customer name and then by time, groups them under the customer name, and binds six columns, of
 * which only the amount is summed.
 */
using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2.Reports
{
    /// <summary>The finance charges of the period under each customer, with their total.</summary>
    public class xrFinanceChargeReport : xrListReport
    {
        public xrFinanceChargeReport() : base("AR Finance Charge Report") { }

        public void SetupDataBindings(List<cFinanceChargeReportData> pData, DateTime pStart, DateTime pEnd)
        {
            SetPeriod(pStart, pEnd);
            List<cFinanceChargeReportData> rows = new List<cFinanceChargeReportData>(pData);
            // A new group starts only where the name changes, so each customer's rows must sit
            // together. Sorting a copy leaves the caller's list in its own order. Names compare
            // case-insensitively, and equal names fall back to the time stamp.
            rows.Sort((a, b) => { int r = string.Compare(a.CustomerName, b.CustomerName, StringComparison.OrdinalIgnoreCase); return r != 0 ? r : a.TimeStamp.CompareTo(b.TimeStamp); });
            GroupBy("CustomerName");
            Bind(rows,
                new Column("CustomerId", "Customer ID", 100F),
                new Column("TimeStamp", "Date / Time", 150F),
                new Column("StoreName", "Store", 150F),
                new Column("Username", "User", 120F),
                new Column("DocType", "Type", 130F),
                new Column("ValueChange", "Amount", 100F, "{0:c2}", true));
        }
    }
}
