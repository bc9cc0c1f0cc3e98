/*
 * Loads ServiceItem entities for the current company through the given persistence manager with
 * cCompany.DefaultStrategy, either the whole set or only those matching one service number.
 */
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System.Collections.Generic;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cServiceItem
    {
        internal static EntityList<ServiceItem> getItems(PersistenceManager mPersMgr)
        {
            RdbQuery pQuery = new RdbQuery(typeof(ServiceItem));
            pQuery.AddClause(ServiceItemDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            return mPersMgr.GetEntities<ServiceItem>(pQuery, cCompany.DefaultStrategy);
        }

        internal static IEnumerable<ServiceItem> getItemsByServiceNum(PersistenceManager mPersMgr, string serviceNum)
        {
            RdbQuery pQuery = new RdbQuery(typeof(ServiceItem));
            pQuery.AddClause(ServiceItemDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // serviceNum is compared for equality, so only items whose ServiceNum matches exactly
            // are returned, on top of the company filter.
            pQuery.AddClause(ServiceItemDataRow.ServiceNumEntityColumn, EntityQueryOp.EQ, serviceNum);
            return mPersMgr.GetEntities<ServiceItem>(pQuery, cCompany.DefaultStrategy);
        }
    }
}
