/*
 * Builds and runs DevForce RdbQuery lookups for service orders: headers, and their intake, tender
 * and work rows. Every method begins with the shared CompanyCodeClause, so results stay within one
 * company. It then adds column clauses, subqueries that filter by a related entity, and spans that
 * load related rows in the same fetch, and passes the query to the supplied PersistenceManager.
 * Clauses are ANDed unless an AddOperator call joins the two most recent items with Or.
 * GetServiceHeader pages its results by calling itself with the last Id it read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace WindowsApplication2.Helper_Classes
{
    public partial class cPersistenceHelper
    {
        /// <summary>
        /// Returns completed headers whose CompleteDate falls between pStart and pEnd and whose
        /// CompanyLocation has the given InvGroupId, with details, tenders and work spanned in.
        /// Rows are read in pages ordered by Id. minId is the cursor for the next page and is null
        /// only on the first call.
        /// </summary>
        public static EntityList<ServiceHeader> GetServiceHeader(PersistenceManager pPersMgr, long? invGroupId, DateTime? pStart, DateTime? pEnd, long? minId = null)
        {
            // A page that comes back this full starts the recursive call below, so this also sets
            // how many rows one round trip returns.
            const short pageSize = 5000;

            EntityList<ServiceHeader> mList = new EntityList<ServiceHeader>();

            RdbQuery mainQuery = new RdbQuery(typeof(ServiceHeader));
            mainQuery.AddClause(CompanyCodeClause);
            mainQuery.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            mainQuery.AddClause(ServiceHeaderDataRow.IsCompleteEntityColumn, EntityQueryOp.EQ, true);
            // Only the recursive call passes minId. The Id > minId clause, with the Id ordering
            // below, makes each call start right after the last row of the previous page.
            if (minId != null)
                mainQuery.AddClause(ServiceHeaderDataRow.IdEntityColumn, EntityQueryOp.GT, minId);
            // The cursor depends on this ordering: mList.Last().Id must be the largest Id in the
            // page, or the next call could skip or repeat rows.
            mainQuery.AddOrderBy(ServiceHeaderDataRow.IdEntityColumn);

            // Filters by the header's related CompanyLocation rather than by a header column; a
            // header is kept when its location's InvGroupId equals invGroupId.
            RdbSubquery sub = mainQuery.AddSubquery(EntityRelations.CompanyLocation_ServiceHeader);
            sub.AddClause(CompanyLocationDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);

            // Spans fetch the detail, tender and work rows together with the headers, so callers
            // can walk them without a query per header.
            mainQuery.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
            mainQuery.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
            mainQuery.AddSpan(EntityRelations.ServiceHeader_ServiceWork);

            // The method takes no strategy parameter, so every page is fetched with
            // QueryStrategy.Normal.
            PagedRdbQuery query = new PagedRdbQuery(mainQuery) { PageSize = pageSize, PagesShouldOverlap = false };
            // mList is new in each call, so the count checked below covers this page alone. With
            // 12,000 matching rows the calls return 5,000, 5,000 and 2,000 rows, and the 2,000-row
            // page ends the recursion. Each deeper page is appended behind the earlier ones, so
            // overall Id order holds. A total that is an exact multiple of 5,000 costs one extra
            // call that returns nothing.
            mList.AddRange(pPersMgr.GetEntities<ServiceHeader>(query, QueryStrategy.Normal));

            // Recurse through to add additional pages
            if (mList.Count >= pageSize)
                mList.AddRange(GetServiceHeader(pPersMgr, invGroupId, pStart, pEnd, mList.Last().Id));

            return mList;
        }
        /// <summary>
        /// Fetches one header by Id within the company. Unlike the date searches it spans nothing
        /// in, and the caller's strategy decides whether the cache or the data source answers.
        /// </summary>
        public static ServiceHeader GetServiceHeader_ById(PersistenceManager pPersMgr, long? headerId, QueryStrategy pStrategy)
        {
            RdbQuery mainQuery = new RdbQuery(typeof(ServiceHeader));
            mainQuery.AddClause(CompanyCodeClause);

            mainQuery.AddClause(ServiceHeaderDataRow.IdEntityColumn, EntityQueryOp.EQ, headerId);

            return pPersMgr.GetEntity<ServiceHeader>(mainQuery, pStrategy);
        }
        /// <summary>
        /// Headers whose ModifyDate is in the range, with details, tenders and work loaded in the
        /// same fetch.
        /// </summary>
        public static EntityList<ServiceHeader> GetServiceHeader_ByModifyDate(PersistenceManager pPersMgr, DateTime? pStart, DateTime? pEnd, QueryStrategy pStrategy)
        {
            RdbQuery mainQuery = new RdbQuery(typeof(ServiceHeader));
            mainQuery.AddClause(CompanyCodeClause);
            mainQuery.AddClause(ServiceHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            mainQuery.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
            mainQuery.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
            mainQuery.AddSpan(EntityRelations.ServiceHeader_ServiceWork);

            return pPersMgr.GetEntities<ServiceHeader>(mainQuery, pStrategy);
        }
        /// <summary>
        /// Selects headers that have at least one tender whose TimeStamp lies in the range. Each
        /// header is one entity, so it appears once even when several tenders match. Only details
        /// are spanned; tenders are not preloaded here.
        /// </summary>
        public static EntityList<ServiceHeader> GetServiceHeader_ByPaymentDate(PersistenceManager pPersMgr, DateTime? pStart, DateTime? pEnd, QueryStrategy pStrategy)
        {
            RdbQuery mainQuery = new RdbQuery(typeof(ServiceHeader));
            mainQuery.AddClause(CompanyCodeClause);

            RdbSubquery sub = mainQuery.AddSubquery(EntityRelations.ServiceHeader_ServiceTender);
            sub.AddClause(ServiceTenderDataRow.TimeStampEntityColumn, EntityQueryOp.Between, pStart, pEnd);

            mainQuery.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);

            return pPersMgr.GetEntities<ServiceHeader>(mainQuery, pStrategy);
        }
        /// <summary>
        /// Same shape as the modify-date search, but it filters on StartDate.
        /// </summary>
        public static EntityList<ServiceHeader> GetServiceHeader_ByStartDate(PersistenceManager pPersMgr, DateTime? pStart, DateTime? pEnd, QueryStrategy pStrategy)
        {
            RdbQuery mainQuery = new RdbQuery(typeof(ServiceHeader));
            mainQuery.AddClause(CompanyCodeClause);
            mainQuery.AddClause(ServiceHeaderDataRow.StartDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            mainQuery.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
            mainQuery.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
            mainQuery.AddSpan(EntityRelations.ServiceHeader_ServiceWork);

            return pPersMgr.GetEntities<ServiceHeader>(mainQuery, pStrategy);
        }
        /// <summary>
        /// Each Or joins the two clauses just before it, giving (IsComplete = false OR IsComplete =
        /// null) AND (IsVoided = false OR IsVoided = null) under the company clause. The null
        /// clauses let headers with an unset flag match as well.
        /// </summary>
        public static EntityList<ServiceHeader> GetServiceHeader_OpenOrders(PersistenceManager pPersMgr, QueryStrategy pStrategy)
        {
            RdbQuery mainQuery = new RdbQuery(typeof(ServiceHeader));
            mainQuery.AddClause(CompanyCodeClause);
            mainQuery.AddSpan(EntityRelations.ServiceHeader_ServiceTender);

            mainQuery.AddClause(ServiceHeaderDataRow.IsCompleteEntityColumn, EntityQueryOp.EQ, false);
            // The Or must come right after its pair. If it were moved past the IsVoided clauses,
            // it would combine different operands and change the result.
            mainQuery.AddClause(ServiceHeaderDataRow.IsCompleteEntityColumn, EntityQueryOp.EQ, null);
            mainQuery.AddOperator(EntityBooleanOp.Or);

            mainQuery.AddClause(ServiceHeaderDataRow.IsVoidedEntityColumn, EntityQueryOp.EQ, false);
            mainQuery.AddClause(ServiceHeaderDataRow.IsVoidedEntityColumn, EntityQueryOp.EQ, null);
            mainQuery.AddOperator(EntityBooleanOp.Or);

            return pPersMgr.GetEntities<ServiceHeader>(mainQuery, pStrategy);
        }
        /// <summary>
        /// Headers started before pStart that were still open at pStart. The first Or groups the
        /// two IsComplete tests. The second Or joins that group with CompleteDate &gt; pStart, and
        /// the result is ANDed with StartDate &lt; pStart. For example, a header started a day
        /// before pStart and completed two days after it matches through CompleteDate. One
        /// completed before pStart matches only if its IsComplete flag is false or null.
        /// </summary>
        public static EntityList<ServiceHeader> GetServiceHeader_OpenOrders(PersistenceManager pPersMgr, DateTime? pStart, QueryStrategy pStrategy)
        {
            RdbQuery mainQuery = new RdbQuery(typeof(ServiceHeader));
            mainQuery.AddClause(CompanyCodeClause);
            mainQuery.AddSpan(EntityRelations.ServiceHeader_ServiceTender);

            mainQuery.AddClause(ServiceHeaderDataRow.StartDateEntityColumn, EntityQueryOp.LT, pStart);

            mainQuery.AddClause(ServiceHeaderDataRow.IsCompleteEntityColumn, EntityQueryOp.EQ, false);
            mainQuery.AddClause(ServiceHeaderDataRow.IsCompleteEntityColumn, EntityQueryOp.EQ, null);
            mainQuery.AddOperator(EntityBooleanOp.Or);

            mainQuery.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn, EntityQueryOp.GT, pStart);
            // This Or takes the grouped IsComplete test and the CompleteDate clause as its two
            // operands.
            mainQuery.AddOperator(EntityBooleanOp.Or);

            return pPersMgr.GetEntities<ServiceHeader>(mainQuery, pStrategy);
        }
        /// <summary>
        /// Headers of one inventory group, matched on the header's own InvGroupId column, that have
        /// a tender timestamped in the range. Tenders are spanned in with them.
        /// </summary>
        public static EntityList<ServiceHeader> GetServiceHeader_SaleDateStore(PersistenceManager pPersMgr, long? pInvGroupId, DateTime? pStart, DateTime? pEnd, QueryStrategy queryStrategy)
        {
            RdbQuery mainQuery = new RdbQuery(typeof(ServiceHeader));
            mainQuery.AddClause(CompanyCodeClause);
            mainQuery.AddClause(ServiceHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);
            mainQuery.AddSpan(EntityRelations.ServiceHeader_ServiceTender);

            RdbSubquery sub = mainQuery.AddSubquery(EntityRelations.ServiceHeader_ServiceTender);
            sub.AddClause(ServiceTenderDataRow.TimeStampEntityColumn, EntityQueryOp.Between, pStart, pEnd);

            return pPersMgr.GetEntities<ServiceHeader>(mainQuery, QueryStrategy.Normal);
        }
        /// <summary>
        /// Adds a tender-type test to the store sale-date lookup. Inside the subquery, the Or joins
        /// only the "AR Charge" and "OnAccount" clauses, and that pair is ANDed with the timestamp
        /// clause. A header is returned when one of its tenders meets both conditions.
        /// </summary>
        public static EntityList<ServiceHeader> GetServiceHeader_SaleDateStoreArCharge(PersistenceManager pPersMgr, long? pInvGroupId, DateTime? pStart, DateTime? pEnd, QueryStrategy queryStrategy)
        {
            RdbQuery mainQuery = new RdbQuery(typeof(ServiceHeader));
            mainQuery.AddClause(CompanyCodeClause);

            mainQuery.AddClause(ServiceHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);

            RdbSubquery sub = mainQuery.AddSubquery(EntityRelations.ServiceHeader_ServiceTender);
            sub.AddClause(ServiceTenderDataRow.TimeStampEntityColumn, EntityQueryOp.Between, pStart, pEnd);

            sub.AddClause(ServiceTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, "AR Charge");
            sub.AddClause(ServiceTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, "OnAccount");
            sub.AddOperator(EntityBooleanOp.Or);


            return pPersMgr.GetEntities<ServiceHeader>(mainQuery, QueryStrategy.Normal);
        }
        /// <summary>
        /// Intakes of one header, in ascending Id order.
        /// </summary>
        public static EntityList<ServiceIntake> GetServiceIntake(PersistenceManager pPersMgr, long? serviceHeaderId, QueryStrategy queryStrategy)
        {
            RdbQuery mainQuery = new RdbQuery(typeof(ServiceIntake));
            mainQuery.AddClause(CompanyCodeClause);
            mainQuery.AddClause(ServiceIntakeDataRow.ServiceHeaderIdEntityColumn, EntityQueryOp.EQ, serviceHeaderId);
            mainQuery.AddOrderBy(ServiceIntakeDataRow.IdEntityColumn, System.ComponentModel.ListSortDirection.Ascending);          
            return pPersMgr.GetEntities<ServiceIntake>(mainQuery, queryStrategy);
        }
        /// <summary>
        /// Intakes recorded against one service object, in ascending Id order.
        /// </summary>
        public static EntityList<ServiceIntake> GetServiceIntake_byObject(PersistenceManager pPersMgr, long? serviceObjectId, QueryStrategy queryStrategy)
        {
            RdbQuery mainQuery = new RdbQuery(typeof(ServiceIntake));
            mainQuery.AddClause(CompanyCodeClause);
            mainQuery.AddClause(ServiceIntakeDataRow.ServiceObjectIdEntityColumn, EntityQueryOp.EQ, serviceObjectId);
            mainQuery.AddOrderBy(ServiceIntakeDataRow.IdEntityColumn, System.ComponentModel.ListSortDirection.Ascending);
            return pPersMgr.GetEntities<ServiceIntake>(mainQuery, queryStrategy);
        }
        /// <summary>
        /// Returns intakes whose Id is below zero, most negative first, for example -7, -3, -1.
        /// </summary>
        public static EntityList<ServiceIntake> GetServiceIntake_FindNegativeId(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            RdbQuery mainQuery = new RdbQuery(typeof(ServiceIntake));
            mainQuery.AddClause(CompanyCodeClause);
            mainQuery.AddClause(ServiceIntakeDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
            mainQuery.AddOrderBy(ServiceIntakeDataRow.IdEntityColumn, System.ComponentModel.ListSortDirection.Ascending);
            return pPersMgr.GetEntities<ServiceIntake>(mainQuery, queryStrategy);
        }
        /// <summary>
        /// Tender rows of type "AR Charge" for one customer, timestamped in the range. CustomerCode
        /// is a ServiceHeader column, so the customer test goes through the subquery on the
        /// tender's header.
        /// </summary>
        public static EntityList<ServiceTender> GetServiceTender_ArBetween(PersistenceManager pPersMgr, long? pCustomerCode, DateTime? pStart, DateTime? pEnd, QueryStrategy queryStrategy)
        {
            RdbQuery mainQuery = new RdbQuery(typeof(ServiceTender));
            mainQuery.AddClause(CompanyCodeClause);

            mainQuery.AddClause(ServiceTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, "AR Charge");
            mainQuery.AddClause(ServiceTenderDataRow.TimeStampEntityColumn, EntityQueryOp.Between, pStart, pEnd);

            RdbSubquery sub = mainQuery.AddSubquery(EntityRelations.ServiceHeader_ServiceTender);
            sub.AddClause(ServiceHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, pCustomerCode);

            return pPersMgr.GetEntities<ServiceTender>(mainQuery, queryStrategy);
        }
        /// <summary>
        /// Open-ended form of the lookup above. TimeStamp must be strictly greater than pStart, so
        /// a tender stamped exactly at pStart is left out.
        /// </summary>
        public static EntityList<ServiceTender> GetServiceTender_ArSince(PersistenceManager pPersMgr, long? pCustomerCode, DateTime? pStart, QueryStrategy queryStrategy)
        {
            RdbQuery mainQuery = new RdbQuery(typeof(ServiceTender));
            mainQuery.AddClause(CompanyCodeClause);

            mainQuery.AddClause(ServiceTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, "AR Charge");
            mainQuery.AddClause(ServiceTenderDataRow.TimeStampEntityColumn, EntityQueryOp.GT, pStart);

            RdbSubquery sub = mainQuery.AddSubquery(EntityRelations.ServiceHeader_ServiceTender);
            sub.AddClause(ServiceHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, pCustomerCode);

            return pPersMgr.GetEntities<ServiceTender>(mainQuery, queryStrategy);
        }
        /// <summary>
        /// All tenders in the company timestamped within the range, of any type and any header.
        /// </summary>
        public static EntityList<ServiceTender> GetServiceTender_ByDate(PersistenceManager pPersMgr, DateTime? pStart, DateTime? pEnd, QueryStrategy pStrategy)
        {
            RdbQuery mainQuery = new RdbQuery(typeof(ServiceTender));
            mainQuery.AddClause(CompanyCodeClause);
            mainQuery.AddClause(ServiceTenderDataRow.TimeStampEntityColumn, EntityQueryOp.Between, pStart, pEnd);

            return pPersMgr.GetEntities<ServiceTender>(mainQuery, pStrategy);
        }
        public static EntityList<ServiceTender> GetServiceTender_ByDateAlt(PersistenceManager pPersMgr, DateTime? pStart, DateTime? pEnd, QueryStrategy pStrategy)
        {
            RdbQuery mainQuery = new RdbQuery(typeof(ServiceTender));
            mainQuery.AddClause(CompanyCodeClause);
            RdbSubquery sub0 = mainQuery.AddSubquery(EntityRelations.ServiceHeader_ServiceTender);
            RdbSubquery sub = sub0.AddSubquery(EntityRelations.ServiceHeader_ServiceTender);
            sub.AddClause(ServiceTenderDataRow.TimeStampEntityColumn, EntityQueryOp.Between, pStart, pEnd);

            return pPersMgr.GetEntities<ServiceTender>(mainQuery, pStrategy);
        }
        /// <summary>
        /// Tenders in the range with the exact tenderType string given. The match is plain
        /// equality, so callers must pass the stored spelling.
        /// </summary>
        public static EntityList<ServiceTender> GetServiceTender_ByDateTenderType(PersistenceManager pPersMgr, DateTime? pStart, DateTime? pEnd, string tenderType, QueryStrategy pStrategy)
        {
            RdbQuery mainQuery = new RdbQuery(typeof(ServiceTender));
            mainQuery.AddClause(CompanyCodeClause);
            mainQuery.AddClause(ServiceTenderDataRow.TimeStampEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            mainQuery.AddClause(ServiceTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, tenderType);

            return pPersMgr.GetEntities<ServiceTender>(mainQuery, pStrategy);
        }
        /// <summary>
        /// Same as the overload above, plus an equality test on the tender's LocationId string.
        /// </summary>
        public static EntityList<ServiceTender> GetServiceTender_ByDateTenderType(PersistenceManager pPersMgr, DateTime? pStart, DateTime? pEnd, string tenderType, string locationId, QueryStrategy pStrategy)
        {
            RdbQuery mainQuery = new RdbQuery(typeof(ServiceTender));
            mainQuery.AddClause(CompanyCodeClause);

            mainQuery.AddClause(ServiceTenderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
            mainQuery.AddClause(ServiceTenderDataRow.TimeStampEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            mainQuery.AddClause(ServiceTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, tenderType);

            return pPersMgr.GetEntities<ServiceTender>(mainQuery, pStrategy);
        }
        /// <summary>
        /// Tenders of one header, matched on the tender's ServiceHeaderId column rather than
        /// through a subquery.
        /// </summary>
        public static EntityList<ServiceTender> GetServiceTender_ByHeaderId(PersistenceManager pPersMgr, long? pHeaderId, QueryStrategy pStrategy)
        {
            RdbQuery mainQuery = new RdbQuery(typeof(ServiceTender));
            mainQuery.AddClause(CompanyCodeClause);
            mainQuery.AddClause(ServiceTenderDataRow.ServiceHeaderIdEntityColumn, EntityQueryOp.EQ, pHeaderId);

            return pPersMgr.GetEntities<ServiceTender>(mainQuery, pStrategy);
        }
        /// <summary>
        /// Tenders of any type for one customer in the range. As in the AR lookups, the customer
        /// test goes through the header subquery. pCustomerCode is non-nullable here, so callers
        /// must always pass a code.
        /// </summary>
        public static EntityList<ServiceTender> GetServiceTender_CustomerByDate(PersistenceManager pPersMgr, long pCustomerCode, DateTime? pStart, DateTime? pEnd, QueryStrategy pStrategy)
        {
            RdbQuery mainQuery = new RdbQuery(typeof(ServiceTender));
            mainQuery.AddClause(CompanyCodeClause);

            RdbSubquery sub = mainQuery.AddSubquery(EntityRelations.ServiceHeader_ServiceTender);
            sub.AddClause(ServiceHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, pCustomerCode);

            mainQuery.AddClause(ServiceTenderDataRow.TimeStampEntityColumn, EntityQueryOp.Between, pStart, pEnd);

            return pPersMgr.GetEntities<ServiceTender>(mainQuery, pStrategy);
        }
        /// <summary>
        /// Work rows of one header in ascending Id order. The NE null clause drops rows that have
        /// no ServiceNum.
        /// </summary>
        public static EntityList<ServiceWork> GetServiceWork_byHeader(PersistenceManager pPersMgr, long? headerId, QueryStrategy queryStrategy)
        {
            RdbQuery mainQuery = new RdbQuery(typeof(ServiceWork));
            mainQuery.AddClause(CompanyCodeClause);
            mainQuery.AddClause(ServiceWorkDataRow.ServiceHeaderIdEntityColumn, EntityQueryOp.EQ, headerId);
            mainQuery.AddClause(ServiceWorkDataRow.ServiceNumEntityColumn, EntityQueryOp.NE, null);
            mainQuery.AddOrderBy(ServiceWorkDataRow.IdEntityColumn, System.ComponentModel.ListSortDirection.Ascending);

            return pPersMgr.GetEntities<ServiceWork>(mainQuery, queryStrategy);
        }        
    }
}
