/*
 * Feeds three ready-made profit margin rows straight to XtraInvProfitMargin, with no persistence
 * manager, after turning on the shared GroupByBrand setting. It then exports to CSV and checks
 * each brand's summed quantity on hand. The setting is restored in finally so later tests see its
 * former value.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using WindowsApplication2;
using Xunit;

namespace Tests.WindowsApplication2.Reports
{
    /// <summary>
    /// The inventory profit margin report (XtraInvProfitMargin) grouped by brand prints one row
    /// per brand within each store.
    /// </summary>
    public class ProfitMarginReportTests
    {
        [Fact]
        public void GroupedByBrandEachBrandPrintsItsOwnRow()
        {
            // All three rows are in one store with the same cost and price, so only the brand and
            // the quantity differ.
            var rows = new ArrayList {
                new XtraInvProfitMargin.cProfitMarginRow { StoreNum = "Main Store", Sku = "A1", Brand = "Acme", AvgCost = 5, LocationOHQty = 2, Price = 10 },
                new XtraInvProfitMargin.cProfitMarginRow { StoreNum = "Main Store", Sku = "B1", Brand = "Zed", AvgCost = 5, LocationOHQty = 3, Price = 10 },
                new XtraInvProfitMargin.cProfitMarginRow { StoreNum = "Main Store", Sku = "C1", Brand = "Acme", AvgCost = 5, LocationOHQty = 4, Price = 10 } };
            bool byBrand = global::WindowsApplication2.Settings.FilterSettings.Default.GroupByBrand;
            global::WindowsApplication2.Settings.FilterSettings.Default.GroupByBrand = true;
            string text;
            try
            {
                var report = new XtraInvProfitMargin();
                // The period starts and ends today.
                report.SetDataSourceAndBindings(rows, "Inventory Profit Margin", DateTime.Today, DateTime.Today);
                using (var csv = new MemoryStream()) { report.ExportToCsv(csv); text = Encoding.UTF8.GetString(csv.ToArray()); }
            }
            finally { global::WindowsApplication2.Settings.FilterSettings.Default.GroupByBrand = byBrand; }
            // Acme's two items add up to 6 on hand; Zed's one item has 3.
            Assert.Contains("Acme,6,", text);
            // The trailing comma makes each number a whole cell, so "Acme,6," cannot match a
            // larger quantity such as 60.
            Assert.Contains("Zed,3,", text);
        }
    }
}
