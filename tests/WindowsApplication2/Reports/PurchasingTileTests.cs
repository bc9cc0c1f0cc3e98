/*
 * Each test seeds purchase orders, receivings or AP payments for workstation W1 of store group 1
 * and employee 1. It then opens a purchasing tile through ReportTileTests.ClickTile and checks the
 * preview for totals traced from the seeded quantities and costs. NewStore adds the workstation
 * and employee on top of ReportTileTests.NewStore. StoreWithReceivings builds on it with two items
 * and two receivings, which the two receiving tests share.
 */
using System;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.WindowsApplication2.Reports
{
    /// <summary>The report list's purchasing tiles: purchase orders, receivings and AP payments of the filter's dates and stores.</summary>
    [Collection("Screens")]
    public class PurchasingTileTests
    {
        /// <summary>The store with its workstation W1 and the employee pat.</summary>
        static PersistenceManager NewStore()
        {
            PersistenceManager pm = ReportTileTests.NewStore();
            CompanyLocation location = pm.CreateEntity<CompanyLocation>();
            // LocationId "W1" is how the orders, receivings and their lines reach store group 1.
            location.LocationId = "W1"; location.InvGroupId = 1;
            pm.AddEntity(location);
            Employee emp = pm.CreateEntity<Employee>();
            // Employee 1 is the one that the order, the receivings and the payments refer to
            // through EmployeeId.
            emp.EmployeeId = 1; emp.CompanyCode = 7; emp.UserName = "pat";
            pm.AddEntity(emp);
            return pm;
        }

        [Fact]
        public void PoTilesListTheOrdersOfThePeriodWithTheirLines()
        {
            PersistenceManager pm = NewStore();
            POHeader po = pm.CreateEntity<POHeader>();
            // The lines repeat POId 5, PONum 12 and LocationId W1 to join this header; PoNumFull
            // "W1-12" is the number the summary prints.
            po.Id = 5; po.CompanyCode = 7; po.LocationId = "W1"; po.PONum = 12; po.PoNumFull = "W1-12"; po.StoreName = "Main Store";
            po.VendorCode = "ACME"; po.VendorName = "Acme Boots"; po.EmployeeId = 1; po.Status = "Open      ";
            po.CreateDate = new DateTime(2024, 4, 2); po.OrderDateTime = new DateTime(2024, 4, 2);
            pm.AddEntity(po);
            foreach (var l in new[] { new { Id = 1L, Desc = "Trail Boot", Qty = 4m, Due = 4m, Cost = 30m }, new { Id = 2L, Desc = "Wool Sock", Qty = 10m, Due = 2m, Cost = 3m } })
            {
                PODetail line = pm.CreateEntity<PODetail>();
                line.Id = l.Id; line.POId = 5; line.PONum = 12; line.LocationId = "W1"; line.ItemNumber = "S" + l.Id; line.Description = l.Desc;
                // No extended cost is set. The totals checked below are 4 × 30 = 120.00 for the
                // boots plus 10 × 3 = 30.00 for the socks, 150.00 together; no assert reads
                // QtyDue.
                line.Quantity = l.Qty; line.QtyDue = l.Due; line.Cost = l.Cost;
                pm.AddEntity(line);
            }

            string summary = ReportTileTests.ClickTile("PoSummary");
            string detail = ReportTileTests.ClickTile("PoDetail");

            Assert.NotNull(summary);
            Assert.Contains("W1-12", summary);
            Assert.Contains("Acme Boots", summary);
            Assert.Contains("150.00", summary);
            Assert.NotNull(detail);
            Assert.Contains("Wool Sock", detail);
            Assert.Contains("120.00", detail);
            Assert.Contains("150.00", detail);
        }

        /// <summary>A receiving of two lines (one department each), and a reversed one that no report counts.</summary>
        static PersistenceManager StoreWithReceivings()
        {
            PersistenceManager pm = NewStore();
            foreach (var i in new[] { new { Num = 1L, Dept = "Footwear" }, new { Num = 2L, Dept = "Hosiery" } })
            {
                Inventory item = pm.CreateEntity<Inventory>();
                // Each item carries only its number and department name, which is all the
                // department tile is checked against.
                item.ItemNum = i.Num; item.DepartmentName = i.Dept;
                pm.AddEntity(item);
            }
            foreach (var r in new[] { new { Num = 3L, Reversed = false }, new { Num = 4L, Reversed = true } })
            {
                ReceivingHeader h = pm.CreateEntity<ReceivingHeader>();
                // The two receivings differ only in their number and IsReversed, so any difference
                // in the output comes from the reversal.
                h.Id = r.Num; h.LocationId = "W1"; h.ReceivingNum = r.Num; h.PoNumFull = "W1-12"; h.VendorName = "Acme Boots"; h.VendorAbvName = "ACME";
                // TotalCost 156 is the lines' 150 plus the 6 of freight.
                h.StoreName = "Main Store"; h.EmployeeId = 1; h.ReceiveDateTime = new DateTime(2024, 5, 3); h.TotalFreight = 6m; h.TotalCost = 156m; h.IsReversed = r.Reversed;
                pm.AddEntity(h);
                // Line ids are the receiving number times ten plus one or two (31, 32, 41, 42), so
                // the two receivings' lines never share an Id.
                foreach (var l in new[] { new { Id = r.Num * 10 + 1, Item = 1L, Desc = "Trail Boot", Qty = 4m, Cost = 30m }, new { Id = r.Num * 10 + 2, Item = 2L, Desc = "Wool Sock", Qty = 10m, Cost = 3m } })
                {
                    ReceivingDetail line = pm.CreateEntity<ReceivingDetail>();
                    line.Id = l.Id; line.LocationId = "W1"; line.ReceivingNum = r.Num; line.ItemNum = l.Item; line.ItemNumber = "S" + l.Item; line.Description = l.Desc;
                    line.Quantity = l.Qty; line.Cost = l.Cost; line.InvGroupId = 1;
                    pm.AddEntity(line);
                }
            }
            return pm;
        }

        [Fact]
        public void ReceiveTilesListTheReceivingsOfThePeriodWithTheirLines()
        {
            StoreWithReceivings();

            string summary = ReportTileTests.ClickTile("ReceiveSummary");
            string detail = ReportTileTests.ClickTile("ReceiveDetail");

            Assert.NotNull(summary);
            Assert.Contains("Acme Boots", summary);
            Assert.Contains("156.00", summary);
            // 312.00 would be both receivings' 156.00 together, so its absence shows the reversed
            // one is left out.
            Assert.DoesNotContain("312.00", summary);
            Assert.NotNull(detail);
            Assert.Contains("Receiving 3 - PO W1-12", detail);
            Assert.DoesNotContain("Receiving 4", detail);
            Assert.Contains("Hosiery", detail);
            // 150.00 is receiving 3's lines, 120.00 of boots plus 30.00 of socks; Hosiery is item
            // 2's department.
            Assert.Contains("150.00", detail);
        }

        [Fact]
        public void ReceiveByDepartmentAndVendorTilesSumTheReceivedLines()
        {
            StoreWithReceivings();

            string byDepartment = ReportTileTests.ClickTile("ReceiveDepartment");
            string byVendor = ReportTileTests.ClickTile("ReceiveVendor");

            Assert.NotNull(byDepartment);
            Assert.Contains("Footwear", byDepartment);
            Assert.Contains("120.00", byDepartment);
            // Footwear's 120.00 is the boot line of receiving 3 alone, and 150.00 is receiving 3's
            // total over both departments.
            Assert.Contains("150.00", byDepartment);
            Assert.NotNull(byVendor);
            Assert.Contains("Acme Boots", byVendor);
            // 14 is receiving 3's 4 boots plus 10 socks; 300.00 would also count the reversed
            // receiving's 150.00.
            Assert.Contains("14", byVendor);
            Assert.DoesNotContain("300.00", byVendor);
        }

        [Fact]
        public void ApPaymentHistoryTileListsThePaymentsUnderTheirVendor()
        {
            PersistenceManager pm = NewStore();
            Vendor vendor = pm.CreateEntity<Vendor>();
            vendor.VendorCode = "ACME"; vendor.CompanyCode = 7; vendor.Company = "Acme Boots";
            pm.AddEntity(vendor);
            foreach (var p in new[] { new { Id = 1, Check = "1001", Amount = 75m }, new { Id = 2, Check = "1002", Amount = 25.5m } })
            {
                APPayment payment = pm.CreateEntity<APPayment>();
                payment.Id = p.Id; payment.CompanyCode = 7; payment.VendorCode = "ACME"; payment.InvGroupId = 1; payment.EmployeeId = 1;
                // The payment's Id also serves as the day in June, so the two payments fall on the
                // first and the second.
                payment.PaymentDate = new DateTime(2024, 6, p.Id); payment.CheckNum = p.Check; payment.InvoiceNum = "INV" + p.Id; payment.Amount = p.Amount;
                pm.AddEntity(payment);
            }

            string preview = ReportTileTests.ClickTile("ApPaymentHist");

            Assert.NotNull(preview);
            Assert.Contains("Acme Boots (ACME)", preview);
            Assert.Contains("1002", preview);
            // 100.50 is 75.00 plus 25.50, the vendor's two payments together; the heading above
            // them joins the vendor's Company with its code.
            Assert.Contains("100.50", preview);
        }
    }
}
