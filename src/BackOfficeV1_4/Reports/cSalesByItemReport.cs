/*
 * Builds the data for a sales-by-item or top sellers report. A filter form must return toReport
 * before anything loads; then the code reads receipt lines, sales order lines and, in two of the
 * builders, service order lines for the chosen date range and the chosen categories, departments
 * or vendors. Each line is folded into a per-item entry and into a per-group entry, and each entry
 * is a cSalesByItem that the first matching line creates and later lines update. RunReport is the
 * entry point and uses a test setting to pick BuildReportData2Alt or BuildReportData2.
 * BuildReportData2Alt also publishes progress through static counters that getProgressUnit turns
 * into a percentage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4.Reports
{
    /// <summary>
    /// Holds no instance fields. The builders work on local lists and dictionaries, and the only
    /// shared state is the static progress fields further down.
    /// </summary>
    public class cSalesByItemReport
    {
        /// <summary>
        /// Creates an instance only to call one builder and returns what that builder produces.
        /// When UseAltTopSellers is set, pPersMgr is not passed on, because BuildReportData2Alt
        /// takes no persistence manager and loads through helper calls without one. If the user
        /// leaves the filter form without choosing to report, both paths still return a
        /// cSalesTopData object, but the builder adds no lines to it.
        /// </summary>
        public static cSalesTopData RunReport(PersistenceManager pPersMgr)
        {
            cSalesByItemReport lex = new cSalesByItemReport();
            cSalesTopData vData = null;
            if (Settings.TestSettings.Default.UseAltTopSellers)
                vData = lex.BuildReportData2Alt();
            else
                vData = lex.BuildReportData2(pPersMgr);
            return vData;
        }

        /// <summary>
        /// Aggregates receipts first and then sales order details. Per-item entries go into
        /// vData.mSalesByItem, keyed by store name plus item number. Group entries go into
        /// vData.mGroupData, keyed by category code, department code or vendor name, depending on
        /// the filter type. If the form result is not toReport, the new cSalesTopData is returned
        /// untouched, with dataFilters not set.
        /// </summary>
        public cSalesTopData BuildReportData(PersistenceManager pPersMgr)
        {
            cSalesTopData vData = new cSalesTopData();
            Filters.cFilters dataFilters = BackOfficeV1_4.Filters.xStoreFilter02.ShowForm(false);
            // Everything below runs only for toReport. Any other result skips the loading, the
            // aggregation and the timing log.
            if (dataFilters.Result == Filters.ResultEnum.toReport)
            {
                // Start time passed to cDebug.log_General at the end of this block.
                var sTime = DateTime.Now;
                vData.dataFilters = dataFilters;

                //..Get Received Data
                EntityList<_viewReceiptsView>  receiptData = new EntityList<_viewReceiptsView>();
                Filters.cFilterByType filterType = dataFilters.FilterByType;

                // The three code lists are captured here so the sales order predicate further down
                // can read them. Only the list that matches filterType is used in the queries.
                var iGroupCategory = dataFilters.CatgCodes;
                var iGroupDepartment = dataFilters.DeptCodes;
                var iGroupVendor = dataFilters.VendCodes;

                // Exactly one receipt query runs, chosen by filterType. For any other filter type
                // receiptData stays empty, and only the sales order part below adds data.
                if (filterType == Filters.cFilterByType.Category)
                    receiptData.ReplaceRange(
                        Helper_Classes.cReceiptView.getList_Catg(pPersMgr, iGroupCategory, dataFilters.StartDate, dataFilters.getEndDate));
                else if (filterType == Filters.cFilterByType.Department)
                    receiptData.ReplaceRange(
                        Helper_Classes.cReceiptView.getList_Dept(pPersMgr, iGroupDepartment, dataFilters.StartDate, dataFilters.getEndDate));
                else if (filterType == Filters.cFilterByType.Vendor)
                    receiptData.ReplaceRange(
                        Helper_Classes.cReceiptView.getList_Vend(pPersMgr, iGroupVendor, dataFilters.StartDate, dataFilters.getEndDate));

                // The first receipt line for a store and item pair creates the entry, and later
                // lines call Update on it. Find scans the whole list for every line, so the work
                // grows with entries times lines.
                foreach (var vDetail in receiptData)
                {
                    cSalesByItem vEntry = vData.mSalesByItem.Find(pItem =>
                        (pItem.StoreName == vDetail.StoreName) && (pItem.ItemNum.Equals(vDetail.ItemNum)));
                    if (vEntry != null)
                    {
                        vEntry.Update(vDetail);
                    }
                    else
                    {
                        vEntry = new cSalesByItem(vDetail, 1);
                        vData.mSalesByItem.Add(vEntry);
                    }

                    // Group entries are separate objects from the per-item entries. vEntry is
                    // reused only as a variable for the new group entry, and the item entry
                    // already added to mSalesByItem stays in that list. The switch has no default
                    // case, so other filter types add no group data.
                    switch (filterType)
                    {
                        case Filters.cFilterByType.Category:
                            {
                                // FindAll can in principle return several entries, but only the
                                // first is updated. An entry is added only when none match, and
                                // filterType is fixed for the run, so there is at most one entry
                                // per code.
                                var groupList  = vData.mGroupData.FindAll(pItem => pItem.CategoryCode.Equals(vDetail.CategoryCode));
                                if (groupList.Count > 0)
                                {
                                    var eList = groupList[0];
                                    eList.Update(vDetail);
                                }
                                else
                                {
                                    vEntry = new cSalesByItem(vDetail, 1);
                                    vData.mGroupData.Add(vEntry);
                                }
                            }
                            break;
                        case Filters.cFilterByType.Department:
                            {
                                var groupList = vData.mGroupData.FindAll(pItem => pItem.DepartmentCode.Equals(vDetail.DepartmentCode));
                                if (groupList.Count > 0)
                                {
                                    var eList = groupList[0];
                                    eList.Update(vDetail);
                                }
                                else
                                {
                                    vEntry = new cSalesByItem(vDetail, 1);
                                    vData.mGroupData.Add(vEntry);
                                }
                            }
                            break;
                        case Filters.cFilterByType.Vendor:
                            {
                                // Receipt lines are grouped by comparing their Vendor field with
                                // the entry's VendorName. The sales order lines below compare
                                // against Inventory.VendorName instead.
                                var groupList = vData.mGroupData.FindAll(pItem => pItem.VendorName.Equals(vDetail.Vendor));
                                if (groupList.Count > 0)
                                {
                                    var eList = groupList[0];
                                    eList.Update(vDetail);
                                }
                                else
                                {
                                    vEntry = new cSalesByItem(vDetail, 1);
                                    vData.mGroupData.Add(vEntry);
                                }
                            }
                            break;
                    }
                }

                //..Get Sales Orders
                EntityList<SOHeader> soData = new EntityList<SOHeader>();
                // Headers for the whole date range are loaded first, then narrowed to the chosen
                // store groups in memory by sModifier.
                soData.ReplaceRange(cSoHeader.getList(pPersMgr, dataFilters.StartDate, dataFilters.getEndDate));

                Predicate<SOHeader> sModifier = delegate (SOHeader pData)
                {
                    // The location's InvGroupId is converted with cConvert.ToInt64 so it can be
                    // compared with the InvGroupIds list. Headers whose group was not selected are
                    // dropped.
                    if (dataFilters.InvGroupIds.Contains(Helper_Classes.cConvert.ToInt64(pData.CompanyLocation.InvGroupId)))
                        return true;
                    else
                        return false;
                };

                var soList = soData.FindAll(sModifier);
                var soDetailData = new EntityList<SODetail>();
                foreach (var vhdr in soList)
                {
                    // Details for each kept header are requested with QueryStrategy.CacheOnly.
                    // Only details already held in the persistence manager's cache come back, and
                    // nothing in this loop fetches them from the data source.
                    soDetailData.AddRange(Helper_Classes.cSoDetail.getList(pPersMgr, vhdr, QueryStrategy.CacheOnly));
                }

                Predicate<SODetail> mModifier = delegate (SODetail pData)
                {
                    // Applies the same category, department or vendor selection to the detail's
                    // inventory item. DepartmentCode is converted to long to match DeptCodes, and
                    // for any other filter type every detail passes.
                    if (filterType == Filters.cFilterByType.Category)
                        return iGroupCategory.Contains(pData.Inventory.CategoryCode);
                    else if (filterType == Filters.cFilterByType.Department)
                        return iGroupDepartment.Contains(Helper_Classes.cConvert.ToInt64(pData.Inventory.DepartmentCode));
                    else if (filterType == Filters.cFilterByType.Vendor)
                        return iGroupVendor.Contains(pData.Inventory.VendorCode);
                    else
                        return true;
                };

                var mFilter = soDetailData.FindAll(mModifier);
                foreach (Model.SODetail vDetail in mFilter)
                {
                    // A sales order line joins the receipt-built entry when the header's
                    // InvGroupName equals the entry's StoreName and the item numbers are equal.
                    // Both sources therefore add to one entry per store and item.
                    cSalesByItem vEntry = vData.mSalesByItem.Find(pItem =>
                        (pItem.StoreName == vDetail.SOHeader.InvGroupName) && (pItem.ItemNum.Equals(vDetail.ItemNum)));
                    if (vEntry != null)
                    {
                        vEntry.Update(vDetail);
                    }
                    else
                    {
                        vEntry = new cSalesByItem(vDetail, 1);
                        vData.mSalesByItem.Add(vEntry);
                    }

                    switch (filterType)
                    {
                        case Filters.cFilterByType.Category:
                            {
                                var groupList = vData.mGroupData.FindAll(pItem => pItem.CategoryCode.Equals(vDetail.Inventory.CategoryCode));
                                if (groupList.Count > 0)
                                {
                                    var eList = groupList[0];
                                    eList.Update(vDetail);
                                }
                                else
                                {
                                    vEntry = new cSalesByItem(vDetail, 1);
                                    vData.mGroupData.Add(vEntry);
                                }
                            }
                            break;
                        case Filters.cFilterByType.Department:
                            {
                                var groupList = vData.mGroupData.FindAll(pItem => pItem.DepartmentCode.Equals(vDetail.Inventory.DepartmentCode));
                                if (groupList.Count > 0)
                                {
                                    var eList = groupList[0];
                                    eList.Update(vDetail);
                                }
                                else
                                {
                                    vEntry = new cSalesByItem(vDetail, 1);
                                    vData.mGroupData.Add(vEntry);
                                }
                            }
                            break;
                        case Filters.cFilterByType.Vendor:
                            {
                                var groupList = vData.mGroupData.FindAll(pItem => pItem.VendorName.Equals(vDetail.Inventory.VendorName));
                                if (groupList.Count > 0)
                                {
                                    var eList = groupList[0];
                                    eList.Update(vDetail);
                                }
                                else
                                {
                                    vEntry = new cSalesByItem(vDetail, 1);
                                    vData.mGroupData.Add(vEntry);
                                }
                            }
                            break;
                    }
                }

                // Logged only when the report ran. This builder returns its lists in the order the
                // lines arrived, without sorting.
                cDebug.log_General("Build Sales By Item Report Data", sTime);
            }
            return vData;
        }

        /// <summary>
        /// Same two-level aggregation as BuildReportData, but receipts, sales order details and
        /// service order details are each queried already filtered. Per-item entries are keyed by
        /// InvGroupId plus the trimmed item number instead of store name. The item list is sorted
        /// by ItemNumber before returning.
        /// </summary>
        public cSalesTopData BuildReportData2(PersistenceManager pPersMgr)
        {
            var vData = new cSalesTopData();
            Filters.cFilters dataFilters = BackOfficeV1_4.Filters.xStoreFilter02.ShowForm(false);
            if (dataFilters.Result == Filters.ResultEnum.toReport)
            {
                var qDateTime = DateTime.Now;
                vData.dataFilters = dataFilters;

                var filterType = dataFilters.FilterByType;
                var categoryCodes = dataFilters.CatgCodes;
                var deptCodes = dataFilters.DeptCodes;
                var vendCodes = dataFilters.VendCodes;
                // Receipts are queried by store group ids, while sales order and service details
                // are queried by location ids. Each selected group is therefore expanded into its
                // location ids. AddRange keeps any id that two groups both return.
                var iGroupStores = dataFilters.InvGroupIds;

                List<string> locationIds = new List<string>();
                foreach (var storeGroupId in iGroupStores)
                {
                    locationIds.AddRange(Helper_Classes.cCompanyLocation.getLocationIds(pPersMgr, storeGroupId));
                }

                DateTime sDate = dataFilters.StartDate;
                DateTime eDate = dataFilters.getEndDate;

                // Reused across the three loops. A null InvGroupId on a source line becomes 0, so
                // all such lines share the group key 0.
                long invGroupId = 0;

                // All three lists start empty. If filterType is not one of the three handled
                // values, none of them is filled and the loops below do nothing.
                EntityList<_viewReceiptsView> receiptData = new EntityList<_viewReceiptsView>();
                EntityList<SODetail> soDetails = new EntityList<SODetail>();
                EntityList<ServiceDetail> serviceDetails = new EntityList<ServiceDetail>();
                if (filterType == Filters.cFilterByType.Category)
                {
                    // AddRange into an empty list has the same effect here as the ReplaceRange
                    // used for the other two lists.
                    receiptData.AddRange(Helper_Classes.cReceiptView.getList_Catg(pPersMgr, iGroupStores, categoryCodes, sDate, eDate));

                    soDetails.ReplaceRange(Helper_Classes.cSoDetail.getListCatg(pPersMgr, locationIds, categoryCodes, dataFilters.StartDate, dataFilters.getEndDate));
                    serviceDetails.ReplaceRange(Helper_Classes.cServiceDetail.getListCatg(pPersMgr, locationIds, categoryCodes, dataFilters.StartDate, dataFilters.getEndDate));
                }
                else if (filterType == Filters.cFilterByType.Department)
                {
                    receiptData.AddRange(Helper_Classes.cReceiptView.getList_Dept(pPersMgr, iGroupStores, deptCodes, sDate, eDate));

                    soDetails.ReplaceRange(Helper_Classes.cSoDetail.getListDept(pPersMgr, locationIds, deptCodes, dataFilters.StartDate, dataFilters.getEndDate));
                    serviceDetails.ReplaceRange(Helper_Classes.cServiceDetail.getListDept(pPersMgr, locationIds, deptCodes, dataFilters.StartDate, dataFilters.getEndDate));
                }
                else if (filterType == Filters.cFilterByType.Vendor)
                {
                    receiptData.AddRange(Helper_Classes.cReceiptView.getList_Vend(pPersMgr, iGroupStores, vendCodes, sDate, eDate));

                    soDetails.ReplaceRange(Helper_Classes.cSoDetail.getListVend(pPersMgr, locationIds, vendCodes, dataFilters.StartDate, dataFilters.getEndDate));
                    serviceDetails.ReplaceRange(Helper_Classes.cServiceDetail.getListVend(pPersMgr, locationIds, vendCodes, dataFilters.StartDate, dataFilters.getEndDate));
                }

                //..Receipts
                foreach (var vDetail in receiptData)
                {
                    // Receipt lines are matched by trimmed Barcode against the entry's trimmed
                    // ItemNumber within one store group. For example, " 123" and "123" land in the
                    // same entry.
                    var barcode = vDetail.Barcode.Trim();
                    invGroupId = vDetail.InvGroupId ?? 0;
                    cSalesByItem vEntry = vData.mSalesByItem.FirstOrDefault(x => x.InvGroupId == invGroupId && x.ItemNumber.Trim() == barcode.Trim());
                    if (vEntry != null)
                    {
                        vEntry.Update(vDetail);
                    }
                    else
                    {
                        vEntry = new cSalesByItem(vDetail, 1);
                        vData.mSalesByItem.Add(vEntry);
                    }

                    switch (filterType)
                    {
                        case Filters.cFilterByType.Category:
                            {
                                // Group matching is the same as in BuildReportData: at most one
                                // group entry per category code, department code or vendor name.
                                var groupList = vData.mGroupData.FindAll(pItem => pItem.CategoryCode.Equals(vDetail.CategoryCode));
                                if (groupList.Count > 0)
                                {
                                    var eList = groupList[0];
                                    eList.Update(vDetail);
                                }
                                else
                                {
                                    vEntry = new cSalesByItem(vDetail, 1);
                                    vData.mGroupData.Add(vEntry);
                                }
                            }
                            break;
                        case Filters.cFilterByType.Department:
                            {
                                var groupList = vData.mGroupData.FindAll(pItem => pItem.DepartmentCode.Equals(vDetail.DepartmentCode));
                                if (groupList.Count > 0)
                                {
                                    var eList = groupList[0];
                                    eList.Update(vDetail);
                                }
                                else
                                {
                                    vEntry = new cSalesByItem(vDetail, 1);
                                    vData.mGroupData.Add(vEntry);
                                }
                            }
                            break;
                        case Filters.cFilterByType.Vendor:
                            {
                                var groupList = vData.mGroupData.FindAll(pItem => pItem.VendorName.Equals(vDetail.Vendor));
                                if (groupList.Count > 0)
                                {
                                    var eList = groupList[0];
                                    eList.Update(vDetail);
                                }
                                else
                                {
                                    vEntry = new cSalesByItem(vDetail, 1);
                                    vData.mGroupData.Add(vEntry);
                                }
                            }
                            break;
                    }
                }

                //..SO
                foreach (var vDetail in soDetails)
                {
                    // The sales order ItemNumber is taken untrimmed, but the comparison trims both
                    // sides. Padding therefore does not split an item into two entries.
                    var barcode = vDetail.ItemNumber;
                    invGroupId = vDetail.SOHeader.InvGroupId ?? 0;
                    cSalesByItem vEntry =
                        vData.mSalesByItem.FirstOrDefault(
                            x => x.InvGroupId == invGroupId && x.ItemNumber.Trim() == barcode.Trim());
                    if (vEntry != null)
                    {
                        vEntry.Update(vDetail);
                    }
                    else
                    {
                        vEntry = new cSalesByItem(vDetail, 1);
                        vData.mSalesByItem.Add(vEntry);
                    }

                    switch (filterType)
                    {
                        case Filters.cFilterByType.Category:
                            {
                                var groupList = vData.mGroupData.FindAll(pItem => pItem.CategoryCode.Equals(vDetail.Inventory.CategoryCode));
                                if (groupList.Count > 0)
                                {
                                    var eList = groupList[0];
                                    eList.Update(vDetail);
                                }
                                else
                                {
                                    vEntry = new cSalesByItem(vDetail, 1);
                                    vData.mGroupData.Add(vEntry);
                                }
                            }
                            break;
                        case Filters.cFilterByType.Department:
                            {
                                var groupList = vData.mGroupData.FindAll(pItem => pItem.DepartmentCode.Equals(vDetail.Inventory.DepartmentCode));
                                if (groupList.Count > 0)
                                {
                                    var eList = groupList[0];
                                    eList.Update(vDetail);
                                }
                                else
                                {
                                    vEntry = new cSalesByItem(vDetail, 1);
                                    vData.mGroupData.Add(vEntry);
                                }
                            }
                            break;
                        case Filters.cFilterByType.Vendor:
                            {
                                var groupList = vData.mGroupData.FindAll(pItem => pItem.VendorName.Equals(vDetail.Inventory.VendorName));
                                if (groupList.Count > 0)
                                {
                                    var eList = groupList[0];
                                    eList.Update(vDetail);
                                }
                                else
                                {
                                    vEntry = new cSalesByItem(vDetail, 1);
                                    vData.mGroupData.Add(vEntry);
                                }
                            }
                            break;
                    }
                }

                //..SV
                foreach (var vDetail in serviceDetails)
                {
                    // Service lines take their store group from ServiceHeader and their key from
                    // Barcode, matched the same way as receipts. A service line for an item
                    // already sold adds to that item's existing entry.
                    var barcode = vDetail.Barcode.Trim();
                    invGroupId = vDetail.ServiceHeader.InvGroupId ?? 0;
                    cSalesByItem vEntry =
                        vData.mSalesByItem.FirstOrDefault(
                            x => x.InvGroupId == invGroupId && x.ItemNumber.Trim() == barcode.Trim());
                    if (vEntry != null)
                    {
                        vEntry.Update(vDetail);
                    }
                    else
                    {
                        vEntry = new cSalesByItem(vDetail, 1);
                        vData.mSalesByItem.Add(vEntry);
                    }

                    switch (filterType)
                    {
                        case Filters.cFilterByType.Category:
                            {
                                var groupList = vData.mGroupData.FindAll(pItem => pItem.CategoryCode.Equals(vDetail.Inventory.CategoryCode));
                                if (groupList.Count > 0)
                                {
                                    var eList = groupList[0];
                                    eList.Update(vDetail);
                                }
                                else
                                {
                                    vEntry = new cSalesByItem(vDetail, 1);
                                    vData.mGroupData.Add(vEntry);
                                }
                            }
                            break;
                        case Filters.cFilterByType.Department:
                            {
                                var groupList = vData.mGroupData.FindAll(pItem => pItem.DepartmentCode.Equals(vDetail.Inventory.DepartmentCode));
                                if (groupList.Count > 0)
                                {
                                    var eList = groupList[0];
                                    eList.Update(vDetail);
                                }
                                else
                                {
                                    vEntry = new cSalesByItem(vDetail, 1);
                                    vData.mGroupData.Add(vEntry);
                                }
                            }
                            break;
                        case Filters.cFilterByType.Vendor:
                            {
                                var groupList = vData.mGroupData.FindAll(pItem => pItem.VendorName.Equals(vDetail.Inventory.VendorName));
                                if (groupList.Count > 0)
                                {
                                    var eList = groupList[0];
                                    eList.Update(vDetail);
                                }
                                else
                                {
                                    vEntry = new cSalesByItem(vDetail, 1);
                                    vData.mGroupData.Add(vEntry);
                                }
                            }
                            break;
                    }
                }

                // Elapsed time is measured from qDateTime, which is captured once the form result
                // is known.
                cDebug.log_General("Build Sales By Item Report Data", qDateTime);
            }

            //...Sorting by Item Number
            vData.mSalesByItem = vData.mSalesByItem.OrderBy(x => x.ItemNumber).ToList();

            return vData;

        }

        /// <summary>
        /// count is the number of steps done in the current phase and countTotal the number
        /// expected. Both are static, so every instance shares them, and BuildReportData2Alt resets
        /// them at the start of each run.
        /// </summary>
        public static int count = 0;
        public static int countTotal = 0;
        /// <summary>
        /// Returns a whole-number percentage of the current phase, using integer division. For
        /// example, count 37 of countTotal 200 gives 3700 / 200 = 18. A countTotal of 0 returns 0
        /// instead of dividing by zero. Any exception is logged at low severity, and 0 is returned.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                int unit = 0;
                try
                {
                    if (countTotal > 0)
                    {
                        var cIndex = (100 * count) / countTotal;
                        unit = Helper_Classes.cConvert.ToInt(cIndex);
                    }
                    else
                        unit = 0;
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return unit;
            }
        }
        /// <summary>
        /// Label for the current phase. BuildReportData2Alt moves it through Loading Data,
        /// Processing Receipts, Processing SO and Processing Service Order.
        /// </summary>
        public static string progressString = "Processing";
        /// <summary>
        /// Builds top seller data with item entries keyed only by item number, so the same item
        /// from different store groups merges into one entry. Group entries are keyed by category
        /// code, department code as text, or vendor code. When the form is not confirmed, the
        /// returned object is built from two empty lists plus the form's filters.
        /// </summary>
        public  cSalesTopData BuildReportData2Alt()
        {
            // Resetting before the form opens means a progress reader sees 0 percent and the
            // Processing label until loading starts.
            count = 0;
            countTotal = 0;
            progressString = "Processing";
            var mTopAllItems = new Dictionary<long, cSalesByItem>();
            var mTopGroupItems = new Dictionary<string, cSalesByItem>();

            Filters.cFilters dataFilters = BackOfficeV1_4.Filters.xStoreFilter02.ShowForm(true);

            List<cSalesByItem> mTopAllItemsList = new List<cSalesByItem>();
            List<cSalesByItem> mTopGroupItemList = new List<cSalesByItem>();

            if (dataFilters.Result == Filters.ResultEnum.toReport)
            {
                var qDateTime = DateTime.Now;

                //..Get Received Data
                IEnumerable<Helper_Classes.ReceiptsView> receiptData = Enumerable.Empty<Helper_Classes.ReceiptsView>();
                IEnumerable<Helper_Classes.SalesOrderView> soDetailData = Enumerable.Empty<Helper_Classes.SalesOrderView>();
                IEnumerable<Helper_Classes.ServiceOrderDetailView> serviceDetailsData = Enumerable.Empty<Helper_Classes.ServiceOrderDetailView>();

                var filterType = dataFilters.FilterByType;
                var categoryCodes = dataFilters.CatgCodes;
                var vendCodes = dataFilters.VendCodes;
                var invGroupIds = dataFilters.InvGroupIds;
                var deptCodes = dataFilters.DeptCodes;

                // countTotal is set to the group count and then immediately to 4. During loading,
                // getProgressUnit therefore reports steps out of 4: count 1 gives 25 percent, and
                // count 2 after loading gives 50 percent.
                countTotal = invGroupIds.Count;
                count = 1;
                countTotal = 4;

                DateTime sDate = dataFilters.StartDate;
                DateTime eDate = dataFilters.getEndDate;
                progressString = "Loading Data";

                // If filterType is none of the three handled values, all three sequences stay
                // empty, and so do both dictionaries.
                if (filterType == Filters.cFilterByType.Category)
                {
                    receiptData =
                        Helper_Classes.cReceiptsViewWithoutIdeablade.getList_Catg(
                            invGroupIds, categoryCodes, sDate, eDate);

                    soDetailData =
                        Helper_Classes.cSoDetail.getListCatg(invGroupIds, categoryCodes,
                            dataFilters.StartDate, dataFilters.getEndDate);

                    serviceDetailsData =
                        Helper_Classes.cServiceDetail.getListCatg(invGroupIds, categoryCodes,
                            dataFilters.StartDate, dataFilters.getEndDate);
                }
                else if (filterType == Filters.cFilterByType.Department)
                {
                    receiptData =
                        Helper_Classes.cReceiptsViewWithoutIdeablade.getList_Dept(
                            invGroupIds, deptCodes, sDate, eDate);

                    soDetailData =
                        Helper_Classes.cSoDetail.getListDept(invGroupIds, deptCodes,
                            dataFilters.StartDate, dataFilters.getEndDate);

                    serviceDetailsData =
                        Helper_Classes.cServiceDetail.getListDept(invGroupIds, deptCodes,
                            dataFilters.StartDate, dataFilters.getEndDate);
                }
                else if (filterType == Filters.cFilterByType.Vendor)
                {
                    receiptData =
                        Helper_Classes.cReceiptsViewWithoutIdeablade.getList_Vend(
                            invGroupIds, vendCodes, sDate, eDate);

                    soDetailData =
                        Helper_Classes.cSoDetail.getListVend(
                            invGroupIds, vendCodes,
                            dataFilters.StartDate, dataFilters.getEndDate);

                    serviceDetailsData =
                        Helper_Classes.cServiceDetail.getListVend(
                            invGroupIds, vendCodes,
                            dataFilters.StartDate, dataFilters.getEndDate);
                }

                // Each processing phase restarts count at 0 and sets countTotal to that phase's
                // line count, so the percentage climbs from 0 toward 100 once per phase. Count()
                // walks a sequence that is not a collection before the foreach walks it again.
                count = 2;
                progressString = "Processing Receipts";
                countTotal = receiptData.Count();
                count = 0;

                //..Receipts
                foreach (var vDetail in receiptData)
                {
                    // ContainsKey followed by Add or Update keeps exactly one entry per ItemNum.
                    // The key ignores the store group.
                    var itemNum = vDetail.ItemNum;
                    if (!mTopAllItems.ContainsKey(itemNum))
                    {
                        mTopAllItems.Add(itemNum, new cSalesByItem(vDetail, 1));
                    }
                    else
                    {
                        mTopAllItems[itemNum].Update(vDetail);
                    }

                    // Each case below sets keyStr before any dictionary call. A null code would
                    // make the Dictionary calls throw ArgumentNullException.
                    string keyStr = "";

                    switch (filterType)
                    {
                        case Filters.cFilterByType.Category:
                        {
                            keyStr = vDetail.CategoryCode;
                            if (!mTopGroupItems.ContainsKey(keyStr))
                            {
                                mTopGroupItems.Add(keyStr, new cSalesByItem(vDetail, 1));
                            }
                            else
                            {
                                mTopGroupItems[keyStr].Update(vDetail);
                            }
                        }
                            break;

                        case Filters.cFilterByType.Department:
                        {
                            // Department codes are converted to strings so all three filter types
                            // can share one string-keyed dictionary. Vendor grouping here uses
                            // VendorCode, not a vendor name.
                            keyStr = vDetail.DepartmentCode.ToString();
                                if (!mTopGroupItems.ContainsKey(keyStr))
                                {
                                    mTopGroupItems.Add(keyStr, new cSalesByItem(vDetail, 1));
                                }
                                else
                                {
                                    mTopGroupItems[keyStr].Update(vDetail);
                                }
                            }
                            break;

                        case Filters.cFilterByType.Vendor:
                            {
                                keyStr = vDetail.VendorCode;
                                if (!mTopGroupItems.ContainsKey(keyStr))
                                {
                                    mTopGroupItems.Add(keyStr, new cSalesByItem(vDetail, 1));
                                }
                                else
                                {
                                    mTopGroupItems[keyStr].Update(vDetail);
                                }
                            }
                            break;
                    }
                    // Incremented once per line so getProgressUnit tracks the receipts phase.
                    count++;
                }

                progressString = "Processing SO";
                count = 0;
                countTotal = soDetailData.Count();

                //...Sales Order
                foreach (var vDetail in soDetailData)
                {
                    // Sales order lines share mTopAllItems with receipts, so an item sold both
                    // ways ends up as one entry updated from both sources.
                    var itemNum = vDetail.ItemNum;
                    if (!mTopAllItems.ContainsKey(itemNum))
                    {
                        mTopAllItems.Add(itemNum, new cSalesByItem(vDetail, 1));
                    }
                    else
                    {
                        mTopAllItems[itemNum].Update(vDetail);
                    }

                    string keyStr = "";

                    switch (filterType)
                    {
                        case Filters.cFilterByType.Category:
                        {
                            keyStr = vDetail.CategoryCode;
                            if (!mTopGroupItems.ContainsKey(keyStr))
                            {
                                mTopGroupItems.Add(keyStr, new cSalesByItem(vDetail, 1));
                            }
                            else
                            {
                                mTopGroupItems[keyStr].Update(vDetail);
                            }
                            }
                            break;

                        case Filters.cFilterByType.Department:
                        {
                            keyStr = vDetail.DepartmentCode.ToString();
                                if (!mTopGroupItems.ContainsKey(keyStr))
                                {
                                    mTopGroupItems.Add(keyStr, new cSalesByItem(vDetail, 1));
                                }
                                else
                                {
                                    mTopGroupItems[keyStr].Update(vDetail);
                                }
                            }
                            break;

                        case Filters.cFilterByType.Vendor:
                        {
                            keyStr = vDetail.VendorCode;
                                if (!mTopGroupItems.ContainsKey(keyStr))
                                {
                                    mTopGroupItems.Add(keyStr, new cSalesByItem(vDetail, 1));
                                }
                                else
                                {
                                    mTopGroupItems[keyStr].Update(vDetail);
                                }
                        }
                            break;
                    }

                    count++;
                }

                //...Service Details Order
                progressString = "Processing Service Order";
                // Third and last phase. The same merging applies, so an item's final entry can
                // combine receipt, sales order and service lines.
                count = 0;
                countTotal = serviceDetailsData.Count();
                foreach (var vDetail in serviceDetailsData)
                {
                    var itemNum = vDetail.ItemNum;
                    if (!mTopAllItems.ContainsKey(itemNum))
                    {
                        mTopAllItems.Add(itemNum, new cSalesByItem(vDetail, 1));
                    }
                    else
                    {
                        mTopAllItems[itemNum].Update(vDetail);
                    }

                    string keyStr = "";

                    switch (filterType)
                    {
                        case Filters.cFilterByType.Category:
                        {
                            keyStr = vDetail.CategoryCode;
                                if (!mTopGroupItems.ContainsKey(keyStr))
                                {
                                    mTopGroupItems.Add(keyStr, new cSalesByItem(vDetail, 1));
                                }
                                else
                            {
                                mTopGroupItems[keyStr].Update(vDetail);
                            }
                            }
                            break;

                        case Filters.cFilterByType.Department:
                        {
                            keyStr = vDetail.DepartmentCode.ToString();
                                if (!mTopGroupItems.ContainsKey(keyStr))
                                {
                                    mTopGroupItems.Add(keyStr, new cSalesByItem(vDetail, 1));
                                }
                                else
                            {
                                mTopGroupItems[keyStr].Update(vDetail);
                            }
                            }
                            break;

                        case Filters.cFilterByType.Vendor:
                        {
                            keyStr = vDetail.VendorCode;
                                if (!mTopGroupItems.ContainsKey(keyStr))
                                {
                                    mTopGroupItems.Add(keyStr, new cSalesByItem(vDetail, 1));
                                }
                                else
                            {
                                mTopGroupItems[keyStr].Update(vDetail);
                            }
                        }
                            break;
                    }
                    count++;
                }

                // Timing is logged only when the report ran.
                cDebug.log_General("Build Top Sellers Report Alt Data", qDateTime);
            }

            // Runs even when the report was not requested, in which case both lists come out
            // empty. The lists are taken from Values with no sort applied.
            mTopAllItemsList = mTopAllItems.Values.ToList();
            mTopGroupItemList = mTopGroupItems.Values.ToList();

            // dataFilters is passed in every case, so the returned data carries the form's result
            // along with the two lists.
            return new cSalesTopData(mTopAllItemsList, mTopGroupItemList, dataFilters);
            
        }

    }
}
