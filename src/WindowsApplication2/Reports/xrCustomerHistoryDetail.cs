/*
 * Gathers the receipt lines for a set of customers and prints them grouped by customer name.
 * RunReport builds the list once with BuildList, which queries through the persistence manager and
 * orders the result in memory, then gives cReportPreview the rows and a factory that makes a
 * report bound to them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// Customer history detail: every item line of the chosen customers' sale and return receipts
    /// over the filter's dates, under each customer, oldest first, with the totals.
    /// </summary>
    public class xrCustomerHistoryDetail : xrListReport
    {
        public xrCustomerHistoryDetail() : base("Customer History Detail") { }

        public static void RunReport(PersistenceManager pPersMgr, IEnumerable<Customer> pCustomers, DateTime pStart, DateTime pEnd)
        {
            List<ReceiptDetail> rows = BuildList(pPersMgr, pCustomers, pStart, pEnd);
            // The factory captures rows, so every report it makes is bound to the same list.
            cReportPreview.Show(rows, () =>
            {
                xrCustomerHistoryDetail report = new xrCustomerHistoryDetail();
                report.SetupDataBindings(rows, pStart, pEnd);
                return report;
            });
        }

        /// <summary>The customers' receipt lines between the two dates, by customer and date.</summary>
        public static List<ReceiptDetail> BuildList(PersistenceManager pPersMgr, IEnumerable<Customer> pCustomers, DateTime pStart, DateTime pEnd)
        {
            ArrayList codes = new ArrayList();
            foreach (Customer customer in pCustomers) codes.Add(customer.CustomerCode);
            // No customers means no query at all and an empty list.
            if (codes.Count == 0) return new List<ReceiptDetail>();
            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.ReceiptCustomerCodeEntityColumn, EntityQueryOp.In, codes);
            // Both dates are passed as given, so a pEnd at midnight ends at the start of that day.
            query.AddClause(ReceiptDetail.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            query.AddClause(cReceiptHeaderHelper.ReceiptTypeSaleReturn);
            // Ordering happens after the fetch; Id breaks ties between lines of the same customer
            // and time, so their order is fixed from run to run.
            return pPersMgr.GetEntities<ReceiptDetail>(query).OrderBy(d => d.ReceiptCustomerName).ThenBy(d => d.ReceiptDateTime).ThenBy(d => d.Id).ToList();
        }

        public void SetupDataBindings(List<ReceiptDetail> pData, DateTime pStart, DateTime pEnd)
        {
            SetPeriod(pStart, pEnd);
            // Groups on the same customer name BuildList sorts by first.
            GroupBy("ReceiptCustomerName");
            Bind(pData,
                new Column("ReceiptDateTime", "Date / Time", 130F),
                new Column("ReceiptNumFull", "Receipt", 100F),
                new Column("ItemSku", "SKU", 90F),
                new Column("Description", "Description", 190F),
                new Column("Quantity", "Qty", 50F, "{0:n0}", true),
                new Column("Price", "Price", 80F, "{0:c2}"),
                new Column("ExtPrice", "Ext Price", 90F, "{0:c2}", true));
        }
    }
}
