/*
 * Drives the store program's screens against the shared, persistent data store as they behave
 * after an online start. Each test first sets the static company settings and the current user,
 * and seeds entities through a PersistenceManager. It then opens a screen, reaches its private
 * fields and handlers by reflection and pumps the message loop, and finally asserts on grid rows,
 * cached entities or exported preview text. Several settings, CommonUser.CurrentUser and
 * xMainForm.mPersMgr are static, so tests put some of them back in finally blocks. Wait gives
 * background work a fixed time to run, and ShippedData finds the data file copied for the label
 * test.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.User_Controls;
using WindowsApplication2.Wizards;
using Xunit;
using Settings = global::WindowsApplication2.Settings;
using static Tests.FormAccess;

namespace Tests.WindowsApplication2.Screens
{
    /// <summary>
    /// After an online login the cache holds only what the background queries brought in: the auto
    /// transfer wizard lists the stores on file, a transfer shipped stays shipped while the background
    /// queries keep answering, and Print Labels previews the chosen items with the company as the
    /// first-start data gives it.
    /// </summary>
    [Collection("Screens")]
    public class FreshStartTests
    {
        /// <summary>
        /// Flags for reaching the screens' non-public instance fields and methods by reflection.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        // The test data store is shared and kept between runs: rows get keys and names of their own.
        static long sNext = DateTime.UtcNow.Ticks / 10000 % 100000000 * 10 + 800000000;

        [Fact]
        public void AutoTransferWizardListsTheStoresOnFile()
        {
            // Interlocked.Add reserves a block of ten keys and returns its end, used here as n.
            // For example, a millisecond count of 12345678 modulo 10^8 seeds sNext at 123456780 +
            // 800000000 = 923456780, so the first call gets 923456790 and the keys n and n + 1
            // stay clear of the next test's block.
            long n = System.Threading.Interlocked.Add(ref sNext, 10);
            // Kept so the finally block can put the Connected setting back.
            bool connected = Settings.CompanySettings.Default.Connected;
            try
            {
                // Company code n makes the two stores added below the only stores of this company.
                Settings.CompanySettings.Default.Connected = true;
                Settings.CompanySettings.Default.CompanyCode = n;
                // The stores are saved through a separate connected manager, so the wizard's own
                // new manager can see them only by reading the data store.
                PersistenceManager other = new PersistenceManager(true);
                foreach (long id in new[] { n, n + 1 })
                {
                    InvGroup store = other.CreateEntity<InvGroup>(); store.InvGroupId = id; store.DisplayName = "Store " + id; store.CompanyCode = n; other.AddEntity(store);
                }
                other.SaveChanges();

                // The wizard gets a manager of its own with an empty cache.
                using (var wizard = new xTransferAutoWizard(new PersistenceManager(true)))
                {
                    wizard.Show();
                    Application.DoEvents();
                    var control = (DevExpress.XtraWizard.WizardControl)typeof(xTransferAutoWizard).GetField("wizardControl1", Private).GetValue(wizard);
                    // Finds the "Next >" button among the controls All returns for the wizard
                    // control, then clicks it to reach the store page.
                    All(control).OfType<Button>().First(b => b.Text == "Next >").PerformClick();
                    Application.DoEvents();
                    // Exactly two rows are expected, one for each of the stores n and n + 1 saved
                    // for company n.
                    Assert.Equal(2, ((GridView)typeof(xTransferAutoWizard).GetField("mStoreSourceGV", Private).GetValue(wizard)).RowCount);
                    wizard.Close();
                }
            }
            finally { Settings.CompanySettings.Default.Connected = connected; }
        }

        [Fact]
        public void AShippedTransferStaysShippedWhileTheBackgroundQueriesRun()
        {
            long n = System.Threading.Interlocked.Add(ref sNext, 10);
            // The main form's static manager is used, so the rows seeded here sit in the same
            // cache that its background queries refresh.
            PersistenceManager pm = xMainForm.mPersMgr;
            // Kept so the finally block can put the store setting back.
            long? invGroup = Settings.CompanySettings.Default.InvGroupId;
            Settings.CompanySettings.Default.Connected = true;
            // SaveChanges below writes to the data store, which needs a connected manager.
            if (!pm.IsConnected) pm.Connect();
            Settings.CompanySettings.Default.CompanyCode = 9;
            Settings.CompanySettings.Default.InvGroupId = n;
            // The employee is set as current user before the transfer is made and again after the
            // login path runs.
            Employee emp = pm.CreateEntity<Employee>(); emp.EmployeeId = n; emp.CompanyCode = 9; emp.IsSysadmin = true; pm.AddEntity(emp);
            CommonUser.CurrentUser = emp;
            Settings.CompanySettings.Default.CurrentEmployeeId = n;
            Inventory item = pm.CreateEntity<Inventory>(); item.ItemNum = n; item.CompanyCode = 9; item.Sku = "FS-" + n; item.Cost = 1m; pm.AddEntity(item);
            // The item has 10 on hand in store n, and the transfer line below moves 3 of them.
            InvStoreQuantity stock = pm.CreateEntity<InvStoreQuantity>(); stock.Id = n; stock.ItemNum = n; stock.InvGroupId = n; stock.LocationOHQty = 10; stock.CompanyCode = 9; pm.AddEntity(stock);
            // n % 100000 keeps the last five digits of the key, so n = 923456790 gives "F56790".
            TransferHeader header = TransferHeader.Create(pm, "F" + n % 100000, 9, n, n, n + 1);
            header.TransferNum = "FS" + n;
            TransferDetail line = TransferDetail.Create(pm, 9, n, 3m);
            line.TransferId = header.TransferId; line.Sku = item.Sku; line.Cost = 1m;
            // Saved before the main form starts, so the background queries find the transfer in
            // the data store.
            pm.SaveChanges();
            try
            {
                using (var form = new xMainForm())
                {
                    // Runs the main form's after-login path directly, which starts its background
                    // queries without showing a login screen.
                    typeof(xMainForm).GetMethod("LoginSuccessfulContinue", Private).Invoke(form, null);
                    // Pumps messages for 1.5 seconds so the background queries can bring the
                    // transfer into the cache.
                    Wait(1500);
                    // The background queries have read the transfer; the employee who ships it is this one.
                    CommonUser.CurrentUser = emp;
                    using (var view = new xTransferView(pm, header))
                    {
                        view.Show();
                        Application.DoEvents();
                        // Calls the screen's save handler as a click would, with a null sender.
                        typeof(xTransferView).GetMethod("mSaveButton_Click", Private).Invoke(view, new object[] { null, EventArgs.Empty });
                    }
                    // The background queries keep running for another 2.5 seconds after the ship.
                    // The assertion then shows they did not overwrite the shipped flag.
                    Wait(2500);
                    // CacheOnly reads what the shared cache holds now, not a fresh copy from the
                    // data store.
                    Assert.True(pm.GetEntities<TransferHeader>(QueryStrategy.CacheOnly).Single(h => h.TransferId == header.TransferId).IsShipped);
                    Helpers.StoreSetup.CloseMainForm(form);
                }
            }
            finally
            {
                Settings.CompanySettings.Default.InvGroupId = invGroup;
                CommonUser.CurrentUser = null;
            }
        }

        [Fact]
        public void PrintLabelsPreviewsTheSelectedItemsWithTheShippedCompany()
        {
            string previous = Environment.GetEnvironmentVariable("RETAILSUITE_DATA");
            PersistenceManager oldPersMgr = xMainForm.mPersMgr;
            // The "N" format gives 32 hex digits without hyphens, so each run gets a folder of its
            // own.
            string folder = Path.Combine(Path.GetTempPath(), "wa2-labels-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The test works on its own copy of the data file, and RETAILSUITE_DATA points at that
            // folder from here on.
            File.Copy(ShippedData(), Path.Combine(folder, "Store.xml"));
            try
            {
                Environment.SetEnvironmentVariable("RETAILSUITE_DATA", folder);
                Settings.CompanySettings.Default.CompanyCode = 1;
                Settings.CompanySettings.Default.InvGroupId = 1;
                PersistenceManager pm = new PersistenceManager(true);
                xMainForm.mPersMgr = pm;
                // Single throws unless the copied data holds exactly one employee.
                CommonUser.CurrentUser = pm.GetEntities<Employee>().Single();
                // Three items, of which LAMP is left unselected below and must not reach the
                // labels.
                foreach (var i in new[] { new { N = 1L, S = "TENT2" }, new { N = 2L, S = "LAMP" }, new { N = 3L, S = "JACKET" } })
                {
                    Inventory item = pm.CreateEntity<Inventory>(); item.ItemNum = i.N; item.CompanyCode = 1; item.Sku = i.S; item.Description = i.S; item.Price = 10m * i.N; item.Inactive = false; pm.AddEntity(item);
                }

                // Stays null if the preview never opens, which then fails the NotNull assertion.
                string preview = null;
                using (var host = new Form())
                using (var timer = new Timer { Interval = 200 })
                {
                    var list = new xInventoryList_UC(pm) { Dock = DockStyle.Fill };
                    host.Controls.Add(list);
                    host.Show();
                    list.LoadForm();
                    Application.DoEvents();
                    var view = (GridView)typeof(xInventoryList_UC).GetField("gridView1", Private).GetValue(list);
                    view.ClearSelection();
                    for (int r = 0; r < view.RowCount; r++)
                        if (((Inventory)view.GetRow(r)).Sku != "LAMP") { view.SelectRow(r); view.FocusedRowHandle = r; }
                    timer.Tick += (s, e) =>
                    {
                        var top = Application.OpenForms.OfType<DevExpress.XtraPrinting.Preview.PrintPreviewRibbonFormEx>().FirstOrDefault();
                        // Ticks before the preview is open do nothing, and the timer simply tries
                        // again 200 ms later.
                        if (top == null) return;
                        string file = Path.GetTempFileName();
                        // The preview's content is exported to a temporary CSV file and read back
                        // as text. The file is then deleted and the preview closed, and nothing
                        // else closes it.
                        top.PrintingSystem.ExportToCsv(file);
                        preview = File.ReadAllText(file);
                        File.Delete(file);
                        top.Close();
                    };
                    // Started before the handler call, because the preview that the call opens is
                    // closed only from a tick.
                    timer.Start();
                    typeof(xInventoryList_UC).GetMethod("buttonLableSelected_Click", Private).Invoke(list, new object[] { null, EventArgs.Empty });
                    timer.Stop();
                    host.Close();
                }

                Assert.NotNull(preview);
                Assert.Contains("TENT2", preview);
                Assert.Contains("JACKET", preview);
                // The unselected item must not appear anywhere in the exported text.
                Assert.DoesNotContain("LAMP", preview);
            }
            finally
            {
                Environment.SetEnvironmentVariable("RETAILSUITE_DATA", previous);
                xMainForm.mPersMgr = oldPersMgr;
                CommonUser.CurrentUser = null;
                // Clears the static current company so later tests do not see the company loaded
                // from the copied data.
                cCompany.aCurrentCompany = null;
                // A folder that cannot be deleted is left behind rather than failing the test.
                try { Directory.Delete(folder, true); } catch (IOException) { }
            }
        }

        /// <summary>
        /// Lets background work and timers run for a fixed time by pumping messages in 20 ms steps.
        /// For example, Wait(1500) makes about 75 rounds.
        /// </summary>
        static void Wait(int pMilliseconds)
        {
            var clock = Stopwatch.StartNew();
            while (clock.ElapsedMilliseconds < pMilliseconds) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        /// <summary>The store program's shipped data file, found upward from the test assembly.</summary>
        static string ShippedData()
        {
            // Starts in the test assembly's folder and climbs one parent at a time until
            // src/WindowsApplication2/Data/Store.xml is found. It throws FileNotFoundException
            // once the root has been passed.
            for (var dir = new DirectoryInfo(Path.GetDirectoryName(typeof(FreshStartTests).Assembly.Location)); dir != null; dir = dir.Parent)
            {
                string path = Path.Combine(dir.FullName, "src", "WindowsApplication2", "Data", "Store.xml");
                if (File.Exists(path)) return path;
            }
            throw new FileNotFoundException("Store.xml");
        }
    }
}
