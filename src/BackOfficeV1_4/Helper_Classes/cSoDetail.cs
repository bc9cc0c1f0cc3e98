/*
 * Builds read-only lookups of sales order detail rows for reports and screens, each scoped to the
 * current company through cCompany.CompanyCode. The DevForce overloads build an RdbQuery on
 * SODetail, narrow it through subqueries on the related SOHeader or Inventory rows, and load the
 * matches into a fresh EntityList through the caller's PersistenceManager. The category and vendor
 * reads fetch in pages of 5000 and call themselves again, starting after the last Id, while pages
 * come back full. The last four methods skip the persistence layer and read the SalesOrderView
 * view with Dapper, returning plain records.
 */
using BackOfficeV1_4;
using BackOfficeV1_4.Helper_Classes;
using Dapper;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// Holds only static query helpers and keeps no state between calls, so each call reads through
    /// the persistence manager or the database according to the strategy it uses.
    /// </summary>
    public class cSoDetail
    {
        /// <summary>
        /// Returns the detail lines of one sales order header, matched on the header Id, with the
        /// caller choosing the QueryStrategy.
        /// </summary>
        public static EntityList<SODetail> getList(PersistenceManager pPersMgr,
                                            SOHeader pHeader,
                                            QueryStrategy queryStrategy)
        {
            EntityList<SODetail> entityList = new EntityList<SODetail>();

            RdbQuery rdbQuery = new RdbQuery(typeof(SODetail));
            rdbQuery.AddClause(SODetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            rdbQuery.AddClause(SODetailDataRow.SOIdEntityColumn, EntityQueryOp.EQ, pHeader.Id);

            // ReplaceRange on the list just created simply fills it; no matches give an empty list
            // rather than null.
            entityList.ReplaceRange(pPersMgr.GetEntities<SODetail>(rdbQuery, queryStrategy));
            return entityList;
        }

        /// <summary>
        /// Returns every detail line for the current company with the caller's strategy; there is
        /// no date or header filter, so the result grows with the whole table.
        /// </summary>
        public static EntityList<SODetail> getList(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            EntityList<SODetail> entityList = new EntityList<SODetail>();

            RdbQuery rdbQuery = new RdbQuery(typeof(SODetail));
            rdbQuery.AddClause(SODetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

            entityList.ReplaceRange(pPersMgr.GetEntities<SODetail>(rdbQuery, queryStrategy));
            return entityList;
        }

        /// <summary>
        /// Details whose header was completed in the date range and belongs to one of the given
        /// inventory groups.
        /// </summary>
        public static EntityList<SODetail> getList(PersistenceManager pPersMgr,
                                            List<long> invGroupIds,
                                            System.DateTime startDate,
                                            System.DateTime endDate)
        {
            EntityList<SODetail> entityList = new EntityList<SODetail>();

            RdbQuery rdbQuery = new RdbQuery(typeof(SODetail));
            rdbQuery.AddClause(SODetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

            // The subquery follows the SOHeader_SODetail relation, so its clauses test the parent
            // header and keep only details whose header matches all of them.
            var subquery = rdbQuery.AddSubquery(EntityRelations.SOHeader_SODetail);
            subquery.AddClause(SOHeaderDataRow.OrderCompleteDateEntityColumn, EntityQueryOp.Between, startDate, endDate);
            subquery.AddClause(SOHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, invGroupIds);

            // From here on the overloads use cCompany.DefaultStrategy instead of taking a strategy
            // from the caller.
            entityList.ReplaceRange(pPersMgr.GetEntities<SODetail>(rdbQuery, cCompany.DefaultStrategy));
            return entityList;
        }

        /// <summary>
        /// Same as the inventory group overload, but the header must belong to one of the given
        /// location ids.
        /// </summary>
        public static EntityList<SODetail> getList(PersistenceManager pPersMgr,
                                            List<string> locId,
                                            System.DateTime startDate,
                                            System.DateTime endDate)
        {
            EntityList<SODetail> entityList = new EntityList<SODetail>();

            RdbQuery rdbQuery = new RdbQuery(typeof(SODetail));
            rdbQuery.AddClause(SODetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

            var subquery = rdbQuery.AddSubquery(EntityRelations.SOHeader_SODetail);
            subquery.AddClause(SOHeaderDataRow.OrderCompleteDateEntityColumn, EntityQueryOp.Between, startDate, endDate);
            subquery.AddClause(SOHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, locId);

            entityList.ReplaceRange(pPersMgr.GetEntities<SODetail>(rdbQuery, cCompany.DefaultStrategy));
            return entityList;
        }

        /// <summary>
        /// Details that carry a sale coupon, on headers completed between the two dates; the
        /// nullable dates go unchanged into the Between clause.
        /// </summary>
        public static EntityList<SODetail> getList_SaleCoupon(PersistenceManager pPersMgr, System.DateTime? dateStart, System.DateTime? dateEnd)
        {
            EntityList<SODetail> entityList = new EntityList<SODetail>();

            RdbQuery rdbQuery = new RdbQuery(typeof(SODetail));
            rdbQuery.AddClause(SODetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // NE against null keeps only lines that have a SaleCouponId.
            rdbQuery.AddClause(SODetailDataRow.SaleCouponIdEntityColumn, EntityQueryOp.NE, null);

            var subquery = rdbQuery.AddSubquery(EntityRelations.SOHeader_SODetail);
            subquery.AddClause(SOHeaderDataRow.OrderCompleteDateEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);

            // The span loads each detail's related SaleCouponHeader with the same fetch, so
            // callers can read the coupon without a further query per line.
            rdbQuery.AddSpan(EntityRelations.SaleCouponHeader_SODetail);

            entityList.ReplaceRange(pPersMgr.GetEntities<SODetail>(rdbQuery, cCompany.DefaultStrategy));
            return entityList;
        }

        /// <summary>
        /// Details for a single inventory group, read page by page so that a wide date range is not
        /// limited to one fetch.
        /// </summary>
        public static EntityList<SODetail> getList_SingleInvGroupId(PersistenceManager pPersMgr,
                                                                    long invgroupId,
                                                                    System.DateTime startDate,
                                                                    System.DateTime endDate)
        {
            EntityList<SODetail> entityList = new EntityList<SODetail>();

            RdbQuery rdbQuery = new RdbQuery(typeof(SODetail));
            rdbQuery.AddClause(SODetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // Unlike the other overloads, the date range here tests OrderCompleteDate on the
            // detail row itself; only the group is tested on the header.
            rdbQuery.AddClause(SODetailDataRow.OrderCompleteDateEntityColumn, EntityQueryOp.Between, startDate, endDate);

            var subquery = rdbQuery.AddSubquery(EntityRelations.SOHeader_SODetail);
            subquery.AddClause(SOHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, invgroupId);

            PagedRdbQuery pagedRdbQuery = new PagedRdbQuery(rdbQuery);
            pagedRdbQuery.PageSize = 5000; //to increase result set size
            // With overlap turned off, each page starts after the previous one, so no row is
            // loaded twice when pages are appended.
            pagedRdbQuery.PagesShouldOverlap = false;

            // The first page fills the list; the loop then moves to the next page and appends
            // until IsLastPage is true. For example, 12,000 matches arrive as fetches of 5000,
            // 5000 and 2000.
            entityList.ReplaceRange(pPersMgr.GetEntities<SODetail>(pagedRdbQuery, cCompany.DefaultStrategy));
            while (!pagedRdbQuery.IsLastPage)
            {
                pagedRdbQuery.NextPage();
                entityList.AddRange(pPersMgr.GetEntities<SODetail>(pagedRdbQuery, cCompany.DefaultStrategy));
            }
            return entityList;
        }

        /// <summary>
        /// Tests ModifyDate on the detail, not the header's completion date, and the detail's own
        /// EmployeeId against the given list.
        /// </summary>
        public static EntityList<SODetail> getList(PersistenceManager pPersMgr,
                                        List<string> locId,
                                        List<long> empCodes,
                                        System.DateTime startDate,
                                        System.DateTime endDate)
        {
            EntityList<SODetail> entityList = new EntityList<SODetail>();

            RdbQuery rdbQuery = new RdbQuery(typeof(SODetail));
            rdbQuery.AddClause(SODetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            rdbQuery.AddClause(SODetailDataRow.ModifyDateEntityColumn, EntityQueryOp.Between, startDate, endDate);
            rdbQuery.AddClause(SODetailDataRow.EmployeeIdEntityColumn, EntityQueryOp.In, empCodes);

            entityList.ReplaceRange(pPersMgr.GetEntities<SODetail>(rdbQuery, cCompany.DefaultStrategy));
            return entityList;
        }

        /// <summary>
        /// Details modified in the date range whose header has IsVoided equal to false.
        /// </summary>
        public static EntityList<SODetail> getListVoid(PersistenceManager pPersMgr,
                                                List<string> locId,
                                                System.DateTime startDate,
                                                System.DateTime endDate)
        {
            EntityList<SODetail> entityList = new EntityList<SODetail>();

            RdbQuery rdbQuery = new RdbQuery(typeof(SODetail));
            rdbQuery.AddClause(SODetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            rdbQuery.AddClause(SODetailDataRow.ModifyDateEntityColumn, EntityQueryOp.Between, startDate, endDate);

            var subquery = rdbQuery.AddSubquery(EntityRelations.SOHeader_SODetail);
            subquery.AddClause(SOHeaderDataRow.IsVoidedEntityColumn, EntityQueryOp.EQ, false);

            entityList.ReplaceRange(pPersMgr.GetEntities<SODetail>(rdbQuery, cCompany.DefaultStrategy));
            return entityList;
        }

        /// <summary>
        /// Details for the given locations and inventory category codes, on headers completed in
        /// the range. minId is the paging cursor: callers pass null, and the method passes it to
        /// itself to continue after the last row it loaded.
        /// </summary>
        public static EntityList<SODetail> getListCatg(PersistenceManager pPersMgr,
                                                        List<string> locIds,
                                                        List<string> CatgCodes,
                                                        System.DateTime startDate,
                                                        System.DateTime endDate,
                                                        long? minId = null)
        {
            short PageSize = 5000;

            RdbQuery rdbQuery = new RdbQuery(typeof(SODetail));
            rdbQuery.AddClause(SODetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            if (minId != null) rdbQuery.AddClause(SODetailDataRow.IdEntityColumn, EntityQueryOp.GT, minId);
            // Sorting by Id ascending makes the cursor work: the last row of a page has the
            // highest Id, and the next call asks only for Ids greater than it, so no row repeats.
            rdbQuery.AddOrderBy(SODetailDataRow.IdEntityColumn, ListSortDirection.Ascending);

            var locsubquery = rdbQuery.AddSubquery(EntityRelations.SOHeader_SODetail);
            locsubquery.AddClause(SOHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, locIds);
            locsubquery.AddClause(SOHeaderDataRow.OrderCompleteDateEntityColumn, EntityQueryOp.Between, startDate, endDate);

            // This second subquery follows Inventory_SODetail, so the category is tested on each
            // detail's inventory item; a detail must match both subqueries.
            var catgsubquery = rdbQuery.AddSubquery(EntityRelations.Inventory_SODetail);
            catgsubquery.AddClause(InventoryDataRow.CategoryCodeEntityColumn, EntityQueryOp.In, CatgCodes);

            // Only the first page of the paged query is fetched here; later rows come from the
            // recursive call rather than from NextPage.
            var pagedRdbQuery = new PagedRdbQuery(rdbQuery);
            pagedRdbQuery.PageSize = PageSize; //to increase result set size
            pagedRdbQuery.PagesShouldOverlap = false;

            EntityList<SODetail> entityList = new EntityList<SODetail>();

            entityList.AddRange(pPersMgr.GetEntities<SODetail>(pagedRdbQuery, cCompany.DefaultStrategy));

            // A full page means more rows may remain. Example: 12,000 matches give 5000 here, then
            // a call with minId set to the 5000th Id returns 5000 more, then a third returns 2000
            // and stops, 12,000 in all. With exactly 5000 matches, one extra call returns an empty
            // list. Each further 5000 rows adds one level of recursion.
            if (entityList.Count >= PageSize)
            {
                entityList.AddRange(getListCatg(pPersMgr, locIds, CatgCodes, startDate, endDate, entityList.Last().Id));
            }

            return entityList;
        }

        /// <summary>
        /// Details for the given locations and department codes on headers completed in the range;
        /// there is no paging or sort, so all matches come back in one fetch.
        /// </summary>
        public static EntityList<SODetail> getListDept(PersistenceManager pPersMgr,
                                                        List<string> locIds,
                                                        List<long> DeptCodes,
                                                        System.DateTime startDate,
                                                        System.DateTime endDate)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(SODetail));
            rdbQuery.AddClause(SODetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

            var subquery = rdbQuery.AddSubquery(EntityRelations.SOHeader_SODetail);
            subquery.AddClause(SOHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, locIds);
            subquery.AddClause(SOHeaderDataRow.OrderCompleteDateEntityColumn, EntityQueryOp.Between, startDate, endDate);

            var catgsubquery = rdbQuery.AddSubquery(EntityRelations.Inventory_SODetail);
            // Department codes are tested on the detail's inventory item through the
            // Inventory_SODetail relation.
            catgsubquery.AddClause(InventoryDataRow.DepartmentCodeEntityColumn, EntityQueryOp.In, DeptCodes);

            EntityList<SODetail> entityList = new EntityList<SODetail>();

            entityList.AddRange(pPersMgr.GetEntities<SODetail>(rdbQuery, cCompany.DefaultStrategy));

            return entityList;
        }

        /// <summary>
        /// Vendor counterpart of getListCatg: the same Id cursor and pages of 5000, but the
        /// inventory subquery tests VendorCode, so the two methods share identical paging steps.
        /// </summary>
        public static EntityList<SODetail> getListVend(PersistenceManager pPersMgr,
                                                        List<string> locIds,
                                                        List<string> VendCodes,
                                                        System.DateTime startDate,
                                                        System.DateTime endDate,
                                                        long? minId = null)
        {
            short PageSize = 5000;

            RdbQuery rdbQuery = new RdbQuery(typeof(SODetail));
            rdbQuery.AddClause(SODetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            if (minId != null) rdbQuery.AddClause(SODetailDataRow.IdEntityColumn, EntityQueryOp.GT, minId);
            rdbQuery.AddOrderBy(SODetailDataRow.IdEntityColumn, ListSortDirection.Ascending);

            var locsubquery = rdbQuery.AddSubquery(EntityRelations.SOHeader_SODetail);
            locsubquery.AddClause(SOHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, locIds);
            locsubquery.AddClause(SOHeaderDataRow.OrderCompleteDateEntityColumn, EntityQueryOp.Between, startDate, endDate);

            var catgsubquery = rdbQuery.AddSubquery(EntityRelations.Inventory_SODetail);
            catgsubquery.AddClause(InventoryDataRow.VendorCodeEntityColumn, EntityQueryOp.In, VendCodes);

            var pagedRdbQuery = new PagedRdbQuery(rdbQuery);
            pagedRdbQuery.PageSize = PageSize; //to increase result set size
            pagedRdbQuery.PagesShouldOverlap = false;

            EntityList<SODetail> entityList = new EntityList<SODetail>();

            entityList.AddRange(pPersMgr.GetEntities<SODetail>(pagedRdbQuery, cCompany.DefaultStrategy));

            // Same stop rule as getListCatg: recursion continues while a call returns a full page,
            // with minId set to the highest Id loaded so far.
            if (entityList.Count >= PageSize)
            {
                entityList.AddRange(getListVend(pPersMgr, locIds, VendCodes, startDate, endDate, entityList.Last().Id));
            }

            return entityList;
        }

        /// <summary>
        /// Reads the local reporting view for the current company, the given inventory groups and
        /// the date range. Rows come back as SalesOrderView records, not tracked entities.
        /// </summary>
        public static IEnumerable<SalesOrderView> getList(List<long> invGroupIds,
                                                          System.DateTime startDate,
                                                          System.DateTime endDate)
        {
            // Each clause ends with a space, so the appended pieces read as one WHERE condition
            // joined by AND. SQL BETWEEN includes both ends; if OrderCompleteDate holds times, an
            // end value at midnight excludes later times on that day.
            var sql = "SELECT * FROM SalesOrderView WHERE ";
            sql += "CompanyCode = @CompanyCode ";
            sql += "AND OrderCompleteDate BETWEEN @StartDate AND @EndDate ";
            // Dapper expands IN @InvGroupIds into one parameter per list element; an empty list
            // matches no rows.
            sql += "AND InvGroupId IN @InvGroupIds ";

            using (SqlConnection con = new SqlConnection("Data Source=(localdb)\\MSSQLLocalDB;Initial Catalog=Realtime_HO"))
            {
                // Dapper opens the closed connection itself and buffers the rows by default, so
                // the returned sequence is complete before the using block disposes the
                // connection.
                return con.Query<SalesOrderView>(sql, new { CompanyCode = cCompany.CompanyCode, StartDate = startDate, EndDate = endDate, InvGroupIds = invGroupIds });
            }
        }

        /// <summary>
        /// Adds a CategoryCode filter to the view read; unlike the entity getListCatg, it selects
        /// by inventory groups rather than locations and has no paging.
        /// </summary>
        public static IEnumerable<SalesOrderView> getListCatg(List<long> invGroupIds,
                                                         List<string> CatgCodes,
                                                         System.DateTime startDate,
                                                         System.DateTime endDate)
        {
            var sql = "SELECT * FROM SalesOrderView WHERE ";
            sql += "CompanyCode = @CompanyCode ";
            sql += "AND OrderCompleteDate BETWEEN @StartDate AND @EndDate ";
            sql += "AND InvGroupId IN @InvGroupIds ";
            sql += "AND CategoryCode IN @CatgCodes ";


            using (SqlConnection con = new SqlConnection("Data Source=(localdb)\\MSSQLLocalDB;Initial Catalog=Realtime_HO"))
            {
                // Dapper binds parameters by member name, so each name in the anonymous object
                // must match an @ name in the SQL; the projection initializer CatgCodes supplies
                // @CatgCodes.
                return con.Query<SalesOrderView>(sql, new { CompanyCode = cCompany.CompanyCode, StartDate = startDate, EndDate = endDate, InvGroupIds = invGroupIds, CatgCodes });
            }
        }

        /// <summary>
        /// Same view read as the others, with a filter on DepartmentCode.
        /// </summary>
        public static IEnumerable<SalesOrderView> getListDept(List<long> invGroupIds,
                                                        List<long> DeptCodes,
                                                        System.DateTime startDate,
                                                        System.DateTime endDate)
        {
            var sql = "SELECT * FROM SalesOrderView WHERE ";
            sql += "CompanyCode = @CompanyCode ";
            sql += "AND OrderCompleteDate BETWEEN @StartDate AND @EndDate ";
            sql += "AND InvGroupId IN @InvGroupIds ";
            sql += "AND DepartmentCode IN @DeptCodes ";

            using (SqlConnection con = new SqlConnection("Data Source=(localdb)\\MSSQLLocalDB;Initial Catalog=Realtime_HO"))
            {
                // DeptCodes is a projection initializer, so its property name matches @DeptCodes
                // in the SQL.
                return con.Query<SalesOrderView>(sql, new { CompanyCode = cCompany.CompanyCode, StartDate = startDate, EndDate = endDate, InvGroupIds = invGroupIds, DeptCodes });
            }
        }

        /// <summary>
        /// Same view read as the others, with a filter on VendorCode.
        /// </summary>
        public static IEnumerable<SalesOrderView> getListVend(List<long> invGroupIds,
                                                        List<string> VendCodes,
                                                        System.DateTime startDate,
                                                        System.DateTime endDate)
        {
            var sql = "SELECT * FROM SalesOrderView WHERE ";
            sql += "CompanyCode = @CompanyCode ";
            sql += "AND OrderCompleteDate BETWEEN @StartDate AND @EndDate ";
            sql += "AND InvGroupId IN @InvGroupIds ";
            sql += "AND VendorCode IN @VendCodes ";

            using (SqlConnection con = new SqlConnection("Data Source=(localdb)\\MSSQLLocalDB;Initial Catalog=Realtime_HO"))
            {
                // VendCodes is bound to @VendCodes by name through the projection initializer.
                return con.Query<SalesOrderView>(sql, new { CompanyCode = cCompany.CompanyCode, StartDate = startDate, EndDate = endDate, InvGroupIds = invGroupIds, VendCodes });
            }
        }
    }
}
