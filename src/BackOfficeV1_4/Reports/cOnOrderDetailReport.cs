/*
 * Builds purchase-order detail rows for an on-order or back-order report, filtered by exactly one
 * filter type and sorted by that type's field. RunReport and RunReportBackOrder load PODetail
 * entities through a PersistenceManager, after turning inventory group ids into location ids, and
 * merge rows per store and item. The two Alt methods instead read PurchasingInvSumm rows by
 * inventory group id and merge them per inventory group and item. All four methods share the
 * static count, countTotal and progressString, which a caller can poll through getProgressUnit
 * while a run is in progress; because the fields are static, a second run started at the same time
 * overwrites the first run's progress.
 */
using IdeaBlade.Persistence;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BackOfficeV1_4.Reports
{
    public class cOnOrderDetailReport
    {
        /// <summary>
        /// Rows processed so far. Only the Alt methods increment it; RunReport and
        /// RunReportBackOrder reset it to 0 and never advance it.
        /// </summary>
        private static int count;
        /// <summary>
        /// Denominator for the progress percentage. Each run first sets it to 4; the Alt methods
        /// then replace it with the number of loaded rows, which is 0 when nothing matches.
        /// </summary>
        private static int countTotal;
        /// <summary>
        /// Only the Alt methods set this, first to "Loading Data" and then to "Processing"; the
        /// PersistenceManager methods leave whatever text the previous run left.
        /// </summary>
        public static string progressString;

        /// <summary>
        /// Returns progress as a whole percentage from count and countTotal, using integer division
        /// so the value is truncated: count 3 and countTotal 8 give 300 / 8 = 37. While an Alt run
        /// is loading, count is 0 against the placeholder total of 4, so it reads 0, and it reaches
        /// 100 once every loaded row has been merged.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                var progressUnit = 0;
                try
                {
                    // Prevents a divide by zero when no rows were loaded; progress then stays 0
                    // rather than jumping to 100.
                    if (countTotal > 0)
                    {
                        // 100 * count is computed as an int and only then widened to long, so the
                        // truncating division happens before the conversion.
                        long result = (100 * count) / countTotal;
                        progressUnit = Helper_Classes.cConvert.ToInt((decimal)result);
                    }
                    else
                        progressUnit = 0;
                }
                catch (Exception ex)
                {
                    // A failure is logged at low severity and is not rethrown, so a poller gets 0
                    // instead of an exception.
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return progressUnit;
            }
        }


        /// <summary>
        /// On-order variant: it passes false as the last flag to every filtered PODetail loader.
        /// Rows are merged per store name and item number, so each store and item pair appears once
        /// in the result.
        /// </summary>
        public static List<cOnOrderDetailData> RunReport(PersistenceManager pPersMgr, Filters.cFilters dataFilters)
        {
            DateTime startOverride = DateTime.Now;
            // Progress is reset for this run, but countTotal keeps its placeholder of 4 and count
            // never moves in this method, so getProgressUnit reads 0 for the whole run.
            count = 0;
            countTotal = 4;

            List<cOnOrderDetailData> retList = new List<cOnOrderDetailData>();

            // The storeCheck lambda captures these two locals by reference, and they are
            // reassigned for each PO row before Find, so the predicate always matches against the
            // row currently being merged.
            string storeName = "";
            long? itemNum = 0;

            var filterIG = dataFilters.InvGroupIds;
            List<string> locCodes = new List<string>();
            var deptCodes = dataFilters.DeptCodes;
            var catIds = dataFilters.CatgCodes;
            var vendCodes = dataFilters.VendCodes;
            var styleDescs = dataFilters.StyleDescriptions;
            var poStatus = dataFilters.POStatus;
            var fType = dataFilters.FilterByType;

            // Each inventory group expands to its location ids; ids that appear in more than one
            // group are added again.
            foreach (var loc in filterIG)
            {
                locCodes.AddRange(Helper_Classes.cCompanyLocation.getLocationIds(pPersMgr, loc));
            }

            // If fType matches none of the branches below, piList stays empty and the method
            // returns an empty list. The Style branch loads by location only; it passes no style
            // descriptions and no flag.
            var piList = new EntityList<PODetail>();
            if (fType == Filters.cFilterByType.Department)
                piList.ReplaceRange(Helper_Classes.cPoDetail.getList_Dept(pPersMgr, locCodes, deptCodes, false));
            else if (fType == Filters.cFilterByType.Category)
                piList.ReplaceRange(Helper_Classes.cPoDetail.getList_Catg(pPersMgr, locCodes, catIds, false));
            else if (fType == Filters.cFilterByType.Vendor)
                piList.ReplaceRange(Helper_Classes.cPoDetail.getList_Vend(pPersMgr, locCodes, vendCodes, false));
            else if (fType == Filters.cFilterByType.Style)
                piList.ReplaceRange(Helper_Classes.cPoDetail.getList(pPersMgr, locCodes));
            else if (fType == Filters.cFilterByType.POStatus)
                piList.ReplaceRange(Helper_Classes.cPoDetail.getList(pPersMgr, locCodes, poStatus, false));
            else if (fType == Filters.cFilterByType.POCreateDate)
                piList.ReplaceRange(Helper_Classes.cPoDetail.getListByCreate(pPersMgr, locCodes, dataFilters.POCreateDateStart, dataFilters.POCreateDateEnd, false));
            else if (fType == Filters.cFilterByType.POCancelDate)
                piList.ReplaceRange(Helper_Classes.cPoDetail.getListByCancel(pPersMgr, locCodes, dataFilters.POCancelDateStart, dataFilters.POCancelDateEnd, false));

            // Both comparisons are always evaluated because & does not short-circuit. ItemNum is
            // compared as a nullable, so two null item numbers count as a match.
            Predicate<cOnOrderDetailData> storeCheck = (pData) =>
            {
                return pData.StoreName == storeName & pData.ItemNum == itemNum;
            };

            cOnOrderDetailData dummyItem;

            // Find is a linear scan of retList, so merging takes time proportional to rows times
            // distinct pairs. For example, three PO rows for store A and item 10 produce one
            // entry: the first row builds it, and the next two rows are folded in through Update.
            foreach (var item in piList)
            {
                // Reading StoreName goes through item.POHeader, so a detail row without a header
                // throws a NullReferenceException here.
                storeName = item.POHeader.StoreName;
                itemNum = item.ItemNum;

                dummyItem = retList.Find(storeCheck);
                if (dummyItem == null)
                {
                    dummyItem = new cOnOrderDetailData(item, false);
                    retList.Add(dummyItem);
                }
                else
                {
                    dummyItem.Update(item, false);
                }
            }

            // Only filter types with a branch below are sorted, and Style has none, so Style
            // results keep the order in which each pair was first seen. OrderBy is stable, so
            // entries that tie on both keys also keep their merge order.
            if (retList.Count > 1)
            {
                if (fType == Filters.cFilterByType.Department)
                {
                    var  retList2 = retList.OrderBy(x => x.DeptName).ThenBy(x => x.PONum);
                    retList = null;
                    retList = retList2.ToList();
                }
                else if (fType == Filters.cFilterByType.Category)
                {
                    var  retList2 = retList.OrderBy(x => x.CatgName).ThenBy(x => x.PONum);
                    retList = null;
                    retList = retList2.ToList();
                }
                else if (fType == Filters.cFilterByType.Vendor)
                {
                    var  retList2 = retList.OrderBy(x => x.VendName).ThenBy(x => x.PONum);
                    retList = null;
                    retList = retList2.ToList();
                }
                else if (fType == Filters.cFilterByType.POStatus)
                {
                    var  retList2 = retList.OrderBy(x => x.Status).ThenBy(x => x.PONum);
                    retList = null;
                    retList = retList2.ToList();
                }
                else if (fType == Filters.cFilterByType.POCreateDate)
                {
                    var  retList2 = retList.OrderBy(x => x.CreatedDate).ThenBy(x => x.PONum);
                    retList = null;
                    retList = retList2.ToList();
                }
                else if (fType == Filters.cFilterByType.POCancelDate)
                {
                    var  retList2 = retList.OrderBy(x => x.CancelledDate).ThenBy(x => x.PONum);
                    retList = null;
                    retList = retList2.ToList();
                }
            }

            // Logs the elapsed time measured from startOverride.
            cDebug.log_Reports("On Order Detail Report Processing", startOverride);

            return retList;
        }


        /// <summary>
        /// Back-order variant of RunReport: true is passed to every filtered loader. The Style
        /// branch, the cOnOrderDetailData constructor and Update still receive the same arguments
        /// as in the on-order report.
        /// </summary>
        public static List<cOnOrderDetailData> RunReportBackOrder(PersistenceManager pPersMgr, Filters.cFilters dataFilters)
        {
            DateTime startOverride = DateTime.Now;
            // As in RunReport, count and countTotal are reset and never advanced, so polled
            // progress stays at 0 throughout.
            count = 0;
            countTotal = 4;

            List<cOnOrderDetailData> retList = new List<cOnOrderDetailData>();

            string storeName = "";
            long? itemNum = 0;

            var filterIG = dataFilters.InvGroupIds;
            List<string> locCodes = new List<string>();
            var deptCodes = dataFilters.DeptCodes;
            var catIds = dataFilters.CatgCodes;
            var vendCodes = dataFilters.VendCodes;
            var styleDescs = dataFilters.StyleDescriptions;
            var poStatus = dataFilters.POStatus;
            var fType = dataFilters.FilterByType;

            foreach (var loc in filterIG)
            {
                locCodes.AddRange(Helper_Classes.cCompanyLocation.getLocationIds(pPersMgr, loc));
            }

            var piList = new EntityList<PODetail>();
            if (fType == Filters.cFilterByType.Department)
                piList.ReplaceRange(Helper_Classes.cPoDetail.getList_Dept(pPersMgr, locCodes, deptCodes, true));
            else if (fType == Filters.cFilterByType.Category)
                piList.ReplaceRange(Helper_Classes.cPoDetail.getList_Catg(pPersMgr, locCodes, catIds, true));
            else if (fType == Filters.cFilterByType.Vendor)
                piList.ReplaceRange(Helper_Classes.cPoDetail.getList_Vend(pPersMgr, locCodes, vendCodes, true));
            else if (fType == Filters.cFilterByType.Style)
                piList.ReplaceRange(Helper_Classes.cPoDetail.getList(pPersMgr, locCodes));
            else if (fType == Filters.cFilterByType.POStatus)
                piList.ReplaceRange(Helper_Classes.cPoDetail.getList(pPersMgr, locCodes, poStatus, true));
            else if (fType == Filters.cFilterByType.POCreateDate)
                piList.ReplaceRange(Helper_Classes.cPoDetail.getListByCreate(pPersMgr, locCodes, dataFilters.POCreateDateStart, dataFilters.POCreateDateEnd, true));
            else if (fType == Filters.cFilterByType.POCancelDate)
                piList.ReplaceRange(Helper_Classes.cPoDetail.getListByCancel(pPersMgr, locCodes, dataFilters.POCancelDateStart, dataFilters.POCancelDateEnd, true));

            // Captures storeName and itemNum by reference, in the same way as RunReport's
            // predicate.
            Predicate<cOnOrderDetailData> storeCheck = (pData) =>
            {
                return pData.StoreName == storeName & pData.ItemNum == itemNum;
            };

            cOnOrderDetailData dummyItem;

            // The merge uses a linear Find per row; the first row for a store and item creates the
            // entry, and later rows go through Update.
            foreach (var item in piList)
            {
                storeName = item.POHeader.StoreName;
                itemNum = item.ItemNum;

                dummyItem = retList.Find(storeCheck);
                if (dummyItem == null)
                {
                    dummyItem = new cOnOrderDetailData(item, false);
                    retList.Add(dummyItem);
                }
                else
                {
                    dummyItem.Update(item, false);
                }
            }

            // Style again has no sort branch, so Style rows keep the order of first appearance.
            if (retList.Count > 1)
            {
                if (fType == Filters.cFilterByType.Department)
                {
                    var  retList2 = retList.OrderBy(x => x.DeptName).ThenBy(x => x.PONum);
                    retList = null;
                    retList = retList2.ToList();
                }
                else if (fType == Filters.cFilterByType.Category)
                {
                    var  retList2 = retList.OrderBy(x => x.CatgName).ThenBy(x => x.PONum);
                    retList = null;
                    retList = retList2.ToList();
                }
                else if (fType == Filters.cFilterByType.Vendor)
                {
                    var  retList2 = retList.OrderBy(x => x.VendName).ThenBy(x => x.PONum);
                    retList = null;
                    retList = retList2.ToList();
                }
                else if (fType == Filters.cFilterByType.POStatus)
                {
                    var  retList2 = retList.OrderBy(x => x.Status).ThenBy(x => x.PONum);
                    retList = null;
                    retList = retList2.ToList();
                }
                else if (fType == Filters.cFilterByType.POCreateDate)
                {
                    var  retList2 = retList.OrderBy(x => x.CreatedDate).ThenBy(x => x.PONum);
                    retList = null;
                    retList = retList2.ToList();
                }
                else if (fType == Filters.cFilterByType.POCancelDate)
                {
                    var  retList2 = retList.OrderBy(x => x.CancelledDate).ThenBy(x => x.PONum);
                    retList = null;
                    retList = retList2.ToList();
                }
            }

            // Logs the elapsed time under the back-order label.
            cDebug.log_Reports("BackOrder Report Processing", startOverride);

            return retList;
        }


        /// <summary>
        /// Dictionary-based variant that reads from cViewPurchasing by inventory group id, with no
        /// PersistenceManager and no location lookup. isBackOrder is forwarded to every loader
        /// except the Style one, and rows merge per inventory group and item instead of per store
        /// and item.
        /// </summary>
        public static List<cOnOrderDetailData> RunReportAlt(Filters.cFilters dataFilters, bool isBackOrder)
        {
            DateTime startOverride = DateTime.Now;
            count = 0;
            countTotal = 4;

            var invGroupIds = dataFilters.InvGroupIds;
            var deptCodes = dataFilters.DeptCodes;
            var catIds = dataFilters.CatgCodes;
            var vendCodes = dataFilters.VendCodes;
            var styleDescs = dataFilters.StyleDescriptions;
            var poStatus = dataFilters.POStatus;
            var fType = dataFilters.FilterByType;

            // The key is a Tuple, which compares by value, so (5, 1001) built for two different
            // rows finds the same entry. Each lookup takes constant time, unlike the linear Find
            // in the PersistenceManager methods.
            Dictionary<Tuple<long, long>, cOnOrderDetailData> dicData = new Dictionary<Tuple<long, long>, cOnOrderDetailData>();

            // Shown to pollers until the first row is processed; if nothing is loaded, it stays
            // "Loading Data".
            progressString = "Loading Data";

            IEnumerable<Helper_Classes.PurchasingInvSumm> piList = Enumerable.Empty<Helper_Classes.PurchasingInvSumm>();
            // Logs the filter type before the data is loaded.
            cDebug.log_Reports($"On Order Detail Report filterType: {fType}");

            if (fType == Filters.cFilterByType.Department)
                piList = Helper_Classes.cViewPurchasing.getList_Dept(invGroupIds, deptCodes, isBackOrder);
            else if (fType == Filters.cFilterByType.Category)
                piList = Helper_Classes.cViewPurchasing.getList_Catg(invGroupIds, catIds, isBackOrder);
            else if (fType == Filters.cFilterByType.Vendor)
                piList = Helper_Classes.cViewPurchasing.getList_Vend(invGroupIds, vendCodes, isBackOrder);
            else if (fType == Filters.cFilterByType.Style)
                piList = Helper_Classes.cViewPurchasing.getList(invGroupIds);
            else if (fType == Filters.cFilterByType.POStatus)
                piList = Helper_Classes.cViewPurchasing.getList(invGroupIds, poStatus, isBackOrder);
            else if (fType == Filters.cFilterByType.POCreateDate)
                piList = Helper_Classes.cViewPurchasing.getListByCreate(invGroupIds, dataFilters.POCreateDateStart, dataFilters.POCreateDateEnd, isBackOrder);
            else if (fType == Filters.cFilterByType.POCancelDate)
                piList = Helper_Classes.cViewPurchasing.getListByCancel(invGroupIds, dataFilters.POCancelDateStart, dataFilters.POCancelDateEnd, isBackOrder);

            // Each Count() call and the foreach loop enumerates piList separately; if a helper
            // returns a deferred sequence, its query runs once for each of them.
            cDebug.log_Reports($"On Order Detail Report Retrieve Count: {piList.Count()}");

            // Replaces the placeholder total with the real row count, so progress climbs with
            // count: after 50 of 200 rows it reads 25.
            countTotal = piList.Count();
            count = 0;

            foreach (var item in piList)
            {
                // Set on every pass, so the text changes as soon as the first row is handled.
                progressString = "Processing";
                var igId = item.InvGroupId;
                var itemNum = item.ItemNum;
                var key = new Tuple<long, long>(igId, itemNum);

                // The first row for a key builds the entry, and later rows with the same group and
                // item are folded in through Update.
                if (!dicData.ContainsKey(key))
                {
                    dicData.Add(key, new cOnOrderDetailData(item));
                }
                else
                {
                    dicData[key].Update(item);
                }

                // Advanced after every row, including merged ones, so count equals countTotal when
                // the loop ends and progress reads 100.
                count++;
            }

            List<cOnOrderDetailData> retList = new List<cOnOrderDetailData>();
            // The values are copied out of the dictionary. When there is at most one entry, or the
            // filter type has no branch below, the list keeps this enumeration order.
            retList.AddRange(dicData.Values);

            // Unlike the PersistenceManager methods, Style is sorted here, by StyleDesc and then
            // PONum.
            if (dicData.Values.Count > 1)
            {
                if (fType == Filters.cFilterByType.Department)
                {
                    var retList2 = retList.OrderBy(x => x.DeptName).ThenBy(x => x.PONum);
                    retList = null;
                    retList = retList2.ToList();
                }
                else if (fType == Filters.cFilterByType.Category)
                {
                    var retList2 = retList.OrderBy(x => x.CatgName).ThenBy(x => x.PONum);
                    retList = null;
                    retList = retList2.ToList();
                }
                else if (fType == Filters.cFilterByType.Vendor)
                {
                    var retList2 = retList.OrderBy(x => x.VendName).ThenBy(x => x.PONum);
                    retList = null;
                    retList = retList2.ToList();
                }
                else if (fType == Filters.cFilterByType.Style)
                {
                    var retList2 = retList.OrderBy(x => x.StyleDesc).ThenBy(x => x.PONum);
                    retList = null;
                    retList = retList2.ToList();
                }
                else if (fType == Filters.cFilterByType.POStatus)
                {
                    var retList2 = retList.OrderBy(x => x.Status).ThenBy(x => x.PONum);
                    retList = null;
                    retList = retList2.ToList();
                }
                else if (fType == Filters.cFilterByType.POCreateDate)
                {
                    var retList2 = retList.OrderBy(x => x.CreatedDate).ThenBy(x => x.PONum);
                    retList = null;
                    retList = retList2.ToList();
                }
                else if (fType == Filters.cFilterByType.POCancelDate)
                {
                    var retList2 = retList.OrderBy(x => x.CancelledDate).ThenBy(x => x.PONum);
                    retList = null;
                    retList = retList2.ToList();
                }
            }
            // Logs the elapsed time measured from startOverride.
            cDebug.log_Reports($"On Order Detail Report Alt Processing", startOverride);
            return retList;
        }


        /// <summary>
        /// Behaves like RunReportAlt with isBackOrder set to true, except that it does not log the
        /// filter type or the retrieved row count. It keys rows the same way and sorts Style in the
        /// same way.
        /// </summary>
        public static List<cOnOrderDetailData> RunReportBackOrderAlt(Filters.cFilters dataFilters)
        {
            DateTime startOverride = DateTime.Now;
            count = 0;
            countTotal = 4;

            var invGroupIds = dataFilters.InvGroupIds;
            var deptCodes = dataFilters.DeptCodes;
            var catIds = dataFilters.CatgCodes;
            var vendCodes = dataFilters.VendCodes;
            var styleDescs = dataFilters.StyleDescriptions;
            var poStatus = dataFilters.POStatus;
            var fType = dataFilters.FilterByType;

            Dictionary<Tuple<long, long>, cOnOrderDetailData> dicData = new Dictionary<Tuple<long, long>, cOnOrderDetailData>();

            // Visible to pollers until the first row is processed.
            progressString = "Loading Data";

            IEnumerable<Helper_Classes.PurchasingInvSumm> piList = Enumerable.Empty<Helper_Classes.PurchasingInvSumm>();
            if (fType == Filters.cFilterByType.Department)
                piList = Helper_Classes.cViewPurchasing.getList_Dept(invGroupIds, deptCodes, true);
            else if (fType == Filters.cFilterByType.Category)
                piList = Helper_Classes.cViewPurchasing.getList_Catg(invGroupIds, catIds, true);
            else if (fType == Filters.cFilterByType.Vendor)
                piList = Helper_Classes.cViewPurchasing.getList_Vend(invGroupIds, vendCodes, true);
            else if (fType == Filters.cFilterByType.Style)
                piList = Helper_Classes.cViewPurchasing.getList(invGroupIds);
            else if (fType == Filters.cFilterByType.POStatus)
                piList = Helper_Classes.cViewPurchasing.getList(invGroupIds, poStatus, true);
            else if (fType == Filters.cFilterByType.POCreateDate)
                piList = Helper_Classes.cViewPurchasing.getListByCreate(invGroupIds, dataFilters.POCreateDateStart, dataFilters.POCreateDateEnd, true);
            else if (fType == Filters.cFilterByType.POCancelDate)
                piList = Helper_Classes.cViewPurchasing.getListByCancel(invGroupIds, dataFilters.POCancelDateStart, dataFilters.POCancelDateEnd, true);

            // Real total for progress; each Count() call and the later foreach enumerates piList
            // again.
            countTotal = piList.Count();
            count = 0;

            foreach (var item in piList)
            {
                progressString = "Processing";
                var igId = item.InvGroupId;
                var itemNum = item.ItemNum;
                // Rows with the same inventory group and item number share one key, because Tuple
                // compares by value.
                var key = new Tuple<long, long>(igId, itemNum);

                if (!dicData.ContainsKey(key))
                {
                    dicData.Add(key, new cOnOrderDetailData(item));
                }
                else
                {
                    dicData[key].Update(item);
                }

                // Counts every row, including merged ones, so a finished run reads 100 percent.
                count++;
            }

            List<cOnOrderDetailData> retList = new List<cOnOrderDetailData>();
            retList.AddRange(dicData.Values);

            // Sorting is skipped when there is at most one entry; otherwise each filter type,
            // including Style, has its own primary key, with PONum as the tiebreaker.
            if (dicData.Values.Count > 1)
            {
                if (fType == Filters.cFilterByType.Department)
                {
                    var retList2 = retList.OrderBy(x => x.DeptName).ThenBy(x => x.PONum);
                    retList = null;
                    retList = retList2.ToList();
                }
                else if (fType == Filters.cFilterByType.Category)
                {
                    var retList2 = retList.OrderBy(x => x.CatgName).ThenBy(x => x.PONum);
                    retList = null;
                    retList = retList2.ToList();
                }
                else if (fType == Filters.cFilterByType.Vendor)
                {
                    var retList2 = retList.OrderBy(x => x.VendName).ThenBy(x => x.PONum);
                    retList = null;
                    retList = retList2.ToList();
                }
                else if (fType == Filters.cFilterByType.Style)
                {
                    var retList2 = retList.OrderBy(x => x.StyleDesc).ThenBy(x => x.PONum);
                    retList = null;
                    retList = retList2.ToList();
                }
                else if (fType == Filters.cFilterByType.POStatus)
                {
                    var retList2 = retList.OrderBy(x => x.Status).ThenBy(x => x.PONum);
                    retList = null;
                    retList = retList2.ToList();
                }
                else if (fType == Filters.cFilterByType.POCreateDate)
                {
                    var retList2 = retList.OrderBy(x => x.CreatedDate).ThenBy(x => x.PONum);
                    retList = null;
                    retList = retList2.ToList();
                }
                else if (fType == Filters.cFilterByType.POCancelDate)
                {
                    var retList2 = retList.OrderBy(x => x.CancelledDate).ThenBy(x => x.PONum);
                    retList = null;
                    retList = retList2.ToList();
                }
            }
            // Logs the elapsed time under the back-order Alt label.
            cDebug.log_Reports($"BackOrder Report Alt Processing", startOverride);
            return retList;
        }
    }



}
