/*
 * Runs the NOP Commerce web-order code against LocalServices on a free loopback port, after
 * writing the store's orders, products and manufacturers as JSON files under services/nop in the
 * RETAILSUITE_DATA folder. Each test points the NOP Commerce settings at that port through Set and
 * puts every old value back in a finally block, since other tests read the same settings. Tests
 * that save data also replace Form1.mPersMgr with a new manager and, where needed, set
 * cEmployee.EmployeeId, and both are restored the same way. Results are read back from
 * Form1.mPersMgr, from a new manager that queries the data source only, or from the JSON files in
 * the services folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using BackOfficeV1_4;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Web_Order.NOP_Commerce.Helpers;
using BackOfficeV1_4.Web_Order.NOP_Commerce.Models;
using IdeaBlade.Persistence;
using Model;
using Newtonsoft.Json;
using OutsideServices;
using Xunit;

namespace Tests.BackOfficeV1_4.Helpers
{
    /// <summary>
    /// The web-order poll with NOP Commerce as the web store, through the local replacement: the
    /// store's paid orders become web orders with their lines, and a second poll doesn't double them
    /// (an order of an item already on file gets its own line on that poll, not the first order's); a
    /// product refresh goes on past a shop product whose sku is on more than one item. An order of an
    /// item on file and a new one keeps both lines, and its shipping and stock are saved; manufacturers
    /// come from every page; a product without variants takes its stock; a VAT number keeps its prefix.
    /// </summary>
    [Collection("Screens")]
    public class NopOrderImportTests : OwnDataFolder
    {
        /// <summary>
        /// Looks up BackOfficeV1_4.Settings.{group} in the program's assembly, so a group such as
        /// "WebOrder.NOP_Commerce" is a dotted path under that namespace. It swaps the named
        /// property on the type's static Default instance and returns the previous value for the
        /// caller to restore.
        /// </summary>
        private static object Set(string group, string name, object value)
        {
            Type type = typeof(Form1).Assembly.GetType("BackOfficeV1_4.Settings." + group);
            object settings = type.GetProperty("Default", BindingFlags.Public | BindingFlags.Static).GetValue(null);
            object old = type.GetProperty(name).GetValue(settings);
            type.GetProperty(name).SetValue(settings, value);
            return old;
        }

        /// <summary>
        /// Builds one paid, unshipped order with a single line of id plus 10. CustomOrderNumber is
        /// 1000 plus id, so id 1 gives "1001". CreatedOn takes id as the last digit of its day, so
        /// only ids 1 to 9 give a well-formed day. The shipping last name ends in id while
        /// billing's doesn't, so a customer name with the digit shows it came from the shipping
        /// address. The total texts stay the same whatever qty is.
        /// </summary>
        private static string Order(int id, string sku, int productId, int qty = 2) =>
            "{\"Id\":" + id + ",\"CustomOrderNumber\":" + (1000 + id) + ",\"CreatedOn\":\"2024-05-0" + id + " 10:00:00\",\"PaymentMethodStatus\":\"Paid\","
            + "\"ShippingStatus\":\"Not Shipped Yet\",\"ShippingMethodName\":\"Ground\",\"OrderSubtotal\":\"$20.00\",\"Tax\":\"$1.50\",\"OrderTotal\":\"$21.50\","
            + "\"ShippingAddress\":{\"FirstName\":\"Ann\",\"LastName\":\"Lee" + id + "\",\"Address1\":\"" + id + " Main St\",\"City\":\"Harbor\"},"
            + "\"BillingAddress\":{\"FirstName\":\"Ann\",\"LastName\":\"Lee\",\"Address1\":\"" + id + " Main St\",\"City\":\"Harbor\"},\"OrderNotes\":[],"
            + "\"Items\":[{\"Id\":" + (10 + id) + ",\"Sku\":\"" + sku + "\",\"ProductId\":" + productId + ",\"ProductName\":\"Boot\",\"UnitPrice\":\"$10.00\",\"SubTotal\":\"$20.00\",\"Quantity\":" + qty + "}]}";

        [Fact]
        public void PaidOrdersOfTheStoreBecomeWebOrdersOnce()
        {
            // If RETAILSUITE_DATA is unset, Path.Combine throws ArgumentNullException.
            string folder = Path.Combine(Environment.GetEnvironmentVariable("RETAILSUITE_DATA"), "services");
            Directory.CreateDirectory(Path.Combine(folder, "nop", "orders"));
            Directory.CreateDirectory(Path.Combine(folder, "nop", "products"));
            File.WriteAllText(Path.Combine(folder, "nop", "orders", "1.json"), Order(1, "BOOT-9", 5));
            File.WriteAllText(Path.Combine(folder, "nop", "orders", "2.json"), Order(2, "BOOT-9", 5, 3));
            // The Replace sets order 3's payment status to Pending, so it must not become a web
            // order.
            File.WriteAllText(Path.Combine(folder, "nop", "orders", "3.json"), Order(3, "HAT-2", 6).Replace("\"Paid\"", "\"Pending\""));
            foreach (var (id, sku) in new[] { (5, "BOOT-9"), (6, "HAT-2") })
                File.WriteAllText(Path.Combine(folder, "nop", "products", id + ".json"),
                    "{\"Id\":" + id + ",\"Sku\":\"" + sku + "\",\"Name\":\"Boot\",\"ProductGuid\":\"g" + id + "\",\"ProductPrice\":{\"Price\":\"$10.00\",\"PriceValue\":10.0}}");
            // Binding port 0 lets the system pick a free loopback port; the listener is stopped at
            // once so LocalServices can take that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            // Each entry keeps the settings group, the property and its old value for the finally
            // block to put back.
            var old = new[] {
                ("WebOrder.WebOrderSettings", "WebApiName", Set("WebOrder.WebOrderSettings", "WebApiName", "NOP Commerce")),
                ("WebOrder.NOP_Commerce", "BaseUrl", Set("WebOrder.NOP_Commerce", "BaseUrl", "http://127.0.0.1:" + port + "/")),
                ("WebOrder.NOP_Commerce", "AccessToken", Set("WebOrder.NOP_Commerce", "AccessToken", "Bearer test")),
                ("WebOrder.NOP_Commerce", "AllOrdersEndpoint", Set("WebOrder.NOP_Commerce", "AllOrdersEndpoint", "api/orders")),
                ("WebOrder.NOP_Commerce", "AllProductsEndpoint", Set("WebOrder.NOP_Commerce", "AllProductsEndpoint", "api/products?")),
                ("WebOrder.NOP_Commerce", "CheckForNewOrders", Set("WebOrder.NOP_Commerce", "CheckForNewOrders", true)),
                ("CompanySettings", "CompanyCode", Set("CompanySettings", "CompanyCode", 1L)),
            };
            // The results are read from Form1.mPersMgr, so a fresh manager replaces it for this
            // test, and the old one is restored in finally.
            PersistenceManager oldPersMgr = Form1.mPersMgr;
            Form1.mPersMgr = new PersistenceManager(false);
            cEmployee.EmployeeId = 1;
            try
            {
                // Both are disposed before the assertions run, and also when the poll throws, so
                // the port is released either way.
                using (var host = new LocalServices(folder, port))
                using (var form = new Form1())
                {
                    host.Start();
                    MethodInfo poll = typeof(Form1).GetMethod("ProcessNewWebOrders", BindingFlags.NonPublic | BindingFlags.Instance);
                    // Two polls run over the same store data, and the counts asserted below show
                    // the second must add nothing. The flag is set before each run, so both ask
                    // the store for orders whatever the first run left it at.
                    for (int run = 0; run < 2; run++)
                    {
                        Form1.GetOrdersFromSite = true;
                        poll.Invoke(form, null);
                    }
                }
                var headers = Form1.mPersMgr.GetEntities<WebOrderHeader>().OrderBy(h => h.OrderNumber).ToList();
                // 1003 is absent because its order is pending, and no number may repeat after the
                // second poll.
                Assert.Equal(new[] { "1001", "1002" }, headers.Select(h => h.OrderNumber));
                Assert.Equal(21.50m, headers[0].Total);
                Assert.Equal("Ann Lee1", headers[0].CustomerName);
                var lines = Form1.mPersMgr.GetEntities<WebOrderDetail>().ToList();
                // Each line is labelled with its header's order number, so 1002 must carry its own
                // quantity of 3 rather than 1001's 2, though both are for the same sku.
                Assert.Equal(new[] { "1001 BOOT-9 2", "1002 BOOT-9 3" }, lines.Select(d => headers.Single(h => h.Id == d.WebOrderHeaderId).OrderNumber
                    + " " + d.ProductSku + " " + d.Quantity.Value.ToString("0")).OrderBy(s => s));
            }
            finally
            {
                foreach (var (group, name, value) in old) Set(group, name, value);
                Form1.mPersMgr = oldPersMgr;
                cEmployee.EmployeeId = null;
            }
        }

        [Fact]
        public void AMixedOrderKeepsEveryLineAndItsShippingIsSaved()
        {
            string folder = Path.Combine(Environment.GetEnvironmentVariable("RETAILSUITE_DATA"), "services");
            Directory.CreateDirectory(Path.Combine(folder, "nop", "products"));
            foreach (var (id, sku) in new[] { (5, "BOOT-9"), (6, "HAT-2") })
                File.WriteAllText(Path.Combine(folder, "nop", "products", id + ".json"),
                    "{\"Id\":" + id + ",\"Sku\":\"" + sku + "\",\"Name\":\"Boot\",\"ProductGuid\":\"g" + id + "\",\"ProductPrice\":{\"PriceValue\":10.0}}");
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // InvGroupId 3 is the group the new item's stock row is expected in below.
            var old = new[] {
                ("WebOrder.NOP_Commerce", "BaseUrl", Set("WebOrder.NOP_Commerce", "BaseUrl", "http://127.0.0.1:" + port + "/")),
                ("WebOrder.NOP_Commerce", "AccessToken", Set("WebOrder.NOP_Commerce", "AccessToken", "Bearer test")),
                ("WebOrder.NOP_Commerce", "AllProductsEndpoint", Set("WebOrder.NOP_Commerce", "AllProductsEndpoint", "api/products?")),
                ("CompanySettings", "CompanyCode", Set("CompanySettings", "CompanyCode", 1L)),
                ("CompanySettings", "InvGroupId", Set("CompanySettings", "InvGroupId", 3L)),
            };
            PersistenceManager oldPersMgr = Form1.mPersMgr;
            PersistenceManager pm = Form1.mPersMgr = new PersistenceManager(false);
            cEmployee.EmployeeId = 1;
            try
            {
                // BOOT-9 is on file with 10 on hand; HAT-2 and CAP-1 are not.
                Inventory boot = pm.CreateEntity<Inventory>();
                boot.ItemNum = 51; boot.CompanyCode = 1; boot.Sku = "BOOT-9"; boot.Description = "Boot"; boot.Price = 10m;
                pm.AddEntity(boot);
                InvStoreQuantity onHand = pm.CreateEntity<InvStoreQuantity>();
                onHand.Id = 61; onHand.CompanyCode = 1; onHand.ItemNum = 51; onHand.InvGroupId = 3; onHand.LocationOHQty = 10;
                pm.AddEntity(onHand);
                pm.SaveChanges();
                // line() builds one order item whose ProductId equals its Id, so 5 and 6 match the
                // product files written above; the CAP-1 line added later, with id 7, has no
                // product file.
                string line(int id, string sku, int qty) => "{\"Id\":" + id + ",\"Sku\":\"" + sku + "\",\"ProductId\":" + id + ",\"ProductName\":\"" + sku + "\",\"UnitPrice\":\"$10.00\",\"Quantity\":" + qty + "}";
                string order = Order(1, "BOOT-9", 5);
                // Everything before "Items": is kept, including the comma after OrderNotes, and
                // the single item is replaced by BOOT-9 with a quantity of 3 and HAT-2 with 2.
                order = order.Substring(0, order.IndexOf("\"Items\":")) + "\"Items\":[" + line(5, "BOOT-9", 3) + "," + line(6, "HAT-2", 2) + "]}";
                using (var host = new LocalServices(folder, port))
                {
                    host.Start();
                    // The same order number is passed twice, so the second call must update the
                    // one header rather than add another, as Single below requires.
                    NOP_WebOrderAdapter.CreateOrUpdateWebOrder(pm, JsonConvert.DeserializeObject<global::NOP_Commerce.Models.Order>(order));
                    // On the next poll the shop has shipped the order and added a line of CAP-1.
                    order = order.Replace("Not Shipped Yet", "Shipped").Replace("]}", "," + line(7, "CAP-1", 1) + "]}");
                    // The only "]}" in the text closes the Items array, because OrderNotes is
                    // followed by a comma, so the Replace above appends exactly one line.
                    NOP_WebOrderAdapter.CreateOrUpdateWebOrder(pm, JsonConvert.DeserializeObject<global::NOP_Commerce.Models.Order>(order));
                }
                // A new manager queried with DataSourceOnly sees only what was saved to the data
                // source, not the entities held in pm's cache.
                var saved = new PersistenceManager(true);
                Assert.True(saved.GetEntities<WebOrderHeader>(QueryStrategy.DataSourceOnly).Single().IsShipped == true);
                Assert.Equal(new[] { "BOOT-9 3", "CAP-1 1", "HAT-2 2" }, saved.GetEntities<WebOrderDetail>(QueryStrategy.DataSourceOnly)
                    .Select(d => d.ItemSku + " " + d.Quantity.Value.ToString("0")).OrderBy(s => s));
                var rows = saved.GetEntities<InvStoreQuantity>(QueryStrategy.DataSourceOnly).ToList();
                // BOOT-9 started at 10 and its line is for 3, so 7 shows the stock was taken once;
                // taking it again on the second call would leave 4.
                Assert.Equal(7L, rows.Single(r => r.ItemNum == 51).LocationOHQty);
                // CAP-1 was not on file, so an item with that sku must have been saved, with its
                // stock row in group 3 from the InvGroupId setting.
                long cap = saved.GetEntities<Inventory>(QueryStrategy.DataSourceOnly).Single(i => i.Sku == "CAP-1").ItemNum;
                Assert.Equal(3L, rows.Single(r => r.ItemNum == cap).InvGroupId);
            }
            finally
            {
                foreach (var (group, name, value) in old) Set(group, name, value);
                Form1.mPersMgr = oldPersMgr;
                cEmployee.EmployeeId = null;
            }
        }

        [Fact]
        public void ManufacturersComeFromEveryPageAndASimpleProductTakesItsStock()
        {
            string folder = Path.Combine(Environment.GetEnvironmentVariable("RETAILSUITE_DATA"), "services");
            Directory.CreateDirectory(Path.Combine(folder, "nop", "manufacturers"));
            Directory.CreateDirectory(Path.Combine(folder, "nop", "products"));
            // Writes 101 manufacturer files; the count below must take in every one of them.
            for (int id = 1; id <= 101; id++)
                File.WriteAllText(Path.Combine(folder, "nop", "manufacturers", id + ".json"), "{\"Id\":" + id + ",\"ManufacturerName\":\"M" + id + "\"}");
            // An empty ProductAttributeCombination list makes product 5 one without variants, so
            // the new quantity has to land on the product itself.
            File.WriteAllText(Path.Combine(folder, "nop", "products", "5.json"),
                "{\"Id\":5,\"Sku\":\"BOOT-9\",\"Name\":\"Boot\",\"StockQuantity\":1,\"ProductAttributeCombination\":[],\"ProductPrice\":{\"PriceValue\":10.0}}");
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // Every setting here is in WebOrder.NOP_Commerce, so only the name and the old value
            // are kept.
            var old = new[] {
                ("BaseUrl", Set("WebOrder.NOP_Commerce", "BaseUrl", "http://127.0.0.1:" + port + "/")),
                ("AccessToken", Set("WebOrder.NOP_Commerce", "AccessToken", "Bearer test")),
                ("ManufacturersEndpoint", Set("WebOrder.NOP_Commerce", "ManufacturersEndpoint", "api/manufacturers")),
                ("SearchProductsEndpoint", Set("WebOrder.NOP_Commerce", "SearchProductsEndpoint", "api/products/")),
                ("UpdateProductEndpoint", Set("WebOrder.NOP_Commerce", "UpdateProductEndpoint", "api/products/update/")),
            };
            try
            {
                using (var host = new LocalServices(folder, port))
                {
                    host.Start();
                    Assert.Equal(101, NOP_WebOrderAdapter.LoadAllManufacturers().Count);
                    // UpdateQtyOnProduct is private and static, so it is reached by reflection;
                    // the check below reads product 5's file for a StockQuantity of 7.
                    typeof(NOP_WebOrderAdapter).GetMethod("UpdateQtyOnProduct", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { null, 7, 5 });
                }
                // The file is read after the host is disposed, and it must now hold the new stock
                // in place of the 1 written above.
                string sent = File.ReadAllText(Path.Combine(folder, "nop", "products", "5.json"));
                Assert.Equal(7, (int?)Newtonsoft.Json.Linq.JObject.Parse(sent)["StockQuantity"]);
            }
            finally
            {
                foreach (var (name, value) in old) Set("WebOrder.NOP_Commerce", name, value);
            }
        }

        [Fact]
        public void ACustomersAndAnOrdersVatNumberKeepItsCountryPrefix()
        {
            // Convert.ToString lets the check hold whatever type VatNumber has; the two-letter
            // country prefix must survive deserializing for both a customer and an order.
            var customer = JsonConvert.DeserializeObject<global::NOP_Commerce.Models.Customer>("{\"Id\":1,\"VatNumber\":\"GB123456789\"}");
            Assert.Equal("GB123456789", Convert.ToString(customer.VatNumber));
            var order = JsonConvert.DeserializeObject<global::NOP_Commerce.Models.Order>("{\"Id\":2,\"VatNumber\":\"DE811907980\"}");
            Assert.Equal("DE811907980", Convert.ToString(order.VatNumber));
        }

        [Fact]
        public void ATierPriceReachesTheStoreUnderItsProduct()
        {
            // No tierprices folder is made here, so the tier price sent through the host must end
            // up as nop/tierprices/1.json, carrying its ProductId of 5.
            string folder = Path.Combine(Environment.GetEnvironmentVariable("RETAILSUITE_DATA"), "services");
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var old = new[] {
                ("BaseUrl", Set("WebOrder.NOP_Commerce", "BaseUrl", "http://127.0.0.1:" + port + "/")),
                ("AccessToken", Set("WebOrder.NOP_Commerce", "AccessToken", "Bearer test")),
                ("TierPriceEndpoint", Set("WebOrder.NOP_Commerce", "TierPriceEndpoint", "api/tierprices/create")),
            };
            try
            {
                using (var host = new LocalServices(folder, port))
                {
                    host.Start();
                    NOP_WebOrderAdapter.AddOrUpdateTierPrice(new TierPrice { ProductId = 5, Quantity = 10, Price = 8m });
                }
                string sent = File.ReadAllText(Path.Combine(folder, "nop", "tierprices", "1.json"));
                Assert.Equal(5, (int?)Newtonsoft.Json.Linq.JObject.Parse(sent)["ProductId"]);
            }
            finally
            {
                foreach (var (name, value) in old) Set("WebOrder.NOP_Commerce", name, value);
            }
        }

        [Fact]
        public void AProductWhoseSkuIsOnTwoItemsStopsNotTheOthersRefresh()
        {
            string folder = Path.Combine(Environment.GetEnvironmentVariable("RETAILSUITE_DATA"), "services");
            Directory.CreateDirectory(Path.Combine(folder, "nop", "products"));
            foreach (var (id, sku, price) in new[] { (5, "BOOT-9", "10.0"), (6, "HAT-2", "12.0") })
                File.WriteAllText(Path.Combine(folder, "nop", "products", id + ".json"),
                    "{\"Id\":" + id + ",\"Sku\":\"" + sku + "\",\"Name\":\"Boot\",\"ProductGuid\":\"g" + id + "\",\"ProductPrice\":{\"PriceValue\":" + price + "}}");
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // Product refresh is switched on and product push and order checks are off, so the
            // poll below runs with only the refresh enabled.
            var old = new[] {
                ("WebOrder.WebOrderSettings", "WebApiName", Set("WebOrder.WebOrderSettings", "WebApiName", "NOP Commerce")),
                ("WebOrder.NOP_Commerce", "BaseUrl", Set("WebOrder.NOP_Commerce", "BaseUrl", "http://127.0.0.1:" + port + "/")),
                ("WebOrder.NOP_Commerce", "AccessToken", Set("WebOrder.NOP_Commerce", "AccessToken", "Bearer test")),
                ("WebOrder.NOP_Commerce", "AllProductsEndpoint", Set("WebOrder.NOP_Commerce", "AllProductsEndpoint", "api/products?")),
                ("WebOrder.NOP_Commerce", "RefreshProducts", Set("WebOrder.NOP_Commerce", "RefreshProducts", true)),
                ("WebOrder.NOP_Commerce", "PushProduct", Set("WebOrder.NOP_Commerce", "PushProduct", false)),
                ("WebOrder.NOP_Commerce", "CheckForNewOrders", Set("WebOrder.NOP_Commerce", "CheckForNewOrders", false)),
                ("CompanySettings", "CompanyCode", Set("CompanySettings", "CompanyCode", 1L)),
            };
            PersistenceManager oldPersMgr = Form1.mPersMgr;
            PersistenceManager pm = Form1.mPersMgr = new PersistenceManager(false);
            try
            {
                // BOOT-9 is on two items, HAT-2 on none; each has its web field at a price of 1.
                foreach (var (num, sku) in new[] { (51L, "BOOT-9"), (52L, "BOOT-9") })
                {
                    Inventory item = pm.CreateEntity<Inventory>();
                    item.ItemNum = num; item.CompanyCode = 1; item.Sku = sku; item.Description = sku;
                    pm.AddEntity(item);
                }
                // The shop's products cost 10 and 12, so a HAT-2 price of 12 below can only have
                // come from the shop's product, not from a web field.
                foreach (var (id, sku) in new[] { (54L, "BOOT-9"), (55L, "HAT-2") })
                {
                    InvWebField field = pm.CreateEntity<InvWebField>();
                    field.Id = id; field.CompanyCode = 1; field.WebSku = sku; field.WebPrice = 1m;
                    pm.AddEntity(field);
                }
                pm.SaveChanges();
                using (var host = new LocalServices(folder, port))
                using (var form = new Form1())
                {
                    host.Start();
                    Form1.GetProductsFromSite = true;
                    // ProcessNewWebOrders isn't public, so it is invoked by reflection on the
                    // form; BOOT-9's two matching items are met before HAT-2, and the refresh must
                    // get past them.
                    typeof(Form1).GetMethod("ProcessNewWebOrders", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                }
                // HAT-2, after BOOT-9, is still refreshed: as no item has its sku, one is made at the shop's price.
                Assert.Equal(12m, new PersistenceManager(true).GetEntities<Inventory>(QueryStrategy.DataSourceOnly).Single(i => i.Sku == "HAT-2").Price);
            }
            finally
            {
                foreach (var (group, name, value) in old) Set(group, name, value);
                Form1.mPersMgr = oldPersMgr;
            }
        }
    }
}
