/*
 * Fills two printouts from entities built in memory and reads their CSV export as text. The
 * purchase order test binds a header and two lines to xrPurchaseOrder. The history test runs
 * cCustomerReport for one customer over a May date range and checks which receipts and sales
 * orders become rows, and in what order. It then binds those rows to XtraCustomerHistorySummary.
 * The assertions search the CSV text for values, so they check content, not layout.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Reports;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.BackOfficeV1_4.Reports
{
    /// <summary>
    /// Document printouts the screens open: a purchase order (purchase edit screen's Print) and a
    /// customer's history summary (customer edit/list "History Report").
    /// </summary>
    public class PrintoutTests
    {
        /// <summary>
        /// Exports the report into memory and decodes it as UTF-8, producing the text that the
        /// Contains checks search.
        /// </summary>
        private static string Csv(DevExpress.XtraReports.UI.XtraReport report)
        {
            using (var csv = new MemoryStream())
            {
                report.ExportToCsv(csv);
                return Encoding.UTF8.GetString(csv.ToArray());
            }
        }

        [Fact]
        public void PurchaseOrderPrintsVendorLinesAndTotals()
        {
            PersistenceManager pm = new PersistenceManager(false);
            POHeader po = pm.CreateEntity<POHeader>();
            po.Id = 1; po.PoNumFull = "MAIN-PO88"; po.VendorName = "Acme Boots"; po.StoreName = "Main St"; po.Terms = "Net 30";
            po.Freight = 12.5m; po.Total = 312.5m; po.OrderDateTime = new DateTime(2024, 5, 2);
            pm.AddEntity(po);
            // The lines go to the report as a separate list, and each shares POId 1 with the
            // header.
            var lines = new EntityList<PODetail>();
            foreach (var (id, item, qty, cost) in new[] { (1L, "BOOT-9", 5m, 40m), (2L, "LACE-2", 20m, 5m) })
            {
                PODetail d = pm.CreateEntity<PODetail>();
                d.Id = id; d.POId = 1; d.ItemNumber = item; d.Description = item + " desc"; d.Quantity = qty; d.Cost = cost; d.ExtCost = qty * cost;
                pm.AddEntity(d);
                lines.Add(d);
            }

            var report = new xrPurchaseOrder();
            report.SetDataSourceAndBindings(po, lines);
            string text = Csv(report);

            Assert.Contains("MAIN-PO88", text);
            Assert.Contains("Acme Boots", text);
            Assert.Contains("BOOT-9", text);
            Assert.Contains("LACE-2", text);
            // The lines' ExtCost values, 200 and 100, sum to 300; the header's Total of 312.50 is
            // set directly and includes the 12.50 freight.
            Assert.Contains("300.00", text);    // 5 x 40 + 20 x 5
            Assert.Contains("312.50", text);    // with freight
        }

        [Fact]
        public void CustomerHistoryListsTheCustomersSalesAndOrdersInTheDates()
        {
            PersistenceManager pm = new PersistenceManager(false);
            Customer ann = pm.CreateEntity<Customer>();
            ann.CustomerCode = 31; ann.CustomerId = "C31"; ann.FirstName = "Ann"; ann.LastName = "Lee"; ann.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(ann);
            // Every receipt is a sale (type 0) at Main St with no tax, so its Total equals its
            // SubTotal.
            void Receipt(long id, DateTime when, decimal total, long customer)
            {
                ReceiptHeader r = pm.CreateEntity<ReceiptHeader>();
                r.Id = id; r.ReceiptNum = id; r.ReceiptNumFull = "MAIN-" + id; r.CustomerCode = customer; r.CompanyCode = cCompany.CompanyCode;
                r.ReceiptDateTime = when; r.ReceiptType = 0; r.SubTotal = total; r.Tax = 0m; r.Total = total; r.StoreName = "Main St";
                pm.AddEntity(r);
            }
            Receipt(101, new DateTime(2024, 5, 3), 40m, 31);
            Receipt(102, new DateTime(2024, 5, 9), 60m, 31);
            Receipt(103, new DateTime(2024, 4, 9), 999m, 31);    // before the dates
            Receipt(104, new DateTime(2024, 5, 9), 777m, 32);    // another customer
            // Sales order 7 on 5 May falls between the two May receipts, which puts it second
            // among the rows.
            SOHeader so = pm.CreateEntity<SOHeader>();
            so.Id = 7; so.SONum = 7; so.CustomerCode = 31; so.CompanyCode = cCompany.CompanyCode; so.OrderDate = new DateTime(2024, 5, 5);
            so.Total = 250m; so.TotalDeposits = 50m; so.SubTotalAdj = 250m;
            pm.AddEntity(so);

            var filter = new cDateRangeWCustSales(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31));
            var rows = cCustomerReport.RunReport(pm, new EntityList<Customer> { ann }, filter);

            // Rows come in date order: the 3 May receipt, the 5 May sales order with an empty
            // receipt number, then the 9 May receipt. Receipt 103 drops out by date and receipt
            // 104 by customer.
            Assert.Equal(new[] { "MAIN-101", "", "MAIN-102" }, rows.Select(r => r.ReceiptNumber).ToArray());
            Assert.Equal(7L, rows[1].SONum);

            var report = new XtraCustomerHistorySummary();
            report.SetupDataBinding(rows, filter);
            string text = Csv(report);
            Assert.Contains("Ann Lee", text);
            Assert.Contains("MAIN-102", text);
            // 40 + 60, from the customer's two receipts inside the dates.
            Assert.Contains("100.00", text);    // the customer's receipts
            Assert.Contains("250.00", text);
            // Receipt 104 belongs to customer 32, so its 777 must not appear.
            Assert.DoesNotContain("777", text);
        }
    }
}
