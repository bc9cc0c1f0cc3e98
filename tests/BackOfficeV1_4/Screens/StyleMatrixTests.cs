/*
 * Builds style matrix rows directly with cStyleGrid.Build and a fixed now of 15 June 2024 at noon,
 * so the month, year and last-year windows are known. Small helpers put items, stores, on-hand
 * rows and receipt lines into a new manager, which is never saved, and Build works from what that
 * manager holds. Nothing here sets shared statics, and the class is not in the Screens collection.
 */
using System;
using System.Linq;
using BackOfficeV1_4.InvForms.Style_Matrix;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.BackOfficeV1_4.Screens
{
    /// <summary>
    /// Style matrix (inventory search, "Style Matrix"): the sizes and colours of one style at each
    /// store, with quantities and sales to date.
    /// </summary>
    public class StyleMatrixTests
    {
        [Fact]
        public void MatrixHasOneRowPerSizedItemAndStoreWithThisYearsAndLastYearsSalesToTheSameDay()
        {
            var now = new DateTime(2024, 6, 15, 12, 0, 0);
            PersistenceManager pm = new PersistenceManager(false);
            Inventory small = Item(pm, 1, "S", "Red");
            Item(pm, 2, "M", "Red");
            Item(pm, 3, "", "");                 // the style's parent item: no size, not a cell
            // Item 4 matches item 1 in size, colour and every field set by Item except its
            // description, and it must not appear.
            Inventory other = Item(pm, 4, "S", "Red");
            other.Description = "Other shirt";
            Store(pm, 1, "Main");
            Store(pm, 2, "Mall");
            // On hand: item 1 has 5 at Main and 2 at Mall, item 2 has 0 at Main, item 4 has 9 at
            // Main. Item 2 has no Mall row, so three rows are expected.
            Qty(pm, 1, 1, 1, 5);
            Qty(pm, 2, 1, 2, 2);
            Qty(pm, 3, 2, 1, 0);
            Qty(pm, 4, 4, 1, 9);
            // Every line below carries location L1 and receipt 10, matching this header.
            ReceiptHeader sale = pm.CreateEntity<ReceiptHeader>();
            sale.Id = 1; sale.LocationId = "L1"; sale.ReceiptNum = 10; sale.ReceiptType = 0;
            pm.AddEntity(sale);
            // Measured against now, 2 June counts for month and year to date, 2 February for year
            // only, and 1 June 2023 for last year to the same day.
            Line(pm, 1, 10, itemNum: 1, store: 1, qty: 2, price: 40m, sold: new DateTime(2024, 6, 2));
            Line(pm, 2, 10, itemNum: 1, store: 1, qty: 1, price: 20m, sold: new DateTime(2024, 2, 2));
            Line(pm, 3, 10, itemNum: 1, store: 1, qty: 4, price: 80m, sold: new DateTime(2023, 6, 1));
            Line(pm, 4, 10, itemNum: 1, store: 1, qty: 7, price: 99m, sold: new DateTime(2023, 7, 1)); // after the same day last year

            var rows = cStyleGrid.Build(pm, small, true, now);

            Assert.Equal(3, rows.Count);
            Assert.DoesNotContain(rows, r => r.ItemNum == 4 || r.ItemNum == 3);
            cStyleGridData mainSmall = rows.Single(r => r.ItemNum == 1 && r.StoreNum == "Main");
            Assert.Equal(5, mainSmall.Quantity);
            // Year to date is 2 + 1 units and 40 + 20 in sales. Month to date is only the June
            // line's 2.
            Assert.Equal(3m, mainSmall.YTDQty);
            Assert.Equal(60m, mainSmall.YTDSales);
            Assert.Equal(2m, mainSmall.MTDQty);
            // Only the 4 from 1 June 2023 counts. The 7 sold on 1 July 2023 falls after 15 June
            // and is left out.
            Assert.Equal(4m, mainSmall.LYTDQty);
            // Every sale was at Main, so Mall's row shows none.
            Assert.Equal(0m, rows.Single(r => r.ItemNum == 1 && r.StoreNum == "Mall").YTDQty);
        }

        [Fact]
        public void YearToDateSalesTakeTheDiscountedPriceLikeMonthToDate()
        {
            var now = new DateTime(2024, 6, 15, 12, 0, 0);
            PersistenceManager pm = new PersistenceManager(false);
            Inventory small = Item(pm, 1, "S", "Red");
            Store(pm, 1, "Main");
            Qty(pm, 1, 1, 1, 5);
            ReceiptHeader sale = pm.CreateEntity<ReceiptHeader>();
            sale.Id = 1; sale.LocationId = "L1"; sale.ReceiptNum = 10; sale.ReceiptType = 0;
            pm.AddEntity(sale);
            Line(pm, 1, 10, itemNum: 1, store: 1, qty: 2, price: 40m, sold: new DateTime(2024, 6, 2));
            // The adjusted price, 30, is set below the line's ExtPrice of 40.
            pm.GetEntities<ReceiptDetail>().Single().ExtPriceAdj = 30m;   // sold at a discount

            cStyleGridData row = cStyleGrid.Build(pm, small, true, now).Single();

            // Both windows take 30, the adjusted price, rather than 40.
            Assert.Equal(30m, row.MTDSales);
            Assert.Equal(30m, row.YTDSales);
        }

        /// <summary>
        /// Every item is in company 1 with the same vendor, category, cost and price; only the key,
        /// size and colour vary.
        /// </summary>
        private static Inventory Item(PersistenceManager pm, long itemNum, string size, string attribute)
        {
            Inventory i = pm.CreateEntity<Inventory>();
            i.ItemNum = itemNum; i.CompanyCode = 1; i.Description = "Tee"; i.VendorCode = "V1"; i.CategoryCode = "C1";
            i.Size = size; i.Attribute = attribute; i.Cost = 5m; i.Price = 20m;
            pm.AddEntity(i);
            return i;
        }

        private static void Store(PersistenceManager pm, long id, string name)
        {
            InvGroup g = pm.CreateEntity<InvGroup>();
            g.InvGroupId = id; g.DisplayName = name;
            pm.AddEntity(g);
        }

        private static void Qty(PersistenceManager pm, long id, long itemNum, long store, long onHand)
        {
            InvStoreQuantity q = pm.CreateEntity<InvStoreQuantity>();
            q.Id = id; q.ItemNum = itemNum; q.InvGroupId = store; q.LocationOHQty = onHand;
            pm.AddEntity(q);
        }

        /// <summary>
        /// ExtPriceAdj starts equal to ExtPrice, so a line is undiscounted unless a test changes
        /// it.
        /// </summary>
        private static void Line(PersistenceManager pm, long id, long receiptNum, long itemNum, long store, decimal qty, decimal price, DateTime sold)
        {
            ReceiptDetail d = pm.CreateEntity<ReceiptDetail>();
            d.Id = id; d.LocationId = "L1"; d.ReceiptNum = receiptNum; d.ItemNum = itemNum; d.InvGroupId = store;
            d.Quantity = qty; d.ExtPrice = price; d.ExtPriceAdj = price; d.SaleDate = sold;
            pm.AddEntity(d);
        }
    }
}
