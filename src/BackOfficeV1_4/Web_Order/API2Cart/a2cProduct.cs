/*
 * Wraps the API2Cart product calls the back office uses. Each method builds a string dictionary of
 * request parameters, sends it through the connector's initRequest, and turns the reply text into
 * Xml or Json model objects with a2cInterface.Deserialize. Read methods return lists, which are
 * empty when nothing matched or parsing failed. Write methods return a status string holding an
 * id, a count or exception text. Cursor listing follows pagination.next recursively and
 * concatenates the pages, tagging each product with the caller's apiPk, while two helpers pull
 * Color and Size out of variant combinations or order-line names without calling the service.
 */
namespace BackOfficeV1_4.Web_Order.Api2Cart
{
    #region Definitions

    using BackOfficeV1_4.Web_Order.Api2Cart.Xml;
    using BackOfficeV1_4.Web_Order.Api2Cart.Json;

    using System;
    using System.Collections.Generic;
    #endregion

    /// <summary>
    /// Holds no state of its own: every method takes the connector as its first argument. The
    /// connector's getDataFormat also steers the tag renaming in info.
    /// </summary>
    internal class a2cProduct
    {
        #region Functions

        /// <summary>
        /// Creates a product from name, model, description and price. It returns
        /// "product_id:&lt;id&gt;" when the reply has a result, the exception text if parsing
        /// throws, or an empty string when there is no result.
        /// </summary>
        public static string add(a2cSimpleConnector api, a2cProductUpdate pItem)
        {
            string error = "";

            List<Xml.Product> itmList = new List<Xml.Product>();

            Dictionary<string, string> itm = new Dictionary<string, string>();
            itm["name"] = pItem.name;
            itm["model"] = pItem.model;
            itm["description"] = pItem.description;
            // A null price is sent as an empty string, because Nullable<decimal>.ToString()
            // returns "" when there is no value.
            itm["price"] = pItem.price.ToString();

            string reResult = api.initRequest("product.add", itm).ToString();

            try
            {
                Xml.response uck = (Xml.response)a2cInterface.Deserialize<Xml.response>(reResult, api); ;
                if (uck != null)
                {
                    if (uck.result != null)
                    {
                        // For example, a reply whose result carries product_id 42 gives the string
                        // "product_id:42".
                        error = string.Format("product_id:{0}", uck.result.product_id);
                    }
                }
            }
            catch (Exception ex)
            {
                string details = $"Exception: {ex.Message}{Environment.NewLine}Stack Trace: {ex.StackTrace}";

                error = details;
                cDebug.log_WebOrder(details);
            }

            return error;

        }

        /// <summary>
        /// Maps the web inventory fields onto an a2cProductUpdate (WebName to name, WebSku to
        /// model, WebDescription to description, WebPrice to price) and reuses the add above, so
        /// both overloads send the same four parameters.
        /// </summary>
        public static string add(a2cSimpleConnector api, Model.InvWebField pItem)
        {
            a2cProductUpdate apiProduct = new a2cProductUpdate();
            apiProduct.name = pItem.WebName;
            apiProduct.model = pItem.WebSku;
            apiProduct.description = pItem.WebDescription;
            apiProduct.price = pItem.WebPrice;

            return add(api, apiProduct);
        }

