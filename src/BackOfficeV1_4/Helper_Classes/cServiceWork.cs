/*
 * Loads the ServiceWork entities of one service header for the current company, leaving out rows
 * whose ServiceNum is null, ordered by Id ascending.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System.ComponentModel;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cServiceWork
    {
        //-----------------------------------------------------------------------------------------

        public static EntityList<ServiceWork> GetServiceWork_byHeader(PersistenceManager pPersMgr, long? headerId, QueryStrategy queryStrategy)
        {

            var qy = new RdbQuery(typeof(ServiceWork));
            // The company filter keeps rows with the same header id from another company out of
            // the results.
            qy.AddClause(ServiceWorkDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qy.AddClause(ServiceWorkDataRow.ServiceHeaderIdEntityColumn, EntityQueryOp.EQ, headerId);
            qy.AddClause(ServiceWorkDataRow.ServiceNumEntityColumn, EntityQueryOp.NE, null);
            qy.AddOrderBy(ServiceWorkDataRow.IdEntityColumn, ListSortDirection.Ascending);


            // queryStrategy is passed through unchanged, so the caller decides how the persistence
            // manager resolves the query.
            return pPersMgr.GetEntities<ServiceWork>(qy, queryStrategy);
        }

        //-----------------------------------------------------------------------------------------
    }
}
