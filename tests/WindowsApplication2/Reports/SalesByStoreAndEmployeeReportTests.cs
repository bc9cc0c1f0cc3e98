/*
 * Builds the employee sales and store sales metric reports straight from their data builders, with
 * no screen or filter, and reads them back as CSV text. Each test makes its own manager and passes
 * it in, so no shared static is set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Reports;
using Xunit;

namespace Tests.WindowsApplication2.Reports
{
    /// <summary>
    /// The employee sales report (report list, "Employee Sales Report") and the store sales metric
    /// (report list, "Store Sales Metric"), from the receipts and time clock of the chosen dates.
    /// </summary>
    public class SalesByStoreAndEmployeeReportTests
    {
        /// <summary>
        /// A single day; both tests query from it up to the next day.
        /// </summary>
        static readonly DateTime Day = new DateTime(2024, 5, 2);

        /// <summary>
        /// Exports to memory and decodes as UTF-8, and the tests then match whole comma-separated
        /// runs of cells.
        /// </summary>
        static string Csv(DevExpress.XtraReports.UI.XtraReport report)
        {
            using (var csv = new MemoryStream()) { report.ExportToCsv(csv); return Encoding.UTF8.GetString(csv.ToArray()); }
        }

        [Fact]
        public void EmployeeSalesShowSalesPerClockedHour()
        {
            // Receipts link to the employee through CreatedBy 5, the employee's id, and the shift
            // through EmployeeId 5.
            PersistenceManager pm = new PersistenceManager(false);
            Employee pat = pm.CreateEntity<Employee>(); pat.EmployeeId = 5; pat.UserName = "pat"; pm.AddEntity(pat);
            long id = 1;
            foreach (decimal amount in new[] { 120m, 80m })
            {
                ReceiptHeader r = pm.CreateEntity<ReceiptHeader>();
                r.Id = id; r.ReceiptNum = id++; r.ReceiptType = 0; r.LocationId = "L1"; r.CreatedBy = 5; r.StoreName = "Main Store";
                r.SubTotalAdj = amount; r.ReceiptDateTime = Day.AddHours(10);
                pm.AddEntity(r);
            }
            TimeClock shift = pm.CreateEntity<TimeClock>();
            shift.Id = 1; shift.EmployeeId = 5; shift.StoreName = "Main Store"; shift.CheckIn = Day.AddHours(9); shift.CheckOut = Day.AddHours(17);
            pm.AddEntity(shift);

            List<cEmpSalesReportData> rows = cEmpSalesReportData.BuildList(pm, Day, Day.AddDays(1));
            var report = new xrEmpSalesReport("05/02/2024");
            report.SetupDataSources(rows);
            string text = Csv(report);
            // 200 of sales over an 8-hour shift: 25 an hour.
            Assert.Contains("Main Store", text);
            // The row holds the user name, sales of 120 + 80 = 200, 8 clocked hours from 9:00 to
            // 17:00, and 25 per hour.
            Assert.Contains("pat,200,8,25", text);
        }

        [Fact]
        public void StoreSalesMetricCountsEachReceiptOnce()
        {
            PersistenceManager pm = new PersistenceManager(false);
            long id = 1;
            foreach (var line in new[] { new { Receipt = 1L, Qty = 2m, Price = 30m, Cost = 6m }, new { Receipt = 1L, Qty = 1m, Price = 20m, Cost = 12m }, new { Receipt = 2L, Qty = 1m, Price = 50m, Cost = 20m } })
            {
                ReceiptDetail d = pm.CreateEntity<ReceiptDetail>();
                d.Id = id++; d.ReceiptNum = line.Receipt; d.ReceiptType = 0; d.LocationId = "L1"; d.StoreName = "Main Store";
                d.Quantity = line.Qty; d.ExtPriceAdj = line.Price; d.Cost = line.Cost; d.ReceiptDateTime = Day.AddHours(11);
                pm.AddEntity(d);
            }

            // Cost is per unit: 2 × 6 + 12 + 20 = 44.00 against 100.00 of sales. The last three
            // cells match 4 units over 2 receipts, 100 over 4 units, and 100 over 2 receipts.
            var report = new xrStoreSalesMetric();
            report.SetupDatabindings(cStoreSalesMetricData.BuildList(pm, Day, Day.AddDays(1)));
            string text = Csv(report);
            // Two lines of one receipt and one line of another: two transactions, 4 units, margin 56 of 100.
            Assert.Contains("Main Store,4,44.00,100.00,2,56.00%,2,25,50", text);
        }
    }
}
