using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using BackOfficeV1_4.Helper_Classes.InvClasses;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// Store quantities (InvStoreQuantity: one row per item and store): the entity queries the
    /// screens and reports load, the same rows read by SQL from the InvView view of the local
    /// database, and the changes of on-hand and on-order quantities.
    /// </summary>
    public static class cInvStoreQuantity
    {
        /// <summary>On-hand quantities of the lines of the document last loaded for a pick ticket, by line id.</summary>
        public static Dictionary<long, long?> currentOnHand = new Dictionary<long, long?>();

        /// <summary>A query over the company's store quantities; without pIncludeInactive only active rows.</summary>
        private static RdbQuery newRdbQuery(bool pIncludeInactive)
        {
            RdbQuery query = new RdbQuery(typeof(InvStoreQuantity));
            query.AddClause(InvStoreQuantityDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            if (!pIncludeInactive) query.AddClause(InvStoreQuantityDataRow.InactiveEntityColumn, EntityQueryOp.NE, true);
            return query;
        }

        private static RdbQuery newRdbQuery(IEnumerable<long> pInvGroupIds)
        {
            RdbQuery query = newRdbQuery(false);
            query.AddClause(InvStoreQuantityDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, pInvGroupIds.Cast<object>().ToArray());
            return query;
        }

        public static bool isNullEntity(InvStoreQuantity pItem)
        {
            return pItem == null || pItem.IsNullEntity || pItem.RowState == DataRowState.Deleted || pItem.RowState == DataRowState.Detached;
        }

        #region Entity queries
        /// <summary>The one quantity row of the item at the store (the null entity when there is none).</summary>
        public static InvStoreQuantity GetInvStoreQuantity_ItemStoreSingle(PersistenceManager pPersMgr, long? pItemNum, long? pInvGroupId, QueryStrategy pStrategy)
        {
            RdbQuery query = newRdbQuery(true);
            query.AddClause(InvStoreQuantityDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, pItemNum);
            query.AddClause(InvStoreQuantityDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);
            EntityList<InvStoreQuantity> list = pPersMgr.GetEntities<InvStoreQuantity>(query, pStrategy);
            return list.Count > 0 ? list[0] : pPersMgr.GetNullEntity<InvStoreQuantity>();
        }

        /// <summary>Every active quantity row of the company.</summary>
        public static EntityList<InvStoreQuantity> getActive(PersistenceManager pPersMgr)
        {
            return pPersMgr.GetEntities<InvStoreQuantity>(newRdbQuery(false), cCompany.StrategyVar);
        }

        /// <summary>The active quantity rows of the stores.</summary>
        public static EntityList<InvStoreQuantity> getActive(PersistenceManager pPersMgr, List<long> pInvGroupIds)
        {
            return pPersMgr.GetEntities<InvStoreQuantity>(newRdbQuery(pInvGroupIds), cCompany.StrategyVar);
        }

        public static IEnumerable<InvStoreQuantity> getActive(List<long> pInvGroupIds)
        {
            return getActive(cPersMgr.mPersMgr, pInvGroupIds);
        }

        /// <summary>The active quantity rows of one store.</summary>
        public static EntityList<InvStoreQuantity> getActive(PersistenceManager pPersMgr, long? pInvGroupId)
        {
            RdbQuery query = newRdbQuery(false);
            query.AddClause(InvStoreQuantityDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);
            return pPersMgr.GetEntities<InvStoreQuantity>(query, cCompany.StrategyVar);
        }

        /// <summary>The quantity rows of the item at the store (inactive ones too, so that a row is never made twice).</summary>
        public static EntityList<InvStoreQuantity> getActive(PersistenceManager pPersMgr, long? pItemNum, long? pInvGroupId)
        {
            return getActive(pPersMgr, pItemNum, pInvGroupId, cCompany.StrategyVar);
        }

        public static EntityList<InvStoreQuantity> getActive(PersistenceManager pPersMgr, long? pItemNum, long? pInvGroupId, QueryStrategy pStrategy)
        {
            RdbQuery query = newRdbQuery(true);
            query.AddClause(InvStoreQuantityDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, pItemNum);
            query.AddClause(InvStoreQuantityDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);
            return pPersMgr.GetEntities<InvStoreQuantity>(query, pStrategy);
        }

        /// <summary>The quantity row of the item at the store from the main manager, or the null entity.</summary>
        public static InvStoreQuantity getActive(long? pItemNum, long? pInvGroupId)
        {
            return GetInvStoreQuantity_ItemStoreSingle(cPersMgr.mPersMgr, pItemNum, pInvGroupId, cCompany.StrategyVar);
        }

        /// <summary>
        /// The active quantity rows of the stores whose items were in stock or moved (sold or
        /// received) in the period.
        /// </summary>
        public static EntityList<InvStoreQuantity> getActive(PersistenceManager pPersMgr, List<long> pInvGroupIds, DateTime pStart, DateTime pEnd)
        {
            EntityList<InvStoreQuantity> list = new EntityList<InvStoreQuantity>();
            list.ReplaceRange(getActive(pPersMgr, pInvGroupIds).Where(x => inPeriod(x.LocationOHQty ?? 0, x.LastSold, x.LastRcvd, pStart, pEnd)));
            return list;
        }

        /// <summary>The active quantity rows of the stores for the listed item numbers.</summary>
        public static EntityList<InvStoreQuantity> getActive(PersistenceManager pPersMgr, List<long> pInvGroupIds, List<long> pItemNums)
        {
            RdbQuery query = newRdbQuery(pInvGroupIds);
            query.AddClause(InvStoreQuantityDataRow.ItemNumEntityColumn, EntityQueryOp.In, pItemNums.Cast<object>().ToArray());
            return pPersMgr.GetEntities<InvStoreQuantity>(query, cCompany.StrategyVar);
        }

        /// <summary>The inventory view rows of the stores for the listed vendors.</summary>
        public static EntityList<_viewInventory> getActive(PersistenceManager pPersMgr, List<long> pInvGroupIds, List<string> pVendCodes)
        {
            RdbQuery query = new RdbQuery(typeof(_viewInventory));
            query.AddClause(_viewInventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(_viewInventoryDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, pInvGroupIds.Cast<object>().ToArray());
            query.AddClause(_viewInventoryDataRow.VendorCodeEntityColumn, EntityQueryOp.In, pVendCodes.Cast<object>().ToArray());
            return pPersMgr.GetEntities<_viewInventory>(query, cCompany.StrategyVar);
        }

        /// <summary>The active quantity rows of the store whose items come from the listed vendors.</summary>
        public static EntityList<InvStoreQuantity> getActive_Vend(PersistenceManager pPersMgr, long? pInvGroupId, List<string> pVendCodes)
        {
            EntityList<InvStoreQuantity> list = new EntityList<InvStoreQuantity>();
            list.ReplaceRange(getActive(pPersMgr, pInvGroupId).Where(x => !cInventory.isNullEntity(x.Inventory) && pVendCodes.Contains(x.Inventory.VendorCode)));
            return list;
        }

        /// <summary>The active rows of the stores whose item is active too.</summary>
        public static EntityList<InvStoreQuantity> getActive_ItemsOnly(PersistenceManager pPersMgr, List<long> pInvGroupIds)
        {
            EntityList<InvStoreQuantity> list = new EntityList<InvStoreQuantity>();
            list.ReplaceRange(getActive(pPersMgr, pInvGroupIds).Where(x => !cInventory.isNullEntity(x.Inventory) && x.Inventory.Inactive != true));
            return list;
        }

        /// <summary>The active rows of the stores whose on-hand is below the item's minimum there.</summary>
        public static EntityList<InvStoreQuantity> getActiveItemsBelowMin(PersistenceManager pPersMgr, List<long> pInvGroupIds)
        {
            EntityList<InvStoreQuantity> list = new EntityList<InvStoreQuantity>();
            list.ReplaceRange(getActive(pPersMgr, pInvGroupIds).Where(x => (x.LocationOHQty ?? 0) < x.Min));
            return list;
        }

        /// <summary>The active rows of the stores with nothing on hand.</summary>
        public static IEnumerable<InvStoreQuantity> getOutOfStock(List<long> pInvGroupIds)
        {
            return getActive(cPersMgr.mPersMgr, pInvGroupIds).Where(x => (x.LocationOHQty ?? 0) <= 0).ToList();
        }

        /// <summary>The active rows of the stores with some stock, but less than the minimum.</summary>
        public static IEnumerable<InvStoreQuantity> getLowStock(List<long> pInvGroupIds)
        {
            return getActive(cPersMgr.mPersMgr, pInvGroupIds).Where(x => (x.LocationOHQty ?? 0) > 0 && (x.LocationOHQty ?? 0) < x.Min).ToList();
        }

        /// <summary>The active rows of the store that hold demo units.</summary>
        public static EntityList<InvStoreQuantity> getByDemoQty(long? pInvGroupId)
        {
            RdbQuery query = newRdbQuery(false);
            query.AddClause(InvStoreQuantityDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);
            query.AddClause(InvStoreQuantityDataRow.DemoQtyEntityColumn, EntityQueryOp.GT, 0L);
            return cPersMgr.mPersMgr.GetEntities<InvStoreQuantity>(query, cCompany.StrategyVar);
        }

        /// <summary>The quantity row of the item at the store, or null when there is none.</summary>
        public static InvStoreQuantity getQtyOfItemAtStore(PersistenceManager pPersMgr, long? pItemNum, long? pInvGroupId)
        {
            InvStoreQuantity item = GetInvStoreQuantity_ItemStoreSingle(pPersMgr, pItemNum, pInvGroupId, cCompany.StrategyVar);
            return isNullEntity(item) ? null : item;
        }

        /// <summary>
        /// Whether the item has a quantity row at the store: true or false, or null when the
        /// look-up failed.
        /// </summary>
        public static bool? checkExists2(long? pItemNum, long? pInvGroupId)
        {
            try
            {
                return !isNullEntity(GetInvStoreQuantity_ItemStoreSingle(cPersMgr.mPersMgr, pItemNum, pInvGroupId, cCompany.StrategyVar));
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "checkExists2");
                return null;
            }
        }

        /// <summary>The on-hand quantity of each item at the store, by item number.</summary>
        public static Dictionary<long, decimal?> getOnHand_passthru(PersistenceManager pPersMgr, long? pInvGroupId)
        {
            return getActive(pPersMgr, pInvGroupId).GroupBy(x => x.ItemNum).ToDictionary(g => g.Key, g => (decimal?)g.First().LocationOHQty);
        }

        /// <summary>The quantity on order of each item at the store, by item number.</summary>
        public static Dictionary<long, decimal?> getOnOrder_passthru(PersistenceManager pPersMgr, long? pInvGroupId)
        {
            return getActive(pPersMgr, pInvGroupId).GroupBy(x => x.ItemNum).ToDictionary(g => g.Key, g => (decimal?)g.First().OnOrderQty);
        }

        /// <summary>Units of the row's item sold at the row's store since the date (returns taken off).</summary>
        public static long getQtySold(long? pInvStoreId, DateTime pSince)
        {
            PersistenceManager pm = cPersMgr.mPersMgr;
            RdbQuery query = newRdbQuery(true);
            query.AddClause(InvStoreQuantityDataRow.IdEntityColumn, EntityQueryOp.EQ, pInvStoreId);
            InvStoreQuantity item = pm.GetEntity<InvStoreQuantity>(query, cCompany.StrategyVar);
            if (isNullEntity(item)) return 0;

            RdbQuery sold = new RdbQuery(typeof(ReceiptDetail));
            sold.AddClause(ReceiptDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            sold.AddClause(ReceiptDetailDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, item.ItemNum);
            sold.AddClause(ReceiptDetailDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, item.InvGroupId);
            sold.AddClause(ReceiptDetailDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.GE, pSince);
            return cConvert.ToInt64(pm.GetEntities<ReceiptDetail>(sold, cCompany.StrategyVar).Sum(x => x.Quantity ?? 0));
        }

        /// <summary>
        /// The stores that hold at least the quantity of the item, for filling a web order:
        /// each with its on-hand quantity.
        /// </summary>
        public static List<cQtyStoreOnHand> CompanyQty_ListWeb(long pItemNum, long pQty)
        {
            RdbQuery query = newRdbQuery(false);
            query.AddClause(InvStoreQuantityDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, pItemNum);
            return cPersMgr.mPersMgr.GetEntities<InvStoreQuantity>(query, cCompany.StrategyVar)
                .Where(x => (x.LocationOHQty ?? 0) >= pQty && x.InvGroupId.HasValue)
                .Select(x => new cQtyStoreOnHand(x.InvGroupId.Value, x.LocationOHQty ?? 0))
                .ToList();
        }

        /// <summary>The price the item sells at in the row's store: the store price when one is set, else the item's price.</summary>
        public static decimal Price(InvStoreQuantity pItem)
        {
            if (isNullEntity(pItem)) return decimal.Zero;
            return pItem.StorePrice > 0 ? pItem.StorePrice : pItem.Price;
        }
        #endregion

        #region The InvView rows (SQL on the local database)
        private static IEnumerable<InvView> queryView(string pWhere, object pParams)
        {
            string vcQry = "SELECT * FROM InvView WHERE CompanyCode = @CompanyCode AND Inactive = '0' " + pWhere;
            using (SqlConnection cn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                DynamicParameters args = new DynamicParameters(pParams);
                args.Add("CompanyCode", cCompany.CompanyCode);
                return cn.Query<InvView>(vcQry, args);
            }
        }

        private static bool inPeriod(long pOnHand, DateTime pLastSold, DateTime pLastRcvd, DateTime pStart, DateTime pEnd)
        {
            return pOnHand != 0 || (pLastSold >= pStart && pLastSold <= pEnd) || (pLastRcvd >= pStart && pLastRcvd <= pEnd);
        }

        /// <summary>The stores' rows whose items were in stock or moved (sold or received) in the period.</summary>
        public static IEnumerable<InvView> getActive(List<long> pInvGroupIds, DateTime pStart, DateTime pEnd)
        {
            return queryView("AND InvGroupId IN @InvGroupIds AND (LocationOHQty <> 0 OR LastSold BETWEEN @Start AND @End OR LastRcvd BETWEEN @Start AND @End) ",
                new { InvGroupIds = pInvGroupIds, Start = pStart, End = pEnd });
        }

        public static IEnumerable<InvView> getActiveWithView(List<long> pInvGroupIds, DateTime pStart, DateTime pEnd)
        {
            return getActive(pInvGroupIds, pStart, pEnd);
        }

        /// <summary>Every active row of the company.</summary>
        public static IEnumerable<InvView> getActive_WithoutIdeaBlade()
        {
            return queryView("", new { });
        }

        public static IEnumerable<InvView> getActive_Vend(List<long> pInvGroupIds, List<string> pVendCodes)
        {
            return queryView("AND InvGroupId IN @InvGroupIds AND VendorCode IN @VendCodes ", new { InvGroupIds = pInvGroupIds, VendCodes = pVendCodes });
        }

        public static IEnumerable<InvView> getActive_ItemsOnly(List<long> pInvGroupIds)
        {
            return queryView("AND QuantityInactive = '0' AND InvGroupId IN @InvGroupIds ", new { InvGroupIds = pInvGroupIds });
        }

        public static IEnumerable<InvView> getActiveItemsBelowMin(List<long> pInvGroupIds)
        {
            return queryView("AND QuantityInactive = '0' AND InvGroupId IN @InvGroupIds AND LocationOHQty < [Min] ", new { InvGroupIds = pInvGroupIds });
        }
        #endregion

        #region Changing quantities
        /// <summary>A quantity row needs the location of its store; the store's first workstation is taken when it has none.</summary>
        public static void CheckLocationIdIsSet(PersistenceManager pPersMgr, InvStoreQuantity pItem)
        {
            if (isNullEntity(pItem) || !String.IsNullOrEmpty(pItem.LocationId)) return;
            List<string> locations = cCompanyLocation.getLocationIds(pPersMgr, pItem.InvGroupId);
            pItem.LocationId = locations.Count > 0 ? locations[0] : cCompany.LocationId;
        }

        public static long Get_LocationOHQty(InvStoreQuantity pItem)
        {
            return isNullEntity(pItem) ? 0 : cConvert.ToInt64(pItem.LocationOHQty);
        }

        /// <summary>Sets the on-hand quantity directly (recounts).</summary>
        public static void Set_LocationOHQty(InvStoreQuantity pItem, long pQty)
        {
            pItem.LocationOHQty = pQty;
            pItem.ModifyDate = DateTime.Now;
        }

        /// <summary>Takes the quantity off the row's quantity on order (never below zero).</summary>
        public static void Set_OnOrderQty_Sub(InvStoreQuantity pItem, decimal? pQty)
        {
            if (isNullEntity(pItem)) return;
            pItem.OnOrderQty = Math.Max(0, cConvert.ToInt64(pItem.OnOrderQty) - cConvert.ToInt64(pQty));
            pItem.ModifyDate = DateTime.Now;
        }

        /// <summary>Takes the quantity off the quantity on order of the item at the store.</summary>
        public static void Set_OnOrderQty_Sub(long? pItemNum, long? pInvGroupId, long pQty)
        {
            Set_OnOrderQty_Sub(getActive(pItemNum, pInvGroupId), pQty);
        }

        /// <summary>
        /// Before a save: every new or changed quantity row gets its store's location and the
        /// time of the change.
        /// </summary>
        public static void UpdateFields(PersistenceManager pPersMgr)
        {
            foreach (InvStoreQuantity item in pPersMgr.GetEntities<InvStoreQuantity>(DataRowState.Added | DataRowState.Modified))
            {
                CheckLocationIdIsSet(pPersMgr, item);
                if (item.CompanyCode == null) item.CompanyCode = cCompany.CompanyCode;
                item.ModifyDate = DateTime.Now;
            }
        }

        public static void UpdateFields()
        {
            UpdateFields(cPersMgr.mPersMgr);
        }
        #endregion
    }
}
