/*
 * Static queries over ReceivingDetail rows: a lookup of one item's details on a given purchase
 * order, and an incremental refresh that pulls rows changed on the server since the newest
 * ModifyDate already in the cache of xMainForm.mPersMgr. getModifiedSinceLastInCache takes its
 * cutoff from getModifyDate_LastInCache, and both use isNullEntity to test for an empty query
 * result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Filter_Forms;

namespace WindowsApplication2.Helper_Classes
{
    public class cReceivingDetail
    {
        /// <summary>
        /// Matches details by ItemNum and, through a subquery along the
        /// ReceivingHeader_ReceivingDetail relation, keeps only those whose header's POId equals
        /// poHeaderId. The caller supplies both the persistence manager and the query strategy.
        /// </summary>
        public static EntityList<ReceivingDetail> getList(PersistenceManager pPersMgr, Int64? poHeaderId, Int64? itemNum, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(ReceivingDetail));
            query.AddClause(ReceivingDetailDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, itemNum);
            RdbSubquery subQuery = query.AddSubquery(EntityRelations.ReceivingHeader_ReceivingDetail);
            subQuery.AddClause(ReceivingHeaderDataRow.POIdEntityColumn, EntityQueryOp.EQ, poHeaderId);

            EntityList<ReceivingDetail> retVal = new EntityList<ReceivingDetail>();
            retVal.ReplaceRange(pPersMgr.GetEntities<ReceivingDetail>(query, queryStrategy));

            return retVal;
        }

        public static EntityList<ReceivingDetail> getModifiedSinceLastInCache()
        {
            EntityList<ReceivingDetail> retVal = new EntityList<ReceivingDetail>();
            DateTime? cutoffDate = getModifyDate_LastInCache();
            // With no dated row in the cache there is no cutoff, so an empty list is returned
            // without any server query.
            if (cutoffDate != null)
            {
                List<cStoreSelect> invGroups = cInvGroup.getFilterItems();
                List<long> invGroupIds = invGroups.Select(x => x.InvGroupId).ToList();

                RdbQuery qry = new RdbQuery(typeof(ReceivingDetail));
                // Limits rows to the inventory groups from cInvGroup.getFilterItems. GT leaves out
                // rows whose ModifyDate equals the cutoff exactly.
                qry.AddClause(ReceivingDetailDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, invGroupIds);
                qry.AddClause(ReceivingDetailDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoffDate);
                PagedRdbQuery pQry = new PagedRdbQuery(qry);
                pQry.PageSize = 1;
                pQry.PagesShouldOverlap = false;

                // The first page is read before the loop and each NextPage adds one more. With
                // PageSize 1 this is one row per round trip until IsLastPage.
                retVal.AddRange(xMainForm.mPersMgr.GetEntities<ReceivingDetail>(pQry, QueryStrategy.Normal));
                while (!pQry.IsLastPage) { pQry.NextPage();     retVal.AddRange(xMainForm.mPersMgr.GetEntities<ReceivingDetail>(pQry, QueryStrategy.Normal)); }
            }
            return retVal;
        }

        /// <summary>
        /// Gets the largest non-null ModifyDate using QueryStrategy.CacheOnly, which reads only the
        /// local cache. Returns null when there is no such row.
        /// </summary>
        public static DateTime? getModifyDate_LastInCache()
        {
            DateTime? retVal = null;

            RdbQuery qry = new RdbQuery(typeof(ReceivingDetail));
            qry.AddClause(ReceivingDetailDataRow.ModifyDateEntityColumn, EntityQueryOp.NE, null);
            qry.AddOrderBy(ReceivingDetailDataRow.ModifyDateEntityColumn, System.ComponentModel.ListSortDirection.Descending);
            PagedRdbQuery pQry = new PagedRdbQuery(qry);
            pQry.PageSize = 1;
            pQry.PagesShouldOverlap = false;

            ReceivingDetail lastItem = xMainForm.mPersMgr.GetEntity<ReceivingDetail>(pQry, QueryStrategy.CacheOnly);
            if (!isNullEntity(lastItem)) { retVal = lastItem.ModifyDate; }

            return retVal;
        }

        /// <summary>
        /// Checks for a null reference or the persistence layer's null entity. Unlike the tender
        /// helper, it does not check CompanyCode.
        /// </summary>
        public static bool isNullEntity(ReceivingDetail aItem)
        {
            if (aItem == null) { return true; }
            if (aItem.IsNullEntity) { return true; }
            return false;
        }

    }
}
