using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using WindowsApplication2.Helper_Classes;
using Xunit;

namespace Tests.WindowsApplication2.Reports
{
    /// <summary>
    /// The item sales reports (report list: top sellers, bottom sellers, sales by item...) print
    /// each item's units, sales, cost and margin, and a total whose margin percentage is the
    /// total margin over the total sales.
    /// </summary>
    public class ItemSalesReportTests
    {
        static ReceiptDetail Line(PersistenceManager pm, long id, long itemNum, string sku, decimal qty, decimal extPrice, decimal cost)
        {
            ReceiptDetail d = pm.CreateEntity<ReceiptDetail>();
            d.Id = id; d.ReceiptType = 0; d.ItemNum = itemNum; d.ItemSku = sku; d.Description = sku + " desc"; d.Quantity = qty;
            d.ExtPriceAdj = extPrice; d.ExtPrice = extPrice; d.Cost = cost; d.ReceiptDateTime = new DateTime(2024, 5, 2); d.InvGroupId = 1;
            pm.AddEntity(d);
            return d;
        }

        [Fact]
        public void TheTotalMarginPercentageIsTheTotalMarginOverTheTotalSales()
        {
            PersistenceManager pm = new PersistenceManager(false);
            Line(pm, 1, 10, "TEE", 2, 60m, 15m);
            Line(pm, 2, 10, "TEE", 2, 40m, 15m);
            Line(pm, 3, 11, "CAP", 5, 50m, 9m);
            List<ItemSalesStats> rows = ItemSalesStats.BuildList(pm, new DateTime(2024, 5, 1), new DateTime(2024, 5, 31));

            var report = new XtraItemSaleReport();
            report.SetDataSourceAndBindings(rows, "Top Sellers", new DateTime(2024, 5, 1), new DateTime(2024, 5, 31));
            string text;
            using (var csv = new MemoryStream()) { report.ExportToCsv(csv); text = Encoding.UTF8.GetString(csv.ToArray()); }
            Assert.Contains("TEE,TEE desc,4.00,100.00,60.00,40.00,40.00%", text);
            Assert.Contains("CAP,CAP desc,5.00,50.00,45.00,5.00,10.00%", text);
            // 45 of margin on 150 of sales is 30%, not the 25% average of the two items' percentages.
            Assert.Contains("9.00,$150.00,$105.00,$45.00,30.0%", text);
        }
    }
}
