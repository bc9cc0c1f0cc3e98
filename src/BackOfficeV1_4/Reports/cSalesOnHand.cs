/*
 * Builds the data for a report of sales, on-hand quantity and on-order quantity. It reads receipt,
 * sales-order and service-order detail rows within the filter's date range and for its category,
 * department or vendor codes. Each run sums the rows into per-item entries keyed by inventory
 * group id and item number, and into per-group entries keyed by the code that matches the filter
 * type. It then adds purchase-order lines and returns both lists, with the filters, in a
 * cSalesTopData. RunReport2 works through entity lists and a PersistenceManager and reads a
 * beginning on-hand quantity for each stock record as it first appears; RunReport2Alt reads flat
 * view rows and takes begin and on-hand quantities from audit rows afterwards. The static count
 * and countTotal fields hold progress that every run shares: each run resets them and steps count
 * as rows are processed, and getProgressUnit turns the pair into a percentage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BackOfficeV1_4.Filters;
using IdeaBlade.Persistence;
using BackOfficeV1_4.Helper_Classes;
using Model;
using IdeaBlade.Util;
using Dapper;

namespace BackOfficeV1_4.Reports
{
    public class cSalesOnHand
    {
        /// <summary>
        /// Number of detail rows processed so far in the current run; each run sets it back to 0
        /// before loading.
        /// </summary>
        public static int count = 0;
        /// <summary>
        /// Number of rows the current run will process. Runs set it to 1 while loading, so the
        /// progress reads 0 percent (0 * 100 / 1) until the real sum of the three row lists
        /// replaces it.
        /// </summary>
        public static int countTotal = 0;
        /// <summary>
        /// Progress as a whole percentage: 100 * count / countTotal in integer arithmetic. For
        /// example, count 37 of countTotal 120 gives 3700 / 120 = 30. A countTotal of zero or less
        /// gives 0.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                int i = 0;
                try
                {
                    if (countTotal <= 0)
                    {
                        i = 0;
                    }
                    else
                    {
                        // Integer division drops the remainder, so the value steps in whole
                        // percents and reaches 100 only when count equals countTotal.
                        long sp = (100 * count) / countTotal;
                        i = cConvert.ToInt(sp);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception is logged at low severity and the getter still returns i,
                    // which is 0 unless the assignment above finished.
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return i;
            }
        }

        public static cSalesTopData RunReport2(PersistenceManager pPersMgr, cFilters dataFilters)
        {
            // Item entries are keyed by (inventory group id, item number), so the same item in two
            // inventory groups becomes two report lines. Group entries use the category,
            // department or vendor code as a string key.
            Dictionary<Tuple<long, long>, cSalesByItem> mItems = new Dictionary<Tuple<long, long>, cSalesByItem>();
            Dictionary<string, cSalesByItem> mCategorys = new Dictionary<string, cSalesByItem>();

            // Timestamps for the step timings written by cDebug.log_Reports. d1 and d3 are reset
            // between steps, while d2 stays at the run's start so the last log covers the whole
            // run.
            DateTime d1 = DateTime.Now;
            DateTime d2 = DateTime.Now;
            DateTime d3 = DateTime.Now;
            count = 0;
            countTotal = 1;

            DateTime start = dataFilters.StartDate;
            DateTime end = dataFilters.getEndDate;
            cFilterByType sortByType = dataFilters.FilterByType;
            List<string> catgCodes = dataFilters.CatgCodes;
            List<long> deptCodes = dataFilters.DeptCodes;
            List<string> vendStr = dataFilters.VendCodes;
            List<long> igIds = dataFilters.InvGroupIds;

            // Gathers the location ids of every inventory group in the filter; the detail queries
            // below are restricted to these locations. With no group ids the list stays empty.
            List<string> mLocIds = new List<string>();
            foreach (long igId in igIds)
            {
                mLocIds.AddRange(cCompanyLocation.getLocationIds(pPersMgr, igId));
            }

            DateTime date1 = dataFilters.StartDate;
            DateTime date2 = dataFilters.getEndDate;
            // Whole days in the report range. The extra millisecond turns an end one millisecond
            // before midnight into a full day: a start at midnight and an end at 23:59:59.999 six
            // days later give exactly 7 days. ts.Days truncates any leftover part day.
            TimeSpan ts = date2.AddMilliseconds(1).Subtract(date1);
            int dateDiff = ts.Days;

            d1 = DateTime.Now;
            d3 = DateTime.Now;

            // A second PersistenceManager built from cPersMgr.mPersMgr, used only for the
            // beginning on-hand lookups; the detail lists are read through pPersMgr.
            var iPersMgr = new PersistenceManager(cPersMgr.mPersMgr);
            EntityList<_viewReceiptsView> RecDetailList = new EntityList<_viewReceiptsView>();
            EntityList<SODetail> SoDetail = new EntityList<SODetail>();
            EntityList<ServiceDetail> ServDetail = new EntityList<ServiceDetail>();
            // Ids of stock-quantity records whose beginning on-hand has already been read. Each
            // record's beginning quantity is read once, for the first row that meets it, so it is
            // not counted again for later rows of the same item.
            List<long> mInvStore = new List<long>();

            // The filter type picks which code list goes to the three queries. Any other filter
            // type leaves all three lists empty.
            if (sortByType == cFilterByType.Category)
            {
                RecDetailList.AddRange(cReceiptView.getList_Catg(pPersMgr, mLocIds, catgCodes, start, end));
                SoDetail.AddRange(cSoDetail.getListCatg(pPersMgr, mLocIds, catgCodes, start, end));
                ServDetail.AddRange(cServiceDetail.getListCatg(pPersMgr, mLocIds, catgCodes, start, end));
            }
            else if (sortByType == cFilterByType.Department)
            {
                RecDetailList.AddRange(cReceiptView.getList_Dept(pPersMgr, mLocIds, deptCodes, start, end));
                SoDetail.AddRange(cSoDetail.getListDept(pPersMgr, mLocIds, deptCodes, start, end));
                ServDetail.AddRange(cServiceDetail.getListDept(pPersMgr, mLocIds, deptCodes, start, end));
            }
            else if (sortByType == cFilterByType.Vendor)
            {
                RecDetailList.AddRange(cReceiptView.getList_Vend(pPersMgr, mLocIds, vendStr, start, end));
                SoDetail.AddRange(cSoDetail.getListVend(pPersMgr, mLocIds, vendStr, start, end));
                ServDetail.AddRange(cServiceDetail.getListVend(pPersMgr, mLocIds, vendStr, start, end));
            }


            cDebug.log_Reports("Load ReceiptDetail", d3);
            d3 = DateTime.Now;
            cDebug.log_Reports($"ReceiptDetail Count: {RecDetailList.Count}");
            count = 0;
            // From here progress runs against the total number of rows in the three lists.
            countTotal = RecDetailList.Count + SoDetail.Count() + ServDetail.Count();

            cDebug.log_Reports("LoadData", d1);
            d1 = DateTime.Now;

            foreach (var r in RecDetailList)
            {
                count++;
                // A receipt row is used only when its department code, converted to a 64-bit
                // number, is in the filter's department list. This check is made whatever the
                // filter type is.
                if (deptCodes.Contains(cConvert.ToInt64(r.DepartmentCode)))
                {
                    // A null inventory group becomes 0, so such rows share the key of group 0.
                    long invGroupId = r.InvGroupId ?? 0;
                    long itemNum = r.ItemNum;
                    InvStoreQuantity iQuantity = cInvStoreQuantity.getActive(itemNum, invGroupId);
                    // onHand stays 0 when the stock record was already seen. The value only
                    // reaches an entry when the item key is new; an existing entry keeps its first
                    // BeginQty.
                    decimal? onHand = 0;
                    if (!mInvStore.Contains(iQuantity.Id))
                    {
                        mInvStore.Add(iQuantity.Id);

                        // Reads the quantity at the report start date for this single record. When
                        // the call returns null, the record's current LocationOHQty stands in.
                        var onHands = cInvQtyAudit.getBeginOnHand(iPersMgr, new List<long>() { iQuantity.Id }, date1);
                        if (onHands != null)
                            onHand = onHands.FirstOrDefault().Value;
                        else
                            onHand = iQuantity.LocationOHQty;
                    }

                    // The first row for an item creates its entry, with the beginning quantity and
                    // the day count; later rows go through Update.
                    var newTuple = new Tuple<long, long>(invGroupId, itemNum);
                    if (!mItems.ContainsKey(newTuple))
                    {
                        cSalesByItem item = new cSalesByItem(r, dateDiff)
                        {
                            BeginQty = onHand ?? 0
                        };
                        mItems.Add(newTuple, item);
                    }
                    else
                    {
                        mItems[newTuple].Update(r);
                    }

                    // Rolls the row into its group total, keyed by the code that matches the
                    // filter type. Group entries are built without a BeginQty.
                    string sKey = "";
                    switch (sortByType)
                    {
                        case cFilterByType.Category:
                            sKey = r.CategoryCode;
                            if (!mCategorys.ContainsKey(sKey))
                            {
                                mCategorys.Add(sKey, new cSalesByItem(r, dateDiff));
                            }
                            else
                            {
                                mCategorys[sKey].Update(r);
                            }
                            break;
                        case cFilterByType.Department:
                            // Department codes are numeric, so they are turned into strings to
                            // share the string-keyed dictionary.
                            sKey = r.DepartmentCode.ToString();
                            if (!mCategorys.ContainsKey(sKey))
                            {
                                mCategorys.Add(sKey, new cSalesByItem(r, dateDiff));
                            }
                            else
                            {
                                mCategorys[sKey].Update(r);
                            }
                            break;
                        case cFilterByType.Vendor:
                            sKey = r.VendorCode;
                            if (!mCategorys.ContainsKey(sKey))
                            {
                                mCategorys.Add(sKey, new cSalesByItem(r, dateDiff));
                            }
                            else
                            {
                                mCategorys[sKey].Update(r);
                            }
                            break;
                    }
                }
            }
            cDebug.log_Reports("Process Receipts", d1);
            
            // SO Detail
            d1 = DateTime.Now;
            // Sales-order rows follow the same steps as receipts. The group id comes from the
            // order header, the item number from the detail line (null becomes 0), and the group
            // codes from the linked Inventory record.
            foreach (var so in SoDetail)
            {
                long invGroupId = so.SOHeader.InvGroupId ?? 0;
                long itemNum = so.ItemNum ?? 0;
                InvStoreQuantity iQuantity = cInvStoreQuantity.getActive(itemNum, invGroupId);
                decimal? onHand = 0;
                // mInvStore is shared with the receipt loop, so a record whose beginning quantity
                // was read there gives 0 here.
                if (!mInvStore.Contains(iQuantity.Id))
                {
                    mInvStore.Add(iQuantity.Id);
                    var onHands = cInvQtyAudit.getBeginOnHand(iPersMgr, new List<long>() { iQuantity.Id }, date1);
                    if (onHands != null)
                        onHand = onHands.FirstOrDefault().Value;
                    else
                        onHand = iQuantity.LocationOHQty;
                }

                var newTuple = new Tuple<long, long>(invGroupId, itemNum);
                if (!mItems.ContainsKey(newTuple))
                {
                    cSalesByItem item = new cSalesByItem(so, dateDiff)
                    {
                        BeginQty = onHand ?? 0
                    };
                    mItems.Add(newTuple, item);
                }
                else
                {
                    mItems[newTuple].Update(so);
                }

                string sKey = "";
                switch (sortByType)
                {
                    case cFilterByType.Category:
                        sKey = so.Inventory.CategoryCode;
                        if (!mCategorys.ContainsKey(sKey))
                        {
                            mCategorys.Add(sKey, new cSalesByItem(so, dateDiff));
                        }
                        else
                        {
                            mCategorys[sKey].Update(so);
                        }
                        break;
                    case cFilterByType.Department:
                        sKey = so.Inventory.DepartmentCode.ToString();
                        if (!mCategorys.ContainsKey(sKey))
                        {
                            mCategorys.Add(sKey, new cSalesByItem(so, dateDiff));
                        }
                        else
                        {
                            mCategorys[sKey].Update(so);
                        }
                        break;
                    case cFilterByType.Vendor:
                        sKey = so.Inventory.VendorCode;
                        if (!mCategorys.ContainsKey(sKey))
                        {
                            mCategorys.Add(sKey, new cSalesByItem(so, dateDiff));
                        }
                        else
                        {
                            mCategorys[sKey].Update(so);
                        }
                        break;
                }
            }
            cDebug.log_Reports("Process Sales Orders", d1);

            // Service Orders
            d1 = DateTime.Now;
            // Service-order rows follow the same steps, with the group id taken from the service
            // header.
            foreach (var so in ServDetail)
            {
                long invGroupId = so.ServiceHeader.InvGroupId ?? 0;
                long itemNum = so.ItemNum ?? 0;
                InvStoreQuantity iQuantity = cInvStoreQuantity.getActive(itemNum, invGroupId);
                decimal? onHand = 0;
                if (!mInvStore.Contains(iQuantity.Id))
                {
                    mInvStore.Add(iQuantity.Id);
                    var onHands = cInvQtyAudit.getBeginOnHand(iPersMgr, new List<long>() { iQuantity.Id }, date1);
                    if (onHands != null)
                        onHand = onHands.FirstOrDefault().Value;
                    else
                        onHand = iQuantity.LocationOHQty;
                }

                var newTuple = new Tuple<long, long>(invGroupId, itemNum);
                if (!mItems.ContainsKey(newTuple))
                {
                    cSalesByItem item = new cSalesByItem(so, dateDiff)
                    {
                        BeginQty = onHand ?? 0
                    };
                    mItems.Add(newTuple, item);
                }
                else
                {
                    mItems[newTuple].Update(so);
                }

                string sKey = "";
                switch (sortByType)
                {
                    case cFilterByType.Category:
                        sKey = so.Inventory.CategoryCode;
                        if (!mCategorys.ContainsKey(sKey))
                        {
                            mCategorys.Add(sKey, new cSalesByItem(so, dateDiff));
                        }
                        else
                        {
                            mCategorys[sKey].Update(so);
                        }
                        break;
                    case cFilterByType.Department:
                        sKey = so.Inventory.DepartmentCode.ToString();
                        if (!mCategorys.ContainsKey(sKey))
                        {
                            mCategorys.Add(sKey, new cSalesByItem(so, dateDiff));
                        }
                        else
                        {
                            mCategorys[sKey].Update(so);
                        }
                        break;
                    case cFilterByType.Vendor:
                        sKey = so.Inventory.VendorCode;
                        if (!mCategorys.ContainsKey(sKey))
                        {
                            mCategorys.Add(sKey, new cSalesByItem(so, dateDiff));
                        }
                        else
                        {
                            mCategorys[sKey].Update(so);
                        }
                        break;
                }
            }

            // For begin on hand
            d1 = DateTime.Now;
            TimeSpan getNextSpan = new TimeSpan();
            TimeSpan getCurrentSpan = new TimeSpan();
            // Reads purchase-order lines for the filter's inventory groups and department codes,
            // whatever the filter type is. Items with order lines but no sales in the range get an
            // entry of their own here, so they still show up in the report.
            var iPoDetail = cPoDetail.getList_Dept(igIds, deptCodes, false);
            foreach (var po in iPoDetail)
            {
                var invGroupId = po.InvGroupId ?? 0;
                var itemNum = po.ItemNum ?? 0;
                var newTuple = new Tuple<long, long>(invGroupId, itemNum);
                if (!mItems.ContainsKey(newTuple))
                {
                    mItems.Add(newTuple, new cSalesByItem(po, dateDiff));
                }
                else
                {
                    // An existing item entry takes the order line through Update, which keeps its
                    // sales totals and BeginQty.
                    mItems[newTuple].Update(po);
                }
            }

            cDebug.log_Reports("getNext", getNextSpan);
            cDebug.log_Reports("getCurrent", getCurrentSpan);

            // Logs the time spent since d1 on the purchase-order step; the next line logs the time
            // since d2 for the whole run.
            cDebug.log_Reports("Process Begin On Hand", d1);

            cDebug.log_Reports("Build Sales OnHand OnOrder Report Data", d2);
            // The item and group entries come out in the dictionaries' enumeration order; no
            // sorting is done here.
            return new cSalesTopData(mItems.Values.ToList(), mCategorys.Values.ToList(), dataFilters);
        }





        /// <summary>
        /// Works without a PersistenceManager parameter: its queries take the inventory group ids
        /// directly rather than location ids. Where RunReport2 passes the day count to each new
        /// entry, this method passes 1.
        /// </summary>
        public static cSalesTopData RunReport2Alt(cFilters dataFilters)
        {
            Dictionary<Tuple<long, long>, cSalesByItem> mItems = new Dictionary<Tuple<long, long>, cSalesByItem>();
            Dictionary<string, cSalesByItem> mCategorys = new Dictionary<string, cSalesByItem>();

            DateTime d1 = DateTime.Now;
            DateTime d2 = DateTime.Now;
            DateTime d3 = DateTime.Now;
            count = 0;
            countTotal = 1;

            DateTime start = dataFilters.StartDate;
            DateTime end = dataFilters.getEndDate;
            cFilterByType sortByType = dataFilters.FilterByType;
            List<string> catgCodes = dataFilters.CatgCodes;
            List<long> deptCodes = dataFilters.DeptCodes;
            List<string> vendStr = dataFilters.VendCodes;
            List<long> igIds = dataFilters.InvGroupIds;

            List<string> mLocIds = new List<string>();
            // Collects the id of every stock-quantity record met while reading receipts, so their
            // audit rows can be fetched in one query after the loops.
            List<long> mInvStore = new List<long>();

            d2 = DateTime.Now;
            d3 = DateTime.Now;

            // If FilterByType matches none of these branches, all three stay empty and the report
            // has no sales rows.
            IEnumerable<ReceiptsView> RecDetailList = Enumerable.Empty<ReceiptsView>();
            IEnumerable<SalesOrderView> SoDetail = Enumerable.Empty<SalesOrderView>();
            IEnumerable<ServiceOrderDetailView> ServDetail = Enumerable.Empty<ServiceOrderDetailView>();

            // Each branch logs how long the receipt load took and how many rows came back, then
            // loads sales orders, then service orders, logging the step time between them.
            if (sortByType == cFilterByType.Category)
            {
                RecDetailList = cReceiptsViewWithoutIdeablade.getList_Catg(igIds, catgCodes, start, end);
                cDebug.log_Reports("Load ReceiptDetail", d3);
                d3 = DateTime.Now;
                cDebug.log_Reports($"ReceiptDetail Count: {RecDetailList.Count()}");
                SoDetail = cSoDetail.getListCatg(igIds, catgCodes, dataFilters.StartDate, dataFilters.getEndDate);
                cDebug.log_Reports("Load SOHeaders", d3);
                d3 = DateTime.Now;
                ServDetail = cServiceDetail.getListCatg(igIds, catgCodes, start, end);
            }
            else if (sortByType == cFilterByType.Department)
            {
                RecDetailList = cReceiptsViewWithoutIdeablade.getList_Dept(igIds, deptCodes, start, end);
                cDebug.log_Reports("Load ReceiptDetail", d3);
                d3 = DateTime.Now;
                cDebug.log_Reports($"ReceiptDetail Count: {RecDetailList.Count()}");
                SoDetail = cSoDetail.getListDept(igIds, deptCodes, dataFilters.StartDate, dataFilters.getEndDate);
                cDebug.log_Reports("Load SOHeaders", d3);
                d3 = DateTime.Now;
                ServDetail = cServiceDetail.getListDept(igIds, deptCodes, start, end);
            }
            else if (sortByType == cFilterByType.Vendor)
            {
                RecDetailList = cReceiptsViewWithoutIdeablade.getList_Vend(igIds, vendStr, start, end);
                cDebug.log_Reports("Load ReceiptDetail", d3);
                d3 = DateTime.Now;
                cDebug.log_Reports($"ReceiptDetail Count: {RecDetailList.Count()}");
                SoDetail = cSoDetail.getListVend(igIds, vendStr, dataFilters.StartDate, dataFilters.getEndDate);
                cDebug.log_Reports("Load SOHeaders", d3);
                d3 = DateTime.Now;
                ServDetail = cServiceDetail.getListVend(igIds, vendStr, start, end);
            }
            count = 0;
            // The three sequences are counted after loading so that progress can run against the
            // total rows.
            countTotal = RecDetailList.Count() + SoDetail.Count() + ServDetail.Count();

            cDebug.log_Reports("LoadData", d1);
            d1 = DateTime.Now;

            foreach (var r in RecDetailList)
            {
                count++;
                long invGroupId = r.InvGroupId;
                long itemNum = r.ItemNum;

                // The stock-quantity record is passed to the entry's constructor or Update for
                // receipts. Its id is recorded once, for the audit query below.
                InvStoreQuantity iQuantity = cInvStoreQuantity.getActive(itemNum, invGroupId);
                if (!mInvStore.Contains(iQuantity.Id))
                {
                    mInvStore.Add(iQuantity.Id);
                }

                Tuple<long, long> newTuple = new Tuple<long, long>(invGroupId, itemNum);
                if (!mItems.ContainsKey(newTuple))
                {
                    // The third argument takes the place of RunReport2's day count.
                    mItems.Add(newTuple, new cSalesByItem(r, iQuantity, 1));
                }
                else
                {
                    mItems[newTuple].Update(r, iQuantity);
                }

                string sKey = "";
                switch (sortByType)
                {
                    case cFilterByType.Category:
                        sKey = r.CategoryCode;
                        if (!mCategorys.ContainsKey(sKey))
                        {
                            mCategorys.Add(sKey, new cSalesByItem(r, 1));
                        }
                        else
                        {
                            mCategorys[sKey].Update(r);
                        }
                        break;
                    case cFilterByType.Department:
                        sKey = r.DepartmentCode.ToString();
                        if (!mCategorys.ContainsKey(sKey))
                        {
                            mCategorys.Add(sKey, new cSalesByItem(r, 1));
                        }
                        else
                        {
                            mCategorys[sKey].Update(r);
                        }
                        break;
                    case cFilterByType.Vendor:
                        sKey = r.VendorCode;
                        if (!mCategorys.ContainsKey(sKey))
                        {
                            mCategorys.Add(sKey, new cSalesByItem(r, 1));
                        }
                        else
                        {
                            mCategorys[sKey].Update(r);
                        }
                        break;
                }
            }
            cDebug.log_Reports("Process Receipts", d1);

            // SO Detail
            d1 = DateTime.Now;
            // Sales-order view rows carry the group id, item number and group codes themselves, so
            // no header or Inventory navigation is needed. No stock-quantity lookup is made here,
            // so only items met in receipts take part in the audit step.
            foreach (var so in SoDetail)
            {
                count++;
                long invGroupId = so.InvGroupId;
                long itemNum = so.ItemNum;

                Tuple<long, long> newTuple = new Tuple<long, long>(invGroupId, itemNum);
                if (!mItems.ContainsKey(newTuple))
                {
                    mItems.Add(newTuple, new cSalesByItem(so, 1));
                }
                else
                {
                    mItems[newTuple].Update(so);
                }

                string sKey = "";
                switch (sortByType)
                {
                    case cFilterByType.Category:
                        sKey = so.CategoryCode;
                        if (!mCategorys.ContainsKey(sKey))
                        {
                            mCategorys.Add(sKey, new cSalesByItem(so, 1));
                        }
                        else
                        {
                            mCategorys[sKey].Update(so);
                        }
                        break;
                    case cFilterByType.Department:
                        sKey = so.DepartmentCode.ToString();
                        if (!mCategorys.ContainsKey(sKey))
                        {
                            mCategorys.Add(sKey, new cSalesByItem(so, 1));
                        }
                        else
                        {
                            mCategorys[sKey].Update(so);
                        }
                        break;
                    case cFilterByType.Vendor:
                        sKey = so.VendorCode;
                        if (!mCategorys.ContainsKey(sKey))
                        {
                            mCategorys.Add(sKey, new cSalesByItem(so, 1));
                        }
                        else
                        {
                            mCategorys[sKey].Update(so);
                        }
                        break;
                }
            }

            // Service-order view rows go through the same item and group aggregation as the
            // sales-order rows above.
            foreach (var so in ServDetail)
            {
                count++;
                long invGroupId = so.InvGroupId;
                long itemNum = so.ItemNum;

                Tuple<long, long> newTuple = new Tuple<long, long>(invGroupId, itemNum);
                if (!mItems.ContainsKey(newTuple))
                {
                    mItems.Add(newTuple, new cSalesByItem(so, 1));
                }
                else
                {
                    mItems[newTuple].Update(so);
                }

                string sKey = "";
                switch (sortByType)
                {
                    case cFilterByType.Category:
                        sKey = so.CategoryCode;
                        if (!mCategorys.ContainsKey(sKey))
                        {
                            mCategorys.Add(sKey, new cSalesByItem(so, 1));
                        }
                        else
                        {
                            mCategorys[sKey].Update(so);
                        }
                        break;
                    case cFilterByType.Department:
                        sKey = so.DepartmentCode.ToString();
                        if (!mCategorys.ContainsKey(sKey))
                        {
                            mCategorys.Add(sKey, new cSalesByItem(so, 1));
                        }
                        else
                        {
                            mCategorys[sKey].Update(so);
                        }
                        break;
                    case cFilterByType.Vendor:
                        sKey = so.VendorCode;
                        if (!mCategorys.ContainsKey(sKey))
                        {
                            mCategorys.Add(sKey, new cSalesByItem(so, 1));
                        }
                        else
                        {
                            mCategorys[sKey].Update(so);
                        }
                        break;
                }
            }

            cDebug.log_Reports("Process Sales Orders", d1);
            d1 = DateTime.Now;

            // Fetches, through a new PersistenceManager, the audit rows in the report range for
            // the stock records collected from receipts.
            var iPersMgr = new PersistenceManager(cPersMgr.mPersMgr);
            // Groups audits by InvQtyId, with null becoming 0. Each value is a deferred Where over
            // AuditList, so the first and last rows of a group follow the order in which AuditList
            // yields its audits.
            Dictionary<long, IEnumerable<InvQtyAudit>> InvQtyAudits = new Dictionary<long, IEnumerable<InvQtyAudit>>();

            var AuditList = cInvQtyAudit.getListByInvQtyIds(iPersMgr, start, end, mInvStore);
            foreach (var audit in AuditList)
            {
                // The first audit met for an id creates that id's group; the group's filter
                // already covers every later audit with the same id, so those add nothing.
                if (!InvQtyAudits.ContainsKey(audit.InvQtyId ?? 0))
                {
                    InvQtyAudits.Add(audit.InvQtyId ?? 0, AuditList.Where(x => x.InvQtyId == audit.InvQtyId));
                }
            }

            // Only the first and last audit rows in each group count. The first row's QtyOld adds
            // to BeginQty and the last row's QtyNew adds to OnHand.
            foreach (var iqa in InvQtyAudits.Values)
            {
                // The item key comes from the first audit's stock record. Groups whose key has no
                // entry from the sales loops are skipped.
                var invGroupId = iqa.FirstOrDefault()?.InvStoreQuantity.InvGroupId ?? 0;
                var itemNum = iqa.FirstOrDefault()?.InvStoreQuantity.ItemNum ?? 0;
                var invTuple = new Tuple<long, long>(invGroupId, itemNum);
                if (mItems.ContainsKey(invTuple))
                {
                    var item = mItems[invTuple];
                    // For one record with audits changing 10 to 8 and then 8 to 5, BeginQty gains
                    // 10 and OnHand gains 5. Rows in between do not change either total.
                    item.BeginQty += iqa.FirstOrDefault()?.QtyOld ?? 0;
                    item.OnHand += iqa.LastOrDefault()?.QtyNew ?? 0;
                }
            }

            // Purchase-order lines are merged the same way as in RunReport2, with 1 passed in
            // place of a day count.
            var iPoDetail = cPoDetail.getList_Dept(igIds, deptCodes, false);
            foreach (var po in iPoDetail)
            {
                var invGroupId = po.InvGroupId ?? 0;
                var itemNum = po.ItemNum ?? 0;
                var newTuple = new Tuple<long, long>(invGroupId, itemNum);
                if (!mItems.ContainsKey(newTuple))
                {
                    mItems.Add(newTuple, new cSalesByItem(po, 1));
                }
                else
                {
                    mItems[newTuple].Update(po);
                }
            }



            cDebug.log_Reports("Process Begin On Hand", d1);
            cDebug.log_Reports("Build Sales OnHand OnOrder Report Data Alt", d2);
            // Bundles the item entries and group entries with the filters, in dictionary
            // enumeration order, as the report data.
            var cSales = new cSalesTopData(mItems.Values.ToList(), mCategorys.Values.ToList(), dataFilters);
            return cSales;
        }




    }
}
