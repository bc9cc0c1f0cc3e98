/*
 * Exports a one-line purchase order to CSV and checks that the cells line up under their headings
 * when the line has no description. The text is split into non-empty lines. The heading line is
 * the one starting with Item, and the data line is the one starting with the item number. Each
 * value is then read at its heading's index.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using BackOfficeV1_4.Reports;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.BackOfficeV1_4.Reports
{
    /// <summary>
    /// A purchase order printout written to CSV (the preview's export): a line with empty cells
    /// (no vendor item, no description) keeps each value under its own column heading.
    /// </summary>
    public class PurchaseOrderCsvTests
    {
        [Fact]
        public void EmptyCellsKeepTheirPlaceInTheLine()
        {
            PersistenceManager pm = new PersistenceManager(false);
            POHeader po = pm.CreateEntity<POHeader>();
            po.Id = 1; po.PoNumFull = "MAIN-PO90"; po.VendorName = "Acme Boots"; po.OrderDateTime = new DateTime(2024, 5, 2);
            pm.AddEntity(po);
            var lines = new EntityList<PODetail>();
            PODetail d = pm.CreateEntity<PODetail>();
            d.Id = 1; d.POId = 1; d.ItemNumber = "LACE-2"; d.Quantity = 20m; d.Cost = 5m; d.ExtCost = 100m;
            pm.AddEntity(d);
            lines.Add(d);

            var report = new xrPurchaseOrder();
            report.SetDataSourceAndBindings(po, lines);
            string[] csv;
            using (var stream = new MemoryStream())
            {
                report.ExportToCsv(stream);
                csv = Encoding.UTF8.GetString(stream.ToArray()).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            }

            string[] head = csv.First(l => l.StartsWith("Item,")).Split(',');
            // Splitting on every comma works here because no value in this order contains one.
            string[] line = csv.First(l => l.StartsWith("LACE-2,")).Split(',');
            // The line must have as many cells as the heading, because a dropped empty cell would
            // shift Qty and Ext Cost one column to the left.
            Assert.Equal(head.Length, line.Length);
            Assert.Equal("", line[Array.IndexOf(head, "Description")]);
            Assert.Equal("20", line[Array.IndexOf(head, "Qty")]);
            Assert.Equal("100.00", line[Array.IndexOf(head, "Ext Cost")]);
        }
    }
}
