/*
 * Runs the back office's report loaders over entities added to a manager from
 * ReportListTileTests.TwoStores, and checks the figures each one yields. The helpers Line and
 * Tender add receipt-view and daily-sales-view rows, and DailySales runs the daily sales loader
 * for group 1 over May 2024. Most tests pass a date range and store-group filter, then assert on
 * merged figures that would differ if a row were counted twice, dropped or put under the wrong
 * store. The past-stock test saves to a connected manager from HeadOfficeCompany.With instead, and
 * two tests feed summary data objects or a report form directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Helper_Classes.InvClasses;
using BackOfficeV1_4.Reports;
using IdeaBlade.Persistence;
using Model;
using Tests.BackOfficeV1_4.Helpers;
using Xunit;
using static Tests.FormAccess;

namespace Tests.BackOfficeV1_4.Reports
{
    /// <summary>
    /// Report list loaders over two stores (Main Store, workstation R1; Mall Store, R2): the sales
    /// comparison's last-year figures, the on-order summary, the sales summary by store, the sales
    /// profit margin, the weekly sales, best sellers over all stores and the loyalty history.
    /// </summary>
    [Collection("Screens")]
    public class HeadOfficeReportTests : OwnDataFolder
    {
        /// <summary>
        /// Adds and returns one receipt-view line for item 101 (BOOT-T, department 10) at cost 10,
        /// as receipt type 0 of cCompany.CompanyCode; loc fills both LocationId and StoreNum.
        /// extAdj is the discounted extended price and falls back to ext when it is omitted, so a
        /// caller passes it only to model a discount, such as 50 reduced to 45. Callers use the
        /// returned row to set more fields, such as RecCost.
        /// </summary>
        private static _viewReceiptsView Line(PersistenceManager pm, long id, string loc, long store, string name, long num, DateTime when, decimal qty, decimal ext, decimal? extAdj = null)
        {
            _viewReceiptsView row = pm.CreateEntity<_viewReceiptsView>();
            row.Id = id; row.CompanyCode = cCompany.CompanyCode; row.LocationId = loc; row.StoreNum = loc; row.InvGroupId = store; row.StoreName = name;
            row.ReceiptNum = num; row.ReceiptType = 0; row.ReceiptDateTime = when; row.ItemNum = 101; row.Sku = "BOOT-T"; row.DepartmentCode = 10;
            row.Quantity = qty; row.ExtPrice = ext; row.ExtPriceAdj = extAdj ?? ext; row.Cost = 10m;
            pm.AddEntity(row);
            return row;
        }

        /// <summary>
        /// Runs the daily sales loader for group 1 over May 2024 and returns the one data row for
        /// that group; Single fails the test if the loader gives none or several for it.
        /// </summary>
        private static cXZdata DailySales(PersistenceManager pm)
        {
            var range = new cDateRange(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31)) { InvGroupIds = new List<long> { 1 } };
            return cXoutZout.DailySalesReportAsync(pm, range).reportDataList.Single(r => r.InvGroupId == 1);
        }

        [Fact]
        public void DailySalesCountsAServiceOrderPaidWithTwoTendersOnceAndLeavesTheChargeUncollected()
        {
            // A service order of 100 plus 8 tax, 108 in all, paid on 2 May by two tenders: 60 in
            // cash at 10:00 and 48 charged to an account at 11:00.
            PersistenceManager pm = ReportListTileTests.TwoStores();
            ServiceHeader order = pm.CreateEntity<ServiceHeader>();
            order.Id = 1; order.CompanyCode = cCompany.CompanyCode; order.LocationId = "R1"; order.InvGroupId = 1; order.StoreName = "Main Store";
            order.SubTotalActual = "100"; order.TaxActual = 8m; order.TotalActual = 108;
            pm.AddEntity(order);
            foreach (var (id, type, amount, hour) in new[] { (1L, "Cash", 60m, 10), (2L, "AR Charge", 48m, 11) })
            {
                ServiceTender tender = pm.CreateEntity<ServiceTender>();
                tender.Id = id; tender.CompanyCode = cCompany.CompanyCode; tender.LocationId = "R1"; tender.ServiceHeaderId = 1;
                tender.TenderType = type; tender.Amount = amount; tender.TimeStamp = new DateTime(2024, 5, 2, hour, 0, 0);
                pm.AddEntity(tender);
            }

            cXZdata day = DailySales(pm);

            Assert.Equal(60m, day.SalesTotal);   // collected: the 48 charged to the account is not
            Assert.Equal(8m, day.TaxSum);
            // Net is the collected 60 less the 8 tax; counting the order once per tender would
            // double these figures.
            Assert.Equal(52m, day.Net);
        }

        [Fact]
        public void DailySalesKeepsAReceiptsChargeAndKeepsAnOrderPaymentOutOfTheReceipt()
        {
            PersistenceManager pm = ReportListTileTests.TwoStores();
            // Receipt 7 appears as two view rows, one per tender, and each row repeats the
            // header's 100 subtotal, 8 tax and 108 total; the 48 charge and the 60 cash together
            // make the 108.
            foreach (var (id, type, amount) in new[] { (1, "AR Charge", 48m), (2, "Cash", 60m) })
            {
                _viewDailySalesView row = pm.CreateEntity<_viewDailySalesView>();
                row.Id = id; row.LocationId = "R1"; row.InvGroupId = 1; row.StoreName = "Main Store"; row.DisplayName = "Main Store";
                row.ReceiptNum = 7; row.ReceiptType = 0; row.ReceiptDateTime = new DateTime(2024, 5, 2, 10, 0, 0);
                row.SubTotalAdj = "100"; row.Tax = 8m; row.Total = 108m; row.TenderType = type; row.Amount = amount;
                pm.AddEntity(row);
            }
            // a deposit at the same workstation whose payment Id is the receipt's number, on an order with no store group
            SOHeader deposit = pm.CreateEntity<SOHeader>();
            deposit.Id = 50; deposit.CompanyCode = cCompany.CompanyCode; deposit.LocationId = "R1"; deposit.SubTotal = 20m; deposit.Tax = 0m; deposit.Total = 20m;
            pm.AddEntity(deposit);
            SOPayment payment = pm.CreateEntity<SOPayment>();
            payment.Id = 7; payment.SOId = 50; payment.CompanyCode = cCompany.CompanyCode; payment.LocationId = "R1"; payment.StoreName = "Main Store";
            payment.TenderType = "Cash"; payment.Amount = 20m; payment.PaymentDate = new DateTime(2024, 5, 2, 11, 0, 0);
            pm.AddEntity(payment);

            cXZdata day = DailySales(pm);

            // Cash stays at 60: the order payment's 20 shares workstation R1 and the number 7 with
            // the receipt, yet it is not added into it.
            Assert.Equal(60m, day.CashSum);
            Assert.Equal(48m, day.ArChargeTotal);
            // The sales total is the 60 collected, with the 48 charge shown apart, and net is
            // again 60 less the 8 tax.
            Assert.Equal(60m, day.SalesTotal);
            Assert.Equal(52m, day.Net);
        }

        [Fact]
        public void SalesComparisonPutsEachStoresLastYearUnderThatStore()
        {
            PersistenceManager pm = ReportListTileTests.TwoStores();
            // The rows fall on this calendar day one year back, at 10:00, so they lie inside last
            // year's week-to-date for a report run on today alone, whatever day the test runs.
            DateTime lastYear = DateTime.Today.AddYears(-1).AddHours(10);
            Line(pm, 1, "R1", 1, "Main Store", 1, lastYear, 1, 70m);
            Line(pm, 2, "R1", 1, "Main Store", 2, lastYear, 1, 50m);
            Line(pm, 3, "R2", 2, "Mall Store", 2, lastYear, 2, 30m);     // the same number as the row before, at another workstation

            var rows = cSalesComparisonReport.RunReport(pm, new cDateRange(DateTime.Today, DateTime.Today) { InvGroupIds = new List<long> { 1, 2 } });

            var main = rows.Single(r => r.StoreName == "Main Store");
            var mall = rows.Single(r => r.StoreName == "Mall Store");
            // Main's 120 is 70 + 50 from its receipts 1 and 2. Mall's receipt 2 stays Mall's, as
            // one receipt of quantity 2 for 30, and is not merged with Main's receipt of the same
            // number.
            Assert.Equal(120m, main.WTDTotalLY);
            Assert.Equal(2, main.WTDReceiptCountLY);
            Assert.Equal(30m, mall.WTDTotalLY);
            Assert.Equal(1, mall.WTDReceiptCountLY);
            Assert.Equal(2m, mall.WTDQtyCountLY);
        }

        [Fact]
        public void SalesComparisonLastYearToDateRunsFromJanuaryToThisDayLastYear()
        {
            PersistenceManager pm = ReportListTileTests.TwoStores();
            // 1 January of last year at 10:00 is the first day of last year's year-to-date, so its
            // 70 counts.
            Line(pm, 1, "R1", 1, "Main Store", 1, new DateTime(DateTime.Today.Year - 1, 1, 1, 10, 0, 0), 1, 70m);
            Line(pm, 2, "R1", 1, "Main Store", 2, DateTime.Today.AddYears(-1).AddDays(1).AddHours(10), 1, 50m);   // after this day last year

            var rows = cSalesComparisonReport.RunReport(pm, new cDateRange(DateTime.Today, DateTime.Today) { InvGroupIds = new List<long> { 1 } });

            // Only the January 70 counts; the 50 dated a day after this day last year falls
            // outside the period.
            Assert.Equal(70m, rows.Single(r => r.StoreName == "Main Store").YTDTotalLY);
        }

        [Fact]
        public void OnOrderSummaryCountsEachOrderOnceInItsDepartment()
        {
            PersistenceManager pm = ReportListTileTests.TwoStores();
            Inventory boot = pm.CreateEntity<Inventory>();
            boot.ItemNum = 101; boot.Sku = "BOOT-T"; boot.DepartmentCode = 10; boot.DepartmentName = "Boots"; boot.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(boot);
            // Two open orders, 90 and 91, both at R1, which puts them under group 1.
            foreach (var (poId, poNum) in new[] { (1L, 90L), (2L, 91L) })
            {
                POHeader po = pm.CreateEntity<POHeader>();
                po.Id = poId; po.PONum = poNum; po.LocationId = "R1"; po.StoreName = "Main Store"; po.Status = "Open"; po.CompanyCode = cCompany.CompanyCode;
                pm.AddEntity(po);
            }
            long id = 0;
            // Order 91 gets two lines, so counting lines would give 3 where the test expects the 2
            // orders of department 10.
            foreach (var (poId, poNum) in new[] { (1L, 90L), (2L, 91L), (2L, 91L) })
            {
                PODetail line = pm.CreateEntity<PODetail>();
                line.Id = ++id; line.POId = poId; line.PONum = poNum; line.LocationId = "R1"; line.ItemNum = 101; line.Quantity = 2m; line.Cost = 5m; line.ExtCost = 10m;
                pm.AddEntity(line);
            }

            var rows = cOnOrderDetailSummaryReport.RunReport(pm, new cFilters(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31))
                { InvGroupIds = new List<long> { 1 }, DeptCodes = new List<long> { 10 }, FilterByType = cFilterByType.Department });

            var boots = Assert.Single(rows);
            Assert.Equal(2m, boots.NumPOs);
        }

        [Fact]
        public void SalesSummaryByStoreAddsEachLinesDiscountedPriceAndEachReceiving()
        {
            PersistenceManager pm = ReportListTileTests.TwoStores();
            Line(pm, 1, "R1", 1, "Main Store", 1, new DateTime(2024, 5, 2, 10, 0, 0), 1, 50m, 45m);     // 5 off each line
            Line(pm, 2, "R1", 1, "Main Store", 2, new DateTime(2024, 5, 3, 10, 0, 0), 1, 50m, 45m);
            // Two receivings of item 101 in group 1, 6 units on 1 May and 4 on 2 May; the id is
            // cast to int to serve as the day of the month.
            foreach (var (id, qty) in new[] { (1L, 6m), (2L, 4m) })
            {
                ReceivingDetail received = pm.CreateEntity<ReceivingDetail>();
                received.Id = id; received.LocationId = "R1"; received.InvGroupId = 1; received.ItemNum = 101; received.Quantity = qty;
                received.ReceiveDateTime = new DateTime(2024, 5, (int)id, 9, 0, 0);
                pm.AddEntity(received);
            }

            var rows = cSalesSummByStyleReport.RunReportByStore(pm, new cFilters(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31)) { InvGroupIds = new List<long> { 1 } });

            var boot = Assert.Single(rows);
            // 90 is 45 + 45 from the discounted prices, not 100 from the full ones, and 10 is the
            // 6 + 4 received.
            Assert.Equal(90m, boot.SalesRev);
            Assert.Equal(10m, boot.QtyReceived);
        }

        [Fact]
        public void InventorySummaryFromTheSalesViewAddsEachLinesDiscountedPrice()
        {
            // two lines of one item, 5 off each, merged as the summary merges the receipts view's rows
            var rows = new[] { 1L, 2L }.Select(n => new ReceiptsView { ReceiptNum = n, ItemNum = 101, Quantity = 1, Cost = 10m, ExtPrice = 50m, ExtPriceAdj = 45m }).ToList();
            var boot = new cInvSummData(rows[0]);
            boot.Update(rows[1]);

            // 90 is 45 + 45 from ExtPriceAdj; merging ExtPrice instead would give 100.
            Assert.Equal(90m, boot.PriceSold);
        }

        [Fact]
        public void InventorySummaryAltPassesAFailedQueryOnToTheCaller()
        {
            // ThrowsAny accepts any exception type, so the test passes on whatever the failing
            // connection raises, as long as RunReportAlt lets it out rather than returning
            // normally.
            PersistenceManager pm = ReportListTileTests.TwoStores();

            // its rows come through its own SQL connection, which fails here (no local database server)
            Assert.ThrowsAny<Exception>(() => cInvSummReport.RunReportAlt(pm, new cFilters(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31)) { InvGroupIds = new List<long> { 1 } }));
        }

        [Fact]
        public void SalesProfitMarginKeepsTheFractionOfAnItemSoldByWeight()
        {
            PersistenceManager pm = ReportListTileTests.TwoStores();
            // Two lines of 1.5 units at 9 each, with RecCost 4 set on the returned row on top of
            // the cost of 10 that Line gives.
            Line(pm, 1, "R1", 1, "Main Store", 1, new DateTime(2024, 5, 2, 10, 0, 0), 1.5m, 9m).RecCost = 4m;
            Line(pm, 2, "R1", 1, "Main Store", 2, new DateTime(2024, 5, 3, 10, 0, 0), 1.5m, 9m).RecCost = 4m;

            var rows = cSalesProfitMarginReport.RunReport(pm, new cDateRange(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31)) { InvGroupIds = new List<long> { 1 } });

            var boot = Assert.Single(rows);
            // Quantity 3 is 1.5 + 1.5 with the fractions kept; total cost 12 is 4 × 1.5 twice, so
            // it comes from RecCost rather than Cost; the average price 6 is the 18 sold divided
            // by those 3 units.
            Assert.Equal(3m, boot.Quantity);
            Assert.Equal(12m, boot.TotalCost);
            Assert.Equal(6m, boot.AvgPrice);
        }

        [Fact]
        public void SalesProfitMarginAddsEachServiceLinesOwnPriceLessItsShareOfTheDiscount()
        {
            PersistenceManager pm = ReportListTileTests.TwoStores();
            Inventory boot = pm.CreateEntity<Inventory>();
            boot.ItemNum = 101; boot.Sku = "BOOT-T"; boot.Description = "Boot"; boot.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(boot);
            ServiceHeader job = pm.CreateEntity<ServiceHeader>();
            job.Id = 1; job.CompanyCode = cCompany.CompanyCode; job.LocationId = "R1"; job.InvGroupId = 1; job.StoreName = "Main Store";
            // The job's 100 subtotal loses a 10 discount and comes to 90, which is what its lines
            // must add up to.
            job.CompleteDate = new DateTime(2024, 5, 2, 10, 0, 0); job.SubTotalActual = "100"; job.ReceiptDiscAmt = 10m; job.SubTotalActualAdj = 90m;
            pm.AddEntity(job);
            // Lines of 60 and 2 × 20 = 40 share the 10 discount in proportion, 6 and 4, which is 2
            // per unit on the second line.
            foreach (var (id, qty, price) in new[] { (1, 1L, 60m), (2, 2L, 20m) })
            {
                ServiceDetail line = pm.CreateEntity<ServiceDetail>();
                line.Id = id; line.CompanyCode = cCompany.CompanyCode; line.ServiceHeaderId = 1; line.ItemNum = 101;
                line.Quantity = qty; line.Price = price; line.ExtPrice = qty * price; line.Cost = 10m;
                pm.AddEntity(line);
            }

            var rows = cSalesProfitMarginReport.RunReport(pm, new cDateRange(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31)) { InvGroupIds = new List<long> { 1 } });

            var row = Assert.Single(rows);
            Assert.Equal(3m, row.Quantity);
            Assert.Equal(90m, row.TotalPrice);      // 60 - 6 and 2 x (20 - 2): the job's 90 once, not once per line
            // The margin of 60 is the 90 less the cost of 10 on each of the three units.
            Assert.Equal(60m, row.MarginDollars);
        }

        /// <summary>
        /// Adds one tender as a daily-sales-view row at R1 in group 1 with no tax. Its receipt
        /// number equals id, so each call makes a separate receipt, and offlineCard, when given,
        /// fills OfflineCardType.
        /// </summary>
        private static void Tender(PersistenceManager pm, int id, DateTime when, string type, decimal amount, string offlineCard = null)
        {
            _viewDailySalesView row = pm.CreateEntity<_viewDailySalesView>();
            row.Id = id; row.LocationId = "R1"; row.InvGroupId = 1; row.StoreName = "Main Store"; row.DisplayName = "Main Store";
            row.ReceiptNum = id; row.ReceiptType = 0; row.ReceiptDateTime = when; row.Tax = 0m; row.TenderType = type; row.Amount = amount; row.OfflineCardType = offlineCard;
            pm.AddEntity(row);
        }

        [Fact]
        public void WeeklySalesKeepsJanuarySecondAndFebruaryFirstOnTheirOwnRows()
        {
            PersistenceManager pm = ReportListTileTests.TwoStores();
            // 2 January and 1 February read the same with day and month swapped, so each amount
            // must land on its own date row and nowhere else.
            Tender(pm, 1, new DateTime(2024, 1, 2, 10, 0, 0), "Cash", 10m);
            Tender(pm, 2, new DateTime(2024, 2, 1, 10, 0, 0), "Cash", 20m);

            var rows = cWeeklySalesReport.RunReport(pm, new cDateRange(new DateTime(2024, 1, 1), new DateTime(2024, 2, 29)) { InvGroupIds = new List<long> { 1 } });

            // The report has one row per day of the range: 31 days of January and 29 of February
            // in the leap year 2024 make 60.
            Assert.Equal(60, rows.Count);
            Assert.Equal(10m, rows.Single(r => r.date == new DateTime(2024, 1, 2)).cash);
            Assert.Equal(20m, rows.Single(r => r.date == new DateTime(2024, 2, 1)).cash);
        }

        [Fact]
        public void WeeklySalesCountsACardTakenOfflineOnceUnderItsBrand()
        {
            PersistenceManager pm = ReportListTileTests.TwoStores();
            // A 40 credit tender taken offline as Visa on receipt 3, plus a card charge record for
            // the same 40 whose DocumentNum "3" matches that receipt at R1, with the card type in
            // capitals.
            Tender(pm, 3, new DateTime(2024, 5, 2, 10, 0, 0), "Credit Card", 40m, "Visa");
            ReceiptCharge charge = pm.CreateEntity<ReceiptCharge>();
            charge.Id = 3; charge.LocationId = "R1"; charge.DocumentNum = "3"; charge.CardType = "VISA"; charge.Amount = 40m; charge.Voided = false;
            pm.AddEntity(charge);

            var rows = cWeeklySalesReport.RunReport(pm, new cDateRange(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31)) { InvGroupIds = new List<long> { 1 } });

            var may2 = rows.Single(r => r.date == new DateTime(2024, 5, 2));
            // The 40 is expected once under visa, not twice, and not under generic credit.
            Assert.Equal(40m, may2.visa);
            Assert.Equal(0m, may2.credit);
        }

        [Fact]
        public void BestSellersOverAllStoresBeginWithTheWholeStockPlusTheUnitsSold()
        {
            PersistenceManager pm = ReportListTileTests.TwoStores();
            // Two units sold at Main and one at Mall; the loop below puts 10 and 4 on hand at the
            // two stores.
            Line(pm, 1, "R1", 1, "Main Store", 1, new DateTime(2024, 5, 2, 10, 0, 0), 2, 40m);
            Line(pm, 2, "R2", 2, "Mall Store", 1, new DateTime(2024, 5, 3, 10, 0, 0), 1, 20m);
            foreach (var (id, store, name, onHand) in new[] { (1L, 1L, "Main Store", 10L), (2L, 2L, "Mall Store", 4L) })
            {
                InvStoreQuantity qty = pm.CreateEntity<InvStoreQuantity>();
                qty.Id = id; qty.ItemNum = 101; qty.InvGroupId = store; qty.StoreName = name; qty.LocationOHQty = onHand; qty.Inactive = false;
                qty.CompanyCode = cCompany.CompanyCode; qty.LastSold = new DateTime(2024, 5, 3);
                pm.AddEntity(qty);
            }

            var data = cBestSellersReport.RunReport(pm, new cFilters(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31)) { InvGroupIds = new List<long> { 1, 2 } }, false);

            var boot = Assert.Single(data.mSalesByItem);
            // Quantity 3 adds up both stores' sales, on hand 14 is 10 + 4, and the beginning
            // quantity 17 is that stock plus the 3 sold in the period.
            Assert.Equal(3m, boot.Quantity);
            Assert.Equal(14m, boot.OnHand);
            Assert.Equal(17m, boot.BeginQty);
        }

        [Fact]
        public void BestSellersOfOneStoreLeaveOutTheOtherStoresSalesOrders()
        {
            PersistenceManager pm = ReportListTileTests.TwoStores();
            Line(pm, 1, "R1", 1, "Main Store", 1, new DateTime(2024, 5, 2, 10, 0, 0), 2, 40m);
            // A completed sales order of 5 units at R2 in group 2 on 3 May, which a report for
            // group 1 must leave out.
            SOHeader order = pm.CreateEntity<SOHeader>();
            order.Id = 1; order.CompanyCode = cCompany.CompanyCode; order.LocationId = "R2"; order.InvGroupId = 2; order.OrderComplete = true;
            order.OrderCompleteDate = new DateTime(2024, 5, 3, 10, 0, 0);
            pm.AddEntity(order);
            SODetail line = pm.CreateEntity<SODetail>();
            line.Id = 1; line.CompanyCode = cCompany.CompanyCode; line.SOId = 1; line.ItemNum = 101; line.Quantity = 5m; line.ExtPrice = 100m;
            pm.AddEntity(line);

            var data = cBestSellersReport.RunReport(pm, new cFilters(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31)) { InvGroupIds = new List<long> { 1 } }, false);

            // Only Main's 2 receipt units remain.
            Assert.Equal(2m, Assert.Single(data.mSalesByItem).Quantity);
        }

        [Fact]
        public void LoyaltyHistoryListsOnlyThePeriodsEntriesOfTheChosenStores()
        {
            PersistenceManager pm = ReportListTileTests.TwoStores();
            Loyalty card = pm.CreateEntity<Loyalty>();
            card.Id = 1; card.LookupId = "L-31"; card.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(card);
            int id = 0;
            // Entries at Main in May (+5), at Mall in May (+7) and at Main in March (+4); only the
            // first matches both the May range and group 1.
            foreach (var (loc, store, doc, when, change) in new[] { ("R1", 1L, "MAIN-1", new DateTime(2024, 5, 2), 5L), ("R2", 2L, "MALL-1", new DateTime(2024, 5, 3), 7L), ("R1", 1L, "MAIN-0", new DateTime(2024, 3, 2), 4L) })
            {
                LoyaltyAudit audit = pm.CreateEntity<LoyaltyAudit>();
                audit.Id = ++id; audit.LoyaltyId = 1; audit.LocationId = loc; audit.InvGroupId = store; audit.DocNumFull = doc; audit.TimeStamp = when;
                audit.ValueOld = 10L; audit.ValueNew = 10L + change; audit.ValueChange = change;
                pm.AddEntity(audit);
            }

            var rows = cLoyaltyHistReport.RunReport(pm, new cDateRange(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31)) { InvGroupIds = new List<long> { 1 } });

            var entry = Assert.Single(rows);
            Assert.Equal("MAIN-1", entry.DocNum);
            // Earned equals that entry's change of 5, from 10 to 15.
            Assert.Equal(5m, entry.Earned);
        }

        [Fact]
        public void PastStockBeginsWithTheQuantityBeforeTheMonthsFirstChange()
        {
            // the list's query is SQL text, which runs on a connected manager
            HeadOfficeCompany.With(pm =>
            {
                InvGroup store = pm.CreateEntity<InvGroup>();
                store.InvGroupId = 1; store.DisplayName = "Main Store"; store.CompanyCode = cCompany.CompanyCode;
                pm.AddEntity(store);
                Inventory boot = pm.CreateEntity<Inventory>();
                boot.ItemNum = 101; boot.Sku = "BOOT-T"; boot.CompanyCode = cCompany.CompanyCode;
                pm.AddEntity(boot);
                InvStoreQuantity qty = pm.CreateEntity<InvStoreQuantity>();
                // Nine are on hand now; the two audits below carry QtyOld values of 7 and 5.
                qty.Id = 1; qty.ItemNum = 101; qty.InvGroupId = 1; qty.LocationOHQty = 9; qty.CompanyCode = cCompany.CompanyCode;
                pm.AddEntity(qty);
                // The later change reached the table first.
                foreach (var (id, when, old) in new[] { (2L, new DateTime(2024, 5, 20), 7L), (1L, new DateTime(2024, 5, 10), 5L) })
                {
                    InvQtyAudit audit = pm.CreateEntity<InvQtyAudit>();
                    audit.Id = id; audit.InvQtyId = 1; audit.ItemNum = 101; audit.InvGroupId = 1; audit.TimeStamp = when; audit.QtyOld = old;
                    pm.AddEntity(audit);
                }
                // The rows are saved because the list reads them with SQL text rather than from
                // the manager's cache.
                pm.SaveChanges();

                // Asked for 15 May, the test expects 5. That is the QtyOld of the 10 May change,
                // the month's earliest by time even though it was inserted second. Taking the
                // first row in the table would give 7, and the current stock is 9.
                var row = Assert.Single(cInvPastStock.getList(new List<long> { 1 }, new DateTime(2024, 5, 15)));
                Assert.Equal(5L, row.BeginQty);
            });
        }

        [Fact]
        public void StoreSalesMetricCountsAReceiptOfTwoLinesAsOneTransaction()
        {
            PersistenceManager pm = ReportListTileTests.TwoStores();
            // Both lines belong to receipt 7 at R1 at the same moment, with quantities 1 and 2.
            Line(pm, 1, "R1", 1, "Main Store", 7, new DateTime(2024, 5, 2, 10, 0, 0), 1, 30m);
            Line(pm, 2, "R1", 1, "Main Store", 7, new DateTime(2024, 5, 2, 10, 0, 0), 2, 20m);

            var rows = cStoreSalesMetricReport.RunReport(pm, new cDateRange(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31)) { InvGroupIds = new List<long> { 1 } });

            // One transaction for the receipt, not one per line.
            Assert.Equal(1, Assert.Single(rows).LocalTransCount);
        }

        [Fact]
        public void TimeClockGivesOvertimeOnlyPastEachEmployeesFortyHoursAtTheHourlyRate()
        {
            PersistenceManager pm = ReportListTileTests.TwoStores();
            int id = 0;
            foreach (var (emp, name, rate, days) in new[] { (4L, "pat", 10m, 5), (5L, "sam", 12m, 1) })
            {
                // Employee 4, at 10 an hour, works five nine-hour days, 45 hours; employee 5, at
                // 12, works one day, 9 hours.
                Employee e = pm.CreateEntity<Employee>(); e.EmployeeId = emp; e.UserName = name; pm.AddEntity(e);
                for (int d = 0; d < days; d++)   // nine-hour days from Monday 6 May 2024
                {
                    TimeClock t = pm.CreateEntity<TimeClock>();
                    t.Id = ++id; t.CompanyCode = cCompany.CompanyCode; t.EmployeeId = emp; t.LocationId = "R1"; t.StoreName = "Main Store"; t.PayRate = rate;
                    t.CheckIn = new DateTime(2024, 5, 6 + d, 8, 0, 0); t.CheckOut = new DateTime(2024, 5, 6 + d, 17, 0, 0);
                    pm.AddEntity(t);
                }
            }

            var rows = cTimeClockReport.RunReport(pm, new cFilters(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31)) { InvGroupIds = new List<long> { 1 }, EmpCodes = new List<long> { 4, 5 } });

            // Six rows, one per shift: five for employee 4 and one for employee 5.
            Assert.Equal(6, rows.Count);
            Assert.Equal(5m, rows.Where(r => r.EmpCode == 4).Sum(r => r.OverTimeHours));       // 45 hours in the week
            Assert.Equal(50m, rows.Where(r => r.EmpCode == 4).Sum(r => r.OvertimeAdditPay));   // 5 hours at 10
            // Employee 5's 9 hours stay under forty; the test expects them kept apart from
            // employee 4's, since the two together come to 54.
            Assert.Equal(0m, rows.Single(r => r.EmpCode == 5).OverTimeHours);
        }

        [Fact]
        public void LocationRevenueKeepsTheDiscountsWhenTheFirstReceiptHasNone()
        {
            PersistenceManager pm = ReportListTileTests.TwoStores();
            // The first receipt, at 11:00, has a null discount and the second, at 12:00, has 5;
            // the total must still come out as 5 rather than being lost after the null.
            foreach (var (id, disc) in new[] { (1L, (decimal?)null), (2L, 5m) })
            {
                ReceiptHeader h = pm.CreateEntity<ReceiptHeader>();
                h.Id = id; h.CompanyCode = cCompany.CompanyCode; h.LocationId = "R1"; h.InvGroupId = 1; h.StoreName = "Main Store"; h.ReceiptNum = id; h.ReceiptType = 0;
                h.ReceiptDateTime = new DateTime(2024, 5, 2, 10 + (int)id, 0, 0); h.SubTotal = 50m; h.Total = 50m; h.Tax = 0m; h.ReceiptDiscAmt = disc;
                pm.AddEntity(h);
            }

            var rows = cLocationRevSummReport.RunReport(pm, new cDateRange(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31)) { InvGroupIds = new List<long> { 1 } });

            Assert.Equal(5m, Assert.Single(rows).TotalDisc);
        }

        [Fact]
        public void LocationRevenueSplitsATaxedSalesOrderByItsLines()
        {
            PersistenceManager pm = ReportListTileTests.TwoStores();
            SOHeader order = pm.CreateEntity<SOHeader>();
            order.Id = 1; order.CompanyCode = cCompany.CompanyCode; order.LocationId = "R1"; order.InvGroupId = 1; order.SubTotalAdj = 100m; order.Tax = 6m; order.Total = 106m;
            pm.AddEntity(order);
            // Item 101 is taxable at 60 and item 102 is not, at 40; each line's Id reuses its item
            // number.
            foreach (var (item, taxable, ext) in new[] { (101L, true, 60m), (102L, false, 40m) })
            {
                Inventory inv = pm.CreateEntity<Inventory>();
                inv.ItemNum = item; inv.IsTaxable = taxable; inv.CompanyCode = cCompany.CompanyCode;
                pm.AddEntity(inv);
                SODetail line = pm.CreateEntity<SODetail>();
                line.Id = item; line.CompanyCode = cCompany.CompanyCode; line.SOId = 1; line.ItemNum = item; line.ExtPrice = ext; line.OrigExtPrice = ext;
                pm.AddEntity(line);
            }

            // The data object for group 1 is updated with the order header alone. The expected 60
            // taxable and 40 non-taxable match the lines' prices split by their items' IsTaxable,
            // not the header's 100 subtotal.
            var row = new cLocationRevSummData(1);
            row.Update(order);

            Assert.Equal(60m, row.TaxableSales);
            Assert.Equal(40m, row.NonTaxableSales);
        }

        [Fact]
        public void ArReportWalksReceiptAndSalesOrderChargesBackInDateOrder()
        {
            PersistenceManager pm = ReportListTileTests.TwoStores();
            Customer ann = pm.CreateEntity<Customer>();
            ann.CustomerCode = 31; ann.CustomerId = "C31"; ann.FirstName = "Ann"; ann.LastName = "Lee"; ann.Inactive = false; ann.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(ann);
            AccountAudit last = pm.CreateEntity<AccountAudit>();   // the balance after both charges
            last.Id = 1; last.CustomerCode = 31; last.CompanyCode = cCompany.CompanyCode; last.TimeStamp = new DateTime(2024, 5, 10, 12, 0, 0); last.ValueNew = 150m;
            pm.AddEntity(last);
            ReceiptHeader receipt = pm.CreateEntity<ReceiptHeader>();   // charged 100 on the 5th
            receipt.Id = 1; receipt.CompanyCode = cCompany.CompanyCode; receipt.LocationId = "R1"; receipt.ReceiptNum = 1; receipt.ReceiptNumFull = "MAIN-1"; receipt.ReceiptType = 0;
            receipt.CustomerCode = 31; receipt.ReceiptDateTime = new DateTime(2024, 5, 5, 10, 0, 0);
            pm.AddEntity(receipt);
            ReceiptTender charge = pm.CreateEntity<ReceiptTender>();
            charge.Id = 1; charge.LocationId = "R1"; charge.ReceiptNum = 1; charge.TenderType = "AR Charge"; charge.Amount = 100m;
            pm.AddEntity(charge);
            SOHeader order = pm.CreateEntity<SOHeader>();   // charged 50 on the 10th
            order.Id = 7; order.CompanyCode = cCompany.CompanyCode; order.LocationId = "R1"; order.CustomerCode = 31; order.SoNumFull = "MAIN-SO7"; order.OrderCompleteDate = new DateTime(2024, 5, 10, 10, 0, 0);
            pm.AddEntity(order);
            SOPayment payment = pm.CreateEntity<SOPayment>();
            payment.Id = 7; payment.SOId = 7; payment.CompanyCode = cCompany.CompanyCode; payment.LocationId = "R1"; payment.IsVoided = false;
            payment.TenderType = "AR Charge"; payment.Amount = 50m; payment.PaymentDate = new DateTime(2024, 5, 10, 10, 0, 0);
            pm.AddEntity(payment);

            // Run over May with no store filter. The test expects the latest audited balance, 150
            // at noon on 10 May, to be the starting point from which each earlier charge's balance
            // is worked out by date.
            var rows = cARReport.RunReport2(pm, new cDateRange(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31)));

            // The order, the later charge, shows the audited 150 itself; rows are told apart by
            // the "SO " and "Rec " prefixes in front of each document's full number.
            Assert.Equal(150m, rows.Single(r => r.ReceiptNum == "SO MAIN-SO7").Balance);
            Assert.Equal(100m, rows.Single(r => r.ReceiptNum == "Rec MAIN-1").Balance);   // 150 less the later order's 50
        }

        [Fact]
        public void ServiceOrderJobCostTotalsTheMarginOverTheWholePrice()
        {
            // Rows are built straight from view objects, with no manager, and handed to the report
            // form.
            var rows = new List<cServiceOrderStatusData>();
            foreach (var (barcode, price, cost) in new[] { ("A1", 100m, 90m), ("B2", 10m, 0m) })   // margins 10% and 100%
                rows.Add(new cServiceOrderStatusData(new ServiceOrderDetailView
                {
                    ServiceNum = 101, StoreNum = "MAIN", DisplayName = "Main Store", StartDate = "2024-05-02", StatusModifyDate = new DateTime(2024, 5, 2),
                    CustFName = "Ann", CustLName = "Lee", EmpFName = "Pat", EmpLName = "Roe", Barcode = barcode, Description = "Part " + barcode, ExtPrice = price, PriceOriginal = price, Cost = cost
                }));

            using (var form = new global::BackOfficeV1_4.Reports.SalesReports.xrServiceOrderJobCost())
            {
                form.ConfigureSources(rows);
                form.Show();
                // The pivot grid is read by its field name through FormAccess.Field. The test
                // finds the MarginPerc column from the first printed row and reads it in the last
                // one; 20 is (100 − 90) + (10 − 0), and 110 is 100 + 10.
                var shown = Field<DevExpress.XtraPivotGrid.PivotGridControl>(form, "mServiceJobCostPG").GetPrintRows().ToList();

                Assert.Equal("18.18%", shown.Last()[Array.IndexOf(shown.First(), "MarginPerc")]);   // 20 of 110, not the mean 55%
            }
        }
    }
}
