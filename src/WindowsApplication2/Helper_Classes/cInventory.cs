using System;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// The company's inventory items, as the screens and reports read them: queries through the
    /// main form's persistence manager (most through its cache, once the list has been loaded),
    /// and an item's price, cost and parent items.
    /// </summary>
    public static class cInventory
    {
        /// <summary>When the item list was last brought up to date from the data source.</summary>
        static DateTime? mLastModifyCheck;

        public static bool isNullEntity(Inventory pItem)
        {
            if (pItem == null) return true;
            if (pItem.IsNullEntity) return true;
            if (pItem.RowState == System.Data.DataRowState.Deleted) return true;
            if (pItem.RowState == System.Data.DataRowState.Detached) return true;
            return false;
        }

        static RdbQuery CompanyQuery()
        {
            RdbQuery query = new RdbQuery(typeof(Inventory));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            return query;
        }

        #region Lists
        /// <summary>
        /// All the company's items, active and inactive (getActive leaves the inactive ones out). The callers
        /// pass a flag whose meaning no caller shows (the company statistics count "All" with false); it
        /// changes nothing here.
        /// </summary>
        public static EntityList<Inventory> getAll(QueryStrategy queryStrategy, bool pFlag)
        {
            RdbQuery query = CompanyQuery();
            return xMainForm.mPersMgr.GetEntities<Inventory>(query, queryStrategy);
        }

        /// <summary>The company's items that are not marked inactive (a null Inactive counts as active).</summary>
        public static EntityList<Inventory> getActive(QueryStrategy queryStrategy)
        {
            EntityList<Inventory> active = new EntityList<Inventory>();
            active.ReplaceRange(getAll(queryStrategy, false).Where(i => i.Inactive != true));
            return active;
        }

        /// <summary>The active items, with their vendor rows loaded alongside.</summary>
        public static EntityList<Inventory> getActive_spanInvVend(PersistenceManager pPersMgr)
        {
            RdbQuery vendQuery = new RdbQuery(typeof(InvVend));
            vendQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            pPersMgr.GetEntities<InvVend>(vendQuery, QueryStrategy.Normal);

            EntityList<Inventory> active = new EntityList<Inventory>();
            active.ReplaceRange(pPersMgr.GetEntities<Inventory>(CompanyQuery(), QueryStrategy.Normal).Where(i => i.Inactive != true));
            return active;
        }

        /// <summary>
        /// Brings the cached item list up to date: the first call loads every item of the company,
        /// later calls only those changed since the previous call.
        /// </summary>
        public static void getModifyDateGreaterThan()
        {
            DateTime checkTime = DateTime.Now;
            RdbQuery query = CompanyQuery();
            if (mLastModifyCheck != null)
                query.AddClause(Inventory.ModifyDateEntityColumn, EntityQueryOp.GT, mLastModifyCheck.Value);
            xMainForm.mPersMgr.GetEntities<Inventory>(query, QueryStrategy.DataSourceOnly);
            mLastModifyCheck = checkTime;
        }
        #endregion

        #region Single items
        public static EntityList<Inventory> getByItemNum(PersistenceManager pPersMgr, long? pItemNum)
        {
            RdbQuery query = CompanyQuery();
            query.AddClause(Inventory.ItemNumEntityColumn, EntityQueryOp.EQ, pItemNum);
            return pPersMgr.GetEntities<Inventory>(query, QueryStrategy.Normal);
        }

        public static EntityList<Inventory> getBySku(string pSku, QueryStrategy queryStrategy)
        {
            RdbQuery query = CompanyQuery();
            query.AddClause(Inventory.SkuEntityColumn, EntityQueryOp.EQ, pSku);
            return xMainForm.mPersMgr.GetEntities<Inventory>(query, queryStrategy);
        }

        public static Inventory getSingle(PersistenceManager pPersMgr, long? pItemNum, QueryStrategy queryStrategy)
        {
            RdbQuery query = CompanyQuery();
            query.AddClause(Inventory.ItemNumEntityColumn, EntityQueryOp.EQ, pItemNum);
            return pPersMgr.GetEntity<Inventory>(query, queryStrategy);
        }

        public static Inventory getSingle(long pItemNum)
        {
            return getSingle(xMainForm.mPersMgr, pItemNum, QueryStrategy.Normal);
        }

        /// <summary>The parent item of a unit-of-measure child (the item it is a pack of).</summary>
        public static Inventory getUomParentItem(long pUomParentItemNum)
        {
            return getSingle(pUomParentItemNum);
        }

        /// <summary>The parent of a style child; null when there is none.</summary>
        public static Inventory getStyleParentItem(long pStyleParentItemNum)
        {
            Inventory item = getSingle(pStyleParentItemNum);
            return isNullEntity(item) ? null : item;
        }
        #endregion

        #region Price and cost
        /// <summary>
        /// The item's price in one store: the store's own price where it has one above zero,
        /// otherwise the item's price.
        /// </summary>
        public static decimal GetPrice(Inventory pItem, long? pInvGroupId)
        {
            if (isNullEntity(pItem)) return 0;
            if (pInvGroupId != null)
            {
                RdbQuery query = new RdbQuery(typeof(InvStoreQuantity));
                query.AddClause(InvStoreQuantity.ItemNumEntityColumn, EntityQueryOp.EQ, pItem.ItemNum);
                query.AddClause(InvStoreQuantity.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);
                InvStoreQuantity qty = xMainForm.mPersMgr.GetEntity<InvStoreQuantity>(query, QueryStrategy.Normal);
                if (qty != null && !qty.IsNullEntity && qty.StorePrice > 0) return qty.StorePrice;
            }
            return pItem.Price ?? 0;
        }

        /// <summary>The item's cost: its cost, else its last cost, else its average cost.</summary>
        public static decimal GetCost(Inventory pItem)
        {
            if (isNullEntity(pItem)) return 0;
            return pItem.Cost ?? pItem.LastCost ?? pItem.AvgCost ?? 0;
        }
        #endregion

        #region New SKU
        /// <summary>
        /// A SKU no item of the company has: the prefix (if any) followed by one more than the
        /// highest number that follows that prefix among the company's SKUs.
        /// </summary>
        public static string GenerateNewSku2(PersistenceManager pPersMgr, CompanyInfo pCompany, string pPrefix, QueryStrategy queryStrategy)
        {
            string prefix = pPrefix ?? "";
            RdbQuery query = new RdbQuery(typeof(Inventory));
            query.AddClause(Inventory.CompanyCodeEntityColumn, EntityQueryOp.EQ, pCompany == null ? cCompany.CompanyCode : (long?)pCompany.CompanyCode);
            long max = 0;
            foreach (Inventory item in pPersMgr.GetEntities<Inventory>(query, queryStrategy))
            {
                string sku = cString.Trim(item.Sku);
                if (!sku.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)) continue;
                long number;
                if (long.TryParse(sku.Substring(prefix.Length), out number) && number > max) max = number;
            }
            return prefix + (max + 1).ToString();
        }
        #endregion
    }
}
