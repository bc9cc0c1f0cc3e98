/*
 * Builds a best-sellers report. Receipt and sales-order rows are folded into one cSalesByItem per
 * item, inventory rows are attached only to items that already have sales, and the list is sorted
 * with cSalesItemCompQuantity, reversed and cut to the filter's display count. cBestSellersData
 * carries the filters and the result list for RunReport, while RunReportAlt returns a bare list.
 * Both entry points write the static count, countTotal and progressString fields while they run.
 * getProgressUnit reads those fields, so overlapping runs overwrite each other's progress.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Persistence;
using Model;
using System.Data.SqlClient;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Util;
using System.Collections;
using BackOfficeV1_4.Filters;

namespace BackOfficeV1_4.Reports
{
    /// <summary>
    /// Holds the filters a report ran with and the per-item rows RunReport builds.
    /// </summary>
    public class cBestSellersData
    {
        #region "Properties"
        public cFilters dataFilters;
        public List<cSalesByItem> mSalesByItem;
        #endregion

        #region "Constructor"
        public cBestSellersData()
        {
            // With no filters given, the date range is today only.
            dataFilters = new cFilters(DateTime.Today, DateTime.Today);
            mSalesByItem = new List<cSalesByItem>();
        }

        public cBestSellersData(cFilters pFilters)
        {
            dataFilters = pFilters;
            mSalesByItem = new List<cSalesByItem>();
        }

        /// <summary>
        /// This overload sets neither field, so DisplayCount falls into its catch and returns 0,
        /// and TimePeriod logs an exception and returns an empty string.
        /// </summary>
        public cBestSellersData(Model.InvStoreQuantity pData)
        {

        }
        #endregion

        public int DisplayCount
        {
            get
            {
                try
                {
                    // The catch also covers a null dataFilters, so callers get 0 instead of an
                    // exception.
                    return dataFilters.DisplayCount;
                }
                catch
                {
                    return 0;
                }
            }
        }

        public string TimePeriod
        {
            get
            {
                string str = "";
                try
                {
                    // Shows StartDate to EndDate, each as a culture short date. The report queries
                    // use getEndDate instead.
                    str = dataFilters.StartDate.ToShortDateString() + " to " + dataFilters.EndDate.ToShortDateString();
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return str;
            }
        }

        /// <summary>
        /// Nothing in this file assigns IMU or Turn.
        /// </summary>
        public decimal? IMU { get; set; }
        public decimal? Turn { get; set; }
    }

    public class cBestSellersReport
    {
        #region "Properties"
        /// <summary>
        /// count and countTotal track only the phase now running: each loop resets count to 0 and
        /// sets countTotal to its row count.
        /// </summary>
        private static int count;
        private static int countTotal;
        public static string progressString;

        /// <summary>
        /// Percentage of the current phase, using integer division. For example, count 37 and
        /// countTotal 200 give 3700 / 200 = 18. A zero countTotal gives 0 rather than dividing.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                int val = 0;
                try
                {
                    if (countTotal > 0)
                    {
                        long calc = (100 * count) / countTotal;
                        val = cConvert.ToInt(calc);
                    }
                    else
                        val = 0;
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return val;
            }
        }
        #endregion


        /// <summary>
        /// Loads receipts and sales-order details for every location in the filter's inventory
        /// groups, plus active store quantities. It merges them into cSalesByItem rows found by
        /// linear search, so the merge costs grow with rows times distinct items. With byStore, an
        /// item sold in two stores gives two rows; without it, one.
        /// </summary>
        public static cBestSellersData RunReport(PersistenceManager pPersMgr, cFilters dataFilters, bool byStore = true)
        {
            DateTime timeStart = DateTime.Now;

            #region "Variable"
            count = 0;
            // Setting countTotal to 4 with count 0 makes progress read 0 while the three loads
            // run.
            countTotal = 4;
            cBestSellersData data = new cBestSellersData(dataFilters);
            EntityList<_viewReceiptsView> receiptsView = new EntityList<_viewReceiptsView>();
            EntityList<SODetail> salesOrderView = new EntityList<SODetail>();
            EntityList<InvStoreQuantity> invView = new EntityList<InvStoreQuantity>();

            // Both predicates capture these locals. Each loop must set itemNum and storeName
            // before calling Find, or the search matches the previous row's key.
            long? itemNum = 0;
            string storeName = "";

            List<long> invGroupIds = dataFilters.InvGroupIds;
            List<string> invLocIds = new List<string>();

            #endregion

            foreach (long groupId in invGroupIds)
            {
                //Get InvLocIds from persistence manager
                invLocIds.AddRange(cCompanyLocation.getLocationIds(pPersMgr, groupId));
            }

            DateTime startDate = dataFilters.StartDate;
            DateTime endDate = dataFilters.getEndDate;
            receiptsView.ReplaceRange(cReceiptView.getListAlt(pPersMgr, invLocIds, startDate, endDate));

            salesOrderView.ReplaceRange(cSoDetail.getList(pPersMgr, invLocIds, startDate, endDate));

            invView.ReplaceRange(cInvStoreQuantity.getActive(pPersMgr, invGroupIds, startDate, endDate));


            // Without byStore, rows match on item number alone, so every store's sales for an item
            // share one row.
            Predicate<cSalesByItem> itemPredicate = delegate(cSalesByItem pData)
            {
                return (pData.ItemNum == itemNum);
            };

            // With byStore, a row matches only if both the store name and the item number agree.
            if (byStore)
                itemPredicate = delegate(cSalesByItem pData)
                {
                    if (pData.StoreName == storeName)
                        return (pData.ItemNum == itemNum);
                    return false;
                }; 

            /////////////////////////////////////////////////////////////////////////////////////////////////////////////
            ////   Receipts   
            ////////////////////////////////////////////////////////////////////////////////////////////////////////////
            count = 0;
            countTotal = receiptsView.Count;
            foreach (_viewReceiptsView rView in receiptsView)
            {
                itemNum = rView.ItemNum;
                storeName = rView.StoreName;
                cSalesByItem sbItem = data.mSalesByItem.Find(itemPredicate);
                if (sbItem == null)
                {
                    // A receipt with no existing row starts a new row, and later receipts for the
                    // same key are added with Update.
                    sbItem = new cSalesByItem(rView, 1);
                    data.mSalesByItem.Add(sbItem);
                }
                else
                    sbItem.Update(rView);
                count++;
            }

            /////////////////////////////////////////////////////////////////////////////////////////////////////////////
            ////   Sales Order 
            ////////////////////////////////////////////////////////////////////////////////////////////////////////////    
            count = 0;
            countTotal = salesOrderView.Count;
            foreach (SODetail sod in salesOrderView)
            {
                itemNum = ((SODetailDataRow)sod).ItemNum;
                // The store name comes from the header's company location, the same key the
                // receipts loop uses.
                storeName = ((SOHeaderDataRow)((SODetailDataRow)sod).SOHeader).CompanyLocation.StoreName;

                cSalesByItem sbItem = data.mSalesByItem.Find(itemPredicate);
                if (sbItem == null)
                {
                    sbItem = new cSalesByItem(sod, 1);
                    data.mSalesByItem.Add(sbItem);
                }
                else
                    sbItem.Update(sod);
                count++;
            }

            /////////////////////////////////////////////////////////////////////////////////////////////////////////////
            ////   Inventory
            ////////////////////////////////////////////////////////////////////////////////////////////////////////////
            count = 0;
            countTotal = invView.Count;

            foreach (InvStoreQuantity invQty in invView)
            {
                itemNum = invQty.ItemNum;
                storeName = invQty.StoreName;
                cSalesByItem sbItem = data.mSalesByItem.Find(itemPredicate);
                // Inventory only updates rows that already exist, so an item with stock but no
                // receipts or sales orders never appears.
                if (sbItem != null)
                {
                    sbItem.Update(invQty);
                }
                count++;
            }

            /////////////////////////////////////////////////////////////////////////////////////////////////////////////
            ////   Sales By Quantity
            ////////////////////////////////////////////////////////////////////////////////////////////////////////////
            cSalesItemCompQuantity compTotalQuantity = new cSalesItemCompQuantity();
            data.mSalesByItem.Sort(compTotalQuantity);
            // Reversing after the sort puts the list in the opposite of the comparer's order, and
            // the trimming below keeps entries from the front.
            data.mSalesByItem.Reverse();

            // A DisplayCount of zero or less keeps every row.
            if (dataFilters.DisplayCount > 0)
            {
                long invGroupId = 0;
                // invGroupId is captured and set to each group in turn before FindAll.
                Predicate<cSalesByItem> itemGroupPredicate = delegate(cSalesByItem pData)
                {
                    return (pData.InvGroupId == invGroupId);
                };

                List<cSalesByItem> ret = new List<cSalesByItem>();
                foreach (long groupId in invGroupIds)
                {
                    invGroupId = groupId;
                    // FindAll keeps the sorted order, so the first DisplayCount rows are that
                    // group's top entries. For example, with DisplayCount 10, a group with 25 rows
                    // keeps 10 and a group with 4 keeps all 4.
                    List<cSalesByItem> subData = data.mSalesByItem.FindAll(itemGroupPredicate);
                    if (subData.Count > dataFilters.DisplayCount)
                    {
                        List<cSalesByItem> subData2 = new List<cSalesByItem>();
                        for (int i = 0; i < dataFilters.DisplayCount; i++)
                            subData2.Add(subData[i]);
                        ret.AddRange(subData2);
                    }
                    else
                    {
                        ret.AddRange(subData);
                    }
                }
                // The result is grouped in the order of invGroupIds rather than ranked across
                // groups. Rows whose InvGroupId is not in invGroupIds are dropped here.
                data.mSalesByItem.Clear();
                data.mSalesByItem.AddRange(ret);
            }

            // Logs the elapsed time since timeStart under this report's label.
            cDebug.log_Reports("Best Sellers Metric Processing", timeStart);
            return data;
        }

        /// <summary>
        /// Same merge without a persistence manager. Rows are keyed by inventory group and item
        /// through a dictionary, so lookups do not scan the list. Unlike RunReport, the display
        /// count cuts the whole list, not each group.
        /// </summary>
        public static List<cSalesByItem> RunReportAlt(cFilters dataFilters)
        {
            DateTime timeStart = DateTime.Now;

            //////////////////////////////////////////////////////////
            //           Variables
            //////////////////////////////////////////////////////////
            count = 0;
            countTotal = 4;
            // Tuple compares by value, so two rows with the same group and item reach the same
            // entry.
            Dictionary<Tuple<long, long>, cSalesByItem> sbiDict = new Dictionary<Tuple<long, long>, cSalesByItem>();
            long itemNum = 0;
            long invGroupId = 0;

            List<long> invGroupIds = dataFilters.InvGroupIds;
            DateTime startDate = dataFilters.StartDate;
            DateTime endDate = dataFilters.getEndDate;

            //////////////////////////////////////////////////////////
            // Load data from the three queries
            //
            progressString = "Load Sales Order";
            // If these sequences are deferred queries, Count() and the following foreach each
            // enumerate them.
            IEnumerable<SalesOrderView> soView = cSoDetail.getList(invGroupIds, startDate, endDate);
            progressString = "Load Inv Qty";
            IEnumerable<InvView> qtyView = cInvStoreQuantity.getActive(invGroupIds, startDate, endDate);
            progressString = "Load Receipts";
            IEnumerable<ReceiptsView> receiptsView = cReceiptsViewWithoutIdeablade.getListAll(invGroupIds, startDate, endDate);

            //////////////////////////////////////////////////////////////////
            ////   Receipts
            ////////////////////////////////////////////////////////////////////
            count = 0;
            // countTotal is set from this phase's row count so getProgressUnit reports progress
            // through receipts.
            countTotal = receiptsView.Count();
            progressString = "Processing Receipts";
            foreach (ReceiptsView rView in receiptsView)
            {
                itemNum = rView.ItemNum;
                invGroupId = rView.InvGroupId;
                Tuple<long, long> tuple = new Tuple<long, long>(invGroupId, itemNum);
                if (!sbiDict.ContainsKey(tuple))
                {
                    // The first row for a key creates the entry, and later rows for the same group
                    // and item go through Update.
                    sbiDict.Add(tuple, new cSalesByItem(rView, 1));
                }
                else
                    sbiDict[tuple].Update(rView);
                count++;
            }

            //////////////////////////////////////////////////////////////////
            ////   Sales Order
            ////////////////////////////////////////////////////////////////////
            count = 0;
            // Sales-order rows merge into the same keys, so an item with both receipts and orders
            // has a single entry.
            countTotal = soView.Count();
            progressString = "Processing SO";
            foreach (SalesOrderView sod in soView)
            {
                itemNum = sod.ItemNum;
                invGroupId = sod.InvGroupId;
                Tuple<long, long> tuple = new Tuple<long, long>(invGroupId, itemNum);
                if (!sbiDict.ContainsKey(tuple))
                {
                    sbiDict.Add(tuple, new cSalesByItem(sod, 1));
                }
                else
                    sbiDict[tuple].Update(sod);
                count++;
            }

            //////////////////////////////////////////////////////////////////
            ////   Inventory
            ////////////////////////////////////////////////////////////////////
            count = 0;
            countTotal = qtyView.Count();
            progressString = "Processing Qty";
            foreach (InvView invView in qtyView)
            {
                itemNum = invView.ItemNum;
                invGroupId = invView.InvGroupId;
                Tuple<long,long> tuple = new Tuple<long,long>(invGroupId,itemNum);
                // As in RunReport, inventory only updates keys that sales already created.
                if (sbiDict.ContainsKey(tuple))
                {
                    sbiDict[tuple].Update(invView);
                }
                count++;
            }


            /////////////////////////////////////////////////////////////////////////////////////////////////////////////
            ////   Sales By Quantity
            ////////////////////////////////////////////////////////////////////////////////////////////////////////////
            cSalesItemCompQuantity compTotalQuantity = new cSalesItemCompQuantity();
            // Dictionary order is not defined, so the sort fixes the order before trimming.
            List<cSalesByItem> contents = sbiDict.Values.ToList();
            contents.Sort(compTotalQuantity);
            contents.Reverse();

            if (dataFilters.DisplayCount > 0)
            {
                // Keeps the first DisplayCount entries overall. For example, DisplayCount 20 over
                // 150 entries leaves 20 from all groups together.
                if (contents.Count > dataFilters.DisplayCount)
                {
                    List<cSalesByItem> subContents = new List<cSalesByItem>();
                    for (int i = 0; i < dataFilters.DisplayCount; i++)
                        subContents.Add(contents[i]);
                    contents.Clear();
                    contents.AddRange(subContents);
                }
            }
            
            // Logs the elapsed time under a label separate from RunReport's.
            cDebug.log_Reports("Best Sellers Metric Alt Processing", timeStart);
            return contents;
        }
    }
}
