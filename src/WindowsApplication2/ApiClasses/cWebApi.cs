using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.ApiClasses
{
    /// <summary>
    /// The web store link as the web API setup screen sets it (kept in the ApiSettings): which
    /// store service, whether new orders are fetched and stock levels sent, and the store that new
    /// web orders go to. StockUpdateMulti_Add queues the stock levels of changed items for the
    /// web store.
    /// </summary>
    public static partial class cWebApi
    {
        public static string provider
        {
            get { return ApiSettings.Default.WebApiProvider; }
            set { ApiSettings.Default.WebApiProvider = value; ApiSettings.Default.Save(); }
        }

        public static bool getNewOrders
        {
            get { return ApiSettings.Default.WebApiGetNewOrders; }
            set { ApiSettings.Default.WebApiGetNewOrders = value; ApiSettings.Default.Save(); }
        }

        public static bool sendStockUpdates
        {
            get { return ApiSettings.Default.WebApiSendStockUpdates; }
            set { ApiSettings.Default.WebApiSendStockUpdates = value; ApiSettings.Default.Save(); }
        }

        /// <summary>New web orders are assigned to the default store at once.</summary>
        public static bool AutoAssignToStore
        {
            get { return ApiSettings.Default.WebApiAutoAssignToStore; }
            set { ApiSettings.Default.WebApiAutoAssignToStore = value; ApiSettings.Default.Save(); }
        }

        /// <summary>Seconds between two fetches of new web orders.</summary>
        public static int newOrderCountdown
        {
            get { return ApiSettings.Default.WebApiNewOrderCountdown; }
            set { ApiSettings.Default.WebApiNewOrderCountdown = value; ApiSettings.Default.Save(); }
        }

        /// <summary>Seconds left until the next fetch of new web orders.</summary>
        public static int timerCountdown { get; set; }

        /// <summary>The store that web orders and web stock levels belong to: the set one, else this back office's store.</summary>
        public static long? DefaultInvGroupId
        {
            get { return ApiSettings.Default.WebApiDefaultInvGroupId ?? cCompany.InvGroupId; }
        }

        /// <summary>Queues the stock levels of the changed quantity rows' items for the web store.</summary>
        public static void StockUpdateMulti_Add(PersistenceManager pPersMgr, EntityList<Entity> pChanged)
        {
            List<long> itemNums = new List<long>();
            foreach (Entity entity in pChanged)
            {
                InvStoreQuantity qty = entity as InvStoreQuantity;
                if (qty == null) continue;
                long itemNum = ((InvStoreQuantityDataRow)qty).ItemNum;
                if (!itemNums.Contains(itemNum)) itemNums.Add(itemNum);
            }
            EntityList<Inventory> items = new EntityList<Inventory>();
            foreach (long itemNum in itemNums)
            {
                RdbQuery query = new RdbQuery(typeof(Inventory));
                query.AddClause(InventoryDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, itemNum);
                Inventory item = pPersMgr.GetEntity<Inventory>(query, QueryStrategy.CacheOnly);
                if (item != null && !item.IsNullEntity) items.Add(item);
            }
            StockUpdateMulti_Add(pPersMgr, items);
        }

        /// <summary>Queues the items' stock levels (on hand at the web store's store) and starts sending them.</summary>
        public static void StockUpdateMulti_Add(PersistenceManager pPersMgr, EntityList<Inventory> pItems)
        {
            List<cMagentoStockUpdate> updates = new List<cMagentoStockUpdate>();
            foreach (Inventory item in pItems)
            {
                InventoryDataRow row = item;
                if (String.IsNullOrEmpty(row.Sku)) continue;
                InvStoreQuantity qty = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(pPersMgr, row.ItemNum, DefaultInvGroupId, QueryStrategy.CacheOnly);
                updates.Add(new cMagentoStockUpdate(row.Sku.Trim(), cInvStoreQuantity.Get_LocationOHQty(qty)));
            }
            if (updates.Count == 0) return;
            if (provider == "Prestashop")
            {
                cPrestashop.UpdateStockThread_Add(updates);
                if (!cPrestashop.stockUpdateRunning) cPrestashop.UpdateStockThread(updates);
            }
            else if (provider == "Magento")
            {
                cMagento.UpdateStock(updates);
            }
            else
            {
                cDebug.log_General(String.Format("Web stock update: {0} item(s) not sent, no web store service is set", updates.Count));
            }
        }
            /// <summary>
        /// Ships web orders from the stores they were assigned to: each order's lines are taken
        /// from that store's stock (written to the quantity audit with the order number), the order
        /// is marked shipped today, and, when the web store gets stock levels, the new levels are
        /// queued for it. With pSave the changes are saved at once. A Magento web store is told
        /// of each order shipped.
        /// </summary>
        public static void ProcessShipWebHeader(PersistenceManager pPersMgr, EntityList<WebOrderHeader> pHeaders, bool pSave)
        {
            EntityList<Entity> changed = new EntityList<Entity>();
            foreach (WebOrderHeader header in pHeaders)
            {
                WebOrderHeaderDataRow row = header;
                long? store = row.InvGroupId ?? DefaultInvGroupId;
                foreach (WebOrderDetail line in pPersMgr.GetEntities<WebOrderDetail>().Where(d => d.WebOrderHeaderId == row.Id))
                {
                    long qty = cConvert.ToInt64(line.ShippedQty);
                    if (line.ItemNum == null || qty == 0) continue;
                    InvStoreQuantity storeQty = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(pPersMgr, line.ItemNum, store, QueryStrategy.Normal);
                    if (cInvStoreQuantity.isNullEntity(storeQty)) continue;
                    InvQtyAudit audit = cInvStoreQuantity.Set_LocationOHQty_Sub(pPersMgr, storeQty, qty, "Web Order", row.OrderNumber, "ProcessShipWebHeader");
                    changed.Add(storeQty);
                    if (audit != null) changed.Add(audit);
                }
                row.InvGroupId = store;
                row.IsAssigned = true;
                row.IsShipped = true;
                row.ShippedOn = DateTime.Now;
                row.ModifyDate = DateTime.Now;
                changed.Add(header);
            }
            if (pSave && changed.Count > 0) cPersistenceHelper.SaveChanges_Catch(pPersMgr, changed);
            if (sendStockUpdates) StockUpdateMulti_Add(pPersMgr, changed);
            if (provider == "Magento")
                foreach (WebOrderHeader header in pHeaders) cMagento.ShipOrder(header.OrderNumber);
        }
    }

    /// <summary>The web store services the setup screen offers.</summary>
    public static class cWebApiProvider
    {
        public static string[] GetList()
        {
            return new string[] { "Prestashop", "Magento" };
        }
    }
}
