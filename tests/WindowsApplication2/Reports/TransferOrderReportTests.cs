/*
 * Creates a transfer header and two detail lines in a persistence manager, passes them to the
 * XtraTransferOrder report through SetDataSourceAndBindings, and exports the report to CSV. The
 * test then checks that the text holds the transfer number, the source and destination stores,
 * both SKUs and the total quantity.
 */
using System;
using System.IO;
using System.Text;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Reports;
using Xunit;

namespace Tests.WindowsApplication2.Reports
{
    /// <summary>The printed transfer order (transfer screen, "Print") lists the transfer's items with the stores and totals.</summary>
    [Collection("Screens")]
    public class TransferOrderReportTests
    {
        [Fact]
        public void TransferOrderPrintsItsItemsAndStores()
        {
            PersistenceManager pm = new PersistenceManager(false);
            TransferHeader header = pm.CreateEntity<TransferHeader>();
            header.TransferId = 5; header.TransferNum = "S01 1005"; header.StoreNameSource = "Main Store"; header.TransferDateTime = new DateTime(2024, 5, 2);
            pm.AddEntity(header);
            // The details are added to the manager and also collected in this ReadOnlyEntityList,
            // which is what goes to the report with the header.
            var details = new ReadOnlyEntityList<TransferDetail>();
            foreach (var (id, sku, qty, cost) in new[] { (1L, "BOOT-9", 2L, 30m), (2L, "SOCK-1", 10L, 2m) })
            {
                TransferDetail d = pm.CreateEntity<TransferDetail>();
                // ExtCost is set here as qty × cost (2 × 30 = 60 and 10 × 2 = 20). The destination
                // store exists only on the details, yet the report is expected to print it as "To:
                // Mall Store".
                d.Id = id; d.TransferId = 5; d.Sku = sku; d.Quantity = qty; d.Cost = cost; d.ExtCost = qty * cost; d.StoreNameDestination = "Mall Store";
                pm.AddEntity(d);
                details.Add(d);
            }

            var report = new XtraTransferOrder();
            report.SetDataSourceAndBindings(header, details);
            string text;
            using (var csv = new MemoryStream())
            {
                report.ExportToCsv(csv);
                text = Encoding.UTF8.GetString(csv.ToArray());
            }
            Assert.Contains("S01 1005", text);
            Assert.Contains("From: Main Store", text);
            Assert.Contains("To: Mall Store", text);
            Assert.Contains("BOOT-9", text);
            Assert.Contains("SOCK-1", text);
            // 12 is the total quantity, 2 + 10.
            Assert.Contains("12", text);
        }
    }
}
