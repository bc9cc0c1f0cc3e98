/*
 * Fills a fresh store with receipt lines, receipts, sales orders or an estimate, clicks one review
 * or detail tile, and searches the exported preview for rows that must and must not appear. Every
 * row is dated within the filter's year and belongs to store group 1, which NewStore names "Main
 * Store".
 */
using System;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.WindowsApplication2.Reports
{
    /// <summary>
    /// The report list's void, defective, lost sale and demo detail tiles and its sale, sales order
    /// and estimate reviews, clicked through the list's own handlers.
    /// </summary>
    [Collection("Screens")]
    public class SaleLineTileTests
    {
        /// <summary>
        /// Each line is its own receipt, numbered as the line. Ids under 10 all share item 1 and
        /// barcode "B1", so such lines count as one item to a report grouping by item; larger ids
        /// each get their own item. Cost is 10 on every line, and the amount goes in ExtPriceAdj.
        /// </summary>
        static void AddLine(PersistenceManager pm, long id, long receiptType, string returnType, string desc, decimal qty, decimal extPrice)
        {
            ReceiptDetail line = pm.CreateEntity<ReceiptDetail>();
            line.Id = id; line.LocationId = "W1"; line.ReceiptNum = id; line.ItemNum = id < 10 ? 1 : id; line.Barcode = "B" + line.ItemNum;
            line.Description = desc; line.StoreName = "Main Store"; line.InvGroupId = 1; line.ReceiptType = receiptType; line.ReturnType = returnType;
            line.Quantity = qty; line.ExtPriceAdj = extPrice; line.Cost = 10m; line.ReceiptDateTime = new DateTime(2024, 6, 1, 12, 0, 0);
            pm.AddEntity(line);
        }

        [Fact]
        public void DefectiveDetailAddsTheDefectiveLinesAndTheLinesReturnedAsDefectiveOfEachItem()
        {
            PersistenceManager pm = ReportTileTests.NewStore();
            AddLine(pm, 1, 4, null, "Trail Boot", 1m, 30m);    // a defective receipt's line
            AddLine(pm, 2, 1, "2", "Trail Boot", 2m, 60m);     // returned as defective
            AddLine(pm, 11, 1, "1", "Wool Hat", 1m, 15m);      // a plain return
            AddLine(pm, 12, 3, null, "Rain Coat", 1m, 80m);    // a voided line

            string preview = ReportTileTests.ClickTile("DefectiveDetail");

            Assert.NotNull(preview);
            Assert.Contains("Trail Boot", preview);
            Assert.Contains("90.00", preview);
            Assert.DoesNotContain("Wool Hat", preview);
            Assert.DoesNotContain("Rain Coat", preview);
        }

        /// <summary>
        /// Receipt types 0 and 1 are listed and type 3 is not. The expected 16.05 is 21.40 plus the
        /// return's -5.35.
        /// </summary>
        [Fact]
        public void ReviewSalesListsTheSaleAndReturnReceiptsOfThePeriodWithTheirTotals()
        {
            PersistenceManager pm = ReportTileTests.NewStore();
            foreach (var r in new[] { new { Num = 41L, Type = 0L, Total = 21.40m }, new { Num = 42L, Type = 1L, Total = -5.35m }, new { Num = 43L, Type = 3L, Total = 99m } })
            {
                ReceiptHeader h = pm.CreateEntity<ReceiptHeader>();
                h.Id = r.Num; h.LocationId = "W1"; h.ReceiptNum = r.Num; h.ReceiptNumFull = "POS1-" + r.Num; h.InvGroupId = 1; h.ReceiptType = r.Type;
                h.ReceiptDateTime = new DateTime(2024, 6, 1, 12, 0, 0); h.CustomerName = "Lee Roe"; h.CashierUserName = "pat"; h.Total = r.Total;
                pm.AddEntity(h);
            }

            string preview = ReportTileTests.ClickTile("ReviewSales");

            Assert.NotNull(preview);
            Assert.Contains("POS1-41", preview);
            Assert.Contains("Return", preview);
            Assert.DoesNotContain("POS1-43", preview);
            Assert.Contains("16.05", preview);
        }

        /// <summary>
        /// Order 9 is voided and must be left out. 500.00 is the two 250 totals of orders 7 and 8,
        /// one open and one complete.
        /// </summary>
        [Fact]
        public void ReviewSalesOrdersShowsEachOrdersStatusAndLeavesVoidedOrdersOut()
        {
            PersistenceManager pm = ReportTileTests.NewStore();
            foreach (var o in new[] { new { Id = 7L, Complete = false, Voided = false }, new { Id = 8L, Complete = true, Voided = false }, new { Id = 9L, Complete = false, Voided = true } })
            {
                SOHeader order = pm.CreateEntity<SOHeader>();
                order.Id = o.Id; order.SONum = o.Id; order.SoNumFull = "SO1-" + o.Id; order.CustomerName = "Pat Doe"; order.InvGroupId = 1;
                order.OrderDate = new DateTime(2024, 3, 1); order.Total = 250m; order.OrderComplete = o.Complete; order.IsVoided = o.Voided;
                pm.AddEntity(order);
            }

            string preview = ReportTileTests.ClickTile("ReviewSalesOrders");

            Assert.NotNull(preview);
            Assert.Contains("SO1-7", preview);
            Assert.Contains("Open", preview);
            Assert.Contains("Complete", preview);
            Assert.DoesNotContain("SO1-9", preview);
            Assert.Contains("500.00", preview);
        }

        /// <summary>
        /// The estimate has no store name of its own, only group 1, yet "Main Store" must show.
        /// IsConverted being true should show as "Converted".
        /// </summary>
        [Fact]
        public void ReviewEstimatesListsTheEstimatesOfThePeriodUnderTheirStore()
        {
            PersistenceManager pm = ReportTileTests.NewStore();
            EstimateHeader estimate = pm.CreateEntity<EstimateHeader>();
            estimate.Id = 3; estimate.EstimateNum = "3"; estimate.EstimateNum_Full = "EST1-3"; estimate.InvGroupId = 1; estimate.IsConverted = true;
            estimate.EstimateDate = new DateTime(2024, 4, 2); estimate.CustomerLast_FirstName = "Roe, Lee"; estimate.Total = 120m;
            pm.AddEntity(estimate);

            string preview = ReportTileTests.ClickTile("ReviewEstimates");

            Assert.NotNull(preview);
            Assert.Contains("EST1-3", preview);
            Assert.Contains("Main Store", preview);
            Assert.Contains("Converted", preview);
        }
    }
}
