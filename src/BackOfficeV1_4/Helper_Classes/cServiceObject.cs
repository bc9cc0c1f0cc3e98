/*
 * Returns the company's ServiceObject entities for one customer code, loaded through cPersMgr with
 * QueryStrategy.Normal.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cServiceObject
    {
        public static EntityList<ServiceObject> getList(long customerCode)
        {
            EntityList<ServiceObject> pList = new EntityList<ServiceObject>();
            RdbQuery pQuery = new RdbQuery(typeof(ServiceObject));
            pQuery.AddClause(ServiceObjectDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            pQuery.AddClause(ServiceObjectDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, customerCode);
            // The query result is put into a new EntityList via ReplaceRange, and that new list is
            // what callers receive.
            pList.ReplaceRange(cPersMgr.GetEntities<ServiceObject>(pQuery, QueryStrategy.Normal));
            return pList;
        }
    }
}
