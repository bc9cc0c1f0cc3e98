/*
 * Reads service headers for the current company, either by customer or as completed jobs in a date
 * range at one inventory group's locations. GetServiceHeader fetches large results in 5000-row
 * pages ordered by Id. It calls itself with the last Id seen until a page comes back short.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    public class cServiceHeader
    {
        public static EntityList<ServiceHeader> getList(long customerCode)
        {            
            EntityList<ServiceHeader> mList = new EntityList<ServiceHeader>();            
            RdbQuery query = new RdbQuery(typeof (ServiceHeader));
            // Filters on the company code held by cCompany and on the given customer, reading
            // through the main form's manager.
            query.AddClause(ServiceHeader.Columns.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);            
            query.AddClause(ServiceHeader.Columns.CustomerCodeEntityColumn, EntityQueryOp.EQ, customerCode);
            //------------------------------------------------
            mList.ReplaceRange(xMainForm.mPersMgr.GetEntities<ServiceHeader>(query, QueryStrategy.Normal));
            return mList;
        }
   
        public static EntityList<ServiceHeader> GetServiceHeader(long? invGroupId,DateTime? pStart, DateTime? pEnd,
            long? minId =null)
            
        {
            short mPageSize = 5000;
           
            var mList = new EntityList<ServiceHeader>();          
RdbQuery query = new RdbQuery(typeof (ServiceHeader));
                query.AddClause(cPersistenceHelper.CompanyCodeClause);
                query.AddClause(ServiceHeader.Columns.CompleteDateEntityColumn, EntityQueryOp.Between, new object[] {pStart, pEnd});
                query.AddClause(ServiceHeader.Columns.IsCompleteEntityColumn, EntityQueryOp.EQ, true);
                // minId is null on the first call; each recursive call sets it so that its page
                // starts after the previous page's last Id.
                if (minId != null)
                    query.AddClause(ServiceHeader.Columns.IdEntityColumn, EntityQueryOp.GT, minId);
                //-------------------------------
                var mSubquery_Loc = query.AddSubquery(EntityRelations.CompanyLocation_ServiceHeader);
                // The location subquery keeps only headers whose CompanyLocation belongs to the
                // given inventory group.
                mSubquery_Loc.AddClause(CompanyLocation.Columns.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);

                // Details, tenders and work rows come in the same fetch as each header.
                query.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
                query.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
                query.AddSpan(EntityRelations.ServiceHeader_ServiceWork);
                // Ordering by Id makes the last element of a page the highest Id, so the GT clause
                // on the next call neither skips nor repeats rows.
                query.AddOrderBy(ServiceHeader.Columns.IdEntityColumn);


                var pageQuery = new PagedRdbQuery(query) { PageSize = mPageSize, PagesShouldOverlap = false };
                mList.AddRange(xMainForm.mPersMgr.GetEntities<ServiceHeader>(pageQuery, QueryStrategy.Normal));

            // A full page means more rows may follow. With 12000 matches the calls return 5000,
            // then 5000 after the 5000th Id, then 2000, which stops; with exactly 5000, one extra
            // call returns an empty list.
            if (mList.Count >= mPageSize)
            {
                mList.AddRange(GetServiceHeader(invGroupId, pStart, pEnd, mList.Last().Id));
            }

            return mList;
        }

    }
}
