/*
 * Builds two deposit reports: open order deposits grouped by store or by customer, and deposits
 * per day over a period. Each one copies the caller's rows. The first sorts its copy to match the
 * chosen grouping before binding.
 */
using System;
using System.Collections.Generic;

namespace WindowsApplication2.Reports
{
    /// <summary>The deposits held on open sales and service orders, under their store or customer, with what each order still owes.</summary>
    public class xrSaleOrderDeposits : xrListReport
    {
        public xrSaleOrderDeposits() : base("Open Sale Order Deposits") { }

        public void SetupDataBindings(List<cSaleOrderDeposit> pData, cSaleOrderDepositsFilter pFilter)
        {
            // The title's date is one day before SelectedDate, so a SelectedDate of the 10th
            // prints the 9th.
            SetTitle("Open Sale Order Deposits as of " + pFilter.SelectedDate.AddDays(-1).ToShortDateString());
            string group = pFilter.GroupCustomer ? "CustomerName" : "StoreName";
            List<cSaleOrderDeposit> rows = new List<cSaleOrderDeposit>(pData);
            // Sorts by the group field, then by order name, then by deposit date with null dates
            // first. Each group's rows end up adjacent, and each order's deposits are in date
            // order.
            rows.Sort((a, b) =>
            {
                int r = pFilter.GroupCustomer ? string.Compare(a.CustomerName, b.CustomerName, StringComparison.OrdinalIgnoreCase) : string.Compare(a.StoreName, b.StoreName, StringComparison.OrdinalIgnoreCase);
                if (r == 0) r = string.Compare(a.DocName, b.DocName, StringComparison.OrdinalIgnoreCase);
                return r != 0 ? r : Nullable.Compare(a.DepositDate, b.DepositDate);
            });
            GroupBy(group);
            Bind(rows,
                new Column("DocName", "Order", 140F),
                new Column(pFilter.GroupCustomer ? "StoreName" : "CustomerName", pFilter.GroupCustomer ? "Store" : "Customer", 140F),
                new Column("DepositDate", "Deposit Date", 90F, "{0:d}"),
                new Column("TenderType", "Tender", 80F),
                new Column("Amount", "Deposit", 80F, "{0:c2}", true),
                new Column("OrderTotal", "Order Total", 80F, "{0:c2}"),
                new Column("OrderAmtDue", "Due", 80F, "{0:c2}"),
                new Column("OrderAge", "Age", 80F));
        }
    }

    /// <summary>The deposits taken a day over the period, newest day first, with their total.</summary>
    public class xrDepositsByDay : xrListReport
    {
        public xrDepositsByDay() : base("Deposits Report") { }

        public void SetupDataBindings(List<cDepositByDay> pData, DateTime pStart, DateTime pEnd)
        {
            SetPeriod(pStart, pEnd);
            // Rows are bound in the order given, with no sorting. pData must not be null, because
            // the copy constructor throws on null.
            Bind(new List<cDepositByDay>(pData),
                new Column("Date", "Date", 200F, "{0:d}"),
                new Column("Amount", "Deposits", 150F, "{0:c2}", true));
        }
    }
}
