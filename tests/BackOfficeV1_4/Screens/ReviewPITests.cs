using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using BackOfficeV1_4;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.InvForms;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.BackOfficeV1_4.Screens
{
    /// <summary>Review PI (inventory options) lists the quantity changes that a PI import made.</summary>
    [Collection("Screens")]
    public class ReviewPITests
    {
        static long sNext = DateTime.UtcNow.Ticks / 10000 % 1000000000 * 10 + 9;
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        [Fact]
        public void ReviewPIListsTheCountThePIImportSaved()
        {
            long n = Interlocked.Add(ref sNext, 10);
            PersistenceManager pm = new PersistenceManager(false);
            Form1.mPersMgr = pm;
            InvGroup store = pm.CreateEntity<InvGroup>();
            store.InvGroupId = n; store.DisplayName = "Store " + n; store.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(store);
            Inventory item = pm.CreateEntity<Inventory>();
            item.ItemNum = n; item.Sku = "TEE" + n; item.Description = "Tee"; item.CompanyCode = cCompany.CompanyCode; item.Inactive = false;
            pm.AddEntity(item);
            InvStoreQuantity qty = pm.CreateEntity<InvStoreQuantity>();
            qty.Id = n; qty.ItemNum = n; qty.InvGroupId = n; qty.LocationOHQty = 3; qty.CompanyCode = cCompany.CompanyCode; qty.Inactive = false;
            pm.AddEntity(qty);
            pm.SaveChanges();

            var counts = new List<cInvPiData> { new cInvPiData(qty, 5, 0, DateTime.Now) { Import = true } };
            using (var import = new global::BackOfficeV1_4.InvForms.PI_Import.xInvPIImportDetails(pm, counts, n))
            {
                import.Show();
                import.GetType().GetMethod("ImportPIWorker_DoWork", Private).Invoke(import, new object[] { null, new DoWorkEventArgs(null) });
            }

            using (var review = new xPIStoreList(pm))
            {
                review.Show();
                ((DevExpress.XtraEditors.LookUpEdit)typeof(xPIStoreList).GetField("lookupStore", Private).GetValue(review)).EditValue = n;
                var listed = (List<InvQtyAudit>)typeof(xPIStoreList).GetField("mAudit", Private).GetValue(review);
                InvQtyAudit change = Assert.Single(listed);
                Assert.Equal(3, change.QtyOld);
                Assert.Equal(5, change.QtyNew);
                Assert.Equal("TEE" + n, change.ItemNumber);
            }
        }
    }
}
