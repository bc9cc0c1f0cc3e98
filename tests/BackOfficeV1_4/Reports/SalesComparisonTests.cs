using BackOfficeV1_4.Reports;
using Xunit;

namespace Tests.BackOfficeV1_4.Reports
{
    /// <summary>
    /// The sales comparison report (report list, "Sales Comparison CY vs LY"): a store's week,
    /// month and year to date against the same days last year, as differences, percentage
    /// changes, average unit retail and units per receipt.
    /// </summary>
    public class SalesComparisonTests
    {
        [Fact]
        public void ThisYearIsSetAgainstLastYear()
        {
            var store = new cSalesComparisonData(1, "Main")
            {
                WTDTotal = 1250m, WTDTotalLY = 1000m, WTDQtyCount = 400m, WTDQtyCountLY = 500m,
                WTDReceiptCount = 160, WTDReceiptCountLY = 200,
                MTDTotal = 900m, MTDTotalLY = 0m
            };

            Assert.Equal(250m, store.WtdTotalDiff);
            Assert.Equal(0.25m, store.WtdTotalDiffPerc);
            Assert.Equal(-0.2m, store.WtdQtyCountDiffPerc);
            Assert.Equal(3.12m, store.WtdAvgUnitRetail);     // 1250 / 400 = 3.125, rounded to even
            Assert.Equal(2m, store.WtdAvgUnitRetailLY);
            Assert.Equal(2.5m, store.WtdUnitPerTrans);       // 400 units on 160 receipts
            // no sales last year: no percentage
            Assert.Equal(0m, store.MtdTotalDiffPerc);
        }
    }
}
