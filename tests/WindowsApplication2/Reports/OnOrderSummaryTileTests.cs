/*
 * Seeds a workstation for store group 1, two items of one style, and one open purchase order with
 * a line for each item. It then points the shared filter settings at style grouping, those items
 * and that store, and opens the on-order summary tile. The settings are read first and written
 * back in finally, because FilterSettings.Default outlives the test.
 */
using System;
using System.Collections;
using System.Linq;
using IdeaBlade.Persistence;
using Model;
using Xunit;
using FilterSettings = global::WindowsApplication2.Settings.FilterSettings;

namespace Tests.WindowsApplication2.Reports
{
    /// <summary>The report list's on-order summary tile, grouped by the styles chosen.</summary>
    [Collection("Screens")]
    public class OnOrderSummaryTileTests
    {
        [Fact]
        public void OnOrderSummaryTileSumsTwoSizesOfOneStyleOnOneRow()
        {
            PersistenceManager pm = ReportTileTests.NewStore();
            InvGroup store = pm.CreateEntity<InvGroup>();
            store.InvGroupId = 1;
            CompanyLocation location = pm.CreateEntity<CompanyLocation>();
            // Workstation W1 maps to store group 1, which is how the order's LocationId reaches
            // the store chosen in the filter.
            location.LocationId = "W1"; location.InvGroupId = 1;
            pm.AddEntity(location);
            // Two sizes of the one style, both chosen, on one open order.
            ArrayList styles = new ArrayList();
            foreach (var i in new[] { new { Num = 1L, Sku = "BOOT-S" }, new { Num = 2L, Sku = "BOOT-M" } })
            {
                Inventory item = pm.CreateEntity<Inventory>();
                // Both items share the StyleDescription "Trail Boot", the value that grouping by
                // style merges on.
                item.ItemNum = i.Num; item.CompanyCode = 7; item.Sku = i.Sku; item.StyleDescription = "Trail Boot"; item.Price = 50m;
                pm.AddEntity(item);
                styles.Add(item);
            }
            POHeader po = pm.CreateEntity<POHeader>();
            po.Id = 5; po.CompanyCode = 7; po.LocationId = "W1"; po.PONum = 12; po.Status = "Open      "; po.CreateDate = new DateTime(2024, 4, 2);
            pm.AddEntity(po);
            foreach (var l in new[] { new { Id = 1L, Item = 1L, Qty = 4m }, new { Id = 2L, Item = 2L, Qty = 6m } })
            {
                PODetail line = pm.CreateEntity<PODetail>();
                line.Id = l.Id; line.POId = 5; line.PONum = 12; line.LocationId = "W1"; line.ItemNum = l.Item;
                // The extended costs are 4 × 30 = 120 and 6 × 30 = 180.
                line.Quantity = l.Qty; line.Cost = 30m; line.ExtCost = l.Qty * 30m;
                pm.AddEntity(line);
            }

            FilterSettings settings = FilterSettings.Default;
            string groupBy = settings.GroupBy;
            ArrayList stores = settings.InvGroupList, chosen = settings.StyleDescription;
            try
            {
                settings.GroupBy = "Style";
                settings.StyleDescription = styles;
                settings.InvGroupList = new ArrayList { store };

                string preview = ReportTileTests.ClickTile("OnOrderSum");

                Assert.NotNull(preview);
                // Only lines that begin with the style name are kept; two such rows would mean the
                // sizes were not merged.
                string[] rows = preview.Split('\n').Where(r => r.StartsWith("Trail Boot")).ToArray();
                Assert.Single(rows);
                // One order, two lines, ten units.
                Assert.StartsWith("Trail Boot,1,2,10,", rows[0]);
            }
            finally
            {
                settings.GroupBy = groupBy;
                settings.InvGroupList = stores; settings.StyleDescription = chosen;
            }
        }
    }
}
