/*
 * Exercises cWebOrderHeader.AutoAssignToStore and the purchase orders created for items short at a
 * store. The tests share the static pm through the Stock and Order helpers, and each test also
 * sets Form1.mPersMgr to the same manager, so the code under test sees the seeded cache. The
 * collection makes these tests run one at a time, which keeps the shared static from being
 * overwritten mid-test. Stock gives on-hand quantities per store, and Order builds a header with
 * numbered lines.
 */
using System.Collections.Generic;
using System.Linq;
using BackOfficeV1_4;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Web_Order.WebOrders;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.BackOfficeV1_4.Helpers
{
    /// <summary>
    /// Automatic assignment of a web order to a store: the store that holds enough of every line
    /// gets it; with no such store the order stays unassigned. Purchase orders for the items short
    /// at the store get a number of their own per vendor.
    /// </summary>
    [Collection("Screens")]
    public class WebOrderAssignTests
    {
        /// <summary>
        /// Shared by both helpers and reassigned at the start of every test. A helper called before
        /// that assignment would write into the previous test's manager, or into null.
        /// </summary>
        private static PersistenceManager pm;

        /// <summary>
        /// One active stock row for the current company: the store is the InvGroupId, and the
        /// on-hand count is LocationOHQty.
        /// </summary>
        private static void Stock(long id, long store, long item, long onHand)
        {
            InvStoreQuantity q = pm.CreateEntity<InvStoreQuantity>();
            q.Id = id; q.InvGroupId = store; q.ItemNum = item; q.LocationOHQty = onHand; q.Inactive = false; q.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(q);
        }

        /// <summary>
        /// Adds the header first, then one detail per (item, qty) pair, each pointing back to the
        /// header by its id.
        /// </summary>
        private static WebOrderHeader Order(long id, params (long item, decimal qty)[] lines)
        {
            WebOrderHeader header = pm.CreateEntity<WebOrderHeader>();
            header.Id = id; header.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(header);
            int n = 0;
            foreach (var (item, qty) in lines)
            {
                WebOrderDetail d = pm.CreateEntity<WebOrderDetail>();
                // The prefix increment makes the first line's n equal 1, so order 7 gets detail
                // ids 71 and 72. Ids stay distinct only while an order has fewer than ten lines.
                d.Id = (int)(id * 10 + ++n); d.WebOrderHeaderId = id; d.ItemNum = item; d.Quantity = qty;
                pm.AddEntity(d);
            }
            return header;
        }

        [Fact]
        public void StoreHoldingEveryLineGetsTheOrder()
        {
            pm = new PersistenceManager(false);
            Form1.mPersMgr = pm;
            // Store 10 holds 5 of item 500 but none of item 501. Store 20 holds exactly 2 of item
            // 500 and 3 of item 501.
            Stock(1, 10, 500, 5); Stock(2, 10, 501, 0);   // store 10 lacks item 501
            Stock(3, 20, 500, 2); Stock(4, 20, 501, 3);   // store 20 holds both

            WebOrderHeader header = Order(7, (500, 2m), (501, 1m));
            cWebOrderHeader.AutoAssignToStore(header);

            // Store 20 wins, so an on-hand count equal to the ordered quantity counts as enough.
            Assert.Equal(20L, header.InvGroupId);
        }

        [Fact]
        public void OrderNoStoreCanFillStaysUnassigned()
        {
            pm = new PersistenceManager(false);
            Form1.mPersMgr = pm;
            // The only store holds 1 of the 4 ordered, so no store qualifies.
            Stock(1, 10, 500, 1);

            WebOrderHeader header = Order(8, (500, 4m));
            cWebOrderHeader.AutoAssignToStore(header);

            // With no qualifying store, InvGroupId is left null rather than set to a partial
            // match.
            Assert.Null(header.InvGroupId);
        }

        [Fact]
        public void EachVendorsPurchaseOrderForTheShortItemsGetsItsOwnNumber()
        {
            pm = new PersistenceManager(false);
            Form1.mPersMgr = pm;
            // Store 30 and its workstation W30; the purchase orders are later found through that
            // workstation id.
            InvGroup store = pm.CreateEntity<InvGroup>();
            store.InvGroupId = 30; store.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(store);
            CompanyLocation wkst = pm.CreateEntity<CompanyLocation>();
            wkst.LocationId = "W30"; wkst.InvGroupId = 30; wkst.AddressId = 1; wkst.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(wkst);
            var shortItems = new List<cNeededItem>();
            // Two items, each from its own vendor, and each short by 2 at store 30.
            foreach (var (item, vendor) in new[] { (600L, "VA"), (601L, "VB") })
            {
                Vendor v = pm.CreateEntity<Vendor>();
                v.VendorCode = vendor; v.Company = vendor; v.CompanyCode = cCompany.CompanyCode; v.Inactive = false;
                pm.AddEntity(v);
                Inventory inv = pm.CreateEntity<Inventory>();
                inv.ItemNum = item; inv.Sku = "S" + item; inv.CompanyCode = cCompany.CompanyCode; inv.Cost = 5m; inv.LastCost = 5m; inv.AvgCost = 5m; inv.VendorCode = vendor;
                pm.AddEntity(inv);
                shortItems.Add(new cNeededItem { ItemNum = item, InvGroupId = 30, Quantity = 2, VendorCode = vendor });
            }

            // Set only for this call, and cleared in finally so later tests find no employee
            // signed in.
            cEmployee.EmployeeId = 1;
            try
            {
                // The class is found by its full name in the application's assembly and run as a
                // static method with the short items and the store.
                typeof(Form1).Assembly.GetType("BackOfficeV1_4.Web_Order.WebOrder_Classes.cWebOrderPOs")
                    .GetMethod("CreatePurchaseOrders").Invoke(null, new object[] { shortItems, store });
            }
            finally
            {
                cEmployee.EmployeeId = null;
            }

            // CacheOnly reads the headers that the call added to this manager without going to a
            // store.
            var headers = pm.GetEntities<POHeader>(QueryStrategy.CacheOnly).Where(h => h.LocationId == "W30").ToList();
            Assert.Equal(new[] { "VA", "VB" }, headers.Select(h => h.VendorCode).OrderBy(c => c));
            // One header per vendor, each with a different PO number.
            Assert.Equal(2, headers.Select(h => h.PONum).Distinct().Count());
        }
    }
}
