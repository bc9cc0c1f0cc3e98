/*
 * Fetches InvVend rows for the current company through static query helpers. The public getActive
 * overloads exclude inactive rows, load the Vendor_InvVend span, and copy results from the shared
 * cPersMgr.mPersMgr into a new EntityList. The internal overloads take the caller's
 * PersistenceManager and return its results directly. isNullEntity lets callers treat a null
 * reference and an entity flagged IsNullEntity the same way.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System.Collections.Generic;
using System.Data;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cInvVend
    {
        /// <summary>
        /// Returns every active row for the company with its vendor loaded, in a new EntityList
        /// separate from the one GetEntities returned.
        /// </summary>
        public static EntityList<InvVend> getActive()
        {
            RdbQuery nQuery = new RdbQuery(typeof(InvVend));
            nQuery.AddClause(InvVend.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            nQuery.AddClause(InvVend.InactiveEntityColumn, EntityQueryOp.EQ, false);
            nQuery.AddSpan(new EntityRelation[] { EntityRelations.Vendor_InvVend });
            EntityList<InvVend> tlist = new EntityList<InvVend>();
            tlist.ReplaceRange(cPersMgr.mPersMgr.GetEntities<InvVend>(nQuery, cCompany.DefaultStrategy));
            return tlist;
        }

        /// <summary>
        /// Same as getActive() with an extra clause on the item number.
        /// </summary>
        public static EntityList<InvVend> getActive(long? itemNum)
        {
            RdbQuery nQuery = new RdbQuery(typeof(InvVend));
            nQuery.AddClause(InvVend.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            nQuery.AddClause(InvVend.InactiveEntityColumn, EntityQueryOp.EQ, false);
            nQuery.AddClause(InvVend.ItemNumEntityColumn, EntityQueryOp.EQ, itemNum);
            nQuery.AddSpan(new EntityRelation[] { EntityRelations.Vendor_InvVend });
            EntityList<InvVend> tlist = new EntityList<InvVend>();
            tlist.ReplaceRange(cPersMgr.mPersMgr.GetEntities<InvVend>(nQuery, cCompany.DefaultStrategy));
            return tlist;
        }



        /// <summary>
        /// Adds no query and no company clause. It returns the InvVend rows that cPersMgr.mPersMgr
        /// reports in the Unchanged row state.
        /// </summary>
        public static EntityList<InvVend> getUnchanged()
        {
            return cPersMgr.mPersMgr.GetEntities<InvVend>(DataRowState.Unchanged);
        }

        /// <summary>
        /// Checks both a null reference and the IsNullEntity flag, since getSingle returns
        /// GetEntity's result without checking it.
        /// </summary>
        public static bool isNullEntity(InvVend pItem)
        {
            if (pItem == null) return true;
            if (pItem.IsNullEntity) return true;
            return false;
        }

        /// <summary>
        /// Filters only by company and vendor code, with no Inactive clause, so inactive rows for
        /// that vendor are returned too.
        /// </summary>
        internal static IEnumerable<InvVend> getActive(PersistenceManager mPersMgr, string nVendor)
        {
            RdbQuery nQuery = new RdbQuery(typeof(InvVend));
            nQuery.AddClause(InvVend.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            nQuery.AddClause(InvVend.VendorCodeEntityColumn, EntityQueryOp.EQ, nVendor);
            return mPersMgr.GetEntities<InvVend>(nQuery, cCompany.DefaultStrategy);
        }

        /// <summary>
        /// Matches on company, item number and vendor code. Pass the result to isNullEntity before
        /// reading it.
        /// </summary>
        internal static InvVend getSingle(PersistenceManager mPersMgr, long itemNum, string vendorCode)
        {
            RdbQuery nQuery = new RdbQuery(typeof(InvVend));
            nQuery.AddClause(InvVend.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            nQuery.AddClause(InvVend.ItemNumEntityColumn, EntityQueryOp.EQ, itemNum);
            nQuery.AddClause(InvVend.VendorCodeEntityColumn, EntityQueryOp.EQ, vendorCode);
            return mPersMgr.GetEntity<InvVend>(nQuery, cCompany.DefaultStrategy);
        }
    }
}
