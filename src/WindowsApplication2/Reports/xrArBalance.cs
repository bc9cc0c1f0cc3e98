using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// The AR report (each customer's account entries of the period under the customer, with the
    /// balance each left) and the AR balance list (a line per customer: balance forward, charges,
    /// payments, balance), with their totals.
    /// </summary>
    public class xrArBalance : xrListReport
    {
        public xrArBalance(string pTitle) : base(pTitle) { }

        public static xrArBalance Report(List<cArBalanceData> pRows, DateTime pStart, DateTime pEnd)
        {
            xrArBalance report = new xrArBalance("AR Report");
            report.SetPeriod(pStart, pEnd);
            report.GroupBy("CustomerName");
            report.Bind(pRows,
                new Column("DocNum", "Document", 170F),
                new Column("StoreName", "Store", 120F),
                new Column("Date", "Date", 90F, "{0:d}"),
                new Column("BalanceForward", "Forward", 90F, "{0:n2}", true),
                new Column("Charges", "Charges", 90F, "{0:n2}", true),
                new Column("Payments", "Payments", 90F, "{0:n2}", true),
                new Column("Balance", "Balance", 90F, "{0:n2}"));
            return report;
        }

        public static xrArBalance BalanceList(List<cArBalanceData> pRows, DateTime pStart, DateTime pEnd)
        {
            xrArBalance report = new xrArBalance("AR Balance List");
            report.SetPeriod(pStart, pEnd);
            report.Bind(pRows,
                new Column("CustomerId", "Customer Id", 100F),
                new Column("CustomerName", "Name", 190F),
                new Column("BalanceForward", "Forward", 95F, "{0:n2}", true),
                new Column("Charges", "Charges", 95F, "{0:n2}", true),
                new Column("Payments", "Payments", 95F, "{0:n2}", true),
                new Column("Balance", "Balance", 95F, "{0:n2}", true));
            return report;
        }
    }
}
