/*
 * Tests open to buy at two levels: the report built in memory from its three OTB views, and the
 * viewOTB script run against saved tables. In the first test, May's sales give June's budget of
 * 150 and the April sale falls outside the range. The June order and June receiving land in that
 * same month, and OverUnder is received minus budget. The second test saves two receiving lines
 * and one stock row carrying two audit entries, then runs the view's SELECT. It expects a single
 * row in which the receiving cost adds each line once and the on-order quantity is taken once,
 * even though the stock row has two audits.
 */
using System;
using System.Linq;
using System.Reflection;
using BackOfficeV1_4;
using BackOfficeV1_4.Helper_Classes;
using Tests.BackOfficeV1_4.Helpers;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Reports.RetailMetricReports;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using Xunit;

namespace Tests.BackOfficeV1_4.Reports
{
    /// <summary>
    /// Open to buy (report list, "Open To Buy (OTB)"): per item and month, last month's sales as
    /// the budget, what is on order by its cancel month, what was received, and received against
    /// budget. The OTB View script sums what is on order and the receiving cost of each item once.
    /// </summary>
    [Collection("Screens")]
    public class OpenToBuyTests : OwnDataFolder
    {
        [Fact]
        public void AnItemsMonthHoldsItsBudgetOrdersAndReceipts()
        {
            // RunReport is handed this manager directly, so only the view rows added below feed
            // it.
            PersistenceManager pm = new PersistenceManager(false);
            // A local helper that adds a sale row for item 77 with the given id, date and extended
            // price.
            _viewOTBReceipts Sold(int id, DateTime when, decimal ext)
            {
                var r = pm.CreateEntity<_viewOTBReceipts>(); r.Id = id; r.ItemNum = 77; r.Sku = "SKU77"; r.Description = "Trail Shoe"; r.SaleDate = when; r.ExtPrice = ext;
                pm.AddEntity(r); return r;
            }
            Sold(1, new DateTime(2024, 5, 10), 100m);
            Sold(2, new DateTime(2024, 5, 20), 50m);
            Sold(3, new DateTime(2024, 4, 30), 999m);          // before the range
            // The order cancels on 15 June, so its 5 units count as on order in June.
            var po = pm.CreateEntity<_viewOTBPurchasing>(); po.Id = 1; po.ItemNum = 77; po.Sku = "SKU77"; po.CancelDate = new DateTime(2024, 6, 15); po.Quantity = 5m; pm.AddEntity(po);
            // Received on 3 June at a cost of 60, which the report gives back as Received.
            var rcv = pm.CreateEntity<_viewOTBReceiving>(); rcv.Id = 1; rcv.ItemNum = 77; rcv.Sku = "SKU77"; rcv.ReceiveDateTime = new DateTime(2024, 6, 3); rcv.Cost = 60m; pm.AddEntity(rcv);

            var rows = cOTBReport.RunReport(pm, new cFilters(new DateTime(2024, 5, 1), new DateTime(2024, 6, 30)));

            // June is the only row: May's sales set the budget for the month after, and the April
            // sale lies outside 1 May to 30 June.
            var june = Assert.Single(rows);
            Assert.Equal(new DateTime(2024, 6, 1), june.ReceiptDateTime);   // May's sales budget June
            Assert.Equal(150m, june.Budget);
            Assert.Equal(5m, june.OnOrder);
            Assert.Equal(60m, june.Received);
            // 60 received less the 150 budget gives -90.
            Assert.Equal(-90m, june.OverUnder);
        }

        [Fact]
        public void TheOtbViewCountsEachReceivingLineAndStockRowOnce()
        {
            HeadOfficeCompany.With(pm =>
            {
                var dept = pm.CreateEntity<Departments>(); dept.DepartmentCode = 3; dept.Description = "Shoes"; pm.AddEntity(dept);
                Inventory item = pm.CreateEntity<Inventory>(); item.ItemNum = 77; item.DepartmentCode = 3; pm.AddEntity(item);
                // Two receiving lines for item 77, at 10 and 20, which the view should add to 30.
                foreach (var (id, cost) in new[] { (1L, 10m), (2L, 20m) })
                {
                    var line = pm.CreateEntity<ReceivingDetail>(); line.Id = id; line.ItemNum = 77; line.Cost = cost; pm.AddEntity(line);
                }
                // A single stock row with 4 on order; both audits below point at it through
                // InvQtyId 5.
                var stock = pm.CreateEntity<InvStoreQuantity>(); stock.Id = 5; stock.ItemNum = 77; stock.OnOrderQty = 4; pm.AddEntity(stock);
                foreach (var id in new[] { 1L, 2L })
                {
                    var audit = pm.CreateEntity<InvQtyAudit>(); audit.Id = id; audit.InvQtyId = 5; audit.ItemNum = 77; audit.Source = "HO Receive";
                    // 9 + id puts the two "HO Receive" audits at 10:00 and 11:00 on 3 June. The
                    // test expects 4 and 30, not values doubled by these two audits.
                    audit.TimeStamp = new DateTime(2024, 6, 3, 9 + (int)id, 0, 0); pm.AddEntity(audit);
                }
                pm.SaveChanges();

                // The view's SELECT, as the view script gives it.
                object scripts = typeof(Form1).Assembly.GetType("BackOfficeV1_4.Settings.StoredProc").GetProperty("Default", BindingFlags.Public | BindingFlags.Static).GetValue(null);
                string view = (string)scripts.GetType().GetProperty("viewOTB").GetValue(scripts);
                // Keeps only the text from the first SELECT onward, so the view's body runs as a
                // plain query.
                string select = view.Substring(view.IndexOf("SELECT"));

                // Assert.Single requires the department, item, stock row and audits to fold into
                // one row.
                var row = Assert.Single(pm.GetEntities<DynamicEntity>(new PassthruRdbQuery(cDynamicEntity.CreateType("OpenToBuyTests"), select)));
                Assert.Equal("Shoes", row["Department"]);
                Assert.Equal(4m, Convert.ToDecimal(row["On Order"]));
                Assert.Equal(30m, Convert.ToDecimal(row["Receiving Cost"]));
            });
        }
    }
}
