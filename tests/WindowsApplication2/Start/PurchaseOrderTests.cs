/*
 * Opens the purchase order edit form for a new order on location S07, with one earlier order and
 * one inventory item already in place. It adds the item twice through the private add button and
 * then cancels. The order is read from a private field, so the asserts see the live entity the
 * form is editing.
 */
using System.Reflection;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using Xunit;

namespace Tests.WindowsApplication2.Start
{
    /// <summary>
    /// A new purchase order takes the number after the location's last one, and an item scanned by
    /// its number becomes a line of the order (a second scan adds to it); Close without saving drops the order.
    /// </summary>
    [Collection("Screens")]
    public class PurchaseOrderTests
    {
        [Fact]
        public void NewOrderIsNumberedAfterTheLastAndTakesScannedItems()
        {
            PersistenceManager pm = xMainForm.mPersMgr;
            global::WindowsApplication2.Settings.CompanySettings.Default.CompanyCode = 7;
            // The new order's location; the earlier order, numbered 41, is also on it.
            global::WindowsApplication2.Settings.CompanySettings.Default.mNewPOLocation = "S07";
            Employee emp = pm.CreateEntity<Employee>(); emp.EmployeeId = 71; emp.CompanyCode = 7; pm.AddEntity(emp);
            CommonUser.CurrentUser = emp;
            POHeader last = pm.CreateEntity<POHeader>(); last.Id = 701; last.CompanyCode = 7; last.LocationId = "S07"; last.PONum = 41; pm.AddEntity(last);
            Inventory item = pm.CreateEntity<Inventory>(); item.ItemNum = 7001; item.CompanyCode = 7; item.Sku = "SKU-7001"; item.Description = "Blue mug"; item.Cost = 2.5m; pm.AddEntity(item);

            using (var form = new xPurchaseOrderEditForm(pm, true, 0, 0, 0, 0))
            {
                form.Show();
                // Lets the form finish showing before the test reads its order.
                Application.DoEvents();
                POHeader order = (POHeader)typeof(xPurchaseOrderEditForm).GetField("mPOHeader", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                // 41 is the location's last number, so the new order gets 42.
                Assert.Equal(42, order.PONum);

                var sku = (Control)typeof(xPurchaseOrderEditForm).GetField("mAddSkuTB", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                MethodInfo add = typeof(xPurchaseOrderEditForm).GetMethod("mAddItemButton_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                sku.Text = "SKU-7001"; add.Invoke(form, new object[] { null, null });
                // The second scan of the same SKU raises the existing line's quantity instead of
                // adding a second line.
                sku.Text = "SKU-7001"; add.Invoke(form, new object[] { null, null });

                Assert.Single(order.PODetails);
                Assert.Equal(2m, order.PODetails[0].Quantity);
                // ItemCost 5 is 2 units at a cost of 2.5 each.
                Assert.Equal(5m, order.ItemCost);
                typeof(xPurchaseOrderEditForm).GetMethod("mCancelButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
            }
        }
    }
}
