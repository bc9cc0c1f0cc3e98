/*
 * Checks that the scorecard's private LoadRows fills each item-and-store row with that store's
 * sales between two dates. The test swaps Form1.mPersMgr for a connected manager and saves two
 * stores, one item, a stock row per store and three receipts. It then invokes LoadRows through
 * reflection and puts the old manager back in a finally block, even if the call throws. The
 * expected sold, margin and GMROI figures follow from the item's cost of 9 and price of 15.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using BackOfficeV1_4;
using BackOfficeV1_4.BIForms;
using BackOfficeV1_4.BIForms.Pivot_UCs;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using Tests.BackOfficeV1_4.Helpers;
using Xunit;

namespace Tests.BackOfficeV1_4.Reports
{
    /// <summary>
    /// The BI inventory scorecard's rows (the scorecard loader's stock per item and store) carry
    /// what each item sold at its store in the chosen dates, so sold, margin and GMROI follow.
    /// </summary>
    [Collection("Screens")]
    public class InventoryScorecardPivotTests : OwnDataFolder
    {
        [Fact]
        public void EachStoresSalesOfTheDatesGiveItsRowSoldMarginAndReturnOnInventory()
        {
            // the loader's queries are SQL text, which runs on a connected manager
            PersistenceManager oldPersMgr = Form1.mPersMgr;
            // SaveChanges below writes everything to this manager, which the loader then reaches
            // through Form1.mPersMgr.
            PersistenceManager pm = new PersistenceManager();
            Form1.mPersMgr = pm;
            // Each store gets an InvGroup and a CompanyLocation with the same group id, so
            // register R1 belongs to store 1 and R2 to store 2.
            foreach (var (loc, group) in new[] { ("R1", 1L), ("R2", 2L) })
            {
                InvGroup store = pm.CreateEntity<InvGroup>();
                store.InvGroupId = group; store.DisplayName = loc; store.CompanyCode = cCompany.CompanyCode;
                pm.AddEntity(store);
                CompanyLocation wkst = pm.CreateEntity<CompanyLocation>();
                wkst.LocationId = loc; wkst.InvGroupId = group; wkst.CompanyCode = cCompany.CompanyCode;
                pm.AddEntity(wkst);
            }
            Inventory item = pm.CreateEntity<Inventory>();
            item.ItemNum = 77; item.Sku = "SKU77"; item.Description = "Trail Shoe"; item.Cost = 9m; item.Price = 15m; item.Inactive = false; item.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(item);
            // One counter numbers headers and lines alike, so header ids are 1, 3 and 5 and line
            // ids are 2, 4 and 6; each line's ReceiptNum copies its header's.
            long id = 0;
            foreach (var (store, loc, qty, day) in new[] { (1L, "R1", 6m, 3), (2L, "R2", 2m, 4), (1L, "R1", 5m, 28) })
            {
                // The June sale is a second sale at store 1, so skipping its stock row keeps one
                // InvStoreQuantity per store: ids 901 and 902, with 40 on hand each.
                if (day != 28)
                {
                    InvStoreQuantity stock = pm.CreateEntity<InvStoreQuantity>();
                    stock.Id = 900 + store; stock.ItemNum = 77; stock.InvGroupId = store; stock.LocationOHQty = 40; stock.CompanyCode = cCompany.CompanyCode;
                    pm.AddEntity(stock);
                }
                ReceiptHeader header = pm.CreateEntity<ReceiptHeader>();
                header.Id = ++id; header.LocationId = loc; header.ReceiptNum = id; header.ReceiptType = 0; header.InvGroupId = store;
                // the last one is sold after the dates asked for
                header.ReceiptDateTime = new DateTime(2024, day == 28 ? 6 : 5, day, 10, 0, 0); header.CompanyCode = cCompany.CompanyCode;
                pm.AddEntity(header);
                ReceiptDetail line = pm.CreateEntity<ReceiptDetail>();
                line.Id = ++id; line.LocationId = loc; line.ReceiptNum = header.ReceiptNum; line.ItemNum = 77; line.Quantity = qty; line.ExtPrice = qty * 15m; line.Cost = 9m; line.CompanyCode = cCompany.CompanyCode;
                pm.AddEntity(line);
            }

            pm.SaveChanges();
            IList rows;
            try
            {
                using (var pivot = new cPivotInventoryScorecard_UC())
                    rows = (IList)typeof(cPivotInventoryScorecard_UC).GetMethod("LoadRows", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(pivot, new object[] { new DateTime(2024, 5, 1), new DateTime(2024, 5, 31, 23, 59, 59) });
            }
            finally { Form1.mPersMgr = oldPersMgr; }

            // Store 1 sold 6 in May and 5 on 28 June; only the 6 falls inside the dates, giving a
            // sold price of 6 x 15 = 90 and a margin of 90 - 54 = 36.
            var main = rows.Cast<cScorecardData>().Single(r => r.ItemNum == 77 && r.InvGroupId == 1);
            Assert.Equal(6m, main.SoldQty);
            Assert.Equal(54m, main.SoldCost);      // 6 x 9
            Assert.Equal(90m, main.SoldPrice);
            Assert.Equal(36m, main.SoldMargin);
            // a month's margin times twelve over the average daily cost of May's 31 days (54 / 31 = 1.74)
            Assert.Equal(36m * 12 / 1.74m, main.GMROI);
            // Store 2's row shows only its own 2 units, not store 1's sales of the same item.
            Assert.Equal(2m, rows.Cast<cScorecardData>().Single(r => r.ItemNum == 77 && r.InvGroupId == 2).SoldQty);
        }
    }
}
