/*
 * Builds one store with one receipt holding a normal item line and a gift card activation line. It
 * then clicks the best seller metric tile grouped by style and searches the preview text. The
 * store comes from ReportTileTests.NewStore and the click goes through ReportTileTests.ClickTile.
 * The current user and the group-by setting are global, so both are put back in finally.
 */
using System;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.WindowsApplication2.Reports
{
    /// <summary>
    /// The best seller metric tile (all stores together, grouped by style): a gift card activated
    /// in the period is a row of its own, under its card number, beside an item that has no style.
    /// </summary>
    [Collection("Screens")]
    public class BestSellerMetricTileTests
    {
        [Fact]
        public void AGiftCardIsARowOfItsOwnBesideAnItemWithNoStyle()
        {
            PersistenceManager pm = ReportTileTests.NewStore();
            CompanyLocation location = pm.CreateEntity<CompanyLocation>();
            // Company code 7, location W1 and group 1 are repeated on the header and both lines so
            // all of them match this location.
            location.LocationId = "W1"; location.CompanyCode = 7; location.InvGroupId = 1;
            pm.AddEntity(location);
            ReceiptHeader header = pm.CreateEntity<ReceiptHeader>();
            header.Id = 1; header.CompanyCode = 7; header.LocationId = "W1"; header.ReceiptNum = 1; header.ReceiptType = 0; header.InvGroupId = 1;
            header.ReceiptDateTime = new DateTime(2024, 6, 1, 12, 0, 0);
            pm.AddEntity(header);
            // The item has a SKU but no style, which gives the row without a style.
            Inventory mug = pm.CreateEntity<Inventory>(); mug.ItemNum = 10; mug.CompanyCode = 7; mug.Sku = "MUG"; pm.AddEntity(mug);
            ReceiptDetail sale = pm.CreateEntity<ReceiptDetail>();
            sale.Id = 1; sale.CompanyCode = 7; sale.LocationId = "W1"; sale.ReceiptNum = 1; sale.ReceiptType = 0; sale.InvGroupId = 1;
            // A quantity of 2 at an extended price of 16 puts 16.00 in the preview.
            sale.ItemNum = 10; sale.ItemSku = "MUG"; sale.Description = "Mug"; sale.Quantity = 2m; sale.ExtPrice = 16m; sale.Cost = 3m;
            pm.AddEntity(sale);
            ReceiptDetail card = pm.CreateEntity<ReceiptDetail>();
            card.Id = 2; card.CompanyCode = 7; card.LocationId = "W1"; card.ReceiptNum = 1; card.ReceiptType = 0; card.InvGroupId = 1;
            // The card line has no item number; it must show under its barcode with its 25.00.
            card.IsGCActivation = true; card.Barcode = "GC-1001"; card.Description = "Gift Card"; card.Quantity = 1m; card.ExtPrice = 25m; card.Cost = 0m;
            pm.AddEntity(card);
            Employee user = pm.CreateEntity<Employee>(); user.EmployeeId = 1; user.CompanyCode = 7;
            // A current user is set for the tile run and cleared again in finally.
            CommonUser.CurrentUser = user;
            var filters = global::WindowsApplication2.Settings.FilterSettings.Default;
            string groupBy = filters.GroupBy;
            // Grouping by style is the case under test, and the old setting is restored
            // afterwards.
            filters.GroupBy = "style";
            string preview;
            // The tile name is spelled BestSellarMetric, as the report list names it.
            try { preview = ReportTileTests.ClickTile("BestSellarMetric", true); }
            finally { CommonUser.CurrentUser = null; filters.GroupBy = groupBy; }

            Assert.NotNull(preview);
            Assert.Contains("GC-1001", preview);
            Assert.Contains("16.00", preview);
            Assert.Contains("25.00", preview);
        }
    }
}
