/*
 * Builds a company's items in the cache of an unconnected manager, so nothing is saved. It then
 * opens two screens on that manager and checks what they show. The inventory-list test reaches the
 * list's private fields and its barcode key handler by reflection, feeding a barcode ended by
 * Enter. The markup test lets a timer answer the modal dialogs that open while the markup form
 * loads.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Filter_Forms;
using WindowsApplication2.InvForms;
using WindowsApplication2.User_Controls;
using Xunit;
using static Tests.FormAccess;

namespace Tests.WindowsApplication2.Screens
{
    /// <summary>
    /// The inventory list opens with the company's active items, and a scanned barcode (or typed
    /// SKU, ended by Enter as a scanner sends it) moves the list to that item. The markup list shows
    /// an item whose last cost went up in the chosen period.
    /// </summary>
    [Collection("Screens")]
    public class InventoryListTests
    {
        [Fact]
        public void ListShowsActiveItemsAndFindsOneByBarcode()
        {
            // The manager is not connected, so the entities below live only in its cache.
            PersistenceManager pm = new PersistenceManager(false);
            global::WindowsApplication2.xMainForm.mPersMgr = pm;
            global::WindowsApplication2.Settings.CompanySettings.Default.CompanyCode = 7;
            Employee emp = pm.CreateEntity<Employee>(); emp.EmployeeId = 1; emp.CompanyCode = 7; pm.AddEntity(emp);
            CommonUser.CurrentUser = emp;
            // Two active items and one inactive one, so the list should hold two.
            foreach (var i in new[] { new { N = 1L, S = "TEE-RED-M", Off = false }, new { N = 2L, S = "BOOT-11", Off = false }, new { N = 3L, S = "OLD-1", Off = true } })
            {
                Inventory item = pm.CreateEntity<Inventory>(); item.ItemNum = i.N; item.CompanyCode = 7; item.Sku = i.S; item.Description = i.S; item.Inactive = i.Off; pm.AddEntity(item);
            }
            // The barcode belongs to item 2, BOOT-11.
            Barcodes code = pm.CreateEntity<Barcodes>(); code.Id = 1; code.CompanyCode = 7; code.ItemNum = 2; code.Barcode = "0123456789"; pm.AddEntity(code);

            using (var host = new Form())
            {
                var list = new xInventoryList_UC(pm) { Dock = DockStyle.Fill };
                host.Controls.Add(list);
                host.Show();
                list.LoadForm();
                Application.DoEvents();

                var items = (EntityList<Inventory>)typeof(xInventoryList_UC).GetField("mInventory", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list);
                // Only the two active items are loaded; the inactive OLD-1 is left out.
                Assert.Equal(2, items.Count);

                var search = (DevExpress.XtraEditors.TextEdit)typeof(xInventoryList_UC).GetField("mBarcodeTE", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list);
                search.Text = "0123456789";
                // (char)Keys.Return is the carriage return, character 13, which a scanner sends at
                // the end of a code.
                typeof(xInventoryList_UC).GetMethod("mBarcodeTE_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { search, new KeyPressEventArgs((char)Keys.Return) });
                var bs = (BindingSource)typeof(xInventoryList_UC).GetField("mInventoryBS", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list);
                // The binding source's current row has moved to the item the barcode belongs to.
                Assert.Equal("BOOT-11", ((Inventory)bs.Current).Sku);
                host.Close();
            }
        }

        [Fact]
        public void MarkupListShowsAnItemWhoseLastCostWentUp()
        {
            PersistenceManager pm = new PersistenceManager(false);
            global::WindowsApplication2.Settings.CompanySettings.Default.CompanyCode = 7;
            Employee emp = pm.CreateEntity<Employee>(); emp.EmployeeId = 1; emp.CompanyCode = 7; pm.AddEntity(emp);
            CommonUser.CurrentUser = emp;
            Inventory item = pm.CreateEntity<Inventory>(); item.ItemNum = 1; item.CompanyCode = 7; item.Sku = "TEE-RED-M"; item.LastCost = 6m; pm.AddEntity(item);
            InvChangeHistory change = pm.CreateEntity<InvChangeHistory>(); change.Id = 1; change.CompanyCode = 7; change.ItemNum = 1;
            // The change goes from 5 to 6, a rise, stamped a minute ago and so inside a 30-day
            // period.
            change.FieldName = "Last Cost"; change.OldValue = "5"; change.NewValue = "6"; change.TimeStamp = DateTime.Now.AddMinutes(-1); pm.AddEntity(change);

            // The notice is closed and the period dialog accepted with its 30 days.
            using (var answer = new Timer { Interval = 200 })
            {
                answer.Tick += (s, e) =>
                {
                    // ToArray takes a copy first, because closing forms changes
                    // Application.OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                        if (f is xFilterForm4a) Invoke(f, "mAcceptButton_Click"); else f.Close();
                };
                answer.Start();
                using (var form = new xInvMarkupList(pm))
                {
                    form.Show();
                    Application.DoEvents();
                    // Exactly one row is expected: the single item, with its recorded cost rise.
                    Assert.Equal(1, Field<GridView>(form, "mInvMarkupGV").RowCount);
                }
            }
        }
    }
}
