/*
 * Imports orders and products from the commerce site's REST API into the local inventory tables
 * and pushes local prices, stock and shipping status back to the site. Paid orders flow from
 * GetNOPWebOrders through CreateOrUpdateWebOrder, which creates a new WebOrderHeader with its
 * addresses, inventory rows and details, or refreshes an existing header's details, shipping flag
 * and on-hand quantity. The Load*, Search* and Update*OnProduct methods wrap paged GET and POST
 * calls, and the Refresh/Push methods reconcile InvWebField rows with the site's products in each
 * direction. All of them share static state from cCompany (company code, location, inventory
 * group). Most new entities are created through Form1.mPersMgr and saved with
 * cPersMgr.SaveChanges_base, whatever PersistenceManager the caller passed in.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Helper_Classes;
using System.Data.SqlClient;
using IdeaBlade.Persistence.Rdb;
using BackOfficeV1_4.Web_Order.NOP_Commerce.Models;
using static BackOfficeV1_4.Helper_Classes.cCompany;
using RestSharp;
using BackOfficeV1_4.Web_Order.NOP_Commerce.Models.Structural;
using Newtonsoft.Json;
using System.Threading.Tasks;
using BackOfficeV1_4.Settings;
using static BackOfficeV1_4.Settings.WebOrder.NOP_Commerce;
using NOP_Commerce.Helpers;

namespace BackOfficeV1_4.Web_Order.NOP_Commerce.Helpers
{
    /// <summary>
    /// Every HTTP call in this class goes through HttpRequestBuilder.GetResult with Default.BaseUrl
    /// and Default.AccessToken from the NOP_Commerce settings. GET requests pass an empty payload,
    /// and POST requests pass a JSON body serialized with Newtonsoft.
    /// </summary>
    public static class NOP_WebOrderAdapter
    {
        //This class contains the logic for updating and managing the orders and products for our commerce site.


        /// <summary>
        /// //Create new Web Order Header and Details
        /// </summary>
        /// <param name="persMgr"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public static bool CreateWebOrderHeader(PersistenceManager persMgr, global::NOP_Commerce.Models.Order order)
        {
            // The header takes its company code from CompanySettings.Default and its creator from
            // cEmployee. Details, addresses and inventory created further down use
            // cCompany.CompanyCode instead.
            WebOrderHeader tempWOH = Model.WebOrderHeader.Create(persMgr, CompanySettings.Default.CompanyCode, (long)cEmployee.EmployeeId);

            //set web order header info

            tempWOH.SubTotal = Decimal.Parse(order?.OrderSubtotal?.Replace("$", string.Empty));
            // The feed sends money as text such as "$12.50". Removing "$" lets Decimal.Parse read
            // 12.50 in the current culture. A missing amount reaches Decimal.Parse as null and
            // throws, which ends the import of this order in CreateOrUpdateWebOrder's handler.
            tempWOH.Tax = Decimal.Parse(order?.Tax?.Replace("$", string.Empty));
            tempWOH.Total = Decimal.Parse(order?.OrderTotal?.Replace("$", string.Empty));
            // CreateOrUpdateWebOrder and UpdateWebOrderHeader find headers by comparing
            // OrderNumber with CustomOrderNumber.ToString(), so this field must keep exactly that
            // text.
            tempWOH.OrderNumber = order?.CustomOrderNumber.ToString();
            // convert Customer and Shipping order address

            Addresses tempShippingAddress = CheckIfAddressExists(persMgr, order.ShippingAddress);
            // A new shipping address row is inserted when no local address shares its Address1 and
            // the order actually has a shipping address.
            if (tempShippingAddress == null && order.ShippingAddress != null)
            {
                // CreateAddress first looks for an exact match on Address1, Address2, City and Zip
                // and reuses it. It returns null when Address1 is null, which leaves
                // ShippingAddressId null.
                Addresses tempBillingAddress = CreateAddress(persMgr, order.ShippingAddress);
                tempWOH.ShippingAddressId = tempBillingAddress?.AddressId;
                tempWOH.Addresses = tempBillingAddress;
            }
            else
            {
                // This branch is reached when an Address1 match was found or the order has no
                // shipping address. The id is the web address's own Id, while the linked entity is
                // the local row from CheckIfAddressExists.
                tempWOH.ShippingAddressId = order?.ShippingAddress?.Id;
                tempWOH.Addresses = tempShippingAddress;
            }



            // Billing is resolved the same way, but there is no null check on order.BillingAddress
            // before the lookup.
            Addresses tempBillingAddress2 = CheckIfAddressExists(persMgr, order.BillingAddress);
            if (tempBillingAddress2 == null)
            {
                // CreateAddress returns null when the billing Address1 is null, and the next line
                // then dereferences it. A billing Address1 is therefore required for a new billing
                // address.
                var newBillingAddress = CreateAddress(persMgr, order.BillingAddress);
                tempWOH.BillingAddressId = newBillingAddress.AddressId;
                tempWOH.Addresses_1 = newBillingAddress;
            }
            else
            {
                tempWOH.BillingAddressId = tempBillingAddress2.AddressId;
                tempWOH.Addresses_1 = tempBillingAddress2;
            }



            // DateTime.Parse reads CreatedOn in the current culture and throws on null or
            // unreadable text.
            tempWOH.OrderDate = DateTime.Parse(order?.CreatedOn);
            tempWOH.OrderNumber = order?.CustomOrderNumber.ToString();
            tempWOH.CustomerAddress1 = order?.ShippingAddress?.Address1;
            // string.Join treats a null part as empty. A first name "Ann" with no last name gives
            // "Ann " with a trailing space.
            tempWOH.CustomerName = string.Join(" ", order?.ShippingAddress?.FirstName, order?.ShippingAddress?.LastName);
            tempWOH.CustomerPhone = order?.ShippingAddress?.PhoneNumber;
            tempWOH.CustomerState = order?.ShippingAddress?.StateProvinceName;
            tempWOH.CustomerEmail = order?.ShippingAddress?.Email;
            // Only the texts "Shipped" and "Delivered" mark the header as shipped; see
            // GetShippingStatus.
            tempWOH.IsShipped = GetShippingStatus(order?.ShippingStatus);
            tempWOH.ShippingMethod = order?.ShippingMethodName;

            //the billing address does not contain an email address.
            tempWOH.BillingPhone = order?.BillingAddress?.PhoneNumber;
            // With both names missing, this concatenation stores a single space rather than null.
            tempWOH.BillingCustomerName = order?.BillingAddress?.FirstName + " " + order?.BillingAddress?.LastName;

            //Inventory Groups correspond to the Warehouse category IDs so need to set these accordingl from the cCompany helper class.
            tempWOH.InvGroup = cCompany.currentInvGroup;
            // The inventory group is copied from cCompany at import time. Later changes to the
            // current group do not touch headers that are already stored.
            tempWOH.InvGroupId = cCompany.currentInvGroupId;
            // Each note is prefixed with ", ". Notes ["left at door", "gift"] become ", left at
            // door, gift", and no notes give an empty string.
            var notes = String.Empty;
            // A null OrderNotes list makes the foreach throw, which stops the order after its
            // addresses are saved but before the header is saved.
            foreach(var n in order?.OrderNotes)
            {
                notes += ", " + n;
            }
            tempWOH.OrderNotes = notes;
            // The header is saved before any detail is built. The details below reference both the
            // tempWOH entity and tempWOH.Id.
            cPersMgr.SaveChanges_base(tempWOH);
            List<global::NOP_Commerce.Models.Product> webItems;
            // The whole product catalogue is downloaded page by page for every order. If that
            // download fails, LoadAllProducts returns an empty list, so webProduct below is null.
            webItems = LoadAllProducts();

            //check inventory for product, add it if products is not found.
            foreach (global::NOP_Commerce.Models.OrderItem item in order?.Items)
            {
                // Details are created here only for items whose sku is not yet in Inventory. The
                // items of an order whose header exists but that have no detail are filled in
                // later by CreateDetailIfNull.
                if (!CheckIfItemExists(persMgr, item))
                {
                    // New Inventory rows are created through Form1.mPersMgr, not through the
                    // persMgr argument that was used for the existence check.
                    var tempInventory = Model.Inventory.Create(Form1.mPersMgr, cCompany.CompanyCode);

                    //need to add InvStoreQty record in InvStoreQty table.
                    tempInventory.Sku = item.Sku;
                    tempInventory.Description = item.ProductName;
                    // TryParse leaves 0 when the text is not a number, so "$9.99" gives 9.99 while
                    // "N/A" gives a price of 0.
                    Decimal.TryParse(item.UnitPrice.Replace("$", ""), out decimal intUnitPrice);
                    tempInventory.Price = intUnitPrice;
                    tempInventory.IsWebItem = true;
                    
                    cPersMgr.SaveChanges_base(tempInventory);
                    // Each new inventory item gets its store quantity row for cCompany.LocationId.
                    // The inventory group id falls back to 0 when none is set.
                    var tempInvStoreQuantity = Model.InvStoreQuantity.Create(Form1.mPersMgr, cCompany.LocationId, cCompany.currentInvGroupId ?? 0, tempInventory.ItemNum, 0, 0, 1, 0, true);

                    cPersMgr.SaveChanges_base(tempInvStoreQuantity);

                    //the invWebfield will be created with the values present in the inventory item above, then the detail is created with that.

                    var webProduct = webItems.FirstOrDefault(i => i.Id == item.ProductId);

                    // AddInvWebField dereferences the product. The order item's ProductId must
                    // therefore be in the downloaded catalogue, or the exception stops the
                    // remaining items while the header stays saved.
                    var tempInvWebField = AddInvWebField(webProduct);


                    //create detail for the web order from the inv web field

                    var tempWebOrderDetail = Model.WebOrderDetail.Create(Form1.mPersMgr, cCompany.CompanyCode ?? 0, tempWOH.Id, tempInventory.ItemNum);
                    // The detail is tied to its header twice, through the navigation property and
                    // through the id, both taken from the header saved above.
                    tempWebOrderDetail.WebOrderHeader = tempWOH;
                    tempWebOrderDetail.WebOrderHeaderId = tempWOH?.Id;
                    tempWebOrderDetail.CompanyCode = cCompany.CompanyCode;
                    tempWebOrderDetail.ProductSku = item?.Sku;
                    tempWebOrderDetail.ItemSku = tempInventory.Sku;
                    tempWebOrderDetail.ProductId = item?.ProductId.ToString();
                    // Unlike the inventory price above, this uses Decimal.Parse. A non-numeric
                    // UnitPrice throws here instead of becoming 0.
                    tempWebOrderDetail.Price = Decimal.Parse(item.UnitPrice.Replace("$", "")?? "0");
                    tempWebOrderDetail.InvWebField = tempInvWebField;
                    // The Id is read after AddInvWebField has saved the field.
                    tempWebOrderDetail.InvWebFieldId = tempInvWebField.Id;
                    tempWebOrderDetail.Quantity = item?.Quantity;
                    tempWebOrderDetail.Description = item?.ProductName;
                    var result = cPersMgr.SaveChanges_base(tempWebOrderDetail);

                }//end create items
            }//end foreach items in order
            // Failures surface as exceptions, not as a false return. Reaching this line always
            // yields true.
            return true;
        } //end create order header

        //current nop-commerce version can't update order info just by webOrderHeaderId as it requires all fields in the PUT request, so must fetch existing order to update the required values.
        public static bool UpdateWebOrderHeader(PersistenceManager persistenceManager, global::NOP_Commerce.Models.Order order, Type type)
        {
            // The lookup compares OrderNumber alone, with no company clause, and takes the first
            // match.
            var tempOrder = persistenceManager.GetEntities<WebOrderHeader>().FirstOrDefault(o => o.OrderNumber == order.CustomOrderNumber.ToString());
            if (tempOrder != null)
            {
                // Only the shipping flag and the shipping method are refreshed. Amounts, addresses
                // and details stay as they are.
                tempOrder.IsShipped = GetShippingStatus(order.ShippingStatus);
                tempOrder.ShippingMethod = order.ShippingMethodName;
                var result = cPersMgr.SaveChanges_base(tempOrder);

                return true;
            }
            // False means no local header carries this order number, and nothing is saved.
            return false;
        }//end update Order Header

        /// <summary>
        /// //Adds a non webOrderHeader inventory item to the Inventory table.
        /// </summary>
        /// <param name="persistenceManager"></param>
        /// <param name="product"></param>
        public static void AddInvWebItem(PersistenceManager persistenceManager, global::NOP_Commerce.Models.Product product)
        {
            // The inventory row is looked up before the existence check, so a web field created
            // below can be linked to it by ItemNum.
            Model.Inventory temp = CheckInventoryForProduct(product, persistenceManager);

            // CheckIfInvWebFieldExists also returns true for a blank sku, so products without a
            // sku never get a web field.
            if (CheckIfInvWebFieldExists(persistenceManager, product))
            {
                return;
            }

            // Unlike most creation paths here, this one uses the caller's persistenceManager
            // rather than Form1.mPersMgr.
            Model.InvWebField iwfTemp = Model.InvWebField.Create(persistenceManager, CompanyCode);

            // ProductPrice is dereferenced without a null check, so a product with no price object
            // throws here.
            iwfTemp.WebPrice = product.ProductPrice.PriceValue;
            iwfTemp.WebSku = product.Sku;
            iwfTemp.WebName = product.Name;
            iwfTemp.WebDescription = product.ShortDescription;
            iwfTemp.WebName = product.Name;
            iwfTemp.WebId = product.Id.ToString();
            // WebGUID holds the product's GUID as text. UpdateSiteQuantities_All and
            // UpdateSitePrices_All match products back to fields through it.
            iwfTemp.WebGUID = product.ProductGuid?.ToString();
            // The product type number is stored as text in WebCategoryId, and
            // CreateProductFromInventory parses it back into an int.
            iwfTemp.WebCategoryId = product.ProductType.ToString();
            // ItemNum stays null when no Inventory row has this sku.
            iwfTemp.ItemNum = temp?.ItemNum;
            var result = cPersMgr.SaveChanges_base(iwfTemp);
            // When an inventory row exists, it is pointed at the new field and saved as well, so
            // the link runs both ways.
            if (temp != null)
            {
                temp.InvWebField = iwfTemp;
                cPersMgr.SaveChanges_base(temp);
            }
        }


        /// <summary>
        /// //Parse User attributes, ie color, size.
        /// </summary>
        /// <param name="attributeInfo"></param>
        /// <returns></returns>
        static Dictionary<string, string> ParseAttributeInformation(string attributeInfo)
        {
            // The text is split on "<br />". The first segment's value after ':' becomes "color"
            // and the last segment's value becomes "size". For example, "color:Red<br />size:M"
            // gives color "Red" and size "M".
            Dictionary<string, string> dict = new Dictionary<string, string>();
            //jut hard code this as there is only 2 attribute types so far. could add case statement though.
            /* color:Blue<br />size:s50-53
             */
            var temp = attributeInfo.Replace("<br />", "|").Split('|');
            var temp2 = temp.FirstOrDefault();
            var temp3 = temp.LastOrDefault();
            dict.Add("color", temp2.Split(':').LastOrDefault());
            dict.Add("size", temp3.Split(':').LastOrDefault());
            return dict;
        }

        //handles adding inv web items
        static Model.InvWebField AddInvWebField(global::NOP_Commerce.Models.Product product)
        {
            // Only sku, name, price, GUID and web id are set. ItemNum, description and category
            // stay empty, so this field is reached through the order detail that references it
            // rather than through an Inventory row.
            var invWebFieldTemp = Model.InvWebField.Create(Form1.mPersMgr, CompanyCode);

            invWebFieldTemp.WebSku = product.Sku;
            invWebFieldTemp.WebName = product.Name;
            invWebFieldTemp.WebPrice = product.ProductPrice.PriceValue;
            invWebFieldTemp.WebGUID = product.ProductGuid;
            invWebFieldTemp.WebId = product.Id.ToString();
            cPersMgr.SaveChanges_base(invWebFieldTemp);
            return invWebFieldTemp;
        }

        //helpers get item passed over as a boolean.
        public static bool GetShippingStatus(string shippingStatus)
        {
            // A switch on a null string falls to default, so a missing status counts as not
            // shipped, as does any text other than "Shipped" or "Delivered".
            switch (shippingStatus)
            {
                case "Shipped":
                    return true;

                case "Delivered":
                    return true;

                case "Not Shipped Yet":
                    return false;

                default:
                    return false;
            }
        }


        //item consists of sku and qty, compares against the inventory item table to check if it exists already.
        static bool CheckIfItemExists(PersistenceManager persMgr, global::NOP_Commerce.Models.OrderItem item)
        {
            // Single quotes in the sku are doubled before it goes into the SQL text, so O'Neil
            // becomes 'O''Neil'. Both sides are trimmed in the WHERE clause.
            var commandStr = $"Select Sku FROM Inventory WHERE Trim(Sku)=Trim('{item.Sku?.Replace("'", "''")}') And CompanyCode='{cCompany.CompanyCode}'";
            // A pass-through query returns DynamicEntity rows, which are cast to DataRow to read
            // the first column, the Sku.
            var queryX = new PassthruRdbQuery(cDynamicEntity.CreateType("inventoryType"), commandStr);
            var sqlItemX = persMgr.GetEntities<DynamicEntity>(queryX);

            var itemQueryStr = (DataRow)sqlItemX?.FirstOrDefault();
            var itemQueryStr2 = itemQueryStr?.ItemArray?.FirstOrDefault()?.ToString();

            // The stored sku and the order sku are compared again after trimming. No row gives
            // null, which is false. A null item.Sku throws at this Trim.
            return itemQueryStr2?.Trim() == item.Sku.Trim();


        }

        //check if invwebfield exists,
        static bool CheckIfInvWebFieldExists(PersistenceManager persistenceManager, global::NOP_Commerce.Models.Product product)
        {
            // Returning true here makes AddInvWebItem skip products whose sku is blank.
            if (string.IsNullOrWhiteSpace(product.Sku))
            {
                return true;
            }

            // Unlike CheckIfItemExists, this compares WebSku exactly, without trimming, so " ABC"
            // and "ABC" are different rows here.
            var commandStr = $"Select WebSku FROM InvWebField WHERE WebSku='{product.Sku.Replace("'", "''")}' And CompanyCode='{cCompany.CompanyCode}'";
            var queryX = new PassthruRdbQuery(cDynamicEntity.CreateType("invWebFieldType"), commandStr);
            var sqlItemX = persistenceManager.GetEntities<DynamicEntity>(queryX);

            var itemQueryStr = (DataRow)sqlItemX?.FirstOrDefault();
            var itemQueryStr2 = itemQueryStr?.ItemArray?.FirstOrDefault()?.ToString();

            // Any returned row counts as existing, whatever its content.
            return itemQueryStr2 != null;

        }

        static Model.Inventory CheckInventoryForProduct(global::NOP_Commerce.Models.Product product, PersistenceManager persistenceManager)
        {

            // The query filters on company and exact sku and returns the first match, or null when
            // none.
            var tempQuery = new RdbQuery(typeof(Model.Inventory));
            tempQuery.AddClause("CompanyCode", IdeaBlade.Persistence.EntityQueryOp.EQ, cCompany.CompanyCode);
            tempQuery.AddClause("Sku", IdeaBlade.Persistence.EntityQueryOp.EQ, product.Sku);
            var temp = persistenceManager.GetEntities<Model.Inventory>(tempQuery, QueryStrategy.Normal);
            return temp.FirstOrDefault();
        }

        static Addresses CheckIfAddressExists(PersistenceManager persMgr, global::NOP_Commerce.Models.Address address)
        {
            // Only Address1 and company are compared, so two addresses sharing a street line but
            // differing in city or zip resolve to the same local row.
            var matchingAddresses = persMgr.GetEntities<Model.Addresses>().Where(o => o.Address1 == address.Address1 && o.CompanyCode == cCompany.CompanyCode);
            var existingAddress = matchingAddresses.FirstOrDefault();
            return existingAddress;
        }

        static Addresses CreateAddress(PersistenceManager persMgr, global::NOP_Commerce.Models.Address address)
        {
            // An exact match on company, Address1, Address2, City and Zip is reused, so importing
            // the same address twice does not insert a duplicate.
            var existingAdress = GetAddress(persMgr, address);


            if (existingAdress != null)
            {
                return existingAdress;
            }

            // With no Address1 nothing is inserted and null is returned, and callers then leave
            // the address id null or throw.
            if (address.Address1 != null)
            {
                // The new row is created through Form1.mPersMgr. Address1 and Address2 are passed
                // to Create and also set again as properties below.
                var tempAddr = Model.Addresses.Create(Form1.mPersMgr, CompanyCode, address.Address1, address.Address2, long.Parse("0"));
                tempAddr.Address1 = address.Address1;
                tempAddr.Address2 = address.Address2;
                tempAddr.City = address.City;
                tempAddr.Zip = address.ZipPostalCode;
                tempAddr.CompanyCode = CompanyCode;
                var result = cPersMgr.SaveChanges_base(tempAddr);
                return tempAddr;

            }
            else
            {
                return null;
            }

        }


        ///helpers
        static Addresses GetAddress(PersistenceManager persMgr, global::NOP_Commerce.Models.Address address)
        {
            // The query holds five equality clauses. Every field of the web address must equal the
            // stored row for GetAddress to return it.
            var sqlAddress = new RdbQuery(typeof(Model.Addresses));
            sqlAddress.AddClause("CompanyCode", IdeaBlade.Persistence.EntityQueryOp.EQ, cCompany.CompanyCode);
            sqlAddress.AddClause("Address1", IdeaBlade.Persistence.EntityQueryOp.EQ, address.Address1);
            sqlAddress.AddClause("Address2", IdeaBlade.Persistence.EntityQueryOp.EQ, address.Address2);
            sqlAddress.AddClause("City", IdeaBlade.Persistence.EntityQueryOp.EQ, address.City);
            sqlAddress.AddClause("Zip", IdeaBlade.Persistence.EntityQueryOp.EQ, address.ZipPostalCode);
            var entities = persMgr.GetEntities<Model.Addresses>(sqlAddress, QueryStrategy.Normal);
            return entities.FirstOrDefault();
        }


        /// <summary>
        /// //Note : Our Web Order Details are not initialized unless the order is PAID. Just adds header.
        /// </summary>
        /// <param name="persMgr"></param>
        /// <param name="order"></param>
        /// 
        public static void CreateOrUpdateWebOrder(PersistenceManager persMgr, global::NOP_Commerce.Models.Order order)
        {
            try
            {
                //adds only paid orders, then updates/ creates inventory item and invweb field when necessary.
                if (order.PaymentMethodStatus != "Paid")
                {
                    // The status comparison is exact and case-sensitive. Any value other than
                    // "Paid", including null, leaves the order untouched.
                    return;
                }

                //get current web order header, check to see if there is an existing order
                var woh = persMgr.GetEntities<WebOrderHeader>().Where(o => o.CompanyCode == cCompany.CompanyCode && o.OrderNumber == order?.CustomOrderNumber.ToString())?.FirstOrDefault();
                // A header found with Id 0 is treated like a missing one and goes through
                // CreateWebOrderHeader.
                if (woh != null && woh.Id != 0)
                {
                    // Details are built or refreshed first, so the detail quantities read in the
                    // shipping loop below match the current feed.
                    CreateDetailIfNull(persMgr, woh, order);
                    bool isShipped = GetShippingStatus(order.ShippingStatus);
                    // Headers whose IsShipped is null are never changed here. A change back to not
                    // shipped only clears the flag and leaves stock quantities as they are.
                    if (woh?.IsShipped != null && woh.IsShipped != isShipped)
                    {
                        woh.IsShipped = isShipped;
                        // Stock is reduced once, on the change from not shipped to shipped. A
                        // later run sees equal flags and skips this block.
                        if (isShipped)
                        {
                            //if the order has been shipped, we need to decrement the inventory qty by the amount we sold from the store.
                            foreach (var item in order.Items)
                            {
                                // For example, an item with 10 on hand and a detail quantity of 3
                                // gets LocationOHQty 7.
                                int tempQty = 0;
                                int previousQty = 0;
                                // Details are matched to order items by trimmed ProductSku within
                                // this header.
                                var tempItem = persMgr.GetEntities<Model.WebOrderDetail>().Where(n => n.CompanyCode == cCompany.CompanyCode && n.WebOrderHeaderId == woh.Id && n.ProductSku.Trim() == item.Sku.Trim());
                                if (tempItem != null && tempItem?.Count() != 0)
                                {

                                    // A detail without an ItemNum parses as 0, and GetQuantity
                                    // then reads no row and returns 0.
                                    var itemNum = int.Parse(tempItem?.FirstOrDefault()?.ItemNum?.ToString() ?? "0");
                                    // GetQuantity reads LocationOHQty straight from the database,
                                    // not from the entity cache.
                                    tempQty = GetQuantity(persMgr, itemNum);
                                    // The subtracted amount is the detail's stored quantity, which
                                    // CreateDetailIfNull has just refreshed from the order.
                                    previousQty = int.Parse(tempItem?.FirstOrDefault()?.Quantity?.ToString() ?? "0");
                                    var newQty = tempQty - previousQty;
                                    // The first InvStoreQuantity row for the company and item is
                                    // updated. There is no location clause.
                                    var tempInvStore = persMgr.GetEntities<InvStoreQuantity>().Where(i => i.CompanyCode == cCompany.CompanyCode && i.ItemNum == itemNum).FirstOrDefault();
                                    if (tempInvStore != null)
                                    {
                                        tempInvStore.LocationOHQty = newQty;
                                        cPersMgr.SaveChanges_base(tempInvStore);
                                    }

                                }

                            }
                        }
                        // The header is saved after its flag changes, whether or not any stock
                        // rows were updated.
                        cPersMgr.SaveChanges_base(woh);

                    }

                    //check to see if shipping method changed,
                    if(!string.IsNullOrWhiteSpace(order?.ShippingMethodName) && woh?.ShippingMethod != null && woh.ShippingMethod != order?.ShippingMethodName)
                    {
                        // The shipping method is replaced only when both the feed and the header
                        // have one and the two differ. A blank feed value never clears a stored
                        // method.
                        woh.ShippingMethod = order?.ShippingMethodName;
                        cPersMgr.SaveChanges_base(woh);
                    }
                  
                }
                else
                {
                    // A header is created, with details for items whose sku is new to Inventory.
                    // Other items get their details on a later run through CreateDetailIfNull.
                    CreateWebOrderHeader(persMgr, order);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed here, so GetNOPWebOrders goes on with the
                // next order.
                cDebug.log_Exception(ex);
            }
        }


        //check if details exist.,
        private static void CreateDetailIfNull(PersistenceManager persMgr, WebOrderHeader woh, global::NOP_Commerce.Models.Order order)
        {
            try
            {
                // With no order or no items there is nothing to compare, and the details stay as
                // stored.
                if (order == null || order?.Items == null)
                {
                    return;
                }
                // The existing details are filtered by header id only. The lookups further down
                // also filter by company.
                var woDeatils =
                    persMgr.GetEntities<WebOrderDetail>().Where(i => i.WebOrderHeaderId == woh.Id);

                // When an order item has no detail yet the details are built from the order items.
                // Otherwise the existing details are refreshed from the feed.
                if (order.Items.Any(x => !woDeatils.Any(d => d.ItemSku?.Trim() == x.Sku?.Trim())))
                {
                    // Each order item is handled in turn: Inventory and InvWebField rows are found
                    // or created, then a detail is created or refreshed.
                    foreach (var item in order.Items)
                    {
                        if (item.Sku == null)
                        {
                            // A null sku returns from the method, so items after it in the list
                            // are not processed on this run.
                            return;
                        }

                        //find the web item based ont eh sku of the web order item
                        InvWebField iwfTemp = persMgr.GetEntities<InvWebField>().Where(o => o.CompanyCode == cCompany.CompanyCode && o.WebSku.Trim() == item.Sku.Trim())?.FirstOrDefault();
                        // Inventory is matched by company and trimmed sku, and the first match is
                        // used.
                        Model.Inventory invTemp = persMgr.GetEntities<Model.Inventory>().Where(o => o.CompanyCode == cCompany.CompanyCode && o.Sku.Trim() == item.Sku.Trim())?.FirstOrDefault();
                        // An item unknown to Inventory is created as a web item priced from the
                        // order line. A price that cannot be parsed becomes 0.
                        if (invTemp == null)
                        {
                            invTemp = Model.Inventory.Create(Form1.mPersMgr, CompanyCode);
                            invTemp.Sku = item.Sku.Trim();
                            Decimal.TryParse(item.UnitPrice.Replace("$", ""), out decimal tryRes);
                            invTemp.Price = tryRes;
                            invTemp.Description = item.ProductName;
                            invTemp.IsWebItem = true;
                            cPersMgr.SaveChanges_base(invTemp);
                            // The nullable group id is cast directly, so this throws
                            // InvalidOperationException when cCompany.currentInvGroupId is null.
                            var invStoreTemp = Model.InvStoreQuantity.Create(Form1.mPersMgr, cCompany.LocationId, (long)cCompany.currentInvGroupId,
                                invTemp.ItemNum, 0, 0, 0, 100, true);
                            cPersMgr.SaveChanges_base(invStoreTemp);
                        }

                        // Without a web field for the sku, a new one is built from the order line
                        // and the inventory row, and a new detail always follows.
                        if (iwfTemp == null)
                        {
                            InvWebField iwfTemp2 = Model.InvWebField.Create(Form1.mPersMgr, CompanyCode);
                            iwfTemp2.WebSku = item?.Sku;
                            iwfTemp2.WebDescription = item.ProductName;
                            iwfTemp2.WebName = item?.ProductName;
                            iwfTemp2.ItemNum = invTemp.ItemNum;
                            iwfTemp2.WebPrice = invTemp.Price.Value;
                            // WebGUID is set from the order line's OrderItemGuid.
                            // UpdateSitePrices_All and UpdateSiteQuantities_All, which compare
                            // WebGUID with a product's ProductGuid, will not match this field by
                            // GUID.
                            iwfTemp2.WebGUID = item.OrderItemGuid;
                            var result = cPersMgr.SaveChanges_base(iwfTemp2);

                            //we need to create a web order detail with this item
                            WebOrderDetail tempWebOrderDetail = Model.WebOrderDetail.Create(Form1.mPersMgr, CompanyCode ?? 0, woh.Id, (long?)item.Id);
                            tempWebOrderDetail.ItemNum = invTemp?.ItemNum;
                            tempWebOrderDetail.Description = iwfTemp2?.WebDescription;
                            tempWebOrderDetail.ProductSku = iwfTemp2?.WebSku;
                            tempWebOrderDetail.ItemSku = invTemp.Sku;
                            tempWebOrderDetail.ProductId = item.ProductId.ToString();
                            tempWebOrderDetail.WebName = iwfTemp2?.WebName;
                            // The detail's price comes from the web field, which copied the
                            // inventory price one step earlier.
                            tempWebOrderDetail.InvWebFieldId = iwfTemp2.Id;
                            tempWebOrderDetail.Price = iwfTemp2.WebPrice.Value;
                            tempWebOrderDetail.Quantity = item.Quantity;
                            result = cPersMgr.SaveChanges_base(tempWebOrderDetail);
                        }
                        else
                        {
                            // With an existing web field, a detail for this header and trimmed
                            // ItemSku is looked for before one is created.
                            var tempWebOrderDetail = persMgr.GetEntities<WebOrderDetail>()?.Where(o => o.CompanyCode == cCompany.CompanyCode && o.WebOrderHeaderId == woh.Id && o.ItemSku?.Trim() == item.Sku?.Trim())?.FirstOrDefault();
                            if (tempWebOrderDetail == null)
                            {
                                // The new detail is filled from the existing web field and
                                // inventory row. Quantity comes from the order line.
                                tempWebOrderDetail = WebOrderDetail.Create(Form1.mPersMgr, CompanyCode ?? 0, woh.Id, (long?)item.Id);
                                tempWebOrderDetail.ItemNum = invTemp.ItemNum;
                                tempWebOrderDetail.Description = iwfTemp.WebDescription;
                                tempWebOrderDetail.WebName = iwfTemp.WebName;
                                tempWebOrderDetail.ProductSku = iwfTemp.WebSku;
                                tempWebOrderDetail.ItemSku = invTemp.Sku;
                                tempWebOrderDetail.ProductId = item.ProductId.ToString();
                                tempWebOrderDetail.InvWebFieldId = iwfTemp.Id;
                                tempWebOrderDetail.Price = iwfTemp.WebPrice;
                                tempWebOrderDetail.Quantity = item.Quantity;
                                var result = cPersMgr.SaveChanges_base(tempWebOrderDetail);
                            }
                            else
                            {
                                // Description, ProductSku and ProductId are filled in only when
                                // they are blank, so stored values win over the feed.
                                if (string.IsNullOrWhiteSpace(tempWebOrderDetail.Description))
                                {
                                    tempWebOrderDetail.Description = item.ProductName;
                                }

                                // WebName follows the feed: it is overwritten whenever it differs
                                // from the order line's product name.
                                if (string.IsNullOrWhiteSpace(tempWebOrderDetail.WebName) || tempWebOrderDetail.WebName != item.ProductName)
                                {
                                    tempWebOrderDetail.WebName = item.ProductName;
                                }

                                if (string.IsNullOrEmpty(tempWebOrderDetail.ProductSku))
                                {
                                    tempWebOrderDetail.ProductSku = item.Sku;
                                }

                                if (string.IsNullOrEmpty(tempWebOrderDetail.ProductId))
                                {
                                    tempWebOrderDetail.ProductId = item.ProductId.ToString();
                                }

                                // Quantity and price always follow the feed. "$19.99" becomes
                                // 19.99, and unreadable text sets the price to 0.
                                tempWebOrderDetail.Quantity = item.Quantity;
                                Decimal.TryParse(item.UnitPrice.Replace("$", ""), out decimal tryRes);
                                tempWebOrderDetail.Price = tryRes;
                                var result = cPersMgr.SaveChanges_base(tempWebOrderDetail);
                            }
                        }
                    }
                }
                else
                {
                    //iterate orders and update the Web Order Details as by waht is in teh feed. this will be the same as woh except with updated statuses.
                    foreach (var item in woDeatils)
                    {
                        // Every order item already has a detail in this branch, so the stored
                        // details are walked and matched back to order items by trimmed sku.
                        var orderItem = order.Items?.Where(x => x.Sku?.Trim() == item?.ItemSku?.Trim())?.FirstOrDefault();

                        if (orderItem != null)
                        {
                            item.Quantity = orderItem.Quantity;
                            // A null UnitPrice stays null through "?.", TryParse fails, and the
                            // price becomes 0.
                            Decimal.TryParse(orderItem.UnitPrice?.Replace("$", ""), out decimal tryRes);

                            item.Price = tryRes;
                            cPersMgr.SaveChanges_base(item);
                        }
                        else
                        {
                            // For a detail with no matching order item, the header and sku are
                            // searched again, this time with a company clause.
                            var tempWebOrderDetail = persMgr.GetEntities<WebOrderDetail>()?.Where(o => o.CompanyCode == cCompany.CompanyCode && o.WebOrderHeaderId == woh.Id && o.ItemSku?.Trim() == item.ItemSku?.Trim())?.FirstOrDefault();
                            if (tempWebOrderDetail == null)
                            {
                                tempWebOrderDetail = WebOrderDetail.Create(Form1.mPersMgr, CompanyCode ?? 0, woh.Id, (long?)item.Id);
                                //save web pickup order detail to existing order
                                tempWebOrderDetail.ItemNum = item.ItemNum;
                                tempWebOrderDetail.WebName = item.WebName;
                                tempWebOrderDetail.Description = item.ItemDescription;
                                tempWebOrderDetail.ProductSku = item.ItemSku;
                                tempWebOrderDetail.ProductId = item.ProductId;
                                tempWebOrderDetail.Price = item.Price.Value;
                                tempWebOrderDetail.Quantity = item.Quantity;
                                // The web field is found by trimmed sku with no company clause.
                                // FirstOrDefault().Id throws when no field has this sku.
                                tempWebOrderDetail.InvWebFieldId
                                    = persMgr.GetEntities<InvWebField>().Where(x => x.WebSku?.Trim()
                                    == item.ItemSku?.Trim()
                        )?.FirstOrDefault().Id;
                                cPersMgr.SaveChanges_base(tempWebOrderDetail);
                            }
                            else
                            {
                                // The row found is rewritten from the stored detail's own WebName,
                                // ProductId, Price, Description and ProductSku.
                                tempWebOrderDetail.WebName = item.WebName;
                                tempWebOrderDetail.ProductId = item.ProductId.ToString();
                                tempWebOrderDetail.Price = item.Price.Value;
                                tempWebOrderDetail.Description = item.Description;
                                tempWebOrderDetail.ProductSku = item.ProductSku;
                                cPersMgr.SaveChanges_base(tempWebOrderDetail);
                            }
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                // Errors are logged at medium severity and not rethrown, so CreateOrUpdateWebOrder
                // goes on to its shipping checks.
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Medium);
            }
        }

        //retrieve the inventory item for a given item number.
        static Model.Inventory GetInventory(long itemNum)
        {
            // DataSourceThenCache sends the query to the database first. The shared cPersMgr is
            // used, not any caller's manager.
            var query = new RdbQuery(typeof(Model.Inventory));
            query.AddClause(Model.InventoryDataRow.CompanyCodeEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(Model.InventoryDataRow.ItemNumEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, itemNum);
            var entities = new EntityList<Model.Inventory>();
            var retVal = cPersMgr.GetEntities<Model.Inventory>(query, QueryStrategy.DataSourceThenCache)?.FirstOrDefault(); return retVal;
        }

        //inventory stores the quantity between multiple stores.
        static Model.InvStoreQuantity GetInventoryQty(long itemNumber)
        {
            // The first quantity row for the item is returned, with no location clause.
            // UpdateSiteQuantities_All pushes its LocationOHQty to the site.
            var query = new RdbQuery(typeof(Model.InvStoreQuantity));
            query.AddClause(Model.InvStoreQuantityDataRow.CompanyCodeEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(Model.InvStoreQuantityDataRow.ItemNumEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, itemNumber);
            var entities = new EntityList<Model.InvStoreQuantity>();
            var retVal = cPersMgr.GetEntities<Model.InvStoreQuantity>(query, QueryStrategy.DataSourceThenCache)?.FirstOrDefault(); return retVal;
        }


        //bulk gets the web items for the current company.
        static List<Model.InvWebField> GetInvWebFields()
        {
            // Every web field of the current company is returned, read from the database first
            // through cPersMgr.
            var query = new RdbQuery(typeof(Model.InvWebField));
            query.AddClause(Model.InvWebFieldDataRow.CompanyCodeEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, cCompany.CompanyCode);
            var entities = new EntityList<Model.InvWebField>();
            var retVal = cPersMgr.GetEntities<Model.InvWebField>(query, QueryStrategy.DataSourceThenCache).ToList(); return retVal;
        }


        //iterates tthe attribute combinations on the webproduct and updates the price on the db item for the corresponding web sku. somewhat fuzzy matching on color and size despcription.
        public async static Task<bool> UpdateSitePrices_All(List<InvWebField> webItems)
        {
            // result is overwritten by each UpdatePriceOnProduct call, so it reflects the last
            // product posted. An empty webItems list returns false.
            bool result = false;
            // The catalogue download and the price posts run on the thread pool. The awaiting
            // caller resumes once every post has finished.
            await Task.Run(() =>
            {

                try
                {
                    var allWebItems = LoadAllProducts();
                    foreach (var product in allWebItems)
                    {
                        // First pass: fields whose WebGUID equals the product's GUID, skipping
                        // fields holding the empty GUID text. A null WebGUID or ProductGuid
                        // throws, which ends both passes with false.
                        var tempWebField = webItems.Where(i => i.WebGUID.Trim() == product.ProductGuid.Trim() && i.WebGUID.Trim().ToString() != Guid.Empty.ToString())?.FirstOrDefault();
                        if (tempWebField == null) continue;
                        result = UpdatePriceOnProduct(tempWebField, product);
                    }
                    // Second pass: fields matched by trimmed sku. A field matched by both GUID and
                    // sku is posted twice.
                    foreach (var tempWebField in webItems)
                    {
                        var tempProduct = allWebItems.FirstOrDefault(i => i.Sku?.Trim() == tempWebField.WebSku?.Trim());
                        if (tempProduct == null)
                            continue;
                        result = UpdatePriceOnProduct(tempWebField, tempProduct);
                    }

                }
                catch (Exception ex)
                {
                    cDebug.log_ExMessage(ex, "UpdateSitePrices_All()");
                    // An exception discards earlier successes and reports false.
                    result = false;
                }
            });
            return result;
        }


        //iterates through the inv web fields and correspondind product sku's on the web site and updates the product qty which decrements from the store.
        //use with datasourcethencache.
        public static bool UpdateSiteQuantities_All()
        {
            // result starts true and is ANDed with each post, so one failed update makes the whole
            // call false while the loop continues.
            bool result = true;
            try
            {
                var webItems = GetInvWebFields();
                var allWebItems = LoadAllProducts();
                foreach (var webItem in webItems)
                {
                    // A field without an ItemNum looks up item 0. Fields with no inventory row or
                    // no quantity row are skipped.
                    var dbItem = GetInventory(webItem.ItemNum ?? 0);
                    if (dbItem == null)
                        continue;

                    var webInvQty = GetInventoryQty(dbItem.ItemNum);

                    if (webInvQty == null)
                        continue;

                    // The product is matched by trimmed GUID. If none matches, tempProduct.Id
                    // throws, the remaining fields are not pushed, and the method returns false.
                    var tempProduct = allWebItems.FirstOrDefault(i => i.ProductGuid.Trim() == webItem.WebGUID?.Trim());

                    // The local on-hand quantity is pushed as the site's stock. A null quantity
                    // sends 0, and a null product Id becomes 0, which UpdateQtyOnProduct rejects
                    // with false.
                    result &= UpdateQtyOnProduct(Form1.mPersMgr, int.Parse(webInvQty.LocationOHQty?.ToString() ?? "0"), tempProduct.Id ?? 0);
                }

            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "UpdateSiteQuantities_All()");
                return false;
            }


            return result;
        }

        //update the inv web price field to a new typed in price.
        public static bool UpdateSitePrice_ByWebGUID(InvWebField webItem)
        {
            try
            {
                // The whole catalogue is downloaded, and the field is matched to a product by
                // trimmed WebSku, not by GUID.
                var allWebItems = LoadAllProducts();
                var tempProduct = allWebItems?.FirstOrDefault(i => i.Sku?.Trim() == webItem.WebSku?.Trim());

                // False covers a product not found, a failed post and an exception.
                if (tempProduct != null)
                    return UpdatePriceOnProduct(webItem, tempProduct);

            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }


            return false;
        }



        //get the web item currently in stock for the given store (decrements with pickups)
        static int GetQuantity(PersistenceManager persMgr, int itemNum)
        {
            // Both values are numbers written into the SQL text. The row for the item is read
            // directly from the database.
            var commandStr = $"SELECT ItemNum, LocationOHQty from InvStoreQuantity where ItemNum={itemNum} and CompanyCode={cCompany.CompanyCode}";
            var query2 = new PassthruRdbQuery(cDynamicEntity.CreateType("getInvStoreQuantityType"), commandStr);
            var results2 = persMgr.GetEntities<DynamicEntity>(query2);
            int qty = 0;
            if (results2 != null && results2.Any())
            {
                // Column 1 is LocationOHQty. An empty value parses as "" and throws
                // FormatException, which the caller's handler catches.
                qty = int.Parse(((DataRow)results2.FirstOrDefault())?.ItemArray[1]?.ToString());
            }

            // No row gives 0.
            return qty;
        }


        public static void GetNOPWebOrders(PersistenceManager persistenceManager, List<global::NOP_Commerce.Models.Order> orders)
        {
            try
            {
                foreach (var order in orders)
                {
                    // CreateOrUpdateWebOrder catches its own exceptions, so one failing order does
                    // not stop the others.
                    CreateOrUpdateWebOrder(persistenceManager, order);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                // The busy flag is cleared only on the failure path.
                Form1.IsCurrentlyGettingOrders = false;
            }
        }

        /// <summary>
        /// ENDPOINT METHODS
        /// </summary>
        /// <returns></returns>
        /// 

        /// <summary>
        /// Gets all orders currently in the system, not tied to a single id. Loops until all pages return results.
        /// </summary>
        /// <returns></returns>
        public static List<global::NOP_Commerce.Models.Order> LoadAllOrders()
        {
            try
            {
                // The first request fixes the page size at 100, and its Pagination block decides
                // how many more pages to fetch.
                var queryString = $"{BackOfficeV1_4.Settings.WebOrder.NOP_Commerce.Default.AllOrdersEndpoint}" +
                $"?pagenumber=1" +
                $"&pagesize=100";
                // The result is cast to PaginationWrapper, so Data holds the JSON list and
                // Pagination holds the total page count.
                PaginationWrapper result = (PaginationWrapper)HttpRequestBuilder.GetResult("", Default.BaseUrl, queryString, Method.GET, Default.AccessToken);
                var Orders = JsonConvert.DeserializeObject<List<global::NOP_Commerce.Models.Order>>(result?.Data?.ToString());


                // Pages 2 through totalPages are requested. With totalPages 3, pages 2 and 3 are
                // added, and with 0 or 1 the loop does not run.
                for (int i = 2; i < result.Pagination.totalPages + 1; i++)
                {
                    Orders.AddRange(LoadOrdersPage(i, 100));
                }


                return Orders;

            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
            // Any exception, including one in a later page, discards the pages already read and
            // returns an empty list.
            return new List<global::NOP_Commerce.Models.Order>();
        }


        /// <summary>
        /// Gets a page of orders (does not iterate pages.)
        /// </summary>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public static List<global::NOP_Commerce.Models.Order> LoadOrdersPage(int pageNumber, int pageSize)
        {
            // One page is returned with no pagination handling. Errors propagate to the caller.
            var queryString = $"{BackOfficeV1_4.Settings.WebOrder.NOP_Commerce.Default.AllOrdersEndpoint}" +
                String.Format("?pagenumber={0}" +
                "&pagesize={1}", pageNumber, pageSize);

            PaginationWrapper result = (PaginationWrapper)HttpRequestBuilder.GetResult("", Default.BaseUrl, queryString, Method.GET, Default.AccessToken);
            var Orders = JsonConvert.DeserializeObject<List<global::NOP_Commerce.Models.Order>>(result?.Data?.ToString());
            return Orders;
        }

        /// <summary>
        /// Gets a single order by ID from server, not cache.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static global::NOP_Commerce.Models.Order GetOrderById(int id)
        {
            // The order is requested with orderId in the query string, and the first element of
            // the returned list is taken.
            var queryString = $"{BackOfficeV1_4.Settings.WebOrder.NOP_Commerce.Default.AllOrdersEndpoint}" +
                String.Format("?orderId={0}", id);

            var result = HttpRequestBuilder.GetResult("",BackOfficeV1_4.Settings.WebOrder.NOP_Commerce.Default.BaseUrl,queryString,Method.GET,Default.AccessToken);
            var Orders = JsonConvert.DeserializeObject<List<global::NOP_Commerce.Models.Order>>(result?.Data?.ToString());
            // An empty list gives null, which UpdateOrderOnWeb treats as the order not existing on
            // the site.
            return Orders?.FirstOrDefault();
        }


        //get categories
        public static List<global::NOP_Commerce.Models.Category> LoadAllCategories()
        {
            try
            {
                // "pagenumber=1" is appended to CategoryEndpoint with no "?", while
                // LoadCategoryPage adds one, so the setting's text decides which form the server
                // receives.
                var queryString = $"{BackOfficeV1_4.Settings.WebOrder.NOP_Commerce.Default.CategoryEndpoint}" +
                $"pagenumber=1" +
                $"&pagesize=100";
                PaginationWrapper result = (PaginationWrapper)HttpRequestBuilder.GetResult("", Default.BaseUrl, queryString, Method.GET, Default.AccessToken);
                var Categories = JsonConvert.DeserializeObject<List<global::NOP_Commerce.Models.Category>>(result?.Data?.ToString());


                // The remaining pages are fetched the same way as in LoadAllOrders, 100 categories
                // per page.
                for (int i = 2; i < result.Pagination.totalPages + 1; i++)
                {
                    Categories.AddRange(LoadCategoryPage(i, 100));
                }

                return Categories;

            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }

            // Failures are logged and an empty list is returned.
            return new List<global::NOP_Commerce.Models.Category>();
        }

        //get category page
        public static List<global::NOP_Commerce.Models.Category> LoadCategoryPage(int pageNumber, int pageSize)
        {
            var queryString = $"{BackOfficeV1_4.Settings.WebOrder.NOP_Commerce.Default.CategoryEndpoint}" +
                String.Format("?pagenumber={0}" +
                "&pagesize={1}", pageNumber, pageSize);

            var result = HttpRequestBuilder.GetResult("", BackOfficeV1_4.Settings.WebOrder.NOP_Commerce.Default.BaseUrl, queryString, Method.GET, Default.AccessToken);
            var Orders = JsonConvert.DeserializeObject<List<global::NOP_Commerce.Models.Category>>(result?.Data?.ToString());
            return Orders;
        }


        //get manufacturers, ingore, may use as product shortdescription (ie manuf.
        public static List<global::NOP_Commerce.Models.Manufacturer> LoadAllManufacturers()
        {
            try
            {
                // The manufacturer list is paged in the same way as orders: page 1 first, then
                // pages 2 through totalPages.
                var queryString = $"{BackOfficeV1_4.Settings.WebOrder.NOP_Commerce.Default.ManufacturersEndpoint}" +
                $"?pagenumber=1" +
                $"&pagesize=100";
                PaginationWrapper result = (PaginationWrapper)HttpRequestBuilder.GetResult("", Default.BaseUrl, queryString, Method.GET, Default.AccessToken);
                var Manufacturers = JsonConvert.DeserializeObject<List<global::NOP_Commerce.Models.Manufacturer>>(result?.Data?.ToString());

                for (int i = 2; i < result.Pagination.totalPages + 1; i++)
                {
                    Manufacturers.AddRange(LoadManufacturerPage(i, 100));
                }


                return Manufacturers;

            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
            // Failures are logged and an empty list is returned.
            return new List<global::NOP_Commerce.Models.Manufacturer>();
        }


        public static List<global::NOP_Commerce.Models.Manufacturer> LoadManufacturerPage(int pageNumber, int pageSize)
        {
            var queryString = $"{BackOfficeV1_4.Settings.WebOrder.NOP_Commerce.Default.ManufacturersEndpoint}" +
                String.Format("?pagenumber={0}" +
                "&pagesize={1}", pageNumber, pageSize);

            PaginationWrapper result = (PaginationWrapper)HttpRequestBuilder.GetResult("", Default.BaseUrl, queryString, Method.GET, Default.AccessToken);
            var manufacturers = JsonConvert.DeserializeObject<List<global::NOP_Commerce.Models.Manufacturer>>(result?.Data?.ToString());
            return manufacturers;
        }


        public static List<global::NOP_Commerce.Models.Product> LoadAllProducts()
        {
            try
            {
                // AllProductsEndpoint is joined directly to "pagenumber=". The setting must
                // therefore already end where a query parameter can begin; LoadProductPage and
                // LoadProductBySku depend on this too.
                var queryString = $"{BackOfficeV1_4.Settings.WebOrder.NOP_Commerce.Default.AllProductsEndpoint}" +
                $"pagenumber=1" +
                $"&pagesize=100";
                PaginationWrapper result = (PaginationWrapper)HttpRequestBuilder.GetResult("", Default.BaseUrl, queryString, Method.GET, Default.AccessToken);
                var Products = JsonConvert.DeserializeObject<List<global::NOP_Commerce.Models.Product>>(result?.Data?.ToString());

                // Every page is requested at size 100. Each caller here downloads the whole
                // catalogue on every call.
                for (int i = 2; i < result.Pagination.totalPages + 1; i++)
                {
                    Products.AddRange(LoadProductPage(i, 100));
                }


                return Products;

            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
            // An empty list on failure means callers that match products by sku or GUID find
            // nothing.
            return new List<global::NOP_Commerce.Models.Product>();
        }


        /// <summary>
        /// Loads product page
        /// </summary>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public static List<global::NOP_Commerce.Models.Product> LoadProductPage(int pageNumber, int pageSize)
        {
            var queryString = $"{BackOfficeV1_4.Settings.WebOrder.NOP_Commerce.Default.AllProductsEndpoint}" +
                String.Format("pagenumber={0}" +
                "&pagesize={1}", pageNumber, pageSize);

            // One page is returned. Errors propagate to the caller.
            PaginationWrapper result = (PaginationWrapper)HttpRequestBuilder.GetResult("", Default.BaseUrl, queryString, Method.GET, Default.AccessToken);
            var Products = JsonConvert.DeserializeObject<List<global::NOP_Commerce.Models.Product>>(result?.Data?.ToString());
            return Products;
        }


        public static global::NOP_Commerce.Models.Product LoadProductBySku(string sku)
        {
            // The sku is appended as is, without URL encoding.
            var queryString = $"{BackOfficeV1_4.Settings.WebOrder.NOP_Commerce.Default.AllProductsEndpoint}" +
                $"productsku=" + sku;

            var result = HttpRequestBuilder.GetResult("", Default.BaseUrl, queryString, Method.GET, Default.AccessToken);
            var Products = JsonConvert.DeserializeObject<List<global::NOP_Commerce.Models.Product>>(result?.Data?.ToString());
            // The first match is returned, or null when the site sends an empty list.
            return Products?.FirstOrDefault();
        }



        /// <summary>
        /// //Update the price on the web
        /// </summary>
        /// <param name="webField"></param>
        /// <param name="product"></param>
        /// <returns></returns>
        public static bool UpdatePriceOnProduct(InvWebField webField, global::NOP_Commerce.Models.Product product)
        {


            // A blank sku on either side, a blank WebGUID or a missing WebPrice returns false
            // before any request is made.
            if (string.IsNullOrEmpty(product.Sku) || string.IsNullOrWhiteSpace(webField.WebSku) || string.IsNullOrWhiteSpace(webField.WebGUID) || webField.WebPrice == null)
                return false;

            try
            {
                // Products with attribute combinations get an overridden price on one combination.
                // Other products get their base price changed.
                if (product.ProductAttributeCombination.Any())
                {
                    // The combination is matched by trimmed sku. If none matches, the next line
                    // dereferences null, and the handler logs it and returns false.
                    var prodAttrib = product.ProductAttributeCombination.FirstOrDefault(i => i.Sku.Trim() == webField.WebSku.Trim());
                    // The overriding price is the Price of the first linked Inventory row with
                    // exactly this sku, or 0 when there is none.
                    prodAttrib.OverriddenPrice = webField.Inventories.FirstOrDefault(i => i.Sku == webField.WebSku)?.Price ?? 0;
                }
                else
                {
                    // Both the text and numeric prices are set. A WebPrice of 24.50 gives "24.50"
                    // in the current culture's format and 24.50.
                    product.ProductPrice.Price = webField.WebPrice.ToString();
                    product.ProductPrice.PriceValue = webField.WebPrice ?? 0;
                }

                // The full product object is serialized and posted, so every field downloaded
                // earlier is sent back along with the new price.
                string payload = JsonConvert.SerializeObject(product);
                Console.WriteLine(payload);
                var result = HttpRequestBuilder.GetResult(payload,
                    Default.BaseUrl,
                    Default.UpdateProductEndpoint + product.Id.ToString(),
                    Method.POST,
                    Default.AccessToken);

                // Any status other than 200 counts as failure.
                if (result.Status != 200)
                {
                    Console.WriteLine(result);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);

                return false;
            }
        }


        //update the web product stock quantity
        internal static bool UpdateQtyOnProduct(PersistenceManager persMgr, int qty, int productId)
        {
            // A product id of 0 returns false before SearchProductsById, which would throw for it.
            if (productId == 0)
                return false;

            try
            {
                // The product is fetched fresh from the site so that its other fields can be
                // posted back unchanged.
                var product = SearchProductsById(productId);
                if(product == null)
                {
                    return false;
                }
                // The first combination whose ProductId equals the product's id receives the
                // stock. Otherwise the product's own StockQuantity is set.
                var attrCombinations = product.ProductAttributeCombination.FirstOrDefault(i => i.ProductId == productId);

                // A product without a matching attribute combination gets its own stock set.
                if (attrCombinations != null)
                {
                    attrCombinations.StockQuantity = qty;
                }
                else
                {
                    product.StockQuantity = qty;
                }
                string payload = JsonConvert.SerializeObject(product);
                Console.WriteLine(payload);
                var result = HttpRequestBuilder.GetResult(payload,
                    Default.BaseUrl,
                    Default.UpdateProductEndpoint + productId.ToString(),
                    Method.POST,
                    Default.AccessToken);

                // Any status other than 200 returns false. The response is printed to the console.
                if (result.Status != 200)
                {

                    Console.WriteLine(result);
                    return false;
                }

            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return false;
            }

            return true;
        }

        public static bool UpdateOrderOnWeb(Model.WebOrderHeader woh)
        {
            try
            {
                // OrderNumber must parse as an int, since it is used as the site's order id.
                if (!int.TryParse(woh.OrderNumber, out var id)) return false;
                //verify the order actually exists on the web.
                var order = GetOrderById(id);
                // The order is read from the site first, and a missing order returns false with
                // nothing posted.
                if (order == null)
                {
                    return false;
                }

                // Orders whose IsShippable is false or null return false without a request.
                if (order.IsShippable == true)
                {
                    // Payment status is always sent as "Paid". Delivery status follows the local
                    // IsShipped flag, with null counting as not shipped.
                    OrderUpdate payload = new OrderUpdate()
                    {
                        DeliveryStatus = woh.IsShipped == true ? "Shipped" : "Not Shipped Yet",
                        PaymentStatus = "Paid",
                        OrderId = order.CustomOrderNumber,
                        OrderItems = convertToUpdateOrderItem(order.Items)
                    };


                    string nPayload = JsonConvert.SerializeObject(payload);
                    Console.WriteLine(nPayload);
                    var result = HttpRequestBuilder.GetResult(nPayload,
                        Default.BaseUrl,
                        $"{Default.UpdateOrderEndpoint}{payload.OrderId}",
                        Method.POST,
                        Default.AccessToken);

                    // A 200 response whose message still contains "InternalServerError" is also
                    // treated as failure.
                    if (result.Status != 200 || result.ResponseMessage.Contains("InternalServerError"))
                    {
                        Console.WriteLine(result.Status);
                        cDebug.log_General("NOP_COMMERCE UPDATE ORDER FAILED");
                        return false;
                    }

                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {

                cDebug.log_Exception(ex);
                return false;
            }
        }

        /// <summary>
        /// Each order item is copied field by field into the update model, and the two money fields
        /// are reformatted.
        /// </summary>
        private static List<UpdateOrderItem> convertToUpdateOrderItem(List<global::NOP_Commerce.Models.OrderItem> items)
        {
            List<UpdateOrderItem> retVal = new List<UpdateOrderItem>();

            foreach (var item in items)
            {
                UpdateOrderItem temp = new UpdateOrderItem();
                temp.Id = item.Id;
                temp.LicenseId = item.LicenseId;
                temp.OrderItemGuid = item.OrderItemGuid;
                temp.ProductId = item.ProductId;
                temp.ProductName = item.ProductName;
                temp.ProductSeName = item.ProductSeName;
                temp.Quantity = item.Quantity;
                temp.RetailInfo = item.RetailInfo;
                temp.Sku = item.Sku;
                // "$1,234.50" becomes 1234.50 after Decimal.Parse and is sent as "1234.50" in a
                // culture with comma grouping. Unreadable text throws.
                temp.UnitPrice = decimal.Parse(item.UnitPrice.Replace("$", String.Empty)).ToString();
                temp.SubTotal = decimal.Parse(item.SubTotal.Replace("$", String.Empty)).ToString();
                temp.VendorName = item.VendorName;
                temp.AttributeInfo = item.AttributeInfo;
                temp.DownloadId = item.DownloadId;
                retVal.Add(temp);
            }

            return retVal;



        }


        /// <summary>
        /// "Pending" maps to 10, "Processing" to 20, and any other text, including null, to 0.
        /// </summary>
        private static int getEnumFromStatus(string orderStatus)
        {
            switch (orderStatus)
            {
                case "Pending":
                    return 10;
                case "Processing":
                    return 20;

                default :
                    return 0;
            }
        }


        public static void ProcessNewWebOrders_NOP_Commerce(PersistenceManager persMgr, List<global::NOP_Commerce.Models.Order> orders)
        {
            //filter for orders that have paid status = paid.

            try
            {
                // Filtering for paid orders happens inside CreateOrUpdateWebOrder, one order at a
                // time.
                GetNOPWebOrders(persMgr, orders);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                cDebug.log_Exception(ex);
            }
        }

        public static void RefreshInventoryWebFields_NOP_Commerce(PersistenceManager persMgr, List<global::NOP_Commerce.Models.Product> products)
        {
            try
            {
                Console.WriteLine("Refreshing InvWebItems Cache");
                // Local web fields are indexed by WebSku before the site's products are walked.
                var tempDictionary = new Dictionary<string, InvWebField>();
                var loadedItems = persMgr.GetEntities<InvWebField>().Where(i => i.CompanyCode == CompanyCode);

                foreach (var item in loadedItems.ToList())
                {
                    // Blank skus are skipped. When two fields share a sku, the first one loaded is
                    // kept.
                    if (string.IsNullOrWhiteSpace(item.WebSku) || tempDictionary.Keys.Contains(item.WebSku))
                        continue;

                    tempDictionary.Add(item.WebSku, item);

                }

                // Each product has its own try, so a failure on one product is logged and the loop
                // moves on.
                foreach (var item in products) //count currently active items on the web
                {
                    try
                    {
                        if (string.IsNullOrEmpty(item?.Sku))
                            continue;

                        // The lookup scans the values and compares trimmed skus, so a stored "
                        // ABC" still matches a product sku "ABC".
                        var webItem = tempDictionary != null ? tempDictionary.Values.ToList().FirstOrDefault(i => i.WebSku?.Trim() == item.Sku?.Trim()) : null;
                        //identifier is the nop sku, create this item if it does not exist.
                        if (webItem == null)
                        {
                            // A product with no local web field gets one through AddInvWebItem.
                            AddInvWebItem(persMgr, item);
                        }
                        else
                        {
                            //update the corresponding inventory and inwebfield item if changes have been made on the website.
                            webItem.WebGUID = item.ProductGuid?.ToString();
                            // A blank description on the site keeps the stored description.
                            webItem.WebDescription = string.IsNullOrWhiteSpace(item.ShortDescription) ? webItem.WebDescription : item.ShortDescription;
                            // A site price of 0 keeps the stored price. When ProductPrice is null,
                            // the comparison is false and WebPrice is set to null.
                            webItem.WebPrice = item.ProductPrice?.PriceValue == 0 ? webItem.WebPrice : item.ProductPrice?.PriceValue;
                            //web category id maps to group id
                            webItem.WebCategoryId = item.ProductType.ToString();

                            // Inventory rows are found by company and trimmed sku.
                            var dbItems = persMgr.GetEntities<Model.Inventory>().Where(o => o.CompanyCode == cCompany.CompanyCode && o.Sku.Trim() == webItem.WebSku.Trim());
                            // A sku on more than one inventory row can't be matched to one item,
                            // so this product is skipped and the loop goes on with the next.
                            if (dbItems.Count() > 1)
                                continue;
                            var dbItem = dbItems.FirstOrDefault();
                            //handle new item from web which did not exist in pos, auto add it and apply the corresponding price as that is the sites expected price for that item.
                            if (dbItem == null)
                            {
                                // Created through the caller's persMgr, not Form1.mPersMgr as
                                // elsewhere. Its description is the product's short description.
                                dbItem = Model.Inventory.Create(persMgr, cCompany.CompanyCode);
                                dbItem.Sku = item.Sku.Trim();
                                dbItem.Description = item.ShortDescription;
                                // The price follows the same rule as WebPrice above: the site's
                                // price unless it is 0.
                                dbItem.Price = item.ProductPrice?.PriceValue == 0 ? webItem.WebPrice : item.ProductPrice?.PriceValue;
                                dbItem.IsWebItem = true;
                                cPersMgr.SaveChanges_base(dbItem);
                                var tempInvStoreQuantity = Model.InvStoreQuantity.Create(persMgr, cCompany.LocationId, cCompany.currentInvGroupId ?? 0, dbItem.ItemNum, 0, 0, 1, 0, true);

                                cPersMgr.SaveChanges_base(tempInvStoreQuantity);
                                // The web field is linked to the new inventory row so that later
                                // pushes can read its quantity.
                                webItem.ItemNum = dbItem.ItemNum;
                            }

                            // The web field is saved whether or not an inventory row was created.
                            cPersMgr.SaveChanges_base(webItem);
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        cDebug.log_Exception(ex);
                        continue;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                cDebug.log_Exception(ex);
            }
        }


        public static void PushInvWebFields_NOP_Commerce(PersistenceManager persMgr, List<global::NOP_Commerce.Models.Product> products)
        {
            //if there is a web item here, we need to push the items price and qty, up to the web (inventory is the source of truth as to what store items do not yet have a corresponding web item avaialbe.

            try
            {
                // Local web fields of the current company are walked. Each is either created on
                // the site or has its stock and price posted.
                var invweb = persMgr.GetEntities<InvWebField>().Where(i => i.CompanyCode == cCompany.CompanyCode);
                foreach (var webField in invweb)
                {
                    // The quantity read sits outside the per-field try. An exception here ends the
                    // loop and skips the final save.
                    var inventoryQty = cInventory.GetInventoryQty_PassThruQuery((long)(webField.ItemNum ?? 0), (long)(cCompany.currentInvGroupId ?? 0));

                    try
                    {
                        if (webField == null) continue;

                        if (!string.IsNullOrEmpty(webField?.WebSku))
                        {
                            // A web field is matched to a site product by trimmed sku.
                            var product = products?.Where(w => w.Sku?.Trim() == webField?.WebSku?.Trim()).FirstOrDefault();

                            if (product == null)
                            {
                                Console.WriteLine("creating product on NOP:" + webField.WebSku);
                                // A sku missing from the site creates a new product. Its result is
                                // printed, not returned.
                                CreateProductFromInventory(persMgr, webField);
                            }
                            else
                            {
                                // Missing web ids and GUIDs are filled from the site product.
                                // Stored values are kept.
                                if (webField != null && (webField.WebId == null || webField.WebId == "0"))
                                {
                                    webField.WebId = product?.Id.ToString();
                                }
                                if (string.IsNullOrWhiteSpace(webField?.WebGUID) || webField?.WebGUID == "0")
                                {
                                    webField.WebGUID = product.ProductGuid?.ToString();
                                }
                                //update price and description from Host, HQ is the only one who should be making these updates to the inventory. might want to add a checkbox option here in the future, for now simply turn on/off the service.
                                if (webField != null)
                                {
                                    // The site price is copied into the local field unless it is
                                    // 0. Description and name are always taken from the site.
                                    webField.WebPrice = product.ProductPrice?.PriceValue == 0 ? webField.WebPrice : product.ProductPrice?.PriceValue;
                                    webField.WebDescription = product.ShortDescription;
                                    webField.WebName = product.Name;
                                }


                                //get the full inventory item from the web (product attributes) will excercise qty here if there are multiple attributes for an item from the web (ie if item#1420 has 20 diff attribues like color and size)
                                var webItem = SearchProductsById(product.Id ?? 0);
                                //update attributes combinations for qty update to web.
                                var attrCombinations = webItem.ProductAttributeCombination.FirstOrDefault(p => p.ProductId == product.Id);
                                // The product is fetched again by id to get its attribute
                                // combinations. An Id of 0 makes SearchProductsById throw, and the
                                // per-field handler logs it.
                                if (attrCombinations != null)
                                {
                                    // Item3 of the tuple from GetInventoryQty_PassThruQuery is the
                                    // stock sent to the site.
                                    attrCombinations.StockQuantity = int.Parse(inventoryQty.Item3.ToString());
                                }
                                else
                                {
                                    webItem.StockQuantity = int.Parse(inventoryQty.Item3.ToString());
                                }



                                if (webItem.ProductPrice == null) webItem.ProductPrice = new global::NOP_Commerce.Models.ProductPrice();
                                // OldPrice keeps the site's previous price in currency format.
                                // Because WebPrice was just copied from the site, the posted price
                                // equals the site price unless that price was 0. For example, a
                                // site price of 15 with a local price of 12 posts 15, and a site
                                // price of 0 posts 12.
                                webItem.ProductPrice.OldPrice = webItem.ProductPrice.PriceValue.ToString("C");
                                webItem.ProductPrice.Price = webField.WebPrice.ToString();
                                webItem.ProductPrice.PriceValue = webField.WebPrice ?? 0;
                                // The Id is cleared on the fetched copy. The URL below uses
                                // product.Id from the catalogue list.
                                webItem.Id = null;

                                // Only name, descriptions, type, categories, price, SeName,
                                // MarkAsNew and stock are posted.
                                var updateItem = new ProductPost
                                {
                                    FullDescription = webItem.FullDescription,
                                    MarkAsNew = webItem.MarkAsNew,
                                    Name = webItem.Name,
                                    Price = webItem.ProductPrice.PriceValue,
                                    ProductSeName = webItem.SeName,
                                    ProductType = webItem.ProductType,
                                    SelectedCategoryIds = webItem.ProductCategory.Select(i => i.Id).ToList(),
                                    StockQuantity = webItem.StockQuantity
                                };
                                //Product Update.
                                string payload = JsonConvert.SerializeObject(updateItem);
                                Console.WriteLine(payload);
                                var postResult = HttpRequestBuilder.GetResult(payload,
                                    Default.BaseUrl,
                                    Default.UpdateProductEndpoint + product.Id,
                                    Method.POST, Default.AccessToken);

                                // A failed post moves on to the next field. The local field
                                // changes above are still saved at the end.
                                if (postResult.Status != 200)
                                {
                                    Console.WriteLine(postResult);
                                    continue;

                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        cDebug.log_Exception(ex);
                        // The loop continues after a failure. Fields processed before or after it
                        // are saved together once the loop ends.
                        continue;
                    }

                }

                //save the web fields updated above
                cPersMgr.SaveChanges_base(invweb, false);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// The SeName is the name lowercased and trimmed, with spaces turned into "-" and
        /// parentheses removed, so "Blue Hat (Large)" becomes "blue-hat-large". ProductType and
        /// ProductTypeId both come from WebCategoryId, with blank giving 0 and non-numeric text
        /// throwing.
        /// </summary>
        private static void CreateProductFromInventory(PersistenceManager persMgr, InvWebField webField)
        {
            //creates a product from the incoming web fields that we are pushing up from the local Inv table
            ProductPost product = new ProductPost
            {
                Name = webField.WebName?.Trim(),
                ProductSeName = webField.WebName?.ToString()?.ToLower()?.Trim()?.Replace(" ", "-")?.Replace("(", string.Empty)?.Replace(")", string.Empty),
                ShortDescription = string.IsNullOrWhiteSpace(webField.WebDescription) ? webField.WebName : webField.WebDescription,
                FullDescription = "",
                Sku = webField.WebSku,
                Price = webField.WebPrice ?? 0,
                StockQuantity = int.Parse(webField.WebQty.ToString() ?? "0"),
                ProductType = int.Parse(string.IsNullOrWhiteSpace(webField.WebCategoryId) ? "0" : webField.WebCategoryId),
                MarkAsNew = false,
                ProductTypeId = int.Parse(string.IsNullOrWhiteSpace(webField.WebCategoryId) ? "0" : webField.WebCategoryId)
            };
            string payload = JsonConvert.SerializeObject(product);
            Console.WriteLine(payload);
            var postResult = HttpRequestBuilder.GetResult(payload,
                Default.BaseUrl,
                Default.CreateProductEndpoint,
                Method.POST,
                Default.AccessToken);

            // A failed creation is printed to the console only, and the caller does not learn of
            // it.
            if (postResult.Status != 200)
            {
                Console.WriteLine(postResult);
            }
        }


        /// <summary>
        /// //adds a tier price (available quantity pricing listed on the product page) for a given gift card
        /// </summary>
        /// <param name="tierPrice"></param>
        /// <returns></returns>
        /// 
        public static bool AddOrUpdateTierPrice(TierPrice tierPrice)
        {
            // A null TierPriceEndpoint setting is replaced by an empty path before the post.
            string payload = JsonConvert.SerializeObject(tierPrice);
            Console.WriteLine(payload);
            var result = HttpRequestBuilder.GetResult(payload,
                Default.BaseUrl,
                Default.TierPriceEndpoint ?? "",
                Method.POST,
                Default.AccessToken);

            // A non-200 status, or a message containing "InternalServerError", is logged and
            // returned as false.
            if (result.Status != 200 || result.ResponseMessage.Contains("InternalServerError"))
            {
                Console.WriteLine(result.Status);
                cDebug.log_General("NOP_COMMERCE ADD OR UPDATE TIER PRICING FAILED");
                return false;
            }

            return true;
        }

        /// <summary>
        /// //adds an attribute combination (ie different color/size combination /image combination (aka Options) for a gift card.
        /// </summary>
        /// <param name="attributeCombination"></param>
        /// <returns></returns>
        public static bool AddAttribureCombination(AttributeCombination attributeCombination)
        {
            // A null combination throws before any request. Other methods here return false
            // instead.
            if (attributeCombination == null)
            {
                throw new ArgumentNullException(nameof(attributeCombination));
            }
            // The combination is serialized and posted as is to the AddAttributeCombination
            // endpoint.
            string payload = JsonConvert.SerializeObject(attributeCombination);
            Console.WriteLine(payload);
            var result = HttpRequestBuilder.GetResult(payload,
                Default.BaseUrl,
                Default.AddAttributeCombination ?? "",
                Method.POST,
                Default.AccessToken);

            if (result.Status != 200 || result.ResponseMessage.Contains("InternalServerError"))
            {
                Console.WriteLine(result.Status);
                cDebug.log_General("NOP_COMMERCE ADD ATTRIBUTE COMBINATION FAILED");
                return false;
            }
            return true;
        }

        public static global::NOP_Commerce.Models.Product SearchProductsById(int id)
        {
            // Id 0 throws rather than returning null. Callers with a possibly missing id guard or
            // catch.
            if (id == 0)
            {
                throw new ArgumentOutOfRangeException(nameof(id));
            }
            var result = HttpRequestBuilder.GetResult(string.Empty,
                     Default.BaseUrl,
                     $"{Default.SearchProductsEndpoint}" + id,
                     Method.GET,
                     Default.AccessToken);

            // On a failed search the status is printed, a general log entry is written, and null
            // is returned.
            if (result.Status != 200 || result.ResponseMessage.Contains("InternalServerError"))
            {
                Console.WriteLine(result.Status);
                cDebug.log_General("NOP_COMMERCE PRODUCT SEARCH FAILED");
                return null;
            }
            // The search answers with a list, and the first product is returned.
            var ProductList = JsonConvert.DeserializeObject<List<global::NOP_Commerce.Models.Product>>(result.Data.ToString());
            return ProductList?.FirstOrDefault();
        }

        public static List<CustomerRole> GetAllCustomerRoles()
        {
            // A null GetAllCustomerRoles setting becomes an empty path.
            var result = HttpRequestBuilder.GetResult(string.Empty,
                     Default.BaseUrl,
                     Default.GetAllCustomerRoles ?? "",
                     Method.GET,
                     Default.AccessToken);

            // Failure returns null rather than an empty list, so callers check for null.
            if (result.Status != 200 || result.ResponseMessage.Contains("InternalServerError"))
            {
                Console.WriteLine(result.Status);
                cDebug.log_General("NOP_COMMERCE GET ALL CUSTOMER ROLES FAILED");
                return null;
            }
            // On success the JSON list is deserialized into CustomerRole objects.
            return JsonConvert.DeserializeObject<List<CustomerRole>>(result.Data.ToString());
        }
    }
}
