/*
 * Looks up service order detail lines for the current company in two ways. IdeaBlade RdbQuery
 * objects run through a PersistenceManager and return ServiceDetail entities, while Dapper queries
 * over ServiceOrderView return ServiceOrderDetailView rows on a new SqlConnection. Every query
 * filters on cCompany.CompanyCode, and the Dapper path also reads
 * cCompany.LocalDBConnectionString, so both static values need to be set before any call. Filters
 * on the owning order, such as inventory group, location and completion date, go through a
 * subquery over the ServiceHeader_ServiceDetail relation. Category, department and vendor filters
 * go through the Inventory_ServiceDetail relation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Model;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Persistence;
using Dapper;
using System.Data.SqlClient;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cServiceDetail
    {
        /// <summary>
        /// Returns the company's detail lines for one service intake in ascending Id order, loaded
        /// with the caller's query strategy.
        /// </summary>
        public static EntityList<ServiceDetail> GetServiceDetail(PersistenceManager pPersMgr, Int64? intakeId, QueryStrategy queryStrategy)
        {
            RdbQuery tQuery = new RdbQuery(typeof(ServiceDetail));
            tQuery.AddClause(ServiceDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            tQuery.AddClause(ServiceDetailDataRow.ServiceIntakeIdEntityColumn, EntityQueryOp.EQ, intakeId);
            tQuery.AddOrderBy(ServiceDetailDataRow.IdEntityColumn, ListSortDirection.Ascending);
            return pPersMgr.GetEntities<ServiceDetail>(tQuery, queryStrategy);
        }
        
        /// <summary>
        /// Works like the intake lookup but is keyed on the service header, and it drops lines
        /// whose ItemNum is null, so only lines with an item number come back.
        /// </summary>
        public static EntityList<ServiceDetail> GetServiceDetail_byHeader(
            PersistenceManager pPersMgr, 
            Int64? headerId, 
            QueryStrategy queryStrategy)
        {
            RdbQuery tQuery = new RdbQuery(typeof(ServiceDetail));
            tQuery.AddClause(
                ServiceDetailDataRow.CompanyCodeEntityColumn, 
                EntityQueryOp.EQ, 
                cCompany.CompanyCode);
            tQuery.AddClause(
                ServiceDetailDataRow.ServiceHeaderIdEntityColumn, 
                EntityQueryOp.EQ, 
                headerId);
            tQuery.AddClause(
                ServiceDetailDataRow.ItemNumEntityColumn,
                EntityQueryOp.NE,
                null);
            tQuery.AddOrderBy(
                ServiceDetailDataRow.IdEntityColumn, 
                ListSortDirection.Ascending);
            return pPersMgr
                .GetEntities<ServiceDetail>(tQuery, queryStrategy);
        }

        /// <summary>
        /// Finds the company's detail rows whose Id is below zero, ordered ascending so the most
        /// negative Id comes first, e.g. -5, -3, -1.
        /// </summary>
        public static EntityList<ServiceDetail> GetServiceDetail_FindNegativeId(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            RdbQuery tQuery = new RdbQuery(typeof(ServiceDetail));
            tQuery.AddClause(ServiceDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            tQuery.AddClause(ServiceDetailDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
            tQuery.AddOrderBy(ServiceDetailDataRow.IdEntityColumn, ListSortDirection.Ascending);
            return pPersMgr.GetEntities<ServiceDetail>(tQuery, queryStrategy);
        }

        /// <summary>
        /// Returns item lines (ItemNum not null) whose header belongs to the given inventory group,
        /// has a CompleteDate between pStart and pEnd, and has IsComplete equal to pOrderComplete.
        /// </summary>
        public static EntityList<ServiceDetail> GetServiceDetail_InvGroupId(
            PersistenceManager pPersMgr,
            Int64? pInvGroupId,
            DateTime? pStart,
            DateTime? pEnd,
            bool pOrderComplete,
            QueryStrategy queryStrategy)
        {
            RdbQuery tQuery = new RdbQuery(typeof(ServiceDetail));
            tQuery.AddClause(ServiceDetailDataRow.CompanyCodeEntityColumn,
                EntityQueryOp.EQ, cCompany.CompanyCode);
            tQuery.AddClause(
                ServiceDetailDataRow.ItemNumEntityColumn,
                EntityQueryOp.NE,
                null);
            tQuery.AddOrderBy(
                ServiceDetailDataRow.IdEntityColumn,
                ListSortDirection.Ascending);

            // The subquery keeps a detail row only when its related ServiceHeader meets the header
            // clauses added after it.
            RdbSubquery tSub = tQuery.AddSubquery(EntityRelations.ServiceHeader_ServiceDetail);
            tSub.AddClause(ServiceHeaderDataRow.InvGroupIdEntityColumn,
                EntityQueryOp.EQ, pInvGroupId);
            tSub.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn,
                EntityQueryOp.Between, pStart, pEnd);
            // With pOrderComplete false, only headers not marked complete match.
            tSub.AddClause(ServiceHeaderDataRow.IsCompleteEntityColumn,
                EntityQueryOp.EQ, pOrderComplete);

            return pPersMgr.GetEntities<ServiceDetail>(tQuery, queryStrategy);
        }

        /// <summary>The item lines of the store's service orders completed in the period.</summary>
        public static EntityList<ServiceDetail> getList(PersistenceManager pPersMgr, long? pInvGroupId, DateTime pStart, DateTime pEnd)
        {
            // Fixes the completion flag to true and uses the company's default strategy; the
            // DateTime arguments widen to DateTime? here.
            return GetServiceDetail_InvGroupId(pPersMgr, pInvGroupId, pStart, pEnd, true, cCompany.DefaultStrategy);
        }

        /// <summary>
        /// Works like the inventory-group lookup but for a set of groups in an ArrayList, with no
        /// ItemNum or completion-flag clause and no ordering. Lines without an item number, and
        /// lines from headers in any completion state, can therefore be returned.
        /// </summary>
        public static EntityList<ServiceDetail> GetServiceDetail_StoreCompleted(
            PersistenceManager pPersMgr,
            DateTime? pStart,
            DateTime? pEnd,
            ArrayList invGroupIds,
            QueryStrategy queryStrategy)
        {
            RdbQuery tQuery = new RdbQuery(typeof(ServiceDetail));
            tQuery.AddClause(ServiceDetailDataRow.CompanyCodeEntityColumn,
                EntityQueryOp.EQ, cCompany.CompanyCode);

            RdbSubquery tSub = tQuery.AddSubquery(EntityRelations.ServiceHeader_ServiceDetail);
            // EntityQueryOp.In matches any group id contained in the ArrayList.
            tSub.AddClause(ServiceHeaderDataRow.InvGroupIdEntityColumn,
                EntityQueryOp.In, invGroupIds);
            tSub.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn,
                EntityQueryOp.Between, pStart, pEnd);           

            return pPersMgr.GetEntities<ServiceDetail>(tQuery, queryStrategy);
        }

        /// <summary>
        /// Returns detail lines from headers at any of the given locations that were completed
        /// between start and end, always loaded with the company's default strategy rather than one
        /// chosen by the caller.
        /// </summary>
        public static EntityList<ServiceDetail> getList(PersistenceManager pPersMgr, List<string> locIds, DateTime start, DateTime end)
        {
            RdbQuery tQuery = new RdbQuery(typeof(ServiceDetail));
            tQuery.AddClause(ServiceDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            RdbSubquery tSub = tQuery.AddSubquery(EntityRelations.ServiceHeader_ServiceDetail);
            // locIds are string ids matched with In against the header's LocationId.
            tSub.AddClause(ServiceHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, locIds);
            tSub.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn, EntityQueryOp.Between, start, end);
            RdbSubquery invSub = tQuery.AddSubquery(EntityRelations.Inventory_ServiceDetail);
            return pPersMgr.GetEntities<ServiceDetail>(tQuery, cCompany.DefaultStrategy);
        }

        /// <summary>
        /// Uses the same inventory-group and completion-date filter as above, without the ItemNum
        /// or IsComplete clauses, and reads the result page by page.
        /// </summary>
        public static EntityList<ServiceDetail> getList(PersistenceManager pPersMgr, long invGroupId, DateTime start, DateTime end)
        {
            RdbQuery tQuery = new RdbQuery(typeof(ServiceDetail));
            tQuery.AddClause(ServiceDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            RdbSubquery tSub = tQuery.AddSubquery(EntityRelations.ServiceHeader_ServiceDetail);
            tSub.AddClause(ServiceHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);
            tSub.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn, EntityQueryOp.Between, start, end);

            // Wrapping tQuery in a PagedRdbQuery makes each GetEntities call return one page; the
            // first page seeds boEntities and later pages are appended to it.
            IdeaBlade.Persistence.Rdb.PagedRdbQuery query = new PagedRdbQuery(tQuery);

            EntityList<ServiceDetail> boEntities = pPersMgr.GetEntities<ServiceDetail>(query, cCompany.DefaultStrategy);

            // When the first page is already the last one, the loop does not run and boEntities
            // holds just that page.
            while (!query.IsLastPage)
            {
                query.NextPage();
                // Each later page is fetched with the paged query, after NextPage has
                // moved the paged query on.
                boEntities.AddRange(
                    pPersMgr.GetEntities<ServiceDetail>(query, cCompany.DefaultStrategy)
                    );
            }

            return boEntities;
        }

        /// <summary>
        /// Applies the same location and date filter as the location overload, plus a clause on the
        /// related Inventory row, so only lines whose item's CategoryCode is in catgCodes are kept.
        /// </summary>
        public static EntityList<ServiceDetail> getListCatg(PersistenceManager pPersMgr, List<string> locIds, List<string> catgCodes, DateTime start, DateTime end)
        {
            RdbQuery tQuery = new RdbQuery(typeof(ServiceDetail));
            tQuery.AddClause(ServiceDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            RdbSubquery tSub = tQuery.AddSubquery(EntityRelations.ServiceHeader_ServiceDetail);
            tSub.AddClause(ServiceHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, locIds);
            tSub.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn, EntityQueryOp.Between, start, end);
            RdbSubquery invSub = tQuery.AddSubquery(EntityRelations.Inventory_ServiceDetail);
            invSub.AddClause(InventoryDataRow.CategoryCodeEntityColumn, EntityQueryOp.In, catgCodes);
            return pPersMgr.GetEntities<ServiceDetail>(tQuery, cCompany.DefaultStrategy);
        }

        /// <summary>
        /// Same as the category variant, but matches the inventory DepartmentCode against the
        /// numeric codes in deptCodes.
        /// </summary>
        public static EntityList<ServiceDetail> getListDept(PersistenceManager pPersMgr, List<string> locIds, List<long> deptCodes, DateTime start, DateTime end)
        {
            RdbQuery tQuery = new RdbQuery(typeof(ServiceDetail));
            tQuery.AddClause(ServiceDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            RdbSubquery tSub = tQuery.AddSubquery(EntityRelations.ServiceHeader_ServiceDetail);
            tSub.AddClause(ServiceHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, locIds);
            tSub.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn, EntityQueryOp.Between, start, end);
            RdbSubquery invSub = tQuery.AddSubquery(EntityRelations.Inventory_ServiceDetail);
            invSub.AddClause(InventoryDataRow.DepartmentCodeEntityColumn, EntityQueryOp.In, deptCodes);
            return pPersMgr.GetEntities<ServiceDetail>(tQuery, cCompany.DefaultStrategy);
        }

        /// <summary>
        /// Same as the category variant, but matches the inventory VendorCode against vendCodes.
        /// </summary>
        public static EntityList<ServiceDetail> getListVend(PersistenceManager pPersMgr, List<string> locIds, List<string> vendCodes, DateTime start, DateTime end)
        {
            RdbQuery tQuery = new RdbQuery(typeof(ServiceDetail));
            tQuery.AddClause(ServiceDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            RdbSubquery tSub = tQuery.AddSubquery(EntityRelations.ServiceHeader_ServiceDetail);
            tSub.AddClause(ServiceHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, locIds);
            tSub.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn, EntityQueryOp.Between, start, end);
            RdbSubquery invSub = tQuery.AddSubquery(EntityRelations.Inventory_ServiceDetail);
            invSub.AddClause(InventoryDataRow.VendorCodeEntityColumn, EntityQueryOp.In, vendCodes);
            return pPersMgr.GetEntities<ServiceDetail>(tQuery, cCompany.DefaultStrategy);
        }

        /// <summary>
        /// Reads ServiceOrderView rows for the company completed between dateStart and dateEnd,
        /// optionally narrowed to invGroupIds. All values are sent as Dapper parameters, and the
        /// SQL text is built only from fixed fragments.
        /// </summary>
        public static IEnumerable<ServiceOrderDetailView> getList(List<long> invGroupIds, DateTime? dateStart, DateTime? dateEnd)
        {
            string query = "SELECT * FROM ServiceOrderView WHERE ";

            query += "CompanyCode = @CompanyCode ";

            // With an empty list the InvGroupId clause is left out, so every group of the company
            // is returned; with ids 3 and 7, Dapper expands @InvGroupIds into a two-value IN list.
            if (invGroupIds.Count > 0)
                query += "AND InvGroupId IN @InvGroupIds ";

            // SQL BETWEEN includes both end points, so rows completed exactly at dateStart or
            // dateEnd are returned.
            query += "AND CompleteDate BETWEEN @DateStart AND @DateEnd ";

            using (var connection = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                // Dapper's Query buffers all rows by default, so the results are read into memory
                // before the using block closes the connection.
                return connection.Query<ServiceOrderDetailView>(query, new
                {
                    CompanyCode = cCompany.CompanyCode,
                    InvGroupIds = invGroupIds,
                    DateStart = dateStart,
                    DateEnd = dateEnd
                });
            }
        }

        /// <summary>
        /// Uses the same view query, with the group filter always present and CategoryCode limited
        /// to catgCodes; unlike getList, an empty invGroupIds does not drop the group clause.
        /// </summary>
        public static IEnumerable<ServiceOrderDetailView> getListCatg(List<long> invGroupIds, List<string> catgCodes, DateTime start, DateTime end)
        {
            string query = "SELECT * FROM ServiceOrderView WHERE ";

            query += "CompanyCode = @CompanyCode ";

            query += "AND InvGroupId IN @InvGroupIds ";

            query += "AND CompleteDate BETWEEN @DateStart AND @DateEnd ";

            query += "AND CategoryCode IN @CatgCodes ";

            using (var connection = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return connection.Query<ServiceOrderDetailView>(query, new
                {
                    CompanyCode = cCompany.CompanyCode,
                    InvGroupIds = invGroupIds,
                    DateStart = start,
                    DateEnd = end,
                    CatgCodes = catgCodes
                });
            }
        }

        /// <summary>
        /// Same shape as getListCatg, but filters DepartmentCode against the numeric deptCodes.
        /// </summary>
        public static IEnumerable<ServiceOrderDetailView> getListDept(List<long> invGroupIds, List<long> deptCodes, DateTime start, DateTime end)
        {
            string query = "SELECT * FROM ServiceOrderView WHERE ";

            query += "CompanyCode = @CompanyCode ";

            query += "AND InvGroupId IN @InvGroupIds ";

            query += "AND CompleteDate BETWEEN @DateStart AND @DateEnd ";

            query += "AND DepartmentCode IN @DeptCodes ";

            using (var connection = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return connection.Query<ServiceOrderDetailView>(query, new
                {
                    CompanyCode = cCompany.CompanyCode,
                    InvGroupIds = invGroupIds,
                    DateStart = start,
                    DateEnd = end,
                    DeptCodes = deptCodes
                });
            }
        }

        /// <summary>
        /// Same shape as getListCatg, but filters VendorCode against vendCodes.
        /// </summary>
        public static IEnumerable<ServiceOrderDetailView> getListVend(List<long> invGroupIds, List<string> vendCodes, DateTime start, DateTime end)
        {
            string query = "SELECT * FROM ServiceOrderView WHERE ";

            query += "CompanyCode = @CompanyCode ";

            query += "AND InvGroupId IN @InvGroupIds ";

            query += "AND CompleteDate BETWEEN @DateStart AND @DateEnd ";

            query += "AND VendorCode IN @VendCodes ";

            using (var connection = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return connection.Query<ServiceOrderDetailView>(query, new
                {
                    CompanyCode = cCompany.CompanyCode,
                    InvGroupIds = invGroupIds,
                    DateStart = start,
                    DateEnd = end,
                    VendCodes = vendCodes
                });
            }
        }
    }
}
