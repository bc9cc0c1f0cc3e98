using System;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.WindowsApplication2.Reports
{
    /// <summary>
    /// Sales reports of the report list count the lines of sales and returns only, and the Z-out
    /// variance sets each Z-out's counted cash against what its drawer should hold.
    /// </summary>
    [Collection("Screens")]
    public class SalesByReceiptTypeTileTests
    {
        [Fact]
        public void TopSellersCountSaleAndReturnLinesOnly()
        {
            PersistenceManager pm = ReportTileTests.NewStore();
            // A sale of two, a return of one; a void, a defective, a lost sale and a demo of one each.
            long id = 1;
            foreach (var l in new[] { new { Type = 0L, Qty = 2m }, new { Type = 1L, Qty = -1m }, new { Type = 3L, Qty = 1m }, new { Type = 4L, Qty = 1m }, new { Type = 6L, Qty = 1m }, new { Type = 7L, Qty = 1m } })
            {
                ReceiptDetail line = pm.CreateEntity<ReceiptDetail>();
                line.Id = id; line.LocationId = "W1"; line.ReceiptNum = id++; line.ReceiptType = l.Type; line.InvGroupId = 1;
                line.ReceiptDateTime = new DateTime(2024, 6, 1, 12, 0, 0); line.ItemNum = 10; line.ItemSku = "BOOT"; line.Description = "Trail Boot";
                line.Quantity = l.Qty; line.ExtPriceAdj = 60m * l.Qty; line.Cost = 25m;
                pm.AddEntity(line);
            }

            string preview = ReportTileTests.ClickTile("TopSellers");

            // One unit sold for 60.00 at a cost of 25.00.
            Assert.NotNull(preview);
            Assert.Contains("BOOT,Trail Boot,1.00,60.00,25.00,35.00,58.33%", preview);
        }

        [Fact]
        public void ZoutVarianceTileShowsTheCountedCashAgainstTheExpected()
        {
            PersistenceManager pm = ReportTileTests.NewStore();
            foreach (var z in new[] { new { Id = 1, Wkst = "POS1", Cash = 150m, Twenties = "12" }, new { Id = 2, Wkst = "POS2", Cash = 80m, Twenties = "5" } })
            {
                Zout zout = pm.CreateEntity<Zout>();
                zout.Id = z.Id; zout.InvGroupId = 1; zout.InvGroupName = "Main Store"; zout.WorkStation = z.Wkst; zout.TimeStamp = new DateTime(2024, 5, z.Id, 18, 0, 0);
                zout.CashTotal = z.Cash; zout.DrawerOpenAmount = 100m; zout.TwentyDollarCount = z.Twenties; zout.CreditCardTotal = 40m; zout.CheckTotal = 0m;
                pm.AddEntity(zout);
            }

            string preview = ReportTileTests.ClickTile("ZoutVar");

            // POS1 should hold 250 and counted 240; POS2 180 against 100; the store is 90 short.
            Assert.NotNull(preview);
            Assert.Contains("250,240,-10,40", preview);
            Assert.Contains("180,100,-80,40", preview);
            Assert.Contains("430,340,-90,80", preview);
            Assert.DoesNotContain("123456789", preview);
        }
    }
}
