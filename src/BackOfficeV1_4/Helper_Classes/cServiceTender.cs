/*
 * Fetches ServiceTender entities for the current company, plus rows from ServiceOrderSummaryView.
 * Most methods build an IdeaBlade RdbQuery that starts with a CompanyCode clause and adds date,
 * tender type, header, customer or location clauses, then fetch through a PersistenceManager.
 * Overloads that take a list of ids split it into batches of ten and call themselves once per
 * batch. One invoice-group overload also pages by Id and recurses while pages fill. The last four
 * overloads skip the entity layer and run SQL through Dapper, and every method reads cCompany's
 * static values at call time.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System;
using Dapper;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// Static query helpers only; the constructor takes a tender but stores nothing, so an instance
    /// carries no state.
    /// </summary>
    public class cServiceTender
    {
        public cServiceTender(ServiceTender tender)
        {

        }
        #region getList
        /// <summary>The customer's account charges since the time, read with the default query strategy.</summary>
        public static EntityList<ServiceTender> getArSince(long? customerCode, DateTime? since)
        {
            return getArSince(customerCode, since, cCompany.DefaultStrategy);
        }

        /// <summary>
        /// Clauses added to one RdbQuery are ANDed, so a tender must be an AR Charge of this
        /// company, newer than timestamp and under a header of the given customer. TimeStamp uses a
        /// strict GT here, while most overloads below use Between. The fetch goes through
        /// cPersMgr.mPersMgr, not a manager passed by the caller.
        /// </summary>
        public static EntityList<ServiceTender> getArSince(long? customerCode, DateTime? timestamp, QueryStrategy queryStrategy)
        {
            EntityList<ServiceTender> retList = new EntityList<ServiceTender>();
            var query = new RdbQuery(typeof(ServiceTender));
            query.AddClause(ServiceTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ServiceTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, "AR Charge");
            query.AddClause(ServiceTenderDataRow.TimeStampEntityColumn, EntityQueryOp.GT, timestamp);
            // The subquery filters tenders on a column of their parent ServiceHeader, reached
            // through the ServiceHeader_ServiceTender relation.
            var header = query.AddSubquery(EntityRelations.ServiceHeader_ServiceTender);
            header.AddClause(ServiceHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, customerCode);
            retList.ReplaceRange(cPersMgr.mPersMgr.GetEntities<ServiceTender>(query, queryStrategy));
            return retList;
        }
        /// <summary>
        /// Matches tenders on ServiceHeaderId = pHeader.Id, so pHeader must be non-null because its
        /// Id is read directly.
        /// </summary>
        public static EntityList<ServiceTender> getList(PersistenceManager pPersMgr, ServiceHeader pHeader)
        {
            EntityList<ServiceTender> retList = new EntityList<ServiceTender>();
            var query = new RdbQuery(typeof(ServiceTender));
            query.AddClause(ServiceTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ServiceTenderDataRow.ServiceHeaderIdEntityColumn, EntityQueryOp.EQ, pHeader.Id);
            retList.ReplaceRange(pPersMgr.GetEntities<ServiceTender>(query, cCompany.DefaultStrategy));
            return retList;
        }
        /// <summary>
        /// Works on a copy of locationIds, so the caller's list is left unchanged while ids are
        /// moved into batches.
        /// </summary>
        public static EntityList<ServiceTender> getList(PersistenceManager pPersMgr, List<string> locationIds)
        {
            EntityList<ServiceTender> retList = new EntityList<ServiceTender>();
            List<string> queryList = new List<string>();
            queryList.AddRange(locationIds);
            // Keeps each In clause to at most ten ids. For example, 25 ids give two recursive
            // calls of ten each, and the final query below covers the last 5. Exactly ten ids make
            // no recursive call.
            while (queryList.Count > 10)
            {
                List<string> smallList = new List<string>();
                for (int i = 0; i < 10; i++)
                {
                    string id = queryList[0];
                    // Remove drops the first equal element, which is index 0 because id was just
                    // read from there, even when duplicates exist.
                    queryList.Remove(id);
                    smallList.Add(id);
                }
                retList.AddRange(getList(pPersMgr, smallList));
            }
            var query = new RdbQuery(typeof(ServiceTender));
            query.AddClause(ServiceTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ServiceTenderDataRow.LocationIdEntityColumn, EntityQueryOp.In, queryList);
            // Spans load each tender's ServiceHeader and ReceiptCharge rows in the same fetch, so
            // callers can read those relations without another round trip.
            query.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
            query.AddSpan(EntityRelations.ServiceTender_ReceiptCharge);
            retList.AddRange(pPersMgr.GetEntities<ServiceTender>(query, cCompany.DefaultStrategy));
            return retList;
        }
        /// <summary>
        /// Unlike getList(pPersMgr, pHeader), takes the header id itself and the caller's strategy,
        /// and returns the manager's list directly instead of copying it into a new EntityList.
        /// </summary>
        public static EntityList<ServiceTender> GetServiceTender_ByHeaderId(PersistenceManager pPersMgr, long? pHeaderId, QueryStrategy pStrategy)
        {
            var query = new RdbQuery(typeof(ServiceTender));
            query.AddClause(ServiceTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ServiceTenderDataRow.ServiceHeaderIdEntityColumn, EntityQueryOp.EQ, pHeaderId);
            return pPersMgr.GetEntities<ServiceTender>(query, pStrategy);
        }
        public static EntityList<ServiceTender> getList(PersistenceManager pPersMgr, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ServiceTender> retList = new EntityList<ServiceTender>();
            var query = new RdbQuery(typeof(ServiceTender));
            query.AddClause(ServiceTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ServiceTenderDataRow.TimeStampEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
            query.AddSpan(EntityRelations.ServiceTender_ReceiptCharge);
            retList.AddRange(pPersMgr.GetEntities<ServiceTender>(query, cCompany.DefaultStrategy));
            return retList; 
        }
        /// <summary>
        /// Reaches the customer in two hops, from tender to ServiceHeader and then to Customer. For
        /// custCode 42, only tenders whose header links to the Customer row with CustomerCode 42
        /// and whose TimeStamp falls in the range are returned.
        /// </summary>
        public static EntityList<ServiceTender> getList(PersistenceManager pPersMgr, long custCode, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ServiceTender> retList = new EntityList<ServiceTender>();
            var query = new RdbQuery(typeof(ServiceTender));
            query.AddClause(ServiceTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ServiceTenderDataRow.TimeStampEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
            query.AddSpan(EntityRelations.ServiceTender_ReceiptCharge);
            var header = query.AddSubquery(EntityRelations.ServiceHeader_ServiceTender);
            var cust = header.AddSubquery(EntityRelations.Customer_ServiceHeader);
            cust.AddClause(CustomerDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, custCode);
            retList.AddRange(pPersMgr.GetEntities<ServiceTender>(query, cCompany.DefaultStrategy));
            return retList; 
        }
        /// <summary>
        /// Keeps only tenders in the date range whose header is not complete, judged by the
        /// header's CompleteDate column.
        /// </summary>
        public static EntityList<ServiceTender> getList_Open(PersistenceManager pPersMgr, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ServiceTender> retList = new EntityList<ServiceTender>();
            var query = new RdbQuery(typeof(ServiceTender));
            query.AddClause(ServiceTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ServiceTenderDataRow.TimeStampEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
            query.AddSpan(EntityRelations.ServiceTender_ReceiptCharge);
            var head = query.AddSubquery(EntityRelations.ServiceHeader_ServiceTender);
            head.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn, EntityQueryOp.EQ, false);
            head.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn, EntityQueryOp.EQ, null);
            // AddOperator joins the two CompleteDate clauses just added into one Or test, so a
            // header passes when either holds, and that result is then ANDed with the rest.
            head.AddOperator(EntityBooleanOp.Or);
            retList.AddRange(pPersMgr.GetEntities<ServiceTender>(query, cCompany.DefaultStrategy));
            return retList; 
        }
        /// <summary>
        /// Filters on the header's own CustomerCode column rather than a Customer subquery, adds no
        /// spans, and returns the manager's list as is.
        /// </summary>
        public static EntityList<ServiceTender> GetServiceTender_CustomerByDate(PersistenceManager pPersMgr, long pCustomerCode, DateTime? pStart, DateTime? pEnd)
        {
            var query = new RdbQuery(typeof(ServiceTender));
            query.AddClause(ServiceTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            var header = query.AddSubquery(EntityRelations.ServiceHeader_ServiceTender);
            header.AddClause(ServiceHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, pCustomerCode);
            query.AddClause(ServiceTenderDataRow.TimeStampEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            return pPersMgr.GetEntities<ServiceTender>(query, cCompany.DefaultStrategy);
        }
        /// <summary>
        /// Has no PersistenceManager parameter and fetches through cPersMgr, with the range and
        /// tender type ANDed to the company clause.
        /// </summary>
        public static EntityList<ServiceTender> getList(DateTime? dateStart, DateTime? dateEnd, string tenderType)
        {
            EntityList<ServiceTender> retList = new EntityList<ServiceTender>();
            var query = new RdbQuery(typeof(ServiceTender));
            query.AddClause(ServiceTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ServiceTenderDataRow.TimeStampEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            query.AddClause(ServiceTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, tenderType);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
            query.AddSpan(EntityRelations.ServiceTender_ReceiptCharge);
            retList.AddRange(cPersMgr.GetEntities<ServiceTender>(query, cCompany.DefaultStrategy));
            return retList;
        }
        /// <summary>
        /// Combines batching and paging. Group ids go ten at a time into an In clause on the parent
        /// header, and results are read in pages of pageSize ordered by Id. minId, when given,
        /// limits the fetch to Ids above it so a later call can continue from a given point.
        /// </summary>
        public static EntityList<ServiceTender> getList(List<long> invGroupIds, DateTime? dateStart, DateTime? dateEnd, string tenderType, long? minId)
        {
            EntityList<ServiceTender> retList = new EntityList<ServiceTender>();
            List<long> queryList = new List<long>();
            queryList.AddRange(invGroupIds);
            while (queryList.Count > 10)
            {
                List<long> smallList = new List<long>();
                for (int i = 0; i < 10; i++)
                {
                    long id = queryList[0];
                    queryList.Remove(id);
                    smallList.Add(id);
                }
                // Each batch call gets the same minId as this call, so every batch starts from the
                // same lower bound.
                retList.AddRange(getList(smallList, dateStart, dateEnd, tenderType, minId));
            }
            int pageSize = 1000;
            var rdbQuery = new RdbQuery(typeof(ServiceTender));
            rdbQuery.AddClause(ServiceTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            rdbQuery.AddClause(ServiceTenderDataRow.TimeStampEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            rdbQuery.AddClause(ServiceTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, tenderType);
            // With no minId, no Id clause is added and the query starts from the lowest Id.
            if (minId.HasValue) rdbQuery.AddClause(ServiceTenderDataRow.IdEntityColumn, EntityQueryOp.GT, minId);
            rdbQuery.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
            rdbQuery.AddSpan(EntityRelations.ServiceTender_ReceiptCharge);
            var invGroupIdsQuery = rdbQuery.AddSubquery(EntityRelations.ServiceHeader_ServiceTender);
            invGroupIdsQuery.AddClause(ServiceHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, queryList);
            // Ordering by Id is what lets the last fetched entity's Id serve as the lower bound
            // for the next page.
            rdbQuery.AddOrderBy(ServiceTenderDataRow.IdEntityColumn);

            // PagesShouldOverlap is false, so a page does not repeat rows from the page before it.
            var pagedQuery = new PagedRdbQuery(rdbQuery)
            {
                PageSize = pageSize,
                PagesShouldOverlap = false
            };

            retList.AddRange(cPersMgr.GetEntities<ServiceTender>(pagedQuery, cCompany.DefaultStrategy));
            // When the collected list holds at least pageSize entities, another call continues the
            // fetch past the last Id. For example, if a page ends at Id 5000, the next call adds
            // Id > 5000 and appends what it finds.
            if (retList.Count >= pageSize)
            {
                long? minIdNew = retList.Last().Id;
                retList.AddRange(getList(queryList, dateStart, dateEnd, tenderType, minIdNew));
            }

            return retList;
        }
        /// <summary>
        /// Same batching of location ids as the two-argument overload above, with a TimeStamp range
        /// added to each query.
        /// </summary>
        public static EntityList<ServiceTender> getList(PersistenceManager pPersMgr, List<string> locationIds, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ServiceTender> retList = new EntityList<ServiceTender>();
            List<string> queryList = new List<string>();
            queryList.AddRange(locationIds);
            while (queryList.Count > 10)
            {
                List<string> smallList = new List<string>();
                for (int i = 0; i < 10; i++)
                {
                    string id = queryList[0];
                    queryList.Remove(id);
                    smallList.Add(id);
                }
                retList.AddRange(getList(pPersMgr, smallList, dateStart, dateEnd));
            }
            var query = new RdbQuery(typeof(ServiceTender));
            query.AddClause(ServiceTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ServiceTenderDataRow.LocationIdEntityColumn, EntityQueryOp.In, queryList);
            query.AddClause(ServiceTenderDataRow.TimeStampEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
            query.AddSpan(EntityRelations.ServiceTender_ReceiptCharge);
            retList.AddRange(pPersMgr.GetEntities<ServiceTender>(query, cCompany.DefaultStrategy));
            return retList;
        }
        /// <summary>
        /// Batches location ids in groups of ten like the overloads above. Each query also drops
        /// tenders whose Amount is zero or null, so only rows with a nonzero amount are returned.
        /// </summary>
        public static EntityList<ServiceTender> getList(PersistenceManager pPersMgr, List<string> locationIds, DateTime? dateStart, DateTime? dateEnd, string tenderType)
        {
            EntityList<ServiceTender> retList = new EntityList<ServiceTender>();
            while (locationIds.Count > 10)
            {
                List<string> queryList = new List<string>();
                for (int i = 0; i < 10; i++)
                {
                    string id = locationIds[0] ;
                    locationIds.Remove(id);
                    queryList.Add(id);
                }
                retList.AddRange(getList(pPersMgr, queryList, dateStart, dateEnd, tenderType));
            }
            var query = new RdbQuery(typeof(ServiceTender));
            query.AddClause(ServiceTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ServiceTenderDataRow.LocationIdEntityColumn, EntityQueryOp.In, locationIds);
            query.AddClause(ServiceTenderDataRow.TimeStampEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            query.AddClause(ServiceTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, tenderType);
            // Both Amount clauses are ANDed, so a row must pass both the zero test and the null
            // test.
            query.AddClause(ServiceTenderDataRow.AmountEntityColumn, EntityQueryOp.NE, 0m);
            query.AddClause(ServiceTenderDataRow.AmountEntityColumn, EntityQueryOp.NE, null);
            query.AddSpan (EntityRelations.ServiceHeader_ServiceTender);
            query.AddSpan (EntityRelations.ServiceTender_ReceiptCharge);
            retList.AddRange(pPersMgr.GetEntities<ServiceTender>(query, cCompany.DefaultStrategy));
            return retList;
        }
        /// <summary>
        /// Single-location form of the overload above, using an EQ clause instead of In, with the
        /// same tender type and Amount filters.
        /// </summary>
        public static EntityList<ServiceTender> getList(PersistenceManager pPersMgr, String locationId, DateTime? dateStart, DateTime? dateEnd, string tenderType)
        {
            EntityList<ServiceTender> retList = new EntityList<ServiceTender>();
            var query = new RdbQuery(typeof(ServiceTender));
            query.AddClause(ServiceTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ServiceTenderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
            query.AddClause(ServiceTenderDataRow.TimeStampEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            query.AddClause(ServiceTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, tenderType);
            query.AddClause(ServiceTenderDataRow.AmountEntityColumn, EntityQueryOp.NE, 0m);
            query.AddClause(ServiceTenderDataRow.AmountEntityColumn, EntityQueryOp.NE, null);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
            query.AddSpan(EntityRelations.ServiceTender_ReceiptCharge);
            retList.ReplaceRange(pPersMgr.GetEntities<ServiceTender>(query, cCompany.DefaultStrategy));
            return retList;
        }
        /// <summary>
        /// Same date-range fetch as getList(pPersMgr, dateStart, dateEnd), with one more clause on
        /// TenderId.
        /// </summary>
        public static EntityList<ServiceTender> getList_custom(PersistenceManager pPersMgr, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ServiceTender> retList = new EntityList<ServiceTender>();
            var query = new RdbQuery(typeof(ServiceTender));
            query.AddClause(ServiceTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ServiceTenderDataRow.TimeStampEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            query.AddClause(ServiceTenderDataRow.TenderIdEntityColumn, EntityQueryOp.GT, 100);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
            query.AddSpan(EntityRelations.ServiceTender_ReceiptCharge);
            retList.AddRange(pPersMgr.GetEntities<ServiceTender>(query, cCompany.DefaultStrategy));
            return retList;
        }
        /// <summary>
        /// Reads the summary view with Dapper. CompanyCode is bound as a parameter, and the group
        /// ids are written into the SQL text: for the list [3, 7] the text gains "AND InvGroupId
        /// IN(3,7) ". An empty list adds no group clause, so every row of the company is returned.
        /// </summary>
        public static IEnumerable<ServiceOrderSummaryView> getList(List<long> invGroupIds)
        {
            string query = "SELECT * FROM ServiceOrderSummaryView WHERE ";
            query += "CompanyCode = @CompanyCode ";
            if (invGroupIds.Count > 0)
                query += "AND InvGroupId IN(" + String.Join(",", invGroupIds) + ") ";

            using (SqlConnection connection = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                // Dapper's Query buffers by default, reading all rows into memory before the using
                // block disposes the connection.
                return connection.Query<ServiceOrderSummaryView>(query, new { CompanyCode = cCompany.CompanyCode });
            }
        }
        /// <summary>
        /// Both dates are bound as parameters. Rows with a zero or null Amount are left out,
        /// matching the Amount filters of the entity overloads.
        /// </summary>
        public static IEnumerable<ServiceOrderSummaryView> getList(DateTime? dateStart, DateTime? dateEnd)
        {
            string query = "SELECT * FROM ServiceOrderSummaryView WHERE ";
            query += "CompanyCode = @CompanyCode ";
            query += "AND TimeStamp BETWEEN @DateStart AND @DateEnd ";
            query += "AND Amount <> 0 ";
            query += "AND Amount IS NOT NULL ";

            using (SqlConnection connection = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return connection.Query<ServiceOrderSummaryView>(query, new { CompanyCode = cCompany.CompanyCode, DateStart = dateStart, DateEnd = dateEnd });
            }
        }
        /// <summary>
        /// Combines the optional group filter of getList(invGroupIds) with the date and Amount
        /// filters of the overload above. The group ids are not batched here, so any number go into
        /// one IN list.
        /// </summary>
        public static IEnumerable<ServiceOrderSummaryView> getList(List<long> invGroupIds, DateTime? dateStart, DateTime? dateEnd)
        {
            string query = "SELECT * FROM ServiceOrderSummaryView WHERE ";
            query += "CompanyCode = @CompanyCode ";
            if (invGroupIds.Count > 0)
                query += "AND InvGroupId IN(" + String.Join(",", invGroupIds) + ") ";
            query += "AND TimeStamp BETWEEN @DateStart AND @DateEnd ";
            query += "AND Amount <> 0 ";
            query += "AND Amount IS NOT NULL ";

            using (SqlConnection connection = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return connection.Query<ServiceOrderSummaryView>(query, new { CompanyCode = cCompany.CompanyCode, DateStart = dateStart, DateEnd = dateEnd });
            }
        }
        /// <summary>
        /// Adds a TenderType parameter to the overload above. Clause order in the text does not
        /// matter because all conditions are joined with AND.
        /// </summary>
        public static IEnumerable<ServiceOrderSummaryView> getList(List<long> invGroupIds, DateTime? dateStart, DateTime? dateEnd, string tenderType)
        {
            string query = "SELECT * FROM ServiceOrderSummaryView WHERE ";
            query += "CompanyCode = @CompanyCode ";
            if (invGroupIds.Count > 0)
                query += "AND InvGroupId IN(" + String.Join(",", invGroupIds) + ") ";
            query += "AND TimeStamp BETWEEN @DateStart AND @DateEnd ";
            query += "AND TenderType = @TenderType ";
            query += "AND Amount <> 0 ";
            query += "AND Amount IS NOT NULL ";

            using (SqlConnection connection = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return connection.Query<ServiceOrderSummaryView>(query, new { CompanyCode = cCompany.CompanyCode, DateStart = dateStart, DateEnd = dateEnd, TenderType = tenderType });
            }
        }
        #endregion
    }
}
