/*
 * Builds the inventory style report. It loads active store-quantity rows for the company, narrowed
 * by category, department or vendor codes when the filter asks for it, turns each row into a
 * profit margin row, and returns the rows with the filters used. Loading runs as paged database
 * queries, with one query set per selected code. An in-memory filter then drops rows whose
 * inventory is missing or inactive, and rows outside the chosen groups. The static fields count,
 * countTotal and getProgressType are written by the build and loading methods so that
 * getProgressUnit can report a percentage during a build. Record-count queries set the expected
 * total before loading starts.
 */
namespace BackOfficeV1_4.Reports {
    using BackOfficeV1_4.Filters;
    using BackOfficeV1_4.Helper_Classes;
    using IdeaBlade.Persistence;
    using IdeaBlade.Persistence.Rdb;
    using Model;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using InvView = BackOfficeV1_4.Helper_Classes.InvView;

    public static class cInvStyleReport {
        /// <summary>
        /// Phase label read alongside getProgressUnit. BuildReportData moves it through Preparing,
        /// Loading, Filtering and Processing; BuildReportDataAlt leaves it unchanged.
        /// </summary>
        public static string getProgressType = "Loading";
        /// <summary>
        /// Rows handled so far in the current phase. Loaders set it to the running number of rows
        /// fetched, and the processing loops set it to the number of rows converted.
        /// </summary>
        static int count;

        /// <summary>
        /// Divisor for the percentage. During loading it holds the expected row count from the
        /// record-count queries; during processing it holds the filtered row count.
        /// </summary>
        static int countTotal;

        /// <summary>
        /// Percentage computed as 100 * count / countTotal in integer arithmetic, so 250 of 1000
        /// rows gives 25 and 999 of 1000 gives 99. A total of -1 reads as 0. A total of 0 makes the
        /// division throw, which is logged and also reads as 0.
        /// </summary>
        public static int getProgressUnit {
            get {
                int result = 0;
                try {
                    if (countTotal == -1) { result = 0; } else {
                        Int64 intEstimate = 100 * count / countTotal;
                        result = (int)cConvert.ToInt(intEstimate);
                    }
                } catch (Exception ex) { cDebug.DefaultExceptionLogging(ex); }
                return result;
            }
        }

