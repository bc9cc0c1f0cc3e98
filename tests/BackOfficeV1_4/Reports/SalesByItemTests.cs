using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Reports;
using Xunit;

namespace Tests.BackOfficeV1_4.Reports
{
    /// <summary>
    /// Sales by item, top and bottom sellers (report list): the lines of one item add up to its
    /// units, sales, full-price sales and cost, and from those its averages, margin and markdown.
    /// </summary>
    public class SalesByItemTests
    {
        private static SalesOrderView Line(decimal qty, decimal origPrice, decimal extPrice, decimal cost)
        {
            return new SalesOrderView
            {
                DisplayName = "Main", InvGroupId = 1, ItemNum = 77, Sku = "SKU77 ", Description = "Trail Shoe ",
                Department = "Shoes", DepartmentCode = 10, Category = "Running", CategoryCode = "RUN", Vendor = "Acme",
                Quantity = qty, OrigPrice = origPrice, Price = origPrice, ExtPrice = extPrice, Cost = cost
            };
        }

        [Fact]
        public void AnItemsLinesAddUpToItsSalesMarginAndMarkdown()
        {
            var item = new cSalesByItem(Line(2, 15m, 27m, 9m));
            item.Update(Line(1, 15m, 15m, 9m));

            Assert.Equal("SKU77", item.ItemNumber);
            Assert.Equal(3m, item.Quantity);
            Assert.Equal(42m, item.ExtPrice);
            Assert.Equal(45m, item.OrigExtPrice);
            Assert.Equal(27m, item.ExtCost);
            Assert.Equal(15m, item.Margin);
            Assert.Equal(0.3571m, item.MarginPerc);
            Assert.Equal(-3m, item.VarExtPrice);
            Assert.Equal(14m, item.AvgSalePrice);
            Assert.Equal(-1m, item.VarPrice);
        }

        [Fact]
        public void ReturnsOutweighingSalesGiveNoAveragesOrMarginShare()
        {
            var item = new cSalesByItem(Line(1, 15m, 15m, 9m));
            item.Update(Line(-2, 15m, -30m, 9m));

            Assert.Equal(-1m, item.Quantity);
            Assert.Equal(0m, item.AvgCost);
            Assert.Equal(0m, item.AvgSalePrice);
            Assert.Equal(0m, item.MarginPerc);
        }

        [Fact]
        public void AReceiptDiscountIsSpreadOverTheLinesByTheirShareOfTheSubtotal()
        {
            // a 20 line of an 80 receipt carries a quarter of the 8 discount
            Assert.Equal(18m, cSalesProfitMarginData.CalculatePriceAdj(20m, 80m, 8m));
            Assert.Equal(20m, cSalesProfitMarginData.CalculatePriceAdj(20m, 80m, null));
            // nothing to spread over: the line adds nothing
            Assert.Equal(0m, cSalesProfitMarginData.CalculatePriceAdj(20m, 0m, 8m));
        }
    }
}
