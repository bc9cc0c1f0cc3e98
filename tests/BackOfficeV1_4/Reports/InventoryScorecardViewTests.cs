/*
 * Checks that the scorecard's union view, built from the application's stored view scripts,
 * returns one row per source for an item that has a sale receipt, a receiving and a completed
 * sales order. Select reads an alter script from the settings by reflection and keeps only the
 * text from its first SELECT, so the body can run as a plain query. The test saves the six
 * entities, stitches the three source selects into a WITH clause under the view names the union
 * reads, runs that as a passthrough query and compares Type:Quantity pairs.
 */
using System;
using System.Linq;
using System.Reflection;
using BackOfficeV1_4;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using Tests.BackOfficeV1_4.Helpers;
using Xunit;

namespace Tests.BackOfficeV1_4.Reports
{
    /// <summary>
    /// The scorecard's union view script, alter form, reads the receipt, receiving and sales-order
    /// scorecard views as their own alter forms give them.
    /// </summary>
    [Collection("Screens")]
    public class InventoryScorecardViewTests : OwnDataFolder
    {
        /// <summary>
        /// Reads the named property of the Settings.StoredProc default instance by reflection.
        /// IndexOf is case-sensitive and finds the first "SELECT"; a script without one gives -1
        /// and Substring then throws.
        /// </summary>
        static string Select(string setting)
        {
            object scripts = typeof(Form1).Assembly.GetType("BackOfficeV1_4.Settings.StoredProc").GetProperty("Default", BindingFlags.Public | BindingFlags.Static).GetValue(null);
            string view = (string)scripts.GetType().GetProperty(setting).GetValue(scripts);
            return view.Substring(view.IndexOf("SELECT"));
        }

        [Fact]
        public void TheUnionViewListsAnItemsSalesReceivingAndSalesOrders()
        {
            // The entities are saved before the query because the passthrough SQL reads the stored
            // tables, not the manager's cache.
            HeadOfficeCompany.With(pm =>
            {
                Inventory item = pm.CreateEntity<Inventory>(); item.ItemNum = 77; item.CompanyCode = 1; pm.AddEntity(item);
                ReceiptHeader header = pm.CreateEntity<ReceiptHeader>();
                header.Id = 1; header.LocationId = "R1"; header.ReceiptNum = 1; header.ReceiptType = 0; header.ReceiptDateTime = new DateTime(2024, 5, 3, 10, 0, 0); pm.AddEntity(header);
                ReceiptDetail line = pm.CreateEntity<ReceiptDetail>();
                // The line shares LocationId R1 and ReceiptNum 1 with the header above, and its
                // quantity of 6 is what the expected "Receipt:6" row reports.
                line.Id = 2; line.LocationId = "R1"; line.ReceiptNum = 1; line.ItemNum = 77; line.Quantity = 6; line.ExtPrice = 90m; line.Cost = 9m; pm.AddEntity(line);
                ReceivingHeader received = pm.CreateEntity<ReceivingHeader>();
                received.Id = 3; received.LocationId = "R1"; received.ReceivingNum = 1; received.ReceiveDateTime = new DateTime(2024, 5, 1, 9, 0, 0); pm.AddEntity(received);
                ReceivingDetail receivedLine = pm.CreateEntity<ReceivingDetail>();
                // A quantity of 10 on this receiving line gives the expected "Receiving:10".
                receivedLine.Id = 4; receivedLine.LocationId = "R1"; receivedLine.ReceivingNum = 1; receivedLine.ItemNum = 77; receivedLine.Quantity = 10; receivedLine.ExtCost = 90m; pm.AddEntity(receivedLine);
                SOHeader order = pm.CreateEntity<SOHeader>();
                // The order is complete and has a completion date, and its line below points to it
                // through SOId 5 with a quantity of 2, giving "SalesOrder:2".
                order.Id = 5; order.OrderComplete = true; order.OrderCompleteDate = new DateTime(2024, 5, 4, 11, 0, 0); pm.AddEntity(order);
                SODetail orderLine = pm.CreateEntity<SODetail>();
                orderLine.Id = 6; orderLine.SOId = 5; orderLine.ItemNum = 77; orderLine.Quantity = 2; orderLine.ExtPrice = 28m; orderLine.Cost = 9m; pm.AddEntity(orderLine);
                pm.SaveChanges();

                // The union's SELECT over the three views' SELECTs, as the alter scripts give them.
                string sql = "WITH viewInvScoreCardReceipt AS (" + Select("viewInvScorecardReceipts_Alter") + "), viewInvScorecardReceiving AS (" + Select("viewInvScorecardReceiving_Alter")
                    + "), viewInvScoreCardSalesOrd AS (" + Select("viewInvScorecardSalesOrders_Alter") + ") " + Select("viewInvScorecardUNION_Alter");
                // Each CTE carries the name of a view the union reads, so the union's SELECT picks
                // up the alter scripts' bodies instead of whatever views exist in the database.
                var rows = pm.GetEntities<DynamicEntity>(new PassthruRdbQuery(cDynamicEntity.CreateType("InventoryScorecardViewTests"), sql));

                // The strings are sorted so the check does not depend on the order of the union's
                // rows.
                Assert.Equal(new[] { "Receipt:6", "Receiving:10", "SalesOrder:2" },
                    rows.Select(r => r["Type"] + ":" + Convert.ToDecimal(r["Quantity"])).OrderBy(s => s).ToArray());
            });
        }
    }
}
