/*
 * Checks the inventory list user control against a manager that is not connected. Three items are
 * seeded for company 7, one of them inactive, and a barcode is tied to item 2. The control is
 * hosted on a plain form and loaded. The test then reads its private item list, feeds a barcode to
 * the search box's key handler, and checks which item the binding source moves to.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.User_Controls;
using Xunit;

namespace Tests.WindowsApplication2.Screens
{
    /// <summary>
    /// The inventory list opens with the company's active items, and a scanned barcode (or typed
    /// SKU, ended by Enter as a scanner sends it) moves the list to that item.
    /// </summary>
    [Collection("Screens")]
    public class InventoryListTests
    {
        [Fact]
        public void ListShowsActiveItemsAndFindsOneByBarcode()
        {
            PersistenceManager pm = new PersistenceManager(false);
            global::WindowsApplication2.xMainForm.mPersMgr = pm;
            global::WindowsApplication2.Settings.CompanySettings.Default.CompanyCode = 7;
            Employee emp = pm.CreateEntity<Employee>(); emp.EmployeeId = 1; emp.CompanyCode = 7; pm.AddEntity(emp);
            CommonUser.CurrentUser = emp;
            foreach (var i in new[] { new { N = 1L, S = "TEE-RED-M", Off = false }, new { N = 2L, S = "BOOT-11", Off = false }, new { N = 3L, S = "OLD-1", Off = true } })
            {
                // Item 3 is inactive, so the list should leave it out.
                Inventory item = pm.CreateEntity<Inventory>(); item.ItemNum = i.N; item.CompanyCode = 7; item.Sku = i.S; item.Description = i.S; item.Inactive = i.Off; pm.AddEntity(item);
            }
            Barcodes code = pm.CreateEntity<Barcodes>(); code.Id = 1; code.CompanyCode = 7; code.ItemNum = 2; code.Barcode = "0123456789"; pm.AddEntity(code);

            using (var host = new Form())
            {
                var list = new xInventoryList_UC(pm) { Dock = DockStyle.Fill };
                host.Controls.Add(list);
                host.Show();
                // LoadForm is called after the host is shown; the item list is checked right after
                // it returns.
                list.LoadForm();
                Application.DoEvents();

                var items = (EntityList<Inventory>)typeof(xInventoryList_UC).GetField("mInventory", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list);
                // Two items are listed: TEE-RED-M and BOOT-11, with the inactive OLD-1 left out.
                Assert.Equal(2, items.Count);

                var search = (DevExpress.XtraEditors.TextEdit)typeof(xInventoryList_UC).GetField("mBarcodeTE", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list);
                search.Text = "0123456789";
                // Calls the key-press handler with a Return character, the key that ends a scan,
                // after the barcode text is in place; no real keystroke goes through the control.
                typeof(xInventoryList_UC).GetMethod("mBarcodeTE_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { search, new KeyPressEventArgs((char)Keys.Return) });
                var bs = (BindingSource)typeof(xInventoryList_UC).GetField("mInventoryBS", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list);
                // The barcode belongs to item 2, so the binding source's current row must be
                // BOOT-11.
                Assert.Equal("BOOT-11", ((Inventory)bs.Current).Sku);
                host.Close();
            }
        }
    }
}
