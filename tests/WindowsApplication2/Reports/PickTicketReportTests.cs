using System;
using System.IO;
using System.Text;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Reports;
using Xunit;

namespace Tests.WindowsApplication2.Reports
{
    /// <summary>
    /// The pick ticket of a sales order (sales order screen, print pick ticket) lists each line's
    /// item with its size and quantity, under the order's number and store.
    /// </summary>
    public class PickTicketReportTests
    {
        [Fact]
        public void ASalesOrderPickTicketListsItsLinesAndTheirTotal()
        {
            PersistenceManager pm = new PersistenceManager(false);
            SOHeader header = pm.CreateEntity<SOHeader>();
            header.Id = 7; header.SoNumFull = "001-7"; header.InvGroupName = "Main Store";
            pm.AddEntity(header);
            Inventory tee = pm.CreateEntity<Inventory>(); tee.ItemNum = 10; tee.Sku = "TEE"; tee.Size = "M"; pm.AddEntity(tee);
            var lines = new EntityList<SODetail>();
            foreach (var l in new[] { new { Id = 1L, Qty = 2m }, new { Id = 2L, Qty = 3m } })
            {
                SODetail d = pm.CreateEntity<SODetail>();
                d.Id = l.Id; d.SOId = 7; d.ItemNum = 10; d.ItemNumber = "TEE"; d.Description = "Red tee"; d.Quantity = l.Qty;
                pm.AddEntity(d); lines.Add(d);
            }

            var report = new xrPickTicket();
            report.SetDataSourceAndBindings(header, lines);
            string text;
            using (var csv = new MemoryStream()) { report.ExportToCsv(csv); text = Encoding.UTF8.GetString(csv.ToArray()); }
            Assert.Contains("Sales Order: 001-7", text);
            Assert.Contains("Main Store", text);
            Assert.Contains("TEE,Red tee,,M", text);
            // The line count is the order's lines; the report footer adds up their quantities.
            Assert.Contains("Total Line Count:,2,Total Quantity:,5", text);
        }
    }
}
