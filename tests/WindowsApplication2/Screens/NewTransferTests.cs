/*
 * Creates transfers through the Create Transfer screen on the shared, connected main-form manager.
 * Seed stores a company's two stores, their locations, an employee and three items, with keys
 * taken from a per-test block of numbers. CreateTransfer picks items by offset and quantity, sets
 * the destination store, validates and saves. The tests then check the keys and lines of the new
 * transfers, and the quantities that the in-transit query reports.
 */
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.InvForms;
using Xunit;
using Settings = global::WindowsApplication2.Settings;

namespace Tests.WindowsApplication2.Screens
{
    /// <summary>
    /// New transfers get their key as the database would give it: the lines the Create Transfer
    /// screen saves belong to their own transfer, and the in-transit list finds the new transfers
    /// that were shipped and are neither received nor canceled.
    /// </summary>
    [Collection("Screens")]
    public class NewTransferTests
    {
        // The test data store is shared and kept between runs: rows get keys and names of their own.
        static long sNext = System.DateTime.UtcNow.Ticks / 10000 % 100000000 * 10 + 600000000;
        /// <summary>
        /// Base number for the current test. xUnit creates a new class instance for each test, so
        /// each test's Seed sets its own value.
        /// </summary>
        long n;

        PersistenceManager Seed(long pCompanyCode)
        {
            // Claims a block of ten numbers: stores n and n + 1, items n to n + 2, and employee n.
            n = System.Threading.Interlocked.Add(ref sNext, 10);
            PersistenceManager pm = xMainForm.mPersMgr;
            Settings.CompanySettings.Default.Connected = true;
            if (!pm.IsConnected) pm.Connect();
            Settings.CompanySettings.Default.CompanyCode = pCompanyCode;
            Settings.CompanySettings.Default.InvGroupId = n;
            Employee emp = pm.CreateEntity<Employee>(); emp.EmployeeId = n; emp.CompanyCode = pCompanyCode; pm.AddEntity(emp);
            CommonUser.CurrentUser = emp;
            foreach (long store in new[] { n, n + 1 })
            {
                InvGroup g = pm.CreateEntity<InvGroup>(); g.InvGroupId = store; g.CompanyCode = pCompanyCode; g.DisplayName = "Store " + store; pm.AddEntity(g);
                // Each store's location ID is "N" plus the last six digits of its store number.
                CompanyLocation l = pm.CreateEntity<CompanyLocation>(); l.LocationId = "N" + store % 1000000; l.InvGroupId = store; l.CompanyCode = pCompanyCode; l.StoreNum = l.LocationId; pm.AddEntity(l);
            }
            for (int i = 0; i < 3; i++)
            {
                Inventory item = pm.CreateEntity<Inventory>(); item.ItemNum = n + i; item.CompanyCode = pCompanyCode; item.Sku = "NT" + (n + i); item.Description = "Item " + i; item.Cost = 2m; pm.AddEntity(item);
            }
            pm.SaveChanges();
            return pm;
        }

        /// <summary>
        /// The arguments come in pairs of item offset and quantity. For example, (0, 2, 1, 3) picks
        /// item n with quantity 2 and item n + 1 with quantity 3. An odd count of arguments would
        /// index past the end on the last pair.
        /// </summary>
        TransferHeader CreateTransfer(PersistenceManager pm, params long[] pItemQty)
        {
            using (var screen = new xTransferEdit(pm, true))
            {
                var picks = new List<cOrderItem>();
                for (int i = 0; i < pItemQty.Length; i += 2)
                {
                    Inventory item = pm.GetEntities<Inventory>(QueryStrategy.CacheOnly).Single(x => x.ItemNum == n + pItemQty[i]);
                    // The quantity is set on the cached item before it is wrapped, so the order
                    // item and the screen pick it up from there.
                    item.TempQty = pItemQty[i + 1];
                    picks.Add(new cOrderItem(item));
                }
                screen.AddItems(picks);
                ((DevExpress.XtraEditors.ComboBoxEdit)typeof(xTransferEdit).GetField("comboDest", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(screen)).Text = "Store " + (n + 1);
                // Validate returns null when the screen has nothing to object to; the transfer is
                // saved only after that.
                Assert.Null(screen.Validate());
                return screen.SaveTransfer();
            }
        }

        [Fact]
        public void EachNewTransferHoldsItsOwnLinesUnderItsOwnKey()
        {
            PersistenceManager pm = Seed(9);
            // The first transfer holds items n and n + 1; the second holds only n + 2.
            TransferHeader first = CreateTransfer(pm, 0, 2, 1, 3);
            TransferHeader second = CreateTransfer(pm, 2, 5);

            Assert.True(first.TransferId > 0);
            Assert.NotEqual(first.TransferId, second.TransferId);
            // The SKUs are sorted before the comparison, so the order in which the lines were
            // saved does not matter.
            Assert.Equal(new[] { "NT" + n, "NT" + (n + 1) }, first.TransferDetails.Select(d => d.Sku).OrderBy(s => s));
            Assert.Equal(new[] { "NT" + (n + 2) }, second.TransferDetails.Select(d => d.Sku));
            Assert.All(first.TransferDetails, d => Assert.Equal(first.TransferId, d.TransferId));
            Assert.Equal(System.DateTime.Today, second.TransferDateTime.Date);
            Assert.False(second.IsShipped || second.IsReceived || second.IsCanceled);
        }

        [Fact]
        public void TheInTransitListShowsShippedTransfersNotYetReceived()
        {
            PersistenceManager pm = Seed(32);
            TransferHeader shipped = CreateTransfer(pm, 0, 2);
            TransferHeader alsoShipped = CreateTransfer(pm, 0, 3, 1, 1);
            TransferHeader received = CreateTransfer(pm, 1, 4);
            // A fourth transfer, of item n + 2, is never shipped.
            CreateTransfer(pm, 2, 6);
            foreach (TransferHeader h in new[] { shipped, alsoShipped, received }) h.IsShipped = true;
            received.IsReceived = true;
            pm.SaveChanges();

            // Only rows with the NT SKUs that Seed gives its items are kept.
            List<cTransferQty> rows = cTransferQty.GetInTransit(pm).Where(r => r.Sku.StartsWith("NT")).ToList();

            // Item n: 2 + 3 = 5 from the two shipped transfers. Item n + 1: 1 from the second
            // transfer, since the 4 on the received one drops out. Item n + 2 is absent because
            // its transfer was never shipped.
            Assert.Equal(new[] { "NT" + n + ":5", "NT" + (n + 1) + ":1" }, rows.Select(r => r.Sku + ":" + r.Quantity));
        }
    }
}