        /// <summary>
        /// Runs the whole build: count the expected rows, load them, filter them in memory, then
        /// convert each one to a report row. Any exception is logged and the result created at the
        /// start is returned, so a failure gives a result with an empty row list and the given
        /// filters instead of a throw.
        /// </summary>
        public static cInvStyleResult BuildReportData(PersistenceManager pPersMgr, cFilters dataFilters) {
            DateTime logDebug = DateTime.Now;
            getProgressType = "Preparing";
            // A total of 1 with count 0 makes progress read 0 until the real total is known.
            count = 0; countTotal = 1;
            cInvStyleResult returnData = new cInvStyleResult(new List<cInvProfitMarginData>(), dataFilters);
            List<cInvProfitMarginData> listReportData = new List<cInvProfitMarginData>();

            try {
                getProgressType = "Loading";

                // The filter type picks one of four paths for both counting and loading. Any type
                // other than Category, Department or Vendor counts and loads every active row of
                // the company, with no group or code restriction in the query.
                cFilterByType filterType = dataFilters.FilterByType;
                List<string> CatgCodes = dataFilters.CatgCodes;
                List<long> DeptCodes = dataFilters.DeptCodes;
                List<string> VendCodes = dataFilters.VendCodes;

                //get count
                if (filterType == cFilterByType.Category) countTotal = getRecordCount_Catg(pPersMgr, dataFilters.InvGroupIds, CatgCodes);
                else if(filterType == cFilterByType.Department) countTotal = getRecordCount_Dept(pPersMgr, dataFilters.InvGroupIds, DeptCodes);
                else if (filterType == cFilterByType.Vendor) countTotal = getRecordCount_Vend(pPersMgr, dataFilters.InvGroupIds, VendCodes);
                else countTotal = getRecordCount(pPersMgr);

                //load data
                    EntityList<InvStoreQuantity> entList = new EntityList<InvStoreQuantity>();
                    // Each loader advances count as pages arrive, so getProgressUnit tracks
                    // loading against the counted total.
                    if (filterType == cFilterByType.Category) entList.ReplaceRange(getActive_Catg(pPersMgr, dataFilters.InvGroupIds, CatgCodes));
                    else if (filterType == cFilterByType.Department) entList.ReplaceRange(getActive_Dept(pPersMgr, dataFilters.InvGroupIds, DeptCodes));
                    else if (filterType == cFilterByType.Vendor) entList.ReplaceRange(getActive_Vend(pPersMgr, dataFilters.InvGroupIds, VendCodes));
                    else entList.ReplaceRange(getActive(pPersMgr));

                    getProgressType = "Filtering";
                            // Keeps a row only if its Inventory was loaded and is not inactive,
                            // and its group is among InvGroupIds. For Category, Department and
                            // Vendor the item's code must also be in the chosen list; for example,
                            // a Category row in a selected group whose code is not in CatgCodes is
                            // dropped. For other types the group test alone decides, and this is
                            // the only group restriction applied to rows from getActive.
                            List<InvStoreQuantity> listEntity = entList.FindAll((InvStoreQuantity pData) => {
                                if (pData.Inventory == null) return false;
                                if (pData.Inventory.Inactive == true) return false;

                                if (dataFilters.InvGroupIds.Contains(cConvert.ToInt64(pData.InvGroupId))) {
                                    if (filterType == cFilterByType.Category)
                                        return CatgCodes.Contains(pData.Inventory.CategoryCode);
                                    else if (filterType == cFilterByType.Department)                                        
                                        return DeptCodes.Contains(cConvert.ToInt64(pData.Inventory.DepartmentCode));
                                    else if (filterType == cFilterByType.Vendor)
                                        return VendCodes.Contains(pData.Inventory.VendorCode);
                                }

                                // Reached when the group is not selected, which gives false, or
                                // when the filter type has no code list, which gives the group
                                // test's result.
                                return dataFilters.InvGroupIds.Contains(cConvert.ToInt64(pData.InvGroupId));
                            });
                        getProgressType = "Processing";
                        // Progress restarts for the conversion phase, with the filtered count as
                        // the total.
                        count = 0; countTotal = listEntity.Count;
                        foreach (InvStoreQuantity pData in listEntity) {
                            count++;
                            listReportData.Add(new cInvProfitMarginData(pData));
                        }
                returnData.reportData = listReportData;
            } catch (Exception ex) {
                cDebug.log_Exception(ex);
            }

            // Logged on both success and failure, using the start time taken on entry.
            cDebug.log_Reports("Inv Style Report", logDebug);
            return returnData;
        }

        /// <summary>
        /// Category, Department and Vendor take the selected codes' items. Any other filter type takes
        /// every active item of the groups, as BuildReportData does.
        /// </summary>
        public static cInvStyleResult BuildReportDataAlt(cFilters dataFilters) {
            DateTime logDebug = DateTime.Now;
            List<cInvProfitMarginData> listReportData = new List<cInvProfitMarginData>();

            List<long> invGroupIds = dataFilters.InvGroupIds;
            cFilterByType filterType = dataFilters.FilterByType;
            List<string> catgCodes = dataFilters.CatgCodes;
            List<long> deptCodes = dataFilters.DeptCodes;
            List<string> vendCodes = dataFilters.VendCodes;

            // No in-memory filter follows, so the rows are whatever the helper chosen by the
            // switch returns.
            IEnumerable<InvView> iEntity = Enumerable.Empty<InvView>();
            switch (filterType) {
                case cFilterByType.Category: iEntity = cInventoryView.getActive_Catg(invGroupIds, catgCodes); break;
                case cFilterByType.Department: iEntity = cInventoryView.getActive_Dept(invGroupIds, deptCodes); break;
                case cFilterByType.Vendor: iEntity = cInventoryView.getActive_Vend(invGroupIds, vendCodes); break;
                default: iEntity = cInvStoreQuantity.getActive_ItemsOnly(invGroupIds); break;
            }
            
            // Count() walks the sequence once to set the progress total, and the loop walks it
            // again. This method has no try/catch, so a failure in a helper or a row conversion
            // propagates to the caller.
            count = 0; countTotal = iEntity.Count();
            foreach (InvView pData in iEntity) {
                count++;
                listReportData.Add(new cInvProfitMarginData(pData));
            }

            cDebug.log_Reports("Inv Style Report", logDebug);
            return new cInvStyleResult(listReportData, dataFilters);
        }

