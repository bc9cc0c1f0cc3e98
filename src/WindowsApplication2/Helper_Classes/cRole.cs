/*
 * Reads the roles of the company in cCompany.CompanyCode through the given persistence manager and
 * returns them in a new list, ordered by ascending priority level.
 */
using System.ComponentModel;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>Security roles (groups) of the company.</summary>
    public static class cRole
    {
        /// <summary>Every role of the current company, lowest priority level first.</summary>
        public static EntityList<Role> getActive(PersistenceManager pPersMgr)
        {
            EntityList<Role> items = new EntityList<Role>();
            RdbQuery qry = new RdbQuery(typeof(Role));
            // The company code is read when the query is built, so the current company must
            // already be set.
            qry.AddClause(RoleDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qry.AddOrderBy(RoleDataRow.PriorityLevelEntityColumn, ListSortDirection.Ascending);
            // The fetch uses the strategy cCompany.StrategyVar picks for this manager.
            items.ReplaceRange(pPersMgr.GetEntities<Role>(qry, cCompany.StrategyVar(pPersMgr)));
            return items;
        }
    }
}
