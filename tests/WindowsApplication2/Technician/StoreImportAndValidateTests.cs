using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Technician;
using WindowsApplication2.Wizards;
using Xunit;
using static Tests.FormAccess;
using static Tests.WindowsApplication2.Helpers.StoreSetup;

namespace Tests.WindowsApplication2.Technician
{
    /// <summary>
    /// Setup's technician tools past the daily security code: Vendor Item Import's update wizard sets
    /// the vendor item numbers of the items on file (and their primary vendor links) and skips an
    /// unknown item; Quantity Import sets the on-hand of the items of a file, each with its quantity
    /// audit, and skips an unknown item and a line without a number, and makes the row of an item with none; Validate Qty Audit Records keeps
    /// the on-hand of a quantity with no audit and replays one whose only audit is before the period
    /// from that audit.
    /// </summary>
    [Collection("Screens")]
    public class StoreImportAndValidateTests
    {

        [Fact]
        public void VendorItemNumSetsTheItemsAndTheirVendorLinks()
        {
            PersistenceManager saved = xMainForm.mPersMgr;
            PersistenceManager pm = xMainForm.mPersMgr = new PersistenceManager(false);
            try
            {
                global::WindowsApplication2.Settings.CompanySettings.Default.CompanyCode = 48;
                foreach (long n in new[] { 1L, 2L })
                {
                    Inventory item = pm.CreateEntity<Inventory>(); item.ItemNum = n; item.CompanyCode = 48; item.Sku = "SKU" + n; item.VendorCode = "V1"; pm.AddEntity(item);
                    InvVend link = pm.CreateEntity<InvVend>(); link.Id = (int)n; link.CompanyCode = 48; link.ItemNum = n; link.VendorCode = "V1"; pm.AddEntity(link);
                }
                var lines = new List<cDataImportData> { Line("SKU1", "VN-100"), Line("SKU2", "VN-200"), Line("NOPE", "VN-900") };
                using (var wizard = new xInvUpdateWizard(pm, lines))
                {
                    wizard.Show();
                    Application.DoEvents();
                    ((DevExpress.XtraEditors.BaseEdit)typeof(xInvUpdateWizard).GetField("mCol02Edit", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wizard)).EditValue = "Vendor ItemNum";
                    foreach (string step in new[] { "CreateConvertTable", "UpdateExistingItems" })
                        typeof(xInvUpdateWizard).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(wizard, null);
                    wizard.Close();
                }
                Assert.Equal(new[] { "VN-100", "VN-200" }, pm.GetEntities<Inventory>().OrderBy(i => i.ItemNum).Select(i => i.VendorItemNum).ToArray());
                Assert.Equal(new[] { "VN-100", "VN-200" }, pm.GetEntities<InvVend>().OrderBy(v => v.ItemNum).Select(v => v.VendorItemName).ToArray());
                Assert.Equal(2, pm.GetEntities<Inventory>().Count);
            }
            finally { xMainForm.mPersMgr = saved; }
        }

        [Fact]
        public void QuantityImportSetsTheKnownItemsOnHandWithTheirAudits()
        {
            InOwnDataFolder((pm, folder) =>
            {
                foreach (var i in new[] { new { N = 1L, OnHand = 4L }, new { N = 2L, OnHand = 10L } })
                {
                    Inventory item = pm.CreateEntity<Inventory>(); item.ItemNum = i.N; item.CompanyCode = 1; item.Sku = "SKU" + i.N; pm.AddEntity(item);
                    InvStoreQuantity q = pm.CreateEntity<InvStoreQuantity>(); q.Id = i.N; q.CompanyCode = 1; q.ItemNum = i.N; q.InvGroupId = 1; q.LocationOHQty = i.OnHand; pm.AddEntity(q);
                }
                pm.SaveChanges();

                // Past the security code and the file prompt: the lines of the chosen file.
                File.WriteAllText(Path.Combine(folder, "counts.csv"), "SKU1,12\r\nSKU2,3\r\nNOPE,5\r\nSKU1,twelve\r\n");
                List<cDataImportData> lines = cDataImportClass.ReadFile(Path.Combine(folder, "counts.csv"));
                Assert.True(ShowsAMessage(() => typeof(cDataImportClass).GetMethod("SetQuantities", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { pm, lines })));

                var server = new PersistenceManager(true);
                Assert.Equal(new long?[] { 12, 3 }, server.GetEntities<InvStoreQuantity>().OrderBy(q => q.Id).Select(q => q.LocationOHQty).ToArray());
                var audits = server.GetEntities<InvQtyAudit>().OrderBy(a => a.InvQtyId).ToList();
                Assert.Equal(new long?[] { 1, 2 }, audits.Select(a => a.InvQtyId).ToArray());
                Assert.Equal(new long?[] { 8, -7 }, audits.Select(a => a.QtyDelta).ToArray());
                Assert.All(audits, a => Assert.Equal("Quantity Import", a.Source));
            });
        }

        [Fact]
        public void QuantityImportMakesTheStoreRowOfAnItemThatHasNone()
        {
            InOwnDataFolder((pm, folder) =>
            {
                Inventory item = pm.CreateEntity<Inventory>(); item.ItemNum = 3; item.CompanyCode = 1; item.Sku = "SKU3"; pm.AddEntity(item);
                pm.SaveChanges();

                File.WriteAllText(Path.Combine(folder, "counts.csv"), "SKU3,6\r\n");
                List<cDataImportData> lines = cDataImportClass.ReadFile(Path.Combine(folder, "counts.csv"));
                Assert.True(ShowsAMessage(() => typeof(cDataImportClass).GetMethod("SetQuantities", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { pm, lines })));

                InvStoreQuantity made = new PersistenceManager(true).GetEntities<InvStoreQuantity>().Single(q => q.ItemNum == 3);
                Assert.Equal(new object[] { 1L, 6L }, new object[] { made.InvGroupId, made.LocationOHQty });
            });
        }

