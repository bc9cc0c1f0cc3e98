/*
 * Fetches one web order's detail lines by querying WebOrderDetail rows whose header id equals the
 * header's Id, through the header's own persistence manager and the caller's query strategy.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>Web order lines.</summary>
    public static class cWebOrderDetail
    {
        /// <summary>The lines of the web order.</summary>
        public static EntityList<WebOrderDetail> getList(WebOrderHeader pHeader, QueryStrategy pStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(WebOrderDetail));
            query.AddClause(WebOrderDetailDataRow.WebOrderHeaderIdEntityColumn, EntityQueryOp.EQ, pHeader.Id);
            return pHeader.PersistenceManager.GetEntities<WebOrderDetail>(query, pStrategy);
        }
    }
}
