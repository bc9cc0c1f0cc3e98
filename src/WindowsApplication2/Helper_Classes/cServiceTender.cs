/*
 * Loads service tenders by time stamp, narrowed through each tender's parent service header. The
 * two getByDate variants filter the parent on the configured location filter and an inventory
 * group, and the second also restricts tender types. getList_Customer instead filters on the
 * current company and keeps tenders whose header has a customer. Callers choose the persistence
 * manager and the query strategy.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Helper_Classes
{
    public class cServiceTender
    {
        public static EntityList<ServiceTender> getByDate(PersistenceManager pPersMgr, long? pInvGroupId,
            DateTime? pStart, DateTime? pEnd, QueryStrategy queryStrategy)
        {
            EntityList<ServiceTender> mList = new EntityList<ServiceTender>();


            RdbQuery query = new RdbQuery(typeof(ServiceTender)); 
            // Between takes the start and end as a two-element array; a tender matches when its
            // TimeStamp falls in that range.
            query.AddClause(ServiceTender.Columns.TimeStampEntityColumn, EntityQueryOp.Between, new object[] { pStart, pEnd });
            //-------------------------
            RdbSubquery mSubQuery_SH = query.AddSubquery(EntityRelations.ServiceHeader_ServiceTender);
            // The subquery keeps tenders whose ServiceHeader is at a location in
            // CompanySettings.Default.mLocationFilter and belongs to the given inventory group.
            mSubQuery_SH.AddClause(ServiceHeader.Columns.LocationIdEntityColumn, EntityQueryOp.In, CompanySettings.Default.mLocationFilter);
            mSubQuery_SH.AddClause(ServiceHeader.Columns.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);  
            //-------------------------
            mList.ReplaceRange(pPersMgr.GetEntities<ServiceTender>(query, queryStrategy));

            return mList;
        }
        public static EntityList<ServiceTender> getByDate_ArCharge(PersistenceManager pPersMgr, long? pInvGroupId,
            DateTime? pStart, DateTime? pEnd, QueryStrategy queryStrategy)
        {
            EntityList<ServiceTender> mList = new EntityList<ServiceTender>();
            RdbQuery query = new RdbQuery(typeof(ServiceTender)); query.AddClause(ServiceTender.Columns.TimeStampEntityColumn, EntityQueryOp.Between, new object[] { pStart, pEnd });
            // Only tenders whose TenderType is one of these two strings are kept; the other
            // filters match getByDate.
            query.AddClause(ServiceTender.Columns.TenderTypeEntityColumn, EntityQueryOp.In, new object[] { "AR Charge", "OnAccount" });
            //-------------------------
            RdbSubquery mSubQuery_SH = query.AddSubquery(EntityRelations.ServiceHeader_ServiceTender);
            mSubQuery_SH.AddClause(ServiceHeader.Columns.LocationIdEntityColumn, EntityQueryOp.In, CompanySettings.Default.mLocationFilter);
            mSubQuery_SH.AddClause(ServiceHeader.Columns.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);  
            //-------------------------
            mList.ReplaceRange(pPersMgr.GetEntities<ServiceTender>(query, queryStrategy));

            return mList;
        }

        public static EntityList<ServiceTender> getList_Customer(PersistenceManager pPersMgr, 
            DateTime? pStart, DateTime? pEnd, QueryStrategy pStrategy)
        {

            var query = new RdbQuery(typeof (ServiceTender));
            // Unlike the getByDate variants, this query is limited to the current company through
            // the shared company-code clause.
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            //-------------------------------
            var mSubQuery_SH = query.AddSubquery(EntityRelations.ServiceHeader_ServiceTender);
            // NE null keeps tenders whose header has a customer code and drops those with none.
            mSubQuery_SH.AddClause(ServiceHeader.Columns.CustomerCodeEntityColumn, EntityQueryOp.NE, null);
            //-------------------------------            
            query.AddClause(ServiceTender.Columns.TimeStampEntityColumn, EntityQueryOp.Between, new object[] { pStart, pEnd });
            return pPersMgr.GetEntities<ServiceTender>(query, pStrategy);
           
        }
    }
}
