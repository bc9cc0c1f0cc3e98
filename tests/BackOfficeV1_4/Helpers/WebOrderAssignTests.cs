using BackOfficeV1_4;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.BackOfficeV1_4.Helpers
{
    /// <summary>
    /// Automatic assignment of a web order to a store: the store that holds enough of every line
    /// gets it; with no such store the order stays unassigned.
    /// </summary>
    [Collection("Screens")]
    public class WebOrderAssignTests
    {
        private static PersistenceManager pm;

        private static void Stock(long id, long store, long item, long onHand)
        {
            InvStoreQuantity q = pm.CreateEntity<InvStoreQuantity>();
            q.Id = id; q.InvGroupId = store; q.ItemNum = item; q.LocationOHQty = onHand; q.Inactive = false; q.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(q);
        }

        private static WebOrderHeader Order(long id, params (long item, decimal qty)[] lines)
        {
            WebOrderHeader header = pm.CreateEntity<WebOrderHeader>();
            header.Id = id; header.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(header);
            int n = 0;
            foreach (var (item, qty) in lines)
            {
                WebOrderDetail d = pm.CreateEntity<WebOrderDetail>();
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
            Stock(1, 10, 500, 5); Stock(2, 10, 501, 0);   // store 10 lacks item 501
            Stock(3, 20, 500, 2); Stock(4, 20, 501, 3);   // store 20 holds both

            WebOrderHeader header = Order(7, (500, 2m), (501, 1m));
            cWebOrderHeader.AutoAssignToStore(header);

            Assert.Equal(20L, header.InvGroupId);
        }

        [Fact]
        public void OrderNoStoreCanFillStaysUnassigned()
        {
            pm = new PersistenceManager(false);
            Form1.mPersMgr = pm;
            Stock(1, 10, 500, 1);

            WebOrderHeader header = Order(8, (500, 4m));
            cWebOrderHeader.AutoAssignToStore(header);

            Assert.Null(header.InvGroupId);
        }
    }
}
