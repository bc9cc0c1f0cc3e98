/*
 * Lists vendor payments through the xrListReport base. SetupDataBindings sets the period heading,
 * groups on the Vendor property and binds eight columns. Only Amount is flagged true for a total.
 */
using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2.Reports
{
    /// <summary>The payments made to vendors over a period, under each vendor, with their total.</summary>
    public class xrApPaymentHistory : xrListReport
    {
        public xrApPaymentHistory() : base("AP Payment History") { }

        public void SetupDataBindings(List<cAPPaymentHistoryData> pData, DateTime pStart, DateTime pEnd)
        {
            SetPeriod(pStart, pEnd);
            GroupBy("Vendor");
            // "{0:d}" prints the payment date in short-date form, and "{0:c2}" prints the amount
            // as two-decimal currency.
            Bind(pData,
                new Column("PaymentDate", "Date", 80F, "{0:d}"),
                new Column("InvoiceNum", "Invoice #", 90F),
                new Column("CheckNum", "Check #", 80F),
                new Column("StoreName", "Store", 130F),
                new Column("WkstName", "Workstation", 80F),
                new Column("EmpName", "Employee", 80F),
                new Column("Comments", "Comments", 130F),
                new Column("Amount", "Amount", 100F, "{0:c2}", true));
        }
    }
}
