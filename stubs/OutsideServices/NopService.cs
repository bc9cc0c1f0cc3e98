// Stand-in for the NOP Commerce web store's REST API as the head office calls it
// (Web_Order/NOP_Commerce, BaseUrl and AccessToken settings): orders and products kept as JSON
// files under nop/orders and nop/products (other collections, such as categories, under their own
// folder). Routes, as the endpoint settings name them:
//   GET  api/{collection}[?pagenumber=&pagesize=][&orderId=|&productsku=]   paged list
//   GET  api/{collection}/{id}                                             one record, as a list
//   POST api/{collection}/update/{id}                                      change a record
//   POST api/{collection}/create                                           add a record
// Every reply is {Status, ResponseMessage, Data[, Pagination]}.
using System;
using System.Globalization;
using System.Linq;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace OutsideServices
{
    public class NopService : HttpService
    {
        public NopService(string folder) : base(folder) { }

        public override string Name { get { return "NOP Commerce REST (BaseUrl)"; } }

        /// <summary>
        /// The token the callers must send as their Authorization header: the text of the file
        /// access-token when there is one, else any token that isn't empty.
        /// </summary>
        private bool Authorized(HttpListenerRequest request)
        {
            string sent = request.Headers["Authorization"];
            return !string.IsNullOrWhiteSpace(sent) && KeyFileAllows(Folder, "access-token", sent.Trim());
        }

        public override void Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            if (!Authorized(request))
            {
                Answer(context, 401, "Unauthorized", null, null);
                return;
            }
            string[] parts = request.Url.AbsolutePath.Trim('/').Split('/');
            if (parts.Length < 2 || parts[0] != "api")
            {
                Answer(context, 404, "Not Found", null, null);
                return;
            }
            string collection = parts[1].ToLowerInvariant();
            JsonFiles records = new JsonFiles(System.IO.Path.Combine(Folder, collection));
            if (request.HttpMethod == "GET" && parts.Length == 2)
                List(context, records);
            else if (request.HttpMethod == "GET" && parts.Length == 3)
            {
                JObject record = records.Get(parts[2]);
                if (record == null) Answer(context, 404, "Not Found", null, null);
                else Answer(context, 200, "OK", new JArray(record), null);
            }
            else if (request.HttpMethod == "POST" && parts.Length == 4 && parts[2] == "update")
                Update(context, collection, records, parts[3]);
            else if (request.HttpMethod == "POST" && parts.Length == 3 && parts[2] == "create")
                Create(context, collection, records);
            else
                Answer(context, 404, "Not Found", null, null);
        }

        private void List(HttpListenerContext context, JsonFiles records)
        {
            var query = context.Request.QueryString;
            var all = records.All().AsEnumerable();
            if (!string.IsNullOrEmpty(query["orderId"]))
                all = all.Where(o => (string)o["Id"] == query["orderId"] || (string)o["CustomOrderNumber"] == query["orderId"]);
            if (!string.IsNullOrEmpty(query["productsku"]))
                all = all.Where(p => ((string)p["Sku"] ?? "").Trim() == query["productsku"].Trim());
            var list = all.ToList();

            int size, page;
            if (!int.TryParse(query["pagesize"], out size) || size < 1) size = Math.Max(list.Count, 1);
            if (!int.TryParse(query["pagenumber"], out page) || page < 1) page = 1;
            int pages = Math.Max(1, (list.Count + size - 1) / size);
            JObject pagination = new JObject
            {
                ["totalCount"] = list.Count,
                ["pageSize"] = size,
                ["currentPage"] = page,
                ["totalPages"] = pages,
                ["previousPage"] = page > 1 ? (page - 1).ToString() : null,
                ["nextPage"] = page < pages ? (page + 1).ToString() : null,
            };
            Answer(context, 200, "OK", new JArray(list.Skip((page - 1) * size).Take(size)), pagination);
        }

        private void Update(HttpListenerContext context, string collection, JsonFiles records, string key)
        {
            JObject record = records.Get(key);
            if (record == null && collection == "orders")
                record = records.All().FirstOrDefault(o => (string)o["CustomOrderNumber"] == key);
            if (record == null)
            {
                Answer(context, 404, "Not Found", null, null);
                return;
            }
            JObject body = Body(context);
            if (collection == "orders") ApplyOrderUpdate(record, body);
            else if (collection == "products") ApplyProductUpdate(record, body);
            else record.Merge(body);
            records.Save((string)record["Id"], record);
            Answer(context, 200, "OK", record, null);
        }

        private void Create(HttpListenerContext context, string collection, JsonFiles records)
        {
            JObject body = Body(context);
            int id = records.NextId();
            JObject record = new JObject { ["Id"] = id };
            if (collection == "products")
            {
                record["ProductGuid"] = Guid.NewGuid().ToString();
                record["ProductAttributeCombination"] = new JArray();
                record["ProductCategory"] = new JArray();
                ApplyProductUpdate(record, body);
            }
            else
            {
                body.Remove("Id");
                record.Merge(body);
            }
            records.Save(id.ToString(), record);
            Answer(context, 200, "OK", record, null);
        }

        /// <summary>The shop's delivery and payment states of an order, as the order update sends them.</summary>
        private static void ApplyOrderUpdate(JObject order, JObject update)
        {
            if (update["DeliveryStatus"] != null) order["ShippingStatus"] = update["DeliveryStatus"];
            if (update["PaymentStatus"] != null) order["PaymentMethodStatus"] = update["PaymentStatus"];
        }

        /// <summary>
        /// A product's fields from a product post (Price, ProductSeName, ...) or from a whole product
        /// sent back (ProductPrice, ...); the price's text follows its value.
        /// </summary>
        private static void ApplyProductUpdate(JObject product, JObject update)
        {
            foreach (string name in new[] { "Name", "ShortDescription", "FullDescription", "Sku", "StockQuantity", "MarkAsNew", "ProductType", "ProductAttributeCombination" })
                if (update[name] != null && update[name].Type != JTokenType.Null) product[name] = update[name];
            if (update["ProductSeName"] != null) product["SeName"] = update["ProductSeName"];
            decimal? price = null;
            if (update["Price"] != null && update["Price"].Type != JTokenType.Null) price = (decimal)update["Price"];
            else if (update["ProductPrice"] is JObject sentPrice && sentPrice["PriceValue"] != null) price = (decimal)sentPrice["PriceValue"];
            if (price.HasValue)
                product["ProductPrice"] = new JObject
                {
                    ["Price"] = price.Value.ToString("C", CultureInfo.GetCultureInfo("en-US")),
                    ["PriceValue"] = price.Value,
                };
        }

        private static JObject Body(HttpListenerContext context)
        {
            string text = ReadBody(context.Request);
            JToken token = string.IsNullOrWhiteSpace(text) ? new JObject() : JToken.Parse(text);
            // A JSON text sent as a JSON string is read as the text it holds.
            if (token.Type == JTokenType.String) token = JToken.Parse((string)token);
            return token as JObject ?? new JObject();
        }

        private static void Answer(HttpListenerContext context, int status, string message, JToken data, JObject pagination)
        {
            JObject reply = new JObject { ["Status"] = status, ["ResponseMessage"] = message, ["Data"] = data };
            if (pagination != null) reply["Pagination"] = pagination;
            Reply(context, status, "application/json; charset=utf-8", reply.ToString(Formatting.None));
        }
    }
}
