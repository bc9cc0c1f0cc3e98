/*
 * Builds markdown sell-through rows, one per item number, by loading inventory, markdown price
 * changes, receipts, sales orders and receiving for a date range and a set of inventory groups.
 * Every source row is merged into a dictionary keyed by item number. Three entry points share this
 * pattern with different data sources: the first and third take an IdeaBlade persistence manager,
 * and the second queries without one. Each run folds its sources in a fixed order, the first two
 * finish with a pass that derives beginning on-hand and sell-through ratios, and all three write
 * the same static progress counters as they go.
 */
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using DevExpress.XtraCharts;
using DevExpress.XtraSplashScreen;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace BackOfficeV1_4.Reports {
    /// <summary>
    /// All members are static, so count, countTotal and progressString are shared by every call. A
    /// run resets them at its start and between phases, and runs in parallel would overwrite each
    /// other's values.
    /// </summary>
    public class cMarkDownSellThruReport {
        /// <summary>
        /// Rows handled so far in the current phase; each phase sets it back to 0 before its loop.
        /// </summary>
        private static int count;
        /// <summary>
        /// Row total for the current phase and the divisor for getProgressUnit; each phase sets it
        /// to the size of the data it is about to cycle.
        /// </summary>
        private static int countTotal;
        /// <summary>
        /// Label of the current phase, changed as a run moves between loading and cycling steps.
        /// </summary>
        public static string progressString;
        /// <summary>
        /// Whole-number percent done for the current phase. With count 3 and countTotal 5, 300 / 5
        /// gives 60, and with count 1 and countTotal 3, integer division gives 33. A countTotal of
        /// zero or less yields 0.
        /// </summary>
        public static int getProgressUnit {
            get {
                int newValue = 0;
                try {
                    if (countTotal > 0) {
                        long i1 = (100 * count) / countTotal;
                        newValue = cConvert.ToInt(i1);
                    } else
                        newValue = 0;
                } catch (Exception ex) {
                    // A failure while computing or converting is logged at low severity, and the
                    // property returns 0 instead of throwing.
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return newValue;
            }
        }
        /// <summary>
        /// Loads all sources first, then folds them into lumpedData in this order: inventory,
        /// markdowns, receipts, sales orders, receiving. Receiving can only update entries, so it
        /// must come after the loops that create them. The returned list holds one
        /// cMarkDownSellThruData per item number seen in the first four sources.
        /// </summary>
        public static List<cMarkDownSellThruData> RunReport(IdeaBlade.Persistence.PersistenceManager pPersMgr, cFilters dataFilters) {

            // Keyed by item number. Each source loop creates the entry from its first row for an
            // item and calls Update for every later row.
            Dictionary<long, cMarkDownSellThruData> lumpedData = new Dictionary<long, cMarkDownSellThruData>();
            DateTime reportStartTime = DateTime.Now;
           
            count = 0;
            // Five setup steps are counted here. The first data loop then resets count and
            // countTotal.
            countTotal = 5;
            progressString = "Processing";

            DateTime startDttm = DateTime.Now;
            DateTime endDttm = DateTime.Now;

            DateTime startDate = dataFilters.StartDate;
            DateTime endDate = dataFilters.getEndDate;
            List<long> invGroupIds = dataFilters.InvGroupIds;
            List<string> locationIds = new List<string>();
            List<long> deptCodes = dataFilters.DeptCodes;
            List<string> DepartmentNames = dataFilters.Departments;
            List<string> catgCodes = dataFilters.CatgCodes;
            List<string> vendCodes = dataFilters.VendCodes;
            List<string> styleList = dataFilters.StyleDescriptions;
            List<string> brandList = dataFilters.BrandList;
            cFilterByType filterType = dataFilters.FilterByType;
            long itemNum = 0;





            count++;
            foreach (long iInvGroupId in invGroupIds) {
                // Locations of every selected inventory group are appended into one list. A
                // location id is kept twice if two groups return it.
                locationIds.AddRange(cCompanyLocation.getLocationIds(pPersMgr, iInvGroupId));
            }

            count++;
            // A single set of detail ids is reused by the receipts, sales order and receiving
            // loops and cleared before each, so an id is skipped only when its own source repeats
            // it.
            Dictionary<long, long> doneIds = new Dictionary<long, long>();

            EntityList<InvChangeHistory> invChangeHistories = new EntityList<InvChangeHistory>();
            EntityList<PODetail> poData = new EntityList<PODetail>();
            EntityList<ServiceDetail> serviceData = new EntityList<ServiceDetail>();
            EntityList<SODetail> soData = new EntityList<SODetail>();
            EntityList<ReceivingDetail> receivingData = new EntityList<ReceivingDetail>();
            EntityList<_viewInventory> invData = new EntityList<_viewInventory>();
            EntityList<_viewReceiptsView> receiptsData = new EntityList<_viewReceiptsView>();



            startDttm = DateTime.Now;
            // Markdown history is loaded for the date range only, with no location or item filter,
            // so the markdown loop can add entries for items outside the chosen filter.
            invChangeHistories.ReplaceRange(cInvChangeHistory.getMarkdownList(pPersMgr, startDate, endDate));
            cDebug.log_Reports("MARKDOWN SELLTHRU GET INV CHANGE HISTORY", startDttm);

            startDttm = DateTime.Now;
            poData.ReplaceRange(cPoDetail.getList(pPersMgr, locationIds, startDate, endDate));
            cDebug.log_Reports("MARKDOWN SELLTHRU GET PURCHASE ORDER", startDttm);

            startDttm = DateTime.Now;
            // Sales order details are selected by location. The rows are narrowed to the chosen
            // filter later, in the sales order loop.
            soData.ReplaceRange(cSoDetail.getList(pPersMgr, locationIds, startDate, endDate));
            cDebug.log_Reports("MARKDOWN SELLTHRU GET SALES ORDER", startDttm);

            startDttm = DateTime.Now;
            receivingData.ReplaceRange(cReceivingDetail.getList(pPersMgr, invGroupIds, startDate, endDate));
            cDebug.log_Reports("MARKDOWN SELLTHRU GET RECEIVING", startDttm);

            startDttm = DateTime.Now;
            // The filter type picks which inventory and receipts queries run. A type outside these
            // five cases leaves invData and receiptsData empty, so the inventory and receipts
            // loops add nothing.
            switch (filterType) {
                case cFilterByType.Department:
                    invData.ReplaceRange(cInventoryView.getActive_Dept(pPersMgr, invGroupIds, DepartmentNames));
                    receiptsData.AddRange(cReceiptView.getList_Dept(pPersMgr, invGroupIds, deptCodes, startDate, endDate));
                    break;
                case cFilterByType.Category:
                    invData.ReplaceRange(cInventoryView.getActive_Catg(pPersMgr, invGroupIds, catgCodes));
                    receiptsData.AddRange(cReceiptView.getList_Catg(pPersMgr, invGroupIds, catgCodes, startDate, endDate));
                    break;
                case cFilterByType.Vendor:
                    invData.ReplaceRange(cInventoryView.getActive_Vend(pPersMgr, invGroupIds, vendCodes));
                    receiptsData.AddRange(cReceiptView.getList_Vend(pPersMgr, invGroupIds, vendCodes, startDate, endDate));
                    break;
                case cFilterByType.Style:
                    invData.ReplaceRange(cInventoryView.getActive_Style(pPersMgr, invGroupIds, styleList));
                    receiptsData.AddRange(cReceiptView.getList_Style(pPersMgr, invGroupIds, styleList, startDate, endDate));
                    break;
                case cFilterByType.Brand:
                    invData.ReplaceRange(cInventoryView.getActive_Brand(pPersMgr, invGroupIds, dataFilters.BrandList));
                    receiptsData.AddRange(cReceiptView.getList_Brand(pPersMgr, invGroupIds, brandList, startDate, endDate));
                    break;
            }

            progressString = "Loading Data";
            // Item numbers of the filtered inventory, used only to trim the receiving rows.
            List<long> invItemNums = invData.Select(x => x.ItemNum).ToList();

            // Receiving rows are kept only for items in the filtered inventory. A null ItemNum is
            // treated as 0 and survives only if 0 is itself an inventory item number.
            receivingData.ReplaceRange(receivingData.Where(x => invItemNums.Contains(x.ItemNum ?? 0)).ToList());

            progressString = "Cycle Inventory";
            count++;
            count = 0;
            // From here progress measures the inventory loop: count starts at 0 and countTotal
            // becomes the inventory row count.
            countTotal = invData.Count;
            startDttm = DateTime.Now;
            foreach (_viewInventory invItem in invData) {
                itemNum = invItem.ItemNum;
                if (lumpedData.ContainsKey(itemNum))
                    lumpedData[itemNum].Update(invItem);
                else
                    lumpedData.Add(itemNum, new cMarkDownSellThruData(invItem));
                count++;
            }
            cDebug.log_Reports("MARKDOWN SELLTHRU CYCLE INVENTORY ", startDttm);

            progressString = "Cycle Markdowns";
            startDttm = DateTime.Now;
            // This loop does not move count, so progress stays where the inventory loop ended.
            // With 200 inventory rows, it shows 100 throughout.
            foreach (InvChangeHistory invItem in invChangeHistories) {
                // A markdown with no item number is folded under key 0 rather than skipped.
                itemNum = invItem.ItemNum ?? 0;
                if (lumpedData.ContainsKey(itemNum))
                    lumpedData[itemNum].Update(invItem);
                else
                    lumpedData.Add(itemNum, new cMarkDownSellThruData(invItem));
            }
            cDebug.log_Reports("MARKDOWN SELLTHRU CYCLE INV CHANGE HISTORY", startDttm);

            progressString = "Cycle Receipts";
            count = 0;
            countTotal = receiptsData.Count;
            startDttm = DateTime.Now;
            long detailId;

            foreach (_viewReceiptsView receiptsItem in receiptsData) {
                detailId = receiptsItem.Id;
                // Receipts are counted only when their detail id is first seen, so repeated ids
                // leave count below countTotal at the end of the loop.
                if (!doneIds.ContainsKey(detailId)) {
                    doneIds.Add(detailId, 1);
                    itemNum = receiptsItem.ItemNum;
                    if (lumpedData.ContainsKey(itemNum))
                        lumpedData[itemNum].Update(receiptsItem);
                    else
                        lumpedData.Add(itemNum, new cMarkDownSellThruData(receiptsItem));
                    count++;
                }
            }
            cDebug.log_Reports("MARKDOWN SELLTHRU CYCLE RECEIPTS", startDttm);
            count = 0;

            countTotal = soData.Count;
            doneIds.Clear();
            bool isInDateRange;
            // Sales order rows are matched against the filter lists here in memory, because they
            // were loaded by location alone.
            foreach (SODetail soItem in soData) {

                // The flag records whether the row's inventory item is in the selected filter
                // list. It starts true, so a filter type outside the five cases keeps every row.
                isInDateRange = true;
                switch (filterType) {
                    case cFilterByType.Department:
                        // Each check reads the row's Inventory navigation property and tests it
                        // against the list for the active filter type.
                        if (!DepartmentNames.Contains(soItem.Inventory.DepartmentName))
                            isInDateRange = false;
                        break;
                    case cFilterByType.Category:
                        if (!catgCodes.Contains(soItem.Inventory.CategoryCode))
                            isInDateRange = false;
                        break;
                    case cFilterByType.Vendor:
                        if (!vendCodes.Contains(soItem.Inventory.VendorCode))
                            isInDateRange = false;
                        break;
                    case cFilterByType.Style:
                        if (!styleList.Contains(soItem.Inventory.StyleDescription))
                            isInDateRange = false;
                        break;
                    case cFilterByType.Brand:
                        if (!brandList.Contains(soItem.Inventory.Brand))
                            isInDateRange = false;
                        break;
                }
                if (isInDateRange) {
                    // Rows that pass the filter are deduplicated by detail id, using the set
                    // cleared just before this loop.
                    detailId = soItem.Id;
                    if (!doneIds.ContainsKey(detailId)) {
                        doneIds.Add(detailId, 1);
                        // A sales row with no item number is merged under key 0.
                        itemNum = soItem.ItemNum ?? 0;
                        if (lumpedData.ContainsKey(itemNum))
                            lumpedData[itemNum].Update(soItem);
                        else
                            lumpedData.Add(itemNum, new cMarkDownSellThruData(soItem));
                        count++;
                    }
                }
            }
            cDebug.log_Reports("MARKDOWN SELLTHRU CYCLE SALES ORDERS", startDttm);

            progressString = "Cycle Receiving";
            startDttm = DateTime.Now;
            doneIds.Clear();
            // Receiving rows only update entries created by earlier loops. An item that has
            // receiving but no inventory, markdown, receipt or sales row does not appear in the
            // result.
            foreach (ReceivingDetail receivingItem in receivingData) {
                detailId = receivingItem.Id;
                if (!doneIds.ContainsKey(detailId)) {
                    doneIds.Add(detailId, 1);
                    itemNum = receivingItem.ItemNum ?? 0;
                    if (lumpedData.ContainsKey(itemNum))
                        lumpedData[itemNum].Update(receivingItem);
                }
            }
            cDebug.log_Reports("MARKDOWN SELLTHRU CYCLE RECEIVING", startDttm);

            List<cMarkDownSellThruData> FinalSellThru = new List<cMarkDownSellThruData>();
            count = 0;
            countTotal = lumpedData.Count;
            decimal dUnitCost;
            decimal dPrice;
            decimal dSoldQty;
            decimal dCost;
            // Derives the ratios for each entry. Entries whose ExtPrice is null or 0 are skipped,
            // which leaves BeginOH and both ratios unset.
            foreach (cMarkDownSellThruData hash in lumpedData.Values) {
                dUnitCost = hash.Cost ?? 0;
                dPrice = hash.ExtPrice ?? 0;
                dSoldQty = hash.SoldQty ?? 0;
                dCost = dUnitCost * dSoldQty;
                if (dPrice != 0) {
                    decimal dDisc = dPrice - dCost;
                    decimal dPerc = dDisc / dPrice;
                    // SetQtySinceMarkdown runs before the ratios, and MDSellPerc below divides
                    // SoldSinceMkdn by BeginOH.
                    hash.SetQtySinceMarkdown();
                    // Beginning on-hand is rebuilt as what is left plus what sold: OnHand 30 and
                    // SoldQty 10 give BeginOH 40. SoldQty is nullable, so a null there makes
                    // BeginOH null, and the check below is then false.
                    hash.BeginOH = hash.OnHand + hash.SoldQty;
                    // Guards both divisions. With BeginOH 40, SoldQty 10 and SoldSinceMkdn 4,
                    // SellPerc is 0.25 and MDSellPerc is 0.1.
                    if (hash.BeginOH > 0) {
                        hash.MDSellPerc = hash.SoldSinceMkdn / hash.BeginOH;
                        hash.SellPerc = hash.SoldQty / hash.BeginOH;
                    }
                }
                count++;
            }


            cDebug.log_Reports("Markdown Sell Thru Processing", reportStartTime);

            // Rows come back in dictionary enumeration order, not sorted by item number.
            List<cMarkDownSellThruData> r = lumpedData.Values.ToList();

            return r;
        }

        /// <summary>
        /// Runs the same pipeline without a persistence manager, from sources that return plain
        /// enumerables. Only the inventory loop adds entries, and markdowns, receipts, sales orders
        /// and receiving update existing ones. The result therefore holds exactly the item numbers
        /// returned by the store quantity query.
        /// </summary>
        public static List<cMarkDownSellThruData> RunReportAlt(cFilters dataFilters) {

            Dictionary<long, cMarkDownSellThruData> lumpedData = new Dictionary<long, cMarkDownSellThruData>();
            DateTime reportStartTime = DateTime.Now;

            count = 0;
            countTotal = 5;
            progressString = "Processing";

            DateTime startDttm = DateTime.Now;
            DateTime endDttm = DateTime.Now;

            DateTime startDate = dataFilters.StartDate;
            DateTime endDate = dataFilters.getEndDate;
            List<long> invGroupIds = dataFilters.InvGroupIds;
            List<string> locationIds = new List<string>();
            List<long> deptCodes = dataFilters.DeptCodes;
            List<string> catgCodes = dataFilters.CatgCodes;
            List<string> vendCodes = dataFilters.VendCodes;
            cFilterByType filterType = dataFilters.FilterByType;
            long itemNum = 0;





            count++;

            EntityList<PODetail> poData = new EntityList<PODetail>();
            EntityList<ServiceDetail> serviceData = new EntityList<ServiceDetail>();
            progressString = "Loading Inventory";
            startDttm = DateTime.Now;
            // Active store quantities for the groups and date range seed every entry of the
            // result.
            IEnumerable<InvView> invData = cInvStoreQuantity.getActive(invGroupIds, startDate, endDate);
            cDebug.log_Reports("MARKDOWN SELLTHRU GET INVSTOREQTY", startDttm);
            progressString = "Loading Markdowns";
            startDttm = DateTime.Now;
            IEnumerable<InvChangeHistoryWithoutIdeaBlade> invChangeHistories = cInvChangeHistory.getMarkdownList(startDate, endDate);
            cDebug.log_Reports("MARKDOWN SELLTHRU GET INV CHANGE HISTORY", startDttm);

            startDttm = DateTime.Now;

            cDebug.log_Reports("MARKDOWN SELLTHRU GET SALES ORDER", startDttm);


            progressString = "Loading Receiving";
            startDttm = DateTime.Now;
            IEnumerable<ReceivingViewInvSumm> receivingData = cReceivingDetail.getList(invGroupIds, startDate, endDate);
            cDebug.log_Reports("MARKDOWN SELLTHRU GET RECEIVING", startDttm);
            startDttm = DateTime.Now;

            IEnumerable<ReceiptsView> receiptsData = null;
            IEnumerable<SalesOrderView> soData = null;

            // Receipts and sales orders are loaded together for each filter type. Only Category,
            // Department and Vendor are handled, and Department selects by deptCodes rather than
            // by department names.
            if (filterType == cFilterByType.Category) {
                progressString = "Loading Receipts";
                receiptsData = cReceiptsViewWithoutIdeablade.getList_Catg(invGroupIds, catgCodes, startDate, endDate);
                progressString = "Loading Sales Order";
                soData = cSoDetail.getListCatg(invGroupIds, catgCodes, startDate, endDate);
            } else if (filterType == cFilterByType.Department) {
                progressString = "Loading Receipts";
                receiptsData = cReceiptsViewWithoutIdeablade.getList_Dept(invGroupIds, deptCodes, startDate, endDate);
                progressString = "Loading Sales Order";
                soData = cSoDetail.getListDept(invGroupIds, deptCodes, startDate, endDate);
            } else if (filterType == cFilterByType.Vendor) {
                progressString = "Loading Receipts";
                receiptsData = cReceiptsViewWithoutIdeablade.getList_Vend(invGroupIds, vendCodes, startDate, endDate);
                progressString = "Loading Sales Order";
                soData = cSoDetail.getListVend(invGroupIds, vendCodes, startDate, endDate);
            }

            cDebug.log_Reports("MARKDOWN SELLTHRU GET RECEIPTS", startDttm);

            count = 0;
            countTotal = invData.Count();
            startDttm = DateTime.Now;
            // Creates an entry from the first row for an item number and merges any further rows
            // for it.
            foreach (InvView invItem in invData) {
                itemNum = invItem.ItemNum;
                if (!lumpedData.ContainsKey(itemNum))
                    lumpedData.Add(itemNum, new cMarkDownSellThruData(invItem));
                else {
                    lumpedData[itemNum].Update(invItem);
                }
                count++;
            }
            cDebug.log_Reports("MARKDOWN SELLTHRU CYCLE INV QTYS", startDttm);

            progressString = "Cycle Markdowns";
            startDttm = DateTime.Now;
            // Markdown rows for items absent from the store quantity data are ignored here, while
            // RunReport adds them as new entries.
            foreach (InvChangeHistoryWithoutIdeaBlade invItem in invChangeHistories) {
                itemNum = invItem.ItemNum;
                if (lumpedData.ContainsKey(itemNum))
                    lumpedData[itemNum].Update(invItem);
            }

            cDebug.log_Reports("MARKDOWN SELLTHRU CYCLE INV CHANGE HISTORY", startDttm);

            progressString = "Cycle Qtys";
            progressString = "Cycle Receipts";
            count = 0;
            countTotal = receiptsData.Count();
            startDttm = DateTime.Now;
            // No detail-id deduplication is applied here, so every returned receipt row is merged
            // into its item.
            foreach (ReceiptsView receiptsItem in receiptsData) {
                itemNum = receiptsItem.ItemNum;
                if (lumpedData.ContainsKey(itemNum))
                    lumpedData[itemNum].Update(receiptsItem);
                count++;
            }

            cDebug.log_Reports("MARKDOWN SELLTHRU CYCLE RECEIPTS", startDttm);

            count = 0;
            countTotal = soData.Count();
            startDttm = DateTime.Now;
            // Sales order rows update only items already present. There is no in-memory filter
            // check, because the query was chosen by filter type.
            foreach (SalesOrderView receiptsItem in soData) {
                itemNum = receiptsItem.ItemNum;
                if (lumpedData.ContainsKey(itemNum))
                    lumpedData[itemNum].Update(receiptsItem);
                count++;
            }

            cDebug.log_Reports("MARKDOWN SELLTHRU CYCLE RECEIPTS", startDttm);
            progressString = "Cycle Receiving";
            startDttm = DateTime.Now;
            count = 0;
            countTotal = receivingData.Count();
            // Receiving summaries update existing items only, as in the other loops of this
            // overload.
            foreach (ReceivingViewInvSumm receivingItem in receivingData) {
                itemNum = receivingItem.ItemNum;
                if (lumpedData.ContainsKey(itemNum))
                    lumpedData[itemNum].Update(receivingItem);
                count++;
            }
            cDebug.log_Reports("MARKDOWN SELLTHRU CYCLE RECEIVING", startDttm);

            count = 0;
            countTotal = lumpedData.Count;
            // The final pass checks OrigPrice instead of ExtPrice. BeginOH and both ratios
            // otherwise use the same arithmetic and guards as RunReport.
            foreach (cMarkDownSellThruData hash in lumpedData.Values) {
                decimal dUnitCost = hash.Cost ?? 0;
                decimal dPrice = hash.OrigPrice ?? 0;
                decimal dSoldQty = hash.SoldQty ?? 0;
                if (dPrice != 0) {
                    decimal dDisc = dPrice - dUnitCost;
                    decimal dPerc = dDisc / dPrice;
                    hash.SetQtySinceMarkdown();
                    hash.BeginOH = hash.OnHand + hash.SoldQty;
                    if (hash.BeginOH > 0) {
                        hash.MDSellPerc = hash.SoldSinceMkdn / hash.BeginOH;
                        hash.SellPerc = hash.SoldQty / hash.BeginOH;
                    }
                }
                count++;
            }


            cDebug.log_Reports("Markdown Sell Thru Alt Processing", reportStartTime);

            List<cMarkDownSellThruData> r = lumpedData.Values.ToList();

            return r;
        }

        /// <summary>
        /// Loads every inventory row and, for each selected group, its price changes, active store
        /// quantities, receipts, sales, service and receiving details and quantity audits. It then
        /// narrows them in memory to items that match the filter. Entries are merged as in the
        /// other overloads but returned without any BeginOH or ratio calculation.
        /// </summary>
        public static List<cMarkDownSellThruData> RunReportAlt(IdeaBlade.Persistence.PersistenceManager pPersMgr, cFilters dataFilters) {
            count = 0;
            countTotal = 4;
            progressString = "Loading Data";
            DateTime startTime = dataFilters.StartDate;
            DateTime endTime = dataFilters.getEndDate;
            List<long> invGroupIds = dataFilters.InvGroupIds;
            List<long> deptCodes = dataFilters.DeptCodes;
            List<string> catgCodes = dataFilters.CatgCodes;
            List<string> vendCodes = dataFilters.VendCodes;
            List<string> styleList = dataFilters.StyleDescriptions;
            List<string> brandList = dataFilters.BrandList;
            cFilterByType filterType = dataFilters.FilterByType;
            Dictionary<long, cMarkDownSellThruData> lumpedData = new Dictionary<long, cMarkDownSellThruData>();

            EntityList<Inventory> invData = new EntityList<Inventory>();
            EntityList<InvChangeHistory> invChangeHistories = new EntityList<InvChangeHistory>();
            EntityList<InvStoreQuantity> qtyData = new EntityList<InvStoreQuantity>();
            EntityList<ReceiptDetail> receiptData = new EntityList<ReceiptDetail>();
            EntityList<SODetail> soData = new EntityList<SODetail>();
            EntityList<ServiceDetail> serviceData = new EntityList<ServiceDetail>();
            EntityList<ReceivingDetail> receivingData = new EntityList<ReceivingDetail>();
            EntityList<InvQtyAudit> qtyAudit = new EntityList<InvQtyAudit>();


            // The full inventory list is loaded unfiltered. The switch below narrows it to the
            // items the filter selects.
            invData.ReplaceRange(cInventory.getList(pPersMgr));


            // During loading, progress advances one step per inventory group.
            countTotal = invGroupIds.Count;
            EntityList<InvGroup> invGroups = new EntityList<InvGroup>();
            // A repeated id in InvGroupIds fetches that group twice, and its rows are then added
            // twice, because nothing removes duplicates here.
            foreach (long invGroupId in invGroupIds)
                invGroups.Add(cInvGroup.getSingle(pPersMgr, invGroupId));

            foreach (InvGroup invGroupItem in invGroups) {
                invChangeHistories.AddRange(cInvChangeHistory.getList_PriceChanges(pPersMgr, invGroupItem, startTime, endTime));
                qtyData.AddRange(cInvStoreQuantity.getActive(pPersMgr, invGroupItem.InvGroupId));
                receiptData.AddRange(cReceiptDetail.getList(pPersMgr, invGroupItem.InvGroupId, startTime, endTime));
                soData.AddRange(cSoDetail.getList_SingleInvGroupId(pPersMgr, invGroupItem.InvGroupId, startTime, endTime));
                serviceData.AddRange(cServiceDetail.getList(pPersMgr, invGroupItem.InvGroupId, startTime, endTime));
                receivingData.AddRange(cReceivingDetail.getList(pPersMgr, invGroupItem.InvGroupId, startTime, endTime));
                qtyAudit.AddRange(cInvQtyAudit.getList(pPersMgr, invGroupItem.InvGroupId, startTime, endTime));
                count++;
            }


            progressString = "Filtering";
            IEnumerable<Inventory> filteredInvList = null;
            IEnumerable<InvChangeHistory> filteredInvChanges = null;
            IEnumerable<InvStoreQuantity> filteredInvStore = null;
            IEnumerable<ReceiptDetail> filteredReceipts = null;
            IEnumerable<SODetail> filteredSales = null;
            IEnumerable<ServiceDetail> filteredService = null;
            IEnumerable<ReceivingDetail> filteredReceiving = null;
            IEnumerable<InvQtyAudit> filteredInvQtyAudit = null;

            count = 0;
            countTotal = 8;




            // Department is the default branch, so any filter type other than Category, Vendor,
            // Style or Brand filters by department code, and a null DepartmentCode is matched as
            // 0.
            switch (filterType) {

                case cFilterByType.Category:
                    filteredInvList = invData.Where(x => catgCodes.Contains(x.CategoryCode));
                    break;
                case cFilterByType.Vendor:
                    filteredInvList = invData.Where(x => vendCodes.Contains(x.VendorCode));
                    break;
                case cFilterByType.Style:
                    filteredInvList = invData.Where(x => styleList.Contains(x.StyleDescription));
                    break;
                case cFilterByType.Brand:
                    filteredInvList = invData.Where(x => brandList.Contains(x.Brand));
                    break;
                default:
                    filteredInvList = invData.Where(x => deptCodes.Contains(x.DepartmentCode ?? 0));
                    break;
            }
            count++;
            // These Where calls are deferred. filteredInvList and each filtered sequence are
            // evaluated when counted and again when enumerated in the loops below, so the count
            // steps here only mark that each query is defined. Matching relies on the Inventory
            // entity's equality.
            filteredInvChanges = invChangeHistories.Where(x => filteredInvList.Contains(x.Inventory));
            count++;
            filteredInvStore = qtyData.Where(x => filteredInvList.Contains(x.Inventory));
            count++;
            filteredReceipts = receiptData.Where(x => filteredInvList.Contains(x.Inventory));
            count++;
            filteredSales = soData.Where(x => filteredInvList.Contains(x.Inventory));
            count++;
            filteredService = serviceData.Where(x => filteredInvList.Contains(x.Inventory));
            count++;
            filteredReceiving = receivingData.Where(x => filteredInvList.Contains(x.Inventory));
            count++;
            // Quantity audits are matched through their store quantity's inventory item rather
            // than directly.
            filteredInvQtyAudit = qtyAudit.Where(x => filteredInvList.Contains(x.InvStoreQuantity.Inventory));

            progressString = "Cycling Inventory";
            count = 0;
            countTotal = filteredInvChanges.Count();
            long itemNum;
            // Markdown rows with no item number are skipped, so after the null check the key never
            // falls back to 0.
            foreach (InvChangeHistory invChangeItem in filteredInvChanges) {
                if (invChangeItem.ItemNum != null) {
                    itemNum = invChangeItem.ItemNum ?? 0;
                    if (!lumpedData.ContainsKey(itemNum))
                        lumpedData.Add(itemNum, new cMarkDownSellThruData(invChangeItem));
                    else {
                        lumpedData[itemNum].Update(invChangeItem);
                    }
                }
                count++;
            }
            progressString = "Cycling Quantities";
            count = 0;
            countTotal = filteredInvStore.Count();
            foreach (InvStoreQuantity invQtyItem in filteredInvStore) {
                itemNum = invQtyItem.ItemNum;
                if (!lumpedData.ContainsKey(itemNum)) {
                    // A new entry made from a store quantity also receives that quantity's audit
                    // rows, ordered by ModifyDate from oldest to newest.
                    lumpedData.Add(itemNum, new cMarkDownSellThruData(invQtyItem, invQtyItem.InvQtyAudits.OrderBy(x => x.ModifyDate)));
                } else {
                    lumpedData[itemNum].Update(invQtyItem);
                }
                count++;
            }
            progressString = "Cycling Receipts";
            count = 0;
            countTotal = filteredReceipts.Count();
            bool checkItem;
            long itemId;
            foreach (ReceiptDetail receiptItem in filteredReceipts) {
                // Receipt lines flagged as AR payments are skipped. A null flag counts as not a
                // payment, so such a line is merged.
                checkItem = receiptItem.IsARPayment ?? false;
                if (!checkItem) {
                    if (receiptItem.ItemNum != null) {
                        itemId = receiptItem.ItemNum ?? 0;
                        if (!lumpedData.ContainsKey(itemId))
                            lumpedData.Add(itemId, new cMarkDownSellThruData(receiptItem));
                        else {
                            lumpedData[itemId].Update(receiptItem);
                        }
                    }
                }
                count++;
            }
            progressString = "Cycling SalesOrders";
            count = 0;
            countTotal = filteredSales.Count();
            foreach (SODetail soItem in filteredSales) {
                if (soItem.ItemNum != null) {
                    itemId = soItem.ItemNum ?? 0;
                    if (!lumpedData.ContainsKey(itemId))
                        lumpedData.Add(itemId, new cMarkDownSellThruData(soItem));
                    else {
                        lumpedData[itemId].Update(soItem);
                    }
                }
                count++;
            }
            progressString = "Cycling ServiceOrders";
            count = 0;
            countTotal = filteredService.Count();
            // Service details also create or update entries, a source the other two overloads do
            // not merge.
            foreach (ServiceDetail serviceItem in filteredService) {
                if (serviceItem.ItemNum != null) {
                    itemId = serviceItem.ItemNum ?? 0;
                    if (!lumpedData.ContainsKey(itemId))
                        lumpedData.Add(itemId, new cMarkDownSellThruData(serviceItem));
                    else {
                        lumpedData[itemId].Update(serviceItem);
                    }
                }
                count++;
            }
            progressString = "Cycling Receiving";
            count = 0;
            countTotal = filteredReceiving.Count();
            // As in the other overloads, receiving rows only update items already created by the
            // earlier loops.
            foreach (ReceivingDetail receivingItem in filteredReceiving) {
                if (receivingItem.ItemNum != null) {
                    itemId = receivingItem.ItemNum ?? 0;
                    if (lumpedData.ContainsKey(itemId)) {
                        lumpedData[itemId].Update(receivingItem);
                    }
                }
                count++;
            }

            // Entries are returned as merged, with BeginOH, SellPerc and MDSellPerc left as the
            // merge steps set them.
            List<cMarkDownSellThruData> FinalSellThru = lumpedData.Values.ToList();

            return FinalSellThru;

        }
    }



}
