/*
 * Every call to the web store's import service goes through send. It posts a request string with
 * the configured credentials and returns the parsed reply, or null on any failure. The text and
 * number readers take a value from either a child element or an attribute, so callers don't depend
 * on which form the reply uses. Product replies pass through readProduct onto InvWebField entities
 * that are saved in one batch. Order replies become WebOrderHeader and WebOrderDetail rows, and
 * only after they save does a second request mark those orders as no longer new. StoreTables is
 * the only shared state and is replaced only by a successful table read.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Xml;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Settings.WebOrder;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Web_Order.AspDotNetStorefront
{
    /// <summary>
    /// The web store link through its import service (WSI): requests built by cWsiXmlBuilder go
    /// to the address, user and password of the WSI settings; replies are read for products
    /// (retrieve, verify), the store's tables (manufacturers, shipping methods, categories,
    /// sections, customer levels) and new orders, which become web orders and are then marked as
    /// no longer new on the site. Prices and quantities are pushed the same way.
    /// </summary>
    public static class cAspDotNetStorefront
    {
        /// <summary>The store's tables as last read (manufacturers, shipping methods, categories, sections, customer levels).</summary>
        public static XmlDocument StoreTables { get; private set; }

        #region Transport
        /// <summary>Sends the request and answers the reply document; null when the site can't be reached or answers nothing.</summary>
        private static XmlDocument send(string pRequest)
        {
            try
            {
                // The protocol setting is parsed by name, ignoring case; a blank or unknown value
                // leaves ServicePointManager as it was, while a parsed value changes the protocol
                // for every later connection in the process.
                SecurityProtocolType protocol;
                if (Enum.TryParse(WsiSettings.Default.aspdnsSecurity, true, out protocol)) ServicePointManager.SecurityProtocol = protocol;
                // A new client is created and disposed for each request.
                using (WSI.WSI client = new WSI.WSI(WsiSettings.Default.WebAddress))
                {
                    string reply = client.DoItUsernamePwd(WsiSettings.Default.Username, WsiSettings.Default.HashedPassword, pRequest);
                    // An empty reply returns null just like a failed call, so callers cannot tell
                    // an empty answer from an unreachable site.
                    if (string.IsNullOrEmpty(reply)) return null;
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(reply);
                    return doc;
                }
            }
            catch (Exception ex)
            {
                // Network errors, rejected credentials and replies that are not well-formed XML at
                // LoadXml all end here; the exception is logged, and callers only ever see null.
                cDebug.log_Exception(ex, "AspDotNetStorefront WSI");
                return null;
            }
        }

        /// <summary>
        /// Looks for a child element first and then an attribute of the same name, so both SKU="A1"
        /// and &lt;SKU&gt;A1&lt;/SKU&gt; give "A1", and the element wins when both exist. A null
        /// node, or neither form present, gives null.
        /// </summary>
        private static string text(XmlNode pNode, string pName)
        {
            XmlNode child = pNode?.SelectSingleNode(pName);
            if (child != null) return child.InnerText;
            XmlAttribute attr = pNode?.Attributes?[pName];
            return attr?.Value;
        }

        /// <summary>
        /// Uses the invariant culture with NumberStyles.Any, so a comma is read as a thousands
        /// separator and "12,5" gives 125, not 12.5; missing or unparseable text gives null.
        /// </summary>
        private static decimal? number(XmlNode pNode, string pName)
        {
            decimal value;
            return decimal.TryParse(text(pNode, pName), NumberStyles.Any, CultureInfo.InvariantCulture, out value) ? value : (decimal?)null;
        }
        #endregion

        #region Products
        /// <summary>Copies a product (and its first variant) of the reply onto the web item.</summary>
        private static void readProduct(XmlNode pProduct, InvWebField pField)
        {
            // Each value falls back to the stored one with ??, so an omitted element leaves the
            // field alone, while an empty element still overwrites it with an empty string.
            pField.WebId = text(pProduct, "ProductID") ?? pField.WebId;
            pField.WebGUID = text(pProduct, "ProductGUID") ?? pField.WebGUID;
            pField.WebName = text(pProduct, "Name") ?? pField.WebName;
            pField.WebDescription = text(pProduct, "Description") ?? pField.WebDescription;
            // The web SKU is taken from the site only when the item has none, so a locally set SKU
            // is never replaced here.
            if (string.IsNullOrEmpty(pField.WebSku)) pField.WebSku = text(pProduct, "SKU");
            // Only the first Variant anywhere below the product, in document order, is read.
            XmlNode variant = pProduct.SelectSingleNode(".//Variant");
            if (variant != null)
            {
                pField.VariantId = text(variant, "VariantID") ?? pField.VariantId;
                // Price and inventory change only when the site's value parses; a missing or
                // non-numeric value keeps the old one.
                decimal? price = number(variant, "Price");
                if (price.HasValue) pField.WebPrice = price;
                decimal? qty = number(variant, "Inventory");
                if (qty.HasValue) pField.WebQty = qty.Value;
            }
            // The date is stamped even when the reply changed nothing.
            pField.ModifyDate = DateTime.Now;
        }

        /// <summary>Reads the web item's product from the site and copies what the site holds onto it.</summary>
        public static InvWebField VerifyWebItem(InvWebField pField, string pIncludeVariants)
        {
            // Only the first Product anywhere in the reply is used. With no reply or no product
            // the item comes back unchanged, and nothing is saved here.
            XmlDocument reply = send(new cWsiXmlBuilder().BuildGetProductVerifyWebItem(pField, pIncludeVariants));
            XmlNode product = reply?.SelectSingleNode("//Product");
            if (product != null) readProduct(product, pField);
            return pField;
        }

        /// <summary>
        /// Reads every product of the site: a product whose SKU matches a web item updates it, any
        /// other becomes a new web item (linked to the item with that SKU when there is one).
        /// </summary>
        public static void RetrieveAllWebSiteItems()
        {
            XmlDocument reply = send(new cWsiXmlBuilder().BuildGetProductXml_All());
            // A failed read returns before any database query.
            if (reply == null) return;
            PersistenceManager pm = cPersMgr.mPersMgr;
            RdbQuery query = new RdbQuery(typeof(InvWebField));
            query.AddClause(InvWebFieldDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // The company's web items are loaded once and searched in memory. New ones are
            // appended, so a later product in the same reply with that SKU or ID updates the item
            // just created instead of making a second one.
            List<InvWebField> fields = pm.GetEntities<InvWebField>(query, cCompany.DefaultStrategy).ToList();
            List<Entity> changed = new List<Entity>();
            foreach (XmlNode product in reply.SelectNodes("//Product"))
            {
                string sku = (text(product, "SKU") ?? "").Trim();
                string webId = text(product, "ProductID");
                // An item matches when its web ID equals the product ID or its trimmed web SKU
                // equals the trimmed product SKU, and the first item meeting either test is taken.
                // A blank SKU never matches by SKU.
                InvWebField field = fields.FirstOrDefault(x => (webId != null && x.WebId == webId) || (sku != "" && (x.WebSku ?? "").Trim() == sku));
                if (field == null)
                {
                    field = InvWebField.Create(pm, cCompany.CompanyCode);
                    field.WebSku = sku;
                    // The inventory item is found by exact SKU within the company; when none
                    // exists, the new web item's ItemNum is left as created.
                    RdbQuery itemQuery = new RdbQuery(typeof(Inventory));
                    itemQuery.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                    itemQuery.AddClause(InventoryDataRow.SkuEntityColumn, EntityQueryOp.EQ, sku);
                    Inventory item = pm.GetEntity<Inventory>(itemQuery, cCompany.DefaultStrategy);
                    if (!cInventory.isNullEntity(item)) field.ItemNum = item.ItemNum;
                    fields.Add(field);
                }
                readProduct(product, field);
                // Every product counts, matched or new, so the logged count is products read, not
                // products that differed.
                changed.Add(field);
            }
            // All changes go in one save; the result of the save is not checked here.
            if (changed.Count > 0) cPersMgr.SaveAllChanges_General(changed);
            cDebug.log_WebOrder(string.Format("AspDotNetStorefront: {0} products read", changed.Count));
        }

        /// <summary>Sends the web items' prices (and their other changed fields) to the site in one request.</summary>
        public static void UpdateSitePrices_All(IEnumerable<InvWebField> pWebItems)
        {
            // The caller's sequence is copied into an EntityList, so the price flag is set on
            // exactly the items that are sent.
            EntityList<InvWebField> items = new EntityList<InvWebField>();
            items.ReplaceRange(pWebItems);
            // Forcing the flag on every item sends every price whether it changed or not. The
            // flags are set in memory only and are not saved here.
            foreach (InvWebField item in items) item.WebPriceChanged = true;
            // The reply is discarded, so a failed push shows only as an exception logged by send.
            send(new cWsiXmlBuilder().BuildProductUpdateMultiXml(cPersMgr.mPersMgr, items));
        }

        /// <summary>Sends the items' on-hand quantities to the site.</summary>
        public static void WsiUpdateWebInvQtySendXml(IEnumerable<Inventory> pItems)
        {
            send(new cWsiXmlBuilder().BuildProductInvUpdateXml(pItems));
        }
        #endregion

        #region Store tables
        /// <summary>Reads the store's tables (manufacturers first among them) and keeps them in StoreTables.</summary>
        public static void WsiSendGetManufacturersQuery()
        {
            // On a failed read StoreTables keeps its previous contents; before the first
            // successful read it is null.
            XmlDocument reply = send(new cWsiXmlBuilder().BuildGetTableXml());
            if (reply != null) StoreTables = reply;
        }
        #endregion

        #region Orders
        /// <summary>
        /// Asks the site for its new orders, turns those not on file into web orders (header and
        /// lines), saves them, and tells the site they are no longer new.
        /// </summary>
        public static void SendNewOrderQuery()
        {
            // The request is built here rather than by the builder. It asks the Orders table for
            // rows with IsNew 1, producing <AspDotNetStorefrontImport Verbose="false"><Get
            // Table="Orders" Name="getNewOrders"><Criteria
            // IsNew="1"/></Get></AspDotNetStorefrontImport>.
            XmlDocument request = new XmlDocument();
            XmlElement root = request.CreateElement("AspDotNetStorefrontImport");
            root.SetAttribute("Verbose", "false");
            XmlElement get = request.CreateElement("Get");
            get.SetAttribute("Table", "Orders");
            get.SetAttribute("Name", "getNewOrders");
            XmlElement criteria = request.CreateElement("Criteria");
            criteria.SetAttribute("IsNew", "1");
            get.AppendChild(criteria);
            root.AppendChild(get);
            request.AppendChild(root);

            XmlDocument reply = send(request.OuterXml);
            if (reply == null) return;

            PersistenceManager pm = cPersMgr.mPersMgr;
            // A missing company code becomes 0, and every query and new row below uses that 0.
            long companyCode = cCompany.CompanyCode ?? 0;
            List<Entity> created = new List<Entity>();
            EntityList<WebOrderHeader> headers = new EntityList<WebOrderHeader>();
            // Any element with an OrderNumber child counts as an order, wherever it sits in the
            // reply.
            foreach (XmlNode order in reply.SelectNodes("//*[OrderNumber]"))
            {
                string orderNumber = text(order, "OrderNumber");
                RdbQuery known = new RdbQuery(typeof(WebOrderHeader));
                known.AddClause(WebOrderHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
                known.AddClause(WebOrderHeaderDataRow.OrderNumberEntityColumn, EntityQueryOp.EQ, orderNumber);
                WebOrderHeader header = pm.GetEntity<WebOrderHeader>(known, cCompany.DefaultStrategy);
                // An order already on file is not imported again but still joins headers, so it is
                // marked not new once more. An order saved on an earlier run whose marking request
                // failed therefore gets marked now.
                if (!header.IsNullEntity) { headers.Add(header); continue; }

                header = WebOrderHeader.Create(pm, companyCode, cEmployee.EmployeeId ?? 0);
                header.OrderNumber = orderNumber;
                header.OrderGUID = text(order, "OrderGUID");
                DateTime date;
                // A missing or unparseable date falls back to the import time; parsing uses the
                // current culture.
                header.OrderDate = DateTime.TryParse(text(order, "OrderDate"), out date) ? date : DateTime.Now;
                // First and last name are joined with a space and trimmed, so one missing part
                // leaves no stray space and both missing give an empty string, not null.
                header.CustomerName = ((text(order, "FirstName") ?? "") + " " + (text(order, "LastName") ?? "")).Trim();
                header.CustomerEmail = text(order, "Email");
                // ShippingPhone is used only when there is no Phone value at all; an empty Phone
                // element still wins.
                header.CustomerPhone = text(order, "Phone") ?? text(order, "ShippingPhone");
                header.WebCustomerId = text(order, "CustomerID");
                // The customer address fields are filled from the shipping address.
                header.CustomerAddress1 = text(order, "ShippingAddress1");
                header.CustomerAddress2 = text(order, "ShippingAddress2");
                header.CustomerCity = text(order, "ShippingCity");
                header.CustomerState = text(order, "ShippingState");
                header.CustomerZip = text(order, "ShippingZip");
                header.CustomerCountry = text(order, "ShippingCountry");
                header.ShippingCustomerName = ((text(order, "ShippingFirstName") ?? "") + " " + (text(order, "ShippingLastName") ?? "")).Trim();
                header.BillingCustomerName = ((text(order, "BillingFirstName") ?? "") + " " + (text(order, "BillingLastName") ?? "")).Trim();
                header.BillingPhone = text(order, "BillingPhone");
                header.ShippingMethod = text(order, "ShippingMethod");
                header.PaymentMethod = text(order, "PaymentMethod");
                header.OrderNotes = text(order, "OrderNotes");
                // Amounts stay null when missing or unparseable.
                header.SubTotal = number(order, "OrderSubtotal");
                header.Tax = number(order, "OrderTax");
                header.ShippingCost = number(order, "OrderShippingCosts");
                header.Total = number(order, "OrderTotal");
                created.Add(header);
                headers.Add(header);

                // Lines are elements below the order that have a ShoppingCartRecID child; an order
                // with none is saved without details.
                foreach (XmlNode line in order.SelectNodes(".//*[ShoppingCartRecID]"))
                {
                    string sku = (text(line, "OrderedProductSKU") ?? "").Trim();
                    RdbQuery itemQuery = new RdbQuery(typeof(Inventory));
                    itemQuery.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
                    itemQuery.AddClause(InventoryDataRow.SkuEntityColumn, EntityQueryOp.EQ, sku);
                    Inventory item = pm.GetEntity<Inventory>(itemQuery, cCompany.DefaultStrategy);
                    // The detail is tied to the header by its Id before anything is saved; ItemNum
                    // is null when no inventory item has the SKU.
                    WebOrderDetail detail = WebOrderDetail.Create(pm, companyCode, header.Id, cInventory.isNullEntity(item) ? (long?)null : item.ItemNum);
                    detail.ShoppingCartRecId = text(line, "ShoppingCartRecID");
                    detail.ProductId = text(line, "ProductID");
                    detail.ProductSku = sku;
                    // Both SKU fields take the site's SKU, even when no inventory item matched.
                    detail.ItemSku = sku;
                    detail.WebName = text(line, "OrderedProductName");
                    // The description comes from the inventory item when one matched, otherwise
                    // from the site's product name.
                    detail.ItemDescription = cInventory.isNullEntity(item) ? detail.WebName : item.Description;
                    detail.ChosenColor = text(line, "ChosenColor");
                    detail.ChosenSize = text(line, "ChosenSize");
                    detail.Quantity = number(line, "Quantity");
                    detail.Price = number(line, "OrderedProductPrice");
                    // A missing price or quantity counts as 0: price 4.50 with quantity 3 gives
                    // 13.50, and price 4.50 with no quantity gives 0.
                    detail.ExtPrice = (detail.Price ?? 0) * (detail.Quantity ?? 0);
                    created.Add(detail);
                }
            }

            // If the save fails, nothing is marked and those orders are fetched again on the next
            // run. A run that created nothing goes straight to marking.
            if (created.Count > 0 && !cPersMgr.SaveAllChanges_General(created)) return;
            // headers holds both new and previously imported orders; the reply to the marking
            // request is not checked.
            if (headers.Count > 0) send(new cWsiXmlBuilder().BuildOrderIsNewUpdateXml(headers));
            // The count includes orders that were already on file.
            cDebug.log_WebOrder(string.Format("AspDotNetStorefront: {0} new orders", headers.Count));
        }
        #endregion
    }
}
