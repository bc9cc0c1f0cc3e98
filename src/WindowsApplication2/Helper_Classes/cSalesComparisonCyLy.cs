/*
 * Builds a sales comparison report that sets each filtered inventory group's current week-, month-
 * and year-to-date sales beside the same periods last year, then shows it in a grid form.
 * runReport runs a fixed sequence of steps. It creates the entity lists, loads and filters the
 * groups, makes one cSalesComparisonData row per group, loads the stored weekly and monthly total
 * entities and adds them into the rows, then rebuilds last year's partial week and month from
 * individual receipts. Every step shares state through instance fields, so the order matters:
 * lists must exist before they are filled, and rows must exist before any totals are added.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using IdeaBlade.Persistence;
using Model;
using IdeaBlade.Util;
using IdeaBlade.Persistence.Rdb;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Holds the state of one report run; the static RunReport makes a new instance each time, so
    /// fields start unset on every run.
    /// </summary>
    public class cSalesComparisonCyLy
    {
        #region Instance Variables
        /// <summary>
        /// Set by runReport and used by every load step.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// After LoadInvGroups, only the groups named in the company filter remain; each one
        /// becomes one report row.
        /// </summary>
        private EntityList<InvGroup> mInvGroup;
        /// <summary>
        /// Loaded by the same query as mWeeklyTotalsCY; only the CY list is added into the rows.
        /// </summary>
        private EntityList<WkstWeeklyTotal> mWeeklyTotals;
        private EntityList<WkstWeeklyTotal> mWeeklyTotalsCY;
        private EntityList<WkstWeeklyTotal> mWeeklyTotalsLY;
        /// <summary>
        /// Loaded with the same monthly totals as mMonthlyTotalsCY; only the CY list is added into
        /// the rows.
        /// </summary>
        private EntityList<WkstMothlyTotal> mMonthlyTotals;
        private EntityList<WkstMothlyTotal> mMonthlyTotalsCY;
        private EntityList<WkstMothlyTotal> mMonthlyTotalsLY;
        /// <summary>
        /// Combined list of this year's monthly totals plus last year's up to the start of its
        /// matching month; the rows are filled from the CY and LY lists separately.
        /// </summary>
        private EntityList<WkstMothlyTotal> mYearTotals;
        private EntityList<WkstMothlyTotal> mYearTotalsCY;
        /// <summary>
        /// Last year's monthly totals from its start up to 1 ms before the start of last year's
        /// matching month; receipts supply the rest of that month.
        /// </summary>
        private EntityList<WkstMothlyTotal> mYearTotalsLY;
        private EntityList<ReceiptHeader> mReceiptHeader;
        /// <summary>
        /// One row per kept group; the finished output passed to the grid form.
        /// </summary>
        private List<cSalesComparisonData> mReportData;
        #endregion

        #region Run Report
        public void runReport(PersistenceManager pPersMgr)
        {
            // Start time for the duration written to the trace.
            DateTime vTime = DateTime.Now;
            Prompts.cProgressBox.Show();
            mPersMgr = pPersMgr;
            // Must run before any load, since the loads call ReplaceRange and AddRange on these
            // lists.
            ConfigureBindingSources();
            LoadInvGroups();
            InitializeReportData();
            LoadWeeklyTotals(QueryStrategy.Normal);
            LoadMonthlyTotals(QueryStrategy.Normal);
            LoadYearTotals(QueryStrategy.Normal);
            // Must follow LoadYearTotals, because it appends to mYearTotals, which LoadYearTotals
            // replaces.
            LoadLastYearTotals(QueryStrategy.Normal);
            ProcessWeeklyRecord();
            ProcessMonthlyRecord();
            ProcessYearlyRecord();
            // Runs after ProcessYearlyRecord and adds last year's month-to-date receipts to the
            // Ytd LY fields on top of the stored totals.
            CalculateLastYearMonthToDate();
            Prompts.cProgressBox.Close();
            TraceFns.WriteLineIf(Settings.DebugSettings.Default.Reports, "SalesComparison Time: " + cConvert.ToTimeDuration(vTime));
            Reports.xrSalesComparisonGrid.ShowForm(mReportData);
        }
        /// <summary>
        /// Entry point; each call uses its own instance, so no totals carry over between runs.
        /// </summary>
        public static void RunReport(PersistenceManager pPersMgr)
        {
            cSalesComparisonCyLy report = new cSalesComparisonCyLy();
            report.runReport(pPersMgr);
        }
        #endregion

        #region Initialize

        #region Config Binding Source
        /// <summary>
        /// mWeeklyTotalsLY, mMonthlyTotalsLY and mReceiptHeader are not created here;
        /// CalculateLastYearMonthToDate creates them.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mInvGroup = new EntityList<InvGroup>();
            mWeeklyTotals = new EntityList<WkstWeeklyTotal>();
            mWeeklyTotalsCY = new EntityList<WkstWeeklyTotal>();
            mMonthlyTotals = new EntityList<WkstMothlyTotal>();
            mMonthlyTotalsCY = new EntityList<WkstMothlyTotal>();
            mYearTotals = new EntityList<WkstMothlyTotal>();
            mYearTotalsCY = new EntityList<WkstMothlyTotal>();
            mYearTotalsLY = new EntityList<WkstMothlyTotal>();
        }
        #endregion

        #region Load Lookups
        private void LoadInvGroups()
        {
            // Load InvGroup
            Prompts.cProgressBox.UpdateProgress(0, 1, "Loading Stores");
            // Loads every group, then narrows the same list to the ids in the company filter.
            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));
            ArrayList vInvGroup = CompanySettings.Default.mInvGroupFilter;
            Predicate<InvGroup> hasStore = new Predicate<InvGroup>(delegate(InvGroup pGroup)
            {
                // ArrayList.Contains compares with Object.Equals, so a boxed id matches only an
                // entry of the same type and value.
                if (vInvGroup.Contains(pGroup.InvGroupId))
                    return true;
                else
                    return false;
            });
            // An empty filter leaves no groups, and so the report has no rows.
            List<InvGroup> mList = mInvGroup.FindAll(hasStore);
            mInvGroup.ReplaceRange(mList);
            Prompts.cProgressBox.UpdateProgress(1, 1, "Loading Stores");
        }
        #endregion

        #endregion


        #region Load Totals
        /// <summary>
        /// The four load methods share one progress scale of 0 to 3.
        /// </summary>
        private void LoadWeeklyTotals(QueryStrategy pStrategy)
        {
            Prompts.cProgressBox.UpdateProgress(0, 3, "Loading Totals");
            RdbQuery vQuery = new RdbQuery(typeof(WkstWeeklyTotal));
            vQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            // Keeps weekly totals whose WeekStart is on or after the current week's start, within
            // the company code clause.
            vQuery.AddClause("WeekStart", EntityQueryOp.GE, cPersistenceHelper.StartOfWeek);
            mWeeklyTotals.ReplaceRange(mPersMgr.GetEntities<WkstWeeklyTotal>(vQuery, pStrategy));
            // Runs the same query a second time to fill the CY list.
            mWeeklyTotalsCY.ReplaceRange(mPersMgr.GetEntities<WkstWeeklyTotal>(vQuery, pStrategy));
        }
        private void LoadMonthlyTotals(QueryStrategy pStrategy)
        {
            Prompts.cProgressBox.UpdateProgress(1, 3, "Loading Totals");
            mMonthlyTotals.ReplaceRange(cPersistenceHelper.GetWkstMothlyTotal(mPersMgr, cPersistenceHelper.StartOfMonth, cPersistenceHelper.EndOfMonth, pStrategy));
            mMonthlyTotalsCY.ReplaceRange(mMonthlyTotals);
        }
        private void LoadYearTotals(QueryStrategy pStrategy)
        {
            Prompts.cProgressBox.UpdateProgress(2, 3, "Loading Totals");
            mYearTotalsCY.ReplaceRange(cPersistenceHelper.GetWkstMothlyTotal(mPersMgr, cPersistenceHelper.StartOfYear, cPersistenceHelper.EndOfYear, pStrategy));
            mYearTotals.ReplaceRange(mYearTotalsCY);
        }
        private void LoadLastYearTotals(QueryStrategy pStrategy)
        {
            Prompts.cProgressBox.UpdateProgress(3, 3, "Loading Totals");
            // The end bound is 1 ms before last year's month start, so that month's sales come
            // only from the receipts in CalculateLastYearMonthToDate and are not counted twice.
            mYearTotalsLY.ReplaceRange(cPersistenceHelper.GetWkstMothlyTotal(mPersMgr, cPersistenceHelper.StartOfLastYear, cPersistenceHelper.StartOfMonthLastYear.AddMilliseconds(-1), pStrategy));
            mYearTotals.AddRange(mYearTotalsLY);
        }
        #endregion
        #region Initialize Report Data
        /// <summary>
        /// Makes one empty row per kept group; the Process methods can only add totals to groups
        /// that have a row here.
        /// </summary>
        private void InitializeReportData()
        {
            Prompts.cProgressBox.UpdateProgress(0, 1, "Initializing Report Data");
            mReportData = new List<cSalesComparisonData>();
            foreach (InvGroup vInvGroup in mInvGroup)
            {
                cSalesComparisonData vRecord = new cSalesComparisonData(vInvGroup);
                mReportData.Add(vRecord);
            }
            Prompts.cProgressBox.UpdateProgress(1, 1, "Initializing Report Data");
        }
        #endregion

        #region Process Records
        /// <summary>
        /// Adds each current-week total to its group's Wtd fields; several workstation records for
        /// one group add up into a single row.
        /// </summary>
        private void ProcessWeeklyRecord()
        {
            int vIndex = 0;
            int vMax = mWeeklyTotalsCY.Count;
            Prompts.cProgressBox.UpdateProgress(vIndex, vMax, "Processing Weekly");
            foreach (WkstWeeklyTotal vData in mWeeklyTotalsCY)
            {
                vIndex++;
                Prompts.cProgressBox.UpdateProgress(vIndex, vMax, "Processing Weekly");
                // Matches a row by InvGroupId; any exception, such as a null id, counts as no
                // match.
                Predicate<cSalesComparisonData> hasStore = delegate(cSalesComparisonData pWeek)
                {
                    try
                    {
                        return pWeek.InvGroupId.Equals(vData.InvGroupId);
                    }
                    catch
                    {
                        return false;
                    }
                };
                List<cSalesComparisonData> mList = mReportData.FindAll(hasStore);
                // Totals for groups removed by the filter find no row and are dropped; only the
                // first matching row is updated.
                if (mList.Count > 0)
                {
                    mList[0].WtdTotal += cConvert.ToDecimal(vData.Total);
                    mList[0].WtdReceiptCount += cConvert.ToInt64(vData.ReceiptCount);
                    mList[0].WtdQtyCount += cConvert.ToDecimal(vData.QtyCount);
                    mList[0].WtdProfit += cConvert.ToDecimal(vData.Profit);
                }
            }
        }
        /// <summary>
        /// Same pattern as ProcessWeeklyRecord, adding this month's totals into the Mtd fields.
        /// </summary>
        private void ProcessMonthlyRecord()
        {
            int vIndex = 0;
            int vMax = mMonthlyTotalsCY.Count;
            Prompts.cProgressBox.UpdateProgress(vIndex, vMax, "Processing Monthly");
            foreach (WkstMothlyTotal vData in mMonthlyTotalsCY)
            {
                vIndex++;
                Prompts.cProgressBox.UpdateProgress(vIndex, vMax, "Processing Monthly");
                Predicate<cSalesComparisonData> hasStore = delegate(cSalesComparisonData pWeek)
                {
                    try
                    {
                        return pWeek.InvGroupId.Equals(vData.InvGroupId);
                    }
                    catch
                    {
                        return false;
                    }
                };
                List<cSalesComparisonData> mList = mReportData.FindAll(hasStore);
                if (mList.Count > 0)
                {
                    mList[0].MtdTotal += cConvert.ToDecimal(vData.Total);
                    mList[0].MtdReceiptCount += cConvert.ToInt64(vData.ReceiptCount);
                    mList[0].MtdQtyCount += cConvert.ToDecimal(vData.QtyCount);
                    mList[0].MtdProfit += cConvert.ToDecimal(vData.Profit);
                }
            }
        }
        /// <summary>
        /// Two passes over the stored monthly totals: this year's go into the Ytd fields, and last
        /// year's up to its matching month go into the Ytd LY fields.
        /// </summary>
        private void ProcessYearlyRecord()
        {
            int vIndex = 0;
            int vMax = mYearTotalsCY.Count;
            Prompts.cProgressBox.UpdateProgress(vIndex, vMax, "Processing Current Year");
            foreach (WkstMothlyTotal vData in mYearTotalsCY)
            {
                vIndex++;
                Prompts.cProgressBox.UpdateProgress(vIndex, vMax, "Processing Current Year");
                Predicate<cSalesComparisonData> hasStore = delegate(cSalesComparisonData pWeek)
                {
                    try
                    {
                        return pWeek.InvGroupId.Equals(vData.InvGroupId);
                    }
                    catch
                    {
                        return false;
                    }
                };
                List<cSalesComparisonData> mList = mReportData.FindAll(hasStore);
                if (mList.Count > 0)
                {
                    mList[0].YtdTotal += cConvert.ToDecimal(vData.Total);
                    mList[0].YtdReceiptCount += cConvert.ToInt64(vData.ReceiptCount);
                    mList[0].YtdQtyCount += cConvert.ToDecimal(vData.QtyCount);
                    mList[0].YtdProfit += cConvert.ToDecimal(vData.Profit);
                }
            }
            // The progress counter restarts at zero for the last-year pass.
            vIndex = 0;
            vMax = mYearTotalsLY.Count;
            Prompts.cProgressBox.UpdateProgress(vIndex, vMax, "Processing Last Year");
            foreach (WkstMothlyTotal vData in mYearTotalsLY)
            {
                vIndex++;
                Prompts.cProgressBox.UpdateProgress(vIndex, vMax, "Processing Last Year");
                Predicate<cSalesComparisonData> hasStore = delegate(cSalesComparisonData pWeek)
                {
                    try
                    {
                        return pWeek.InvGroupId.Equals(vData.InvGroupId);
                    }
                    catch
                    {
                        return false;
                    }
                };
                List<cSalesComparisonData> mList = mReportData.FindAll(hasStore);
                if (mList.Count > 0)
                {
                    mList[0].YtdTotalLY += cConvert.ToDecimal(vData.Total);
                    mList[0].YtdReceiptCountLY += cConvert.ToInt64(vData.ReceiptCount);
                    mList[0].YtdQtyCountLY += cConvert.ToDecimal(vData.QtyCount);
                    mList[0].YtdProfitLY += cConvert.ToDecimal(vData.Profit);
                }
            }
        }

        /// <summary>
        /// Rebuilds last year's week and month to date from receipts, cut off at exactly one year
        /// before now, so the LY figures cover the same elapsed part of the period as this year.
        /// </summary>
        private void CalculateLastYearMonthToDate()
        {
            if (mReceiptHeader == null)
                mReceiptHeader = new EntityList<ReceiptHeader>();
            mWeeklyTotalsLY = new EntityList<WkstWeeklyTotal>();
            mMonthlyTotalsLY = new EntityList<WkstMothlyTotal>();
            // Same calendar day last year; its weekday sets the week start, and its month sets the
            // month start.
            DateTime vTime = DateTime.Today.AddYears(-1);
            DateTime vStartOfWeek = DateTime.Today;
            // Steps today back by the weekday number of last year's date, with Sunday as 0, then
            // subtracts a year. For example, if last year's date fell on a Wednesday, today minus
            // 3 days minus one year gives the Sunday that began that week.
            switch (vTime.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    vStartOfWeek = vStartOfWeek.AddDays(-1);
                    break;
                case DayOfWeek.Tuesday:
                    vStartOfWeek = vStartOfWeek.AddDays(-2);
                    break;
                case DayOfWeek.Wednesday:
                    vStartOfWeek = vStartOfWeek.AddDays(-3);
                    break;
                case DayOfWeek.Thursday:
                    vStartOfWeek = vStartOfWeek.AddDays(-4);
                    break;
                case DayOfWeek.Friday:
                    vStartOfWeek = vStartOfWeek.AddDays(-5);
                    break;
                case DayOfWeek.Saturday:
                    vStartOfWeek = vStartOfWeek.AddDays(-6);
                    break;
                case DayOfWeek.Sunday:
                    break;

            }
            vStartOfWeek = vStartOfWeek.AddYears(-1);
            // First day of last year's matching month; a receipt on or after this date counts
            // toward the month.
            DateTime vStartOfMonth = new DateTime(vTime.Year, vTime.Month, 1);
            // Reads sale and return receipts from the earlier of last year's week start and month
            // start up to now minus one year, so the LY week and month cover the same elapsed span
            // as this year.
            DateTime vReceiptsFrom = vStartOfWeek < cPersistenceHelper.StartOfMonthLastYear ? vStartOfWeek : cPersistenceHelper.StartOfMonthLastYear;
            // Reads only sale and return receipts, up to the same time of day one year ago.
            mReceiptHeader.ReplaceRange(cReceiptHeader.getList(mPersMgr, vReceiptsFrom, DateTime.Now.AddYears(-1), cPersistenceHelper.ReceiptTypeSaleReturn));

            int vIndex = 0;
            int vMax = mReceiptHeader.Count;
            Prompts.cProgressBox.UpdateProgress(vIndex, vMax, "Calc LY Month to Date");
            foreach (ReceiptHeader vHeader in mReceiptHeader)
            {
                vIndex++;
                Prompts.cProgressBox.UpdateProgress(vIndex, vMax, "Calc LY Month to Date");
                // Each receipt's cost is the sum of Cost times Quantity over its details. Profit
                // is Total minus that cost. For example, a Total of 100 with one detail costing 10
                // at quantity 4 gives a profit of 60.
                DateTime vDateTime = cConvert.ToDateTime(vHeader.ReceiptDateTime);
                decimal vProfit = 0;
                decimal vTotalCost = 0;
                foreach (ReceiptDetail vDetail in vHeader.ReceiptDetails)
                {
                    decimal vCost = cConvert.ToDecimal(vDetail.Cost) * cConvert.ToDecimal(vDetail.Quantity);
                    vTotalCost += vCost;

                }
                vProfit = vHeader.Total - vTotalCost;
                // The week and month checks are independent. A receipt in both the week and the
                // month counts in both. A receipt in a week that began in the prior month counts
                // only toward the week.
                if (vDateTime >= vStartOfWeek)
                {
                    Predicate<cSalesComparisonData> hasStore = delegate(cSalesComparisonData pWeek)
                    {
                        try
                        {
                            // A receipt whose CompanyLocation or group id throws here is treated
                            // as having no matching row and is skipped.
                            return pWeek.InvGroupId.Equals(vHeader.CompanyLocation.InvGroupId);
                        }
                        catch
                        {
                            return false;
                        }
                    };
                    List<cSalesComparisonData> mList = mReportData.FindAll(hasStore);
                    if (mList.Count > 0)
                    {
                        mList[0].WtdTotalLY += vHeader.Total;
                        // Each receipt adds 1 to the count, and its quantity comes from
                        // TotalItemCount.
                        mList[0].WtdReceiptCountLY += 1;
                        mList[0].WtdQtyCountLY += vHeader.TotalItemCount;
                        mList[0].WtdProfitLY += vProfit;
                    }
                }
                if (vDateTime >= vStartOfMonth)
                {
                    Predicate<cSalesComparisonData> hasStore = delegate(cSalesComparisonData pWeek)
                    {
                        try
                        {
                            return pWeek.InvGroupId.Equals(vHeader.CompanyLocation.InvGroupId);
                        }
                        catch
                        {
                            return false;
                        }
                    };
                    List<cSalesComparisonData> mList = mReportData.FindAll(hasStore);
                    if (mList.Count > 0)
                    {
                        mList[0].MtdTotalLY += vHeader.Total;
                        mList[0].MtdReceiptCountLY += 1;
                        mList[0].MtdQtyCountLY += vHeader.TotalItemCount;
                        mList[0].MtdProfitLY += vProfit;                 
                        // The stored LY year totals stop before this month, so month receipts are
                        // also added to Ytd LY to complete last year's year to date.
                        mList[0].YtdTotalLY += vHeader.Total;
                        mList[0].YtdReceiptCountLY += 1;
                        mList[0].YtdQtyCountLY += vHeader.TotalItemCount;
                        mList[0].YtdProfitLY += vProfit;
                    }
                }

            }
            mWeeklyTotals.AddRange(mWeeklyTotalsLY);
            mMonthlyTotals.AddRange(mMonthlyTotalsLY);
            mYearTotals.AddRange(mMonthlyTotalsLY);
            mYearTotalsLY.AddRange(mMonthlyTotalsLY);
        }
        #endregion
    }
}
