/*
 * Feeds four sales of one item by hand into an item performance result for the week from Monday 6
 * May to Sunday 12 May 2024. It then checks the per-weekday and weekly sums, and that the list
 * report exports them to CSV. Each sale is looked up with FindItem by item and store; the first
 * sale creates the row, and every sale goes through Update.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Reports;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.BackOfficeV1_4.Reports
{
    /// <summary>
    /// The item performance report (report list, "Item Performance Report"): per item and store,
    /// the units and sales of each weekday of the period, and the week's totals.
    /// </summary>
    public class ItemPerformanceTests
    {
        [Fact]
        public void EachSaleLandsOnItsWeekdayAndTheWeekAddsUp()
        {
            PersistenceManager pm = new PersistenceManager(false);
            var result = new cItemPerformResult(new cFilters(new DateTime(2024, 5, 6), new DateTime(2024, 5, 12)));
            int id = 0;
            // Ids count up from 1 across calls, and every sale uses item 77 at store 1, so all
            // four land on one row.
            void Sale(DateTime when, decimal qty, decimal ext)
            {
                _viewReceiptsView line = pm.CreateEntity<_viewReceiptsView>();
                line.Id = ++id; line.ItemNum = 77; line.InvGroupId = 1; line.Sku = "SKU77"; line.RecDesc = "Trail Shoe";
                line.StoreName = "Main"; line.Department = "Shoes"; line.Category = "Running"; line.Vendor = "Acme";
                line.Quantity = qty; line.ExtPrice = ext; line.ReceiptDateTime = when;
                pm.AddEntity(line);
                var item = result.FindItem(line.ItemNum, line.InvGroupId);
                if (item == null) { item = new cItemPerformData(line); result.reportData.Add(item); }
                item.Update(line);
            }
            Sale(new DateTime(2024, 5, 6, 10, 0, 0), 2, 50m);    // Monday
            Sale(new DateTime(2024, 5, 6, 15, 0, 0), 1, 25m);    // Monday
            Sale(new DateTime(2024, 5, 11, 12, 0, 0), 3, 60m);   // Saturday
            // A return has a negative quantity and amount, so it subtracts from the totals: 2 + 1
            // + 3 - 1 = 5 units and 50 + 25 + 60 - 25 = 110.
            Sale(new DateTime(2024, 5, 12, 12, 0, 0), -1, -25m); // Sunday, a return

            var shoe = Assert.Single(result.reportData);
            // The two Monday sales add up: 2 + 1 = 3 units and 50 + 25 = 75.
            Assert.Equal(3m, shoe.Qty_Mon);
            Assert.Equal(75m, shoe.Price_Mon);
            Assert.Equal(60m, shoe.Price_Sat);
            Assert.Equal(-1m, shoe.Qty_Sun);
            Assert.Equal(5m, shoe.Qty_Total);
            Assert.Equal(110m, shoe.Price_Total);

            var report = xrListReport.Create("Item Performance Report", xrListReport.Period(result.dataFilters.StartDate, result.dataFilters.EndDate), result.reportData);
            string text;
            using (var csv = new MemoryStream())
            {
                report.ExportToCsv(csv);
                text = Encoding.UTF8.GetString(csv.ToArray());
            }
            Assert.Contains("Trail Shoe", text);
            // The Monday amount should appear in the export with two decimals.
            Assert.Contains("75.00", text);
        }
    }
}
