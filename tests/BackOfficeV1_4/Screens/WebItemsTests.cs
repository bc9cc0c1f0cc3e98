/*
 * Serves an Api2Cart product from local files through LocalServices and checks that Retrieve All
 * Site Items writes the matched web id. It writes product 77 with model BOOT-9 into the services
 * folder under RETAILSUITE_DATA. It points the web-order settings at Api2Cart and at a loopback
 * URL, and seeds a credential for store key SITE1 and a web item with SKU BOOT-9. Then it clicks
 * the retrieve handler while a timer answers message boxes. Both changed settings are restored in
 * finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using BackOfficeV1_4;
using BackOfficeV1_4.Web_Order.WebItems;
using IdeaBlade.Persistence;
using Model;
using OutsideServices;
using Tests.BackOfficeV1_4.Helpers;
using Xunit;
using static Tests.FormAccess;

namespace Tests.BackOfficeV1_4.Screens
{
    /// <summary>
    /// The web items screen's Retrieve All Site Items with the cart service as the web store: a
    /// site product whose model matches a web item's SKU gives that item its web id, and the id is
    /// saved even when no new web item is made.
    /// </summary>
    [Collection("Screens")]
    public class WebItemsTests : OwnDataFolder
    {
        /// <summary>
        /// Reflects into the Default instance of the named WebOrder settings class, sets one
        /// property and returns its old value so the caller can restore it.
        /// </summary>
        private static object Set(string group, string name, object value)
        {
            Type type = typeof(Form1).Assembly.GetType("BackOfficeV1_4.Settings.WebOrder." + group);
            object settings = type.GetProperty("Default", BindingFlags.Public | BindingFlags.Static).GetValue(null);
            object old = type.GetProperty(name).GetValue(settings);
            type.GetProperty(name).SetValue(settings, value);
            return old;
        }

        [Fact]
        public void AMatchedWebIdIsSavedWithoutCreatingItems()
        {
            string folder = Path.Combine(Environment.GetEnvironmentVariable("RETAILSUITE_DATA"), "services");
            Directory.CreateDirectory(Path.Combine(folder, "api2cart", "SITE1", "products"));
            File.WriteAllText(Path.Combine(folder, "api2cart", "SITE1", "products", "77.json"), "{\"id\":\"77\",\"name\":\"Boot\",\"u_model\":\"BOOT-9\",\"price\":10.0}");
            // Binding to port 0 lets the system pick a free loopback port. The listener is stopped
            // at once, so only the number is kept.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            object oldApi = Set("WebOrderSettings", "WebApiName", "Api2Cart");
            object oldUrl = Set("A2CartSettings", "ServiceUrl", "http://127.0.0.1:" + (port + 1) + "/");
            try
            {
                HeadOfficeCompany.With(pm =>
                {
                    Api2CartCred site = pm.CreateEntity<Api2CartCred>();
                    site.Id = 1; site.CompanyCode = 1; site.Name = "Main Shop"; site.StoreKey = "SITE1"; site.ApiKey = "key";
                    pm.AddEntity(site);
                    InvWebField item = pm.CreateEntity<InvWebField>();
                    item.Id = 90; item.CompanyCode = 1; item.WebSku = "BOOT-9"; item.WebName = "Boot"; item.Inactive = false;
                    pm.AddEntity(item);
                    pm.SaveChanges();

                    using (var host = new LocalServices(folder, port))
                    using (var screen = new xWebItemsUC())
                    using (var answer = new Timer { Interval = 200 })
                    {
                        host.Start();
                        screen.RefreshControl();
                        answer.Tick += (s, e) =>
                        {
                            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                            // Presses Yes on a box titled Confirm and No on any other message box.
                            // The buttons are matched after '&' is removed from their text.
                            box?.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == (box.Text == "Confirm" ? "Yes" : "No")).PerformClick();
                        };
                        answer.Start();
                        Invoke(screen, "buttonRetreiveAllSiteItems_Click");
                    }

                    // The save goes through the program's SQL queue, which runs in the background.
                    string Saved() => new PersistenceManager(true).GetEntities<InvWebField>(QueryStrategy.DataSourceOnly).Single(x => x.Id == 90).WebId;
                    // Polls up to 100 times, 50 ms apart (about 5 seconds), pumping messages on
                    // each pass, until WebId reads 77.
                    for (int i = 0; i < 100 && Saved() != "77"; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                    Assert.Equal("77", Saved());
                });
            }
            finally
            {
                Set("WebOrderSettings", "WebApiName", oldApi);
                Set("A2CartSettings", "ServiceUrl", oldUrl);
            }
        }
    }
}
