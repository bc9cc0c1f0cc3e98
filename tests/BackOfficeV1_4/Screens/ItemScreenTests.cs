/*
 * Drives the item screen and the kit build/break screen, and calls static inventory helpers,
 * against rows each test seeds, then checks the entities held by the same manager. Seed reserves a
 * block of ten keys per test, creates a department and three items, points Form1.mPersMgr at the
 * new manager and saves. Each test works from the instance fields n and dept that Seed sets, so
 * Seed must run first.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BackOfficeV1_4;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.InvForms;
using BackOfficeV1_4.Setup.Coupons_And_Sales;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.BackOfficeV1_4.Screens
{
    /// <summary>
    /// Inventory (inventory options): the item screen and its kit breaking, the item list's search
    /// query, the stock quantity change of a receiving, and the items a sale applies to.
    /// </summary>
    [Collection("Screens")]
    public class ItemScreenTests
    {
        // The test data store is shared and kept between runs, so each test's rows get keys and
        // names of their own.
        static long sNext = System.DateTime.UtcNow.Ticks / 10000 % 1000000000 * 10;
        /// <summary>
        /// n is the first item number of this test's block and dept the seeded department's code,
        /// both the same value; the cap's department, dept + 1, has no department row.
        /// </summary>
        long n, dept;

        /// <summary>
        /// Interlocked.Add gives each test a distinct block even when tests run at once: with sNext
        /// at 50, n and dept become 60, the items are 60, 61 and 62, and 63 to 69 stay unused.
        /// </summary>
        PersistenceManager Seed()
        {
            n = System.Threading.Interlocked.Add(ref sNext, 10);
            dept = n;
            PersistenceManager pm = new PersistenceManager(false);
            Form1.mPersMgr = pm;
            Departments shirts = pm.CreateEntity<Departments>();
            shirts.DepartmentCode = dept; shirts.Description = "Shirts" + n; shirts.CompanyCode = cCompany.CompanyCode; shirts.Inactive = false;
            pm.AddEntity(shirts);
            Item(pm, n, "TEE" + n, "Red tee", dept);
            Item(pm, n + 1, "TEE" + (n + 1), "Blue tee", dept);
            Item(pm, n + 2, "CAP" + n, "Red cap", dept + 1);
            pm.SaveChanges();
            return pm;
        }

        /// <summary>
        /// Every seeded item gets price 20 and cost 8 and is active; the caller saves.
        /// </summary>
        static Inventory Item(PersistenceManager pm, long itemNum, string sku, string description, long department)
        {
            Inventory item = pm.CreateEntity<Inventory>();
            item.ItemNum = itemNum; item.Sku = sku; item.Description = description; item.CompanyCode = cCompany.CompanyCode;
            item.DepartmentCode = department; item.Price = 20m; item.Cost = 8m; item.Inactive = false;
            pm.AddEntity(item);
            return item;
        }

        [Fact]
        public void BreakingKitsLowersTheKitsInStockAndReturnsTheirItems()
        {
            PersistenceManager pm = Seed();
            InvGroup store = pm.CreateEntity<InvGroup>();
            store.InvGroupId = n; store.DisplayName = "Store " + n; store.CompanyCode = cCompany.CompanyCode; store.IsWarehouse = false;
            pm.AddEntity(store);
            CompanyLocation wkst = pm.CreateEntity<CompanyLocation>();
            wkst.LocationId = "K" + n; wkst.StoreNum = "K" + n; wkst.InvGroupId = n; wkst.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(wkst);
            InvKitItems line = pm.CreateEntity<InvKitItems>();
            // Kit item n holds 2 of item n + 1 per kit; Id is an int, so it takes n modulo a
            // billion.
            line.Id = (int)(n % 1000000000); line.ItemNum = n; line.KitItemNum = n + 1; line.Quantity = 2m; line.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(line);
            // The kit is in stock at the store; its item has no stock row there yet.
            InvStoreQuantity qty = pm.CreateEntity<InvStoreQuantity>();
            qty.Id = n; qty.ItemNum = n; qty.InvGroupId = n; qty.LocationId = "K" + n; qty.LocationOHQty = 5;
            qty.CompanyCode = cCompany.CompanyCode; qty.Inactive = false;
            pm.AddEntity(qty);
            pm.SaveChanges();

            // The screen opens on the kit item as loaded through the same manager that is checked
            // afterwards.
            using (var kits = new global::BackOfficeV1_4.InvForms.Kit_Items.xInvKitBuildBreak(cInventory.getSingle(pm, n, QueryStrategy.Normal), false))
            {
                kits.Show();
                FormAccess.Field<LookUpEdit>(kits, "lookupInvGroup").EditValue = store;
                FormAccess.Field<TextEdit>(kits, "textKitQty").Text = "2";
                FormAccess.Field<SimpleButton>(kits, "buttonBuildBreak").PerformClick();
            }

            // Read from the manager's cache and ordered so the kit (n) comes before its item (n +
            // 1).
            InvStoreQuantity[] rows = pm.GetEntities<InvStoreQuantity>().Where(x => x.InvGroupId == n).OrderBy(x => x.ItemNum).ToArray();
            Assert.Equal(new long[] { n, n + 1 }, rows.Select(x => x.ItemNum));
            // Two kits broken: 5 − 2 = 3 kits left, and 2 kits × 2 each = 4 of item n + 1, in a
            // stock row the break added.
            Assert.Equal(new long?[] { 3, 4 }, rows.Select(x => x.LocationOHQty));
        }

        [Fact]
        public void EditingAnItemAndSavingWritesItAndItsChangeHistory()
        {
            PersistenceManager pm = Seed();
            Inventory item = cInventory.getSingle(pm, n, QueryStrategy.Normal);

            using (xInvEdit screen = new xInvEdit(item, false))
            {
                screen.Show();
                SimpleButton save = (SimpleButton)typeof(xInvEdit).GetField("buttonSave", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen);
                TextEdit description = (TextEdit)typeof(xInvEdit).GetField("textDescription", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen);
                // The Save button starts as Edit; the first click lets the fields be changed and
                // the second saves.
                Assert.Equal("Edit", save.Text);
                save.PerformClick();
                description.Text = "Red tee shirt";
                save.PerformClick();

                Assert.Equal(InventoryNavigationEnum.EXIT_WITH_SAVE, screen.CustDialogResult);
            }

            Assert.Equal("Red tee shirt", item.Description);
            // Unchanged means the edited entity was saved, not left modified in the cache.
            Assert.Equal(System.Data.DataRowState.Unchanged, item.RowState);
            // One history row per changed field, holding the text before and after.
            InvChangeHistory change = pm.GetEntities<InvChangeHistory>().Single(x => x.ItemNum == n && x.FieldName == "Description");
            Assert.Equal("Red tee", change.OldValue);
            Assert.Equal("Red tee shirt", change.NewValue);
        }

        [Fact]
        public void TheItemListQueryKeepsItemsThatMeetEveryCheckedCriterion()
        {
            PersistenceManager pm = Seed();
            cInvBuildFilter filter = new cInvBuildFilter();
            // Both checked criteria must hold: Red tee (n) passes, Blue tee (n + 1) fails the
            // description and Red cap (n + 2) fails the department.
            filter.Descrip = "Red"; filter.Descrip_Check = true; filter.Descrip_Type = cInvBuildFilterTypes.typeStartsWith;
            filter.Department = dept; filter.Department_Check = true;

            var items = pm.GetEntities<Inventory>(cInventory.BuildPagedQuery(filter, 0));

            // Items from other runs can't match, because dept is unique to this test.
            Assert.Equal(new long[] { n }, items.Select(x => x.ItemNum).ToArray());
        }

        [Fact]
        public void AQuantityUpdateChangesTheStoresOnHandAndWritesItsAudit()
        {
            PersistenceManager pm = Seed();
            InvStoreQuantity qty = pm.CreateEntity<InvStoreQuantity>();
            // The stock row is only added to the cache, never saved, and the assertions read this
            // same object.
            qty.Id = n; qty.ItemNum = n; qty.InvGroupId = n; qty.LocationOHQty = 5; qty.CompanyCode = cCompany.CompanyCode; qty.Inactive = false;
            pm.AddEntity(qty);

            // 5 on hand plus 3 gives 8, and the audit keeps the old quantity, the change and the
            // new one with the document number.
            Assert.True(cQtyUpdate.UpdateQty(n, n, 3, "REC-1", "HO Receive Misc"));

            Assert.Equal(8, qty.LocationOHQty);
            InvQtyAudit audit = pm.GetEntities<InvQtyAudit>().Single(x => x.ItemNum == n);
            Assert.Equal(5, audit.QtyOld);
            Assert.Equal(3, audit.QtyDelta);
            Assert.Equal(8, audit.QtyNew);
            Assert.Equal("REC-1", audit.DocumentNumFull);
        }

        [Fact]
        public void ASaleAppliesToTheActiveItemsThatMeetAnyOfItsFilters()
        {
            PersistenceManager pm = Seed();
            // Each filter names a field and the text to match: the department by its description,
            // the item number here by the SKU CAP + n.
            var filters = new List<cSaleCouponFilter>
            {
                new cSaleCouponFilter { FilterField = "Department", FilterDescription = "Shirts" + n },
                new cSaleCouponFilter { FilterField = "Item Number", FilterDescription = "CAP" + n }
            };

            // Items meeting any filter come back: n and n + 1 through the department, n + 2
            // through its SKU.
            var items = cInventory.GetSaleCouponEligable(pm, filters);

            Assert.Equal(new long[] { n, n + 1, n + 2 }, items.Select(x => x.ItemNum).Where(x => x >= n && x < n + 10).OrderBy(x => x).ToArray());
            // The total is also 3, so nothing outside this test's block matched; the names
            // carrying n keep other runs' rows out.
            Assert.Equal(3, items.Count);
        }
    }
}
