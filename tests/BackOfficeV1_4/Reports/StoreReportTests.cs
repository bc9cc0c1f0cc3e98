/*
 * Tests three loaders that read a store's own records. Store creates two stores, MAIN in group 1
 * on L1 and MALL in group 2 on L2, plus employee 4, and installs the manager as Form1.mPersMgr.
 * May limits the month to one group, and each test seeds rows in and out of that store and range.
 * The rows from each loader then go to Csv, which builds the generic list layout and returns its
 * CSV text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using BackOfficeV1_4;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Reports;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.BackOfficeV1_4.Reports
{
    /// <summary>
    /// Report list tiles over the store's records: no sales (drawer openings), transfers and the
    /// A/R report. Each runs its loader over rows of one store (group 1, workstation L1) and of
    /// another store, and previews them in the list layout.
    /// </summary>
    [Collection("Screens")]
    public class StoreReportTests
    {
        private static PersistenceManager Store()
        {
            PersistenceManager pm = new PersistenceManager(false);
            Form1.mPersMgr = pm;
            // The store numbers carry a trailing space; store names are built from the trimmed
            // number, for example MAIN Store.
            foreach (var (loc, group, num) in new[] { ("L1", 1L, "MAIN "), ("L2", 2L, "MALL ") })
            {
                CompanyLocation wkst = pm.CreateEntity<CompanyLocation>();
                wkst.LocationId = loc; wkst.InvGroupId = group; wkst.StoreNum = num; wkst.StoreName = num.Trim() + " Store"; wkst.CompanyCode = cCompany.CompanyCode;
                pm.AddEntity(wkst);
                InvGroup store = pm.CreateEntity<InvGroup>();
                store.InvGroupId = group; store.DisplayName = num.Trim() + " Store"; store.CompanyCode = cCompany.CompanyCode;
                pm.AddEntity(store);
            }
            Employee pat = pm.CreateEntity<Employee>(); pat.EmployeeId = 4; pat.UserName = "pat"; pm.AddEntity(pat);
            return pm;
        }

        private static cDateRange May(long store)
        {
            return new cDateRange(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31)) { InvGroupIds = new List<long> { store } };
        }

        /// <summary>
        /// Renders any row list under the given title with a fixed period text and returns the CSV
        /// as UTF-8 text.
        /// </summary>
        private static string Csv(string title, System.Collections.IEnumerable rows)
        {
            var report = xrListReport.Create(title, "May 2024", rows);
            using (var csv = new MemoryStream())
            {
                report.ExportToCsv(csv);
                return Encoding.UTF8.GetString(csv.ToArray());
            }
        }

        [Fact]
        public void NoSaleListsTheStoresDrawerOpeningsInTheDates()
        {
            PersistenceManager pm = Store();
            int id = 0;
            // Four drawer openings: two on L1 within the month, one on L2 and one on L1 the day
            // before the month. Only the first two must be listed.
            foreach (var (loc, when) in new[] { ("L1", new DateTime(2024, 5, 2, 9, 30, 0)), ("L1", new DateTime(2024, 5, 3, 14, 0, 0)), ("L2", new DateTime(2024, 5, 2, 10, 0, 0)), ("L1", new DateTime(2024, 4, 30, 10, 0, 0)) })
            {
                CashDrawerAudit a = pm.CreateEntity<CashDrawerAudit>();
                a.Id = ++id; a.LocationId = loc; a.TimeStamp = when; a.EmployeeId = 4; a.CompanyCode = cCompany.CompanyCode;
                pm.AddEntity(a);
            }

            var rows = cNoSaleReport.RunReport(pm, May(1));

            Assert.Equal(2, rows.Count);
            // The name is resolved from EmployeeId 4 and the store name from workstation L1.
            Assert.All(rows, r => Assert.Equal("pat", r.EmpName));
            Assert.All(rows, r => Assert.Equal("MAIN Store", r.StoreName));
            Assert.Contains("MAIN Store", Csv("No Sale", rows));
        }

        [Fact]
        public void TransferReportMergesATransfersLinesOfOneItem()
        {
            PersistenceManager pm = Store();
            int id = 0;
            // Transfer T1, from MAIN Store, has two BOOT-9 lines (2 and 1 units at 40) and one
            // HAT-1 line. T2 comes from MALL Store.
            foreach (var (num, from, sku, qty, cost) in new[] { ("T1", "MAIN Store", "BOOT-9", 2L, 40m), ("T1", "MAIN Store", "BOOT-9", 1L, 40m), ("T1", "MAIN Store", "HAT-1", 4L, 5m), ("T2", "MALL Store", "HAT-1", 9L, 5m) })
            {
                _viewTransfer t = pm.CreateEntity<_viewTransfer>();
                t.Id = ++id; t.TransferId = num == "T1" ? 1 : 2; t.TransferNum = num; t.StoreNameSource = from; t.StoreNameDestination = "OTHER";
                t.ItemNum = sku == "BOOT-9" ? 9 : 1; t.Sku = sku; t.Quantity = qty; t.Cost = cost; t.ExtCost = qty * cost; t.TransferDateTime = new DateTime(2024, 5, 6);
                pm.AddEntity(t);
            }

            var rows = cTransferReport.RunReport(pm, May(1));

            // The two BOOT-9 lines merge into one row of 3 units and 120 (2 × 40 + 1 × 40),
            // leaving two rows for T1.
            Assert.Equal(2, rows.Count);
            var boots = rows.Single(r => r.Sku == "BOOT-9");
            Assert.Equal(3, boots.Quantity);
            Assert.Equal(120m, boots.ExtCost);
            Assert.DoesNotContain(rows, r => r.TransferNum == "T2");
            Assert.Contains("BOOT-9", Csv("Transfer Summary", rows));
        }

        [Fact]
        public void ArReportSplitsChargesAndCreditsOfEachCustomer()
        {
            PersistenceManager pm = Store();
            Customer ann = pm.CreateEntity<Customer>();
            ann.CustomerCode = 31; ann.CustomerId = "C31"; ann.FirstName = "Ann"; ann.LastName = "Lee"; ann.Inactive = false; ann.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(ann);
            int id = 0;
            // All three audits are AR Charge receipts with a positive change. The first raises the
            // balance from 0 to 100 and the second lowers it from 100 to 60, while the third falls
            // in the next month and is dropped. So charge versus credit can follow only from
            // whether the balance rose or fell.
            foreach (var (when, oldV, newV, change) in new[] { (new DateTime(2024, 5, 2), 0m, 100m, 100m), (new DateTime(2024, 5, 9), 100m, 60m, 40m), (new DateTime(2024, 6, 9), 60m, 0m, 60m) })
            {
                AccountAudit a = pm.CreateEntity<AccountAudit>();
                a.Id = ++id; a.CustomerCode = 31; a.AccountType = "AR Charge"; a.CompanyCode = cCompany.CompanyCode; a.TimeStamp = when;
                a.ValueOld = oldV; a.ValueNew = newV; a.ValueChange = change; a.DocType = "Receipt"; a.DocNameFull = "MAIN-" + id; a.StoreName = "MAIN Store";
                pm.AddEntity(a);
            }

            var rows = cARReport.RunReport(pm, May(1));

            Assert.Equal(2, rows.Count);
            Assert.Equal(100m, rows[0].ARCharge);
            Assert.Equal(40m, rows[1].Credit);      // the balance fell: a payment of 40
            // The CSV shows the document type and full document name joined by a space.
            Assert.Contains("Receipt MAIN-2", Csv("AR Report", rows));
        }
    }
}
