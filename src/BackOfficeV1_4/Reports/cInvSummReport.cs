/*
 * Builds an inventory summary as a list of cInvSummData with one entry per item, merging
 * inventory, receipt, receiving and purchase order rows over the filter's date range. Each row
 * either creates an entry the first time its item is seen or is passed to Update on the existing
 * entry, so the order of the four passes decides which source constructs an entry. RunReport finds
 * entries with a linear list search on item number, while RunReportAlt keys a dictionary instead.
 * Both write the static count, countTotal and progressString as they run, and getProgressUnit
 * turns count and countTotal into a percentage that can be read meanwhile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Filters;

namespace BackOfficeV1_4.Reports
{
    public class cInvSummReport
    {
        /// <summary>
        /// Rows handled in the current phase; it is reset to zero at the start of each processing
        /// pass and is shared by both report methods.
        /// </summary>
        private static int count;
        /// <summary>
        /// Size of the current phase: 4 during loading, then the row count of the collection being
        /// processed, so the percentage restarts with every pass.
        /// </summary>
        private static int countTotal;
        /// <summary>
        /// Name of the current phase, set before each load and pass so that anything polling
        /// progress can show it next to getProgressUnit.
        /// </summary>
        public static string progressString;
        public static int getProgressUnit
        {
            get
            {
                int retVal = 0;
                try
                {
                    // A zero total, as with an empty collection, yields 0 instead of dividing by
                    // zero.
                    if (countTotal > 0)
                    {
                        // Integer division truncates: with count 5 and countTotal 12, the product
                        // 500 divided by 12 gives 41.
                        long progCount = 100 * count / countTotal;
                        retVal = cConvert.ToInt(progCount);
                    }
                    else
                        retVal = 0;
                }
                catch (Exception X)
                {
                    // A failure is logged at low severity and the property still returns 0.
                    cDebug.DefaultExceptionLogging(X, cDebug.LogSeverity.Low);
                }

                return retVal;
            }
        }

        /// <summary>
        /// Loads the four sources through the persistence manager and merges them in a fixed order:
        /// inventory view, receipt view, receiving details, then purchase order details.
        /// </summary>
        public static List<cInvSummData> RunReport(IdeaBlade.Persistence.PersistenceManager pPersMgr, cFilters dataFilters)
        {
            DateTime Start = DateTime.Now;
            cDebug.log_Reports("Inv Summary Report Start");
            // Loading counts as four steps, and count reaches 2 before processing starts, so
            // progress shows 50 percent until the first pass resets it.
            count = 0; countTotal = 4;
            List<cInvSummData> displayItems = new List<cInvSummData>();
            string Brand = "";
            // A failure reading Brand is logged and leaves Brand empty.
            try { Brand = dataFilters.Brand; }
            catch (Exception X) { cDebug.DefaultExceptionLogging(X, cDebug.LogSeverity.Low); }
            List<Int64> invGroupList = dataFilters.InvGroupIds;
            List<string> locIds = new List<string>();
            Nullable<Int64> itemNum = 0;
            string itemDesc = String.Empty;
            DateTime startDate = dataFilters.StartDate;
            DateTime endDate = dataFilters.getEndDate;
            cFilterByType eFilterByType = dataFilters.FilterByType;
            List<string> catgCodes = dataFilters.CatgCodes;
            List<Int64> dptCodes = dataFilters.DeptCodes;
            List<string> departmentNum = dataFilters.Departments;
            List<string> vendorCodes = dataFilters.VendCodes;

            count++;
            // Location ids are gathered for every inventory group because the purchase order query
            // filters by location, while the receiving query takes the group ids directly.
            foreach (Int64 item in invGroupList)
            {
                locIds.AddRange(cCompanyLocation.getLocationIds(pPersMgr, item));
            }
            progressString = "Loading Data";
            count++;
            EntityList<_viewInventory> colInv = new EntityList<_viewInventory>();
            EntityList<_viewReceiptsView> colRV = new EntityList<_viewReceiptsView>();
            EntityList<ReceivingDetail> colRD = new EntityList<ReceivingDetail>();
            EntityList<PODetail> colPD = new EntityList<PODetail>();
            progressString = "Loading Data";
            progressString = "Loading Data";
            colRD.ReplaceRange(cReceivingDetail.getList(pPersMgr, invGroupList, startDate, endDate));
            progressString = "Loading Data";
            colPD.ReplaceRange(cPoDetail.getList(pPersMgr, locIds, startDate, endDate));
            // Inventory and receipt rows are loaded only for the category, department or vendor
            // filters; any other filter type leaves both collections empty, so the summary is
            // built from receiving and purchase order rows alone.
            if (eFilterByType == cFilterByType.Category)
            {
                colInv.AddRange(cInventoryView.getActive_Catg(pPersMgr, invGroupList, catgCodes));
                colRV.AddRange(cReceiptView.getList_Catg(pPersMgr, catgCodes, startDate, endDate));
            }
            else if (eFilterByType == cFilterByType.Department)
            {
                // Department filtering passes department numbers for inventory but department
                // codes for receipts.
                colInv.AddRange(cInventoryView.getActive_Dept(pPersMgr, invGroupList, departmentNum));
                colRV.AddRange(cReceiptView.getList_Dept(pPersMgr, dptCodes, startDate, endDate));
            }
            else if (eFilterByType == cFilterByType.Vendor)
            {
                colInv.AddRange(cInventoryView.getActive_Vend(pPersMgr, invGroupList, vendorCodes));
                colRV.AddRange(cReceiptView.getList_Vend(pPersMgr, vendorCodes, startDate, endDate));
            }




            // The delegate captures itemNum itself rather than its value, so every Find compares
            // against whatever the current loop assigned just before the call; the assignment must
            // stay ahead of each Find.
            Predicate<cInvSummData> predExisting = delegate (cInvSummData pData)
            {
                if (pData.ItemNum == itemNum)
                    return true;
                else
                    return false;
            };
            progressString = "Processing Inventory Quantities";
            count = 0;
            countTotal = colInv.Count;
            foreach (_viewInventory row in colInv)
            {
                itemNum = row.ItemNum;
                itemDesc = row.StoreName;
                // Find scans displayItems from the start, so each row costs time in proportion to
                // the entries gathered so far, and a pass over n distinct items grows roughly with
                // n squared.
                cInvSummData dispData = displayItems.Find(predExisting);
                if (dispData == null)
                {
                    // The first row for an item constructs its entry; later rows with the same
                    // item number are folded in through Update.
                    dispData = new cInvSummData(row);
                    displayItems.Add(dispData);
                }
                else
                {
                    dispData.Update(row);
                }
                count++;
            }
            progressString = "Processing Receipts";
            count = 0;
            countTotal = colRV.Count;
            foreach (_viewReceiptsView row in colRV)
            {
                itemNum = row.ItemNum;
                itemDesc = row.StoreName;
                cInvSummData dispData = displayItems.Find(predExisting);
                if (dispData == null)
                {
                    dispData = new cInvSummData(row);
                    displayItems.Add(dispData);
                }
                else
                {
                    dispData.Update(row);
                }
                count++;
            }
            progressString = "Processing Received Details";
            count = 0;
            countTotal = colRD.Count;
            foreach (ReceivingDetail vDetail in colRD)
            {
                itemNum = vDetail.ItemNum;
                // The store name is read from the receiving header through the detail's navigation
                // property.
                itemDesc = vDetail.ReceivingHeader.StoreName;
                cInvSummData dispData = displayItems.Find(predExisting);
                if (dispData == null)
                {
                    dispData = new cInvSummData(vDetail);
                    displayItems.Add(dispData);
                }
                else
                {
                    dispData.Update(vDetail);
                }

                count++;
            }

            progressString = "Processing Purchase Orders";
            count = 0;
            countTotal = colPD.Count;
            // Purchase order rows come last, so they construct entries only for items absent from
            // all three earlier sources.
            foreach (PODetail vDetail in colPD)
            {
                itemNum = vDetail.ItemNum;
                itemDesc = vDetail.POHeader.StoreName;
                cInvSummData dispData = displayItems.Find(predExisting);
                if (dispData == null)
                {
                    dispData = new cInvSummData(vDetail);
                    displayItems.Add(dispData);
                }
                else
                {
                    dispData.Update(vDetail);
                }

                count++;
            }

            // Elapsed time is measured from Start, taken when the method began.
            cDebug.log_Reports("Inv Summary Report Process", Start);
            return displayItems;
        }

        //Alternative process as we are having performance issue
        //A dictionary is only as good as it's key, so we are keying on StoreId+ItemNum to increase performance...but then when we get data we have to use
        //Linq to extract the data back into a list
        public static List<cInvSummData> RunReportAlt(IdeaBlade.Persistence.PersistenceManager pPersMgr, cFilters dataFilters)
        {
            // Merges the same four kinds of data as RunReport, but loads them through queries that
            // take no persistence manager and keys entries in a dictionary, so each lookup is a
            // hash probe rather than a list scan.
            DateTime Start = DateTime.Now;
            count = 0; countTotal = 4;
            // Tuple<long, long> compares by value, so two tuples built from the same store and
            // item numbers find the same entry.
            Dictionary<Tuple<long, long>, cInvSummData> dictSummData = new Dictionary<Tuple<long, long>, cInvSummData>();

            try
            {
                string Brand = "";
                try { Brand = dataFilters.Brand; }
                catch (Exception X)
                {
                    cDebug.DefaultExceptionLogging(X, cDebug.LogSeverity.Low);
                }
                List<Int64> invGroupList = dataFilters.InvGroupIds;
                List<string> locIds = new List<string>();
                DateTime startDate = dataFilters.StartDate;
                DateTime endDate = dataFilters.getEndDate;
                cFilterByType eFilterByType = dataFilters.FilterByType;
                List<string> catgCodes = dataFilters.CatgCodes;
                List<Int64> dptCodes = dataFilters.DeptCodes;
                List<string> vendorCodes = dataFilters.VendCodes;

                long itemNum = 0;
                long invGroupId = 0;
                // StoreId is taken once from the company code and is the same for every row, so in
                // practice entries merge by item number alone.
                long StoreId = cConvert.ToInt64(cCompany.CompanyCode);

                count++;
                foreach (Int64 item in invGroupList)
                {
                    locIds.AddRange(cCompanyLocation.getLocationIds(pPersMgr, item));
                }
                progressString = "Loading Data";
                count++;
                EntityList<InvStoreQuantity> colIsq = new EntityList<InvStoreQuantity>();
                EntityList<ReceivingDetail> colRD = new EntityList<ReceivingDetail>();
                EntityList<PODetail> colPD = new EntityList<PODetail>();
                IEnumerable<InvView> dataInv;
                IEnumerable<ReceivingViewInvSumm> dataRcvDetail;
                IEnumerable<PurchasingInvSumm> dataPOHeaders;
                IEnumerable<ReceiptsView> dataReceiptHeaders = null;
                progressString = "Loading Qty";
                dataInv = cInvStoreQuantity.getActiveWithView(invGroupList, startDate, endDate);
                progressString = "Loading Rcvd";
                dataRcvDetail = cReceivingDetail.getList(invGroupList, startDate, endDate);
                progressString = "Loading PO";
                dataPOHeaders = cPoDetail.getList(invGroupList, startDate, endDate);
                progressString = "Loading Receipt";
                // Receipt data is narrowed for the three filter types; any other loads every
                // receipt line in the range.
                switch (eFilterByType)
                {
                    case cFilterByType.Category:
                        dataReceiptHeaders = cReceiptsViewWithoutIdeablade.getList_Catg(catgCodes, startDate, endDate);
                        break;
                    case cFilterByType.Department:
                        dataReceiptHeaders = cReceiptsViewWithoutIdeablade.getList_Dept(dptCodes, startDate, endDate);
                        break;
                    case cFilterByType.Vendor:
                        dataReceiptHeaders = cReceiptsViewWithoutIdeablade.getList_Vend(vendorCodes, startDate, endDate);
                        break;
                    default:
                        dataReceiptHeaders = cReceiptsViewWithoutIdeablade.getList_All(startDate, endDate);
                        break;
                }

                progressString = "Processing Inventory Quantities";
                count = 0;
                countTotal = colIsq.Count;

                foreach (InvView row in dataInv)
                {
                    itemNum = row.ItemNum;
                    invGroupId = row.InvGroupId;
                    var tuple = new Tuple<long, long>(StoreId, itemNum);
                    // The first row for a key constructs its entry and later rows with the same
                    // key update it, exactly as in the list-based pass.
                    if (!dictSummData.ContainsKey(tuple))
                        dictSummData.Add(tuple, new cInvSummData(row));
                    else dictSummData[tuple].Update(row);
                    count++;
                }
                progressString = "Processing Receipts";
                count = 0;
                // Count() walks the receipt sequence once to size the pass before the loop walks
                // it again.
                countTotal = dataReceiptHeaders.Count();
                foreach (ReceiptsView row in dataReceiptHeaders)
                {
                    itemNum = row.ItemNum;
                    invGroupId = row.InvGroupId;
                    var tuple = new Tuple<long, long>(StoreId, itemNum);
                    if (!dictSummData.ContainsKey(tuple))
                        dictSummData.Add(tuple, new cInvSummData(row));
                    else dictSummData[tuple].Update(row);
                    count++;
                }

                progressString = "Processing Received Details";
                count = 0;
                countTotal = dataRcvDetail.Count();
                // Receiving rows are merged after receipts, so they construct entries only for
                // items seen in neither inventory nor receipts.
                foreach (ReceivingViewInvSumm vDetail in dataRcvDetail)
                {
                    itemNum = vDetail.ItemNum;
                    invGroupId = vDetail.InvGroupId;
                    var tuple = new Tuple<long, long>(StoreId, itemNum);
                    if (!dictSummData.ContainsKey(tuple))
                        dictSummData.Add(tuple, new cInvSummData(vDetail));
                    else dictSummData[tuple].Update(vDetail);
                    count++;
                }

                progressString = "Processing Purchase Orders";
                count = 0;
                countTotal = colPD.Count;
                foreach (PurchasingInvSumm vDetail in dataPOHeaders)
                {
                    itemNum = vDetail.ItemNum;
                    invGroupId = vDetail.InvGroupId;
                    var tuple = new Tuple<long, long>(StoreId, itemNum);
                    if (!dictSummData.ContainsKey(tuple))
                        dictSummData.Add(tuple, new cInvSummData(vDetail));
                    else dictSummData[tuple].Update(vDetail);
                    count++;
                }
                cDebug.log_Reports("Inv Summary Report Alt Process", Start);
            }
            catch (Exception ex)
            {
                var innerError = ex.InnerException?.ToString();
                // The bare throw rethrows the original exception with its stack trace intact, and
                // the progress fields keep whatever values they held when it failed.
                throw;
            }

            // The result is a new list holding the dictionary's entries, one per key.
            return dictSummData.Values.ToList<cInvSummData>();

        }

    }
}
