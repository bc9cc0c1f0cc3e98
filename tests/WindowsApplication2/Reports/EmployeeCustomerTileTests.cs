/*
 * Runs the report list's commission, spiff, marketing and AR payment tiles on a small store built
 * in memory and searches their preview text. NewStore adds a location, two employees and one
 * customer on top of ReportTileTests.NewStore, and Receipt adds receipt headers for that customer.
 * Each test adds the rows its tile needs, clicks the tile by name through
 * ReportTileTests.ClickTile, and looks for names, receipt numbers and amounts.
 */
using System;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using Xunit;

namespace Tests.WindowsApplication2.Reports
{
    /// <summary>The report list's commission, spiff, marketing and AR payment tiles, clicked through the list's own handlers.</summary>
    [Collection("Screens")]
    public class EmployeeCustomerTileTests
    {
        static PersistenceManager NewStore()
        {
            PersistenceManager pm = ReportTileTests.NewStore();
            CompanyLocation location = pm.CreateEntity<CompanyLocation>();
            location.LocationId = "W1"; location.InvGroupId = 1;
            pm.AddEntity(location);
            foreach (var e in new[] { new { Id = 1L, Name = "pat" }, new { Id = 2L, Name = "sam" } })
            {
                Employee emp = pm.CreateEntity<Employee>();
                emp.EmployeeId = e.Id; emp.CompanyCode = 7; emp.UserName = e.Name; emp.IsSysadmin = true;
                pm.AddEntity(emp);
                // Each pass overwrites the current user, so employee 2 is current when NewStore
                // returns.
                CommonUser.CurrentUser = emp;
            }
            Customer customer = pm.CreateEntity<Customer>();
            customer.CustomerCode = 1; customer.CompanyCode = 7; customer.CustomerId = "C100"; customer.FirstName = "Lee"; customer.LastName = "Roe";
            // The stored total sales of 900 is the figure the department tile later prints for
            // this customer.
            customer.Email = "lee@example.com"; customer.TotalSales = 900m; customer.Inactive = false;
            pm.AddEntity(customer);
            return pm;
        }

        static ReceiptHeader Receipt(PersistenceManager pm, long num, long createdBy, decimal sales, DateTime time)
        {
            ReceiptHeader header = pm.CreateEntity<ReceiptHeader>();
            // ReceiptNumFull is POS1- plus the number, SubTotalAdj and Total both equal the sales
            // amount, and customer 1 is always the buyer.
            header.Id = num; header.LocationId = "W1"; header.ReceiptNum = num; header.ReceiptNumFull = "POS1-" + num; header.InvGroupId = 1; header.ReceiptType = 0;
            header.ReceiptDateTime = time; header.CreatedBy = createdBy; header.SubTotalAdj = sales; header.Total = sales; header.CustomerCode = 1;
            pm.AddEntity(header);
            return header;
        }

        [Fact]
        public void CommissionTilesShowTheSalesAndTheStaffLinesCommission()
        {
            PersistenceManager pm = NewStore();
            // pat rings up two receipts on one day; sam is the salesperson on the first of them.
            Receipt(pm, 1, 1, 100m, new DateTime(2024, 6, 3, 10, 0, 0));
            // The two receipts add up to 150 for employee 1, which the summary prints as 150.00.
            Receipt(pm, 2, 1, 50m, new DateTime(2024, 6, 3, 15, 0, 0));
            ReceiptStaff staff = pm.CreateEntity<ReceiptStaff>();
            // Employee 2 is tied to receipt 1 with 12.50 earned, which is also what 0.125 of the
            // 100 receipt gives.
            staff.Id = 1; staff.LocationId = "W1"; staff.ReceiptNum = 1; staff.EmployeeId = 2; staff.CreateDate = new DateTime(2024, 6, 3, 10, 0, 0);
            staff.CommissionEarned = 12.5m; staff.CommMultiplyer = 0.125m;
            pm.AddEntity(staff);

            // Both tiles read the same rows, and the detail tile lists each receipt by its full
            // number.
            string summary = ReportTileTests.ClickTile("Commissions");
            string detail = ReportTileTests.ClickTile("CommissionDetail");

            Assert.NotNull(summary);
            Assert.Contains("pat", summary);
            Assert.Contains("150.00", summary);
            Assert.Contains("sam", summary);
            Assert.Contains("12.50", summary);
            Assert.NotNull(detail);
            Assert.Contains("POS1-1", detail);
            Assert.Contains("POS1-2", detail);
        }

