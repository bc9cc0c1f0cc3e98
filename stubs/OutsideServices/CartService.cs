// Stand-in for the API2Cart cart service as the head office calls it (Web_Order/API2Cart,
// a2cSimpleConnector: GET {address}{method}.json?api_key=&store_key=&...). Each cart site is a
// folder named by its store key under api2cart, with its orders and products as JSON files
// (orders/{id}.json, products/{id}.json); a file api-key in that folder, when there is one, holds
// the API key the site takes. Methods: order.list, order.update, order.shipment.add, product.list,
// product.find, product.info, product.add, product.update.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace OutsideServices
{
    public class CartService : HttpService
    {
        public CartService(string folder) : base(folder) { }

        public override string Name { get { return "API2Cart (A2CartSettings.ServiceUrl)"; } }

        public override void Handle(HttpListenerContext context)
        {
            NameValueCollection query = context.Request.QueryString;
            string method = Path.GetFileName(context.Request.Url.AbsolutePath);
            if (method.EndsWith(".json")) method = method.Substring(0, method.Length - 5);

            string site = Site(query["api_key"], query["store_key"]);
            if (site == null)
            {
                Answer(context, 2, "Incorrect API Key or Store Key", null, null);
                return;
            }
            JsonFiles orders = new JsonFiles(Path.Combine(site, "orders"));
            JsonFiles products = new JsonFiles(Path.Combine(site, "products"));
            switch (method)
            {
                case "order.list":
                    IEnumerable<JObject> list = orders.All();
                    DateTime from;
                    if (DateTime.TryParse(query["modified_from"], CultureInfo.InvariantCulture, DateTimeStyles.None, out from))
                        list = list.Where(o => ModifiedAt(o) >= from);
                    if (!string.IsNullOrEmpty(query["order_status"]))
                        list = list.Where(o => StatusOf(o) == query["order_status"]);
                    Page(context, query, list.ToList(), "orders_count", "order");
                    break;
                case "order.update":
                    JObject order = Find(orders, query["order_id"]);
                    if (order == null) { Answer(context, 4, "Order not found", null, null); break; }
                    if (!string.IsNullOrEmpty(query["order_status"]))
                        order["status"] = new JArray(new JObject { ["id"] = query["order_status"], ["name"] = query["order_status"] });
                    Touch(orders, order);
                    Answer(context, 0, "", new JObject { ["updated_items"] = "1" }, null);
                    break;
                case "order.shipment.add":
                    order = Find(orders, query["order_id"]);
                    if (order == null) { Answer(context, 4, "Order not found", null, null); break; }
                    JArray shipments = order["shipments"] as JArray ?? new JArray();
                    string shipmentId = (shipments.Count + 1).ToString();
                    shipments.Add(new JObject
                    {
                        ["id"] = shipmentId,
                        ["shipment_provider"] = query["shipment_provider"],
                        ["tracking_numbers"] = query["tracking_numbers"],
                        ["create_at"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                    });
                    order["shipments"] = shipments;
                    Touch(orders, order);
                    Answer(context, 0, "", new JObject { ["shipment_id"] = shipmentId }, null);
                    break;
                case "product.list":
                    Page(context, query, products.All(), "products_count", "product");
                    break;
                case "product.find":
                    List<JObject> found = products.All().Where(p => Matches(p, query["find_where"], query["find_value"], query["find_params"])).ToList();
                    if (found.Count == 0) Answer(context, 0, "Item not found", new JObject(), null);
                    else Answer(context, 0, "", new JObject { ["products_count"] = found.Count, ["product"] = new JArray(found) }, null);
                    break;
                case "product.info":
                    JObject product = products.Get(query["id"]);
                    if (product == null) Answer(context, 4, "Product not found", null, null);
                    else Answer(context, 0, "", product, null);
                    break;
                case "product.add":
                    product = new JObject { ["id"] = products.NextId().ToString() };
                    ApplyProduct(product, query);
                    products.Save((string)product["id"], product);
                    Answer(context, 0, "", new JObject { ["product_id"] = product["id"] }, null);
                    break;
                case "product.update":
                    product = products.Get(query["id"]);
                    if (product == null) { Answer(context, 4, "Product not found", null, null); break; }
                    ApplyProduct(product, query);
                    products.Save((string)product["id"], product);
                    Answer(context, 0, "", new JObject { ["updated_items"] = "1" }, null);
                    break;
                // API2Cart offers many more methods, such as order.info, order.count,
                // product.count and the customer and category calls, and here each of them falls
                // through to return_code 1.
                default:
                    Answer(context, 1, "Method " + method + " is not supported", null, null);
                    break;
            }
        }

        /// <summary>The site's folder when the keys name a site, else null.</summary>
        private string Site(string apiKey, string storeKey)
        {
            if (string.IsNullOrWhiteSpace(apiKey) || string.IsNullOrWhiteSpace(storeKey) || storeKey.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                return null;
            string site = Path.Combine(Folder, storeKey);
            return Directory.Exists(site) && KeyFileAllows(site, "api-key", apiKey) ? site : null;
        }

        private static DateTime ModifiedAt(JObject order)
        {
            DateTime when;
            string text = (string)order["modified_at"] ?? (string)order["create_at"];
            return DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out when) ? when : DateTime.MinValue;
        }

        private static string StatusOf(JObject order)
        {
            JToken status = order["status"] is JArray list ? list.FirstOrDefault() : order["status"];
            return status == null ? null : (string)status["id"] ?? (string)status["name"];
        }

        /// <summary>The order by its order number, else by its id.</summary>
        private static JObject Find(JsonFiles orders, string orderId)
        {
            return orders.All().FirstOrDefault(o => (string)o["order_id"] == orderId) ?? orders.Get(orderId);
        }

        private static void Touch(JsonFiles orders, JObject order)
        {
            order["modified_at"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            orders.Save((string)order["id"], order);
        }

        /// <summary>
        /// A product found by its model (SKU) or name: whole_words compares the whole value,
        /// otherwise the value is a pattern.
        /// </summary>
        private static bool Matches(JObject product, string where, string value, string how)
        {
            string field = (string)product[where == "name" ? "name" : "u_model"] ?? "";
            if (value == null) return false;
            if (how == "whole_words") return string.Equals(field.Trim(), value.Trim(), StringComparison.OrdinalIgnoreCase);
            try { return Regex.IsMatch(field, value, RegexOptions.IgnoreCase); }
            catch (ArgumentException) { return field.IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0; }
        }

        /// <summary>The product fields that product.add and product.update send.</summary>
        private static void ApplyProduct(JObject product, NameValueCollection query)
        {
            foreach (string name in new[] { "name", "description", "short_description", "weight", "special_price", "cost_price", "retail_price" })
                if (query[name] != null) product[name] = query[name];
            if (query["model"] != null) product["u_model"] = query["model"];
            if (query["sku"] != null) product["u_sku"] = query["sku"];
            decimal price;
            if (decimal.TryParse(query["price"], NumberStyles.Any, CultureInfo.InvariantCulture, out price)) product["price"] = price;
            decimal quantity = decimal.TryParse((string)product["quantity"], NumberStyles.Any, CultureInfo.InvariantCulture, out quantity) ? quantity : 0;
            decimal change;
            if (decimal.TryParse(query["quantity"], NumberStyles.Any, CultureInfo.InvariantCulture, out change)) quantity = change;
            if (decimal.TryParse(query["increase_quantity"], NumberStyles.Any, CultureInfo.InvariantCulture, out change)) quantity += change;
            if (decimal.TryParse(query["reduce_quantity"], NumberStyles.Any, CultureInfo.InvariantCulture, out change)) quantity -= change;
            product["quantity"] = quantity.ToString(CultureInfo.InvariantCulture);
            product["modified_at"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>One page of the list (count from start, or from the page cursor), with the cursor of the next page.</summary>
        private static void Page(HttpListenerContext context, NameValueCollection query, List<JObject> list, string countName, string listName)
        {
            // A cursor is "start,count" of its page.
            string[] cursor = (query["page_cursor"] ?? "").Split(',');
            int start, count;
            if (!int.TryParse(cursor[0], out start) && !int.TryParse(query["start"], out start)) start = 0;
            if (!int.TryParse(cursor.Length > 1 ? cursor[1] : query["count"], out count) || count < 1) count = 10;
            JObject pagination = new JObject
            {
                ["previous"] = start > 0 ? Math.Max(0, start - count) + "," + count : "",
                ["next"] = start + count < list.Count ? (start + count) + "," + count : "",
            };
            JObject result = new JObject { [countName] = list.Count, [listName] = new JArray(list.Skip(start).Take(count)) };
            Answer(context, 0, "", result, pagination);
        }

        private static void Answer(HttpListenerContext context, int code, string message, JToken result, JObject pagination)
        {
            JObject reply = new JObject { ["return_code"] = code, ["return_message"] = message };
            if (pagination != null) reply["pagination"] = pagination;
            if (result != null) reply["result"] = result;
            Reply(context, 200, "application/json; charset=utf-8", reply.ToString(Formatting.None));
        }
    }
}
