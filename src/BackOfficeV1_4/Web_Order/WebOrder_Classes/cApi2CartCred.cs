/*
 * Loads the current company's Api2CartCred rows through the given persistence manager, and tests
 * whether a row should be treated as absent.
 */
using System.Data;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Web_Order.WebOrder_Classes
{
    /// <summary>The company's cart-service sites (name, store key, API key, cart type).</summary>
    public static class cApi2CartCred
    {
        public static EntityList<Api2CartCred> getList(PersistenceManager pPersMgr)
        {
            RdbQuery query = new RdbQuery(typeof(Api2CartCred));
            query.AddClause(Api2CartCredDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            return pPersMgr.GetEntities<Api2CartCred>(query, cCompany.DefaultStrategy);
        }

        public static bool isNullEntity(Api2CartCred pItem)
        {
            // Deleted and Detached rows still exist as objects, but they count as absent here, so
            // callers can handle them like a null entity.
            return pItem == null || pItem.IsNullEntity || pItem.RowState == DataRowState.Deleted || pItem.RowState == DataRowState.Detached;
        }
    }
}
