using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>The company's items: one item by its number, and the null-item check.</summary>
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
    }
}
