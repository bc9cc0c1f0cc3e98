// Stand-in for the web shop's SOAP service (urn:Magento) as the store program's client calls it
// (MagentoSoap/PortTypeClient through ApiClasses/cMagento.cs, at the magento_Url setting): login,
// endSession, apiCustomorderInfo (the shop's orders), salesOrderShipmentCreate (marks an order
// shipped) and catalogInventoryStockItemUpdate (sets a product's stock). Orders are JSON files under
// shop/orders named by their order number (OrderNo, PaymentMethod, GrandTotalAmount, Status,
// Shipments), products JSON files under shop/products named by their SKU (sku, qty); a file api-key,
// when there is one, holds the API key the shop takes. Replies are SOAP 1.1 in the form the client's
// data contracts read.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Xml;
using Newtonsoft.Json.Linq;

namespace OutsideServices
{
    public class ShopSoapService : HttpService
    {
        private const string ShopNs = "urn:Magento";
        private readonly HashSet<string> sessions = new HashSet<string>();

        public ShopSoapService(string folder) : base(folder) { }

        public override string Name { get { return "Web shop SOAP service (magento_Url)"; } }

        public override void Handle(HttpListenerContext context)
        {
            XmlElement call = SoapCall(context.Request);
            if (call == null)
            {
                SoapFault(context, "Invalid request.");
                return;
            }
            Func<string, string> arg = name => call.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == name)?.InnerText;
            if (call.LocalName == "login")
            {
                // Unlike Magento, which checks username and key together against its API users,
                // any non-blank username passes here; only the key is checked, through
                // KeyFileAllows against the api-key file.
                if (string.IsNullOrWhiteSpace(arg("username")) || !KeyFileAllows(Folder, "api-key", arg("apiKey")))
                {
                    SoapFault(context, "Access denied.");
                    return;
                }
                string session = Guid.NewGuid().ToString("N");
                // Sessions stay in memory until endSession and never time out, unlike Magento's
                // API sessions.
                sessions.Add(session);
                Answer(context, "login", SecurityElement.Escape(session));
                return;
            }
            if (!sessions.Contains(arg("sessionId") ?? ""))
            {
                SoapFault(context, "Session expired. Try to relogin.");
                return;
            }
            JsonFiles orders = new JsonFiles(Path.Combine(Folder, "orders"));
            switch (call.LocalName)
            {
                case "endSession":
                    sessions.Remove(arg("sessionId"));
                    Answer(context, "endSession", "true");
                    break;
                case "apiCustomorderInfo":
                    StringBuilder list = new StringBuilder();
                    foreach (JObject order in orders.All())
                        list.Append("<a:apiCustomorderInfoResponseEntity>")
                            .Append(Member("GrandTotalAmount", order)).Append(Member("OrderNo", order)).Append(Member("PaymentMethod", order))
                            .Append("</a:apiCustomorderInfoResponseEntity>");
                    Answer(context, "apiCustomorderInfo", list.ToString());
                    break;
                case "salesOrderShipmentCreate":
                    JObject shipped = orders.Get(arg("orderIncrementId"));
                    if (shipped == null)
                    {
                        SoapFault(context, "Requested order not exists.");
                        break;
                    }
                    JArray shipments = shipped["Shipments"] as JArray ?? new JArray();
                    // Magento takes per-item quantities and allows more shipments until all items
                    // are shipped; this stub ignores items and refuses any second shipment.
                    if (shipments.Count > 0)
                    {
                        SoapFault(context, "Cannot do shipment for the order.");
                        break;
                    }
                    string shipment = (string)shipped["OrderNo"] + "-1";
                    shipments.Add(new JObject
                    {
                        ["increment_id"] = shipment,
                        ["comment"] = arg("comment"),
                        ["created_at"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                    });
                    shipped["Shipments"] = shipments;
                    shipped["Status"] = "complete";
                    orders.Save((string)shipped["OrderNo"], shipped);
                    Answer(context, "salesOrderShipmentCreate", SecurityElement.Escape(shipment));
                    break;
                case "catalogInventoryStockItemUpdate":
                    JsonFiles products = new JsonFiles(Path.Combine(Folder, "products"));
                    JObject product = products.Get(arg("product"));
                    if (product == null)
                    {
                        SoapFault(context, "Product not exists.");
                        break;
                    }
                    XmlElement data = call.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "data");
                    // Only qty is read from the update data. Other stock fields that Magento also
                    // sets, such as is_in_stock, are ignored here, and a missing qty stores null.
                    product["qty"] = data?.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "qty")?.InnerText;
                    products.Save(arg("product"), product);
                    Answer(context, "catalogInventoryStockItemUpdate", "1");
                    break;
                default:
                    SoapFault(context, "Method " + call.LocalName + " is not answered here.");
                    break;
            }
        }

        private static string Member(string name, JObject order)
        {
            return "<a:" + name + ">" + SecurityElement.Escape((string)order[name] ?? "") + "</a:" + name + ">";
        }

        private static void Answer(HttpListenerContext context, string operation, string result)
        {
            SoapReply(context, "<" + operation + "Response xmlns=\"" + ShopNs + "\"><" + operation + "Result xmlns:a=\"" + ShopNs + "\">" + result
                + "</" + operation + "Result></" + operation + "Response>");
        }
    }
}
