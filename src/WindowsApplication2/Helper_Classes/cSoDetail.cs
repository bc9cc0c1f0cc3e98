/*
 * Builds RdbQuery lookups of SODetail rows for the current company, filtered through their parent
 * SOHeader, plus a null test for a single SODetail. The header conditions go into a subquery over
 * the SOHeader_SODetail relation, so only details whose header matches are returned. Two of the
 * queries read the result page by page until the last page, gathering every page into one list.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using Model;
using IdeaBlade.Persistence.Rdb;

namespace WindowsApplication2.Helper_Classes
{
    public class cSoDetail
    {
        /// <summary>
        /// Details of non-voided orders completed between start and end, read with
        /// QueryStrategy.Normal through the passed manager.
        /// </summary>
        public static EntityList<SODetail> getList(PersistenceManager pPersMgr, DateTime start, DateTime end)
        {
            EntityList<SODetail> list = new EntityList<SODetail>();
            RdbQuery rdbQuery1 = new RdbQuery(typeof(SODetail));
            rdbQuery1.AddClause(cPersistenceHelper.CompanyCodeClause);

            RdbSubquery rdbSubquery = rdbQuery1.AddSubquery(EntityRelations.SOHeader_SODetail);
            rdbSubquery.AddClause(SOHeaderDataRow.OrderCompleteDateEntityColumn, EntityQueryOp.Between, start, end);
            rdbSubquery.AddClause(SOHeaderDataRow.IsVoidedEntityColumn, EntityQueryOp.NE, true);

            // Paged in blocks of 1000 with no overlap. Every page is read until the last one.
            PagedRdbQuery query = new PagedRdbQuery(rdbQuery1) { PageSize = 1000, PagesShouldOverlap = false };

            list.AddRange(pPersMgr.GetEntities<SODetail>(query, QueryStrategy.Normal));
            while (!query.IsLastPage)
            {
                query.NextPage();
                list.AddRange(pPersMgr.GetEntities<SODetail>(query, QueryStrategy.Normal));
            }
            return list;
        }

        /// <summary>
        /// Same filter as getList plus a header CustomerCode that is not null, fetched in one call
        /// without paging and with the caller's query strategy.
        /// </summary>
        public static EntityList<SODetail> getList_Customer(PersistenceManager pPersMgr, DateTime start, DateTime end, QueryStrategy queryStrategy)
        {
            EntityList<SODetail> list = new EntityList<SODetail>();
            RdbQuery rdbQuery1 = new RdbQuery(typeof(SODetail));
            rdbQuery1.AddClause(cPersistenceHelper.CompanyCodeClause);

            RdbSubquery rdbSubquery = rdbQuery1.AddSubquery(EntityRelations.SOHeader_SODetail);
            rdbSubquery.AddClause(SOHeaderDataRow.OrderCompleteDateEntityColumn, EntityQueryOp.Between, start, end);
            rdbSubquery.AddClause(SOHeaderDataRow.IsVoidedEntityColumn, EntityQueryOp.NE, true);
            rdbSubquery.AddClause(SOHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.NE, null);

            list.AddRange(pPersMgr.GetEntities<SODetail>(rdbQuery1, queryStrategy));
            return list;
        }

        /// <summary>
        /// Filters on the header's InvGroupId, completion date range and OrderComplete flag, in
        /// pages of 5000. Queries go through xMainForm.mPersMgr, since no manager is passed in.
        /// </summary>
        public static EntityList<SODetail> GetSODetail_InvGroupId(long? pInvGroupId, DateTime? pStart, DateTime? pEnd, bool pOrderComplete, QueryStrategy queryStrategy)
        {
            EntityList<SODetail> list = new EntityList<SODetail>();
            RdbQuery rdbQuery1 = new RdbQuery(typeof(SODetail));
            rdbQuery1.AddClause(cPersistenceHelper.CompanyCodeClause);

            RdbSubquery rdbSubquery = rdbQuery1.AddSubquery(EntityRelations.SOHeader_SODetail);
            rdbSubquery.AddClause(SOHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);
            rdbSubquery.AddClause(SOHeaderDataRow.OrderCompleteDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            rdbSubquery.AddClause(SOHeaderDataRow.OrderCompleteEntityColumn, EntityQueryOp.EQ, pOrderComplete);

            PagedRdbQuery query = new PagedRdbQuery(rdbQuery1) { PageSize = 5000, PagesShouldOverlap = false };

            list.AddRange(xMainForm.mPersMgr.GetEntities<SODetail>(query, queryStrategy));

            while (!query.IsLastPage)
            {
                query.NextPage();
                list.AddRange(xMainForm.mPersMgr.GetEntities<SODetail>(query, queryStrategy));
            }
            return list;
        }

        /// <summary>
        /// True for a null reference, the null entity, or a row without CompanyCode. The null
        /// reference test comes first so the later checks never dereference null.
        /// </summary>
        public static bool isNullEntity(SODetail pItem)
        {
            if (pItem == null) return true;
            else if (pItem.IsNullEntity) return true;
            else if (!pItem.CompanyCode.HasValue) return true;

            return false;
        }
    }
}
