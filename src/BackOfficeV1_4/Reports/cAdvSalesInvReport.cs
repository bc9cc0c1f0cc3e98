/*
 * Builds a sales-and-inventory report for a date range and a set of inventory groups by merging
 * receipts, receiving details, store quantities and quantity audits into one entry per (inventory
 * group, item number) key. Receipts create the entries; receiving and quantity rows only update
 * keys that receipts already created, so items with no receipts in the range never appear. Once
 * merged, each entry gets a margin fraction and a markdown fraction. The two entry points do the
 * same merge, one through persistence-manager entity lists and one mostly through the
 * WithoutIdeaBlade loaders. The static progress fields are shared by every caller and are
 * rewritten by whichever run is active.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence.Rdb;
using Model;
using IdeaBlade.Persistence;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Filters;

namespace BackOfficeV1_4.Reports
{
    public class cAdvSalesInvReport
    {
        /// <summary>
        /// Static progress counters read by getProgressUnit; each run resets them, and countTotal
        /// is set to the size of the phase being processed.
        /// </summary>
        static int count = 0;
        static int countTotal = 0;

        /// <summary>
        /// Label of the current load or processing phase, set just before each step starts.
        /// </summary>
        public static string progressString;

        /// <summary>
        /// Integer percentage of count over countTotal, using integer division: 30 of 120 gives
        /// 100*30/120 = 25. A countTotal of zero, or an exception (which is logged at low
        /// severity), yields 0.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                int percentage = 0;
                try
                {
                    if (countTotal > 0)
                    {
                        long current = (100 * count / countTotal);
                        percentage = cConvert.ToInt(current);
                    }
                    else
                        percentage = 0;
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return percentage;
            }
        }


        /// <summary>
        /// Loads every source through pPersMgr and then merges them. countTotal is 4 during
        /// loading, but count is not advanced there, so progress reads 0 until receipts are being
        /// processed.
        /// </summary>
        public static List<cAdvSalesInvData> RunReport(PersistenceManager pPersMgr, cFilters dataFilters)
        {

            count = 0;
            countTotal = 4;
            var invStoreQuantity = new EntityList<InvStoreQuantity>();
            var invAudit = new EntityList<InvQtyAudit>();
            var receiving = new EntityList<ReceivingDetail>();

            var invQtyIds = new List<long>();
            var rptRcptsView = new List<_viewReceiptsView>();

            Dictionary<Tuple<long, long>, cAdvSalesInvData> dicData = new Dictionary<Tuple<long, long>, cAdvSalesInvData>();


            string brand = dataFilters.Brand ?? string.Empty;

            string store = string.Empty;

            string location = string.Empty;

            string groupByStore = dataFilters.GroupByStore;

            var groupByInvGrpIds = dataFilters.InvGroupIds;

            List<string> storeIds = new List<string>();

            long grpId = 0;
            long invGrpId = 0;

            DateTime startDate = dataFilters.StartDate;
            DateTime endDate = dataFilters.getEndDate;

            var lstCatgCodes = dataFilters.CatgCodes;
            var lstDeptCodes = dataFilters.DeptCodes;
            var lstVendCodes = dataFilters.VendCodes;


            var filterByType = dataFilters.FilterByType;

            foreach(var invGrpId_x in groupByInvGrpIds)
            {
                storeIds.AddRange(cCompanyLocation.getLocationIds(pPersMgr, invGrpId_x));
            }

            var dtDebugStart = DateTime.Now;

            progressString = "Loading Quantity";
            //IDENTIFY INVENTORY STORE QUANTITY
            invStoreQuantity.ReplaceRange(cInvStoreQuantity.getActive(pPersMgr, groupByInvGrpIds, dataFilters.StartDate, dataFilters.getEndDate));
            //transaction ids for query afterwards.
            invQtyIds = invStoreQuantity.Select(x => x.Id).ToList();


            progressString = "Loading Receiving";
            //GET RECEVING GROUPBY LOCATION
            receiving.ReplaceRange(cReceivingDetail.getList(pPersMgr, groupByInvGrpIds, dataFilters.StartDate, dataFilters.getEndDate));

            progressString = "Loading Audits";
            //GET INVENTORY AUDIT
            invAudit.ReplaceRange(cInvQtyAudit.getListByInvQtyIds(pPersMgr, dataFilters.StartDate, dataFilters.getEndDate, invQtyIds));

            //GET SALES
            progressString = "Loading Receipts";
            // Only Category, Department and Vendor load receipts. Any other FilterByType leaves
            // the list empty, and because only receipts create entries, the report comes back
            // empty.
            switch (filterByType)
            {
                case cFilterByType.Category:
                    rptRcptsView.AddRange(cReceiptView.getList_Catg(pPersMgr, lstCatgCodes, startDate, endDate));
                    break;
                case cFilterByType.Department:
                    rptRcptsView.AddRange(cReceiptView.getList_DeptWithView(pPersMgr, lstDeptCodes, startDate, endDate));
                    break;
                case cFilterByType.Vendor:
                    rptRcptsView.AddRange(cReceiptView.getList_Vend(pPersMgr, lstVendCodes, startDate, endDate));
                    break;
            }

            count = 0;
            // Progress from here on counts receipts. The receiving and quantity loops below do not
            // advance count.
            countTotal = rptRcptsView.Count();

            progressString = "Processing";
            foreach (_viewReceiptsView r in rptRcptsView)
            {
                grpId = r.ItemNum;
                location = r.LocationId ?? string.Empty;
                invGrpId = r.InvGroupId ?? 0;
                // Tuple equality compares by value, so receipts for the same group and item merge
                // into one entry. A null InvGroupId becomes 0, so ungrouped receipts for one item
                // share the key (0, item).
                Tuple<long, long> key = new Tuple<long, long>(invGrpId, grpId);

                if (!dicData.ContainsKey(key))
                {
                    // The first receipt for a key builds the entry with the date range; each later
                    // receipt for that key is folded in through Update.
                    dicData.Add(key, new cAdvSalesInvData(pPersMgr, r, dataFilters.StartDate, dataFilters.getEndDate));
                }
                else
                {
                    dicData[key].Update(r);
                }
                count++;
            }

            foreach (var r in receiving)
            {
                grpId = r.ItemNum ?? 0;
                store = r.ReceivingHeader.StoreName;
                invGrpId = r.InvGroupId ?? 0;
                Tuple<long, long> key = new Tuple<long, long>(invGrpId, grpId);

                // Receiving for a key with no receipts is dropped rather than creating an entry.
                if (dicData.ContainsKey(key))
                {
                    dicData[key].Update(r);
                }
            }

            foreach (var r in invStoreQuantity)
            {
                grpId = r.ItemNum;
                invGrpId = r.InvGroupId ?? 0;
                Tuple<long, long> key = new Tuple<long, long>(invGrpId, grpId);

                if (dicData.ContainsKey(key))
                {
                    // Passes only the audits whose InvQtyId matches this quantity row, found by
                    // scanning the full audit list for each row. Rows with no audits still call
                    // Update, with an empty sequence.
                    dicData[key].Update(r, invAudit.Where(x => x.InvQtyId == r.Id));
                }

            }

            // Computes fractions, not percentages. With ExtPrice 200 and Cost 150, profit is 50
            // and margin is 0.25. Zero or negative profit, or zero ExtPrice, gives 0, which also
            // avoids dividing by zero. With OrigExtPrice 250, markdown is (250-200)/250 = 0.2; a
            // price at or above the original gives 0. Null amounts count as 0.
            foreach (var data in dicData.Values.ToList())
            {
                decimal exPrice = data.ExtPrice ?? 0;
                decimal cost = data.Cost ?? 0;
                decimal profit = exPrice - cost;

                decimal marginPerc = ((profit > 0 && exPrice > 0) ? ((profit / exPrice)) : 0);

                decimal origExPrice = data.OrigExtPrice ?? 0;
                decimal mD = origExPrice - exPrice;

                decimal markDownPerc = ((mD > 0 && origExPrice > 0) ? ((mD / origExPrice)) : 0);
                data.MarginPerc = marginPerc;
                data.MarkDownPerc = markDownPerc;
            }

            cDebug.log_Reports("TOTAL TIME FOR ADV SALES AND INV", dtDebugStart);

            return dicData.Values.ToList();

        }

        /// <summary>
        /// Same merge as RunReport, but quantities, audits and receipts come from loaders that do
        /// not take pPersMgr; receiving still goes through it. count and countTotal are reset for
        /// each processing phase, so progress tracks each phase on its own.
        /// </summary>
        public static List<cAdvSalesInvData> RunReportWithoutIdeaBlade(PersistenceManager pPersMgr, cFilters dataFilters)
        {

            count = 0;
            countTotal = 4;

            var receiving = new EntityList<ReceivingDetail>();

            Dictionary<Tuple<long, long>, cAdvSalesInvData> dicData = new Dictionary<Tuple<long, long>, cAdvSalesInvData>();


            string brand = dataFilters.Brand ?? string.Empty;

            string store = string.Empty;

            string location = string.Empty;

            string groupByStore = dataFilters.GroupByStore;

            var groupByInvGrpIds = dataFilters.InvGroupIds;

            List<string> storeIds = new List<string>();

            long grpId = 0;

            DateTime startDate = dataFilters.StartDate;
            DateTime endDate = dataFilters.getEndDate;

            var lstCatgCodes = dataFilters.CatgCodes;
            var lstDeptCodes = dataFilters.DeptCodes;
            var lstVendCodes = dataFilters.VendCodes;


            var filterByType = dataFilters.FilterByType;

            var dtDebugStart = DateTime.Now;

            progressString = "Loading Quantity";
            var dtStart = DateTime.Now;
            // Loaded by inventory group and date range; this load is not restricted by quantity
            // ids, unlike the audit query in RunReport.
            var invStoreQuantityIB = cInvStoreQuantity.getActive(groupByInvGrpIds, dataFilters.StartDate, dataFilters.getEndDate);
            cDebug.log_Reports("ADVANCED SALES AND INVENTORY: GETTING INVENTORY STORE QTY", dtStart);
            progressString = "Loading Receiving";
            receiving.ReplaceRange(cReceivingDetail.getList(pPersMgr, groupByInvGrpIds, dataFilters.StartDate, dataFilters.getEndDate));
            progressString = "Loading Audits";
            dtStart = DateTime.Now;
            // Audits are selected by group and date range rather than by quantity ids, then
            // matched to quantity rows through the grouping below.
            var invQtyAuditWOIB = cInvQtyAudit.getListWithoutIdeaBlade(dataFilters.StartDate, dataFilters.getEndDate, groupByInvGrpIds);
            cDebug.log_Reports("ADVANCED SALES AND INVENTORY: GETTING INV QTY AUDIT", dtStart);
            // Groups audits by InvQtyId in one pass, so each quantity row later needs a single
            // dictionary lookup instead of a scan of the whole list.
            var invQtyAuditGroupedWOIB = new Dictionary<long, List<InvQtyAuditWithoutIdeaBlade>>();
            foreach (var a in invQtyAuditWOIB)
            {
                if (!invQtyAuditGroupedWOIB.ContainsKey(a.InvQtyId))
                    invQtyAuditGroupedWOIB.Add(a.InvQtyId, new List<InvQtyAuditWithoutIdeaBlade>());
                invQtyAuditGroupedWOIB[a.InvQtyId].Add(a);
            }
            progressString = "Loading Receipts";
            // Starts empty, so a filter type outside the three cases yields no receipts and
            // therefore no entries.
            IEnumerable<ReceiptsView> receiptsViewWOIB = Enumerable.Empty<ReceiptsView>();
            switch (filterByType)
            {
                case cFilterByType.Category:
                    receiptsViewWOIB = cReceiptsViewWithoutIdeablade.getList_Catg(lstCatgCodes, startDate, endDate);
                    break;
                case cFilterByType.Department:
                    receiptsViewWOIB = cReceiptsViewWithoutIdeablade.getList_Dept(lstDeptCodes, startDate, endDate);
                    break;
                case cFilterByType.Vendor:
                    receiptsViewWOIB = cReceiptsViewWithoutIdeablade.getList_Vend(lstVendCodes, startDate, endDate);
                    break;
            }

            count = 0;
            countTotal = receiptsViewWOIB.Count();
            progressString = "Processing Receipts";
            foreach (var r in receiptsViewWOIB)
            {
                grpId = r.ItemNum;
                // InvGroupId is used as it stands here, with no null-to-0 fallback as in
                // RunReport.
                var invGrpId = r.InvGroupId;
                Tuple<long, long> key = new Tuple<long, long>(invGrpId, grpId);

                if (!dicData.ContainsKey(key))
                {
                    // Unlike RunReport, the entry is built without the persistence manager.
                    dicData.Add(key, new cAdvSalesInvData(r, dataFilters.StartDate, dataFilters.getEndDate));
                }
                else
                {
                    dicData[key].Update(r);
                }
                count++;
            }



            count = 0;
            countTotal = receiving.Count();

            progressString = "Processing Receive";
            foreach (var r in receiving)
            {
                grpId = r.ItemNum ?? 0;
                store = r.ReceivingHeader.StoreName;
                long invGrpId = r.InvGroupId ?? 0;
                Tuple<long, long> key = new Tuple<long, long>(invGrpId, grpId);

                // As in RunReport, receiving only updates keys that receipts created.
                if (dicData.ContainsKey(key))
                {
                    dicData[key].Update(r);
                }
                count++;
            }
            count = 0;
            countTotal = invStoreQuantityIB.Count();
            progressString = "Processing Audits";
            foreach (var r in invStoreQuantityIB)
            {
                grpId = r.ItemNum;
                long invGrpId = r.InvGroupId;
                Tuple<long, long> key = new Tuple<long, long>(invGrpId, grpId);
                if (dicData.ContainsKey(key))
                {
                    // Quantity rows with no audits in the range are skipped entirely, whereas
                    // RunReport still calls Update for them with an empty audit set.
                    if(invQtyAuditGroupedWOIB.ContainsKey(r.ID))
                    {
                        dicData[key].Update((r), invQtyAuditGroupedWOIB[r.ID]);
                    }
                }

                count++;
            }


            count = 0;
            // The last phase counts entries, while the progress label stays at the audit phase.
            countTotal = dicData.Values.Count;
            foreach (var data in dicData.Values.ToList())
            {
                // Same margin and markdown rules as in RunReport: 200 against a cost of 150 gives
                // 0.25, and 200 against an original of 250 gives 0.2.
                decimal exPrice = data.ExtPrice ?? 0;
                decimal cost = data.Cost ?? 0;
                decimal profit = exPrice - cost;

                decimal marginPerc = ((profit > 0 && exPrice > 0) ? ((profit / exPrice)) : 0);

                decimal origExPrice = data.OrigExtPrice ?? 0;
                decimal mD = origExPrice - exPrice;

                decimal markDownPerc = ((mD > 0 && origExPrice > 0) ? ((mD / origExPrice)) : 0);
                data.MarginPerc = marginPerc;
                data.MarkDownPerc = markDownPerc;
                count++;
            }
            cDebug.log_Reports("TOTAL TIME FOR ADV SALES AND INV", dtDebugStart);
            return dicData.Values.ToList();
        }

    }
}
