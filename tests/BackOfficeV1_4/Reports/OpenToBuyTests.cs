using System;
using System.Linq;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Reports.RetailMetricReports;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.BackOfficeV1_4.Reports
{
    /// <summary>
    /// Open to buy (report list, "Open To Buy (OTB)"): per item and month, last month's sales as
    /// the budget, what is on order by its cancel month, what was received, and received against
    /// budget.
    /// </summary>
    public class OpenToBuyTests
    {
        [Fact]
        public void AnItemsMonthHoldsItsBudgetOrdersAndReceipts()
        {
            PersistenceManager pm = new PersistenceManager(false);
            _viewOTBReceipts Sold(int id, DateTime when, decimal ext)
            {
                var r = pm.CreateEntity<_viewOTBReceipts>(); r.Id = id; r.ItemNum = 77; r.Sku = "SKU77"; r.Description = "Trail Shoe"; r.SaleDate = when; r.ExtPrice = ext;
                pm.AddEntity(r); return r;
            }
            Sold(1, new DateTime(2024, 5, 10), 100m);
            Sold(2, new DateTime(2024, 5, 20), 50m);
            Sold(3, new DateTime(2024, 4, 30), 999m);          // before the range
            var po = pm.CreateEntity<_viewOTBPurchasing>(); po.Id = 1; po.ItemNum = 77; po.Sku = "SKU77"; po.CancelDate = new DateTime(2024, 6, 15); po.Quantity = 5m; pm.AddEntity(po);
            var rcv = pm.CreateEntity<_viewOTBReceiving>(); rcv.Id = 1; rcv.ItemNum = 77; rcv.Sku = "SKU77"; rcv.ReceiveDateTime = new DateTime(2024, 6, 3); rcv.Cost = 60m; pm.AddEntity(rcv);

            var rows = cOTBReport.RunReport(pm, new cFilters(new DateTime(2024, 5, 1), new DateTime(2024, 6, 30)));

            var june = Assert.Single(rows);
            Assert.Equal(new DateTime(2024, 6, 1), june.ReceiptDateTime);   // May's sales budget June
            Assert.Equal(150m, june.Budget);
            Assert.Equal(5m, june.OnOrder);
            Assert.Equal(60m, june.Received);
            Assert.Equal(-90m, june.OverUnder);
        }
    }
}