        [Fact]
        public void SpiffTileListsTheItemsWithASpiffTimesTheirQuantity()
        {
            PersistenceManager pm = NewStore();
            Receipt(pm, 1, 1, 90m, new DateTime(2024, 6, 3, 10, 0, 0));
            // Both items sell 3 units by employee 2. A spiff of 2.5 gives 3 × 2.5 = 7.50, and the
            // item with a spiff of 0 must be left out.
            foreach (var i in new[] { new { Num = 1L, Spiff = 2.5m, Desc = "Trail Boot" }, new { Num = 2L, Spiff = 0m, Desc = "Wool Hat" } })
            {
                Inventory item = pm.CreateEntity<Inventory>();
                item.ItemNum = i.Num; item.Sku = "SKU" + i.Num; item.Description = i.Desc; item.EmpSpiffAmt = i.Spiff;
                pm.AddEntity(item);
                ReceiptDetail line = pm.CreateEntity<ReceiptDetail>();
                line.Id = i.Num; line.LocationId = "W1"; line.ReceiptNum = 1; line.ReceiptNumFull = "POS1-1"; line.ReceiptType = 0; line.InvGroupId = 1;
                line.ReceiptDateTime = new DateTime(2024, 6, 3, 10, 0, 0); line.ItemNum = i.Num; line.Barcode = "SKU" + i.Num; line.Description = i.Desc;
                line.EmployeeId = 2; line.Quantity = 3m; line.ExtPrice = 45m;
                pm.AddEntity(line);
            }

            string preview = ReportTileTests.ClickTile("SpiffReport");

            Assert.NotNull(preview);
            Assert.Contains("sam", preview);
            Assert.Contains("Trail Boot", preview);
            Assert.DoesNotContain("Wool Hat", preview);
            Assert.Contains("7.50", preview);
        }

        [Fact]
        public void MarketingBySalesHistoryTileCountsTheCustomersSalesInThePeriod()
        {
            PersistenceManager pm = NewStore();
            Receipt(pm, 1, 1, 40m, new DateTime(2024, 6, 3, 10, 0, 0));
            // The second receipt falls in a later month; both count toward the 100.00 the preview
            // must show.
            Receipt(pm, 2, 1, 60m, new DateTime(2024, 7, 3, 10, 0, 0));

            string preview = ReportTileTests.ClickTile("MarkSalesHist");

            Assert.NotNull(preview);
            Assert.Contains("C100", preview);
            Assert.Contains("lee@example.com", preview);
            Assert.Contains("100.00", preview);
        }

        [Fact]
        public void MarketingByDepartmentTileKeepsTheCustomersWhoBoughtTheDepartmentsChosen()
        {
            PersistenceManager pm = NewStore();
            // Customer 1's receipt gets a department 4 line and customer 2's gets a department 5
            // line; only customer 1 may remain.
            Departments dept = pm.CreateEntity<Departments>();
            dept.DepartmentCode = 4; dept.CompanyCode = 7; dept.Description = "Shoes";
            pm.AddEntity(dept);
            Customer other = pm.CreateEntity<Customer>();
            other.CustomerCode = 2; other.CompanyCode = 7; other.CustomerId = "C200"; other.FirstName = "Kim"; other.LastName = "Poe"; other.Inactive = false;
            pm.AddEntity(other);
            // The filter's date edits have no names, so both take the end date.
            Receipt(pm, 1, 1, 60m, new DateTime(2024, 12, 31, 12, 0, 0));
            // Receipt returns the header, so its buyer is switched to customer 2 here.
            Receipt(pm, 2, 1, 20m, new DateTime(2024, 12, 31, 13, 0, 0)).CustomerCode = 2;
            foreach (var l in new[] { new { Id = 1L, Dept = 4L }, new { Id = 2L, Dept = 5L } })
            {
                ReceiptDetail line = pm.CreateEntity<ReceiptDetail>();
                line.Id = l.Id; line.LocationId = "W1"; line.ReceiptNum = l.Id; line.ReceiptType = 0; line.InvGroupId = 1;
                line.ReceiptDateTime = new DateTime(2024, 12, 31, 12, 0, 0); line.DepartmentCode = l.Dept; line.Quantity = 1m;
                pm.AddEntity(line);
            }

            string preview = ReportTileTests.ClickTile("MarkDept", true);

            Assert.NotNull(preview);
            Assert.Contains("C100", preview);
            // The customer's stored total sales, 900, prints rather than the 60 of the receipt.
            Assert.Contains("900.00", preview);
            Assert.DoesNotContain("C200", preview);
        }

        [Fact]
        public void ArPaymentDetailTileListsThePaymentsThatLoweredTheBalance()
        {
            PersistenceManager pm = NewStore();
            // A charge of 200 and a payment of 80 on the account, on the filter's (end) date.
            foreach (var a in new[] { new { Id = 1, Old = 0m, New = 200m, Doc = "POS1-5" }, new { Id = 2, Old = 200m, New = 120m, Doc = "POS1-6" } })
            {
                AccountAudit audit = pm.CreateEntity<AccountAudit>();
                audit.Id = a.Id; audit.CustomerCode = 1; audit.AccountType = "AR Charge"; audit.DocType = "Receipt"; audit.DocNameFull = a.Doc;
                // ValueChange is new minus old, so it is +200 for the charge and -80 for the
                // payment.
                audit.ValueOld = a.Old; audit.ValueNew = a.New; audit.ValueChange = a.New - a.Old; audit.StoreName = "Main Store";
                // The minute is taken from the audit id, so the charge is stamped before the
                // payment.
                audit.PaymentInfo = "Check 1234"; audit.TimeStamp = new DateTime(2024, 12, 31, 9, a.Id, 0);
                pm.AddEntity(audit);
            }

            string preview = ReportTileTests.ClickTile("ArInvoiceDetail", true);

            Assert.NotNull(preview);
            // Only the payment's document shows, because the charge raised the balance.
            Assert.Contains("POS1-6", preview);
            Assert.DoesNotContain("POS1-5", preview);
            Assert.Contains("80.00", preview);
            // 80.00 is the amount paid and 120.00 is the balance left after it.
            Assert.Contains("120.00", preview);
        }
    }
}
