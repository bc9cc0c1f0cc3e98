/*
 * Wraps each stored cart site credential in an object with its own connector, and offers static
 * operations that run over all sites. Every static method calls LoadSiteList afresh, which reads
 * the credentials through cPersMgr.mPersMgr and builds new connectors. It then loops over the
 * sites, calling a2cProduct or a2cOrder, or the private request helper for raw service methods.
 * Products found are tagged with the site's Id so later calls can tell sites apart. Order import
 * takes two steps: getNewOrders fetches orders changed since the newest stored web order, then
 * ConvertToWebOrder turns the unseen ones into WebOrderHeader and WebOrderDetail entities that the
 * caller must save.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BackOfficeV1_4.Settings.WebOrder;
using BackOfficeV1_4.Web_Order.WebOrder_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Web_Order.Api2Cart
{
    /// <summary>
    /// One cart site of the company (its credentials and a connector to the cart service), and
    /// the work the web screens and the web-order poll do over all sites: products, quantities,
    /// options, carriers and shipping methods, new orders and their conversion to web orders.
    /// </summary>
    public partial class a2cInterface
    {
        /// <summary>The cart service's address (a setting); every site is reached through it with its own keys.</summary>
        public static string ServiceUrl { get { return A2CartSettings.Default.ServiceUrl; } }
        /// <summary>Products and orders asked for per page.</summary>
        private const int PageCount = 250;

        /// <summary>Time spent reading quantities, and sending them to the sites, since last reset.</summary>
        public static TimeSpan span001 = new TimeSpan(0);
        public static TimeSpan span002 = new TimeSpan(0);

        public a2cInterface(Api2CartCred pCredentials)
        {
            siteCredentials = pCredentials;
            // The service address is read once here, so a settings change reaches only sites built
            // afterwards; every request asks for JSON.
            api = new a2cSimpleConnector(ServiceUrl, pCredentials.ApiKey, pCredentials.StoreKey, "json");
        }

        /// <summary>The site's name, keys and cart type.</summary>
        public Api2CartCred siteCredentials { get; private set; }
        /// <summary>The connector that sends this site's requests.</summary>
        public a2cSimpleConnector api { get; private set; }

        /// <summary>One entry per cart site of the company.</summary>
        public static List<a2cInterface> LoadSiteList()
        {
            // Nothing is cached: each call reads the credentials again and makes new connectors.
            return cApi2CartCred.getList(cPersMgr.mPersMgr).Select(x => new a2cInterface(x)).ToList();
        }

        private static a2cInterface siteOf(string pStoreKey)
        {
            // A key matches either the site's Id as text or its StoreKey; the first matching site
            // wins, and null means none matched.
            return LoadSiteList().FirstOrDefault(x => x.siteCredentials.Id.ToString() == pStoreKey || x.siteCredentials.StoreKey == pStoreKey);
        }

        #region Products
        /// <summary>The web item's product on every site, each marked with its site (apiPk).</summary>
        public static List<Json.Product> findProduct(InvWebField pField)
        {
            List<Json.Product> result = new List<Json.Product>();
            foreach (a2cInterface site in LoadSiteList())
            {
                foreach (Json.Product product in a2cProduct.find_json(site.api, pField, site.siteCredentials))
                {
                    // apiPk is the site's Id as text, the same key siteOf and UpdateProduct use.
                    product.apiPk = site.siteCredentials.Id.ToString();
                    result.Add(product);
                }
            }
            return result;
        }

        /// <summary>Every product of every site, each marked with its site.</summary>
        public static List<Json.Product> getProductList()
        {
            List<Json.Product> result = new List<Json.Product>();
            foreach (a2cInterface site in LoadSiteList())
                result.AddRange(a2cProduct.list_json(site.api, PageCount, site.siteCredentials.Id.ToString()));
            return result;
        }

        /// <summary>Adds the option (Color, Size) to the product on the first site that has the product.</summary>
        public static string product_option_add(string pProductId, string pName, string pType)
        {
            // Only the first site in the list is used; with no sites the result is an empty
            // string.
            a2cInterface site = LoadSiteList().FirstOrDefault();
            if (site == null) return "";
            return a2cProduct.option_add(site.api, pProductId, pName, pType);
        }

        /// <summary>Sends the update to each site the web item is enabled on, under that site's product id.</summary>
        public static void UpdateProduct(InvWebField pField, a2cProductUpdate pUpdate)
        {
            foreach (a2cInterface site in LoadSiteList())
            {
                string storeKey = site.siteCredentials.Id.ToString();
                // Sites where the web item is not enabled are skipped.
                if (!Helper_Classes.cInvWebField.Api2Cart_storeEnabled(pField, storeKey)) continue;
                a2cProductId ids = Helper_Classes.cInvWebField.Api2Cart_store(pField, storeKey);
                // The same update object goes to every enabled site. Its id is replaced only when
                // this site has a stored product id; otherwise it keeps whatever id it already
                // carries.
                if (ids != null && !string.IsNullOrEmpty(ids.productId)) pUpdate.id = ids.productId;
                a2cProduct.update(site.api, pUpdate);
            }
        }

        /// <summary>
        /// Sends the item's on-hand quantity (its web field's store group, else the current store)
        /// to every site that sells it, found by its SKU.
        /// </summary>
        public static void UpdateItemQty(Inventory pItem)
        {
            DateTime start = DateTime.Now;
            // The quantity is read once, from the item's active store quantity in the company's
            // current inventory group, and sent unchanged to every site.
            long qty = Helper_Classes.cInvStoreQuantity.Get_LocationOHQty(Helper_Classes.cInvStoreQuantity.getActive(pItem.ItemNum, Helper_Classes.cCompany.currentInvGroupId));
            // span001 times the quantity read and span002 times the finding and sending on each
            // site; both only grow here.
            span001 += DateTime.Now - start;

            foreach (a2cInterface site in LoadSiteList())
            {
                start = DateTime.Now;
                // Every product the site returns for the item gets the quantity, sent under that
                // product's own id.
                foreach (Json.Product product in a2cProduct.find_json(site.api, pItem))
                {
                    a2cProductUpdate update = new a2cProductUpdate(product.id);
                    update.quantity = qty;
                    a2cProduct.update(site.api, update);
                }
                span002 += DateTime.Now - start;
            }
        }

        /// <summary>
        /// Links a product variant of a site to the item with the variant's SKU: the item's web
        /// field gets the product and variant ids, name, color and size. An unknown SKU is
        /// logged and left.
        /// </summary>
        public static void FindInventoryItem(Json.Product_Variant pVariant, string pProductId, string pApiPk, a2cOrderProduct pDetails, long pParentFieldId, string pProductName)
        {
            // The variant's u_sku is preferred, falling back to u_model; with neither, nothing is
            // linked.
            string sku = string.IsNullOrEmpty(pVariant.u_sku) ? pVariant.u_model : pVariant.u_sku;
            if (string.IsNullOrEmpty(sku)) return;
            PersistenceManager pm = cPersMgr.mPersMgr;

            RdbQuery itemQuery = new RdbQuery(typeof(Inventory));
            itemQuery.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, Helper_Classes.cCompany.CompanyCode);
            itemQuery.AddClause(InventoryDataRow.SkuEntityColumn, EntityQueryOp.EQ, sku.Trim());
            // Items are matched within the current company on the trimmed SKU.
            Inventory item = pm.GetEntity<Inventory>(itemQuery, Helper_Classes.cCompany.DefaultStrategy);
            if (Helper_Classes.cInventory.isNullEntity(item))
            {
                Helper_Classes.cDebug.log_WebOrder(string.Format("Api2Cart variant {0} (site {1}): no item with SKU {2}", pVariant.id, pApiPk, sku));
                return;
            }

            RdbQuery fieldQuery = new RdbQuery(typeof(InvWebField));
            fieldQuery.AddClause(InvWebFieldDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, Helper_Classes.cCompany.CompanyCode);
            fieldQuery.AddClause(InvWebFieldDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, item.ItemNum);
            InvWebField field = pm.GetEntity<InvWebField>(fieldQuery, Helper_Classes.cCompany.DefaultStrategy);
            // The item's existing web field is reused. A field that is the parent field itself is
            // left untouched. With no field, a new one is made for the item, with the SKU as
            // WebSku.
            if (field.IsNullEntity || field.Id == pParentFieldId)
            {
                if (field.Id == pParentFieldId) return;
                field = InvWebField.Create(pm, Helper_Classes.cCompany.CompanyCode);
                field.ItemNum = item.ItemNum;
                field.WebSku = sku.Trim();
            }
            // Product id, variant id and name are always overwritten on the chosen field.
            field.WebId = pProductId;
            field.VariantId = pVariant.id;
            field.WebName = pProductName;
            if (pDetails != null)
            {
                // An empty color or size leaves the field's stored value as it is.
                if (!string.IsNullOrEmpty(pDetails.Color)) field.WebColor = pDetails.Color;
                if (!string.IsNullOrEmpty(pDetails.Size)) field.WebSize = pDetails.Size;
            }
            // The changes stay in the persistence manager; nothing is saved here.
            field.ModifyDate = DateTime.Now;
        }
        #endregion

        #region Store information
        /// <summary>The carriers of every site's stores; an empty list when no site answers.</summary>
        public static List<Json.Carrier_Info> cart_info(PersistenceManager pPersMgr)
        {
            List<Json.Carrier_Info> result = new List<Json.Carrier_Info>();
            foreach (a2cInterface site in LoadSiteList())
            {
                // force_all is passed as the params value of cart.info.
                Json.response reply = request(site, "cart.info", new Dictionary<string, string> { { "params", "force_all" } });
                // A failed request, or a reply without store info, skips that site, so the list
                // may come from only some of the sites.
                if (reply?.result?.stores_info == null) continue;
                foreach (Json.Stores_Info stores in reply.result.stores_info)
                    foreach (Json.Store_Info store in stores.store_info ?? new Json.Store_Info[0])
                        if (store.carrier_info != null) result.AddRange(store.carrier_info);
            }
            return result;
        }

        /// <summary>
        /// The shipping zones of every site; their codes are kept as the shipping methods the web
        /// orders may show.
        /// </summary>
        public static List<string> getShippingMethods()
        {
            List<string> result = new List<string>();
            foreach (a2cInterface site in LoadSiteList())
            {
                Json.response reply = request(site, "cart.shipping_zones.list", new Dictionary<string, string>());
                if (reply?.result?.shipping_zones == null) continue;
                foreach (Json.Shipping_Zones zones in reply.result.shipping_zones)
                    foreach (Json.Shipping_Zone zone in zones.shipping_zone ?? new Json.Shipping_Zone[0])
                    {
                        // A zone without a code is named by its id; each name is kept once across
                        // all sites.
                        string name = string.IsNullOrEmpty(zone.code) ? zone.id : zone.code;
                        if (!string.IsNullOrEmpty(name) && !result.Contains(name)) result.Add(name);
                    }
            }
            System.Collections.Specialized.StringCollection methods = new System.Collections.Specialized.StringCollection();
            methods.AddRange(result.ToArray());
            // The setting is replaced with this list and saved, even when the list is empty
            // because no site answered.
            A2CartSettings.Default.ShippingMethods = methods;
            A2CartSettings.Default.Save();
            return result;
        }

        private static Json.response request(a2cInterface pSite, string pMethod, Dictionary<string, string> pParameters)
        {
            try
            {
                // Errors reported inside a reply are recorded before the reply is returned.
                Json.response reply = Deserialize<Json.response>(pSite.api.initRequest(pMethod, pParameters).ToString(), pSite.api);
                if (reply != null) a2cError.RecordError(reply);
                return reply;
            }
            catch (Exception ex)
            {
                // Any exception is recorded and turned into null, so callers skip that site
                // instead of failing.
                a2cError.RecordError(ex);
                return null;
            }
        }
        #endregion

        #region Orders
        /// <summary>
        /// The orders of every site changed since the newest web order on file (a week back when
        /// there is none).
        /// </summary>
        public static IEnumerable<Json.Order> getNewOrders(PersistenceManager pPersMgr)
        {
            RdbQuery query = new RdbQuery(typeof(WebOrderHeader));
            query.AddClause(WebOrderHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, Helper_Classes.cCompany.CompanyCode);
            // Max over nullable dates gives null when there are no web orders, which selects the
            // week-back start.
            DateTime? newest = pPersMgr.GetEntities<WebOrderHeader>(query, Helper_Classes.cCompany.DefaultStrategy).Max(x => x.OrderDate);
            // The date is formatted with the invariant culture, so the service gets the same
            // pattern whatever the machine's locale.
            string modifiedFrom = (newest ?? DateTime.Now.AddDays(-7)).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

            List<Json.Order> result = new List<Json.Order>();
            foreach (a2cInterface site in LoadSiteList())
                result.AddRange(a2cOrder.list_json(site.api, PageCount, modifiedFrom, site.siteCredentials));
            return result;
        }

        /// <summary>
        /// New web orders (header and lines) for the orders not yet on file, matched by order
        /// number and site; answers the entities made, for the caller to save.
        /// </summary>
        public static List<Entity> ConvertToWebOrder(IEnumerable<Json.Order> pOrders)
        {
            PersistenceManager pm = cPersMgr.mPersMgr;
            long companyCode = Helper_Classes.cCompany.CompanyCode ?? 0;
            List<Entity> result = new List<Entity>();
            foreach (Json.Order order in pOrders)
            {
                // order_id is used when non-zero, else id; for example, order_id 0 and id 1520
                // give "1520".
                string orderNumber = order.order_id != 0 ? order.order_id.ToString() : order.id.ToString();
                RdbQuery known = new RdbQuery(typeof(WebOrderHeader));
                known.AddClause(WebOrderHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
                known.AddClause(WebOrderHeaderDataRow.OrderNumberEntityColumn, EntityQueryOp.EQ, orderNumber);
                // store_Key is matched against OrderGUID. The same number coming from two sites
                // therefore gives two web orders, while a repeat from one site is skipped.
                known.AddClause(WebOrderHeaderDataRow.OrderGUIDEntityColumn, EntityQueryOp.EQ, order.store_Key);
                if (pm.GetEntities<WebOrderHeader>(known, Helper_Classes.cCompany.DefaultStrategy).Count > 0) continue;

                // A missing employee id is stored as 0.
                WebOrderHeader header = WebOrderHeader.Create(pm, companyCode, Helper_Classes.cEmployee.EmployeeId ?? 0);
                header.OrderNumber = orderNumber;
                header.OrderGUID = order.store_Key;
                header.Locale = order.apiStoreName;
                // An unreadable creation time falls back to the current time.
                header.OrderDate = toDate(order.create_at) ?? DateTime.Now;
                header.OrderNotes = order.comment;

                Json.OrderCustomer customer = order.customer?.FirstOrDefault();
                if (customer != null)
                {
                    // Trim drops the joining space when a name part is missing, so a customer with
                    // only a first name gets no trailing space.
                    header.CustomerName = (customer.first_name + " " + customer.last_name).Trim();
                    header.CustomerEmail = customer.email;
                    header.CustomerPhone = customer.phone;
                    header.WebCustomerId = customer.id;
                }
                Json.Shipping_Address ship = order.shipping_address?.FirstOrDefault();
                if (ship != null)
                {
                    header.ShippingCustomerName = (ship.first_name + " " + ship.last_name).Trim();
                    header.ShippingPhone = ship.phone;
                    header.CustomerAddress1 = ship.address1;
                    header.CustomerAddress2 = ship.address2;
                    header.CustomerCity = ship.city;
                    header.CustomerZip = ship.postcode;
                    // The state's code is preferred over its name, and the country's two-letter
                    // code over its name.
                    header.CustomerState = ship.state?.code ?? ship.state?.name;
                    header.CustomerCountry = ship.country?.code2 ?? ship.country?.name;
                }
                Json.Shipping_Address bill = order.billing_address?.FirstOrDefault();
                if (bill != null)
                {
                    header.BillingCustomerName = (bill.first_name + " " + bill.last_name).Trim();
                    header.BillingPhone = bill.phone;
                }
                // Only the first payment method, shipping method and currency are kept.
                header.PaymentMethod = order.payment_method?.FirstOrDefault()?.name;
                header.ShippingMethod = order.shipping_method?.FirstOrDefault()?.name;
                header.Currency = order.currency?.FirstOrDefault()?.iso3;
                Json.OrderTotal total = order.total?.FirstOrDefault();
                if (total != null)
                {
                    // toDecimal leaves a total null when its text does not parse.
                    header.SubTotal = toDecimal(total.subtotal_ex_tax);
                    header.ShippingCost = toDecimal(total.shipping_ex_tax);
                    header.Tax = toDecimal(total.total_tax);
                    header.Total = toDecimal(total.total);
                }
                // The header goes in before its lines, so the list holds each header followed by
                // its details.
                result.Add(header);

                foreach (Json.OrderProducts products in order.order_products ?? new Json.OrderProducts[0])
                {
                    foreach (Json.OrderProduct product in products.product ?? new Json.OrderProduct[0])
                    {
                        // Lines are matched to items by the product's model used as SKU. With no
                        // match, the line has no item number and is described by the web product
                        // name.
                        Inventory item = itemOf(pm, companyCode, product.model);
                        WebOrderDetail detail = WebOrderDetail.Create(pm, companyCode, header.Id, Helper_Classes.cInventory.isNullEntity(item) ? (long?)null : item.ItemNum);
                        detail.ProductId = product.product_id;
                        detail.ProductSku = product.model;
                        detail.ItemSku = product.model;
                        detail.WebName = product.name;
                        detail.ItemDescription = Helper_Classes.cInventory.isNullEntity(item) ? product.name : item.Description;
                        detail.Price = product.price;
                        detail.Quantity = product.quantity;
                        // Example: price 4.50 and quantity 3 give 13.50.
                        detail.ExtPrice = product.price * product.quantity;
                        result.Add(detail);
                    }
                }
            }
            return result;
        }

        private static Inventory itemOf(PersistenceManager pPersMgr, long pCompanyCode, string pSku)
        {
            // A blank SKU returns null without querying.
            if (string.IsNullOrWhiteSpace(pSku)) return null;
            RdbQuery query = new RdbQuery(typeof(Inventory));
            query.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, pCompanyCode);
            query.AddClause(InventoryDataRow.SkuEntityColumn, EntityQueryOp.EQ, pSku.Trim());
            return pPersMgr.GetEntity<Inventory>(query, Helper_Classes.cCompany.DefaultStrategy);
        }

        private static DateTime? toDate(string pText)
        {
            DateTime value;
            // Parsed with the invariant culture; null or unreadable text gives null.
            return DateTime.TryParse(pText, CultureInfo.InvariantCulture, DateTimeStyles.None, out value) ? value : (DateTime?)null;
        }

        private static decimal? toDecimal(string pText)
        {
            decimal value;
            // NumberStyles.Any also accepts a currency sign, thousands separators and parentheses,
            // so "1,234.50" gives 1234.50.
            return decimal.TryParse(pText, NumberStyles.Any, CultureInfo.InvariantCulture, out value) ? value : (decimal?)null;
        }
        #endregion
    }
}
