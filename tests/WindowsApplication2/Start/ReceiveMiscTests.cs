using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using Xunit;
using static Tests.FormAccess;

namespace Tests.WindowsApplication2.Start
{
    /// <summary>
    /// Receiving without a purchase order: the items scanned are added to the store's stock, take
    /// the cost paid as their last cost, and their cost goes onto the vendor's AP balance.
    /// </summary>
    [Collection("Screens")]
    public class ReceiveMiscTests
    {
        [Fact]
        public void ReceivedItemsGoIntoStockAndOntoTheVendorsBalance()
        {
            PersistenceManager pm = xMainForm.mPersMgr;
            // The receipt is saved to the data file, so each run uses keys of its own.
            long n = 100000000 + System.DateTime.Now.Ticks % 100000000;
            string location = "R" + (n % 100000), vendorCode = "RV" + n;
            global::WindowsApplication2.Settings.CompanySettings.Default.CompanyCode = 8;
            global::WindowsApplication2.Settings.CompanySettings.Default.mNewPOLocation = location;
            Employee emp = pm.CreateEntity<Employee>(); emp.EmployeeId = n; emp.CompanyCode = 8; pm.AddEntity(emp);
            CommonUser.CurrentUser = emp;
            CompanyLocation wkst = pm.CreateEntity<CompanyLocation>(); wkst.LocationId = location; wkst.CompanyCode = 8; wkst.InvGroupId = n; wkst.StoreName = "Store 8"; pm.AddEntity(wkst);
            Vendor vendor = pm.CreateEntity<Vendor>(); vendor.VendorCode = vendorCode; vendor.CompanyCode = 8; vendor.Company = "Vendor Eight"; vendor.APBalance = 10m; pm.AddEntity(vendor);
            Inventory item = pm.CreateEntity<Inventory>(); item.ItemNum = n; item.CompanyCode = 8; item.Sku = "SKU-" + n; item.Description = "Red cup"; item.Cost = 4m; pm.AddEntity(item);

            using (var form = new xReceivingMisc(pm))
            {
                form.Show();
                Application.DoEvents();
                Field<global::DevExpress.XtraEditors.LookUpEdit>(form, "mVendorLookUpEdit").EditValue = vendorCode;
                Field<Control>(form, "textBarcode").Text = "SKU-" + n;
                Field<global::DevExpress.XtraEditors.SpinEdit>(form, "textQuantity").EditValue = 3m;
                Invoke(form, "mAcceptButton_Click");
                Invoke(form, "mSaveButton_Click");
            }

            InvStoreQuantity stock = pm.GetEntities<InvStoreQuantity>(QueryStrategy.CacheOnly).Single(q => q.ItemNum == n && q.InvGroupId == n);
            Assert.Equal(3L, stock.LocationOHQty);
            Assert.Equal(4m, item.LastCost);
            Assert.Equal(22m, vendor.APBalance);
        }
    }
}
