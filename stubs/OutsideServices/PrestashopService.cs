// Stand-in for the PrestaShop shop's two web calls as the store program's client makes them
// (ApiClasses/cPrestashop.cs, at the prestashop_Url setting, with login and password in the query):
// orders.php?date_add_start=&date_add_end= answers the orders shipped on those days or between them
// (ShippedOrders/Orders/Order with its order_details), and stocks.php?barcode=&quantity= records the
// stock sent. Orders are JSON files under prestashop/orders named by their order number (Order,
// Order_date, Shipping_date, Ordertotal_paid, Ordertotal_discounts, and order_details: a list of
// order_detail_id, product_name, product_barcode, product_quantity, product_price,
// product_reference); each stock sent is kept as prestashop/stocks/{barcode}.json (barcode,
// quantity, date). A file password, when there is one, holds the password the shop takes.
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using Newtonsoft.Json.Linq;

namespace OutsideServices
{
    public class PrestashopService : HttpService
    {
        private static readonly string[] OrderFields = { "Order", "Order_date", "Shipping_date", "Ordertotal_paid", "Ordertotal_discounts" };
        private static readonly string[] DetailFields = { "order_detail_id", "product_name", "product_barcode", "product_quantity", "product_price", "product_reference" };

        public PrestashopService(string folder) : base(folder) { }

        public override string Name { get { return "PrestaShop web calls (prestashop_Url)"; } }

        public override void Handle(HttpListenerContext context)
        {
            NameValueCollection query = context.Request.QueryString;
            if (string.IsNullOrWhiteSpace(query["login"]) || !KeyFileAllows(Folder, "password", query["password"]))
            {
                Reply(context, 401, "text/plain", "Access denied.");
                return;
            }
            switch (context.Request.Url.Segments.Last())
            {
                case "orders.php":
                    DateTime start, end;
                    if (!DateTime.TryParseExact(query["date_add_start"], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out start)
                        || !DateTime.TryParseExact(query["date_add_end"], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out end))
                    {
                        Reply(context, 400, "text/plain", "Dates date_add_start and date_add_end (yyyy-MM-dd) wanted.");
                        return;
                    }
                    StringBuilder xml = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?><ShippedOrders><Orders>");
                    foreach (JObject order in new JsonFiles(Path.Combine(Folder, "orders")).All())
                    {
                        DateTime shipped;
                        if (!DateTime.TryParse((string)order["Shipping_date"], CultureInfo.InvariantCulture, DateTimeStyles.None, out shipped)
                            || shipped.Date < start || shipped.Date > end) continue;
                        xml.Append("<Order>");
                        foreach (string field in OrderFields) xml.Append(Element(field, order[field]));
                        xml.Append("<order_details>");
                        foreach (JToken line in order["order_details"] as JArray ?? new JArray())
                            foreach (string field in DetailFields) xml.Append(Element(field, line[field]));
                        xml.Append("</order_details></Order>");
                    }
                    Reply(context, 200, "text/xml; charset=utf-8", xml.Append("</Orders></ShippedOrders>").ToString());
                    return;
                case "stocks.php":
                    string barcode = query["barcode"];
                    decimal quantity;
                    if (string.IsNullOrWhiteSpace(barcode) || barcode.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0
                        || !decimal.TryParse(query["quantity"], NumberStyles.Number, CultureInfo.InvariantCulture, out quantity))
                    {
                        Reply(context, 400, "text/plain", "A barcode and a quantity wanted.");
                        return;
                    }
                    new JsonFiles(Path.Combine(Folder, "stocks")).Save(barcode, new JObject
                    {
                        ["barcode"] = barcode,
                        ["quantity"] = quantity,
                        ["date"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                    });
                    Reply(context, 200, "text/plain", "Stock of " + barcode + " set to " + quantity.ToString(CultureInfo.InvariantCulture) + ".");
                    return;
                default:
                    Reply(context, 404, "text/plain", "Not found.");
                    return;
            }
        }

        private static string Element(string name, JToken value)
        {
            return "<" + name + ">" + SecurityElement.Escape((string)value ?? "") + "</" + name + ">";
        }
    }
}
