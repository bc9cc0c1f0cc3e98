/*
 * Builds a transfer order from one TransferHeader and an EntityList of its TransferDetail lines
 * and exports it to CSV. The header supplies the transfer number, source store and date, while the
 * destination store comes from the lines. SetDataSourceAndBindings must run before CreateDocument
 * so that the export has pages.
 */
using System;
using System.IO;
using System.Text;
using BackOfficeV1_4.Reports.InvReports;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.BackOfficeV1_4.Reports
{
    /// <summary>
    /// The transfer order that new transfers are e-mailed with: the transfer's stores, one line
    /// per item and the totals of quantity and cost.
    /// </summary>
    public class TransferOrderTests
    {
        [Fact]
        public void TransferOrderListsItsLinesAndTotals()
        {
            PersistenceManager pm = new PersistenceManager(false);
            TransferHeader header = pm.CreateEntity<TransferHeader>();
            header.TransferId = 7; header.TransferNum = "T-0007"; header.StoreNameSource = "Main St";
            header.TransferDateTime = new DateTime(2024, 5, 2);
            pm.AddEntity(header);
            // The lines are passed explicitly as a list, besides being added to the manager.
            var lines = new EntityList<TransferDetail>();
            foreach (var (id, sku, qty, cost) in new[] { (1L, "BOOT-9", 3L, 40m), (2L, "HAT-1", 5L, 6m) })
            {
                TransferDetail d = pm.CreateEntity<TransferDetail>();
                d.Id = id; d.TransferId = 7; d.Sku = sku; d.Description = sku + " item"; d.Quantity = qty; d.Cost = cost;
                // Each line's extended cost is quantity times cost: 3 × 40 = 120 and 5 × 6 = 30.
                d.ExtCost = qty * cost; d.StoreNameDestination = "Harbor";
                pm.AddEntity(d);
                lines.Add(d);
            }

            var report = new xrTransferOrder();
            report.SetDataSourceAndBindings(header, lines);
            // The document is created before export so the CSV holds the bound header and lines.
            report.CreateDocument();
            string text;
            using (var csv = new MemoryStream())
            {
                report.ExportToCsv(csv);
                text = Encoding.UTF8.GetString(csv.ToArray());
            }

            Assert.Contains("T-0007", text);
            Assert.Contains("Main St", text);
            Assert.Contains("Harbor", text);
            Assert.Contains("BOOT-9", text);
            Assert.Contains("HAT-1", text);
            Assert.Contains("150.00", text);   // 3 x 40 + 5 x 6
        }
    }
}
