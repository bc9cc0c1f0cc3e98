/*
 * Builds on-order and back-order summaries of purchase orders. Each run method turns the filter
 * settings into a list of purchase-order rows, then folds those rows into one cOnOrderDetailData
 * per group, with the group key chosen by FilterByType (department, category, vendor, PO status,
 * create date or cancel date). RunReport and RunReportBackOrder load PODetail entities through a
 * PersistenceManager for the locations of the chosen inventory groups, passing false or true as
 * the last fetch argument. RunReportAlt2 reads PurchasingInvSumm rows from cViewPurchasing and
 * takes that flag as a parameter. RunReport keeps a separate group per store, while the other two
 * merge stores, and all three reset the static progress counters that getProgressUnit reads, so
 * every caller shares one progress value.
 */
using Model;
using IdeaBlade.Persistence;
using System.Collections.Generic;
using BackOfficeV1_4.Filters;
using IdeaBlade.Persistence.Rdb;

namespace BackOfficeV1_4.Reports
{
    /// <summary>
    /// Every member callers use is static and the instance constructor does nothing, so the class
    /// is used through its static run methods and progress property.
    /// </summary>
    public class cOnOrderDetailSummaryReport
    {
        #region Constructor ==================================================================================================================================================================================
        public cOnOrderDetailSummaryReport()
        {
        }

        #endregion

        #region Progress Bar Property

        /// <summary>
        /// Steps completed in the current run; each run method sets it to 0, and getProgressUnit
        /// divides it by countTotal to get a percentage.
        /// </summary>
        private static int count;
        /// <summary>
        /// Number of steps a run expects; each run method sets it to 4. The value -1 makes
        /// getProgressUnit report 0 without dividing.
        /// </summary>
        private static int countTotal;

        public static string progressString;

        /// <summary>
        /// Returns progress as a whole percentage from count and countTotal. Example: count 3 and
        /// countTotal 4 give 100 * 3 = 300, then 300 / 4 = 75. The division is integer, so count 1
        /// of 3 gives 33 rather than 33.3.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                int aValue = 0;

                try
                {
                    // -1 stands for no known total and reports 0 instead of dividing.
                    if (countTotal == -1)
                        aValue = 0;
                    else
                    {
                        // Both the product and the quotient are computed in int and only then
                        // widened to long, so any remainder is dropped first. When countTotal is
                        // 0, as it is before any run method has set it, the division throws and
                        // the catch below leaves the result at 0.
                        long aValue2 = (100 * count / countTotal);
                        aValue = Helper_Classes.cConvert.ToInt(aValue2);
                    }
                }
                catch (System.Exception ex)
                {
                    // The exception from the calculation is logged at low severity and not
                    // rethrown, so the getter falls back to 0.
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }

