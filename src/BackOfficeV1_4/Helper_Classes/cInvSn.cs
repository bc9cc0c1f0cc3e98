/*
 * Wraps InvSN serial-number rows for the current company. The static helpers build RdbQuery
 * filters that always begin with cCompany.CompanyCode, then run them through either the shared
 * cPersMgr or a PersistenceManager the caller passes in. getList_basic turns the item-number query
 * into cInvSN value snapshots before handing the fetched rows to cPersMgr.RemoveEntities.
 * getSingle fetches at most one row by serial and passes it through isNullEntity, so callers get
 * null rather than a row lacking a company code.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cInvSN
    {
        /// <summary>
        /// Copies five plain values off the row, so this object keeps them after the row itself is
        /// removed or changed.
        /// </summary>
        public cInvSN(InvSN item)
        {
            CustomerName = item.CustomerName;
            IsSold = item.IsSold;
            ReceiveDate = item.ReceiveDate;
            SaleDate = item.SaleDate;
            Sn = item.Sn;
        }

        public string CustomerName { get; set; }

        // InvSn DataRow uses nullables for some reason
        public bool? IsSold { get; set; }

        public System.DateTime? ReceiveDate { get; set; }

        public System.DateTime? SaleDate { get; set; }

        public string Sn { get; set; }

        /// <summary>
        /// Uses the shared cPersMgr instead of a passed-in manager, filtering by company and
        /// customer code.
        /// </summary>
        public static EntityList<InvSN> getList(long customerCode)
        {
            RdbQuery nQuery = new RdbQuery(typeof(InvSN));
            nQuery.AddClause(InvSN.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            nQuery.AddClause(InvSN.CustomerCodeEntityColumn, EntityQueryOp.EQ, customerCode);
            return cPersMgr.GetEntities<InvSN>(nQuery, cCompany.DefaultStrategy);
        }

        /// <summary>
        /// The ReceivingDetail_InvSN span asks for the related receiving detail rows in the same
        /// fetch as the serial rows.
        /// </summary>
        public static EntityList<InvSN> getList(PersistenceManager pPersMgr, long itemNum)
        {
            RdbQuery nQuery = new RdbQuery(typeof(InvSN));
            nQuery.AddClause(InvSN.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            nQuery.AddClause(InvSN.ItemNumEntityColumn, EntityQueryOp.EQ, itemNum);
            nQuery.AddSpan(new EntityRelation[] { EntityRelations.ReceivingDetail_InvSN });
            return pPersMgr.GetEntities<InvSN>(nQuery, cCompany.DefaultStrategy);
        }

        /// <summary>
        /// Results are copied into a separate EntityList and snapshotted as cInvSN objects before
        /// cPersMgr.RemoveEntities receives that list, so the returned values do not depend on the
        /// removed rows.
        /// </summary>
        public static System.Collections.Generic.List<cInvSN> getList_basic(PersistenceManager pPersMgr, long itemNum)
        {
            System.Collections.Generic.List<cInvSN> tRtn = new System.Collections.Generic.List<cInvSN>();
            EntityList<InvSN> tList = new EntityList<InvSN>();
            tList.ReplaceRange(getList(pPersMgr, itemNum));
            foreach (var row in tList)
            {
                tRtn.Add(new cInvSN(row));
            }
            cPersMgr.RemoveEntities(pPersMgr, tList);
            return tRtn;
        }

        /// <summary>
        /// Company and serial are always filtered, while itemNum and invGroupId add a clause only
        /// when non-null. For example, itemNum 42 with invGroupId null matches serial sn on item 42
        /// in any group.
        /// </summary>
        public static InvSN getSingle(PersistenceManager pPersMgr, long? itemNum, long? invGroupId, string sn)
        {
            RdbQuery nQuery = new RdbQuery(typeof(InvSN));
            nQuery.AddClause(InvSN.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            nQuery.AddClause(InvSN.SnEntityColumn, EntityQueryOp.EQ, sn);
            if (itemNum != null) nQuery.AddClause(InvSN.ItemNumEntityColumn, EntityQueryOp.EQ, itemNum);
            if (invGroupId != null) nQuery.AddClause(InvSN.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);
            // PageSize 1 limits the fetch to a single row, so when a serial matches several rows
            // only one comes back.
            PagedRdbQuery tQuery = new PagedRdbQuery(nQuery) { PageSize = 1, PagesShouldOverlap = false };
            InvSN tItem = pPersMgr.GetEntity<InvSN>(tQuery, QueryStrategy.Normal);
            return isNullEntity(tItem) ? null : tItem;
        }

        /// <summary>
        /// A null reference or a row whose CompanyCode has no value both count as empty.
        /// </summary>
        public static bool isNullEntity(InvSN pItem)
        {
            if (pItem == null) return true;
            if (!pItem.CompanyCode.HasValue) return true;
            return false;
        }


    }
}
