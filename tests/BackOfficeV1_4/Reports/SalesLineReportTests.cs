/*
 * Tests two loaders over _viewReceiptsView rows. Store installs one workstation, L1 in group 1, as
 * the single store of a new manager. Line adds one receipt line per call, and May gives the
 * month's range limited to group 1. The void detail loader and the hourly loader each get the same
 * range and must sum only matching lines.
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
    /// Report list tiles over receipt lines: void detail (voided receipts' items per store and
    /// item) and hourly units sold (per weekday and hour).
    /// </summary>
    [Collection("Screens")]
    public class SalesLineReportTests
    {
        /// <summary>
        /// Besides creating it, Store sets Form1.mPersMgr to the new manager, so each test starts
        /// from this store alone.
        /// </summary>
        private static PersistenceManager Store()
        {
            PersistenceManager pm = new PersistenceManager(false);
            Form1.mPersMgr = pm;
            CompanyLocation wkst = pm.CreateEntity<CompanyLocation>();
            wkst.LocationId = "L1"; wkst.InvGroupId = 1; wkst.StoreNum = "MAIN "; wkst.StoreName = "MAIN Store"; wkst.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(wkst);
            return pm;
        }

        /// <summary>
        /// This counter is static and never reset, so ids keep rising across tests in one run. Each
        /// line therefore gets a receipt number of its own.
        /// </summary>
        private static int lineId;

        private static void Line(PersistenceManager pm, long receiptType, DateTime when, string barcode, decimal qty, decimal ext, string loc = "L1")
        {
            _viewReceiptsView l = pm.CreateEntity<_viewReceiptsView>();
            // Workstation L1 maps to group 1 and any other workstation to group 2, which the
            // range's group filter leaves out.
            l.Id = ++lineId; l.CompanyCode = cCompany.CompanyCode; l.LocationId = loc; l.InvGroupId = loc == "L1" ? 1 : 2; l.StoreNum = "MAIN "; l.StoreName = "MAIN Store";
            l.ReceiptNum = lineId; l.ReceiptType = receiptType; l.ReceiptDateTime = when; l.Barcode = barcode; l.RecDesc = barcode + " item";
            // Price and OrigPrice are the extended price divided by quantity, so a quantity of
            // zero would throw DivideByZeroException.
            l.Quantity = qty; l.ExtPriceAdj = ext; l.Price = ext / qty; l.OrigPrice = ext / qty; l.RecCost = 1m; l.DepartmentCode = 10;
            pm.AddEntity(l);
        }

        private static cDateRange May()
        {
            return new cDateRange(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31)) { InvGroupIds = new List<long> { 1 } };
        }

        [Fact]
        public void VoidDetailSumsTheVoidedLinesOfEachItem()
        {
            PersistenceManager pm = Store();
            Line(pm, 3, new DateTime(2024, 5, 2, 10, 0, 0), "BOOT-9", 1, 40m);
            Line(pm, 3, new DateTime(2024, 5, 4, 11, 0, 0), "BOOT-9", 2, 80m);
            Line(pm, 3, new DateTime(2024, 5, 4, 11, 0, 0), "HAT-1", 1, 5m);
            Line(pm, 0, new DateTime(2024, 5, 4, 11, 0, 0), "BOOT-9", 9, 360m);            // a sale, not a void
            Line(pm, 3, new DateTime(2024, 5, 4, 11, 0, 0), "BOOT-9", 5, 200m, "L2");      // another store

            var data = cVoidDetailReport.RunReport(pm, May(), "Void");

            // Two items remain, BOOT-9 and HAT-1; BOOT-9 sums to 3 units and 120.
            Assert.Equal(2, data.mSalesByItem.Count);
            var boots = data.mSalesByItem.Single(r => r.ItemNumber == "BOOT-9");
            Assert.Equal(3m, boots.Quantity);
            Assert.Equal(120m, boots.ExtPrice);
        }

        [Fact]
        public void HourlySalesAddUpEachWeekdaysHour()
        {
            PersistenceManager pm = Store();
            Line(pm, 0, new DateTime(2024, 5, 6, 10, 5, 0), "BOOT-9", 1, 40m);    // Monday 10h
            Line(pm, 0, new DateTime(2024, 5, 13, 10, 55, 0), "HAT-1", 2, 10m);   // Monday 10h
            Line(pm, 0, new DateTime(2024, 5, 6, 15, 0, 0), "HAT-1", 1, 5m);      // Monday 15h
            Line(pm, 0, new DateTime(2024, 5, 7, 10, 0, 0), "HAT-1", 4, 20m);     // Tuesday 10h

            // The 10 o'clock Monday bucket collects 1 + 2 units and 40 + 10, giving 3 and 50. With
            // Monday 15h and Tuesday 10h added, that makes three rows.
            var rows = cHourlySalesReport.RunReport(pm, May());

            Assert.Equal(3, rows.Count);
            var monday10 = rows.Single(r => r.DayOfWeek == DayOfWeek.Monday && r.DateTime.Hour == 10);
            Assert.Equal(3m, monday10.Quantity);
            Assert.Equal(50m, monday10.ExtPrice);
            // The hourly rows must also render through the generic list layout into a non-empty
            // PDF.
            var report = xrListReport.Create("Hourly Units Sold", "May 2024", rows);
            using (var pdf = new MemoryStream())
            {
                report.ExportToPdf(pdf);
                Assert.True(pdf.Length > 0);
            }
        }
    }
}