                // Ends up 0 whenever countTotal is -1 or the calculation threw.
                return aValue;
            }
        }

        #endregion

        #region Retail Sales Data

        /// <summary>
        /// Builds the on-order summary with one row per store and group key. It gathers the
        /// location ids of every inventory group in the filters, fetches PODetail rows with the
        /// helper that matches FilterByType, passing false as the last argument, and then folds
        /// each row into aDataList. Rows come back in the order their groups were first met.
        /// </summary>
        public static List<cOnOrderDetailData> RunReport(PersistenceManager pPersMgr, cFilters dataFilters)
        {
            System.DateTime dtStart = System.DateTime.Now;
            // These are the statics getProgressUnit reads; with count 0 and total 4 it reports 0.
            count = 0;
            countTotal = 4;
            List<cOnOrderDetailData> aDataList = new List<cOnOrderDetailData>();
            string storeName = "";
            long? itemNum = 0;
            // Each inventory group is expanded into its location ids below; an empty InvGroupIds
            // leaves locationIds empty before any fetch.
            List<long> invGroupIds = dataFilters.InvGroupIds;
            List<string> locationIds = new List<string>();


            List<long> deptIds = dataFilters.DeptCodes;
            List<string> catgIds = dataFilters.CatgCodes;
            List<string> vendIds = dataFilters.VendCodes;
            List<string> styleIds = dataFilters.StyleDescriptions;
            string aStatus = dataFilters.POStatus;
            cFilterByType aFilterByType = dataFilters.FilterByType;

            //Step 1 - Get Data 
            foreach (long invGroup in invGroupIds)
            {
                // Location ids from all groups are concatenated as returned, so a location that
                // belongs to two groups appears twice in the list passed to the fetch.
                locationIds.AddRange(Helper_Classes.cCompanyLocation.getLocationIds(pPersMgr, invGroup));
            }

            // Starts empty; when FilterByType matches none of the branches below it stays empty
            // and the method returns an empty list.
            EntityList<PODetail> detailList = new EntityList<PODetail>();
            if (aFilterByType == cFilterByType.Department)
            {
                // Each branch picks the fetch helper that matches the grouping key used in Step 2,
                // so the rows fetched and the key they are grouped by come from the same
                // FilterByType. The final false is the argument that RunReportBackOrder passes as
                // true.
                detailList.ReplaceRange(Helper_Classes.cPoDetail.getList_Dept2(pPersMgr, locationIds, deptIds, false));
            }
            else if (aFilterByType == cFilterByType.Category)
            {
                detailList.ReplaceRange(Helper_Classes.cPoDetail.getList_Catg(pPersMgr, locationIds, catgIds, false));
            }
            else if (aFilterByType == cFilterByType.Vendor)
            {
                detailList.ReplaceRange(Helper_Classes.cPoDetail.getList_Vend(pPersMgr, locationIds, vendIds, false));
            }
            else if (aFilterByType == cFilterByType.Style)
            {
                detailList.ReplaceRange(Helper_Classes.cPoDetail.getList(pPersMgr, locationIds));
            }
            else if (aFilterByType == cFilterByType.POStatus)
            {
                detailList.ReplaceRange(Helper_Classes.cPoDetail.getList(pPersMgr, locationIds, aStatus, false));
            }
            else if (aFilterByType == cFilterByType.POCreateDate)
            {
                // The create-date and cancel-date filters read their range bounds from separate
                // properties of dataFilters, so each range only takes effect under its own filter
                // type.
                detailList.ReplaceRange(Helper_Classes.cPoDetail.getListByCreate(pPersMgr, locationIds, dataFilters.POCreateDateStart, dataFilters.POCreateDateEnd, false));
            }
            else if (aFilterByType == cFilterByType.POCancelDate)
            {
                detailList.ReplaceRange(Helper_Classes.cPoDetail.getListByCancel(pPersMgr, locationIds, dataFilters.POCancelDateStart, dataFilters.POCancelDateEnd, false));
            }
            //Step 2 - Iterate through Rows 

            foreach (PODetail aDetail in detailList)
            {
                // storeName is the variable the predicates below capture. It has to be assigned
                // before Find runs, because the lambda reads the variable's current value when it
                // is called, not when it is created.
                storeName = aDetail.POHeader.StoreName;
                System.Predicate<cOnOrderDetailData> aQuery = pData => (pData.StoreName == storeName) && (pData.ItemNum == itemNum);

                if (aFilterByType == cFilterByType.Department)
                {
                    // Groups by store plus department name. Find scans aDataList from the start
                    // each time, so the cost grows with the number of details times the number of
                    // groups built so far.
                    aQuery = pData => (pData.StoreName == storeName) && (aDetail.Inventory.DepartmentName == pData.DeptName);
                    cOnOrderDetailData aData = aDataList.Find(aQuery);
                    if (aData == null)
                    {
                        // The first detail of a new group seeds the row. LineItem and NumPOs are
                        // each raised by one from whatever the constructor set, and in this method
                        // LineItem is raised only here, once per group.
                        aData = new cOnOrderDetailData(aDetail, false);
                        aData.SummaryName = aDetail.Inventory.DepartmentName;
                        aData.LineItem = aData.LineItem + 1;
                        aData.NumPOs = aData.NumPOs + 1;
                        aDataList.Add(aData);
                    }
                    else if (!aData.PoIds.Contains(Helper_Classes.cConvert.ToInt64(aDetail.POHeader.Id)))
                    {
                        // Reached when the group exists but its PoIds does not yet hold this
                        // detail's header id, so another purchase order is counted before Update
                        // merges the detail. Example: details from POs 10, 10 and 11 in one group:
                        // the first creates the row, the second only merges if PoIds already holds
                        // 10, and the third raises NumPOs and merges.
                        aData.NumPOs = aData.NumPOs + 1;
                        aData.Update(aDetail, false);
                    }
                    else
                        aData.Update(aDetail, false);
                }
                else if (aFilterByType == cFilterByType.Category)
                {
                    // Same pattern keyed on store and category name; SummaryName takes the
                    // category name.
                    aQuery = pData => (pData.StoreName == storeName) && (aDetail.Inventory.CategoryName == pData.CatgName);
                    cOnOrderDetailData aData = aDataList.Find(aQuery);
                    if (aData == null)
                    {
                        aData = new cOnOrderDetailData(aDetail, false);
                        aData.SummaryName = aDetail.Inventory.CategoryName;
                        aData.LineItem = aData.LineItem + 1;
                        aData.NumPOs = aData.NumPOs + 1;
                        aDataList.Add(aData);
                    }
                    else if (!aData.PoIds.Contains(Helper_Classes.cConvert.ToInt64(aDetail.POHeader.Id)))
                    {
                        aData.NumPOs = aData.NumPOs + 1;
                        aData.Update(aDetail, false);
                    }
                    else
                        aData.Update(aDetail, false);
                }
                else if (aFilterByType == cFilterByType.Vendor)
                {
                    // Same pattern keyed on store and vendor name; SummaryName takes the vendor
                    // name.
                    aQuery = pData => (pData.StoreName == storeName) && (aDetail.Inventory.VendorName == pData.VendName);
                    cOnOrderDetailData aData = aDataList.Find(aQuery);
                    if (aData == null)
                    {
                        aData = new cOnOrderDetailData(aDetail, false);
                        aData.SummaryName = aDetail.Inventory.VendorName;
                        aData.LineItem = aData.LineItem + 1;
                        aData.NumPOs = aData.NumPOs + 1;
                        aDataList.Add(aData);
                    }
                    else if (!aData.PoIds.Contains(Helper_Classes.cConvert.ToInt64(aDetail.POHeader.Id)))
                    {
                        aData.NumPOs = aData.NumPOs + 1;
                        aData.Update(aDetail, false);
                    }
                    else
                        aData.Update(aDetail, false);
                }
                else if (aFilterByType == cFilterByType.Style)
                {
                }
                else if (aFilterByType == cFilterByType.POStatus)
                {
                    // Groups by store and the PO header's status, read from the header rather than
                    // the inventory record.
                    aQuery = pData => (pData.StoreName == storeName) && (aDetail.POHeader.Status == pData.Status);
                    cOnOrderDetailData aData = aDataList.Find(aQuery);
                    if (aData == null)
                    {
                        aData = new cOnOrderDetailData(aDetail, false);
                        aData.SummaryName = aDetail.POHeader.Status;
                        aData.LineItem = aData.LineItem + 1;
                        aData.NumPOs = aData.NumPOs + 1;
                        aDataList.Add(aData);
                    }
                    else if (!aData.PoIds.Contains(Helper_Classes.cConvert.ToInt64(aDetail.POHeader.Id)))
                    {
                        aData.NumPOs = aData.NumPOs + 1;
                        aData.Update(aDetail, false);
                    }
                    else
                        aData.Update(aDetail, false);
                }
                else if (aFilterByType == cFilterByType.POCreateDate)
                {
                    // Dates are compared as the strings cConvert.ToShortDateString returns, so two
                    // headers share a group whenever that text matches, not when the raw date
                    // values match.
                    aQuery = pData => (pData.StoreName == storeName) && ((Helper_Classes.cConvert.ToShortDateString(aDetail.POHeader.CreateDate)) == pData.CreatedDate);
                    cOnOrderDetailData aData = aDataList.Find(aQuery);
                    if (aData == null)
                    {
                        aData = new cOnOrderDetailData(aDetail, false);
                        // SummaryName uses the same converted string as the key, so the row label
                        // and the grouping stay in step.
                        aData.SummaryName = Helper_Classes.cConvert.ToShortDateString(aDetail.POHeader.CreateDate);
                        aData.LineItem = aData.LineItem + 1;
                        aData.NumPOs = aData.NumPOs + 1;
                        aDataList.Add(aData);
                    }
                    else if (!aData.PoIds.Contains(Helper_Classes.cConvert.ToInt64(aDetail.POHeader.Id)))
                    {
                        aData.NumPOs = aData.NumPOs + 1;
                        aData.Update(aDetail, false);
                    }
                    else
                        aData.Update(aDetail, false);
                }
                else if (aFilterByType == cFilterByType.POCancelDate)
                {
                    // Same as the create-date grouping, comparing the header's converted cancel
                    // date with CancelledDate.
                    aQuery = pData => (pData.StoreName == storeName) && ((Helper_Classes.cConvert.ToShortDateString(aDetail.POHeader.CancelDate)) == pData.CancelledDate);
                    cOnOrderDetailData aData = aDataList.Find(aQuery);
                    if (aData == null)
                    {
                        aData = new cOnOrderDetailData(aDetail, false);
                        aData.SummaryName = Helper_Classes.cConvert.ToShortDateString(aDetail.POHeader.CancelDate);
                        aData.LineItem = aData.LineItem + 1;
                        aData.NumPOs = aData.NumPOs + 1;
                        aDataList.Add(aData);
                    }
                    else if (!aData.PoIds.Contains(Helper_Classes.cConvert.ToInt64(aDetail.POHeader.Id)))
                    {
                        aData.NumPOs = aData.NumPOs + 1;
                        aData.Update(aDetail, false);
                    }
                    else
                        aData.Update(aDetail, false);
                }
            }

            //Step 3 - Calculate
            //Done Inside Data

            //Step 4 - Write to List Out.

            cDebug.log_Reports("On Order Summary Report Processing", dtStart);
            // Returned as built; the per-row totals were accumulated by the constructor and Update
            // calls, with no separate calculation pass.
            return aDataList;
        }

        /// <summary>
        /// Builds the back-order summary. Data gathering matches RunReport except that the
        /// department, category, vendor, status and date fetches receive true as their last
        /// argument. The grouping predicates in Step 2 leave out the store, so details from
        /// different stores with the same key fold into one row.
        /// </summary>
        public static List<cOnOrderDetailData> RunReportBackOrder(PersistenceManager pPersMgr, cFilters dataFilters)
        {
            System.DateTime dtStart = System.DateTime.Now;
            count = 0;
            countTotal = 4;
            List<cOnOrderDetailData> aDataList = new List<cOnOrderDetailData>();
            string storeName = "";
            long? itemNum = 0;
            List<long> invGroupIds = dataFilters.InvGroupIds;
            List<string> locationIds = new List<string>();


            List<long> deptIds = dataFilters.DeptCodes;
            List<string> catgIds = dataFilters.CatgCodes;
            List<string> vendIds = dataFilters.VendCodes;
            List<string> styleIds = dataFilters.StyleDescriptions;
            string aStatus = dataFilters.POStatus;
            cFilterByType aFilterByType = dataFilters.FilterByType;

            //Step 1 - Get Data 
            foreach (long invGroup in invGroupIds)
            {
                // Location ids are gathered exactly as in RunReport, including duplicates when
                // groups share a location.
                locationIds.AddRange(Helper_Classes.cCompanyLocation.getLocationIds(pPersMgr, invGroup));
            }

            EntityList<PODetail> detailList = new EntityList<PODetail>();
            if (aFilterByType == cFilterByType.Department)
            {
                // Passing true here is the only difference from the matching RunReport fetch.
                detailList.ReplaceRange(Helper_Classes.cPoDetail.getList_Dept2(pPersMgr, locationIds, deptIds, true));
            }
            else if (aFilterByType == cFilterByType.Category)
            {
                detailList.ReplaceRange(Helper_Classes.cPoDetail.getList_Catg(pPersMgr, locationIds, catgIds, true));
            }
            else if (aFilterByType == cFilterByType.Vendor)
            {
                detailList.ReplaceRange(Helper_Classes.cPoDetail.getList_Vend(pPersMgr, locationIds, vendIds, true));
            }
            else if (aFilterByType == cFilterByType.Style)
            {
                detailList.ReplaceRange(Helper_Classes.cPoDetail.getList(pPersMgr, locationIds));
            }
            else if (aFilterByType == cFilterByType.POStatus)
            {
                detailList.ReplaceRange(Helper_Classes.cPoDetail.getList(pPersMgr, locationIds, aStatus, true));
            }
            else if (aFilterByType == cFilterByType.POCreateDate)
            {
                detailList.ReplaceRange(Helper_Classes.cPoDetail.getListByCreate(pPersMgr, locationIds, dataFilters.POCreateDateStart, dataFilters.POCreateDateEnd, true));
            }
            else if (aFilterByType == cFilterByType.POCancelDate)
            {
                detailList.ReplaceRange(Helper_Classes.cPoDetail.getListByCancel(pPersMgr, locationIds, dataFilters.POCancelDateStart, dataFilters.POCancelDateEnd, true));
            }

            //Step 2 - Iterate through Rows 
            foreach (PODetail aDetail in detailList)
            {
                System.Predicate<cOnOrderDetailData> aQuery = pData => (pData.StoreName == storeName) && (pData.ItemNum == itemNum);

                if (aFilterByType == cFilterByType.Department)
                {
                    // No store term here, so one department row covers every location gathered in
                    // Step 1.
                    aQuery = pData => (aDetail.Inventory.DepartmentName == pData.DeptName);
                    cOnOrderDetailData aData = aDataList.Find(aQuery);
                    if (aData == null)
                    {
                        // Creating a row and counting POs follow RunReport: NumPOs rises once for
                        // the new row and again only for header ids that are missing from PoIds.
                        aData = new cOnOrderDetailData(aDetail, false);
                        aData.SummaryName = aDetail.Inventory.DepartmentName;
                        aData.LineItem = aData.LineItem + 1;
                        aData.NumPOs = aData.NumPOs + 1;
                        aDataList.Add(aData);
                    }
                    else if (!aData.PoIds.Contains(Helper_Classes.cConvert.ToInt64(aDetail.POHeader.Id)))
                    {
                        aData.NumPOs = aData.NumPOs + 1;
                        aData.Update(aDetail, false);
                    }
                    else
                        aData.Update(aDetail, false);
                }
                else if (aFilterByType == cFilterByType.Category)
                {
                    // Category grouping across all stores, with SummaryName set to the category
                    // name.
                    aQuery = pData => (aDetail.Inventory.CategoryName == pData.CatgName);
                    cOnOrderDetailData aData = aDataList.Find(aQuery);
                    if (aData == null)
                    {
                        aData = new cOnOrderDetailData(aDetail, false);
                        aData.SummaryName = aDetail.Inventory.CategoryName;
                        aData.LineItem = aData.LineItem + 1;
                        aData.NumPOs = aData.NumPOs + 1;
                        aDataList.Add(aData);
                    }
                    else if (!aData.PoIds.Contains(Helper_Classes.cConvert.ToInt64(aDetail.POHeader.Id)))
                    {
                        aData.NumPOs = aData.NumPOs + 1;
                        aData.Update(aDetail, false);
                    }
                    else
                        aData.Update(aDetail, false);
                }
                else if (aFilterByType == cFilterByType.Vendor)
                {
                    // Vendor grouping across all stores, with SummaryName set to the vendor name.
                    aQuery = pData => (aDetail.Inventory.VendorName == pData.VendName);
                    cOnOrderDetailData aData = aDataList.Find(aQuery);
                    if (aData == null)
                    {
                        aData = new cOnOrderDetailData(aDetail, false);
                        aData.SummaryName = aDetail.Inventory.VendorName;
                        aData.LineItem = aData.LineItem + 1;
                        aData.NumPOs = aData.NumPOs + 1;
                        aDataList.Add(aData);
                    }
                    else if (!aData.PoIds.Contains(Helper_Classes.cConvert.ToInt64(aDetail.POHeader.Id)))
                    {
                        aData.NumPOs = aData.NumPOs + 1;
                        aData.Update(aDetail, false);
                    }
                    else
                        aData.Update(aDetail, false);
                }
                else if (aFilterByType == cFilterByType.Style)
                {
                }
                else if (aFilterByType == cFilterByType.POStatus)
                {
                    // Status grouping across all stores, using the PO header's status.
                    aQuery = pData => (aDetail.POHeader.Status == pData.Status);
                    cOnOrderDetailData aData = aDataList.Find(aQuery);
                    if (aData == null)
                    {
                        aData = new cOnOrderDetailData(aDetail, false);
                        aData.SummaryName = aDetail.POHeader.Status;
                        aData.LineItem = aData.LineItem + 1;
                        aData.NumPOs = aData.NumPOs + 1;
                        aDataList.Add(aData);
                    }
                    else if (!aData.PoIds.Contains(Helper_Classes.cConvert.ToInt64(aDetail.POHeader.Id)))
                    {
                        aData.NumPOs = aData.NumPOs + 1;
                        aData.Update(aDetail, false);
                    }
                    else
                        aData.Update(aDetail, false);
                }
                else if (aFilterByType == cFilterByType.POCreateDate)
                {
                    // Create-date grouping across all stores, comparing the converted date text
                    // with CreatedDate.
                    aQuery = pData => ((Helper_Classes.cConvert.ToShortDateString(aDetail.POHeader.CreateDate)) == pData.CreatedDate);
                    cOnOrderDetailData aData = aDataList.Find(aQuery);
                    if (aData == null)
                    {
                        aData = new cOnOrderDetailData(aDetail, false);
                        aData.SummaryName = Helper_Classes.cConvert.ToShortDateString(aDetail.POHeader.CreateDate);
                        aData.LineItem = aData.LineItem + 1;
                        aData.NumPOs = aData.NumPOs + 1;
                        aDataList.Add(aData);
                    }
                    else if (!aData.PoIds.Contains(Helper_Classes.cConvert.ToInt64(aDetail.POHeader.Id)))
                    {
                        aData.NumPOs = aData.NumPOs + 1;
                        aData.Update(aDetail, false);
                    }
                    else
                        aData.Update(aDetail, false);
                }
                else if (aFilterByType == cFilterByType.POCancelDate)
                {
                    // Cancel-date grouping across all stores, comparing the converted date text
                    // with CancelledDate.
                    aQuery = pData => ((Helper_Classes.cConvert.ToShortDateString(aDetail.POHeader.CancelDate)) == pData.CancelledDate);
                    cOnOrderDetailData aData = aDataList.Find(aQuery);
                    if (aData == null)
                    {
                        aData = new cOnOrderDetailData(aDetail, false);
                        aData.SummaryName = Helper_Classes.cConvert.ToShortDateString(aDetail.POHeader.CancelDate);
                        aData.LineItem = aData.LineItem + 1;
                        aData.NumPOs = aData.NumPOs + 1;
                        aDataList.Add(aData);
                    }
                    else if (!aData.PoIds.Contains(Helper_Classes.cConvert.ToInt64(aDetail.POHeader.Id)))
                    {
                        aData.NumPOs = aData.NumPOs + 1;
                        aData.Update(aDetail, false);
                    }
                    else
                        aData.Update(aDetail, false);
                }
            }

            //Step 3 - Calculate
            //Done Inside Data

            //Step 4 - Write to List Out.

            cDebug.log_Reports("BackOrder Summary Report Processing", dtStart);
            // Holds at most one row per key value, whatever the number of stores.
            return aDataList;
        }

        /// <summary>
        /// Builds either summary from PurchasingInvSumm rows that cViewPurchasing returns for the
        /// inventory groups directly, so no PersistenceManager or location lookup is needed.
        /// isBackOrder is passed to the department, category, vendor, status and date queries.
        /// Groups span all stores, and unlike the other two methods this one adds each newly seen
        /// PONum to PoIds itself before counting it.
        /// </summary>
        public static List<cOnOrderDetailData> RunReportAlt2(cFilters dataFilters, bool isBackOrder)
        {
            System.DateTime dtStart = System.DateTime.Now;
            count = 0;
            countTotal = 4;
            List<cOnOrderDetailData> aDataList = new List<cOnOrderDetailData>();
            string storeName = "";
            long? itemNum = 0;
            List<long> invGroupIds = dataFilters.InvGroupIds;
            List<string> locationIds = new List<string>();


            List<long> deptIds = dataFilters.DeptCodes;
            List<string> catgIds = dataFilters.CatgCodes;
            List<string> vendIds = dataFilters.VendCodes;
            List<string> styleIds = dataFilters.StyleDescriptions;
            string aStatus = dataFilters.POStatus;
            cFilterByType aFilterByType = dataFilters.FilterByType;

            //Step 1 - Get Data 
            IEnumerable<Helper_Classes.PurchasingInvSumm> bList = System.Linq.Enumerable.Empty<Helper_Classes.PurchasingInvSumm>();
            // If FilterByType matches none of these branches, bList stays empty and the summary
            // has no rows.
            if (aFilterByType == cFilterByType.Department)
            {
                // Group ids go straight to the view queries here, in place of the location ids the
                // other two methods build.
                bList = Helper_Classes.cViewPurchasing.getList_Dept(invGroupIds, deptIds, isBackOrder);
            }
            else if (aFilterByType == cFilterByType.Category)
            {
                bList = Helper_Classes.cViewPurchasing.getList_Catg(invGroupIds, catgIds, isBackOrder);
            }
            else if (aFilterByType == cFilterByType.Vendor)
            {
                bList = Helper_Classes.cViewPurchasing.getList_Vend(invGroupIds, vendIds, isBackOrder);
            }
            else if (aFilterByType == cFilterByType.Style)
            {
                bList = Helper_Classes.cViewPurchasing.getList(invGroupIds);
            }
            else if (aFilterByType == cFilterByType.POStatus)
            {
                bList = Helper_Classes.cViewPurchasing.getList(invGroupIds, aStatus, isBackOrder);
            }
            else if (aFilterByType == cFilterByType.POCreateDate)
            {
                bList = Helper_Classes.cViewPurchasing.getListByCreate(invGroupIds, dataFilters.POCreateDateStart, dataFilters.POCreateDateEnd, isBackOrder);
            }
            else if (aFilterByType == cFilterByType.POCancelDate)
            {
                bList = Helper_Classes.cViewPurchasing.getListByCancel(invGroupIds, dataFilters.POCancelDateStart, dataFilters.POCancelDateEnd, isBackOrder);
            }

            //Step 2 - Iterate through Rows 
            Dictionary<System.Tuple<long, long>, cOnOrderDetailData> aDict = new Dictionary<System.Tuple<long, long>, cOnOrderDetailData>();

            // bList is typed as IEnumerable, so if a helper returns a deferred sequence, it is
            // evaluated here as the loop walks it.
            foreach (Helper_Classes.PurchasingInvSumm aDetail in bList)
            {
                System.Predicate<cOnOrderDetailData> aQuery = pData => (pData.StoreName == storeName) && (pData.ItemNum == itemNum);

                if (aFilterByType == cFilterByType.Department)
                {
                    // Groups by department across all stores, comparing the summary record's
                    // Department with DeptName.
                    aQuery = pData => (aDetail.Department == pData.DeptName);
                    cOnOrderDetailData aData = aDataList.Find(aQuery);
                    if (aData == null)
                    {
                        // A new row is built from the summary record alone through the
                        // one-argument constructor, not the PODetail overload used by the other
                        // two methods.
                        aData = new cOnOrderDetailData(aDetail);
                        aData.SummaryName = aDetail.Department;
                        aData.LineItem = aData.LineItem + 1;
                        aData.NumPOs = aData.NumPOs + 1;
                        aDataList.Add(aData);
                    }
                    else
                    {
                        // The PO number is recorded in PoIds before NumPOs rises, so a later
                        // record of the same PO finds it and is only merged. Example: records for
                        // POs 7, 7 and 8 joining an existing row whose PoIds is empty: 7 is added
                        // and counted, the second 7 is found and only merged, and 8 is added and
                        // counted, so NumPOs rises by 2.
                        if (!aData.PoIds.Contains(aDetail.PONum))
                        {
                            aData.PoIds.Add(aDetail.PONum);
                            aData.NumPOs = aData.NumPOs + 1;
                        }
                        // Update runs for every record that joins an existing row, whether or not
                        // it brought a new PO.
                        aData.Update(aDetail);
                    }
                }
                else if (aFilterByType == cFilterByType.Category)
                {
                    // Same pattern keyed on Category against CatgName.
                    aQuery = pData => (aDetail.Category == pData.CatgName);
                    cOnOrderDetailData aData = aDataList.Find(aQuery);
                    if (aData == null)
                    {
                        aData = new cOnOrderDetailData(aDetail);
                        aData.SummaryName = aDetail.Category;
                        aData.LineItem = aData.LineItem + 1;
                        aData.NumPOs = aData.NumPOs + 1;
                        aDataList.Add(aData);
                    }
                    else
                    {
                        if (!aData.PoIds.Contains(aDetail.PONum))
                        {
                            aData.PoIds.Add(aDetail.PONum);
                            aData.NumPOs = aData.NumPOs + 1;
                        }
                        aData.Update(aDetail);
                    }
                }
                else if (aFilterByType == cFilterByType.Vendor)
                {
                    // Same pattern keyed on Vendor against VendName.
                    aQuery = pData => (aDetail.Vendor == pData.VendName);
                    cOnOrderDetailData aData = aDataList.Find(aQuery);
                    if (aData == null)
                    {
                        aData = new cOnOrderDetailData(aDetail);
                        aData.SummaryName = aDetail.Vendor;
                        aData.LineItem = aData.LineItem + 1;
                        aData.NumPOs = aData.NumPOs + 1;
                        aDataList.Add(aData);
                    }
                    else
                    {
                        if (!aData.PoIds.Contains(aDetail.PONum))
                        {
                            aData.PoIds.Add(aDetail.PONum);
                            aData.NumPOs = aData.NumPOs + 1;
                        }
                        aData.Update(aDetail);
                    }
                }
                else if (aFilterByType == cFilterByType.Style)
                {
                }
                else if (aFilterByType == cFilterByType.POStatus)
                {
                    // Same pattern keyed on the summary record's Status.
                    aQuery = pData => (aDetail.Status == pData.Status);
                    cOnOrderDetailData aData = aDataList.Find(aQuery);
                    if (aData == null)
                    {
                        aData = new cOnOrderDetailData(aDetail);
                        aData.SummaryName = aDetail.Status;
                        aData.LineItem = aData.LineItem + 1;
                        aData.NumPOs = aData.NumPOs + 1;
                        aDataList.Add(aData);
                    }
                    else
                    {
                        if (!aData.PoIds.Contains(aDetail.PONum))
                        {
                            aData.PoIds.Add(aDetail.PONum);
                            aData.NumPOs = aData.NumPOs + 1;
                        }
                        aData.Update(aDetail);
                    }
                }
                else if (aFilterByType == cFilterByType.POCreateDate)
                {
                    // Create dates are compared as converted strings, as in the PODetail versions,
                    // and the same string becomes SummaryName.
                    aQuery = pData => (Helper_Classes.cConvert.ToShortDateString(aDetail.CreateDate) == pData.CreatedDate);
                    cOnOrderDetailData aData = aDataList.Find(aQuery);
                    if (aData == null)
                    {
                        aData = new cOnOrderDetailData(aDetail);
                        aData.SummaryName = Helper_Classes.cConvert.ToShortDateString(aDetail.CreateDate);
                        aData.LineItem = aData.LineItem + 1;
                        aData.NumPOs = aData.NumPOs + 1;
                        aDataList.Add(aData);
                    }
                    else
                    {
                        if (!aData.PoIds.Contains(aDetail.PONum))
                        {
                            aData.PoIds.Add(aDetail.PONum);
                            aData.NumPOs = aData.NumPOs + 1;
                        }
                        aData.Update(aDetail);
                    }
                }
                else if (aFilterByType == cFilterByType.POCancelDate)
                {
                    // Cancel dates are compared as converted strings against CancelledDate, and
                    // the same string becomes SummaryName.
                    aQuery = pData => (Helper_Classes.cConvert.ToShortDateString(aDetail.CancelDate) == pData.CancelledDate);
                    cOnOrderDetailData aData = aDataList.Find(aQuery);
                    if (aData == null)
                    {
                        aData = new cOnOrderDetailData(aDetail);
                        aData.SummaryName = Helper_Classes.cConvert.ToShortDateString(aDetail.CancelDate);
                        aData.LineItem = aData.LineItem + 1;
                        aData.NumPOs = aData.NumPOs + 1;
                        aDataList.Add(aData);
                    }
                    else
                    {
                        if (!aData.PoIds.Contains(aDetail.PONum))
                        {
                            aData.PoIds.Add(aDetail.PONum);
                            aData.NumPOs = aData.NumPOs + 1;
                        }
                        aData.Update(aDetail);
                    }
                }
            }

            //Step 3 - Calculate
            //Done Inside Data

            //Step 4 - Write to List Out.

            cDebug.log_Reports("On Order Summary Report Alt Processing", dtStart);
            // Rows come back in the order their groups first appeared in bList.
            return aDataList;
        }
        #endregion
    }
}
