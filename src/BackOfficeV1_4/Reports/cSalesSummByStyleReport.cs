/*
 * Builds sales summary rows by merging stock, receipt (sale), purchase-order and receiving records
 * into one dictionary of cSalesSummaryData. The key is a grouping string, an item number, or an
 * (inventory group id, item number) pair. Each run method loads its sources into the static
 * fields, through InitializeLists then GetData, or through GetDataAlt. It then walks the sources
 * in a fixed order: the first record for a key builds the row with the constructor, and later
 * records call Update on it. count, countTotal and progressString are static and reset at each
 * phase, so a caller can poll getProgressUnit and progressString during a run; all of this state
 * is shared by every caller of the class.
 */
using BackOfficeV1_4.Helper_Classes;
using Model;
using IdeaBlade.Persistence;
using System;
using System.Collections.Generic;
using System.Linq;
using BackOfficeV1_4.Filters;

namespace BackOfficeV1_4.Reports
{
    public class cSalesSummByStyleReport
    {
        /// <summary>
        /// Records handled so far in the current phase; each run method sets it back to 0 when a
        /// new phase starts.
        /// </summary>
        private static int count;
        /// <summary>
        /// Size of the current phase and the divisor in getProgressUnit; set to 4 at the start of
        /// each run, then to the real count of each list.
        /// </summary>
        private static int countTotal;
        /// <summary>
        /// Label of the step now running, set before each fetch and loop so it can be shown next to
        /// the percentage.
        /// </summary>
        public static string progressString;
        /// <summary>
        /// Filled by GetData and read by RunReport and RunReportByStore; InitializeLists must
        /// create it first, because GetData only calls ReplaceRange on it.
        /// </summary>
        private static EntityList<InvStoreQuantity> invStoreQtyList;
        private static EntityList<_viewReceiptsView> recDetailList;
        private static EntityList<ReceiptDetail> recDetailListAlt;
        private static EntityList<ReceiptDetail> giftCardList;
        private static EntityList<PODetail> poDetailList;
        private static EntityList<ReceivingDetail> rcvdDetailList;
        /// <summary>
        /// Set by GetDataAlt and read only by RunReportAlt and RunReportByStoreAlt.
        /// </summary>
        private static IEnumerable<InvView> invStoreQtyDataSet;
        private static IEnumerable<ReceiptsView> receiptDataSet;
        private static IEnumerable<ReceivingViewInvSumm> receivingDataSet;
        /// <summary>
        /// Percentage of the current phase done, using integer division: count 37 of countTotal 150
        /// gives 3700 / 150 = 24. It returns 0 when countTotal is 0 or negative, and when anything
        /// throws, after logging the exception at Low severity.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                int percent = 0;
                try
                {
                    if (countTotal > 0)
                    {

                        // The multiplication comes before the division so small fractions are not
                        // lost; it is done in int arithmetic and only then stored as a long.
                        long percentLong = (100 * count) / countTotal;
                        percent = cConvert.ToInt(percentLong);
                    }
                    else
                    {
                        percent = 0;
                    }
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return percent;
            }
        }
        /// <summary>
        /// Groups every source by a text key chosen by dataFilters.ReportBy, merging stock, then
        /// receipts, then purchase orders, then receiving. Only rows with a StyleDesc and positive
        /// SalesQty are returned, sorted by vendor, department and category names.
        /// </summary>
        public static List<cSalesSummaryData> RunReport(PersistenceManager pPersMgr, cFilters dataFilters)
        {
            DateTime timeStart = DateTime.Now;
            count = 0;
            countTotal = 4;
            Dictionary<string, cSalesSummaryData> reportDataSet = new Dictionary<string, cSalesSummaryData>();
            DateTime today = DateTime.Today;
            DateTime adate1 = dataFilters.StartDate;
            DateTime adate2 = dataFilters.getEndDate;
            List<long> locationIds = dataFilters.InvGroupIds;
            string extraColumn1 = dataFilters.ExtraColumn1;
            string extraColumn2 = dataFilters.ExtraColumn2;
            string reportSummaryBy = dataFilters.ReportBy;
            // While GetData runs, count stays 0 against this total, so getProgressUnit reports 0
            // until the first loop begins.
            countTotal = locationIds.Count;
            InitializeLists();
            GetData(pPersMgr, locationIds, adate1, adate2);
            progressString = "Cycling InvStoreQty";
            count = 0;
            countTotal = invStoreQtyList.Count;
            foreach (InvStoreQuantity item in invStoreQtyList)
            {
                string str = "";
                // Any ReportBy other than the three style texts, null included, falls to the
                // default and groups by trimmed barcode. Size and color are joined to the style
                // with no separator: style "Polo " and size " M" give the key "PoloM".
                switch (reportSummaryBy)
                {
                    case "Style Description":
                        str = (item.Inventory?.StyleDescription?.Trim()) ?? string.Empty;
                        break;
                    case "Style Description & Size":
                        str = ((item.Inventory?.StyleDescription?.Trim()) ?? string.Empty) + item.Inventory?.Size?.Trim();
                        break;
                    case "Style Description & Color":
                        str = (item.Inventory?.StyleDescription?.Trim() ?? string.Empty) + item.Inventory?.Attribute?.Trim();
                        break;
                    default:
                        str = item.Barcode?.Trim() ?? string.Empty;
                        break;
                }
                // Records whose key comes out empty add nothing. For example, with "Style
                // Description" an item with no Inventory is skipped, but with "Style Description &
                // Size" a null style and size "M" give (null ?? "") + "M" = "M", which is kept.
                if (str != string.Empty)
                {
                    // The first record to reach a key sets the row's starting values; because
                    // stock is walked first, stock records seed the row whenever the item has
                    // stock.
                    if (!reportDataSet.ContainsKey(str))
                    {
                        reportDataSet.Add(str, new cSalesSummaryData(item));
                    }
                    else
                    {
                        reportDataSet[str].Update(item);
                    }
                }
                count++;
            }

            progressString = "Cycling Receipts";
            count = 0;
            countTotal = recDetailList.Count;
            foreach (_viewReceiptsView item in recDetailList)
            {
                string str = "";
                // Receipts take style, size and color from the view's own columns rather than
                // through an Inventory link; the grouping rules are otherwise the same as above.
                switch (reportSummaryBy)
                {
                    case "Style Description":
                        str = item.StyleDescription?.Trim() ?? string.Empty;
                        break;
                    case "Style Description & Size":
                        str = (item.StyleDescription?.Trim() ?? string.Empty) + item?.Size?.Trim();
                        break;
                    case "Style Description & Color":
                        str = (item.StyleDescription?.Trim() ?? string.Empty) + item?.Attribute?.Trim();
                        break;
                    default:
                        str = item.Barcode?.Trim() ?? string.Empty;
                        break;
                }
                if (str != string.Empty)
                {
                    if (!reportDataSet.ContainsKey(str))
                    {
                        reportDataSet.Add(str, new cSalesSummaryData(item));
                    }
                    else
                    {
                        reportDataSet[str].Update(item);
                    }
                }
                count++;
            }

            progressString = "Cycling Purchasing";
            count = 0;
            countTotal = poDetailList.Count;
            foreach (PODetail item in poDetailList)
            {
                string str = "";
                switch (reportSummaryBy)
                {
                    case "Style Description":
                        str = (item.Inventory?.StyleDescription?.Trim()) ?? string.Empty;
                        break;
                    case "Style Description & Size":
                        str = ((item.Inventory?.StyleDescription?.Trim()) ?? string.Empty) + item.Inventory?.Size?.Trim();
                        break;
                    case "Style Description & Color":
                        str = (item.Inventory?.StyleDescription?.Trim() ?? string.Empty) + item.Inventory?.Attribute?.Trim();
                        break;
                    default:
                        // In the default mode, purchase-order lines are keyed by ItemNumber
                        // instead of Barcode, so they join a stock or receipt row only when the
                        // two texts are equal.
                        str = item.ItemNumber?.Trim() ?? string.Empty;
                        break;
                }
                if (str != string.Empty)
                {
                    if (!reportDataSet.ContainsKey(str))
                    {
                        reportDataSet.Add(str, new cSalesSummaryData(item));
                    }
                    else
                    {
                        reportDataSet[str].Update(item);
                    }
                }
                count++;
            }

            progressString = "Cycling Receiving";
            count = 0;
            countTotal = rcvdDetailList.Count;
            foreach (ReceivingDetail item in rcvdDetailList)
            {
                string str = "";
                // Receiving lines use the same rules as purchase orders, including ItemNumber for
                // the default key.
                switch (reportSummaryBy)
                {
                    case "Style Description":
                        str = item.Inventory?.StyleDescription?.Trim() ?? string.Empty;
                        break;
                    case "Style Description & Size":
                        str = ((item.Inventory?.StyleDescription?.Trim()) ?? string.Empty) + item.Inventory?.Size?.Trim();
                        break;
                    case "Style Description & Color":
                        str = (item.Inventory?.StyleDescription?.Trim() ?? string.Empty) + item.Inventory?.Attribute?.Trim();
                        break;
                    default:
                        str = item.ItemNumber?.Trim() ?? string.Empty;
                        break;
                }
                if (str != string.Empty)
                {
                    if (!reportDataSet.ContainsKey(str))
                    {
                        reportDataSet.Add(str, new cSalesSummaryData(item));
                    }
                    else
                    {
                        reportDataSet[str].Update(item);
                    }
                }
            };

            cDebug.log_Reports("Sales Summary By Style", timeStart);
            // A row built only from stock, purchasing or receiving has no sales and is dropped
            // here. OrderBy and ThenBy are stable, so ties keep the dictionary's order.
            List<cSalesSummaryData> results = reportDataSet.Values.Where(x => x.StyleDesc != null && x.SalesQty > 0).OrderBy(x => x.VendName).ThenBy(x => x.DeptName).ThenBy(x => x.CatgName).ToList();
            return results;
        }
        /// <summary>
        /// Builds one row per (inventory group id, item number) pair. Receipts create the rows,
        /// stock then adds to rows that already exist, and receiving may add new rows. The result
        /// is neither filtered nor sorted.
        /// </summary>
        public static List<cSalesSummaryData> RunReportByStore(PersistenceManager pPersMgr, cFilters dataFilters)
        {
            DateTime timeStart = DateTime.Now;
            count = 0;
            countTotal = 4;
            Dictionary<Tuple<long, long>, cSalesSummaryData> reportDataSet = new Dictionary<Tuple<long, long>, cSalesSummaryData>();
            DateTime adate1 = dataFilters.StartDate;
            DateTime adate2 = dataFilters.getEndDate;
            List<long> locationIds = dataFilters.InvGroupIds;
            List<string> locationCodes = new List<string>();
            string extraColumn1 = dataFilters.ExtraColumn1;
            string extraColumn2 = dataFilters.ExtraColumn2;
            countTotal = locationIds.Count;
            foreach (long item in locationIds)
            {
                // Gathers the location ids for each selected group; count moves once per group so
                // progress shows during this step.
                locationCodes.AddRange(cCompanyLocation.getLocationIds(pPersMgr, item));
                count++;
            }
            count = 0;
            InitializeLists();
            GetData(pPersMgr, locationIds, adate1, adate2);
            long invGroupId = 0;
            long itemNum = 0;
            count = 0;
            countTotal = recDetailList.Count;
            progressString = "Cycling Receipts";
            // Distinct item numbers that had sales; the stock reload below is limited to these
            // items.
            List<long> itemNumList = new List<long>();
            foreach (_viewReceiptsView item in recDetailList)
            {
                // A receipt with no group id is filed under group 0.
                invGroupId = item.InvGroupId ?? 0;
                itemNum = item.ItemNum;
                if (!itemNumList.Contains(itemNum))
                {
                    itemNumList.Add(itemNum);
                }

                Tuple<long, long> itemLocKey = new Tuple<long, long>(invGroupId, itemNum);
                if (!reportDataSet.ContainsKey(itemLocKey))
                {
                    reportDataSet.Add(itemLocKey, new cSalesSummaryData(item));
                }
                else
                {
                    reportDataSet[itemLocKey].Update(item);
                }
                count++;
            }
            // Replaces the stock GetData loaded with the active stock of only the sold items. It
            // must follow the receipt loop, which builds itemNumList.
            invStoreQtyList.ReplaceRange(cInvStoreQuantity.getActive(pPersMgr, locationIds, itemNumList));
          
            List<long> invStoreQtyIds = new List<long>();
            foreach (InvStoreQuantity item in invStoreQtyList)
            {
                invGroupId = item.InvGroupId ?? 0;
                Tuple<long, long> itemLocKey = new Tuple<long, long>(invGroupId, item.ItemNum);
                // Stock never creates a row. If item 500 sold only at group 3 but has stock at
                // groups 3 and 4, only the (3, 500) row is updated.
                if (reportDataSet.ContainsKey(itemLocKey))
                {
                    reportDataSet[itemLocKey].Update(item);
                }
                if (!invStoreQtyIds.Contains(item.Id))
                    invStoreQtyIds.Add(item.Id);
                count++;
            }

            count = 0;
            countTotal = rcvdDetailList.Count;
            progressString = "Cycling Receiving";
            foreach (ReceivingDetail item in rcvdDetailList)
            {
                // A null group id or item number becomes 0, so such receiving lines share keys
                // with other lines that have the same zero parts.
                invGroupId = item.InvGroupId??0;
                itemNum = item.ItemNum??0;
                Tuple<long, long> itemLocKey = new Tuple<long, long>(invGroupId, itemNum);
                if (!reportDataSet.ContainsKey(itemLocKey))
                {
                    reportDataSet.Add(itemLocKey, new cSalesSummaryData(item));
                }
                else
                {
                    reportDataSet[itemLocKey].Update(item);
                }
            }

            cDebug.log_Reports("Sales Summary By Store", timeStart);
            List<cSalesSummaryData> results = reportDataSet.Values.ToList();
            return results;
        }
        /// <summary>
        /// Like RunReport, but every source is keyed by ItemNum alone, so sales of one item in all
        /// selected groups merge into one row. Data comes from GetDataAlt with no
        /// PersistenceManager, and rows are returned unsorted.
        /// </summary>
        public static List<cSalesSummaryData> RunReportAlt(PersistenceManager pPersMgr, cFilters dataFilters)
        {
            DateTime timeStart = DateTime.Now;
            count = 0;
            countTotal = 4;
            Dictionary<long, cSalesSummaryData> reportDataSet = new Dictionary<long, cSalesSummaryData>();
            DateTime today = DateTime.Today;
            DateTime adate1 = dataFilters.StartDate;
            DateTime adate2 = dataFilters.getEndDate;
            List<long> locationIds = dataFilters.InvGroupIds;
            List<string> locationCodes = new List<string>();
            string extraColumn1 = dataFilters.ExtraColumn1;
            string extraColumn2 = dataFilters.ExtraColumn2;
            countTotal = locationIds.Count;
            foreach (long item in locationIds)
            {
                locationCodes.AddRange(cCompanyLocation.getLocationIds(pPersMgr, item));
                count++;
            }
            GetDataAlt(locationIds, adate1, adate2);
            progressString = "Cycling InvStoreQty";
            count = 0;
            countTotal = invStoreQtyDataSet.Count();
            foreach (InvView item in invStoreQtyDataSet)
            {
                // Stock rows go first, so when an item has stock its row starts from an InvView
                // record.
                if (!reportDataSet.ContainsKey(item.ItemNum))
                {
                    reportDataSet.Add(item.ItemNum, new cSalesSummaryData(item));
                }
                else
                {
                    reportDataSet[item.ItemNum].Update(item);
                }
                count++;
            }

            count = 0;
            countTotal = receiptDataSet.Count();
            foreach (ReceiptsView item in receiptDataSet)
            {
                if (!reportDataSet.ContainsKey(item.ItemNum))
                {
                    reportDataSet.Add(item.ItemNum, new cSalesSummaryData(item));
                }
                else
                {
                    reportDataSet[item.ItemNum].Update(item);
                }
                count++;
            }

            count = 0;
            countTotal = receivingDataSet.Count();
            foreach (ReceivingViewInvSumm item in receivingDataSet)
            {
                if (!reportDataSet.ContainsKey(item.ItemNum))
                {
                    reportDataSet.Add(item.ItemNum, new cSalesSummaryData(item));
                }
                else
                {
                    reportDataSet[item.ItemNum].Update(item);
                }
            };

            // With ShowZeroQty off, this keeps the same rows as RunReport: StyleDesc set and
            // SalesQty above 0. With it on, rows with zero or negative sales are kept too, but a
            // null StyleDesc still drops the row.
            List<cSalesSummaryData> tempList = new List<cSalesSummaryData>();
            foreach (cSalesSummaryData item in reportDataSet.Values)
            {
                if (!dataFilters.ShowZeroQty)
                {
                    if (item.StyleDesc != null && item.SalesQty > 0)
                        tempList.Add(item);
                }
                else
                {
                    if (item.StyleDesc != null)
                        tempList.Add(item);
                }
            }
            cDebug.log_Reports("Sales Summary By Style", timeStart);
            return tempList;
        }
        /// <summary>
        /// Builds one row per (inventory group id, item number) pair from the GetDataAlt sources.
        /// Only receipts and receiving create rows; stock is only looked up to fill in on-hand and
        /// on-order quantities.
        /// </summary>
        public static List<cSalesSummaryData> RunReportByStoreAlt(PersistenceManager pPersMgr, cFilters dataFilters)
        {
            DateTime timeStart = DateTime.Now;
            count = 0;
            countTotal = 4;
            Dictionary<Tuple<long, long> , cSalesSummaryData> reportDataSet = new Dictionary<Tuple<long, long>, cSalesSummaryData>();
            DateTime adate1 = dataFilters.StartDate;
            DateTime adate2 = dataFilters.getEndDate;
            List<long> locationIds = dataFilters.InvGroupIds;
            List<string> locationCodes = new List<string>();
            string extraColumn1 = dataFilters.ExtraColumn1;
            string extraColumn2 = dataFilters.ExtraColumn2;
            countTotal = locationIds.Count;
            foreach (long item in locationIds)
            {
                locationCodes.AddRange(cCompanyLocation.getLocationIds(pPersMgr, item));
                count++;
            }
            count = 0;
            GetDataAlt(locationIds, adate1, adate2);
            long invGroupId = 0;
            long itemNum = 0;
            count = 0;
            countTotal = receiptDataSet.Count();
            progressString = "Cycling Receipts";
            foreach (ReceiptsView item in receiptDataSet)
            {
                // These views give a plain group id, so there is no fallback to 0 as in
                // RunReportByStore.
                invGroupId = item.InvGroupId;
                itemNum = item.ItemNum;
                Tuple<long, long> itemLocKey = new Tuple<long, long>(invGroupId, itemNum);
                if (!reportDataSet.ContainsKey(itemLocKey))
                {
                    reportDataSet.Add(itemLocKey, new cSalesSummaryData(item));
                    // The lookup runs only when a key is first created. Its values are written
                    // after the constructor and overwrite whatever the constructor set. Later
                    // receipts for the key call Update and never look at stock again.
                    InvView tempResult = invStoreQtyDataSet.FirstOrDefault(x=>x.InvGroupId == invGroupId && x.ItemNum == itemNum);
                    if (tempResult != null)
                    {
                        reportDataSet[itemLocKey].OnHand = (decimal)tempResult.LocationOHQty;
                        reportDataSet[itemLocKey].OnOrder = (decimal)tempResult.OnOrderQty;
                    }
                }
                else
                {
                    reportDataSet[itemLocKey].Update(item);
                }
                count++;
            }
            count = 0;
            countTotal = receivingDataSet.Count();
            progressString = "Cycling Receiving";
            // Rows first made by a receiving line never get the stock lookup, so their OnHand and
            // OnOrder come only from the constructor.
            foreach (ReceivingViewInvSumm item in receivingDataSet)
            {
                invGroupId = item.InvGroupId;
                itemNum = item.ItemNum;
                Tuple<long, long> itemLocKey = new Tuple<long, long>(invGroupId, itemNum);
                if (!reportDataSet.ContainsKey(itemLocKey))
                {
                    reportDataSet.Add(itemLocKey, new cSalesSummaryData(item));
                }
                else
                {
                    reportDataSet[itemLocKey].Update(item);
                }
            }

            cDebug.log_Reports("Sales Summary By Style", timeStart);
            List<cSalesSummaryData> results = reportDataSet.Values.ToList();
            return results;
        }
        /// <summary>
        /// Replaces every list with a new empty one, dropping the last run's records; GetData
        /// relies on this because it only calls ReplaceRange. Only RunReport and RunReportByStore
        /// call it.
        /// </summary>
        private static void InitializeLists()
        {
            invStoreQtyList = new EntityList<InvStoreQuantity>();
            recDetailList = new EntityList<_viewReceiptsView>();
            recDetailListAlt = new EntityList<ReceiptDetail>();
            giftCardList = new EntityList<ReceiptDetail>();
            rcvdDetailList = new EntityList<ReceivingDetail>();
            poDetailList = new EntityList<PODetail>();
        }
        /// <summary>
        /// Loads stock, receipts, gift-card receipt lines, purchase orders and receiving for the
        /// given groups and dates, in that order. It sets progressString before each fetch except
        /// the gift-card one, which reuses the receipts label.
        /// </summary>
        private static void GetData(PersistenceManager pPersMgr, List<long> invGroupIds, DateTime dateStart, DateTime dateEnd)
        {
            progressString = "Getting InvStoreQty";
            // the stores' stock (RunReportByStore loads its own again later)
            invStoreQtyList.ReplaceRange(cInvStoreQuantity.getActive(pPersMgr, invGroupIds, dateStart, dateEnd));

            progressString = "Getting Receipt Details";
            recDetailList.ReplaceRange(cReceiptView.getListAll(pPersMgr, invGroupIds, dateStart, dateEnd));

            giftCardList.ReplaceRange(cReceiptDetail.getListGiftCard2(pPersMgr, invGroupIds, dateStart, dateEnd));

            progressString = "Getting Purchasing Details";
            poDetailList.ReplaceRange(cPoDetail.getList(pPersMgr, invGroupIds, dateStart, dateEnd));

            progressString = "Getting Receiving Details";
            rcvdDetailList.ReplaceRange(cReceivingDetail.getList(pPersMgr, invGroupIds, dateStart, dateEnd));
        }
        /// <summary>
        /// Fetches the three sources with no PersistenceManager and assigns the fields directly, so
        /// it needs no InitializeLists; purchase orders and gift cards are not loaded on this path.
        /// </summary>
        private static void GetDataAlt(List<long> invGroupIds, DateTime dateStart, DateTime dateEnd)
        {
            progressString = "Getting InvStoreQty";
            invStoreQtyDataSet = cInvStoreQuantity.getActive(invGroupIds, dateStart, dateEnd);

            progressString = "Getting Receipt Details";
            receiptDataSet = cReceiptsViewWithoutIdeablade.getListAll(invGroupIds, dateStart, dateEnd);

            progressString = "Getting Receiving Details";
            receivingDataSet = cReceivingDetail.getList(invGroupIds, dateStart, dateEnd);
        }
    }
}
