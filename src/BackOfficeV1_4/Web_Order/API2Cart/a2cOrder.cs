/*
 * Fetches store orders from API2Cart through order.list, and pushes shipments and status changes
 * back through order.shipment.add and order.update. Every method builds a string dictionary of
 * parameters, sends it with api.initRequest, deserializes the reply through a2cInterface and reads
 * only the fields it needs. The JSON listing by count follows the pagination cursor into the
 * string overload, which calls itself until no cursor comes back, so one call gathers every page.
 * Each listed order is stamped with the key of the store it came from. Update on a WebOrderHeader
 * maps the shipped state to a cart-specific status and delegates to the A2COrderUpdate overload.
 */
using System;
using System.Collections.Generic;

using BackOfficeV1_4.Web_Order.Api2Cart.Xml;
using BackOfficeV1_4.Settings.WebOrder;
using Model;

namespace BackOfficeV1_4.Web_Order.Api2Cart {
    /// <summary>
    /// Has only static methods and keeps no state between calls. A request depends only on the
    /// arguments and, for the JSON lists, on A2CartSettings.Default.a2cShippedOnly.
    /// </summary>
    class a2cOrder {
        /// <summary>
        /// Asks for count orders from offset start in the XML reply and returns that single page
        /// without following pagination. A reply with no orders, or one that fails to deserialize,
        /// gives an empty list. A failure inside initRequest happens before the try, so it reaches
        /// the caller.
        /// </summary>
        public static List<Order> list(a2cSimpleConnector api, int start, int count, string modified_from
            , string cartId, string cartKey) {
            string ErrMsg = "" ;
            List<Order> rtnVal = new List<Order>();
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters["params"] = "force_all";
            parameters["start"] = start.ToString();
            parameters["count"] = count.ToString();
            parameters["modified_from"] = modified_from;
            // Carts name their final status differently. Any cartId not listed keeps "Complete".
            // Unlike the JSON overloads, this filter is always sent, whatever the settings say.
            string status = "Complete"; 
            switch (cartId) {
                case "BigCommerce": case "WooCommerce": status = "Completed"; break;
                case "Prestashop": status = "Shipped"; break;
                case "Shopify": status = "Closed"; break; 
            }
            parameters["order_status"] = status;
            String responseString = api.initRequest("order.list", parameters).ToString();
            try {
                response msg = a2cInterface.Deserialize<response>(responseString);
                if (msg != null) {
                    if (msg.result != null) {
                        if (msg.result.order != null) {
                            if (msg.result.order.Length > 0) {
                                foreach (Order o in msg.result.order) {
                                    // Every order is tagged with the cartKey of this request, so
                                    // lists from several stores can be merged and still traced
                                    // back.
                                    o.store_Key = cartKey;
                                    rtnVal.Add(o);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                string msg = "Exception: {0}" + Environment.NewLine + "Stack Trace: {1}";
                ErrMsg = string.Format(msg, ex.Message, ex.StackTrace);
                cDebug.log_WebOrder(ErrMsg);
            }
            return rtnVal;
        }


        /// <summary>
        /// Starting point for a paged JSON listing. It fetches the first count orders modified
        /// since modified_from, then passes the pagination cursor to the string overload. For
        /// example, with three pages this call reads page one, the recursion reads pages two and
        /// three, and the orders come back concatenated in page order.
        /// </summary>
        public static List<Json.Order> list_json(a2cSimpleConnector api, int count, string modified_from, Api2CartCred cartCred) {
            string ErrMsg = "";
            List<Json.Order> rtnVal = new List<Json.Order>();
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            string next = ""; string previous = "";
            parameters["params"] = "force_all";
            parameters["count"] = count.ToString();
            parameters["modified_from"] = modified_from;
            // The status filter is added only when the a2cShippedOnly setting is on. Otherwise
            // orders of every status are returned.
            if (A2CartSettings.Default.a2cShippedOnly) {
                string status = "Complete";
                switch (cartCred.CartType) {
                    case "BigCommerce":
                    case "WooCommerce":
                        status = "Completed";
                        break;
                    case "Prestashop":
                        status = "Shipped";
                        break;
                    case "Shopify":
                        status = "Closed";
                        break;
                }
                parameters["order_status"] = status;
            }

            String responseString = api.initRequest("order.list", parameters).ToString();
            try {

                Json.response msg = a2cInterface.Deserialize<Json.response>(responseString, api);
                if (msg != null) {
                    a2cError.RecordError(msg);  // check to ensure no Data error

                    // The cursor is read before the orders. Because the recursion below sits
                    // outside the try, a later exception in this block still lets the next page be
                    // fetched.
                    if (msg.pagination != null) {
                        next = msg.pagination.next;
                        previous = msg.pagination.previous;
                    }

                    if (msg.result != null) {
                        if (msg.result.order != null) {
                            if (msg.result.order.Length > 0) {
                                foreach (Json.Order o in msg.result.order) {
                                    o.store_Key = cartCred.ApiKey;
                                    o.apiStoreName = cartCred.Name;
                                    rtnVal.Add(o);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                string msg = "Exception: {0}" + Environment.NewLine + "Stack Trace: {1}";
                ErrMsg = string.Format(msg, ex.Message, ex.StackTrace);
                // The failure goes to a2cError rather than the debug log. ErrMsg is built here but
                // is not returned.
                a2cError.RecordError(ex);
            }
            // keep going back for next
            if (next != null && next != "") {
                // A null or empty cursor ends paging. Each further page costs one request and one
                // level of recursion.
                List<Json.Order> tmpVal = list_json(api, next, modified_from, cartCred);
                rtnVal.AddRange(tmpVal);
            }
            return rtnVal;
        }

        /// <summary>
        /// Fetches the page named by the cursor passed in count. That value is sent as page_cursor,
        /// not as a row count, and no count parameter is sent, so page size follows the cursor. It
        /// then recurses on the next cursor exactly as the int overload does.
        /// </summary>
        public static List<Json.Order> list_json(a2cSimpleConnector api, string count, string modified_from, Api2CartCred cartCred) {
            string ErrMsg = ""; string next = ""; string previous = "";
            List<Json.Order> rtnVal = new List<Json.Order>();
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters["params"] = "force_all";
            parameters["page_cursor"] = count.ToString();
            parameters["modified_from"] = modified_from;
            if (A2CartSettings.Default.a2cShippedOnly) {
                string status = "Complete";
                switch (cartCred.CartType) {
                    case "BigCommerce":
                    case "WooCommerce":
                        status = "Completed";
                        break;
                    case "Prestashop":
                        status = "Shipped";
                        break;
                    case "Shopify":
                        status = "Closed";
                        break;
                }
                parameters["order_status"] = status;
            }

            String responseString = api.initRequest("order.list", parameters).ToString();
            try {

                Json.response msg = a2cInterface.Deserialize<Json.response>(responseString, api);
                if (msg != null) {
                    a2cError.RecordError(msg);  // check to ensure no Data error

                    if (msg.pagination != null) {
                        next = msg.pagination.next;
                        previous = msg.pagination.previous;
                    }

                    if (msg.result != null) {
                        if (msg.result.order != null) {
                            if (msg.result.order.Length > 0) {
                                foreach (Json.Order o in msg.result.order) {
                                    o.store_Key = cartCred.ApiKey;
                                    o.apiStoreName = cartCred.Name;
                                    rtnVal.Add(o);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                string msg = "Exception: {0}" + Environment.NewLine + "Stack Trace: {1}";
                ErrMsg = string.Format(msg, ex.Message, ex.StackTrace);
                a2cError.RecordError(ex);
            }
            // keep going back for next
            if (next != null && next != "") {
                // The recursion stops only when the API returns a null or empty next cursor.
                // Orders from deeper pages are appended after this page's orders.
                List<Json.Order> tmpVal = list_json(api, next, modified_from, cartCred);
                rtnVal.AddRange(tmpVal);
            }
            return rtnVal;

        }

        /// <summary>
        /// Single-page listing by offset. It neither follows pagination nor passes the parsed reply
        /// to a2cError. Failures go to the cDebug log as in the XML list.
        /// </summary>
        public static List<Json.Order> list_json(a2cSimpleConnector api, int start, int count, string modified_from, Api2CartCred cartCred) {
            string ErrMsg = "";
            List<Json.Order> rtnVal = new List<Json.Order>();
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters["params"] = "force_all";
            parameters["start"] = start.ToString();
            parameters["count"] = count.ToString();
            parameters["modified_from"] = modified_from;
            if (A2CartSettings.Default.a2cShippedOnly) {
                string status = "Complete";
                // This switch has no BigCommerce or WooCommerce case, so those carts are filtered
                // on "Complete" here, while the other JSON overloads use "Completed".
                switch (cartCred.CartType) {
                    case "Prestashop":
                        status = "Shipped";
                        break;
                    case "Shopify":
                        status = "Closed";
                        break;
                }
                parameters["order_status"] = status;
            }

            String responseString = api.initRequest("order.list", parameters).ToString();
            try {

                Json.response msg = a2cInterface.Deserialize<Json.response>(responseString, api);
                if (msg != null) {
                    if (msg.result != null) {
                        if (msg.result.order != null) {
                            if (msg.result.order.Length > 0) {
                                foreach (Json.Order o in msg.result.order) {
                                    o.store_Key = cartCred.ApiKey;
                                    o.apiStoreName = cartCred.Name;
                                    rtnVal.Add(o);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                string msg = "Exception: {0}" + Environment.NewLine + "Stack Trace: {1}";
                ErrMsg = string.Format(msg, ex.Message, ex.StackTrace);
                cDebug.log_WebOrder(ErrMsg);
            }
            return rtnVal;

        }


        /// <summary>
        /// Posts a tracking number for one order, identified by OrderGUID. It returns "shipment_id:
        /// X" on success, an empty string when the reply has no shipment_id, or the exception text
        /// when parsing fails. The header is left unchanged in the last two cases.
        /// </summary>
        public static string shipment_add(a2cSimpleConnector api, WebOrderHeader orderHeader) {
            string ErrMsg = "";

            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters["order_id"] = orderHeader.OrderGUID;
            parameters["shipment_provider"] = orderHeader.ShippedVia;
            string TrackingNumberKey = CustomSettings.Default.ShippedViaId;
            // The same tracking number is sent twice, once unkeyed and once under the ShippedViaId
            // setting. For example, tracking "T123" with key "K" gives
            // "tracking_numbers[]=T123&tracking_numbers[K]=T123".
            parameters["tracking_numbers"] = string.Format("tracking_numbers[]={0}&tracking_numbers[{1}]={0}",
                orderHeader.ShippingTrackingNumber,TrackingNumberKey);
            String responseString = api.initRequest("order.shipment.add", parameters).ToString();
            try {
                Json.response msg = a2cInterface.Deserialize<Json.response>(responseString, api);
                if (msg != null) {
                    a2cError.RecordError(msg);
                    if (msg.result != null) {
                        if (msg.result.shipment_id != null) {
                            ErrMsg = string.Format("shipment_id: {0}", msg.result.shipment_id);
                            // The header flags change only after the API confirms a shipment id.
                            orderHeader.ReadyToShip = false;
                            orderHeader.IsShipped = true;
                        }
                    }
                }
            }
            catch (Exception ex) {
                string msg = "Exception: {0}" + Environment.NewLine + "Stack Trace: {1}"; ;  
                ErrMsg = string.Format(msg, ex.Message, ex.StackTrace);
                cDebug.log_WebOrder(ErrMsg);
            }
            return ErrMsg;
        }

        /// <summary>
        /// Sends one status change and returns "Updated Items: N" when the reply reports
        /// updated_items, an empty string when it does not, or the exception text when parsing
        /// fails.
        /// </summary>
        public static string Update(a2cSimpleConnector api, A2COrderUpdate orderHeader) {
            string ErrMsg = "";

            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters["order_id"] = orderHeader.OrderNumber;
            parameters["order_status"] = orderHeader.Status;
            String responseString = api.initRequest("order.update", parameters).ToString();
            try {
                Json.response msg = a2cInterface.Deserialize<Json.response>(responseString, api);
                if (msg != null) {
                    a2cError.RecordError(msg);
                    if (msg.result != null) {
                        if (msg.result.updated_items != null) {
                            ErrMsg = string.Format("Updated Items: {0}", msg.result.updated_items);
                        }
                    }
                }
            }
            catch (Exception ex) {
                string msg = "Exception: {0}" + Environment.NewLine + "Stack Trace: {1}"; 
                ErrMsg = string.Format(msg, ex.Message, ex.StackTrace);
                cDebug.log_WebOrder(ErrMsg);
            }
            return ErrMsg;
        }

        /// <summary>
        /// Nothing is sent, and an empty string is returned, unless IsShipped is true. The order is
        /// identified by OrderNumber, whereas shipment_add uses OrderGUID.
        /// </summary>
        public static string Update(a2cSimpleConnector api, WebOrderHeader orderHeader, Api2CartCred cartCred) {
            string ErrMsg = "";
            A2COrderUpdate aUpdate = new A2COrderUpdate();
            aUpdate.OrderNumber = orderHeader.OrderNumber;
            String Status = ""; 
            if (orderHeader.IsShipped == true) { 
                switch (cartCred.CartType) {
                    case "Prestashop":
                        Status = "Shipped";
                        break; 
                    case "Shopify":
                        Status = "Closed";
                        break;
                    // Every cart other than Prestashop and Shopify gets "Complete", including
                    // BigCommerce and WooCommerce.
                    default: 
                        Status = "Complete";
                        break;
                }
                aUpdate.Status = Status;
                ErrMsg = Update(api, aUpdate);
            }
            return ErrMsg;
        }
    }

    /// <summary>
    /// Name, Color and Size start as empty strings, so they are non-null until a caller assigns
    /// them. model starts as null.
    /// </summary>
    public class a2cOrderProduct {
        public a2cOrderProduct() {
            Name = "";
            Color = "";
            Size = "";
        }
        public string Name { get; set; }
        public string Color { get; set; }
        public string Size { get; set; }
        public string model { get; set; }
    }

    /// <summary>
    /// Carries the order id and target status into Update. Both are null until set.
    /// </summary>
    public class A2COrderUpdate { 
        public A2COrderUpdate() { }
        public string OrderNumber { get; set; }
        public string Status { get; set; }
    }
}
