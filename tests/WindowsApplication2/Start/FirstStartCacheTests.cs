/*
 * Seeds two stores with their locations, a sysadmin employee and a vendor under a fresh company
 * code through a separate manager, then logs the main form in on the shared main manager and pumps
 * messages until the cache holds both stores. It then picks the second store's location in the
 * store picker and saves a new purchase order for the vendor. Reading the order back from the data
 * store shows that it landed at the picked location and was numbered 1. The main manager, the
 * company settings and the current user are process-wide, so the test clears the user in its
 * finally block.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using WindowsApplication2.Helper_Classes;
using Xunit;
using Settings = global::WindowsApplication2.Settings;

namespace Tests.WindowsApplication2.Start
{
    /// <summary>
    /// On a first online start the background queries bring the company's stores into the cache (the
    /// licence check hands over no earlier connection), so New PO's store picker, which reads the cache
    /// only, lists them; the order made for the store picked is numbered and saved at its location.
    /// </summary>
    [Collection("Screens")]
    public class FirstStartCacheTests
    {
        /// <summary>
        /// Reaches the forms' private fields and handlers, which is how these tests drive the
        /// screens.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        // The test data store is shared and kept between runs: rows get keys and names of their own.
        static long sNext = DateTime.UtcNow.Ticks / 10000 % 100000000 * 10 + 600000000;

        [Fact]
        public void NewPoPicksAStoreTheBackgroundQueriesBroughtAndSavesItsOrder()
        {
            // Reserves a block of ten keys for this run: n is the company code and first store id,
            // and n + 1 is the second store.
            long n = System.Threading.Interlocked.Add(ref sNext, 10);
            // Every seeded row is dated twenty days back, which is still after the last connection
            // time set below.
            DateTime old = DateTime.Now.AddDays(-20);
            // A manager of its own writes the seed rows straight to the data store, apart from the
            // main form's manager.
            PersistenceManager server = new PersistenceManager(true);
            foreach (long id in new[] { n, n + 1 })
            {
                InvGroup g = server.CreateEntity<InvGroup>(); g.InvGroupId = id; g.CompanyCode = n; g.DisplayName = "Store " + id; g.ModifyDate = old; server.AddEntity(g);
                // The location id keeps the low seven digits of the store id, so an id of
                // 600000011 gives "L11".
                CompanyLocation l = server.CreateEntity<CompanyLocation>(); l.LocationId = "L" + id % 10000000; l.InvGroupId = id; l.CompanyCode = n;
                l.StoreName = g.DisplayName; l.StoreNum = l.LocationId; l.ModifyDate = old; server.AddEntity(l);
            }
            Employee emp = server.CreateEntity<Employee>(); emp.EmployeeId = n; emp.CompanyCode = n; emp.UserName = "admin" + n; emp.IsSysadmin = true; emp.ModifyDate = old; server.AddEntity(emp);
            Vendor v = server.CreateEntity<Vendor>(); v.VendorCode = "V" + n; v.CompanyCode = n; v.Company = "Vendor " + n; v.ModifyDate = old; server.AddEntity(v);
            server.SaveChanges();

            // The main form's static manager is the one whose cache the picker and the order
            // screen read.
            PersistenceManager pm = xMainForm.mPersMgr;
            if (!pm.IsConnected) pm.Connect();
            Settings.CompanySettings.Default.Connected = true;
            Settings.CompanySettings.Default.CompanyCode = n;
            // An early last connection time puts every seeded row after it.
            Settings.AuthSettings.Default.LastConnectionTime = new DateTime(2009, 1, 1);
            // The sysadmin seeded above becomes the user the main form logs in as.
            CommonUser.CurrentUser = pm.GetEntities<Employee>().Single(e => e.EmployeeId == n);
            try
            {
                using (var form = new xMainForm())
                {
                    // Runs the private post-login step that starts the background queries.
                    typeof(xMainForm).GetMethod("LoginSuccessfulContinue", Private).Invoke(form, null);
                    // The queries answer on this thread, so messages are pumped for up to three
                    // seconds until both stores reach the cache.
                    var clock = Stopwatch.StartNew();
                    while (clock.ElapsedMilliseconds < 3000 && cPersistenceHelper.GetInvGroups_All(pm, QueryStrategy.CacheOnly).Count < 2) Application.DoEvents();
                    // With one store in the cache New PO takes it without asking (xStoreSelectForm.SelectStore).
                    Assert.Equal(2, cPersistenceHelper.GetInvGroups_All(pm, QueryStrategy.CacheOnly).Count);

                    // Uses the same formula as the seeded locations, so this is the second store's
                    // location.
                    string picked = "L" + (n + 1) % 10000000;
                    using (var picker = new xStoreSelectForm(pm))
                    {
                        picker.Show();
                        Application.DoEvents();
                        // The picker's binding source lists both cached locations.
                        Assert.Equal(2, ((BindingSource)typeof(xStoreSelectForm).GetField("mLocationIdBS", Private).GetValue(picker)).Count);
                        ((DevExpress.XtraEditors.LookUpEdit)typeof(xStoreSelectForm).GetField("mCompanyAddressComboBox", Private).GetValue(picker)).EditValue = picked;
                        typeof(xStoreSelectForm).GetMethod("mSelectButton_Click", Private).Invoke(picker, new object[] { null, EventArgs.Empty });
                    }

                    using (var edit = new xPurchaseOrderEditForm(pm, true, 0, 0, 0, 0))
                    {
                        edit.Show();
                        Application.DoEvents();
                        ((DevExpress.XtraEditors.LookUpEdit)typeof(xPurchaseOrderEditForm).GetField("mVendorLookUpEdit", Private).GetValue(edit)).EditValue = v.VendorCode;
                        // SavePO answers true when the order was saved.
                        Assert.True((bool)typeof(xPurchaseOrderEditForm).GetMethod("SavePO", Private).Invoke(edit, null));
                    }
                    // A fresh manager reads from the data store, not from the main cache.
                    POHeader saved = new PersistenceManager(true).GetEntities<POHeader>().Single(h => h.CompanyCode == n);
                    Assert.Equal(picked, saved.LocationId);
                    // The company code is new, so its first order is number 1.
                    Assert.Equal(1L, saved.PONum);
                    Helpers.StoreSetup.CloseMainForm(form);
                }
            }
            finally
            {
                // Clears the static current user so later tests in the collection do not inherit
                // it.
                CommonUser.CurrentUser = null;
            }
        }
    }
}
