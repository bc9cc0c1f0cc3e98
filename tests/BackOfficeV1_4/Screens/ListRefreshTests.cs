/*
 * Checks that what a screen saves shows up where it is listed: in the inventory list view model
 * after the item editor saves, and in a PO's due quantity after the PO screen creates it and then
 * receives part of it. WithCompany adds item 7 with barcode TEE7 to the head-office company
 * without saving, so each test adds any further rows and then calls SaveChanges itself. A new
 * manager reads the PO back from the data source, while the receive works on the seeded manager's
 * copy.
 */
using System;
using System.Linq;
using System.Reflection;
using BackOfficeV1_4;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.InvForms;
using BackOfficeV1_4.PurchaseForms;
using BackOfficeV1_4.ViewModel;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using Tests.BackOfficeV1_4.Helpers;
using Xunit;
using static Tests.FormAccess;

namespace Tests.BackOfficeV1_4.Screens
{
    /// <summary>
    /// Lists that show what a screen saved: the inventory list after the item editor saves an item
    /// it lists, and the PO list's back orders after a PO made in the PO screen is partly received.
    /// </summary>
    [Collection("Screens")]
    public class ListRefreshTests : OwnDataFolder
    {
        /// <summary>
        /// Flags for reaching the PO screen's private receive method by reflection.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Adds item 7 and its barcode to the manager and leaves the save to the test.
        /// </summary>
        static void WithCompany(Action<PersistenceManager> test)
        {
            HeadOfficeCompany.With(pm =>
            {
                Inventory item = pm.CreateEntity<Inventory>();
                item.ItemNum = 7; item.CompanyCode = 1; item.Sku = "TEE7"; item.Description = "Red tee"; item.Cost = 5m; item.Price = 9m; item.Inactive = false;
                pm.AddEntity(item);
                Barcodes code = pm.CreateEntity<Barcodes>();
                code.Id = 7; code.Barcode = "TEE7"; code.ItemNum = 7; code.CompanyCode = 1; code.Inactive = false;
                pm.AddEntity(code);
                test(pm);
            });
        }

        [Fact]
        public void TheInventoryListShowsWhatTheItemEditorSaved()
        {
            WithCompany(pm =>
            {
                pm.SaveChanges();
                var list = new InventorySearchViewModel(pm);
                // The single seeded item gives one row, which is kept to check that the list
                // updates it.
                InvSearchView row = Assert.Single(list.GetList(false, null));

                using (var editor = new xInvEdit(cInventory.getSingle(pm, 7, QueryStrategy.Normal), false))
                {
                    editor.Show();
                    SimpleButton save = Field<SimpleButton>(editor, "buttonSave");
                    // The first click of Save opens the fields for editing, and the second saves
                    // the change.
                    save.PerformClick();
                    Field<TextEdit>(editor, "textDescription").Text = "Red tee shirt";
                    save.PerformClick();
                }

                // The list hands back the very same row object, now with the saved description,
                // rather than a new one.
                Assert.Same(row, Assert.Single(list.GetList(false, null)));
                Assert.Equal("Red tee shirt", row.Description);
            });
        }

        [Fact]
        public void APoMadeInThePoScreenAndPartlyReceivedIsABackOrder()
        {
            WithCompany(pm =>
            {
                InvGroup store = pm.CreateEntity<InvGroup>();
                store.InvGroupId = 4; store.DisplayName = "Mall"; store.CompanyCode = 1;
                pm.AddEntity(store);
                CompanyLocation wkst = pm.CreateEntity<CompanyLocation>();
                wkst.LocationId = "R4"; wkst.StoreNum = "R4"; wkst.StoreName = "Mall"; wkst.InvGroupId = 4; wkst.CompanyCode = 1;
                pm.AddEntity(wkst);
                Vendor vendor = pm.CreateEntity<Vendor>();
                vendor.VendorCode = "V4"; vendor.Company = "Acme"; vendor.CompanyCode = 1; vendor.Inactive = false;
                pm.AddEntity(vendor);
                pm.SaveChanges();

                // Opens the screen on a new PO for location R4.
                using (var screen = new xPurchaseEdit("R4", true, true, false))
                {
                    screen.Show();
                    Field<LookUpEdit>(screen, "lookupVendor").EditValue = "V4";
                    Field<TextEdit>(screen, "textBarcode").Text = "TEE7";
                    Field<TextEdit>(screen, "textQuantity").Text = "10";
                    Field<SimpleButton>(screen, "buttonAddItem").PerformClick();
                    // Unchecked so the PO saves as an ordinary order, not a planned one.
                    Field<CheckEdit>(screen, "checkCreateAsPlanned").Checked = false;
                    Field<SimpleButton>(screen, "buttonSave").PerformClick();
                }
                // A fresh manager reading only the data source sees what was saved; Single needs
                // exactly one PO at R4.
                POHeader po = new PersistenceManager(true).GetEntities<POHeader>(QueryStrategy.DataSourceOnly).Single(x => x.LocationId == "R4");
                Assert.Equal(new[] { 10m, 10m }, new[] { po.QtyTotal, po.QtyDue });

                // Reopened on the seeded manager's own copy of the PO, found by its Id.
                using (var screen = new xPurchaseEdit(pm.GetEntities<POHeader>().Single(x => x.Id == po.Id), true, true, true))
                {
                    screen.Show();
                    Field<EntityList<PODetail>>(screen, "mPoDetail").Single().TempQty = 4m;
                    // Receives 4 of the line's 10 through the screen's private receive step.
                    typeof(xPurchaseEdit).GetMethod("ProcessReceive", Private).Invoke(screen, null);
                }
                po = new PersistenceManager(true).GetEntities<POHeader>(QueryStrategy.DataSourceOnly).Single(x => x.Id == po.Id);
                // The list's Back Order view: [QtyDue] < [QtyTotal] And [QtyDue] > 0.
                Assert.Equal(new[] { 10m, 6m }, new[] { po.QtyTotal, po.QtyDue });
            });
        }
    }
}
