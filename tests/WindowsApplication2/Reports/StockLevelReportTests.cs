using System.IO;
using System.Text;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using Xunit;

namespace Tests.WindowsApplication2.Reports
{
    /// <summary>
    /// The stock level report (XtraInvReport1) prints each item with one row per store: its
    /// quantity on hand and what it needs to reach the store's minimum and maximum.
    /// </summary>
    public class StockLevelReportTests
    {
        [Fact]
        public void AStoreWithNoQuantityPrintsBlankReorderCells()
        {
            PersistenceManager pm = new PersistenceManager(false);
            Inventory item = pm.CreateEntity<Inventory>(); item.ItemNum = 10; item.Sku = "TEE-RED-M"; item.Description = "Red tee"; pm.AddEntity(item);
            var rows = new EntityList<InvStoreQuantity>();
            // Store 1 holds 5 of a minimum of 8 and a maximum of 12; store 2 has never counted the item.
            foreach (var s in new[] { new { Id = 1L, Store = "1", Qty = (long?)5 }, new { Id = 2L, Store = "2", Qty = (long?)null } })
            {
                CompanyLocation loc = pm.CreateEntity<CompanyLocation>(); loc.LocationId = "L" + s.Store; loc.StoreNum = s.Store; pm.AddEntity(loc);
                InvStoreQuantity q = pm.CreateEntity<InvStoreQuantity>();
                q.Id = s.Id; q.ItemNum = 10; q.LocationId = loc.LocationId; q.LocationOHQty = s.Qty; q.Min = 8; q.Max = 12;
                pm.AddEntity(q); rows.Add(q);
            }

            var report = new XtraInvReport1();
            report.SetDataSourceAndBindings(rows, "Inventory Stock Level");
            string text;
            using (var csv = new MemoryStream()) { report.ExportToCsv(csv); text = Encoding.UTF8.GetString(csv.ToArray()); }
            Assert.Contains("TEE-RED-M", text);
            // Store 1 needs 7 to reach its maximum and 3 to reach its minimum; store 2's cells stay blank.
            Assert.Contains("1,5,8,12,3,7", text);
            Assert.Contains("2,,8,12,,", text);
        }
    }
}
