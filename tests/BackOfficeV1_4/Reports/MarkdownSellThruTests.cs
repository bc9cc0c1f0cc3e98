/*
 * Tests the markdown/sell-through report by calling cMarkDownSellThruReport.RunReport directly,
 * filtered to May 2024, store group 1 and the style "Western". Stock adds a _viewInventory row for
 * an item, and each sale goes in as a _viewReceiptsView row on the same manager. The first test
 * expects an item's opening stock to be its on-hand plus the units sold in the range, and its sell
 * percentage to be the units sold over that opening stock. The second expects a sold item with no
 * stock row to still come back, with its sale counted as sold since markdown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Reports;
using IdeaBlade.Persistence;
using Model;
using Tests.BackOfficeV1_4.Helpers;
using Xunit;

namespace Tests.BackOfficeV1_4.Reports
{
    /// <summary>
    /// The markdown / sell-through report (report list, "Markdown/Sell Thru"), which the report
    /// list asks for by style: each item's stock, sales and the share of its opening stock sold.
    /// </summary>
    [Collection("Screens")]
    public class MarkdownSellThruTests : OwnDataFolder
    {
        /// <summary>
        /// Adds an active stock row for the item in store group 1 under the current company, with
        /// an average cost of 20. onHand goes into LocationOHQty, which the report returns as
        /// OnHand.
        /// </summary>
        private static void Stock(PersistenceManager pm, long item, string sku, string style, decimal onHand)
        {
            _viewInventory row = pm.CreateEntity<_viewInventory>();
            row.ItemNum = item; row.Sku = sku; row.StyleDescription = style; row.VendorCode = "ACME"; row.CompanyCode = cCompany.CompanyCode;
            row.InvGroupId = 1; row.Inactive = false; row.QuantityInactive = false; row.LocationOHQty = onHand; row.AvgCost = 20m;
            pm.AddEntity(row);
        }

        [Fact]
        public void ByStyleAnItemBeginsWithItsStockPlusTheUnitsSold()
        {
            // TwoStores makes groups 1 and 2 and points Form1.mPersMgr at this manager. Item 102
            // is style "Work", so the style filter leaves only the Western item.
            PersistenceManager pm = ReportListTileTests.TwoStores();
            Stock(pm, 101, "BOOT-T", "Western", 30m);
            Stock(pm, 102, "SHOE-W", "Work", 12m);
            _viewReceiptsView sale = pm.CreateEntity<_viewReceiptsView>();
            sale.Id = 1; sale.CompanyCode = cCompany.CompanyCode; sale.LocationId = "R1"; sale.StoreNum = "R1"; sale.InvGroupId = 1; sale.StoreName = "Main Store";
            sale.ReceiptNum = 1; sale.ReceiptType = 0; sale.ReceiptDateTime = new DateTime(2024, 5, 2, 10, 0, 0); sale.ItemNum = 101; sale.Sku = "BOOT-T";
            sale.StyleDescription = "Western"; sale.Quantity = 10m; sale.ExtPrice = 500m; sale.ExtPriceAdj = 500m; sale.Cost = 20m;
            pm.AddEntity(sale);

            var rows = cMarkDownSellThruReport.RunReport(pm, new cFilters(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31))
                { InvGroupIds = new List<long> { 1 }, FilterByType = cFilterByType.Style, StyleDescriptions = new List<string> { "Western" } });

            var boot = Assert.Single(rows);
            Assert.Equal(101, boot.ItemNum);
            Assert.Equal(30m, boot.OnHand);
            // BeginOH is 30 on hand plus 10 sold, which is 40. SellPerc is 10 / 40 = 0.25, a
            // fraction rather than a percent.
            Assert.Equal(40m, boot.BeginOH);
            Assert.Equal(0.25m, boot.SellPerc);
        }

        [Fact]
        public void AnItemSoldWithoutAStockRowCountsItsFirstSaleAsSoldSinceMarkdown()
        {
            // There is no Stock call here, so item 103 exists only as a sale and the report has to
            // build its row from the receipt alone.
            PersistenceManager pm = ReportListTileTests.TwoStores();
            _viewReceiptsView sale = pm.CreateEntity<_viewReceiptsView>();
            sale.Id = 1; sale.CompanyCode = cCompany.CompanyCode; sale.LocationId = "R1"; sale.StoreNum = "R1"; sale.InvGroupId = 1; sale.StoreName = "Main Store";
            sale.ReceiptNum = 1; sale.ReceiptType = 0; sale.ReceiptDateTime = new DateTime(2024, 5, 2, 10, 0, 0); sale.ItemNum = 103; sale.Sku = "BOOT-R";
            sale.StyleDescription = "Western"; sale.Quantity = 4m; sale.ExtPrice = 200m; sale.ExtPriceAdj = 200m; sale.Cost = 20m;
            pm.AddEntity(sale);

            var rows = cMarkDownSellThruReport.RunReport(pm, new cFilters(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31))
                { InvGroupIds = new List<long> { 1 }, FilterByType = cFilterByType.Style, StyleDescriptions = new List<string> { "Western" } });

            var boot = Assert.Single(rows);
            Assert.Equal(4m, boot.SoldQty);
            // All 4 units sold count as sold since markdown, the same as SoldQty.
            Assert.Equal(4m, boot.SoldSinceMkdn);
        }
    }
}
