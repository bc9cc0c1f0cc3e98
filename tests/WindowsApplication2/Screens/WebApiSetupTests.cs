/*
 * Runs the web API setup screen against local services that are started on free ports and keep
 * shop data as JSON files in a temporary folder. xUnit builds a new instance for each test. The
 * constructor seeds four active web items for company n, with on-hand quantities of 5 to 8, and
 * saves the API settings that Dispose writes back. Press opens the screen, types the shop address
 * and user, and calls a private button handler while a timer answers message boxes. The tests then
 * wait on a background flag, on thread joins or on the service files, and check the quantities,
 * the orders or the start date.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using Newtonsoft.Json.Linq;
using OutsideServices;
using WindowsApplication2;
using WindowsApplication2.ApiClasses;
using Xunit;
using static Tests.FormAccess;
using Settings = global::WindowsApplication2.Settings;

namespace Tests.WindowsApplication2.Screens
{
    /// <summary>
    /// Setup, Web API Setup through the local outside services: Push All Qtys puts the on-hand
    /// quantities of the four active web items into the Magento shop (the screen's count going back
    /// to 0) and into the PrestaShop shop, keeping them for the next push while that shop is down;
    /// PrestaShop's Get Orders makes web orders of its shipped orders, leaving out a line for an item
    /// not known here, and a Save after it keeps the start date that the fetch moved on.
    /// </summary>
    [Collection("Screens")]
    public class WebApiSetupTests : IDisposable
    {
        /// <summary>
        /// A folder per test instance, so the services' files do not carry over between tests.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "webapi-tests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The millisecond clock modulo 10^8, plus 3×10^8, gives a company code and key base of its
        /// own. For example, 12345678 gives n = 312345678.
        /// </summary>
        readonly long n = DateTime.UtcNow.Ticks / 10000 % 100000000 + 300000000;
        /// <summary>
        /// A connected manager shared by the constructor, Press and the order test.
        /// </summary>
        readonly PersistenceManager pm = new PersistenceManager(true);
        readonly LocalServices services;
        readonly int port;
        /// <summary>
        /// The values of the settings in Names, taken before any are changed and restored in
        /// Dispose.
        /// </summary>
        readonly object[] oldSettings;
        static readonly string[] Names = { "WebApiProvider", "WebApiDefaultInvGroupId", "magento_Url", "magento_Username", "magento_ApiKey", "magento_UpdateBatchSize",
            "prestashop_Url", "prestashop_Username", "prestashop_ApiKey", "prestashop_DateStart" };

        public WebApiSetupTests()
        {
            // Port 0 lets the system choose a free port. It is read and the listener stopped, so
            // the services can bind near it; Press uses port + 3 and port + 6.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            services = new LocalServices(folder, port);
            services.Start();
            oldSettings = Names.Select(s => Settings.ApiSettings.Default[s]).ToArray();
            Settings.ApiSettings.Default.WebApiDefaultInvGroupId = n;
            Settings.CompanySettings.Default.CompanyCode = n;
            Settings.CompanySettings.Default.Connected = true;
            // The employee is made in an unconnected manager and never saved; it only serves as
            // current user.
            Employee emp = new PersistenceManager(false).CreateEntity<Employee>(); emp.EmployeeId = n; emp.CompanyCode = n;
            CommonUser.CurrentUser = emp;
            for (int i = 1; i <= 4; i++)
            {
                // ItemNum n * 10 + i gives four keys per test. For example, n = 312345678 gives
                // 3123456781 to 3123456784, which fit in a long.
                Inventory item = pm.CreateEntity<Inventory>(); item.ItemNum = n * 10 + i; item.CompanyCode = n; item.Sku = "W" + n + "-" + i;
                item.IsWebItem = true; item.Inactive = false; pm.AddEntity(item);
                // On-hand 4 + i gives 5, 6, 7 and 8, the values the push tests expect to find at
                // the shops.
                InvStoreQuantity.Create(pm, "S1", n, item.ItemNum, 4 + i, n, 0, 0, false);
            }
        }

        public void Dispose()
        {
            // Writes each saved value back under its name, then saves, so the next test starts
            // from the same settings.
            for (int i = 0; i < Names.Length; i++) Settings.ApiSettings.Default[Names[i]] = oldSettings[i];
            Settings.ApiSettings.Default.Save();
            CommonUser.CurrentUser = null;
            services.Dispose();
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }

        /// <summary>
        /// Pumps messages until done returns true or 15 seconds pass, then checks done once more so
        /// that a timeout fails the test.
        /// </summary>
        static void Until(Func<bool> done)
        {
            var clock = Stopwatch.StartNew();
            while (!done() && clock.ElapsedMilliseconds < 15000) Application.DoEvents();
            Assert.True(done());
        }

        /// <summary>Opens the setup screen with this provider, types the shop's address and presses the button, answering its messages.</summary>
        xWebApiSetup Press(string provider, string prefix, string button, Action<xWebApiSetup> typed = null)
        {
            Settings.ApiSettings.Default.WebApiProvider = provider;
            var form = new xWebApiSetup(pm);
            form.Show();
            Application.DoEvents();
            // The "Magento" provider is sent to port + 3 and any other provider to port + 6.
            Field<Control>(form, "text" + prefix + "Url").Text = "http://127.0.0.1:" + (port + (provider == "Magento" ? 3 : 6)) + "/";
            Field<Control>(form, "text" + prefix + "Username").Text = "clerk";
            // Lets a test change fields after the defaults are typed, such as pointing the address
            // at a port where nothing answers.
            typed?.Invoke(form);
            using (var answer = new Timer { Interval = 200 })
            {
                // Clicks Yes or OK on whichever message box is open, stripping the & accelerator
                // from the button text.
                answer.Tick += (s, e) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm")?
                    .Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Yes" || b.Text == "OK").PerformClick();
                answer.Start();
                Invoke(form, button);
            }
            return form;
        }

        [Fact]
        public void MagentoPushAllQtysSendsEveryItemsOnHand()
        {
            // Each product starts at the shop with quantity "0", so a changed value can only come
            // from the push.
            for (int i = 1; i <= 4; i++)
                new JsonFiles(Path.Combine(folder, "shop", "products")).Save("W" + n + "-" + i, new JObject { ["sku"] = "W" + n + "-" + i, ["qty"] = "0" });
            // The batch size is set below the four items being pushed.
            Settings.ApiSettings.Default.magento_UpdateBatchSize = 3;
            using (var form = Press("Magento", "Magento", "buttonMagentoQtyPush_Click"))
            {
                // Runs the screen's timer handler by hand so the label is refreshed before it is
                // read.
                Func<string> count = () => { Invoke(form, "timer1_Tick"); return Field<Control>(form, "labelMagentoUpdateListCount").Text; };
                // Waits for the static flag that the stock update clears when it ends.
                Until(() => !cMagento.stockUpdateRunning);
                Assert.Equal("Update List Count: 0", count());
                form.Close();
            }
            // The shop's quantities come back as 5 to 8, the on-hand values seeded for the four
            // items.
            Assert.Equal(new[] { "5", "6", "7", "8" }, new JsonFiles(Path.Combine(folder, "shop", "products")).All().Select(p => (string)p["qty"]));
        }

        [Fact]
        public void PrestashopPushAllQtysSendsEveryItemsOnHand()
        {
            var stocks = new JsonFiles(Path.Combine(folder, "prestashop", "stocks"));
            using (var form = Press("Prestashop", "Prestashop", "buttonPrestashopPushQty_Click"))
            {
                // Polls the service's stock files until all four items have arrived.
                Until(() => stocks.All().Count == 4);
                form.Close();
            }
            Assert.Equal(new[] { 5m, 6m, 7m, 8m }, stocks.All().Select(s => (decimal)s["quantity"]));
        }

        [Fact]
        public void PrestashopPushWhileTheShopIsDownKeepsTheQuantitiesForTheNextPush()
        {
            // Nothing answers on the port after the shop's.
            using (var form = Press("Prestashop", "Prestashop", "buttonPrestashopPushQty_Click", f => Field<Control>(f, "textPrestashopUrl").Text = "http://127.0.0.1:" + (port + 7) + "/"))
            {
                // Joins the static update thread so the failed push has fully ended before the
                // count is read.
                cPrestashop.updateThread.Join();
                form.Close();
            }
            // All four quantities are still waiting after the push that reached no shop.
            Assert.Equal(4, cPrestashop.updateListCount);

            var stocks = new JsonFiles(Path.Combine(folder, "prestashop", "stocks"));
            using (var form = Press("Prestashop", "Prestashop", "buttonPrestashopPushQty_Click"))
            {
                cPrestashop.updateThread.Join();
                form.Close();
            }
            // The second push, to the working address, sent all four and emptied the list.
            Assert.Equal(0, cPrestashop.updateListCount);
            Assert.Equal(new[] { 5m, 6m, 7m, 8m }, stocks.All().Select(s => (decimal)s["quantity"]));
        }

        [Fact]
        public void PrestashopGetOrdersMakesItsShippedOrders()
        {
            // Saves this company's items so the order fetch can find them in the data store.
            pm.SaveChanges(pm.GetEntities<Inventory>(QueryStrategy.CacheOnly).Where(i => i.CompanyCode == n).Cast<Entity>().ToList());
            string shipped = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // The order has two lines: 3 of item W{n}-2 at 10.50, which gives the 31.50 total, and
            // one of a SKU that no item here has.
            new JsonFiles(Path.Combine(folder, "prestashop", "orders")).Save("P" + n, JObject.Parse("{\"Order\":\"P" + n + "\",\"Shipping_date\":\"" + shipped + "\",\"Ordertotal_paid\":\"31.50\","
                + "\"order_details\":[{\"order_detail_id\":\"1\",\"product_reference\":\"W" + n + "-2\",\"product_quantity\":\"3\",\"product_price\":\"10.50\"},"
                + "{\"order_detail_id\":\"2\",\"product_reference\":\"GONE-" + n + "\",\"product_quantity\":\"1\",\"product_price\":\"4\"}]}"));
            using (var form = Press("Prestashop", "Prestashop", "buttonPrestashopGetOrders_Click"))
                form.Close();

            var check = new PersistenceManager(true);
            WebOrderHeader header = check.GetEntities<WebOrderHeader>(QueryStrategy.DataSourceOnly).Single(h => h.CompanyCode == n);
            Assert.Equal(31.50m, header.Total);
            // Only the line for the known item becomes a detail, with ItemNum n * 10 + 2.
            Assert.Equal(new long?[] { n * 10 + 2 }, check.GetEntities<WebOrderDetail>(QueryStrategy.DataSourceOnly).Where(d => d.WebOrderHeaderId == header.Id).Select(d => d.ItemNum));
        }

        [Fact]
        public void PrestashopSaveAfterGetOrdersKeepsTheAdvancedStartDate()
        {
            string shipped = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            new JsonFiles(Path.Combine(folder, "prestashop", "orders")).Save("P" + n, JObject.Parse("{\"Order\":\"P" + n + "\",\"Shipping_date\":\"" + shipped + "\",\"Ordertotal_paid\":\"4\","
                + "\"order_details\":[{\"order_detail_id\":\"1\",\"product_reference\":\"W" + n + "-1\",\"product_quantity\":\"1\",\"product_price\":\"4\"}]}"));
            // The start date is set before the fetch, so a later value can only come from the
            // fetch moving it on.
            using (var form = Press("Prestashop", "Prestashop", "buttonPrestashopGetOrders_Click",
                f => Field<DateEdit>(f, "datePrestashopStartdate").DateTime = new DateTime(2020, 1, 1)))
                Invoke(form, "buttonSave_Click");

            // The saved start date equals the order's shipping date, so the Save did not write the
            // earlier date back.
            Assert.Equal(DateTime.Parse(shipped), Settings.ApiSettings.Default.prestashop_DateStart);
        }
    }
}