        /// <summary>
        /// Lists every store attribute with force_all; nothing from pItem is sent. It returns the
        /// attribute array as a list, which is empty when the reply lacks result or attribute or
        /// when parsing throws; a thrown exception is also logged.
        /// </summary>
        public static List<Json.Attributes> attribute_list(a2cSimpleConnector api, a2cProductUpdate pItem)
        {
            string error = "";

            Dictionary<string, string> itm = new Dictionary<string, string>();
            itm["params"] = "force_all";

            string reResult = api.initRequest("attribute.list", itm).ToString();

            List< Json.Attributes> jList = new List<Json.Attributes>();

            try
            {
                error = reResult;

                Json.response uck = (Json.response)a2cInterface.Deserialize<Json.response>(reResult, api);

                if (uck != null)
                {
                    if (uck.result != null)
                    {
                        if (uck.result.attribute != null)
                        {
                            if (uck.result.attribute.Length > 0)
                            {
                                foreach (var attribute in uck.result.attribute)
                                {
                                    jList.Add(attribute);
                                }
                            }                        
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                string details = $"Exception: {ex.Message}{Environment.NewLine} StackTrace: {ex.StackTrace}";

                error = details;
                cDebug.log_WebOrder(details);
            }

            return jList;

        }

        /// <summary>
        /// Lists the child items of the product whose id is pItem.id, with all fields. Any
        /// exception, including one from a result that has no children array, is swallowed
        /// silently, and the empty list is returned.
        /// </summary>
        public static List<Json.Children> child_item_list(a2cSimpleConnector api, a2cProductUpdate pItem, string lang_id)
        {
            string error = "";

            Dictionary<string, string> itm = new Dictionary<string, string>();
            itm["params"] = "force_all";
            itm["product_id"] = pItem.id;

            // An empty lang_id leaves the parameter out of the request entirely.
            if (lang_id != "")
                itm["lang_id"] = lang_id;

            string reResult = api.initRequest("product.child_item.list", itm).ToString();

            List<Json.Children> jList = new List<Json.Children>();

            try
            {
                error = reResult;

                Json.response uck = (Json.response)a2cInterface.Deserialize<Json.response>(reResult, api);

                if (uck != null)
                {
                    if (uck.result != null)
                    {
                        if (uck.result.children.Length > 0)
                        {
                            foreach (var children in uck.result.children)
                            {
                                jList.Add(children);
                            }
                        }
                    }
                }
            }
            catch
            {
            }



            return jList;
        }

        /// <summary>
        /// Runs product.find and returns the matches read through the Xml model.
        /// </summary>
        public static List<Xml.Product> find(a2cSimpleConnector api, a2cProductFind pItem)
        {
            string error = "";

            List<Xml.Product> itmList = new List<Xml.Product>();

            Dictionary<string, string> itm = new Dictionary<string, string>();
            // find_value is always sent, while find_where, find_params and find_what are sent only
            // when they are not the empty string. So a plain a2cProductFind("x") sends
            // find_value=x, find_where=name, find_params=regex and no find_what.
            itm["find_value"] = pItem.find_value;

            if (pItem.find_where != "")
                itm["find_where"] = pItem.find_where;

            if (pItem.find_params != "")
                itm["find_params"] = pItem.find_params;

            if (pItem.find_what != "")
                itm["find_what"] = pItem.find_what;

            string reResult = api.initRequest("product.find", itm).ToString();

            try
            {
                Xml.response uck = (Xml.response)a2cInterface.Deserialize<Xml.response>(reResult, api);
                
                if (uck != null)
                {
                    if (uck.result != null)
                    {
                        // A result without a product array throws here; the catch logs it and the
                        // empty list is returned.
                        if (uck.result.product.Length > 0)
                        {
                            foreach(var jobItm in uck.result.product)
                            {
                                itmList.Add(jobItm);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                string details = $"Exception: {ex.Message}{Environment.NewLine}Stack Trace: {ex.StackTrace}";

                error = details;
                cDebug.log_WebOrder(details);
            }

            return itmList;
        }

        /// <summary>
        /// Same request as find, parsed into the Json model. A result whose product array is null
        /// counts as no match and yields an empty list.
        /// </summary>
        public static List<Json.Product> find_json(a2cSimpleConnector api, a2cProductFind pItem)
        {
            string error = "";

            List<Json.Product> itmList = new List<Json.Product>();

            Dictionary<string, string> itm = new Dictionary<string, string>();
            itm["find_value"] = pItem.find_value;

            if (pItem.find_where != "")
                itm["find_where"] = pItem.find_where;

            if (pItem.find_params != "")
                itm["find_params"] = pItem.find_params;

            if (pItem.find_what != "")
                itm["find_what"] = pItem.find_what;

            string reResult = api.initRequest("product.find", itm).ToString();

            try
            {
                Json.response uck = (Json.response)a2cInterface.Deserialize<Json.response>(reResult, api);

                if (uck != null)
                {
                    if (uck.result != null)
                    {
                        if (uck.result.product != null)
                        { 
                            if (uck.result.product.Length > 0)
                            {
                                foreach (var jobItm in uck.result.product)
                                {
                                    itmList.Add(jobItm);
                                }
                            }
                        }
                        else if (uck.return_message.Contains("Item not found"))
                        {
                            
                        }
                    }


                }

            }
            catch (Exception ex)
            {
                string details = $"Exception: {ex.Message}{Environment.NewLine}Stack Trace: {ex.StackTrace}";

                error = details;
                cDebug.log_WebOrder(details);
            }

            return itmList;
        }

        /// <summary>
        /// Exact lookup by SKU, searched as whole words on the model field.
        /// </summary>
        public static List<Json.Product> find_json(a2cSimpleConnector api, Model.Inventory inventory)
        {
             // The string constructor's regex-on-name defaults are overwritten here. find_what
             // stays empty, so it is not sent.
             a2cProductFind sSearch = new a2cProductFind("");

            sSearch.find_where = "model";
            sSearch.find_value = inventory.Sku;
            sSearch.find_params = "whole_words";

            return find_json(api, sSearch);
        }

        /// <summary>
        /// Picks the search field by cart type. Prestashop and Shopify stores are searched by
        /// WebName on name. Every other value, including a null CartType, which falls to default,
        /// is searched by WebSku on model. Both searches use whole words.
        /// </summary>
        public static List<Json.Product> find_json(a2cSimpleConnector api, Model.InvWebField invWebField, Model.Api2CartCred cartCred)
        {
            a2cProductFind sSearch = new a2cProductFind("");
            switch (cartCred.CartType)
            {
                case "Prestashop":
                case "Shopify":
                    sSearch.find_where = "name";
                    sSearch.find_value = invWebField.WebName;
                    sSearch.find_params = "whole_words";
                    break;

                default:
                    sSearch.find_where = "model";
                    sSearch.find_value = invWebField.WebSku;
                    sSearch.find_params = "whole_words";
                    break;
            }

            return find_json(api, sSearch);
        }

        /// <summary>
        /// Always searches model by WebSku, whatever the cart type.
        /// </summary>
        public static List<Json.Product> find_json(a2cSimpleConnector api, Model.InvWebField invWebField)
        {
            a2cProductFind sSearch = new a2cProductFind("");

            sSearch.find_where = "model"; // Search by sku.
            sSearch.find_value = invWebField.WebSku;
            sSearch.find_params = "whole_words";

            return find_json(api, sSearch);
        }

        /// <summary>
        /// Builds an order product from a variant. Name comes from variant.name. Each combination
        /// entry named exactly "Color" or "Size" has its value_id looked up by id in the matching
        /// list, and that entry's value becomes Color or Size. A later entry overwrites an earlier
        /// one.
        /// </summary>
        public static a2cOrderProduct getSizeColor(Json.Product_Variant variant, List<a2cOptionValue> listColor, List<a2cOptionValue> listSize)
        {
            a2cOrderProduct rValue = new a2cOrderProduct();
            rValue.Name = variant.name;

            if (variant.combinations != null)
            {
                foreach (var combinations in variant.combinations)
                {
                    if (combinations.combination != null)
                    {
                        foreach (Json.Combination com in combinations.combination)
                        {
                            // An exception while resolving one entry is swallowed, so the later
                            // entries are still read and the field keeps its previous value.
                            try
                            {

                                string value_id = com.value_id;
                                // Names are compared case-sensitively, so an entry named "color"
                                // is ignored.
                                if (com.name == "Color")
                                {
                                    a2cOptionValue color = listColor.Find(
                                        delegate (a2cOptionValue pData) { if (pData.id == value_id) return true; else return false; }
                                     );

                                    rValue.Color = color.value;
                                }

                                if (com.name == "Size")
                                {
                                    a2cOptionValue size = listSize.Find(
                                        delegate (a2cOptionValue pData) { if (pData.id == value_id) return true; else return false; }
                                     );

                                    rValue.Size = size.value;
                                }

                            }
                            catch
                            {

                            }
                        }
                    }
                }
            }

            return rValue;
        }
        /// <summary>
        /// Fetches one product by pItem.id with all product and variant fields and returns a list
        /// holding it. The list is empty when id is null (no request is made), when the reply has
        /// no product or product id, or when parsing throws.
        /// </summary>
        public static List<Xml.Product> info(a2cSimpleConnector api, a2cProductUpdate pItem)
        {
            string error = "";

            List<Xml.Product> itmList = new List<Xml.Product>();

            if (pItem.id == null)
                return itmList;

            Dictionary<string, string> itm = new Dictionary<string, string>();
            itm["params"] = "force_all";
            itm["id"] = pItem.id;
            itm["product_variant_params"] = "force_all";

            string reResult = api.initRequest("product.info", itm).ToString();

            try
            {
                // product.info returns the product under result, and renaming that tag or key to
                // product puts it into response.product, which is read below. For example
                // "<result>…</result>" becomes "<product>…</product>". Formats other than xml and
                // json are left unchanged.
                if (api.getDataFormat == "xml")
                {
                    reResult = reResult.Replace("<result>", "<product>");
                    reResult = reResult.Replace("</result>", "</product>");
                }
                else
                if (api.getDataFormat == "json")
                {
                    reResult = reResult.Replace("\"result\"", "\"product\"");
                }

                // Xml.response is used for every data format; only the renaming above depends on
                // getDataFormat.
                Xml.response uck = (Xml.response)a2cInterface.Deserialize<Xml.response>(reResult, api);

                if (uck != null)
                {
                    if (uck.product != null)
                    {
                        try
                        {
                            Xml.Product result = uck.product;

                            // A product without an id counts as not found, so the list holds at
                            // most one item.
                            if (result.id != null)
                                itmList.Add(result);
                        }
                        catch 
                        {
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                string details = $"Exception: {ex.Message}{Environment.NewLine}Stack Trace: {ex.StackTrace}";

                error = details;
                cDebug.log_WebOrder(details);
            }

            return itmList;


        }

        /// <summary>
        /// JSON counterpart of info: it renames the "result" key to "product" without checking the
        /// connector's data format and reads Json.response.product. It also returns at most one
        /// item.
        /// </summary>
        public static List<Json.Product> info_json(a2cSimpleConnector api, a2cProductUpdate pItem)
        {
            string error = "";

            List<Json.Product> itmList = new List<Json.Product>();

            if (pItem.id == null)
                return itmList;

            Dictionary<string, string> itm = new Dictionary<string, string>();
            itm["params"] = "force_all";
            itm["id"] = pItem.id;

            itm["product_variant_params"] = "force_all";


            string reResult = api.initRequest("product.info", itm).ToString();

            try
            {
                reResult = reResult.Replace("\"result\"", "\"product\"");

                Json.response uck = (Json.response)a2cInterface.Deserialize<Json.response>(reResult, api);

                if (uck != null)
                {
                    if (uck.product != null)
                    {
                        try
                        {
                            Json.Product result = uck.product;

                            if (result.id != null)
                                itmList.Add(result);
                        }
                        catch 
                        {
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                string details = $"Exception: {ex.Message}{Environment.NewLine}Stack Trace: {ex.StackTrace}";

                error = details;
                cDebug.log_WebOrder(details);
            }

            return itmList;
        }

        /// <summary>
        /// Requests one page of count products starting at start, asking only for the listed
        /// fields, and returns them from the Xml model. No further pages are fetched; callers step
        /// start themselves.
        /// </summary>
        public static List<Xml.Product> list(a2cSimpleConnector api, int start, int count)
        {
            string error = "";


            List<Xml.Product> itmList = new List<Xml.Product>();

            Dictionary<string, string> itm = new Dictionary<string, string>();
            itm["params"] = "id,price,description,u_model,images,quantity,name";
            itm["start"] = start.ToString();
            itm["count"] = count.ToString();

            string reResult = api.initRequest("product.list", itm).ToString();

            try
            {
                Xml.response uck = (Xml.response)a2cInterface.Deserialize<Xml.response>(reResult, api);

                if (uck != null)
                {
                    if (uck.result != null)
                    {
                        // A result without a product array throws here and is logged by the catch.
                        if (uck.result.product.Length > 0)
                        {
                            foreach (var jobItm in uck.result.product)
                            {
                                itmList.Add(jobItm);
                            }
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                string details = $"Exception: {ex.Message}{Environment.NewLine}Stack Trace: {ex.StackTrace}";

                error = details;
                cDebug.log_WebOrder(details);
            }

            // The OK log entry is written after the try block, whether or not parsing threw.
            api.writeLog(0, "OK");
            return itmList;


        }

        /// <summary>
        /// Fetches products by cursor paging. The first request sends only count. The
        /// pagination.next cursor from each reply is then passed to the page-cursor overload, which
        /// repeats the same step until next is null or empty. Pages are appended in the order they
        /// arrive, and every product carries apiPk.
        /// </summary>
        public static List<Json.Product> list_json(a2cSimpleConnector api, int count, string apiPk)
        {
            string error = "";

            List<Json.Product> itmList = new List<Json.Product>();

            Dictionary<string, string> itm = new Dictionary<string, string>();
            string next = "";
            string previous = "";

            itm["params"] = "id,price,description,u_model,images,quantity,name";
            itm["count"] = count.ToString();

            string reResult = api.initRequest("product.list", itm).ToString();

            try
            {
                Json.response uck = (Json.response)a2cInterface.Deserialize<Json.response>(reResult, api);

                if (uck != null)
                {
                    // Every parsed reply, successful or not, goes to a2cError.RecordError before
                    // its results are read.
                    a2cError.RecordError(uck);

                    if (uck.pagination != null)
                    {
                        next = uck.pagination.next;
                        previous = uck.pagination.previous;
                    }

                    if (uck.result != null)
                    {
                        if (uck.result.product.Length > 0)
                        {
                            foreach (var jobItm in uck.result.product)
                            {
                                // Stamps the caller's key on each product, so the merged list
                                // keeps the key each product was fetched with.
                                jobItm.apiPk = apiPk;
                                itmList.Add(jobItm);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                string details = $"Exception: {ex.Message}{Environment.NewLine}Stack Trace: {ex.StackTrace}";

                error = details;
                a2cError.RecordError(ex);
            }

            api.writeLog(0, "OK");
            
            // next stays empty when the reply had no pagination or parsing failed, and that ends
            // the paging.
            if (next != null && next != "")
            {
                List<Json.Product> addJson = list_json(api, next, apiPk);
                itmList.AddRange(addJson);
            }


            return itmList;
        }

        /// <summary>
        /// Fetches the page at pageCursor and, while the reply gives a next cursor, calls itself
        /// for the following page. Each further page adds one request and one level of recursion,
        /// and its products are appended after this page's.
        /// </summary>
        public static List<Json.Product> list_json(a2cSimpleConnector api, string pageCursor, string apiPk)
        {
            string error = "";

            List<Json.Product> itmList = new List<Json.Product>();

            Dictionary<string, string> itm = new Dictionary<string, string>();
            string next = "";
            string previous = "";

            itm["params"] = "id,price,description,u_model,images,quantity,name";
            // Only the cursor goes with this request; count is not sent.
            itm["page_cursor"] = pageCursor;

            string reResult = api.initRequest("product.list", itm).ToString();

            try
            {
                Json.response uck = (Json.response)a2cInterface.Deserialize<Json.response>(reResult, api);

                if (uck != null)
                {
                    a2cError.RecordError(uck);

                    if (uck.pagination != null)
                    {
                        next = uck.pagination.next;
                        previous = uck.pagination.previous;
                    }

                    if (uck.result != null)
                    {
                        if (uck.result.product.Length > 0)
                        {
                            foreach (var jobItm in uck.result.product)
                            {
                                jobItm.apiPk = apiPk;
                                itmList.Add(jobItm);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                string details = $"Exception: {ex.Message}{Environment.NewLine}Stack Trace: {ex.StackTrace}";

                error = details;
                a2cError.RecordError(ex);
            }

            api.writeLog(0, "OK");

            if (next != null && next != "")
            {
                List<Json.Product> addJson = list_json(api, next, apiPk);
                itmList.AddRange(addJson);
            }

            return itmList;
        }

        /// <summary>
        /// Offset-paged JSON variant: one request for count products from start, each tagged with
        /// apiPk. Unlike the cursor overloads, it neither follows pagination nor passes replies to
        /// a2cError.
        /// </summary>
        public static List<Json.Product> list_json(a2cSimpleConnector api, int start, int count, string apiPk)
        {
            string error = "";


            List<Json.Product> itmList = new List<Json.Product>();

            Dictionary<string, string> itm = new Dictionary<string, string>();
            itm["params"] = "id,price,description,u_model,images,quantity,name";
            itm["start"] = start.ToString();
            itm["count"] = count.ToString();

            string reResult = api.initRequest("product.list", itm).ToString();

            try
            {
                Json.response uck = (Json.response)a2cInterface.Deserialize<Json.response>(reResult, api);

                if (uck != null)
                {
                    if (uck.result != null)
                    {
                        if (uck.result.product.Length > 0)
                        {
                            foreach (var jobItm in uck.result.product)
                            {
                                jobItm.apiPk = apiPk;
                                itmList.Add(jobItm);
                            }
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                string details = $"Exception: {ex.Message}{Environment.NewLine}Stack Trace: {ex.StackTrace}";

                error = details;
                cDebug.log_WebOrder(details);
            }

            api.writeLog(0, "OK");
            return itmList;


        }

        /// <summary>
        /// Parses an order line name such as "Shirt - Color : Red, Size : M" into Name = "Shirt",
        /// Color = "Red", Size = "M". A name that itself contains '-' is kept whole as Name. A null
        /// name throws.
        /// </summary>
        public static a2cOrderProduct parseOrderProductName(string name)
        {
            a2cOrderProduct product = new a2cOrderProduct();

            // Splitting on every '-' also breaks hyphenated names into pieces; the else branch
            // below glues the non-option pieces back together.
            string[] parsedData = name.Split(new Char[] { '-' });
            foreach (var itm in parsedData)
            {
                string value = itm.Trim();
                if (value.StartsWith("Color") | value.StartsWith("Size"))
                {
                    string[] parsedData2 = value.Split(new Char[] { ',' });
                    foreach (var itm2 in parsedData2)
                    {
                        string value2 = itm2.Trim();
                        if (value2.StartsWith("Color"))
                        {
                            // Only the exact text "Color : " is removed, so a segment written
                            // "Color: Red" is stored whole as "Color: Red".
                            string rValue = value2.Replace("Color : ", "");
                            product.Color = rValue;
                        }
                        if (value2.StartsWith("Size"))
                        {
                            string rValue = value2.Replace("Size : ", "");
                            product.Size = rValue;
                        }

                    }
                }
                else
                {
                    // Pieces are joined untrimmed, so the spacing around inner dashes survives.
                    // For example "T-Shirt - Color : Red" splits into "T", "Shirt " and " Color :
                    // Red": Name becomes "T-Shirt " and Color becomes "Red".
                    product.Name = product.Name == "" ? itm : product.Name + "-" + itm;
                }
            }

            // Removes the space left before the dash that preceded the option piece.
            product.Name = product.Name.Trim();
            return product;
        }

        /// <summary>
        /// Sends id plus every field of pItem that is not null. It returns "Updated Items: n" when
        /// the reply reports updated_items, the exception text if parsing throws, or an empty
        /// string otherwise. A null id returns "" and makes no request.
        /// </summary>
        public static string update(a2cSimpleConnector api, a2cProductUpdate pItem)
        {
            string error = "";

            if (pItem.id == null)
                return "";

            Dictionary<string, string> itm = new Dictionary<string, string>();
            itm["id"] = pItem.id;
            // Numeric fields go out through decimal.ToString() in the current culture; 12.50m, for
            // instance, keeps its two decimals.
            if (pItem.quantity != null)
                itm["quantity"] = pItem.quantity.ToString();

            if (pItem.cost_price != null)
                itm["cost_price"] = pItem.cost_price.ToString();

            if (pItem.description != null)
                itm["description"] = pItem.description;

            if (pItem.increase_quantity != null)
                itm["increase_quantity"] = pItem.increase_quantity.ToString();


            if (pItem.name != null)
                itm["name"] = pItem.name.ToString();

            if (pItem.price != null)
                itm["price"] = pItem.price.ToString();


            if (pItem.reduce_quantity != null)
                itm["reduce_quantity"] = pItem.reduce_quantity.ToString();

            if (pItem.retail_price != null)
                itm["retail_price"] = pItem.retail_price.ToString();

            if (pItem.short_description != null)
                itm["short_description"] = pItem.short_description.ToString();

            if (pItem.sku != null)
                itm["sku"] = pItem.sku.ToString();

            if (pItem.special_price != null)
                itm["special_price"] = pItem.special_price.ToString();

            if (pItem.weight != null)
                itm["weight"] = pItem.weight.ToString();

            // model, status, visible, manufacturer, manufacturer_id, attributes and imageBase64
            // are never sent by this method, even when set.
            string reResult = api.initRequest("product.update", itm).ToString();

            try
            {
                Json.response uck = (Json.response)a2cInterface.Deserialize<Json.response>(reResult, api);
                if (uck != null)
                {
                    if (uck.result != null)
                    {
                        if (uck.result.updated_items != null)
                        {
                            error = string.Format("Updated Items: {0}", uck.result.updated_items);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string details = $"Exception: {ex.Message}{Environment.NewLine}Stack Trace: {ex.StackTrace}";

                error = details;
                cDebug.log_WebOrder(details);
            }

            return error;

        }

        /// <summary>
        /// Adds an option with the given name and type to product_id and returns the new option_id.
        /// On failure it returns the exception text, or an empty string when the reply has no
        /// result; the parsed reply also goes to a2cError.RecordError.
        /// </summary>
        public static string option_add(a2cSimpleConnector api, string product_id, string name, string type)
        {
            string error = "";

            Dictionary<string, string> itm = new Dictionary<string, string>();
            itm["product_id"] = product_id;
            itm["name"] = name;
            itm["type"] = type;

            string reResult = api.initRequest("product.option.add", itm).ToString();

            try
            {
                Json.response uck = (Json.response)a2cInterface.Deserialize<Json.response>(reResult, api);

                if (uck != null)
                {
                    a2cError.RecordError(uck);

                    if (uck.result != null)
                    {
                        error = uck.result.option_id;
                    }
                }

            }
            catch (Exception ex)
            {
                string details = $"Exception: {ex.Message}{Environment.NewLine}Stack Trace: {ex.StackTrace}";

                error = details;
                cDebug.log_WebOrder(details);
            }

            return error;
        }
        #endregion
    }
}
