/*
 * Builds vendor sales rows, one cSalesByItem per item, by merging active stock-quantity rows with
 * sold receipt lines for the chosen groups, date range and department or category filter.
 * RunReport works on entities through a PersistenceManager, keys rows on location id and barcode,
 * and drops rows whose Quantity is 0. RunReportAlt works on view rows, keys on group id and item
 * number, and keeps every row. Both handle stock rows first and receipt lines second, updating the
 * static count, countTotal and progressString that getProgressUnit reads, so a caller can poll
 * progress during a run.
 */
using BackOfficeV1_4.Filters;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Helper_Classes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BackOfficeV1_4.Reports
{
    public class cVendSalesReport
    {        
        /// <summary>
        /// Static, so the counters describe whichever run last set them.
        /// </summary>
        private static int count = 0, countTotal = 0;
        /// <summary>
        /// Percent of the current phase: count 25 of countTotal 200 gives 100 * 25 / 200 = 12, with
        /// integer division truncating; countTotal 0 or less gives 0.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                int thisPercent = 0;
                try
                {
                    if (countTotal<=0)
                    {
                        thisPercent = 0;
                    }
                    else
                    {
                        long dPercent = 100 * count / countTotal;
                        thisPercent = cConvert.ToInt(dPercent);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception is logged at low severity and 0 is returned.
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return thisPercent;
            }
        }
        /// <summary>
        /// Phase text for the caller: "Initializing", "Loading Data" or "Processing".
        /// </summary>
        public static string progressString;

        public static cVendSalesData RunReport(PersistenceManager pPersMgr, cFilters dataFilters)
        {
            Dictionary<Tuple<string, string>, cSalesByItem> resultantData = new Dictionary<Tuple<string, string>, cSalesByItem>();
            progressString = "Initializing";
            DateTime pStartDate = dataFilters.StartDate;
            DateTime pEndDate = dataFilters.getEndDate;
            List<long> invGroupIds = dataFilters.InvGroupIds;
            List<string> locationIds = new List<string>();
            List<long> deptCodes = dataFilters.DeptCodes;
            List<string> catgCodes = dataFilters.CatgCodes;
            List<string> vendCodes = dataFilters.VendCodes;
            cFilterByType filterType = dataFilters.FilterByType;

            // Receipt queries take location ids, while the stock query below takes the group ids
            // directly.
            foreach (long groupid in invGroupIds)
            {
                locationIds.AddRange(BackOfficeV1_4.Helper_Classes.cCompanyLocation.getLocationIds(pPersMgr, groupid));
            }

            progressString = "Loading Data";
            cDebug.log_Reports("Vendor Sales - Loading Data");
            EntityList<InvStoreQuantity> el =cInvStoreQuantity.getActive(pPersMgr, invGroupIds, pStartDate, pEndDate);
            EntityList<ReceiptDetail> el2 = new EntityList<ReceiptDetail>();
            
            // Any other filter type leaves el2 empty, so only stock rows reach the result.
            if (filterType == cFilterByType.Department)
            {
                cDebug.log_Reports("Vendor Sales - Loading Data By Department");
                el2.ReplaceRange(cReceiptDetail.getList_Dept2(pPersMgr, locationIds, deptCodes, pStartDate, pEndDate, vendCodes, null));
            }
            else if (filterType == cFilterByType.Category)
            {
                cDebug.log_Reports("Vendor Sales - Loading Data By Category");
                el2.ReplaceRange(cReceiptDetail.getList_Catg(pPersMgr, locationIds, catgCodes, vendCodes, pStartDate, pEndDate));
            }

            DateTime procStart = DateTime.Now;
            cDebug.log_Reports("Vendor Sales - Before InvStoreQty Looping", procStart);
            progressString = "Processing";
            // Counters restart for each phase, so progress climbs to 100 over the stock rows and
            // then starts again from 0 for the receipt lines.
            count = 0;
            countTotal = el.Count;
            foreach (InvStoreQuantity pData in el)
            {
                count++;
                // Because the key is location plus barcode, the same barcode at two locations
                // produces two rows.
                Tuple<string, string> tuple = new Tuple<string, string>(pData.LocationId, pData.Barcode);
                if (!resultantData.ContainsKey(tuple))
                {
                    resultantData.Add(tuple, new cSalesByItem(pData, 1));
                }
                else
                {
                    resultantData[tuple].Update(pData);
                }
            }
            cDebug.log_Reports("Vendor Sales - After InvStoreQtyLooping",procStart);

            procStart = DateTime.Now;
            cDebug.log_Reports("Vendor Sales - Before Receipt Detail Looping", procStart);
            countTotal = el2.Count;
            count = 0;
            foreach (ReceiptDetail pData in el2)
            {
                count++;
                Tuple<string, string> tuple = new Tuple<string, string>(pData.LocationId, pData.Barcode);
                // Sold items with no stock row at that location still get a row of their own.
                if (resultantData.ContainsKey(tuple))
                {
                    resultantData[tuple].Update(pData);
                }
                else
                {
                    resultantData.Add(tuple, new cSalesByItem(pData, 1));
                }
            }
            cDebug.log_Reports("Vendor Sales - Processing", procStart);
            cDebug.log_Reports("Vendor Sales - Returning Data");
            // Rows whose Quantity is 0 after both passes are left out of the result.
            cVendSalesData tmpVsReport = new cVendSalesData(resultantData.Values.Where(x => x.Quantity != 0).ToList());            
            return tmpVsReport;
        }

        public static cVendSalesData RunReportAlt(cFilters dataFilters)
        {
            // No loading phase is reported here; countTotal is 0 while the views load, so
            // getProgressUnit shows 0 until the stock loop starts.
            count = 0;
            countTotal = 0;
            progressString = "Processing";
            Dictionary<Tuple<long, long>, cSalesByItem> resultantData = new Dictionary<Tuple<long, long>, cSalesByItem>();
            DateTime pStartDate = dataFilters.StartDate;
            DateTime pEndDate = dataFilters.getEndDate;
            List<long> invGroupIds = dataFilters.InvGroupIds;
            List<string> locationIds = new List<string>();
            List<long> deptCodes = dataFilters.DeptCodes;
            List<string> catgCodes = dataFilters.CatgCodes;
            List<string> vendCodes = dataFilters.VendCodes;
            cFilterByType filterType = dataFilters.FilterByType;


            // No PersistenceManager is used; stock and receipt views are queried by group id.
            IEnumerable<InvView> el = cInvStoreQuantity.getActive(invGroupIds, pStartDate, pEndDate);
            // el2 stays empty for other filter types, so only stock rows remain.
            IEnumerable<ReceiptsView> el2 = Enumerable.Empty<ReceiptsView>();

            if (filterType == cFilterByType.Department)
            {
                el2 = cReceiptsViewWithoutIdeablade.getList_Dept(invGroupIds, deptCodes, vendCodes, pStartDate, pEndDate);
            }
            else if (filterType == cFilterByType.Category)
            {
                el2 = cReceiptsViewWithoutIdeablade.getList_Catg(invGroupIds, catgCodes, vendCodes, pStartDate, pEndDate);
            }

            DateTime procStart = DateTime.Now;
            cDebug.log_Reports("Before InvStoreQty Looping", procStart);
            // Count() walks the sequence once before the loop walks it again.
            countTotal = el.Count();
            foreach (InvView pData in el)
            {
                count++;
                long invGroupId = pData.InvGroupId;
                long itemNum = pData.ItemNum;
                // Keyed on group and item number, so stock at all locations of a group folds into
                // one row, unlike RunReport's per-location rows.
                Tuple<long, long> tuple = new Tuple<long, long>(invGroupId, itemNum);
                if (!resultantData.ContainsKey(tuple))
                {
                    resultantData.Add(tuple, new cSalesByItem(pData, 1));
                }
                else
                {
                    resultantData[tuple].Update(pData);
                }
            }
            cDebug.log_Reports("After InvStoreQtyLooping", procStart);

            procStart = DateTime.Now;
            cDebug.log_Reports("Before Receipt Detail Looping", procStart);
            countTotal = el2.Count();
            count = 0;
            foreach (ReceiptsView pData in el2)
            {
                count++;
                long invGroupId = pData.InvGroupId;
                long itemNum = pData.ItemNum;
                Tuple<long, long> tuple = new Tuple<long, long>(invGroupId, itemNum);
                // Sold items with no stock row still get a row of their own, as in RunReport; no
                // zero-quantity rows are filtered out here.
                if (resultantData.ContainsKey(tuple))
                {
                    resultantData[tuple].Update(pData);
                }
                else
                {
                    resultantData.Add(tuple, new cSalesByItem(pData, 1));
                }
            }
            cDebug.log_Reports("Vendor Sales Alt Processing", procStart);
            return new cVendSalesData(resultantData.Values.ToList());
        }

        /// <summary>
        /// Wraps the list in a lazy iterator: nothing runs until the result is enumerated, and a
        /// null list throws only when enumeration begins.
        /// </summary>
        public static IEnumerable<_viewReceiptsView> getList(System.Collections.Generic.IList<_viewReceiptsView> list)
        {
            foreach (_viewReceiptsView item in list)
            {
                yield return item;
            }
        }

        /// <summary>
        /// Same lazy wrapper for InvStoreQuantity lists; each item is yielded in list order.
        /// </summary>
        public static IEnumerable<InvStoreQuantity> getList(System.Collections.Generic.IList<InvStoreQuantity> list)
        {
            foreach (InvStoreQuantity item in list)
            {
                yield return item;
            }
        }
    }
}
