/*
 * Static query helpers that build IdeaBlade RdbQuery objects for receipt tenders, receiving detail
 * and header rows, request stock details, sale coupon headers, and service detail and header rows,
 * then run them through the caller's PersistenceManager. Each method builds a new query, adds
 * equality, In, Between or range clauses, and returns what GetEntities or GetEntity produces. Some
 * filters sit on the target entity's own columns. Others go through AddSubquery on a related
 * header or location entity, so the clause tests the related row. The only shared member used is
 * CompanyCodeClause, which many of the queries add. A few overloads fix the QueryStrategy and
 * forward to a fuller overload.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data.SqlClient;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using WindowsApplication2;


namespace WindowsApplication2.Helper_Classes {
    public partial class cPersistenceHelper {
        
        /// <summary>
        /// Keeps tenders whose TenderType is "AR Charge" and whose own DateTime falls Between
        /// pStart and pEnd. The ReceiptHeader_ReceiptTender subquery then narrows them to headers
        /// whose CustomerCode equals pCustomerCode, so the customer is matched on the header, not
        /// on the tender row.
        /// </summary>
        public static EntityList<ReceiptTender> GetReceiptTender_ArBetween(PersistenceManager pPersMgr, long? pCustomerCode,DateTime? pStart,DateTime? pEnd,QueryStrategy queryStrategy)
        {
            RdbQuery receiptTenderQuery = new RdbQuery(typeof(ReceiptTender));
            receiptTenderQuery.AddClause(CompanyCodeClause);
            receiptTenderQuery.AddClause(ReceiptTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, "AR Charge");
            // Between takes a two-element array in start, end order. For example, { Jan 1, Jan 31
            // } selects tenders dated from the first through the thirty-first.
            receiptTenderQuery.AddClause(ReceiptTenderDataRow.DateTimeEntityColumn, EntityQueryOp.Between, new object[] { pStart, pEnd });
            RdbSubquery headerSub = receiptTenderQuery.AddSubquery(EntityRelations.ReceiptHeader_ReceiptTender);
            headerSub.AddClause(ReceiptHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, pCustomerCode);
            return pPersMgr.GetEntities<ReceiptTender>(receiptTenderQuery, queryStrategy);

        }
        

	/// <summary>
	/// Same AR Charge and customer filter as GetReceiptTender_ArBetween, but open-ended. GT keeps
	/// only tenders strictly later than pStart, so a tender stamped exactly at pStart is left out.
	/// </summary>
	public static EntityList<ReceiptTender> GetReceiptTender_ArSince(PersistenceManager pPersMgr, long? pCustomerCode,DateTime? pStart,QueryStrategy queryStrategy)
        {
            RdbQuery receiptTenderQuery = new RdbQuery(typeof(ReceiptTender));
            receiptTenderQuery.AddClause(CompanyCodeClause);
            receiptTenderQuery.AddClause(ReceiptTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, "AR Charge");
            receiptTenderQuery.AddClause(ReceiptTenderDataRow.DateTimeEntityColumn, EntityQueryOp.GT, pStart);
            RdbSubquery headerSub = receiptTenderQuery.AddSubquery(EntityRelations.ReceiptHeader_ReceiptTender);
            headerSub.AddClause(ReceiptHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, pCustomerCode);
            return pPersMgr.GetEntities<ReceiptTender>(receiptTenderQuery, queryStrategy);
        }

        /// <summary>
        /// Calls cReceiptTender.getModifyDateGreaterThan first, then runs the date query with
        /// QueryStrategy.CacheOnly. The rows therefore come from the manager's cache rather than
        /// from a database round trip.
        /// </summary>
        public static EntityList<ReceiptTender> GetReceiptTender_byDate(PersistenceManager pPersMgr, DateTime? pStart, DateTime? pEnd)
        {
            cReceiptTender.getModifyDateGreaterThan();
            return GetReceiptTender_byDate(pPersMgr, pStart, pEnd, QueryStrategy.CacheOnly);
        }

        public static EntityList<ReceiptTender> GetReceiptTender_byDate(PersistenceManager pPersMgr,DateTime? pStart,DateTime? pEnd,QueryStrategy queryStrategy)
        {
            RdbQuery receiptTenderQuery = new RdbQuery(typeof(ReceiptTender));

            // Here the company code and the date range both sit on the header subquery. The range
            // is compared with the header's ReceiptDateTime, not with the tender's own DateTime as
            // in the AR queries.
            RdbSubquery headerSub = receiptTenderQuery.AddSubquery(EntityRelations.ReceiptHeader_ReceiptTender);
            headerSub.AddClause(CompanyCodeClause);
            headerSub.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { pStart, pEnd });
            return pPersMgr.GetEntities<ReceiptTender>(receiptTenderQuery, queryStrategy);

        }

        public static EntityList<ReceiptTender> GetReceiptTender_byHeader(PersistenceManager pPersMgr, string pLocationId, long? pReceiptNum,QueryStrategy queryStrategy)
        {
            // Finds the tenders of one receipt by matching LocationId and ReceiptNum on the tender
            // row itself. No CompanyCodeClause is added in this query.
            RdbQuery receiptTenderQuery = new RdbQuery(typeof(ReceiptTender));

            receiptTenderQuery.AddClause(ReceiptTenderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pLocationId);
            receiptTenderQuery.AddClause(ReceiptTenderDataRow.ReceiptNumEntityColumn, EntityQueryOp.EQ, pReceiptNum);
            return pPersMgr.GetEntities<ReceiptTender>(receiptTenderQuery, queryStrategy);

        }


        public static EntityList<ReceiptTender> GetReceiptTender_byTenderType(PersistenceManager pPersMgr,string pLocationId,long? tenderId,DateTime? pStart, DateTime? pEnd, QueryStrategy queryStrategy)
        {
            // Filters the tender row on location and TenderId, while the date range is taken from
            // the related header's ReceiptDateTime.
            RdbQuery receiptTenderQuery = new RdbQuery(typeof(ReceiptTender));

            receiptTenderQuery.AddClause(ReceiptTenderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pLocationId);
            receiptTenderQuery.AddClause(ReceiptTenderDataRow.TenderIdEntityColumn, EntityQueryOp.EQ, tenderId);
            RdbSubquery headerSub = receiptTenderQuery.AddSubquery(EntityRelations.ReceiptHeader_ReceiptTender);
            headerSub.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { pStart, pEnd });
            return pPersMgr.GetEntities<ReceiptTender>(receiptTenderQuery, queryStrategy);

        }

        public static EntityList<ReceiptTender> GetReceiptTender_WkstDateType(PersistenceManager pPersMgr, string pLocationId,DateTime pStart,DateTime pEnd,ArrayList pTypes, QueryStrategy queryStrategy)
        {
            // Uses string column names rather than the EntityColumn constants. pTypes feeds an In
            // clause on TenderType, so it holds the tender type values to keep. The date range
            // applies to the tender's own DateTime, and pStart and pEnd are non-nullable here.
            RdbQuery query = new RdbQuery(typeof(ReceiptTender));
            query.AddClause("LocationId", EntityQueryOp.EQ, pLocationId);
            query.AddClause("DateTime", EntityQueryOp.Between, new object[]{pStart,pEnd});
            query.AddClause("TenderType", EntityQueryOp.In, pTypes);
            return pPersMgr.GetEntities<ReceiptTender>(query, queryStrategy);
        }

        public static EntityList<ReceiptTender> GetReceiptTender_WkstDateReceiptType(PersistenceManager pPersMgr,ArrayList pLocationId, DateTime pStart, DateTime pEnd, ArrayList pTypes, QueryStrategy queryStrategy)
        {
            // Every clause here is on the header subquery. pLocationId is a list matched with In,
            // and pTypes is matched against the header's ReceiptType, not the tender type.
            RdbQuery query = new RdbQuery(typeof(ReceiptTender));
            RdbSubquery sub = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptTender);
            sub.AddClause("LocationId", EntityQueryOp.In, pLocationId);
            sub.AddClause("ReceiptDateTime", EntityQueryOp.Between, new object[] { pStart, pEnd });
            sub.AddClause("ReceiptType", EntityQueryOp.In, pTypes);
            return pPersMgr.GetEntities<ReceiptTender>(query, queryStrategy);
        }

        //ReceivingDetail
        public static EntityList<ReceivingDetail> GetReceivingDetail(PersistenceManager pPersMgr, DateTime? startDate, DateTime? endDate,QueryStrategy queryStrategy)
        {
            // Returns receiving details whose related ReceivingHeader has a ReceiveDateTime
            // between startDate and endDate. The caller's QueryStrategy is used after the optional
            // connect step below.
            RdbQuery query = new RdbQuery(typeof(ReceivingDetail));
            RdbSubquery receivingHeader = query.AddSubquery(EntityRelations.ReceivingHeader_ReceivingDetail);
            receivingHeader.AddClause(ReceivingHeaderDataRow.ReceiveDateTimeEntityColumn, EntityQueryOp.Between, new object[] { startDate, endDate });
            // Connect is attempted only when IsConnected is false, and any failure is
            // swallowed, so a disconnected manager still goes on to the query below.
            if (!pPersMgr.IsConnected)
            {
                try
                {
                    pPersMgr.Connect();
                }
                catch { }
            }
            return pPersMgr.GetEntities<ReceivingDetail>(query, queryStrategy);
        }

        public static EntityList<ReceivingDetail> GetReceivingDetail(PersistenceManager pPersMgr, ArrayList pGroupIds, DateTime? startDate, DateTime? endDate)
        {
            // Builds a two-level chain, from detail to ReceivingHeader to CompanyLocation. The
            // date range is tested on the header, and the location's InvGroupId must be in
            // pGroupIds. This overload always uses QueryStrategy.Normal.
            RdbQuery query = new RdbQuery(typeof(ReceivingDetail));
            RdbSubquery receivingHeader = query.AddSubquery(EntityRelations.ReceivingHeader_ReceivingDetail);
            receivingHeader.AddClause(ReceivingHeaderDataRow.ReceiveDateTimeEntityColumn, EntityQueryOp.Between, new object[] { startDate, endDate });
            RdbSubquery company_location = receivingHeader.AddSubquery(EntityRelations.CompanyLocation_ReceivingHeader);
            company_location.AddClause(CompanyLocationDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, pGroupIds);
            return pPersMgr.GetEntities<ReceivingDetail>(query, QueryStrategy.Normal);
        }

        public static EntityList<ReceivingDetail> GetReceivingDetail(PersistenceManager pPersMgr, long? pGroupId, DateTime? startDate, DateTime? endDate)
        {
            // Unlike the overload above, InvGroupId and ReceiveDateTime are named directly as
            // ReceivingDetail columns, with no subquery to the header.
            RdbQuery query = new RdbQuery(typeof(ReceivingDetail));
            query.AddClause("InvGroupId", EntityQueryOp.EQ, pGroupId);
            query.AddClause("ReceiveDateTime", EntityQueryOp.Between, new object[] { startDate, endDate });
            return pPersMgr.GetEntities<ReceivingDetail>(query, QueryStrategy.Normal);
        }

        public static EntityList<ReceivingDetail> GetReceivingDetail(PersistenceManager pPersMgr, long? pGroupId, DateTime? startDate, DateTime? endDate, long? pItemNum)
        {
            // Same as the group and date overload, with an added equality test on ItemNum to limit
            // the result to one item.
            RdbQuery query = new RdbQuery(typeof(ReceivingDetail));
            query.AddClause("InvGroupId", EntityQueryOp.EQ, pGroupId);
            query.AddClause("ReceiveDateTime", EntityQueryOp.Between, new object[] { startDate, endDate });
            query.AddClause("ItemNum", EntityQueryOp.EQ, pItemNum);
            return pPersMgr.GetEntities<ReceivingDetail>(query, QueryStrategy.Normal);
        }

        public static EntityList<ReceivingDetail> GetReceivingDetail_ReceiveNum(PersistenceManager pPersMgr, string pLocationId, long? pReceiveNum)
        {
            // The pReceiveNum argument is compared with the ReceivingNum column. Together with
            // LocationId it selects the lines of one receiving document.
            RdbQuery query = new RdbQuery(typeof(ReceivingDetail));
            query.AddClause("LocationId", EntityQueryOp.EQ, pLocationId);
            query.AddClause("ReceivingNum", EntityQueryOp.EQ, pReceiveNum);
            return pPersMgr.GetEntities<ReceivingDetail>(query, QueryStrategy.Normal);
        }

        public static EntityList<ReceivingDetail> GetReceivingDetail_StoreItem(PersistenceManager pPersMgr, long? pInvGroupId, long? pItemNum)
        {
            // Returns every receiving line for one item in one inventory group, with no date
            // limit.
            RdbQuery query = new RdbQuery(typeof(ReceivingDetail));
            query.AddClause("ItemNum", EntityQueryOp.EQ, pItemNum);
            query.AddClause("InvGroupId", EntityQueryOp.EQ, pInvGroupId);
            return pPersMgr.GetEntities<ReceivingDetail>(query, QueryStrategy.Normal);
        }

        //ReceivingHeader
        public static EntityList<ReceivingHeader> GetReceivingHeader(PersistenceManager pPersMgr,ArrayList pStoreIds,DateTime? pStart,DateTime? pEnd)
        {
            // Returns headers at any of the listed locations whose ReceiveDateTime is within the
            // range. pStoreIds is passed straight to In.
            RdbQuery query = new RdbQuery(typeof(ReceivingHeader));
            query.AddClause("LocationId", EntityQueryOp.In, pStoreIds);
            query.AddClause("ReceiveDateTime", EntityQueryOp.Between, new object[]{pStart,pEnd});
            return pPersMgr.GetEntities<ReceivingHeader>(query, QueryStrategy.Normal);
        }

        public static EntityList<ReceivingHeader> GetReceivingHeader_byIndex(PersistenceManager pPersMgr, string pLocationId, long? pPoNum)
        {
            // Looks up headers by PONum and LocationId. The result is a list, so several or no
            // headers can come back.
            RdbQuery query = new RdbQuery(typeof(ReceivingHeader));
            query.AddClause("PONum", EntityQueryOp.EQ, pPoNum);
            query.AddClause("LocationId", EntityQueryOp.EQ, pLocationId);
            return pPersMgr.GetEntities<ReceivingHeader>(query, QueryStrategy.Normal);
        }

        //RequestStockDetail

        public static EntityList<RequestStockDetail> GetRequestStockDetail_byHeader(PersistenceManager pPersMgr, long? headerId, QueryStrategy queryStrategy)
        {

            // Returns the details of one request header, sorted by Id ascending so lines come back
            // in Id order.
            RdbQuery rsdQuery = new RdbQuery(typeof(RequestStockDetail));
            rsdQuery.AddClause(CompanyCodeClause);
            rsdQuery.AddClause(RequestStockDetailDataRow.RequestHeaderIdEntityColumn, EntityQueryOp.EQ, headerId);
            rsdQuery.AddOrderBy(RequestStockDetailDataRow.IdEntityColumn, ListSortDirection.Ascending);

            return pPersMgr.GetEntities<RequestStockDetail>(rsdQuery, queryStrategy);
        }


        public static EntityList<RequestStockDetail> GetRequestStockDetail_FindNegativeId(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {

            RdbQuery rsdQuery = new RdbQuery(typeof(RequestStockDetail));
            rsdQuery.AddClause(CompanyCodeClause);
            // Keeps only rows with Id below zero. The ascending order puts the most negative
            // first, for example -3, -2, -1.
            rsdQuery.AddClause(RequestStockDetailDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
            rsdQuery.AddOrderBy(RequestStockDetailDataRow.IdEntityColumn, ListSortDirection.Ascending);

            return pPersMgr.GetEntities<RequestStockDetail>(rsdQuery, queryStrategy);
        }

        //SaleCouponHeader

        public static SaleCouponHeader GetSaleCouponHeader_byId(PersistenceManager pPersMgr, long? pId, QueryStrategy queryStrategy)
        {
            // Fetches a single coupon header by Id within CompanyCodeClause through GetEntity
            // rather than GetEntities.
            RdbQuery query = new RdbQuery(typeof(SaleCouponHeader));
            query.AddClause(CompanyCodeClause);
            query.AddClause(SaleCouponHeaderDataRow.IdEntityColumn, EntityQueryOp.EQ, pId);
            SaleCouponHeader ret = pPersMgr.GetEntity<SaleCouponHeader>(query, queryStrategy);
            // Returns the entity only if it is non-null, is not IdeaBlade's null entity, and has a
            // CompanyCode. In every other case the method returns plain null, so callers only need
            // a null check.
            if (ret != null)
                if (!ret.IsNullEntity)
                    if (ret.CompanyCode != null)
                        return ret;
            return null;
        }

        //ServiceDetail
        public static EntityList<ServiceDetail> GetServiceDetail(PersistenceManager pPersMgr, long? intakeId, QueryStrategy queryStrategy)
        {
            // Returns the detail rows of one service intake, ordered by Id ascending.
            RdbQuery query = new RdbQuery(typeof(ServiceDetail));

            query.AddClause(CompanyCodeClause);
            query.AddClause(ServiceDetailDataRow.ServiceIntakeIdEntityColumn, EntityQueryOp.EQ, intakeId);
            query.AddOrderBy(ServiceDetailDataRow.IdEntityColumn, ListSortDirection.Ascending);
            return pPersMgr.GetEntities<ServiceDetail>(query, queryStrategy);
        }

        public static EntityList<ServiceDetail> GetServiceDetail_byHeader(PersistenceManager pPersMgr, long? headerId, QueryStrategy queryStrategy)
        {

            RdbQuery query = new RdbQuery(typeof(ServiceDetail));
            query.AddClause(CompanyCodeClause);
            query.AddClause(ServiceDetailDataRow.ServiceHeaderIdEntityColumn, EntityQueryOp.EQ, headerId);
            // The NE null clause on ItemNum drops detail rows that carry no item number.
            query.AddClause(ServiceDetailDataRow.ItemNumEntityColumn, EntityQueryOp.NE, null);
            query.AddOrderBy(ServiceDetailDataRow.IdEntityColumn, ListSortDirection.Ascending);

            return pPersMgr.GetEntities<ServiceDetail>(query, queryStrategy);
        }

        public static EntityList<ServiceDetail> GetServiceDetail_FindNegativeId(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {

            RdbQuery query = new RdbQuery(typeof(ServiceDetail));
            query.AddClause(CompanyCodeClause);
            query.AddClause(ServiceDetailDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
            query.AddOrderBy(ServiceDetailDataRow.IdEntityColumn, ListSortDirection.Ascending);

            return pPersMgr.GetEntities<ServiceDetail>(query, queryStrategy);
        }

        public static EntityList<ServiceDetail> GetServiceDetail_InvGroupId(PersistenceManager pPersMgr, long? pInvGroupId, DateTime? pStart, DateTime? pEnd, bool pOrderComplete, QueryStrategy queryStrategy)
        {

            // Keeps detail rows that have an item number and whose ServiceHeader matches
            // pInvGroupId. The header's CompleteDate must fall in the range and its IsComplete
            // must equal pOrderComplete. Passing false therefore selects orders not yet marked
            // complete within that date window.
            RdbQuery query = new RdbQuery(typeof(ServiceDetail));
            query.AddClause(CompanyCodeClause);
            query.AddClause(ServiceDetailDataRow.ItemNumEntityColumn, EntityQueryOp.NE, null);
            query.AddOrderBy(ServiceDetailDataRow.IdEntityColumn, ListSortDirection.Ascending);

            RdbSubquery sub = query.AddSubquery(EntityRelations.ServiceHeader_ServiceDetail);
            
            //sub inventory group
            sub.AddClause(ServiceHeaderDataRow.InvGroupIdEntityColumn,EntityQueryOp.EQ,pInvGroupId);
            sub.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn, EntityQueryOp.Between, new object[]{pStart, pEnd});
            sub.AddClause(ServiceHeaderDataRow.IsCompleteEntityColumn, EntityQueryOp.EQ, pOrderComplete);
            return pPersMgr.GetEntities<ServiceDetail>(query, queryStrategy);
        }

        public static EntityList<ServiceDetail> GetServiceDetail_StoreCompleted(PersistenceManager pPersMgr, DateTime? pStart, DateTime? pEnd,ArrayList invGroupIds, QueryStrategy queryStrategy)
        {

            // Unlike GetServiceDetail_InvGroupId, there is no ItemNum or IsComplete filter here.
            // Rows without an item number are included, and the header only needs a CompleteDate
            // in range and an InvGroupId in invGroupIds.
            RdbQuery query = new RdbQuery(typeof(ServiceDetail));
            query.AddClause(CompanyCodeClause);

            RdbSubquery sub = query.AddSubquery(EntityRelations.ServiceHeader_ServiceDetail);

            sub.AddClause(ServiceHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, invGroupIds);
            sub.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn, EntityQueryOp.Between, new object[] { pStart, pEnd });
            return pPersMgr.GetEntities<ServiceDetail>(query, queryStrategy);
        }

        public static EntityList<ServiceHeader> GetServiceHeader(PersistenceManager pPersMgr, ArrayList pLocIds, DateTime? pStart, DateTime? pEnd)
        {
            // Forwards with QueryStrategy.Normal for callers that do not choose a strategy.
            return GetServiceHeader(pPersMgr, pLocIds, pStart, pEnd, QueryStrategy.Normal);
        }
        public static EntityList<ServiceHeader> GetServiceHeader(PersistenceManager pPersMgr, ArrayList pLocIds,DateTime? pStart,DateTime? pEnd,QueryStrategy queryStrategy)
        {
            // Selects completed headers only: IsComplete is true, LocationId is in pLocIds, and
            // CompleteDate falls between pStart and pEnd.
            RdbQuery sQuery = new RdbQuery(typeof(ServiceHeader));
            sQuery.AddClause(CompanyCodeClause);
            sQuery.AddClause(ServiceHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, pLocIds);
            sQuery.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn,EntityQueryOp.Between,new object[]{pStart,pEnd});
            sQuery.AddClause(ServiceHeaderDataRow.IsCompleteEntityColumn, EntityQueryOp.EQ, true);
            // These three spans ask for each header's detail, tender and work rows to be fetched
            // along with the headers, so later navigation to them can be answered from what this
            // query loaded.
            sQuery.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
            sQuery.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
            sQuery.AddSpan(EntityRelations.ServiceHeader_ServiceWork);

            // query database
            return pPersMgr.GetEntities<ServiceHeader>(sQuery, queryStrategy);
        }
    }
}
