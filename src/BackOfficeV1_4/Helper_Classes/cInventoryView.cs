/*
 * Reads active inventory rows for the current company, using two data paths. The first is
 * IdeaBlade RdbQuery objects that return Model._viewInventory entities a page at a time. The
 * second is Dapper queries over the InvView table on cCompany.LocalDBConnectionString. Every query
 * filters on cCompany.CompanyCode and on Inactive being false, and most also restrict by inventory
 * group IDs and by one other code list. Several entity methods split long code lists into batches
 * of ten by calling themselves, then merge all batch results into one EntityList. The Dapper
 * methods build SQL text step by step and may add one optional clause.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System.Data.SqlClient;
using Dapper;
using System.Data;

namespace BackOfficeV1_4.Helper_Classes
{
    class cInventoryView
    {
        /// <summary>
        /// Returns every row of the view for the company that is neither inactive nor
        /// quantity-inactive, with no group or code filter. Results are read 2000 rows per page
        /// through PagedRdbQuery, and each page is appended to one list.
        /// </summary>
        public static EntityList<Model._viewInventory> getActive(PersistenceManager pPersMgr)
        {
            EntityList<Model._viewInventory> voItems = new EntityList<Model._viewInventory>();
            RdbQuery qry = new RdbQuery(typeof(Model._viewInventory));
            qry.AddClause(Model._viewInventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qry.AddClause(Model._viewInventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            qry.AddClause(Model._viewInventoryDataRow.QuantityInactiveEntityColumn, EntityQueryOp.EQ, false);

            // Paging wraps the finished query, so all clauses must be added before this point.
            // With PagesShouldOverlap false, a row should appear in only one page.
            PagedRdbQuery mainRdbQueryTitles = new PagedRdbQuery(qry);
            mainRdbQueryTitles.PageSize = 2000;
            mainRdbQueryTitles.PagesShouldOverlap = false;

            // Fetches the first page before the loop, because IsLastPage is checked only after a
            // page has been read. A result of 4500 rows takes three GetEntities calls: 2000, 2000
            // and 500.
            voItems.AddRange(pPersMgr.GetEntities<Model._viewInventory>(mainRdbQueryTitles, cCompany.DefaultStrategy));

            // Notice how an iteration is used to iterate over all pages
            while (!mainRdbQueryTitles.IsLastPage)
            {
                // Moves the query to the next page, so the following GetEntities call reads rows
                // that have not been read yet.
                mainRdbQueryTitles.NextPage();
                voItems.AddRange(pPersMgr.GetEntities<Model._viewInventory>(mainRdbQueryTitles, cCompany.DefaultStrategy));
            }

            return voItems;
        }

        /// <summary>
        /// Applies the same active and quantity-inactive filters as getActive and limits rows to
        /// the given inventory groups. The brand list is accepted but never used in the query.
        /// </summary>
        internal static IEnumerable<Model._viewInventory> getActive_Brand(PersistenceManager pPersMgr, List<long> invGroupIDs, List<string> brand)
        {
            EntityList<Model._viewInventory> voItems = new EntityList<Model._viewInventory>();
            RdbQuery qry = new RdbQuery(typeof(Model._viewInventory));
            qry.AddClause(Model._viewInventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qry.AddClause(Model._viewInventoryDataRow.QuantityInactiveEntityColumn, EntityQueryOp.EQ, false);
            qry.AddClause(Model._viewInventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            qry.AddClause(Model._viewInventoryDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, invGroupIDs);

            PagedRdbQuery mainRdbQueryTitles = new PagedRdbQuery(qry);
            mainRdbQueryTitles.PageSize = 2000;
            mainRdbQueryTitles.PagesShouldOverlap = false;

            voItems.AddRange(pPersMgr.GetEntities<Model._viewInventory>(mainRdbQueryTitles, cCompany.DefaultStrategy));

            // Notice how an iteration is used to iterate over all pages
            while (!mainRdbQueryTitles.IsLastPage)
            {
                mainRdbQueryTitles.NextPage();
                voItems.AddRange(pPersMgr.GetEntities<Model._viewInventory>(mainRdbQueryTitles, cCompany.DefaultStrategy));
            }

            return voItems;
        }

        /// <summary>
        /// Gets active rows for the given groups whose numeric DeptCode is in DeptCodes. Unlike
        /// getActive, it does not filter on QuantityInactive.
        /// </summary>
        public static EntityList<Model._viewInventory> getActive_Dept(PersistenceManager pPersMgr, List<long> invGroupIds, List<long> DeptCodes)
        {
            //2019-09-12 - Modified to batch list instead of doing all values.
            EntityList<Model._viewInventory> voItems = new EntityList<Model._viewInventory>();
            // Copies the caller's list so that removing batch items leaves DeptCodes unchanged.
            List<long> deptCodeList = new List<long>(); deptCodeList.AddRange(DeptCodes);

            // While more than ten codes remain, each set of ten is sent through a recursive call.
            // That call receives exactly ten codes, so it skips this loop and runs one query. With
            // 23 codes, there are two recursive calls of ten, and the last 3 codes are queried
            // below.
            while (deptCodeList.Count > 10)
            {
                List<long> deptCodeBatch = new List<long>();
                for (int i = 0; i < 10; i++)
                {
                    long x = deptCodeList[0];
                    // Remove deletes the first equal value, which is always index 0 here, so
                    // duplicate codes still leave the list in order.
                    deptCodeList.Remove(x);
                    deptCodeBatch.Add(x);
                }
                // Batch results are added before the remainder query, so rows come back grouped by
                // batch.
                voItems.AddRange(getActive_Dept(pPersMgr, invGroupIds, deptCodeBatch));
            }

            // Runs the query for the codes left after batching, which is at most ten of them.
            RdbQuery qry = new RdbQuery(typeof(Model._viewInventory));
            qry.AddClause(Model._viewInventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qry.AddClause(Model._viewInventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            qry.AddClause(Model._viewInventoryDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, invGroupIds);
            qry.AddClause(Model._viewInventoryDataRow.DeptCodeEntityColumn, EntityQueryOp.In, deptCodeList);

            PagedRdbQuery mainRdbQueryTitles = new PagedRdbQuery(qry);
            mainRdbQueryTitles.PageSize = 2000;
            mainRdbQueryTitles.PagesShouldOverlap = false;

            voItems.AddRange(pPersMgr.GetEntities<Model._viewInventory>(mainRdbQueryTitles, cCompany.DefaultStrategy));

            // Notice how an iteration is used to iterate over all pages
            while (!mainRdbQueryTitles.IsLastPage)
            {
                mainRdbQueryTitles.NextPage();
                voItems.AddRange(pPersMgr.GetEntities<Model._viewInventory>(mainRdbQueryTitles, cCompany.DefaultStrategy));
            }

            return voItems;
        }

        /// <summary>
        /// String overload of the department lookup. It uses the same batching of ten, but matches
        /// the Department column instead of DeptCode.
        /// </summary>
        public static EntityList<Model._viewInventory> getActive_Dept(PersistenceManager pPersMgr, List<long> invGroupIds, List<string> DeptCodes)
        {
            //2019-09-12 - Modified to batch list instead of doing all values.
            EntityList<Model._viewInventory> voItems = new EntityList<Model._viewInventory>();
            List<string> deptCodeList = new List<string>(); deptCodeList.AddRange(DeptCodes);

            while (deptCodeList.Count > 10)
            {
                List<string> deptCodeBatch = new List<string>();
                for (int i = 0; i < 10; i++)
                {
                    string x = deptCodeList[0];
                    deptCodeList.Remove(x);
                    deptCodeBatch.Add(x);
                }
                // Calls this string overload again, because the batch is a List<string>.
                voItems.AddRange(getActive_Dept(pPersMgr, invGroupIds, deptCodeBatch));
            }

            RdbQuery qry = new RdbQuery(typeof(Model._viewInventory));
            qry.AddClause(Model._viewInventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qry.AddClause(Model._viewInventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            qry.AddClause(Model._viewInventoryDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, invGroupIds);
            // Filters on Department, not DeptCode. This is the one place the two overloads differ.
            qry.AddClause(Model._viewInventoryDataRow.DepartmentEntityColumn, EntityQueryOp.In, deptCodeList);

            PagedRdbQuery mainRdbQueryTitles = new PagedRdbQuery(qry);
            mainRdbQueryTitles.PageSize = 2000;
            mainRdbQueryTitles.PagesShouldOverlap = false;

            voItems.AddRange(pPersMgr.GetEntities<Model._viewInventory>(mainRdbQueryTitles, cCompany.DefaultStrategy));

            // Notice how an iteration is used to iterate over all pages
            while (!mainRdbQueryTitles.IsLastPage)
            {
                mainRdbQueryTitles.NextPage();
                voItems.AddRange(pPersMgr.GetEntities<Model._viewInventory>(mainRdbQueryTitles, cCompany.DefaultStrategy));
            }

            return voItems;
        }

        /// <summary>
        /// Gets active rows for the given groups whose CategoryCode is in CatgCodes. All codes go
        /// into a single In clause, with no batching.
        /// </summary>
        public static EntityList<Model._viewInventory> getActive_Catg(PersistenceManager pPersMgr, List<long> invGroupIds, List<string> CatgCodes)
        {
            RdbQuery qry = new RdbQuery(typeof(Model._viewInventory));
            qry.AddClause(Model._viewInventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qry.AddClause(Model._viewInventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            qry.AddClause(Model._viewInventoryDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, invGroupIds);
            qry.AddClause(Model._viewInventoryDataRow.CategoryCodeEntityColumn, EntityQueryOp.In, CatgCodes);

            PagedRdbQuery mainRdbQueryTitles = new PagedRdbQuery(qry);
            mainRdbQueryTitles.PageSize = 2000;
            mainRdbQueryTitles.PagesShouldOverlap = false;

            EntityList<Model._viewInventory> voItems = new EntityList<Model._viewInventory>();
            // The list is new and empty, so ReplaceRange here has the same result as AddRange.
            voItems.ReplaceRange(pPersMgr.GetEntities<Model._viewInventory>(mainRdbQueryTitles, cCompany.DefaultStrategy));

            // Notice how an iteration is used to iterate over all pages
            while (!mainRdbQueryTitles.IsLastPage)
            {
                mainRdbQueryTitles.NextPage();
                voItems.AddRange(pPersMgr.GetEntities<Model._viewInventory>(mainRdbQueryTitles, cCompany.DefaultStrategy));
            }

            return voItems;
        }

        /// <summary>
        /// Gets active rows for the given groups whose VendorCode is in VendCodes, using the same
        /// batching of ten as getActive_Dept.
        /// </summary>
        public static EntityList<Model._viewInventory> getActive_Vend(PersistenceManager pPersMgr, List<long> invGroupIds, List<string> VendCodes)
        {
            //2019-09-12 - Modified to batch list instead of doing all values.
            EntityList<Model._viewInventory> voItems = new EntityList<Model._viewInventory>();
            List<string> vendCodeList = new List<string>(); vendCodeList.AddRange(VendCodes);

            while(vendCodeList.Count > 10)
            {
                List<string> vendCodeBatch = new List<string>();
                for(int i = 0; i < 10; i++)
                {
                    string x = vendCodeList[0];
                    vendCodeList.Remove(x);
                    vendCodeBatch.Add(x);
                }
                // Each batch of ten goes through this method again and runs as one paged query.
                voItems.AddRange(getActive_Vend(pPersMgr, invGroupIds, vendCodeBatch));
            }

            RdbQuery qry = new RdbQuery(typeof(Model._viewInventory));
            qry.AddClause(Model._viewInventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qry.AddClause(Model._viewInventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            qry.AddClause(Model._viewInventoryDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, invGroupIds);
            qry.AddClause(Model._viewInventoryDataRow.VendorCodeEntityColumn, EntityQueryOp.In, vendCodeList);

            PagedRdbQuery mainRdbQueryTitles = new PagedRdbQuery(qry);
            mainRdbQueryTitles.PageSize = 2000;
            mainRdbQueryTitles.PagesShouldOverlap = false;

            voItems.AddRange(pPersMgr.GetEntities<Model._viewInventory>(mainRdbQueryTitles, cCompany.DefaultStrategy));

            // Notice how an iteration is used to iterate over all pages
            while (!mainRdbQueryTitles.IsLastPage)
            {
                mainRdbQueryTitles.NextPage();
                voItems.AddRange(pPersMgr.GetEntities<Model._viewInventory>(mainRdbQueryTitles, cCompany.DefaultStrategy));
            }

            return voItems;
        }

        /// <summary>
        /// The database query narrows rows only by company, active status and groups. The style
        /// filter runs in memory afterwards, so every active row for those groups is loaded first.
        /// </summary>
        public static IEnumerable<Model._viewInventory> getActive_Style(PersistenceManager pPersMgr, List<long> invGroupIds, List<string> styleCodes)
        {
            RdbQuery qry = new RdbQuery(typeof(Model._viewInventory));
            qry.AddClause(Model._viewInventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qry.AddClause(Model._viewInventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            qry.AddClause(Model._viewInventoryDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, invGroupIds);

            PagedRdbQuery mainRdbQueryTitles = new PagedRdbQuery(qry);
            mainRdbQueryTitles.PageSize = 2000;
            mainRdbQueryTitles.PagesShouldOverlap = false;

            EntityList<Model._viewInventory> voItems = new EntityList<Model._viewInventory>();
            voItems.ReplaceRange(pPersMgr.GetEntities<Model._viewInventory>(mainRdbQueryTitles, cCompany.DefaultStrategy));

            // Notice how an iteration is used to iterate over all pages
            while (!mainRdbQueryTitles.IsLastPage)
            {
                mainRdbQueryTitles.NextPage();
                voItems.AddRange(pPersMgr.GetEntities<Model._viewInventory>(mainRdbQueryTitles, cCompany.DefaultStrategy));
            }

            // Keeps only rows whose StyleDescription exactly equals one of the given strings.
            // Where is lazy, so the test runs when the caller enumerates the result.
            return voItems.Where(x => styleCodes.Contains(x.StyleDescription));
        }

        /// <summary>
        /// Dapper version of the department lookup, reading InvView through a plain SqlConnection
        /// and returning InvView objects instead of entities. There is no batching or paging.
        /// </summary>
        public static IEnumerable<InvView> getActive_Dept(List<long> invGroupIds, List<long> DeptCodes)
        {
            string vcQry = "SELECT * FROM InvView WHERE ";
            vcQry += "CompanyCode = @CompanyCode ";
            vcQry += "AND Inactive = '0' ";
            // Group IDs are longs, so string.Join produces numeric SQL text; for example, 3 and 7
            // give "InvGroupId IN(3,7)".
            vcQry += "AND InvGroupId IN(" + string.Join(",", invGroupIds) + ") ";
            vcQry += "AND DeptCode IN(" + string.Join(",", DeptCodes) + ") "; 
            
            using (SqlConnection cn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                // Only @CompanyCode is sent as a parameter here, because the department codes are
                // already written into the SQL text.
                return cn.Query<InvView>(vcQry, new { CompanyCode = cCompany.CompanyCode });
            }
        }

        public static IEnumerable<InvView> getActive_Catg(List<long> invGroupIds, List<string> CatgCodes)
        {
            string vcQry = "SELECT * FROM InvView WHERE ";
            vcQry += "CompanyCode = @CompanyCode ";
            vcQry += "AND Inactive = '0' ";
            vcQry += "AND InvGroupId IN(" + string.Join(",", invGroupIds) + ") ";
            // Dapper expands a list parameter after IN into one SQL parameter for each element, so
            // this needs no parentheses.
            vcQry += "AND CategoryCode IN @CatgCodes ";

            using (SqlConnection cn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return cn.Query<InvView>(vcQry, new { CompanyCode = cCompany.CompanyCode, CatgCodes = CatgCodes });
            }
        }

        public static IEnumerable<InvView> getActive_Vend(List<long> invGroupIds, List<string> VendCodes)
        {
            string vcQry = "SELECT * FROM InvView WHERE ";
            vcQry += "CompanyCode = @CompanyCode ";
            vcQry += "AND Inactive = '0' ";
            vcQry += "AND InvGroupId IN(" + string.Join(",", invGroupIds) + ") ";
            vcQry += "AND VendorCode IN @VendCodes "; 

            using (SqlConnection cn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return cn.Query<InvView>(vcQry, new { CompanyCode = cCompany.CompanyCode, VendCodes = VendCodes });
            }
        }

        /// <summary>
        /// Filters on one brand string, or on no brand at all.
        /// </summary>
        internal static IEnumerable<InvView> getActive_Brand(List<long> invGroupIDs, string brand)
        {
            string vcQry = "SELECT * FROM InvView WHERE ";
            vcQry += "CompanyCode = @CompanyCode ";
            vcQry += "AND Inactive = '0' ";
            vcQry += "AND InvGroupId IN(" + string.Join(",", invGroupIDs) + ") ";
            // Only String.Empty skips the brand clause. A null brand still adds it, and the ??
            // below then sends an empty string, so null matches rows whose Brand equals an empty
            // string.
            if (brand != String.Empty) vcQry += "AND Brand = @Brand";

            using (SqlConnection cn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return cn.Query<InvView>(vcQry, new { CompanyCode = cCompany.CompanyCode, Brand = brand ?? String.Empty });
            }
        }

        /// <summary>
        /// Returns active company items whose LocationOHQty is zero or below. The filter's
        /// FilterByType picks which single code list, if any, narrows the rows.
        /// </summary>
        public static IEnumerable<InvView> getOutOfStock(Filters.cFilters filter)
        {
            Filters.cFilterByType FilterByType = filter.FilterByType;
            List<string> CatgCodes = filter.CatgCodes;
            List<long> DeptCodes = filter.DeptCodes;
            List<string> VendCodes = filter.VendCodes;

            string vcQry = "SELECT * FROM InvView WHERE ";
            vcQry += "CompanyCode = @CompanyCode ";
            vcQry += "AND LocationOHQty <= 0 ";
            vcQry += "AND Inactive = '0' ";

            // Any FilterByType other than these three cases adds no clause, so every active
            // out-of-stock item is returned.
            switch (FilterByType)
            {
                case Filters.cFilterByType.Category:
                    vcQry += "AND CategoryCode IN @CatgCodes "; 
                    break;
                case Filters.cFilterByType.Department:
                    vcQry += "AND DeptCode IN(" + string.Join(",", DeptCodes) + ") ";
                    break;
                case Filters.cFilterByType.Vendor:
                    vcQry += "AND VendorCode IN @VendCodes ";
                    break;
            }

            using (SqlConnection cn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                // Both code lists are always passed, but only the list named in the chosen clause
                // is referenced in the SQL.
                return cn.Query<InvView>(vcQry, new { CompanyCode = cCompany.CompanyCode, CatgCodes = CatgCodes, VendCodes = VendCodes });
            }
        }

        /// <summary>
        /// Returns active items with stock above zero but at or below their Min value. Because of
        /// the greater-than-zero test, these rows never overlap the results of getOutOfStock.
        /// </summary>
        public static IEnumerable<InvView> getLowStock(Filters.cFilters filter)
        {
            Filters.cFilterByType FilterByType = filter.FilterByType;
            List<string> CatgCodes = filter.CatgCodes;
            List<long> DeptCodes = filter.DeptCodes;
            List<string> VendCodes = filter.VendCodes;

            string vcQry = "SELECT * FROM InvView WHERE ";
            vcQry += "CompanyCode = @CompanyCode ";
            // Compares the item's quantity with its own Min column, not with a fixed number. For
            // example, Min 5 with quantity 3 is included, and quantity 0 is left to getOutOfStock.
            vcQry += "AND LocationOHQty <= Min ";
            vcQry += "AND LocationOHQty > 0 ";
            vcQry += "AND Inactive = '0' ";

            switch (FilterByType)
            {
                case Filters.cFilterByType.Category:
                    vcQry += "AND CategoryCode IN @CatgCodes ";
                    break;
                case Filters.cFilterByType.Department:
                    vcQry += "AND DeptCode IN(" + string.Join(",", DeptCodes) + ") ";
                    break;
                case Filters.cFilterByType.Vendor:
                    vcQry += "AND VendorCode IN @VendCodes ";
                    break;
               
            }

            using (SqlConnection cn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return cn.Query<InvView>(vcQry, new { CompanyCode = cCompany.CompanyCode, CatgCodes = CatgCodes, VendCodes = VendCodes });
            }
        }

        /// <summary>
        /// Returns all active company items with no quantity condition, narrowed by the same
        /// category, department or vendor choice as the other stock queries.
        /// </summary>
        public static IEnumerable<InvView> getAllStock(Filters.cFilters filter)
        {
            Filters.cFilterByType FilterByType = filter.FilterByType;
            List<string> CatgCodes = filter.CatgCodes;
            List<long> DeptCodes = filter.DeptCodes;
            List<string> VendCodes = filter.VendCodes;

            string vcQry = "SELECT * FROM InvView WHERE ";
            vcQry += "CompanyCode = @CompanyCode ";
            vcQry += "AND Inactive = '0' ";

            // As in the other stock queries, a FilterByType not listed here leaves the query
            // limited only to company and active status.
            switch (FilterByType)
            {
                case Filters.cFilterByType.Category:
                    vcQry += "AND CategoryCode IN @CatgCodes ";
                    break;
                case Filters.cFilterByType.Department:
                    vcQry += "AND DeptCode IN(" + string.Join(",", DeptCodes) + ") ";
                    break;
                case Filters.cFilterByType.Vendor:
                    vcQry += "AND VendorCode IN @VendCodes ";
                    break;

            }

            using (SqlConnection cn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return cn.Query<InvView>(vcQry, new { CompanyCode = cCompany.CompanyCode, CatgCodes = CatgCodes, VendCodes = VendCodes });
            }
        }
    }
}
