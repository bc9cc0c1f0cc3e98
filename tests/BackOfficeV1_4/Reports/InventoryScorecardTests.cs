using BackOfficeV1_4.BIForms.Pivot_UCs;
using Xunit;

namespace Tests.BackOfficeV1_4.Reports
{
    /// <summary>
    /// The inventory scorecard (BI, "Inventory Scorecard"): a month's receipts and sales orders
    /// add to what was sold and take from stock; margin, sell-through and GMROI follow.
    /// </summary>
    public class InventoryScorecardTests
    {
        [Fact]
        public void AMonthsSalesAddUpToMarginSellThroughAndReturnOnInventory()
        {
            var month = new ScorecardHeader("2024-05", 1) { SelectedMonths = 1, BeginOH = 40m, CurrentQty = 30m };
            var item = new _viewInventoryScorecard { ItemNum = 77, Sku = "SKU77", Description = "Trail Shoe" };

            month.Update(new viewInvScoreCardReceipt { SaleDate = "2024-05-03", Quantity = 6m, Cost = 9m, ExtPrice = 90m }, new ScorecardDetail(item));
            month.Update(new viewInvScoreCardSalesOrd { Quantity = 2m, Cost = 9m, ExtPrice = 28m }, new ScorecardDetail(item));

            Assert.Equal(8m, month.SoldQty);
            Assert.Equal(72m, month.SoldCost);        // 6 x 9 + 2 x 9
            Assert.Equal(118m, month.SoldPrice);
            Assert.Equal(46m, month.SoldMarginDollars);
            Assert.Equal(20m, month.SellThruPerc);    // 8 sold of 40 at the start
            Assert.Equal(35m, month.AverageDailyInventory);
            // margin 46 a month, twelve months, over 72 of cost a month
            Assert.Equal(46m * 12 / 72m, month.GMROI);
        }

        [Fact]
        public void AReceiptLineLowersStockByWhatWasSold()
        {
            var detail = new ScorecardDetail(new _viewInventoryScorecard { ItemNum = 77 });
            detail.Update(new viewInvScoreCardReceipt { SaleDate = "2024-05-03", Quantity = 3m, Cost = 9m, ExtPrice = 45m }, 1);

            Assert.Equal(-3m, detail.OnHandChange);
            Assert.Equal(27m, detail.SoldCost);
            Assert.Equal(18m, detail.SoldMarginDollars);
            Assert.Equal(new System.DateTime(2024, 5, 3), detail.RecordDate);
            // three out over May's 31 days
            Assert.Equal(-0.10m, detail.AverageDailyInventory);
        }
    }
}
