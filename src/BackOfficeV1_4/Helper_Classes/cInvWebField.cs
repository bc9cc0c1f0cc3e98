/*
 * Manages the web-store record attached to an inventory item. It finds rows whose Id is negative
 * and re-creates them under newly generated ids, carrying their child rows across. It queries rows
 * by the current company code. It stores per-store Api2Cart settings as a delimited string on the
 * entity (and on InvGroup): the _get methods parse the string, _load merges it with the current
 * site list, _set writes it back and _update replaces one store's entry. It refreshes an item from
 * the configured web API. It turns modified entities into SQL that is queued for the table and
 * then reverts them in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using BackOfficeV1_4.Web_Order.Api2Cart;
using IdeaBlade.Persistence.Rdb;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cInvWebField
    {
        #region FIELDS
        /// <summary>
        /// Built once from the InvWebField table mapping and shared by every call; SqlConvert uses
        /// it to build SQL and SqlSave uses its SourceTableName as the queue key.
        /// </summary>
        private static BackOfficeV1_4.Common.ModelInfo.cTableInfo _tableInfo = new BackOfficeV1_4.Common.ModelInfo.cTableInfo(Model.InvWebFieldDT.GetMapping());
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Wraps an existing entity; ItemNum starts null and is only set by callers.
        /// </summary>
        public cInvWebField(Model.InvWebField invWebField)
        {
            InvWebField = invWebField;
            ItemNum = null;
        }
        #endregion


        #region FIX BAD/NEGATIVE IDS
        /// <summary>
        /// Counts InvWebField rows with Id below zero, read from the data source rather than the
        /// cache. If there are any, the user is asked whether to fix them, and a Yes runs
        /// ClearNegativeSavedIds. With none, the negative-key check constraint is built and the
        /// count is shown. Any exception is only reported in a message box.
        /// </summary>
        public static void CheckNegativeSavedIds(PersistenceManager pPersMgr)
        {
            try
            {
                EntityList<Model.InvWebField> invWebFields = new EntityList<Model.InvWebField>();
                RdbQuery rQry;
                rQry = new RdbQuery(typeof(Model.InvWebField));
                rQry.AddClause(Model.InvWebFieldDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                invWebFields.ReplaceRange(pPersMgr.GetEntities<Model.InvWebField>(rQry,QueryStrategy.DataSourceOnly));

                string msg = string.Format("InvWebField Negative Id Count: {0}", invWebFields.Count);
                if (invWebFields.Count > 0)
                {
                    msg = msg + Environment.NewLine + "Do you want to clear these negative ids?";
                    DialogResult dr = XtraMessageBox.Show(msg, "", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes) { ClearNegativeSavedIds(pPersMgr); }
                }
                else
                {
                    // The string returned by BuildCheckConstraint_NegPK is ignored here;
                    // ClearNegativeSavedIds passes it on to the server instead.
                    cPersMgr.BuildCheckConstraint_NegPK(typeof(Model.InvWebField));
                    XtraMessageBox.Show(msg);
                }
            }
            catch (Exception ex) { XtraMessageBox.Show(string.Format("Exception Message: {0}", ex.Message)); }
            finally { }
        }
        /// <summary>
        /// Re-creates every negative-id row under a newly generated id and keeps its child rows
        /// attached. Each old row is snapshotted and then deleted, and a copy is created. Its
        /// Inventory, InvWebMapping, InvWebPriceLevel and WebOrderDetail children are re-pointed to
        /// the new Id and everything is saved. Exceptions are logged with cDebug and not rethrown.
        /// </summary>
        private static void ClearNegativeSavedIds(PersistenceManager pPersMgr)
        {
            try
            {
                EntityList<Model.InvWebField> invWebFields = new EntityList<Model.InvWebField>();
                List<cInvWebFieldItem> fixItems = new List<cInvWebFieldItem>();
                EntityList<Entity> queryResults = new EntityList<Entity>();
                RdbQuery rQry;
                rQry = new RdbQuery(typeof(Model.InvWebField));
                rQry.AddClause(Model.InvWebFieldDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The four spans load each row's related children in the same query, so the
                // snapshot can list them after the parent is deleted.
                rQry.AddSpan(Model.EntityRelations.InvWebField_Inventory);
                rQry.AddSpan(Model.EntityRelations.InvWebField_InvWebMapping);
                rQry.AddSpan(Model.EntityRelations.InvWebField_InvWebPriceLevel);
                rQry.AddSpan(Model.EntityRelations.InvWebField_WebOrderDetail);
                invWebFields.ReplaceRange(pPersMgr.GetEntities<Model.InvWebField>(rQry, QueryStrategy.DataSourceOnly));

                // Takes item 0 and removes it on each pass, so the loop ends once every fetched
                // row has been snapshotted and marked deleted.
                while (invWebFields.Count > 0)
                {
                    Model.InvWebField entity = invWebFields[0];
                    invWebFields.Remove(entity);

                    // The snapshot must be taken before Delete; it supplies both the field values
                    // and the child lists used when the copy is built.
                    fixItems.Add(new cInvWebFieldItem(entity));
                    entity.Delete();
                }

                SaveResult sr = null;
                foreach (cInvWebFieldItem fixItem in fixItems)
                {
                    Nullable<Int64> storeCompCode = fixItem.CompanyCode;
                    Model.InvWebField newEntity = (Model.InvWebField)pPersMgr.CreateEntity(typeof(Model.InvWebField));
                    // The id is generated before the entity is added to the manager. The child
                    // loops below read newEntity.Id, so it has to exist by then.
                    pPersMgr.GenerateId(newEntity, Model.InvWebFieldDataRow.IdEntityColumn);
                    newEntity.AddToManager();
                    newEntity.Api2CartProdIds = fixItem.Api2CartProdIds;
                    newEntity.CompanyCode = fixItem.CompanyCode;
                    newEntity.ImageIconHash = fixItem.ImageIconHash;
                    newEntity.ImageLargeHash = fixItem.ImageLargeHash;
                    newEntity.ImageMediumHash = fixItem.ImageMediumHash;
                    newEntity.Inactive = fixItem.Inactive;
                    newEntity.IsDropShip = fixItem.IsDropShip;
                    newEntity.IsFeatured = fixItem.IsFeatured;
                    newEntity.IsPublished = fixItem.IsPublished;
                    newEntity.IsShipSeparately = fixItem.IsShipSeparately;
                    newEntity.ItemNum = fixItem.ItemNum;
                    newEntity.ManufacturerId = fixItem.ManufacturerId;
                    newEntity.RequiresRegistration = fixItem.RequiresRegistration;
                    newEntity.Summary = fixItem.Summary;
                    newEntity.VariantId = fixItem.VariantId;
                    newEntity.WebCategoryId = fixItem.WebCategoryId;
                    newEntity.WebColor = fixItem.WebColor;
                    newEntity.WebDepartmentId = fixItem.WebDepartmentId;
                    newEntity.WebDescription = fixItem.WebDescription;
                    newEntity.WebGUID = fixItem.WebGUID;
                    newEntity.WebId = fixItem.WebId;
                    newEntity.WebIsTaxable = fixItem.WebIsTaxable;
                    newEntity.WebName = fixItem.WebName;
                    newEntity.WebPrice = fixItem.WebPrice;
                    newEntity.WebQtyOld = fixItem.WebQtyOld;
                    newEntity.WebQtyOnOrder = fixItem.WebQtyOnOrder;
                    newEntity.WebSize = fixItem.WebSize;
                    newEntity.WebSku = fixItem.WebSku;
                    // queryResults gathers the new rows and their re-pointed children for the
                    // single SaveChanges_base call. The deleted originals are not placed in it.
                    queryResults.Add(newEntity);

                    // Each child only has its foreign key changed to the new Id; no child is
                    // created or deleted.
                    foreach (Model.Inventory child in fixItem.Inventories)
                    {
                        child.InvWebFieldId = newEntity.Id;
                        queryResults.Add(child);
                    }

                    foreach (Model.InvWebMapping child in fixItem.InvWebMappings)
                    {
                        child.InvWebFieldId = newEntity.Id;
                        queryResults.Add(child);
                    }

                    foreach (Model.InvWebPriceLevel child in fixItem.InvWebPriceLevels)
                    {
                        child.InvWebFieldId = newEntity.Id;
                        queryResults.Add(child);
                    }

                    foreach (Model.WebOrderDetail child in fixItem.WebOrderDetails)
                    {
                        child.InvWebFieldId = newEntity.Id;
                        queryResults.Add(child);
                    }
                }
                sr = cPersMgr.SaveChanges_base(queryResults);

                //Save and Reset Constraints
                bool saveResults = cPersMgr.SaveAllChanges_General();
                // The rebuilt negative-key constraint text is sent to the server's
                // DB_Upgrade.UpdateSchema as its single argument.
                string outputMsg1 = cPersMgr.BuildCheckConstraint_NegPK(typeof(Model.InvWebField));
                string outputMsg2 = (string)pPersMgr.InvokeServerMethod(new ServerRpcPersistenceDelegate(Model.DB_Upgrade.UpdateSchema)
                                                                        , new object[] { outputMsg1 });
            }
            catch (Exception ex) { cDebug.log_ExMessage(ex, "ClearNegativeSavedIds InvWebField"); }
            finally { }

        }
        #endregion


        /// <summary>
        /// The wrapped entity; never null-checked in this class.
        /// </summary>
        public Model.InvWebField InvWebField { get; set; }
        public Nullable<Int64> ItemNum { get; set; }


        #region getList(IWE)
        /// <summary>
        /// Returns the current company's rows from the data source, falling back to the cache.
        /// Inactive rows are included only when showInactive is true.
        /// </summary>
        public static IEnumerable<Model.InvWebField> getList(Boolean showInactive)
        {
            // With no current company code, the query uses 0 and returns only rows stored under
            // company 0.
            Int64 NK_companycode = cCompany.CompanyCode ?? 0;

            var qry = new RdbQuery(typeof(Model.InvWebField));
            qry.AddClause(Model.InvWebFieldDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, NK_companycode);
            if (!showInactive)
            {
                // Inactive is tested against both false and null, with an Or operator added after
                // the pair, so rows never marked inactive are kept.
                qry.AddClause(Model.InvWebFieldDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                qry.AddClause(Model.InvWebFieldDataRow.InactiveEntityColumn, EntityQueryOp.EQ, null);
                qry.AddOperator(EntityBooleanOp.Or);
            }
            return cPersMgr.mPersMgr.GetEntities<Model.InvWebField>(qry, QueryStrategy.DataSourceThenCache);

        }

        #endregion
        #region Api2Cart
        /// <summary>
        /// Parses Api2CartProdIds: entries are split on ';' and the fields of each entry on ','.
        /// Every entry becomes a Type2 a2cProductId. Any exception is swallowed, and the entries
        /// parsed so far are returned. A null string therefore gives an empty list.
        /// </summary>
        public static List<a2cProductId> Api2CartProdIds_get(Model.InvWebField invWebField)
        {
            List<a2cProductId> rtnValue = new List<a2cProductId>();
            try
            {
                foreach (string val1 in invWebField.Api2CartProdIds.Split(';'))
                {
                    string[] val = val1.Split(',');
                    rtnValue.Add(new a2cProductId(eProductIdType.Type2, val));
                }
            }
            catch { }
            return rtnValue;
        }
        /// <summary>
        /// Same parsing as Api2CartProdIds_get, but it reads InvGroup.Api2CartData and builds Type3
        /// entries.
        /// </summary>
        public static List<a2cProductId> Api2CartData_get(Model.InvGroup invGroup)
        {
            List<a2cProductId> rtnValue = new List<a2cProductId>();
            try
            {
                var val = invGroup.Api2CartData;
                string[] val1 = val.Split(';');
                foreach (var val2 in val1)
                {
                    string[] val3 = val2.Split(',');
                    rtnValue.Add(new a2cProductId(eProductIdType.Type3, val3));
                }
            }
            catch { }
            return rtnValue;
        }
        /// <summary>
        /// Builds one fresh Type2 entry per configured site, with nothing read from an item. The
        /// consolidated flag is true when there are zero or one sites. For example, with sites 4
        /// and 7 the flag is false for both entries.
        /// </summary>
        public static List<a2cProductId> Api2CartProdIds_load()
        {
            var siteList = a2cInterface.LoadSiteList();
            Boolean isConsolidated = siteList.Count <= 1 ? true : false;
            

            List<a2cProductId> rtnValue = new List<a2cProductId>();
            foreach (a2cInterface iface in siteList)
            {
                string store_key = iface.siteCredentials.Id.ToString();
                string storeName = iface.siteCredentials.Name;

                a2cProductId pid = new a2cProductId(eProductIdType.Type2, new string[] { store_key, isConsolidated.ToString(), null });
                pid.storeName = storeName;
                rtnValue.Add(pid);
            }
            return rtnValue;
        }
        /// <summary>
        /// Merges the item's saved entries with the current site list. An existing entry gets the
        /// site's current name, and a site with no entry gets a new one. Entries for stores no
        /// longer in the list are kept. The merged list is always written back to the entity, so
        /// Api2CartProdIds is assigned even when nothing changed.
        /// </summary>
        public static List<a2cProductId> Api2CartProdIds_load(Model.InvWebField invItem)
        {
            var siteList = a2cInterface.LoadSiteList();
            Boolean isConsolidated = siteList.Count <= 1 ? true : false;

            List<a2cProductId> rtnValue = Api2CartProdIds_get(invItem);
            string store_key;
            string storeName;
            a2cProductId pId;
            foreach (a2cInterface iface in siteList)
            {
                store_key = iface.siteCredentials.Id.ToString();
                storeName = iface.siteCredentials.Name;

                pId = rtnValue.FirstOrDefault(x => x.store_key == store_key);
                if (pId == null)
                { rtnValue.Add(new a2cProductId(eProductIdType.Type2, new string[] { store_key, isConsolidated.ToString(), storeName })); }
                else { pId.storeName = storeName; }
            }
            Api2CartProdIds_set(invItem, rtnValue);
            return rtnValue;
        }
        /// <summary>
        /// Like the InvWebField overload, but only adds missing stores. Names on existing entries
        /// are left as they are.
        /// </summary>
        public static List<a2cProductId> Api2CartData_load(Model.InvGroup invGroup)
        {
            var siteList = a2cInterface.LoadSiteList();
            Boolean isConsolidated = siteList.Count <= 1 ? true : false;

            List<a2cProductId> rtnValue = Api2CartData_get(invGroup);
            foreach (a2cInterface iface in siteList)
            {
                string store_key = iface.siteCredentials.Id.ToString();
                string storeName = iface.siteCredentials.Name;

                if (rtnValue.FirstOrDefault(x => x.store_key == store_key) == null)
                { rtnValue.Add(new a2cProductId(eProductIdType.Type3, new string[] { store_key, isConsolidated.ToString(), storeName })); }
            }
            Api2CartData_set(invGroup, rtnValue);
            return rtnValue;
        }

        /// <summary>
        /// Serializes each entry as store_key,isEnabled,storeName,productId,isConsolidated, and
        /// joins the entries with ';' and no trailing separator. An empty list stores an empty
        /// string.
        /// </summary>
        public static Model.InvWebField Api2CartProdIds_set(Model.InvWebField pItem, List<a2cProductId> pList)
        {
            string result = "";
            foreach (a2cProductId pId in pList)
            {
                string strVals = string.Format("{0},{1},{2},{3},{4}"
                                                 , pId.store_key, pId.isEnabled, pId.storeName, pId.productId,pId.isConsolidated);
                if (result != "") result += ";";
                result += strVals;
            }
            pItem.Api2CartProdIds = result;
            return pItem;
        }

        /// <summary>
        /// Writes only three fields per entry (store_key,isEnabled,storeName), so productId and
        /// isConsolidated are not kept on InvGroup.
        /// </summary>
        public static Model.InvGroup Api2CartData_set(Model.InvGroup invGroup, List<a2cProductId> pList)
        {
            string result = "";
            foreach (a2cProductId pId in pList)
            {
                string strVals = string.Format("{0},{1},{2}", pId.store_key, pId.isEnabled, pId.storeName);
                if (result != "") result += ";";
                result += strVals;
            }
            invGroup.Api2CartData = result;
            return invGroup;
        }

        /// <summary>
        /// Removes every saved entry with the same store key and appends storeInfo at the end. For
        /// example, entries for keys 1,2,3 updated with key 2 are stored in the order 1,3,2. The
        /// entity is modified in place and returned.
        /// </summary>
        public static Model.InvWebField Api2CartProdIds_update(Model.InvWebField invItem, a2cProductId storeInfo)
        {
            List<a2cProductId> pIds = Api2CartProdIds_get(invItem);
            string store_key = storeInfo.store_key;
            pIds.RemoveAll(x => (x.store_key == store_key));
            pIds.Add(storeInfo);
            Model.InvWebField returnValue = Api2CartProdIds_set(invItem, pIds);
            return returnValue;
        }
        /// <summary>
        /// Same replace-by-key as the overload above, but the new entry is built from its parts
        /// with an empty store name. Nothing is returned.
        /// </summary>
        public static void Api2CartProdIds_update(Model.InvWebField invItem, Boolean isEnabled, string store_Key, string productId)
        {
            List<a2cProductId> pIds = Api2CartProdIds_get(invItem);
            pIds.RemoveAll(x => x.store_key == store_Key);
            pIds.Add(new a2cProductId(eProductIdType.Type2, new string[] { store_Key, isEnabled.ToString(), "", productId }));
            Api2CartProdIds_set(invItem, pIds);
        }
        
        /// <summary>
        /// With zero or one site, the item's first saved entry is returned whatever store_Key is.
        /// With several sites, the entry must match store_Key. When nothing matches, a Type2 entry
        /// built from store_Key, "false" and "" is returned.
        /// </summary>
        public static a2cProductId Api2Cart_store(Model.InvWebField invItem, string store_Key)
        {
            a2cProductId defaultValue = new a2cProductId(eProductIdType.Type2, new string[] { store_Key, "false", "" });

            var siteData = a2cInterface.LoadSiteList();
            if (siteData.Count <= 1)
            {
                List<a2cProductId> qry = Api2CartProdIds_get(invItem);
                // When the item has no saved entries, the default entry is returned.
                return qry.Count > 0 ? qry[0] : defaultValue;
            }
            else
            {
                var qry = Api2CartProdIds_get(invItem);
                var find = qry.FirstOrDefault(x => x.store_key == store_Key);
                if (find != null) { return find; }
                else { return defaultValue; }
            }
        }
        /// <summary>
        /// A single-site (or no-site) setup always counts as consolidated. Otherwise a store with
        /// no saved entry counts as not consolidated.
        /// </summary>
        public static Boolean Api2Cart_storeConsolidated(Model.InvWebField invItem, string store_Key)
        {
            var siteData = a2cInterface.LoadSiteList();
            if (siteData.Count <= 1) return true;

            var qry = Api2CartProdIds_get(invItem);
            var find = qry.FirstOrDefault(x => x.store_key == store_Key);
            if (find != null) return cConvert.ToBool(find.isConsolidated);
            else { return false; }
        }
        /// <summary>
        /// A single-site setup always counts as enabled, and a store with no saved entry as
        /// disabled.
        /// </summary>
        public static Boolean Api2Cart_storeEnabled(Model.InvWebField invItem, string store_Key)
        {
            var siteData = a2cInterface.LoadSiteList();
            if (siteData.Count <= 1) return true;
            
            // ToDictionary throws if two saved entries share a store key. The _update methods
            // remove earlier entries for the key they write.
            var qry = Api2CartProdIds_get(invItem).ToDictionary(x => x.store_key, x => x);

            a2cProductId found = qry.ContainsKey(store_Key) ? qry[store_Key] : null;
            if (found != null) return cConvert.ToBool(found.isEnabled);
            else { return false; }
        }
        #endregion

        #region getWebItemsWithIDs()
        /// <summary>
        /// Returns the current company's rows whose WebId is neither null nor empty, that is, items
        /// already linked to a web product.
        /// </summary>
        public static IEnumerable<Model.InvWebField> getWebItemsWithIDs()
        {
            Int64 NK_companycode = cCompany.CompanyCode ?? 0;

            var qry = new RdbQuery(typeof(Model.InvWebField));
            qry.AddClause(Model.InvWebFieldDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, NK_companycode);
            qry.AddClause(Model.InvWebFieldDataRow.WebIdEntityColumn, EntityQueryOp.NE, null);
            qry.AddClause(Model.InvWebFieldDataRow.WebIdEntityColumn, EntityQueryOp.NE, "");
            return cPersMgr.GetEntities<Model.InvWebField>(qry, QueryStrategy.DataSourceThenCache);
        }
        #endregion
        #region VerifyWebItem
        /// <summary>
        /// Refreshes the entity from the web API named in the WebOrder settings and returns it. For
        /// Api2Cart, each product found for the item updates the entity's fields and that store's
        /// saved entry. For AspDotNetStorefront, the work is passed to that module. For any other
        /// name, the entity is returned unchanged.
        /// </summary>
        public static Model.InvWebField VerifyWebItem(  Model.InvWebField field
                                                    ,   string includeVariants)
        {
            string apiName = Settings.WebOrder.WebOrderSettings.Default.WebApiName;
            if (apiName == "Api2Cart")
            {
                var apiProduct = a2cInterface.findProduct(field);
                var apiProductIds = Api2CartProdIds_get(field);
                int pCount = apiProduct.Count;
                foreach (var product in apiProduct)
                {
                    // The product's apiPk is matched against saved store keys; if no entry
                    // matches, the saved settings are left untouched for this product.
                    var apiProductId = apiProductIds.FirstOrDefault(x => x.store_key == product.apiPk);
                    if (apiProductId != null)
                    {
                        if ((apiProductId.productId == null | apiProductId.productId == "")) apiProductId.productId = product.id;
                    }
                    // WebId is only filled when empty, so with several products the first one's id
                    // is kept.
                    if (string.IsNullOrEmpty(field.WebId)) field.WebId = product.id;
                    // Name and description are overwritten only by non-null product values. Price
                    // and ManufacturerId are overwritten whenever they differ.
                    if (field.WebName != product.name && product.name != null) field.WebName = product.name;
                    if (field.WebDescription != product.description & product.description != null) field.WebDescription = product.description;
                    if (field.WebPrice != product.price) field.WebPrice = product.price;
                    if (field.ManufacturerId != product.u_brand) field.ManufacturerId = product.u_brand;

                    List<a2cOptionValue> productColors = new List<a2cOptionValue>();
                    List<a2cOptionValue> productSizes = new List<a2cOptionValue>();
                    if (product.product_options != null)
                    {
                        Boolean foundSize = false;
                        Boolean foundColor = false;
                        foreach (var option in product.product_options)
                        {
                            if (option.option != null)
                            {
                                foreach (var option1 in option.option)
                                {
                                    // Option names are compared in upper case, so "Color", "color"
                                    // and "COLOR" all count.
                                    string chk = option1.name.ToUpper();
                                    if (chk == "COLOR" | chk == "SIZE")
                                    {
                                        if (option1.option_value != null)
                                        {
                                            foreach (var option2 in option1.option_value)
                                            {
                                                if (option2.value != null)
                                                {
                                                    foreach (var optionValue in option2.value)
                                                    {
                                                        if (chk == "COLOR") { foundColor = true; productColors.Add(new a2cOptionValue(optionValue.id, optionValue.name)); }
                                                        else if (chk == "SIZE") { foundSize = true; productSizes.Add(new a2cOptionValue(optionValue.id, optionValue.name)); }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // The found flags are set only when a value exists. An existing Color or
                        // Size option with no values still leads to an add call. None of this runs
                        // when product_options is null.
                        if (!foundColor)
                        {
                            a2cInterface.product_option_add(product.id, "Color", "option_type_select");
                        }
                        if (!foundSize) 
                        {
                            a2cInterface.product_option_add(product.id, "Size", "option_type_select");
                        }
                    }
                    if (product.product_variants != null)
                    {
                        // A product with an empty or null variant list marks the store entry
                        // consolidated.
                        if (product.product_variants.Length == 0 && apiProductId != null) apiProductId.isConsolidated = true;
                        foreach( var pVariant1 in product.product_variants)
                        {
                            if (pVariant1.product_variant != null)
                            {
                                foreach( var cvp in pVariant1.product_variant)
                                {
                                    // Each variant's size and color are resolved against the
                                    // option values gathered above before its inventory item is
                                    // looked up.
                                    var extended_details = a2cProduct.getSizeColor(cvp, productColors, productSizes);
                                    a2cInterface.FindInventoryItem(cvp, product.id, product.apiPk, extended_details
                                        , field.Id, product.name);
                                }
                            }
                        }
                    }
                    else if (apiProductId != null) { apiProductId.isConsolidated = true; }
                    // Api2CartProdIds_update re-parses the entity's current string. Changes
                    // already written for earlier products are kept, and this store's entry is
                    // replaced.
                    if (apiProductId != null) field = Api2CartProdIds_update(field, apiProductId);
                }
                ;
            }
            if (apiName == "AspDotNetStorefront")
            {
                field = Web_Order.AspDotNetStorefront.cAspDotNetStorefront.VerifyWebItem(field, includeVariants);
            }
            return field;
                
        }
        #endregion
        #region SqlConvert
        /// <summary>
        /// Builds SQL for the changed columns only, then reverts a Modified entity to its original
        /// values. The order matters: rejecting first would leave no changes to convert. Afterwards
        /// the change exists only in the returned SQL, not in the entity.
        /// </summary>
        public static string SqlConvert(Model.InvWebField invWebField)
        {
            string result = Common.cSqlBuilder.ConvertEntity(invWebField, _tableInfo
                                                        , Common.ModelInfo.eSqlBuilderType.changesOnly);
            // Only Modified rows are reverted; rows in other states keep their values.
            if (invWebField.RowState == System.Data.DataRowState.Modified) ((System.Data.DataRow)invWebField).RejectChanges();
            return result;
        }
        /// <summary>
        /// Converts each entity in order and drops null or empty results. For example, three
        /// entities where one has no changed columns give two commands.
        /// </summary>
        public static List<string> SqlConvert(List<Model.InvWebField> invWebFields)
        {
            List<string> sqlCmds = new List<string>();
            foreach (Model.InvWebField  invWebField in invWebFields)
            {
                string result = SqlConvert(invWebField);
                if (result != "" && result != null)
                {
                    sqlCmds.Add(result);
                }


            };
            return sqlCmds;
        }

        /// <summary>
        /// Collects only entities the main manager holds in the Modified state. New or deleted rows
        /// are not included, and nothing is queued when there are none.
        /// </summary>
        public static void SqlSave()
        {
            List<Model.InvWebField> invWebFields = new List<Model.InvWebField>();
            invWebFields.AddRange(cPersMgr.mPersMgr.GetEntities<Model.InvWebField>(System.Data.DataRowState.Modified));
            if (invWebFields.Count > 0)
            {
                SqlSave(invWebFields);
            }
        }
        /// <summary>
        /// The commands are queued under the table's source name whenever the entity list is not
        /// empty. This happens even if every conversion returned nothing and the command list is
        /// empty.
        /// </summary>
        public static void SqlSave(List<Model.InvWebField> invWebFields)
        {
            List<string> sqlCmds = SqlConvert(invWebFields);
            if (sqlCmds != null) { 
                    if (invWebFields.Count > 0) { Common.cSqlQueue.AddToQueue(_tableInfo.SourceTableName, sqlCmds); }
                }
        }
        #endregion



    }
}
