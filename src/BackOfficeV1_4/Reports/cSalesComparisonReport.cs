/*
 * Builds one sales comparison row per store, pairing this week's, month's and year's figures with
 * the matching periods one year earlier. Current figures are summed from stored workstation weekly
 * and monthly totals. Last-year figures are summed line by line from receipt lines dated last
 * year. RunReport matches rows by store display name and loads data through a persistence manager;
 * RunReportAlt matches them by inventory group id. Both update the static count and countTotal
 * fields as they go, and getProgressUnit turns those into a percentage for the phase that is
 * running.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Model;
using IdeaBlade.Persistence;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Filters;

namespace BackOfficeV1_4.Reports
{
    public class cSalesComparisonReport
    {
        /// <summary>
        /// Progress counters shared by both report methods. Each phase sets count to zero and sets
        /// countTotal to the number of rows it will walk, so progress restarts at 0 when the next
        /// phase begins.
        /// </summary>
        private static int count, countTotal;

        public static string progressString;
        /// <summary>
        /// Returns the share of the current phase already done, as a whole percentage from 0
        /// upward. It returns 0 when no total is set or when the calculation throws.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                int result = 0;
                try
                {
                    // countTotal is 0 when a phase's list is empty. Without this guard the
                    // division below would throw.
                    if (countTotal > 0)
                    {
                        // Integer division truncates. For example, count 3 and countTotal 8 give
                        // 300 / 8 = 37, not 37.5.
                        Int64 progressTemp = (100 * count / countTotal);
                        result = cConvert.ToInt((decimal)progressTemp);
                    }
                    else result = 0;

                }
                catch (Exception ex)
                {
                    // The exception is logged and the method returns 0 rather than letting the
                    // exception reach the caller.
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return result;
            }
        }
        /// <summary>
        /// Resolves the selected inventory groups to locations and store names, and creates one
        /// empty result row per distinct name. It loads the stored totals for those locations and
        /// adds them into the current-period fields. It then walks last year's receipt lines to
        /// fill the LY fields.
        /// </summary>
        public static List<cSalesComparisonData> RunReport(PersistenceManager pPersMgr, cDateRange dataFilters)
        {
            var now = DateTime.Now;

            cSalesComparisonReport.count = 0;
            // The setup phase counts as 4 steps, but count is only incremented twice before the
            // next phase resets it.
            cSalesComparisonReport.countTotal = 4;
            List<cSalesComparisonData> resultList = new List<cSalesComparisonData>();
            var invGroupIds = dataFilters.InvGroupIds;
            List<string> storeList = new List<string>();
            List<string> storeNameList = new List<string>();

            string storeName = "";
            // Initialize Predicate
            Predicate<cSalesComparisonData> predicate = (pData) => storeName == pData.StoreName;
            foreach (long InvGroupId in invGroupIds)
            {
                // storeList collects the location ids of every selected group. It also serves as
                // the filter for every query below.
                storeList.AddRange(cCompanyLocation.getLocationIds(pPersMgr, InvGroupId));
            }
            foreach (string id in storeList)
            {
                storeNameList.Add(cInvGroup.getSingleStore(pPersMgr, id));
            }
            // Find skips names already present, so locations that share a store name end up in a
            // single result row.
            foreach (string name in storeNameList)
            {
                storeName = name;

                var resultData = resultList.Find(predicate);
                if (resultData == null)
                {
                    resultData = new cSalesComparisonData(name);
                    resultList.Add(resultData);
                }
            }
            cSalesComparisonReport.count++;
            EntityList<WkstWeeklyTotal> wkstWeeklyTotalByInvGroup = new EntityList<WkstWeeklyTotal>();
            EntityList<WkstWeeklyTotal> wkstWeeklyTotal = new EntityList<WkstWeeklyTotal>();
            EntityList<WkstMothlyTotal> wkstMonthlyTotal = new EntityList<WkstMothlyTotal>();
            EntityList<WkstMothlyTotal> wkstMonthlyTotalMTD = new EntityList<WkstMothlyTotal>();
            EntityList<WkstMothlyTotal> wkstMonthlyTotalYTD = new EntityList<WkstMothlyTotal>();
            EntityList<WkstMothlyTotal> wkstMonthlyTotalLYTD = new EntityList<WkstMothlyTotal>();

            // The weekly loaders take no date arguments, so any date range for them is applied
            // inside cWkstTotals. The monthly loads are bounded by the month, the year and last
            // year.
            wkstWeeklyTotalByInvGroup.ReplaceRange(cWkstTotals.getList(pPersMgr, storeList));
            wkstWeeklyTotal.ReplaceRange(cWkstTotals.getList(pPersMgr, storeList));
            wkstMonthlyTotal.ReplaceRange(cWkstTotals.getListMonthly(pPersMgr, storeList, cDateTime.StartOfMonth, cDateTime.EndOfMonth));
            wkstMonthlyTotalMTD.ReplaceRange(cWkstTotals.getListMonthly(pPersMgr, storeList, cDateTime.StartOfMonth, cDateTime.EndOfMonth));
            wkstMonthlyTotalYTD.ReplaceRange(cWkstTotals.getListMonthly(pPersMgr, storeList, cDateTime.StartOfYear, cDateTime.EndOfYear));
            wkstMonthlyTotalLYTD.ReplaceRange(cWkstTotals.getListMonthly(pPersMgr, storeList, cDateTime.StartOfLastYear, cDateTime.EndOfLastYear));

            cSalesComparisonReport.count++;

            // This predicate serves the accumulation loops. Like the first one, it reads the
            // captured storeName at each call.
            Predicate<cSalesComparisonData> predicate2 = (pData) => pData.StoreName.Equals(storeName);

            cSalesComparisonReport.count = 0;
            cSalesComparisonReport.countTotal = wkstWeeklyTotal.Count;
            // Each weekly row is added to the result row whose store name matches the row's group
            // display name. Rows with no matching result row are skipped without error.
            foreach (var wkstWeeklyTotalRow in wkstWeeklyTotal)
            {
                storeName = wkstWeeklyTotalRow.InvGroup.DisplayName;
                // Put into correct object
                var resultData = resultList.Find(predicate2);
                if (resultData != null)
                {
                    resultData.WTDTotal += cConvert.ToDecimal(wkstWeeklyTotalRow.Total);
                    resultData.WTDReceiptCount += cConvert.ToInt64(wkstWeeklyTotalRow.ReceiptCount);
                    resultData.WTDQtyCount += cConvert.ToDecimal(wkstWeeklyTotalRow.QtyCount);
                    resultData.WTDProfit += cConvert.ToDecimal(wkstWeeklyTotalRow.Profit);
                }
                cSalesComparisonReport.count++;
            }
            // Weekly by InvGroupId
            cSalesComparisonReport.count = 0;
            cSalesComparisonReport.countTotal = wkstWeeklyTotalByInvGroup.Count;

            // Monthly
            cSalesComparisonReport.count = 0;
            cSalesComparisonReport.countTotal = wkstMonthlyTotal.Count;
            // Monthly totals for the current month are accumulated into the MTD fields, matched by
            // display name as above.
            foreach (var wkstMonthlyTotalRow in wkstMonthlyTotal)
            {
                storeName = wkstMonthlyTotalRow.InvGroup.DisplayName;
                // Put into correct object
                var resultData = resultList.Find(predicate2);
                if (resultData != null)
                {
                    resultData.MTDTotal += cConvert.ToDecimal(wkstMonthlyTotalRow.Total);
                    resultData.MTDReceiptCount += cConvert.ToInt64(wkstMonthlyTotalRow.ReceiptCount);
                    resultData.MTDQtyCount += cConvert.ToDecimal(wkstMonthlyTotalRow.QtyCount);
                    resultData.MTDProfit += cConvert.ToDecimal(wkstMonthlyTotalRow.Profit);
                }
                cSalesComparisonReport.count++;
            }
            cSalesComparisonReport.count = 0;
            cSalesComparisonReport.countTotal = wkstMonthlyTotalMTD.Count;

            // Yearly
            cSalesComparisonReport.count = 0;
            cSalesComparisonReport.countTotal = wkstMonthlyTotalYTD.Count;
            // Monthly totals for the current year are accumulated into the YTD fields.
            foreach (var wkstMonthlyTotalRow in wkstMonthlyTotalYTD)
            {
                storeName = wkstMonthlyTotalRow.InvGroup.DisplayName;
                // Put into correct object
                var resultData = resultList.Find(predicate2);
                if (resultData != null)
                {
                    resultData.YTDTotal += cConvert.ToDecimal(wkstMonthlyTotalRow.Total);
                    resultData.YTDReceiptCount += cConvert.ToInt64(wkstMonthlyTotalRow.ReceiptCount);
                    resultData.YTDQtyCount += cConvert.ToDecimal(wkstMonthlyTotalRow.QtyCount);
                    resultData.YTDProfit += cConvert.ToDecimal(wkstMonthlyTotalRow.Profit);
                }
                cSalesComparisonReport.count++;
            }
            cSalesComparisonReport.count = 0;
            cSalesComparisonReport.countTotal = wkstMonthlyTotalLYTD.Count;

            EntityList<_viewReceiptsView> receiptsView = new EntityList<_viewReceiptsView>();
            // Last-year figures come from individual receipt lines, not stored totals. Only lines
            // from the start to the end of last year are loaded.
            receiptsView.ReplaceRange(
                     cReceiptView.getListAlt(pPersMgr, storeList, cDateTime.StartOfLastYear, cDateTime.EndOfLastYear));

            // yearStart is today one year ago. yearStart.AddDays(1) is the exclusive upper bound
            // for all three last-year windows below, so each window ends with the whole of that
            // day.
            DateTime yearStart = DateTime.Today.AddYears(-1);
            DateTime weekStart = DateTime.Today;
            weekStart = cDateTime.StartOfWeek(weekStart);
            // weekStart is the start of the current week, moved back one year, so the last-year
            // week window runs from that point to the same day last year.
            weekStart = weekStart.AddYears(-1);
            // monthStart is the first day of the month that yearStart falls in.
            DateTime monthStart = new DateTime(yearStart.Year, yearStart.Month, 1);

            long receiptNumTemp = 0;
            long receiptNum = 0;
            string locationTemp = null;

            cSalesComparisonReport.count = 0;
            // The receipt line count is added to the LYTD row count that was set just above.
            cSalesComparisonReport.countTotal = cSalesComparisonReport.countTotal + receiptsView.Count;
            // Receipts are counted by comparing each line's receipt number with the previous
            // line's. This works only if all lines of one receipt arrive next to each other in
            // receiptsView.
            foreach (var rpViewsData in receiptsView)
            {
                storeName = rpViewsData.StoreName;
                // another workstation's receipt may carry the same number as the row before
                if (locationTemp != rpViewsData.LocationId) receiptNumTemp = 0;
                locationTemp = rpViewsData.LocationId;
                receiptNum = cConvert.ToInt64(rpViewsData.ReceiptNum);
                var receiptDateTime = cConvert.ToDateTime(rpViewsData.ReceiptDateTime); // ToDateTime
                decimal CostSold;
                decimal Profit = 0;
                decimal QuantitySold = 0;

                // Line cost is unit cost times quantity, and profit is extended price minus that
                // cost. For example, cost 2.50 with quantity 3 gives CostSold 7.50, and ExtPrice
                // 10 gives Profit 2.50.
                decimal tempResult = cConvert.ToDecimal(rpViewsData.Cost) * cConvert.ToDecimal(rpViewsData.Quantity);
                CostSold = 0;
                CostSold += tempResult;

                // A null quantity adds nothing to QuantitySold.
                if (rpViewsData.Quantity != null) { QuantitySold += (decimal)rpViewsData.Quantity; }
                Profit = cConvert.ToDecimal(rpViewsData.ExtPrice) - CostSold;

                // The three windows below are checked independently, so one line can add to the
                // week, month and year last-year totals all at once.
                if (receiptDateTime >= weekStart && receiptDateTime < yearStart.AddDays(1))
                {
                    var resultData = resultList.Find(predicate2);
                    if (resultData != null)
                    {
                        resultData.WTDTotalLY += cConvert.ToDecimal(rpViewsData.ExtPrice);

                        // The receipt is counted only on the first of its consecutive lines. For
                        // example, lines numbered 5, 5, 6 add 2 receipts.
                        if (receiptNumTemp != receiptNum)
                        {
                            resultData.WTDReceiptCountLY += 1;
                        }
                        resultData.WTDQtyCountLY += QuantitySold;
                        resultData.WTDProfitLY += Profit;
                    }
                }
                if (receiptDateTime >= monthStart && receiptDateTime < yearStart.AddDays(1))
                {
                    var resultData = resultList.Find(predicate2);
                    if (resultData != null)
                    {
                        resultData.MTDTotalLY += cConvert.ToDecimal(rpViewsData.ExtPrice);

                        if (receiptNumTemp != receiptNum)
                        {
                            resultData.MTDReceiptCountLY += 1;
                        }
                        resultData.MTDQtyCountLY += QuantitySold;
                        resultData.MTDProfitLY += Profit;
                    }
                }
                // The year window has no lower bound here because the query already starts at the
                // beginning of last year.
                if (receiptDateTime < yearStart.AddDays(1))
                {
                    var resultData = resultList.Find(predicate2);
                    if (resultData != null)
                    {
                        resultData.YTDTotalLY += cConvert.ToDecimal(rpViewsData.ExtPrice);

                        if (receiptNumTemp != receiptNum)
                        {
                            resultData.YTDReceiptCountLY += 1;
                        }
                        resultData.YTDQtyCountLY += QuantitySold;
                        resultData.YTDProfitLY += Profit;
                    }

                }
                // receiptNumTemp is updated only after all three windows are checked, so each
                // window compares against the same previous receipt number.
                receiptNumTemp = cConvert.ToInt64(rpViewsData.ReceiptNum);
                cSalesComparisonReport.count++;
            }

            // Logs the report name together with the time the run started.
            cDebug.log_Reports("Sales Comparison Processing", now);

            return resultList;
        }

        /// <summary>
        /// Does the same work as RunReport, but creates one result row per inventory group id,
        /// named by the group's display name. Data comes from loaders that take the group ids
        /// directly. Rows are matched by InvGroupId instead of by store name.
        /// </summary>
        public static List<cSalesComparisonData> RunReportAlt(cDateRange dataFilters)
        {
            var now = DateTime.Now;

            cSalesComparisonReport.count = 0;
            cSalesComparisonReport.countTotal = 4;
            List<cSalesComparisonData> resultList = new List<cSalesComparisonData>();
            var invGroupIds = dataFilters.InvGroupIds;
            List<string> storeList = new List<string>();

            // The FirstOrDefault lambdas below capture this one variable, so it must be assigned
            // before each lookup.
            long invGroupId = 0;
            foreach (long InvGroupId in invGroupIds)
            {
                invGroupId = InvGroupId;
                // The lookup ensures that a group id listed more than once produces only one
                // result row.
                var resultData1 = resultList.FirstOrDefault(x => x.InvGroupId == invGroupId);
                if (resultData1 == null)
                {
                    // The display name comes from the group record loaded through
                    // cPersMgr.mPersMgr, not from a persistence manager passed in.
                    resultData1 = new cSalesComparisonData(InvGroupId, ((InvGroupDataRow)cInvGroup.getSingle(cPersMgr.mPersMgr, InvGroupId)).DisplayName);
                    resultList.Add(resultData1);
                }
            }
            cSalesComparisonReport.count++;
            IEnumerable<WkstWeeklyTotalWithoutIdeaBlade> wkstWeeklyTotal;

            IEnumerable<WkstWeeklyTotalWithoutIdeaBlade> wkstWeeklyTotalToday;

            IEnumerable<WkstMonthlyTotalWithoutIdeaBlade> wkstMonthlyTotal;

            IEnumerable<WkstMonthlyTotalWithoutIdeaBlade> wkstMonthlyTotalLastYear;

            IEnumerable<WkstMonthlyTotalWithoutIdeaBlade> wkstMonthlyTotalYTD;

            IEnumerable<WkstMonthlyTotalWithoutIdeaBlade> wkstMonthlyTotalLYTD;

            IEnumerable<ReceiptsView> receiptsView;

            // Two weekly lists are loaded: one from the start of this week one year ago, and one
            // from the start of this week.
            wkstWeeklyTotal = cWkstTotals.getList(invGroupIds, cDateTime.StartOfWeek(DateTime.Today).AddYears(-1));
            wkstWeeklyTotalToday = cWkstTotals.getList(invGroupIds, cDateTime.StartOfWeek(DateTime.Today));
            wkstMonthlyTotal = cWkstTotals.getListMonthly(invGroupIds, cDateTime.StartOfMonth, cDateTime.EndOfMonth);
            wkstMonthlyTotalLastYear = cWkstTotals.getListMonthly(invGroupIds, cDateTime.StartOfMonth.AddYears(-1), cDateTime.EndOfMonth.AddYears(-1));
            wkstMonthlyTotalYTD = cWkstTotals.getListMonthly(invGroupIds, cDateTime.StartOfYear, cDateTime.EndOfYear);
            wkstMonthlyTotalLYTD = cWkstTotals.getListMonthly(invGroupIds, cDateTime.StartOfLastYear, cDateTime.EndOfLastYear);
            cSalesComparisonReport.count++;


            cSalesComparisonReport.count = 0;
            // Count() walks the sequence once before the loop below walks it again.
            cSalesComparisonReport.countTotal = wkstWeeklyTotalToday.Count();
            cSalesComparisonData resultData2;
            // This week's totals are added into the WTD fields of the row with the same
            // InvGroupId.
            foreach (WkstWeeklyTotalWithoutIdeaBlade wkstWeeklyTotalRow in wkstWeeklyTotalToday)
            {
                invGroupId = wkstWeeklyTotalRow.InvGroupId;
                resultData2 = resultList.FirstOrDefault(x => x.InvGroupId == invGroupId);
                if (resultData2 != null)
                {
                    resultData2.WTDTotal += cConvert.ToDecimal(wkstWeeklyTotalRow.Total);
                    resultData2.WTDReceiptCount += cConvert.ToInt64(wkstWeeklyTotalRow.ReceiptCount);
                    resultData2.WTDQtyCount += cConvert.ToDecimal(wkstWeeklyTotalRow.QtyCount);
                    resultData2.WTDProfit += cConvert.ToDecimal(wkstWeeklyTotalRow.Profit);
                }
                cSalesComparisonReport.count++;
            }

            // Weekly by InvGroupId
            cSalesComparisonReport.count = 0;
            cSalesComparisonReport.countTotal = wkstWeeklyTotal.Count();

            // Monthly
            cSalesComparisonReport.count = 0;
            cSalesComparisonReport.countTotal = wkstMonthlyTotal.Count();
            cSalesComparisonData resultData3;
            // The current month's totals are added into the MTD fields.
            foreach (WkstMonthlyTotalWithoutIdeaBlade wkstMonthlyTotalRow in wkstMonthlyTotal)
            {
                invGroupId = wkstMonthlyTotalRow.InvGroupId;
                resultData3 = resultList.FirstOrDefault(x => x.InvGroupId == invGroupId);
                if (resultData3 != null)
                {
                    resultData3.MTDTotal += cConvert.ToDecimal(wkstMonthlyTotalRow.Total);
                    resultData3.MTDReceiptCount += cConvert.ToInt64(wkstMonthlyTotalRow.ReceiptCount);
                    resultData3.MTDQtyCount += cConvert.ToDecimal(wkstMonthlyTotalRow.QtyCount);
                    resultData3.MTDProfit += cConvert.ToDecimal(wkstMonthlyTotalRow.Profit);
                }
                cSalesComparisonReport.count++;
            }
            cSalesComparisonReport.count = 0;
            cSalesComparisonReport.countTotal = wkstMonthlyTotalLastYear.Count();

            // Yearly
            cSalesComparisonReport.count = 0;
            cSalesComparisonReport.countTotal = wkstMonthlyTotalYTD.Count();
            cSalesComparisonData resultData;
            // The current year's totals are added into the YTD fields.
            foreach (WkstMonthlyTotalWithoutIdeaBlade wkstMonthlyTotalRow in wkstMonthlyTotalYTD)
            {
                invGroupId = wkstMonthlyTotalRow.InvGroupId;
                resultData = resultList.FirstOrDefault(x => x.InvGroupId == invGroupId);
                if (resultData != null)
                {
                    resultData.YTDTotal += cConvert.ToDecimal(wkstMonthlyTotalRow.Total);
                    resultData.YTDReceiptCount += cConvert.ToInt64(wkstMonthlyTotalRow.ReceiptCount);
                    resultData.YTDQtyCount += cConvert.ToDecimal(wkstMonthlyTotalRow.QtyCount);
                    resultData.YTDProfit += cConvert.ToDecimal(wkstMonthlyTotalRow.Profit);
                }
                cSalesComparisonReport.count++;
            }
            cSalesComparisonReport.count = 0;
            cSalesComparisonReport.countTotal = wkstMonthlyTotalLYTD.Count();

            // Receipt lines are loaded for the selected groups, from the start to the end of last
            // year.
            receiptsView = cReceiptsViewWithoutIdeablade.getListAll(invGroupIds, cDateTime.StartOfLastYear, cDateTime.EndOfLastYear);

            // These are the same window bounds as in RunReport, all ending after the same day one
            // year ago.
            DateTime yearStart = DateTime.Today.AddYears(-1);
            DateTime weekStart = DateTime.Today;
            weekStart = cDateTime.StartOfWeek(weekStart);
            weekStart = weekStart.AddYears(-1);
            DateTime monthStart = new DateTime(yearStart.Year, yearStart.Month, 1);

            long receiptNumTemp = 0;
            long receiptNum = 0;

            cSalesComparisonReport.count = 0;
            cSalesComparisonReport.countTotal = cSalesComparisonReport.countTotal + receiptsView.Count();
            cSalesComparisonData resultData4;
            cSalesComparisonData resultData5;
            // Unlike RunReport, nothing resets receiptNumTemp when the location changes. A
            // repeated receipt number on the next line counts once whichever location that line
            // comes from.
            foreach (ReceiptsView rpViewsData in receiptsView)
            {
                receiptNum = cConvert.ToInt64(rpViewsData.ReceiptNum);
                var receiptDateTime = cConvert.ToDateTime(rpViewsData.ReceiptDateTime); // ToDateTime
                decimal CostSold;
                decimal Profit = 0;
                decimal QuantitySold = 0;

                // invGroupId is set here so that every window lookup below finds this line's
                // group.
                invGroupId = rpViewsData.InvGroupId;

                decimal tempResult = cConvert.ToDecimal(rpViewsData.Cost) * cConvert.ToDecimal(rpViewsData.Quantity);
                CostSold = 0;
                CostSold += tempResult;

                if (rpViewsData.Quantity != null) { QuantitySold += (decimal)rpViewsData.Quantity; }
                // Profit is extended price minus cost times quantity, the same calculation as in
                // RunReport.
                Profit = cConvert.ToDecimal(rpViewsData.ExtPrice) - CostSold;

                // The week, month and year windows are tested independently, so one line can feed
                // all three sets of LY fields.
                if (receiptDateTime >= weekStart && receiptDateTime < yearStart.AddDays(1))
                {
                    resultData4 = resultList.FirstOrDefault(x => x.InvGroupId == invGroupId);
                    if (resultData4 != null)
                    {
                        resultData4.WTDTotalLY += cConvert.ToDecimal(rpViewsData.ExtPrice);

                        // A line adds 1 to the receipt count only when its receipt number differs
                        // from the previous line's.
                        if (receiptNumTemp != receiptNum)
                        {
                            resultData4.WTDReceiptCountLY += 1;
                        }
                        resultData4.WTDQtyCountLY += QuantitySold;
                        resultData4.WTDProfitLY += Profit;
                    }
                }
                if (receiptDateTime >= monthStart && receiptDateTime < yearStart.AddDays(1))
                {
                    resultData5 = resultList.FirstOrDefault(x => x.InvGroupId == invGroupId);
                    if (resultData5 != null)
                    {
                        resultData5.MTDTotalLY += cConvert.ToDecimal(rpViewsData.ExtPrice);

                        if (receiptNumTemp != receiptNum)
                        {
                            resultData5.MTDReceiptCountLY += 1;
                        }
                        resultData5.MTDQtyCountLY += QuantitySold;
                        resultData5.MTDProfitLY += Profit;
                    }
                }
                if (receiptDateTime < yearStart.AddDays(1))
                {
                    resultData5 = resultList.FirstOrDefault(x => x.InvGroupId == invGroupId);
                    if (resultData5 != null)
                    {
                        resultData5.YTDTotalLY += cConvert.ToDecimal(rpViewsData.ExtPrice);

                        if (receiptNumTemp != receiptNum)
                        {
                            resultData5.YTDReceiptCountLY += 1;
                        }
                        resultData5.YTDQtyCountLY += QuantitySold;
                        resultData5.YTDProfitLY += Profit;
                    }

                }
                // receiptNumTemp is updated after all three windows have been checked, so each
                // window sees the same previous number.
                receiptNumTemp = cConvert.ToInt64(rpViewsData.ReceiptNum);
                cSalesComparisonReport.count++;
            }

            // Logs the report name together with the time this run started.
            cDebug.log_Reports("Sales Comparison Alt Processing", now);

            return resultList;
        }
    }
}
