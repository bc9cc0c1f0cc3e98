/*
 * Seeds a sysadmin for a fresh company code and logs the main form in on the shared main manager.
 * After the background queries' first round it saves a receipt through a separate manager, then
 * pumps messages for up to six seconds until that receipt shows up in the main manager's cache.
 * The current user is cleared in finally because it is static.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using Xunit;
using Settings = global::WindowsApplication2.Settings;

namespace Tests.WindowsApplication2.Start
{
    /// <summary>
    /// After login the background queries keep asking the data server for new receipts: a sale rung up
    /// after their first round reaches the main window's cache.
    /// </summary>
    [Collection("Screens")]
    public class ReceiptPollingTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        // The test data store is shared and kept between runs: rows get keys of their own.
        static long sNext = DateTime.UtcNow.Ticks / 10000 % 100000000 * 10 + 800000000;

        [Fact]
        public void AReceiptRungUpAfterTheFirstRoundReachesTheCache()
        {
            // Reserves ten keys; n serves as company code, employee id, receipt id and receipt
            // number.
            long n = System.Threading.Interlocked.Add(ref sNext, 10);
            PersistenceManager server = new PersistenceManager(true);
            Employee emp = server.CreateEntity<Employee>(); emp.EmployeeId = n; emp.CompanyCode = n; emp.UserName = "admin" + n; emp.IsSysadmin = true; server.AddEntity(emp);
            server.SaveChanges();

            PersistenceManager pm = xMainForm.mPersMgr;
            if (!pm.IsConnected) pm.Connect();
            Settings.CompanySettings.Default.Connected = true;
            Settings.CompanySettings.Default.CompanyCode = n;
            CommonUser.CurrentUser = pm.GetEntities<Employee>().Single(e => e.EmployeeId == n);
            try
            {
                using (var form = new xMainForm())
                {
                    typeof(xMainForm).GetMethod("LoginSuccessfulContinue", Private).Invoke(form, null);
                    // A plain wait of 2.5 seconds lets the first round of background queries
                    // finish, so the sale below is saved after it.
                    var clock = Stopwatch.StartNew();
                    while (clock.ElapsedMilliseconds < 2500) Application.DoEvents();

                    ReceiptHeader sale = server.CreateEntity<ReceiptHeader>();
                    sale.Id = n; sale.CompanyCode = n; sale.LocationId = "W1"; sale.ReceiptNum = n; sale.ReceiptNumFull = "POS1-" + n;
                    sale.ReceiptDateTime = DateTime.Now; sale.ModifyDate = DateTime.Now; server.AddEntity(sale);
                    // The receipt is written through the separate manager, never through the main
                    // one.
                    Assert.True(server.SaveChanges().Ok);

                    clock.Restart();
                    // Looks only in the cache, so the receipt can arrive there only through the
                    // background queries.
                    Func<bool> arrived = () => pm.GetEntities<ReceiptHeader>(QueryStrategy.CacheOnly).Any(h => h.Id == n);
                    while (clock.ElapsedMilliseconds < 6000 && !arrived()) Application.DoEvents();
                    Assert.True(arrived());
                    Helpers.StoreSetup.CloseMainForm(form);
                }
            }
            finally
            {
                // Resets the static current user even when an assertion fails.
                CommonUser.CurrentUser = null;
            }
        }
    }
}
