/*
 * Builds two stores, one item and its quantity rows, binds the rows to XtraInvReport2 under the
 * title "Low Stock", exports it to CSV in memory and reads the text back as UTF-8. The asserts
 * match comma-joined cells, so they depend on the CSV layout: the item's cells, then one line per
 * store, then the item's total.
 */
using System;
using System.IO;
using System.Text;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using Xunit;

namespace Tests.WindowsApplication2.Reports
{
    /// <summary>
    /// The low stock / out of stock report (XtraInvReport2) prints each item with its quantity on
    /// hand in every store that holds it.
    /// </summary>
    public class LowStockReportTests
    {
        [Fact]
        public void EachItemPrintsWithItsQuantityPerStore()
        {
            PersistenceManager pm = new PersistenceManager(false);
            InvGroup main = pm.CreateEntity<InvGroup>(); main.InvGroupId = 1; main.DisplayName = "Main Store"; pm.AddEntity(main);
            InvGroup east = pm.CreateEntity<InvGroup>(); east.InvGroupId = 2; east.DisplayName = "East Store"; pm.AddEntity(east);
            // The store names and item fields in the output come from these InvGroup and Inventory
            // entities, reached through the quantity rows' InvGroupId and ItemNum; the rows carry
            // no names of their own.
            Inventory item = pm.CreateEntity<Inventory>(); item.ItemNum = 10; item.Sku = "TEE-RED-M"; item.Description = "Red tee"; item.Size = "M"; pm.AddEntity(item);
            var rows = new EntityList<InvStoreQuantity>();
            foreach (var g in new[] { new { Id = 1L, Group = 1L, Qty = 2L }, new { Id = 2L, Group = 2L, Qty = 0L } })
            {
                InvStoreQuantity q = pm.CreateEntity<InvStoreQuantity>();
                // Both quantities, 2 and 0, are under the minimum of 3, so both stores' lines are
                // expected.
                q.Id = g.Id; q.ItemNum = 10; q.InvGroupId = g.Group; q.LocationOHQty = g.Qty; q.Min = 3;
                pm.AddEntity(q); rows.Add(q);
            }

            var report = new XtraInvReport2();
            report.SetDataSourceAndBindings(rows, "Low Stock");
            string text;
            using (var csv = new MemoryStream()) { report.ExportToCsv(csv); text = Encoding.UTF8.GetString(csv.ToArray()); }
            Assert.Contains("TEE-RED-M,Red tee,M", text);
            // Within the item the stores print by name.
            int eastRow = text.IndexOf("East Store,0"), mainRow = text.IndexOf("Main Store,2");
            // IndexOf gives −1 for a missing line, so this check fails if either store is absent.
            // East must precede Main even though Main's row was added first.
            Assert.True(eastRow > 0 && mainRow > eastRow);
        }

        [Fact]
        public void AStoreWithNoQuantityPrintsAndAddsNothingToTheTotal()
        {
            PersistenceManager pm = new PersistenceManager(false);
            InvGroup main = pm.CreateEntity<InvGroup>(); main.InvGroupId = 1; main.DisplayName = "Main Store"; pm.AddEntity(main);
            InvGroup east = pm.CreateEntity<InvGroup>(); east.InvGroupId = 2; east.DisplayName = "East Store"; pm.AddEntity(east);
            Inventory item = pm.CreateEntity<Inventory>(); item.ItemNum = 10; item.Sku = "TEE-RED-M"; item.Description = "Red tee"; pm.AddEntity(item);
            var rows = new EntityList<InvStoreQuantity>();
            // The east store has never counted the item, so it has no quantity on hand.
            foreach (var g in new[] { new { Id = 1L, Group = 1L, Qty = (long?)2 }, new { Id = 2L, Group = 2L, Qty = (long?)null } })
            {
                InvStoreQuantity q = pm.CreateEntity<InvStoreQuantity>();
                // A null LocationOHQty is expected to print as an empty cell rather than 0, and to
                // add nothing to the item's total.
                q.Id = g.Id; q.ItemNum = 10; q.InvGroupId = g.Group; q.LocationOHQty = g.Qty; q.Min = 3;
                pm.AddEntity(q); rows.Add(q);
            }

            var report = new XtraInvReport2();
            report.SetDataSourceAndBindings(rows, "Low Stock");
            string text;
            // Carriage returns are stripped before matching, so the expected text holds whichever
            // line ending the export writes.
            using (var csv = new MemoryStream()) { report.ExportToCsv(csv); text = Encoding.UTF8.GetString(csv.ToArray()); }
            // The item's total is the main store's 2 alone.
            Assert.Contains("East Store,\nMain Store,2\n2", text.Replace("\r", ""));
        }
    }
}
