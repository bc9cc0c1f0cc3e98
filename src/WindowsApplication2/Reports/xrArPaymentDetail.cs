/*
 * Lists payments on customer accounts through the xrListReport base. The rows are grouped by
 * CustomerName, under a period heading, in seven columns. Paid is flagged true for a total, while
 * Balance prints per row without a total.
 */
using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2.Reports
{
    /// <summary>The payments on customer accounts, under each customer, with the balance each left and the total paid.</summary>
    public class xrArPaymentDetail : xrListReport
    {
        public xrArPaymentDetail() : base("AR Payment Detail") { }

        public void SetupDataBindings(List<cArPaymentDetail> pData, DateTime pStart, DateTime pEnd)
        {
            SetPeriod(pStart, pEnd);
            GroupBy("CustomerName");
            // Date has no format string, so it prints its value's default text. Balance has no
            // total flag, so only the payments are summed.
            Bind(pData,
                new Column("Date", "Date / Time", 130F),
                new Column("StoreName", "Store", 110F),
                new Column("WkstName", "Workstation", 90F),
                new Column("DocNum", "Document", 120F),
                new Column("PaymentInfo", "Payment Info", 130F),
                new Column("Amount", "Paid", 95F, "{0:c2}", true),
                new Column("Balance", "Balance", 95F, "{0:c2}"));
        }
    }
}