        /// <summary>
        /// Fetches every quantity row of the current company that is not inactive and whose related
        /// Inventory is not inactive, with no group restriction. The query runs in non-overlapping
        /// pages of pageSize rows (2000 by default), each page appended to one list. count is set
        /// to the running size after each page, so progress advances during loading.
        /// </summary>
        public static EntityList<InvStoreQuantity> getActive(PersistenceManager pPersMgr, int pageSize = 2000) {
            RdbQuery rdbQuery = new RdbQuery(typeof(InvStoreQuantity));
            rdbQuery.AddClause(InvStoreQuantityDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            rdbQuery.AddClause(InvStoreQuantityDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            // The subquery over the Inventory relation keeps only quantities whose item is not
            // inactive.
            RdbSubquery rdbSubquery = rdbQuery.AddSubquery(EntityRelations.Inventory_InvStoreQuantity);
            rdbSubquery.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            // The span fetches the related Inventory rows together with the quantities; the later
            // filter reads them through pData.Inventory.
            rdbQuery.AddSpan(EntityRelations.Inventory_InvStoreQuantity);

            //Execute the query
            var query = new PagedRdbQuery(rdbQuery);
            query.PageSize = pageSize;
            query.PagesShouldOverlap = false;

            EntityList<InvStoreQuantity> iEntitles = new EntityList<InvStoreQuantity>();
            iEntitles.AddRange(pPersMgr.GetEntities<InvStoreQuantity>(query, cCompany.DefaultStrategy));
            count = iEntitles.Count;
            // The first page is read before the loop, so a single-page result makes no NextPage
            // call.
            while (!query.IsLastPage) {
                query.NextPage();
                iEntitles.AddRange(pPersMgr.GetEntities<InvStoreQuantity>(query, cCompany.DefaultStrategy));
                count = iEntitles.Count;
            }

            return iEntitles;
        }

        /// <summary>
        /// Runs one paged query per category code and appends every result to one list. Each query
        /// is restricted to the company, the given groups and active items of that category. count
        /// is a running total across codes: with codes yielding 1500 and 3000 rows it reads 1500,
        /// then 3500 and 4500 after the two pages of the second code. An empty code list returns an
        /// empty list without querying.
        /// </summary>
        public static EntityList<InvStoreQuantity> getActive_Catg(PersistenceManager pPersMgr, List<long> invGroupIds, List<string> catgCodes, int pageSize = 2000) {
            EntityList<InvStoreQuantity> iEntitles = new EntityList<InvStoreQuantity>();
            foreach (string catgCode in catgCodes) {
                RdbQuery rdbQuery = new RdbQuery(typeof(InvStoreQuantity));
                rdbQuery.AddClause(InvStoreQuantityDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                rdbQuery.AddClause(InvStoreQuantityDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                // The In clause limits rows to the selected groups in the database; the in-memory
                // filter in BuildReportData checks the groups again.
                rdbQuery.AddClause(InvStoreQuantityDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, invGroupIds);
                RdbSubquery rdbSubquery = rdbQuery.AddSubquery(EntityRelations.Inventory_InvStoreQuantity);
                rdbSubquery.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                rdbSubquery.AddClause(InventoryDataRow.CategoryCodeEntityColumn, EntityQueryOp.EQ, catgCode);
                rdbQuery.AddSpan(EntityRelations.Inventory_InvStoreQuantity);

                //Execute the query
                var query = new PagedRdbQuery(rdbQuery);
                query.PageSize = pageSize;
                query.PagesShouldOverlap = false;

                iEntitles.AddRange(pPersMgr.GetEntities<InvStoreQuantity>(query, cCompany.DefaultStrategy));
                count = iEntitles.Count;
                while (!query.IsLastPage) {
                    query.NextPage();
                    iEntitles.AddRange(pPersMgr.GetEntities<InvStoreQuantity>(query, cCompany.DefaultStrategy));
                    count = iEntitles.Count;
                }
            }

            return iEntitles;
        }

        /// <summary>
        /// Same pattern as getActive_Catg, but matches the item's department code, with one paged
        /// query per code.
        /// </summary>
        public static EntityList<InvStoreQuantity> getActive_Dept(PersistenceManager pPersMgr, List<long> invGroupIds, List<long> deptCodes, int pageSize = 2000) {
            EntityList<InvStoreQuantity> iEntitles = new EntityList<InvStoreQuantity>();
            foreach (long deptCode in deptCodes) {
                RdbQuery rdbQuery = new RdbQuery(typeof(InvStoreQuantity));
                rdbQuery.AddClause(InvStoreQuantityDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                rdbQuery.AddClause(InvStoreQuantityDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                rdbQuery.AddClause(InvStoreQuantityDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, invGroupIds);
                RdbSubquery rdbSubquery = rdbQuery.AddSubquery(EntityRelations.Inventory_InvStoreQuantity);
                rdbSubquery.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                rdbSubquery.AddClause(InventoryDataRow.DepartmentCodeEntityColumn, EntityQueryOp.EQ, deptCode);
                rdbQuery.AddSpan(EntityRelations.Inventory_InvStoreQuantity);

                //Execute the query
                var query = new PagedRdbQuery(rdbQuery);
                query.PageSize = pageSize;
                query.PagesShouldOverlap = false;

                iEntitles.AddRange(pPersMgr.GetEntities<InvStoreQuantity>(query, cCompany.DefaultStrategy));
                count = iEntitles.Count;
                while (!query.IsLastPage) {
                    query.NextPage();
                    iEntitles.AddRange(pPersMgr.GetEntities<InvStoreQuantity>(query, cCompany.DefaultStrategy));
                    count = iEntitles.Count;
                }
            }

            return iEntitles;
        }

        /// <summary>
        /// Same pattern as getActive_Catg, but matches the item's vendor code, with one paged query
        /// per code.
        /// </summary>
        public static EntityList<InvStoreQuantity> getActive_Vend(PersistenceManager pPersMgr, List<long> invGroupIds, List<string> vendCodes, int pageSize = 2000) {
            EntityList<InvStoreQuantity> iEntitles = new EntityList<InvStoreQuantity>();
            foreach (string vendCode in vendCodes) {
                RdbQuery rdbQuery = new RdbQuery(typeof(InvStoreQuantity));
                rdbQuery.AddClause(InvStoreQuantityDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                rdbQuery.AddClause(InvStoreQuantityDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                rdbQuery.AddClause(InvStoreQuantityDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, invGroupIds);
                RdbSubquery rdbSubquery = rdbQuery.AddSubquery(EntityRelations.Inventory_InvStoreQuantity);
                rdbSubquery.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                rdbSubquery.AddClause(InventoryDataRow.VendorCodeEntityColumn, EntityQueryOp.EQ, vendCode);
                rdbQuery.AddSpan(EntityRelations.Inventory_InvStoreQuantity);

                //Execute the query
                var query = new PagedRdbQuery(rdbQuery);
                query.PageSize = pageSize;
                query.PagesShouldOverlap = false;

                iEntitles.AddRange(pPersMgr.GetEntities<InvStoreQuantity>(query, cCompany.DefaultStrategy));
                count = iEntitles.Count;
                while (!query.IsLastPage) {
                    query.NextPage();
                    iEntitles.AddRange(pPersMgr.GetEntities<InvStoreQuantity>(query, cCompany.DefaultStrategy));
                    count = iEntitles.Count;
                }
            }

            return iEntitles;
        }

        #region record count
        //record counts
        static int getRecordCount(PersistenceManager pPersMgr) {
            try {
                // Counts active quantity rows of the company joined to active items, using the
                // same active conditions as getActive. The count comes from the first item of the
                // first returned row. If nothing comes back or the query fails, 1 is returned,
                // which keeps countTotal at 1.
                string strQuery = "SELECT COUNT(*) FROM InvStoreQuantity isq INNER JOIN Inventory inv ON inv.ItemNum = isq.ItemNum ";
                strQuery += $"WHERE isq.CompanyCode = {cCompany.CompanyCode} AND isq.Inactive = 0 AND inv.Inactive = 0";

                // A dynamic entity type is created to receive the single count column returned by
                // the raw SQL.
                Type t = cDynamicEntity.CreateType("InvStyleReportRecordCount");
                EntityList<DynamicEntity> lstOfDynamic = cDynamicEntity.GetEntities(t, strQuery, pPersMgr);
                if (lstOfDynamic != null) {
                    if (lstOfDynamic.Count > 0) {
                        return cConvert.ToInt(cItemArray.getItem(lstOfDynamic[0]));
                    }
                }
            } catch (Exception ex) { cDebug.log_Exception(ex); }
            return 1;
        }

        /// <summary>
        /// Sums one COUNT query per category code. An empty list gives 0, and a failure partway
        /// through returns the sum for the codes counted before it.
        /// </summary>
        static int getRecordCount_Catg(PersistenceManager pPersMgr, List<long> invGroupIds, List<string> catgCodes) {
            int iEntity = 0;

            try {
                foreach (string catgCode in catgCodes) {
                    // Single quotes are doubled so the code stays inside the SQL string literal;
                    // for example, A'B becomes A''B.
                    string safeCatgCode = catgCode?.Replace("'", "''");
                    string strQuery = "SELECT COUNT(*) FROM InvStoreQuantity isq INNER JOIN Inventory inv ON inv.ItemNum = isq.ItemNum ";
                    strQuery += $"WHERE isq.CompanyCode = {cCompany.CompanyCode} AND isq.Inactive = 0 AND inv.Inactive = 0 AND inv.CategoryCode = '{safeCatgCode}' ";

                    Type t = cDynamicEntity.CreateType("InvStyleReportRecordCount");
                    EntityList<DynamicEntity> lstOfDynamic = cDynamicEntity.GetEntities(t, strQuery, pPersMgr);
                    if (lstOfDynamic != null) {
                        if (lstOfDynamic.Count > 0) {
                            iEntity += cConvert.ToInt(cItemArray.getItem(lstOfDynamic[0]));
                        }
                    }
                }
            } catch (Exception ex) { cDebug.log_Exception(ex); }

            return iEntity;
        }

        /// <summary>
        /// Sums one COUNT query per department code; the list named catgCodes carries the
        /// department codes passed in by BuildReportData. The numeric code is written into the SQL
        /// unquoted.
        /// </summary>
        static int getRecordCount_Dept(PersistenceManager pPersMgr, List<long> invGroupIds, List<long> catgCodes) {
            int iEntity = 0;

            try {
                foreach (long catgCode in catgCodes) {
                    string strQuery = "SELECT COUNT(*) FROM InvStoreQuantity isq INNER JOIN Inventory inv ON inv.ItemNum = isq.ItemNum ";
                    strQuery += $"WHERE isq.CompanyCode = {cCompany.CompanyCode} AND isq.Inactive = 0 AND inv.Inactive = 0 AND inv.DepartmentCode = {catgCode} ";

                    Type t = cDynamicEntity.CreateType("InvStyleReportRecordCount");
                    EntityList<DynamicEntity> lstOfDynamic = cDynamicEntity.GetEntities(t, strQuery, pPersMgr);
                    if (lstOfDynamic != null) {
                        if (lstOfDynamic.Count > 0) {
                            iEntity += cConvert.ToInt(cItemArray.getItem(lstOfDynamic[0]));
                        }
                    }
                }
            } catch (Exception ex) { cDebug.log_Exception(ex); }

            return iEntity;
        }

        /// <summary>
        /// Sums one COUNT query per vendor code, doubling single quotes in each code as the
        /// category count does. A failure partway through returns the partial sum.
        /// </summary>
        static int getRecordCount_Vend(PersistenceManager pPersMgr, List<long> invGroupIds, List<string> catgCodes) {
            int iEntity = 0;

            try {
                foreach (string catgCode in catgCodes) {
                    string safeVendCode = catgCode?.Replace("'", "''");
                    string strQuery = "SELECT COUNT(*) FROM InvStoreQuantity isq INNER JOIN Inventory inv ON inv.ItemNum = isq.ItemNum ";
                    strQuery += $"WHERE isq.CompanyCode = {cCompany.CompanyCode} AND isq.Inactive = 0 AND inv.Inactive = 0 AND inv.VendorCode = '{safeVendCode}' ";

                    Type t = cDynamicEntity.CreateType("InvStyleReportRecordCount");
                    EntityList<DynamicEntity> lstOfDynamic = cDynamicEntity.GetEntities(t, strQuery, pPersMgr);
                    if (lstOfDynamic != null) {
                        if (lstOfDynamic.Count > 0) {
                            iEntity += cConvert.ToInt(cItemArray.getItem(lstOfDynamic[0]));
                        }
                    }
                }
            } catch (Exception ex) { cDebug.log_Exception(ex); }

            return iEntity;
        }
        #endregion record count
    }
}
