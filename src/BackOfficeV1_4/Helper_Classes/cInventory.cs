using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// The company's items: one item by its number, the null-item check, the status an item
    /// must carry, its store quantities with cost and price, and the SQL save of changed items.
    /// </summary>
    public partial class cInventory
    {
        public static Inventory getSingle(PersistenceManager pPersMgr, long? pItemNum, QueryStrategy pStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Inventory));
            query.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(InventoryDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, pItemNum);
            return pPersMgr.GetEntity<Inventory>(query, pStrategy);
        }

        /// <summary>The item with this number through the current manager, or the null item.</summary>
        public static Inventory getItemByNum(long? pItemNum)
        {
            return getSingle(cPersMgr.mPersMgr, pItemNum, cCompany.DefaultStrategy);
        }

        public static bool isNullEntity(Inventory pItem)
        {
            return pItem == null || pItem.IsNullEntity || pItem.RowState == System.Data.DataRowState.Deleted || pItem.RowState == System.Data.DataRowState.Detached;
        }

        /// <summary>Status given to an item that has none.</summary>
        public const string Status_Normal = "Normal Sales";
        /// <summary>Status of an inactive item.</summary>
        public const string Status_Inactive = "Inactive";

        /// <summary>
        /// Keeps the item's status in line with its inactive flag: an inactive item shows as
        /// "Inactive", an item without a status gets "Normal Sales".
        /// </summary>
        public static void CheckUpdateStatus(Inventory pItem)
        {
            if (isNullEntity(pItem)) return;
            if (pItem.Inactive == true)
            {
                if (pItem.Status != Status_Inactive) pItem.Status = Status_Inactive;
            }
            else if (string.IsNullOrWhiteSpace(pItem.Status) || pItem.Status == Status_Inactive)
            {
                pItem.Status = Status_Normal;
            }
        }

        /// <summary>
        /// Items without a category get the empty category code, so that the queries that match
        /// category codes (and the local copy) see every item; the changed items are saved.
        /// </summary>
        public static void checkNullCategoryCode()
        {
            try
            {
                PersistenceManager pm = cPersMgr.mPersMgr;
                RdbQuery query = new RdbQuery(typeof(Inventory));
                query.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                query.AddClause(InventoryDataRow.CategoryCodeEntityColumn, EntityQueryOp.EQ, null);
                EntityList<Inventory> items = pm.GetEntities<Inventory>(query, cCompany.DefaultStrategy);
                if (items.Count == 0) return;
                foreach (Inventory item in items) item.CategoryCode = "";
                pm.SaveChanges(items);
                cDebug.log_General(string.Format("checkNullCategoryCode: {0} item(s) given the empty category", items.Count));
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "checkNullCategoryCode");
            }
        }

        /// <summary>
        /// Cost, price, descriptions, size, attribute, department and category of the item of
        /// each store quantity row, by the row's id (as the quantity audit rows name it).
        /// </summary>
        public static Dictionary<long, cItemCostPrice> getItemCostPrice(PersistenceManager pPersMgr)
        {
            Dictionary<long, cItemCostPrice> result = new Dictionary<long, cItemCostPrice>();
            foreach (InvStoreQuantity qty in cInvStoreQuantity.getActive(pPersMgr))
            {
                Inventory item = qty.Inventory;
                if (isNullEntity(item)) continue;
                result[qty.Id] = new cItemCostPrice(qty.Id, item.Cost, cInvStoreQuantity.Price(qty))
                {
                    Description = item.Description ?? "",
                    Description2 = item.Description2 ?? "",
                    Description3 = item.Description3 ?? "",
                    Description4 = item.Description4 ?? "",
                    Size = item.Size ?? "",
                    Attribute = item.Attribute ?? "",
                    DepartmentName = item.DepartmentName ?? "",
                    CategoryName = item.CategoryName ?? "",
                };
            }
            return result;
        }

        /// <summary>
        /// The item's quantities at the store as the data server has them now: item number,
        /// store and on-hand quantity (0 when the item has no row there).
        /// </summary>
        public static Tuple<long, long, long> GetInventoryQty_PassThruQuery(long pItemNum, long pInvGroupId)
        {
            InvStoreQuantity qty;
            try
            {
                qty = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(cPersMgr.mPersMgr, pItemNum, pInvGroupId, QueryStrategy.DataSourceOnly);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "GetInventoryQty_PassThruQuery");
                qty = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(cPersMgr.mPersMgr, pItemNum, pInvGroupId, QueryStrategy.CacheOnly);
            }
            return new Tuple<long, long, long>(pItemNum, pInvGroupId, cInvStoreQuantity.Get_LocationOHQty(qty));
        }

        public static int SqlSave()
        {
            return cEntitySql.SqlSave<Inventory>();
        }
    }
}