        /// <summary>
        /// Runs the body in a data folder of its own holding the shipped Store.xml, for company 1 and store 1,
        /// on a new online main-window manager after the start has brought the data server in line; the data
        /// folder and the manager are put back afterwards.
        /// </summary>
        static void InOwnDataFolder(Action<PersistenceManager, string> body)
        {
            string previous = Environment.GetEnvironmentVariable("RETAILSUITE_DATA");
            PersistenceManager saved = xMainForm.mPersMgr;
            string folder = Path.Combine(Path.GetTempPath(), "wa2-qtyimport-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(SourceFolder(), "src", "WindowsApplication2", "Data", "Store.xml"), Path.Combine(folder, "Store.xml"));
            try
            {
                Environment.SetEnvironmentVariable("RETAILSUITE_DATA", folder);
                global::WindowsApplication2.Settings.CompanySettings.Default.CompanyCode = 1;
                global::WindowsApplication2.Settings.CompanySettings.Default.InvGroupId = 1;
                PersistenceManager pm = xMainForm.mPersMgr = new PersistenceManager(true);
                // The start brings the data server in line, which puts the stored procedures onto it, from the
                // program's own scripts (under Mono a saved user.config holds them blank).
                var scripts = global::WindowsApplication2.Settings.StoredProc.Default;
                foreach (System.Configuration.SettingsProperty p in scripts.Properties)
                    if (p.PropertyType == typeof(string)) scripts[p.Name] = p.DefaultValue;
                using (var form = new xMainForm())
                    typeof(xMainForm).GetMethod("ValidateDataServerInfo", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                body(pm, folder);
            }
            finally
            {
                Environment.SetEnvironmentVariable("RETAILSUITE_DATA", previous);
                xMainForm.mPersMgr = saved;
                try { Directory.Delete(folder, true); } catch (IOException) { }
            }
        }

        static string SourceFolder()
        {
            var dir = new DirectoryInfo(Path.GetDirectoryName(typeof(StoreImportAndValidateTests).Assembly.Location));
            while (!File.Exists(Path.Combine(dir.FullName, "Enterprise.sln"))) dir = dir.Parent;
            return dir.FullName;
        }

        [Fact]
        public void QtyAuditKeepsAnUnauditedOnHandAndReplaysFromTheAuditBeforeThePeriod()
        {
            // The test data store is shared and kept between runs: the rows get a company and keys of their own.
            long n = DateTime.UtcNow.Ticks / 10000 % 100000000 + 700000000;
            DateTime periodStart = DateTime.Today.AddDays(-7);
            PersistenceManager server = new PersistenceManager(true);
            foreach (var q in new[] { new { Id = n, OnHand = 7m }, new { Id = n + 1, OnHand = 9m } })
                InvStoreQuantity.Create(server, "", 1, q.Id, q.OnHand, n, 0, 0, false).Id = q.Id;
            InvQtyAudit before = server.CreateEntity<InvQtyAudit>(); before.Id = n; before.CompanyCode = n; before.InvQtyId = n + 1; before.TimeStamp = periodStart.AddDays(-10);
            before.ModifyDate = before.TimeStamp; before.QtyOld = 3; before.QtyDelta = 2; before.QtyNew = 5; server.AddEntity(before);
            server.SaveChanges();

            PersistenceManager pm = xMainForm.mPersMgr;
            if (!pm.IsConnected) pm.Connect();
            global::WindowsApplication2.Settings.CompanySettings.Default.Connected = true;
            global::WindowsApplication2.Settings.CompanySettings.Default.CompanyCode = n;
            Employee emp = new PersistenceManager(false).CreateEntity<Employee>(); emp.EmployeeId = n; emp.CompanyCode = n; emp.UserName = "admin"; emp.IsSysadmin = true;
            CommonUser.CurrentUser = emp;
            try
            {
                // The main window's start after login: its background queries bring the company's quantities and audits into the cache.
                using (var form = new xMainForm())
                {
                    typeof(xMainForm).GetMethod("LoginSuccessfulContinue", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                    var clock = System.Diagnostics.Stopwatch.StartNew();
                    while (clock.ElapsedMilliseconds < 5000 && !(pm.GetEntities<InvQtyAudit>(QueryStrategy.CacheOnly).Any(a => a.Id == n)
                        && pm.GetEntities<InvStoreQuantity>(QueryStrategy.CacheOnly).Count(q => q.CompanyCode == n) == 2)) Application.DoEvents();

                    // Past the security code and the date prompt: the chosen period's quantities, starting
                    // from the first audit's old quantity (the recalc prompt's first choice).
                    var quantities = new EntityList<InvStoreQuantity>();
                    quantities.AddRange(pm.GetEntities<InvStoreQuantity>(QueryStrategy.CacheOnly).Where(q => q.CompanyCode == n).OrderBy(q => q.Id));
                    try
                    {
                        typeof(xValidateData).Assembly.GetType("WindowsApplication2.Technician.cTechnician").GetMethod("ProcessQuantityList", BindingFlags.NonPublic | BindingFlags.Static)
                            .Invoke(null, new object[] { pm, quantities, 1, periodStart });
                    }
                    finally { global::WindowsApplication2.Prompts.cProgressBox.Close(); }
                    CloseMainForm(form);
                }
            }
            finally { CommonUser.CurrentUser = null; }

            Assert.Equal(new long?[] { 7, 5 }, pm.GetEntities<InvStoreQuantity>(QueryStrategy.CacheOnly).Where(q => q.CompanyCode == n).OrderBy(q => q.Id).Select(q => q.LocationOHQty).ToArray());
        }
    }
}
