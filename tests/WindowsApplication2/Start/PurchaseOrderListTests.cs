/*
 * Saves a full purchase order to the shared data store through the main window's manager: an
 * employee, a store group, a location, a vendor, the header and one line. The tests then open the
 * PO list and the BI screen and look for that order. Each call takes a fresh number n from a
 * static counter and uses it for keys, names and the store group, so rows left from earlier runs
 * do not collide. Both tests read private fields by reflection to see what the screens loaded.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraTab;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using WindowsApplication2.Helper_Classes.Purchasing;
using WindowsApplication2.User_Controls;
using Xunit;
using Settings = global::WindowsApplication2.Settings;

namespace Tests.WindowsApplication2.Start
{
    /// <summary>
    /// A purchase order just saved shows in the PO list (its SQL joins the company locations by their
    /// database table's name, CompanyAddress) and, once the BI screen's Purchasing tab shows, in its pivot.
    /// </summary>
    [Collection("Screens")]
    public class PurchaseOrderListTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        // The test data store is shared and kept between runs: rows get keys and names of their own.
        static long sNext = DateTime.UtcNow.Ticks / 10000 % 100000000 * 10 + 700000000;

        static string SaveOrder()
        {
            // Interlocked.Add returns the counter after adding 10, so each call gets its own n.
            // The start is the last eight digits of the millisecond count, times 10, plus
            // 700000000; for example, a remainder of 5 gives 700000050, and the first call then
            // gets 700000060.
            long n = System.Threading.Interlocked.Add(ref sNext, 10);
            PersistenceManager pm = xMainForm.mPersMgr;
            Settings.CompanySettings.Default.Connected = true;
            // Connect is called only when the manager is not already connected, because the
            // manager is shared by every test in the collection.
            if (!pm.IsConnected) pm.Connect();
            Settings.CompanySettings.Default.CompanyCode = 7;
            // InvGroupId n is the only setting unique to this call, while company 7 is shared by
            // every run; the Assert.Single in the list test relies on the list narrowing to this
            // group.
            Settings.CompanySettings.Default.InvGroupId = n;
            Employee emp = pm.CreateEntity<Employee>(); emp.EmployeeId = n; emp.CompanyCode = 7; emp.UserName = "buyer" + n; pm.AddEntity(emp);
            CommonUser.CurrentUser = emp;
            InvGroup g = pm.CreateEntity<InvGroup>(); g.InvGroupId = n; g.CompanyCode = 7; g.DisplayName = "Store " + n; pm.AddEntity(g);
            // n % 1000000 keeps the id to at most seven characters; for example, n = 700000060
            // gives "P60".
            CompanyLocation l = pm.CreateEntity<CompanyLocation>(); l.LocationId = "P" + n % 1000000; l.InvGroupId = n; l.CompanyCode = 7; l.StoreNum = l.LocationId; pm.AddEntity(l);
            Vendor v = pm.CreateEntity<Vendor>(); v.VendorCode = "V" + n; v.CompanyCode = 7; v.Company = "Vendor " + n; pm.AddEntity(v);
            POHeader po = pm.CreateEntity<POHeader>(); po.Id = n; po.CompanyCode = 7; po.LocationId = l.LocationId; po.PONum = 5; po.PoNumFull = l.LocationId + "-5";
            po.VendorCode = v.VendorCode; po.EmployeeId = n; po.Status = "Open      "; po.OrderDateTime = DateTime.Now.AddDays(-1); pm.AddEntity(po);
            // Quantity 3 with 1 already filled is what gives the list's expected QtyDue of 2.
            PODetail line = pm.CreateEntity<PODetail>(); line.Id = n; line.POId = n; line.PONum = 5; line.LocationId = l.LocationId; line.Quantity = 3m; line.QtyFullfiled = 1m; pm.AddEntity(line);
            // Only the entities listed here are saved.
            pm.SaveChanges(new Entity[] { emp, g, l, v, po, line });
            return po.PoNumFull;
        }

        [Fact]
        public void TheListShowsAnOrderJustSaved()
        {
            string poNum = SaveOrder();
            using (var list = new xPurchaseOrderFormV2())
            {
                list.LoadForm();
                var rows = (List<cPOHeaderListItem>)typeof(xPurchaseOrderFormV2).GetField("poHeaders", Private).GetValue(list);
                cPOHeaderListItem row = Assert.Single(rows);
                Assert.Equal(poNum, row.PONumFull);
                // 3 ordered minus 1 filled gives 2.
                Assert.Equal(2m, row.QtyDue);
            }
            // Loading the list leaves the Connected setting on.
            Assert.True(Settings.CompanySettings.Default.Connected);
        }

        [Fact]
        public void TheBiPurchasingTabLoadsWhenItShows()
        {
            string poNum = SaveOrder();
            using (var form = new xMainForm())
            {
                typeof(xMainForm).GetMethod("barBetaReports_ItemClick", Private).Invoke(form, new object[] { null, null });
                var page = (XtraTabPage)typeof(xMainForm).GetField("mPurViewBiTP", Private).GetValue(form);
                var tabs = (XtraTabControl)page.Parent;
                // Reading Handle creates the tab control's window handle if it has none, so the
                // page is selected below on a live control.
                Assert.NotEqual(IntPtr.Zero, tabs.Handle);
                tabs.SelectedTabPage = page;

                // The pivot and its binding source are private. The source is polled, with
                // messages pumped, for up to 5 s until the new order appears, and then it is
                // checked for quantity 3.
                object pivot = page.GetType().GetField("mPivotUC", Private).GetValue(page);
                var source = (BindingSource)pivot.GetType().GetField("mReportDataBS", Private).GetValue(pivot);
                var clock = Stopwatch.StartNew();
                while (clock.ElapsedMilliseconds < 5000 && !source.Cast<POView>().Any(x => x.PoNumFull == poNum)) Application.DoEvents();
                Assert.Contains(source.Cast<POView>(), x => x.PoNumFull == poNum && x.Quantity == 3m);
                form.Close();
            }
            // Cleared so later tests do not start with this buyer as the current user.
            CommonUser.CurrentUser = null;
        }
    }
}
