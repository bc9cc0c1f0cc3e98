/*
 * Runs xDataUpdateWizard in its two modes without showing it. Entities go straight into a
 * PersistenceManager that also becomes Form1.mPersMgr. Private fields and the private Apply are
 * reached by reflection. Each outcome is read from the entities, the quantity audit or the result
 * label.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using BackOfficeV1_4;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Wizards;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.BackOfficeV1_4.Helpers
{
    /// <summary>
    /// The inventory update from a file: the rows' SKU finds the item and the mapped columns set
    /// its fields; a SKU that is not on file is counted and left.
    /// </summary>
    [Collection("Screens")]
    public class DataUpdateTests : OwnDataFolder
    {
        /// <summary>
        /// Fills all thirty columns as the customer import tests do: cells that are not given
        /// become empty strings, and cells past thirty are dropped.
        /// </summary>
        private static cDataImportData Row(params string[] cells)
        {
            var row = new cDataImportData();
            for (int i = 0; i < 30; i++)
                typeof(cDataImportData).GetProperty("Col" + (i + 1).ToString("00")).SetValue(row, i < cells.Length ? cells[i] : "");
            return row;
        }

        [Fact]
        public void PricesOfTheFileUpdateTheItemsBySku()
        {
            PersistenceManager pm = new PersistenceManager(false);
            Form1.mPersMgr = pm;
            Inventory item = pm.CreateEntity<Inventory>();
            item.ItemNum = 5; item.Sku = "BOOT-9"; item.Price = 10m; item.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(item);
            // AcceptChanges marks the item unchanged, as if it had been loaded, before the wizard
            // edits it.
            item.AcceptChanges();

            // The header row names Sku and Price. BOOT-9 exists and should get 12.50, while NOPE
            // does not, so the wizard should report one row updated and one not found.
            var rows = new List<cDataImportData> { Row("Sku", "Price"), Row("BOOT-9", "12.50"), Row("NOPE", "1") };
            using (var wizard = new xDataUpdateWizard(pm, rows, eDataUpdateKind.InventoryUpdate))
            {
                var flags = BindingFlags.Instance | BindingFlags.NonPublic;
                var picks = (Dictionary<string, ComboBoxEdit>)typeof(xDataUpdateWizard).GetField("mColumnPick", flags).GetValue(wizard);
                // Every column picker is cleared first, so only Sku and Price are mapped. The
                // pickers are keyed by field name and take texts of the form "Column n".
                foreach (ComboBoxEdit pick in picks.Values) pick.Text = "-Do Not Import-";
                picks["Sku"].Text = "Column 1";
                picks["Price"].Text = "Column 2";
                ((CheckEdit)typeof(xDataUpdateWizard).GetField("checkHeaderRow", flags).GetValue(wizard)).Checked = true;

                // checkHeaderRow is checked because the first row holds field names, not data.
                typeof(xDataUpdateWizard).GetMethod("Apply", flags).Invoke(wizard, null);

                Assert.Equal(12.50m, item.Price);
                Assert.StartsWith("1 updated, 1 not found", ((LabelControl)typeof(xDataUpdateWizard).GetField("labelResult", flags).GetValue(wizard)).Text);
            }
        }

        [Fact]
        public void QuantitiesOfTheFileSetTheStoresOnHandThroughTheAudit()
        {
            PersistenceManager pm = new PersistenceManager(false);
            Form1.mPersMgr = pm;
            InvGroup store = pm.CreateEntity<InvGroup>();
            store.InvGroupId = 10; store.DisplayName = "Harbor";
            pm.AddEntity(store);
            // The current store is set only for this import and is put back to null once Apply
            // returns, so later tests don't see it.
            cCompany.currentInvGroup = store;
            Inventory item = pm.CreateEntity<Inventory>();
            item.ItemNum = 5; item.Sku = "BOOT-9"; item.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(item);
            InvStoreQuantity qty = pm.CreateEntity<InvStoreQuantity>();
            qty.Id = 1; qty.ItemNum = 5; qty.InvGroupId = 10; qty.LocationOHQty = 4; qty.Inactive = false; qty.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(qty);

            // No columns are mapped for this kind: the single row is SKU BOOT-9 followed by
            // quantity 9.
            var rows = new List<cDataImportData> { Row("BOOT-9", "9") };
            using (var wizard = new xDataUpdateWizard(pm, rows, eDataUpdateKind.QuantityImport))
            {
                typeof(xDataUpdateWizard).GetMethod("Apply", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(wizard, null);
            }
            cCompany.currentInvGroup = null;

            Assert.Equal(9L, qty.LocationOHQty);
            InvQtyAudit audit = Assert.Single(pm.GetEntities<InvQtyAudit>(QueryStrategy.CacheOnly));
            // The delta is the new on-hand quantity less the old one: 9 - 4 = 5.
            Assert.Equal(5L, audit.QtyDelta);
            Assert.Equal("HO Quantity Import", audit.Source);
        }
    }
}
