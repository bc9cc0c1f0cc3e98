/*
 * Builds sales summaries for a date range by grouping receipt, sales order and service order lines
 * under an inventory group id paired with a department, category or vendor code, chosen by the
 * filter's type. Each RunReport method reads the filter lists and fetches the three kinds of
 * lines. It then folds every line into a dictionary keyed by (group id, code): the first line of a
 * key creates a cSalesByItem and every later one calls Update on it. RunReport and RunReport2
 * fetch through a PersistenceManager after expanding group ids into location ids, while
 * RunReport2Alt passes group ids straight to its fetches. The dictionary values are wrapped with
 * the filters in a cSalesTopData, and the static count, countTotal and progressString fields carry
 * progress that getProgressUnit turns into a percentage.
 */
using BackOfficeV1_4.Helper_Classes;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using Model;
using RTModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BackOfficeV1_4.Reports
{
    /// <summary>
    /// Has only static members, so no instance is needed, and every call of every method shares the
    /// progress fields below.
    /// </summary>
    public class cSalesByDeptReport
    {
        /// <summary>
        /// Progress numerator and denominator, shared by all calls. RunReport2Alt resets both
        /// before each of its three loops, while RunReport and RunReport2 only raise count and
        /// never set countTotal.
        /// </summary>
        public static int count = 0, countTotal = 0;
        /// <summary>
        /// Name of the phase now running. It is set by RunReport2Alt before each loop; the other
        /// two methods leave it as they found it.
        /// </summary>
        public static string progressString;
        /// <summary>
        /// Whole-number percentage of count over countTotal, or 0 while countTotal is zero or
        /// negative. Integer division truncates: count 37 with countTotal 150 gives 3700 / 150 =
        /// 24.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                int progress = 0;
                try
                {
                    // The guard keeps the division off a zero total, which is the state before any
                    // RunReport2Alt loop has set countTotal.
                    if (countTotal > 0)
                    {
                        long percent = (100 * count) / countTotal;
                        progress = Helper_Classes.cConvert.ToInt(percent);
                    }
                    else progress = 0;
                }
                catch (Exception ex_getProgressUnit)
                {
                    // Any exception is logged at low severity and swallowed, so whoever reads the
                    // property gets 0 rather than an exception.
                    cDebug.DefaultExceptionLogging(ex_getProgressUnit, cDebug.LogSeverity.Low);
                }
                return progress;
            }
        }
        /// <summary>
        /// Returns one cSalesByItem per (inventory group, code) pair, built from ReceiptDetail,
        /// SODetail and ServiceDetail entities fetched through pPersMgr. Lines whose group id is
        /// null are left out of every total.
        /// </summary>
        public static cSalesTopData RunReport(PersistenceManager pPersMgr, BackOfficeV1_4.Filters.cFilters dataFilters)
        {
            // Start time, handed to cDebug.log_Reports with the report label once the folding is
            // done.
            DateTime t1 = DateTime.Now;
            cSalesTopData ret = new cSalesTopData();
            ret.dataFilters = dataFilters;
            // Tuple compares by value. Two lines in group 3 for department 12 both build (3, "12")
            // and so land in the same entry, even though each loop pass creates a new Tuple.
            Dictionary<Tuple<long, string>, cSalesByItem> SalesByGrpCatgMap = new Dictionary<Tuple<long, string>, cSalesByItem>();
            //Begin: IB Entities
            EntityList<_viewReceiptsView> viewReceipts = new EntityList<_viewReceiptsView>();
            //Begin: Data Filters
            BackOfficeV1_4.Filters.cFilterByType filterByType = dataFilters.FilterByType;
            List<string> catgCodes = dataFilters.CatgCodes; List<long> deptCodes = dataFilters.DeptCodes;
            List<string> vendCodes = dataFilters.VendCodes; List<long> invGroupIds = dataFilters.InvGroupIds;
            List<string> locationIds = new List<string>();
            DateTime startDate = dataFilters.StartDate, endDate = dataFilters.getEndDate;
            // Each inventory group id in the filter is expanded into its location ids through
            // cCompanyLocation.getLocationIds. The fetches below are given these location ids, not
            // the group ids themselves.
            foreach (long locationId in invGroupIds)
                locationIds.AddRange(Helper_Classes.cCompanyLocation.getLocationIds(pPersMgr, locationId));

            //End: Data Filters
            EntityList<ReceiptDetail> ReceiptDetails = new EntityList<ReceiptDetail>();
            EntityList<SODetail> SODetails = new EntityList<SODetail>();
            EntityList<ServiceDetail> ServiceDetails = new EntityList<ServiceDetail>();
            // Only the filter list that matches the filter type is passed to the fetches. For any
            // other type all three lists stay empty and the result has no rows.
            switch (filterByType)
            {
                case BackOfficeV1_4.Filters.cFilterByType.Department:
                    ReceiptDetails.AddRange(cReceiptDetail.getList_Dept(pPersMgr, locationIds, deptCodes, startDate, endDate));
                    SODetails.ReplaceRange(cSoDetail.getListDept(pPersMgr, locationIds, deptCodes, startDate, endDate));
                    ServiceDetails.ReplaceRange(cServiceDetail.getListDept(pPersMgr, locationIds, deptCodes ,startDate, endDate));

                    break;
                case BackOfficeV1_4.Filters.cFilterByType.Category:
                    ReceiptDetails.AddRange(cReceiptDetail.getList_Catg(pPersMgr,locationIds, catgCodes, startDate, endDate));
                    SODetails.ReplaceRange(cSoDetail.getListCatg(pPersMgr, locationIds, catgCodes, startDate, endDate));
                    ServiceDetails.ReplaceRange(cServiceDetail.getListCatg(pPersMgr, locationIds, catgCodes, startDate, endDate));

                    break;
                case BackOfficeV1_4.Filters.cFilterByType.Vendor:
                    // For vendors, receipt headers are fetched first and their detail lines are
                    // gathered, instead of fetching detail lines directly as the other two cases
                    // do.
                    EntityList<ReceiptHeader> crhs = cReceiptDetail.getList_Vend_ByHeader(pPersMgr,locationIds, vendCodes, startDate, endDate);
                    foreach (ReceiptHeader crh in crhs)
                    {
                        ReceiptDetails.AddRange(crh.ReceiptDetails);
                    }
                    // Keeps only detail lines whose item's VendorCode is in vendCodes. Without
                    // this filter, every line on each fetched header would be summed, whatever its
                    // vendor.
                    ReceiptDetails.ReplaceRange(ReceiptDetails.Where(x=> vendCodes.Contains(x.Inventory.VendorCode)).ToList());
                    SODetails.ReplaceRange(cSoDetail.getListVend(pPersMgr, locationIds, vendCodes, startDate, endDate));
                    ServiceDetails.ReplaceRange(cServiceDetail.getListVend(pPersMgr, locationIds, vendCodes, startDate, endDate));
                    break;
                default:
                    break;
            }

            string key;
            long invGroupId;
            Tuple<long, string> kv;
            // Folds each receipt line into the map. For categories the code comes from the line's
            // own CategoryCode; for departments and vendors it comes from the line's Inventory
            // item.
            foreach (var viewReceipt in ReceiptDetails)
            {
                key = "";
                // A line with no inventory group cannot form a key, so it is skipped and adds
                // nothing to any entry.
                if (viewReceipt.InvGroupId != null)
                {
                    invGroupId = (long)viewReceipt.InvGroupId;
                    switch (filterByType)
                    {
                        case BackOfficeV1_4.Filters.cFilterByType.Category:
                            key = viewReceipt.CategoryCode;
                            break;
                        case BackOfficeV1_4.Filters.cFilterByType.Department:
                            // DepartmentCode is turned into a string so that all three filter
                            // types share one key type; department 12 becomes "12".
                            key = viewReceipt.Inventory.DepartmentCode.ToString();
                            break;
                        case BackOfficeV1_4.Filters.cFilterByType.Vendor:
                            key = viewReceipt.Inventory.VendorCode;
                            break;
                        default:
                            break;
                    }
                    kv = new Tuple<long, string>(invGroupId, key);
                    // The first line seen for a key creates the entry. Every later line with an
                    // equal key goes through Update, so the entry gathers all matching lines of
                    // every source.
                    if (!SalesByGrpCatgMap.ContainsKey(kv))
                    {
                        SalesByGrpCatgMap.Add(kv, new cSalesByItem(viewReceipt, 1));
                    }
                    else
                    {
                        SalesByGrpCatgMap[kv].Update(viewReceipt);
                    }
                }
            }
            // Sales order lines fold into the same map as receipts. Their group comes from
            // InvGroupId, and all three codes are read from the Inventory item.
            foreach (var så in SODetails)
            {
                key = "";
                if (så.InvGroupId != null)
                {
                    invGroupId = (long)så.InvGroupId;
                    switch (filterByType)
                    {
                        case BackOfficeV1_4.Filters.cFilterByType.Category:
                            key = så.Inventory.CategoryCode;
                            break;
                        case BackOfficeV1_4.Filters.cFilterByType.Department:
                            key = så.Inventory.DepartmentCode.ToString();
                            break;
                        case BackOfficeV1_4.Filters.cFilterByType.Vendor:
                            key = så.Inventory.VendorCode;
                            break;
                        default:
                            break;
                    }
                    kv = new Tuple<long, string>(invGroupId, key);
                    if (!SalesByGrpCatgMap.ContainsKey(kv))
                    {
                        SalesByGrpCatgMap.Add(kv, new cSalesByItem(så, 1));
                    }
                    else
                    {
                        SalesByGrpCatgMap[kv].Update(så);
                    }
                }
            }
            // Service lines take their group from InvGroupId_ServiceHeader instead of an
            // InvGroupId of their own. Otherwise they are keyed and folded like the lines above.
            foreach (var without in ServiceDetails)
            {
                key = "";
                if (without.InvGroupId_ServiceHeader != null)
                {
                    invGroupId = (long)without.InvGroupId_ServiceHeader;
                    switch (filterByType)
                    {
                        case BackOfficeV1_4.Filters.cFilterByType.Category:
                            key = without.Inventory.CategoryCode;
                            break;
                        case BackOfficeV1_4.Filters.cFilterByType.Department:
                            key = without.Inventory.DepartmentCode.ToString();
                            break;
                        case BackOfficeV1_4.Filters.cFilterByType.Vendor:
                            key = without.Inventory.VendorCode;
                            break;
                        default:
                            break;
                    }
                    kv = new Tuple<long, string>(invGroupId, key);

                    if (!SalesByGrpCatgMap.ContainsKey(kv))
                    {
                        SalesByGrpCatgMap.Add(kv, new cSalesByItem(without, 1));
                    }
                    else
                    {
                        SalesByGrpCatgMap[kv].Update(without);
                    }
                }
                // Raises the shared counter once per service detail, including details skipped for
                // a null group. The receipt and sales order loops above leave count unchanged.
                count++;
            }
            cDebug.log_Reports("Sales By Department", t1);

            // Only the (group, code) entries are handed on. Their order follows the dictionary's
            // enumeration, which is not guaranteed to be sorted.
            cSalesTopData ret0 = new cSalesTopData(SalesByGrpCatgMap.Values.ToList(), dataFilters);
            return ret0;
        }

        /// <summary>
        /// Groups lines like RunReport, but receipts come as _viewReceiptsView rows from
        /// cReceiptView, which carry their own department, category and vendor codes. A second map
        /// also totals each code across all groups.
        /// </summary>
        public static cSalesTopData RunReport2(PersistenceManager pPersMgr, BackOfficeV1_4.Filters.cFilters dataFilters)
        {
            DateTime t1 = DateTime.Now;
            cSalesTopData ret = new cSalesTopData(); ret.dataFilters = dataFilters;
            Dictionary<Tuple<long, string>, cSalesByItem> SalesByGrpCatgMap = new Dictionary<Tuple<long, string>, cSalesByItem>();
            // Keyed by code alone. Department 12 sold in groups 3 and 5 gives two entries, (3,
            // "12") and (5, "12"), in the first map but a single entry "12" here.
            Dictionary<string, cSalesByItem> SalesByCatgMap = new Dictionary<string, cSalesByItem>();
            //Begin: IB Entities
            EntityList<_viewReceiptsView> viewReceipts = new EntityList<_viewReceiptsView>();
            //Begin: Data Filters
            BackOfficeV1_4.Filters.cFilterByType filterByType = dataFilters.FilterByType;
            List<string> catgCodes = dataFilters.CatgCodes; List<long> deptCodes = dataFilters.DeptCodes;
            List<string> vendCodes = dataFilters.VendCodes; List<long> invGroupIds = dataFilters.InvGroupIds;
            List<string> locationIds = new List<string>();
            DateTime startDate = dataFilters.StartDate, endDate = dataFilters.getEndDate;
            // Group ids are expanded into location ids exactly as in RunReport, and the fetches
            // below take the location ids.
            foreach (long locationId in invGroupIds)
                locationIds.AddRange(Helper_Classes.cCompanyLocation.getLocationIds(pPersMgr, locationId));

            //End: Data Filters
            EntityList<_viewReceiptsView> viewReceiptList = new EntityList<_viewReceiptsView>();
            EntityList<SODetail> SODetails = new EntityList<SODetail>();
            EntityList<ServiceDetail> ServiceDetails = new EntityList<ServiceDetail>();
            EntityList<ReceiptDetail> ReceiptDetails = new EntityList<ReceiptDetail>();
            switch (filterByType)
            {
                case BackOfficeV1_4.Filters.cFilterByType.Department:
                    viewReceiptList.AddRange(Helper_Classes.cReceiptView.getList_Dept(pPersMgr, locationIds, deptCodes, startDate, endDate));
                    SODetails.ReplaceRange(cSoDetail.getListDept(pPersMgr,locationIds, deptCodes, startDate, endDate));
                    ServiceDetails.ReplaceRange(cServiceDetail.getListDept(pPersMgr, locationIds, deptCodes, startDate, endDate));
                    break;
                case BackOfficeV1_4.Filters.cFilterByType.Category:
                    viewReceiptList.AddRange(Helper_Classes.cReceiptView.getList_Catg(pPersMgr, locationIds, catgCodes, startDate, endDate));
                    SODetails.ReplaceRange(cSoDetail.getListCatg(pPersMgr, locationIds, catgCodes, startDate, endDate));
                    ServiceDetails.ReplaceRange(cServiceDetail.getListCatg(pPersMgr, locationIds, catgCodes, startDate, endDate));
                    break;
                case BackOfficeV1_4.Filters.cFilterByType.Vendor:
                    // Vendor receipts are fetched as view rows by vendor code directly, with no
                    // header step and no VendorCode filter afterwards.
                    viewReceiptList.AddRange(Helper_Classes.cReceiptView.getList_Vend(pPersMgr, locationIds, vendCodes, startDate, endDate));
                    SODetails.ReplaceRange(cSoDetail.getListVend(pPersMgr, locationIds, vendCodes, startDate, endDate));
                    ServiceDetails.ReplaceRange(cServiceDetail.getListVend(pPersMgr, locationIds, vendCodes, startDate, endDate));
                    break;
                default:
                    break;
            }

            string key;
            long invGroupId;
            Tuple<long, string> kv;
            // View rows hold the codes themselves, so no Inventory item is read for receipts here.
            // Rows with a null group are still skipped.
            foreach (_viewReceiptsView viewReceipt in viewReceiptList)
            {
                key = "";
                if (viewReceipt.InvGroupId != null)
                {
                    invGroupId = (long)viewReceipt.InvGroupId;
                    switch (filterByType)
                    {
                        case BackOfficeV1_4.Filters.cFilterByType.Category:
                            key = viewReceipt.CategoryCode;
                            break;
                        case BackOfficeV1_4.Filters.cFilterByType.Department:
                            // As in RunReport, the department code becomes a string key part, so
                            // 12 and "12" from the other loops match.
                            key = viewReceipt.DepartmentCode.ToString();
                            break;
                        case BackOfficeV1_4.Filters.cFilterByType.Vendor:
                            key = viewReceipt.VendorCode;
                            break;
                        default:
                            break;
                    }
                    kv = new Tuple<long, string>(invGroupId, key);
                    if (!SalesByGrpCatgMap.ContainsKey(kv))
                    {
                        SalesByGrpCatgMap.Add(kv, new cSalesByItem(viewReceipt, 1));
                    }
                    else
                    {
                        SalesByGrpCatgMap[kv].Update(viewReceipt);
                    }
                    // Each line updates both maps: its (group, code) entry and its code-only
                    // entry. With the same key, the second map's entry grows from lines of all
                    // groups.
                    if (!SalesByCatgMap.ContainsKey(key))
                    {
                        SalesByCatgMap.Add(key, new cSalesByItem(viewReceipt, 1));
                    }
                    else
                    {
                        SalesByCatgMap[key].Update(viewReceipt);
                    }
                }
            }
            // Sales order lines update both maps in the same way as the receipt rows, with codes
            // read from their Inventory item.
            foreach (var så in SODetails)
            {
                key = "";
                if (så.InvGroupId != null)
                {
                    invGroupId = (long)så.InvGroupId;
                    switch (filterByType)
                    {
                        case BackOfficeV1_4.Filters.cFilterByType.Category:
                            key = så.Inventory.CategoryCode;
                            break;
                        case BackOfficeV1_4.Filters.cFilterByType.Department:
                            key = så.Inventory.DepartmentCode.ToString();
                            break;
                        case BackOfficeV1_4.Filters.cFilterByType.Vendor:
                            key = så.Inventory.VendorCode;
                            break;
                        default:
                            break;
                    }
                    kv = new Tuple<long, string>(invGroupId, key);
                    if (!SalesByGrpCatgMap.ContainsKey(kv))
                    {
                        SalesByGrpCatgMap.Add(kv, new cSalesByItem(så, 1));
                    }
                    else
                    {
                        SalesByGrpCatgMap[kv].Update(så);
                    }
                    if (!SalesByCatgMap.ContainsKey(key))
                    {
                        SalesByCatgMap.Add(key, new cSalesByItem(så, 1));
                    }
                    else
                    {
                        SalesByCatgMap[key].Update(så);
                    }
                }
            }
            // Service lines also update both maps. Their group comes from
            // InvGroupId_ServiceHeader, and lines where that is null touch neither map.
            foreach (var without in ServiceDetails)
            {
                key = "";
                if (without.InvGroupId_ServiceHeader != null)
                {
                    invGroupId = (long)without.InvGroupId_ServiceHeader;
                    switch (filterByType)
                    {
                        case BackOfficeV1_4.Filters.cFilterByType.Category:
                            key = without.Inventory.CategoryCode;
                            break;
                        case BackOfficeV1_4.Filters.cFilterByType.Department:
                            key = without.Inventory.DepartmentCode.ToString();
                            break;
                        case BackOfficeV1_4.Filters.cFilterByType.Vendor:
                            key = without.Inventory.VendorCode;
                            break;
                        default:
                            break;
                    }
                    kv = new Tuple<long, string>(invGroupId, key);

                    if (!SalesByGrpCatgMap.ContainsKey(kv))
                    {
                        SalesByGrpCatgMap.Add(kv, new cSalesByItem(without, 1));
                    }
                    else
                    {
                        SalesByGrpCatgMap[kv].Update(without);
                    }
                    if (!SalesByCatgMap.ContainsKey(key))
                    {
                        SalesByCatgMap.Add(key, new cSalesByItem(without, 1));
                    }
                    else
                    {
                        SalesByCatgMap[key].Update(without);
                    }
                }
                // Raises the shared counter once per service detail, counting the ones skipped for
                // a null group too.
                count++;
            }
            cDebug.log_Reports("Sales By Department", t1);

            // This overload takes both lists: the per-group entries first, then the per-code
            // entries.
            cSalesTopData ret0 = new cSalesTopData(SalesByGrpCatgMap.Values.ToList(), SalesByCatgMap.Values.ToList(), dataFilters);
            return ret0;
        }

        /// <summary>
        /// Builds the same kind of result without a PersistenceManager. Its Helper_Classes fetches
        /// take the inventory group ids directly and return view rows. Here the second map is also
        /// keyed by (group, code), and each loop publishes progress.
        /// </summary>
        public static cSalesTopData RunReport2Alt(BackOfficeV1_4.Filters.cFilters dataFilters)
        {
            DateTime t1 = DateTime.Now;
            Dictionary<Tuple<long, string>, cSalesByItem> SalesByGrpCatgMap = new Dictionary<Tuple<long, string>, cSalesByItem>();
            // Despite its name this map shares the tuple key of SalesByGrpCatgMap, so entries in
            // it are split by group as well as by code.
            Dictionary<Tuple<long, string>, cSalesByItem> SalesByCatgMap = new Dictionary<Tuple<long, string>, cSalesByItem>();
            BackOfficeV1_4.Filters.cFilterByType filterByType = dataFilters.FilterByType;
            List<string> catgCodes = dataFilters.CatgCodes; List<long> deptCodes = dataFilters.DeptCodes;
            List<string> vendCodes = dataFilters.VendCodes; List<long> invGroupIds = dataFilters.InvGroupIds;
            List<string> locationIds = new List<string>();
            DateTime startDate = dataFilters.StartDate, endDate = dataFilters.getEndDate;

            // The Enumerable.Empty defaults mean that a filter type other than the three handled
            // leaves every loop with nothing to do and sets countTotal to 0.
            IEnumerable<Helper_Classes.ReceiptsView> viewReceiptList = Enumerable.Empty<Helper_Classes.ReceiptsView>();

            IEnumerable<Helper_Classes.SalesOrderView> SOViewList = Enumerable.Empty<Helper_Classes.SalesOrderView>();
            IEnumerable<Helper_Classes.ServiceOrderDetailView> ServiceViewList = Enumerable.Empty<Helper_Classes.ServiceOrderDetailView>();
            if (filterByType == BackOfficeV1_4.Filters.cFilterByType.Category)
            {
                viewReceiptList = Helper_Classes.cReceiptsViewWithoutIdeablade.getList_Catg(invGroupIds, catgCodes, startDate, endDate);
                SOViewList = Helper_Classes.cSoDetail.getListCatg(invGroupIds, catgCodes, startDate, endDate);
                ServiceViewList = Helper_Classes.cServiceDetail.getListCatg(invGroupIds, catgCodes, startDate, endDate);
            }
            else if (filterByType == BackOfficeV1_4.Filters.cFilterByType.Department)
            {
                viewReceiptList = Helper_Classes.cReceiptsViewWithoutIdeablade.getList_Dept(invGroupIds, deptCodes, startDate, endDate);
                SOViewList = Helper_Classes.cSoDetail.getListDept(invGroupIds, deptCodes, startDate, endDate);
                ServiceViewList = Helper_Classes.cServiceDetail.getListDept(invGroupIds, deptCodes, startDate, endDate);
            }
            else if (filterByType == BackOfficeV1_4.Filters.cFilterByType.Vendor)
            {
                viewReceiptList = Helper_Classes.cReceiptsViewWithoutIdeablade.getList_Vend(invGroupIds, vendCodes, startDate, endDate);
                SOViewList = Helper_Classes.cSoDetail.getListVend(invGroupIds, vendCodes, startDate, endDate);
                ServiceViewList = Helper_Classes.cServiceDetail.getListVend(invGroupIds, vendCodes, startDate, endDate);
            }
            //Begin: Loop: Receipts
            string key;
            long invGroupId;
            Tuple<long, string> kv;
            // Each loop sets a phase name and resets count before it starts. Progress therefore
            // climbs from 0 toward 100 three times, once per source.
            progressString = "Cycling Receipts";
            // With 200 receipts, getProgressUnit reports 25 once 50 rows have been folded. Count()
            // is taken on the fetched sequence before the loop walks it.
            count = 0; countTotal = viewReceiptList.Count();
            foreach (Helper_Classes.ReceiptsView viewReceipt in viewReceiptList)
            {
                key = "";
                // The group id is read straight from the view row with no null check, unlike the
                // entity loops of the other two methods.
                invGroupId = viewReceipt.InvGroupId;
                switch (filterByType)
                {
                    case BackOfficeV1_4.Filters.cFilterByType.Category:
                        key = viewReceipt.CategoryCode;
                        break;
                    case BackOfficeV1_4.Filters.cFilterByType.Department:
                        key = viewReceipt.DepartmentCode.ToString();
                        break;
                    case BackOfficeV1_4.Filters.cFilterByType.Vendor:
                        key = viewReceipt.VendorCode;
                        break;
                    default:
                        break;
                }
                kv = new Tuple<long, string>(invGroupId, key);
                // Receipt rows go only into SalesByGrpCatgMap. This is the same create-then-Update
                // pattern used for every key in this file.
                if (!SalesByGrpCatgMap.ContainsKey(kv))
                {
                    SalesByGrpCatgMap.Add(kv, new cSalesByItem(viewReceipt, 1));
                }
                else
                {
                    SalesByGrpCatgMap[kv].Update(viewReceipt);
                }
                count++;
            }
            //End: Loop: Receipts
            //Begin: Loop: Service Orders
            progressString = "Cycling SO";
            // The counter restarts for the sales order phase, so progress readers see this phase
            // measured against its own total.
            count = 0; countTotal = SOViewList.Count();
            foreach (var så in SOViewList)
            {
                key = "";
                invGroupId = så.InvGroupId;
                switch (filterByType)
                {
                    case BackOfficeV1_4.Filters.cFilterByType.Category:
                        key = så.CategoryCode;
                        break;
                    case BackOfficeV1_4.Filters.cFilterByType.Department:
                        key = så.DepartmentCode.ToString();
                        break;
                    case BackOfficeV1_4.Filters.cFilterByType.Vendor:
                        key = så.VendorCode;
                        break;
                    default:
                        break;
                }
                kv = new Tuple<long, string>(invGroupId, key);
                // Sales orders go into both SalesByGrpCatgMap and SalesByCatgMap. Service orders go
                // into SalesByCatgMap alone, and receipts into SalesByGrpCatgMap alone. So in this
                // method the two lists passed to cSalesTopData hold different sources, and neither
                // holds all of them.
                if (!SalesByGrpCatgMap.ContainsKey(kv))
                {
                    SalesByGrpCatgMap.Add(kv, new cSalesByItem(så, 1));
                }
                else
                {
                    SalesByGrpCatgMap[kv].Update(så);
                }
                // The same kv tuple is reused, so a sales order line lands under equal keys in
                // both maps.
                if (!SalesByCatgMap.ContainsKey(kv))
                {
                    SalesByCatgMap.Add(kv, new cSalesByItem(så, 1));
                }
                else
                {
                    SalesByCatgMap[kv].Update(så);
                }
                count++;
            }
            //End: Loop: SO
            //Begin: Loop: Service Requests
            progressString = "Processing Service Order";
            // The counter restarts once more for the service phase.
            count = 0; countTotal = ServiceViewList.Count();
            foreach (var without in ServiceViewList)
            {
                key = "";
                invGroupId = without.InvGroupId;
                switch (filterByType)
                {
                    case BackOfficeV1_4.Filters.cFilterByType.Category:
                        key = without.CategoryCode;
                        break;
                    case BackOfficeV1_4.Filters.cFilterByType.Department:
                        key = without.DepartmentCode.ToString();
                        break;
                    case BackOfficeV1_4.Filters.cFilterByType.Vendor:
                        key = without.VendorCode;
                        break;
                    default:
                        break;
                }
                kv = new Tuple<long, string>(invGroupId, key);

                // Service rows share the (group, code) key space with sales orders. A service line
                // and a sales order line for group 3 and department 12 therefore end up in one
                // SalesByCatgMap entry.
                if (!SalesByCatgMap.ContainsKey(kv))
                {
                    SalesByCatgMap.Add(kv, new cSalesByItem(without, 1));
                }
                else
                {
                    SalesByCatgMap[kv].Update(without);
                }
                // After the last row, count equals countTotal, so getProgressUnit reports 100 for
                // this phase.
                count++;
            }
            //End: Loop: Service Order
            cDebug.log_Reports("Sales By Department Alt", t1);

            // Both map value lists are passed on in the same order as in RunReport2, so callers of
            // the two methods read the lists the same way.
            cSalesTopData ret0 = new cSalesTopData(SalesByGrpCatgMap.Values.ToList(), SalesByCatgMap.Values.ToList(), dataFilters);
            return ret0;
        }
    }
}
