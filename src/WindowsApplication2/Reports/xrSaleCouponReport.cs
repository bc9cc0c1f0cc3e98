/*
 * Binds the sale coupon uses of a period, grouped by coupon name, with each coupon's uses in
 * receipt time order.
 */
using System;
using System.Collections.Generic;

namespace WindowsApplication2.Reports
{
    /// <summary>The sale coupon uses of the period under each coupon, with the discount given and what was sold.</summary>
    public class xrSaleCouponReport : xrListReport
    {
        public xrSaleCouponReport() : base("Sale Coupon Report") { }

        public void SetupDataBindings(List<cSaleCouponReportData> pData, DateTime pStart, DateTime pEnd)
        {
            SetPeriod(pStart, pEnd);
            // pData must not be null, because the List copy constructor throws
            // ArgumentNullException on null. The copy leaves the caller's order intact.
            List<cSaleCouponReportData> rows = new List<cSaleCouponReportData>(pData);
            // Sorts by coupon name ignoring case, then by receipt time, with a null
            // ReceiptDateTime before any time. This keeps each coupon's rows together for GroupBy.
            rows.Sort((a, b) => { int r = string.Compare(a.SaleCouponName, b.SaleCouponName, StringComparison.OrdinalIgnoreCase); return r != 0 ? r : Nullable.Compare(a.ReceiptDateTime, b.ReceiptDateTime); });
            GroupBy("SaleCouponName");
            Bind(rows,
                new Column("ReceiptDateTime", "Date / Time", 150F),
                new Column("ReceiptNumFull", "Document", 130F),
                new Column("CashierUserName", "Cashier", 120F),
                new Column("ExtPrice", "Sold", 120F, "{0:c2}", true),
                new Column("DiscAmount", "Discount", 120F, "{0:c2}", true),
                new Column("DiscPerc", "Disc %", 90F, "{0:n2}"));
        }
    }
}
