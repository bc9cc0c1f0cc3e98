/*
 * Builds the hourly sales report. It loads receipt lines for the locations of the selected groups
 * over the date range in company settings, sums each line into one of 168 weekday-hour cells, and
 * flattens the cells into one list. StartReport shows a filter form first and a result form last.
 * The StartReportAsync overloads instead fill a new persistence manager by import and leave the
 * list in a static field that RunReportAsync returns. Every entry point calls
 * ConfigureBindingSources, LoadDateRange, LoadData, InitializeReportData and ProcessData in that
 * order, because each step reads fields set by the ones before. Progress lives in static fields,
 * so GetProgressString and GetProgressUnit can be polled without an instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Model;
using DevExpress.XtraPivotGrid;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using WindowsApplication2.Helper_Classes;
using Microsoft.SqlServer.Management.Common;

namespace WindowsApplication2
{
    public class cHourlyUnitsSoldReport
    {
        private PersistenceManager mPersMgr;
        private EntityList<ReceiptHeader> mReceiptHeader;
        private EntityList<ReceiptDetail> mReceiptDetail;
        private EntityList<CompanyLocation> mLocations;

        private List<cHourlyUnitsData> mReportData;
        /// <summary>
        /// Static, so every instance writes the same list; RunReportAsync returns whatever the last
        /// finished run left here.
        /// </summary>
        static List<cHourlyUnitsData> mReturnData;
        private cHourlyUnitsWeek mHourlyData;
        private List<DateTime> mIncludedDays;
        private DateTime mStartTime;
        private DateTime mEndTime;


        /// <summary>
        /// Shared progress state: progressCount is -1 while entities are imported. It then counts
        /// groups during loading and lines during processing, measured against progressCountTotal.
        /// </summary>
        private static string progressUnit;
        private static long progressCount;
        private static long progressCountTotal;


        /// <summary>
        /// The whole run sits in one try with an empty catch, so any exception ends it without
        /// showing the result form. The steps run only when the filter form's ShowForm returns
        /// true.
        /// </summary>
        public void StartReport(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            try
            {
                if (xFilterForm6.ShowForm(mPersMgr))
                {
                    DateTime timestart = System.DateTime.Now;
                    ConfigureBindingSources();
                    LoadDateRange();
                    LoadData();
                    InitializeReportData();
                    ProcessData();
                    // Logs the elapsed milliseconds of the five steps; the time spent in the
                    // filter form is not included.
                    TraceFns.WriteLineIf((true), "Process Hourly Units Sold Report Time: " + System.DateTime.Now.Subtract(timestart).TotalMilliseconds + " milliseconds");
                    xHourlyUnitsSold.ShowForm(mReportData );
                }
            }
            catch { }
        }


        /// <summary>
        /// Works on its own PersistenceManager rather than on pPersMgr. Reference and receipt
        /// entities are read through pPersMgr or the cache and imported into the new manager, and
        /// LoadData's later queries run against that manager. The date range is read here already
        /// because the receipt imports need it.
        /// </summary>
        public void StartReportAsync(PersistenceManager pPersMgr)
        {
            mPersMgr = new PersistenceManager(false);
            // Makes GetProgressString report "Loading Data" while the imports below run.
            progressCount = -1;
            mStartTime = CompanySettings.Default.mDateFilter1start;
            mEndTime = CompanySettings.Default.mDateFilter1end;

            mPersMgr.ImportEntities(cInventory.getAll(QueryStrategy.CacheOnly, false), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cPersistenceHelper.GetCategories_All(pPersMgr), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cDepartment.getAll(pPersMgr), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cPersistenceHelper.GetVendor_All(pPersMgr), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cPersistenceHelper.GetInvVend_Active(pPersMgr, false), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cInvStoreQuantity.GetInvStoreQuantity_Active(pPersMgr, false), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cPersistenceHelper.GetInvGroups_All(pPersMgr), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cPersistenceHelper.GetCompanyLocation_All(pPersMgr), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cReceiptHeader.getList_SaleDate(mStartTime, mEndTime ), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cPersistenceHelper.GetReceiptDetail_SaleDate(pPersMgr, mStartTime, mEndTime), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cPersistenceHelper.GetReceiptTender_byDate(pPersMgr, mStartTime, mEndTime), MergeStrategy.OverwriteChanges);

            // Reset before the run, so if a step inside the try throws, callers get an empty list
            // instead of an earlier run's data.
            mReturnData = new List<cHourlyUnitsData>();
            
            try
            {
                DateTime timestart = System.DateTime.Now;
                ConfigureBindingSources();
                LoadDateRange();
                LoadData();
                InitializeReportData();
                ProcessData();
                TraceFns.WriteLineIf((true), "Process Hourly Units Sold Report Time: " + System.DateTime.Now.Subtract(timestart).TotalMilliseconds + " milliseconds");
                // Hands over the same list object as mReportData, not a copy.
                mReturnData = mReportData;
            }
            catch { }
        }

        /// <summary>
        /// Same run as the overload above, except that the caller supplies the entities in
        /// importList, and they are the only import.
        /// </summary>
        public void StartReportAsync(PersistenceManager pPersMgr, EntityList<Entity> importList)
        {
            mPersMgr = new PersistenceManager(false);
            progressCount = -1;
            mStartTime = CompanySettings.Default.mDateFilter1start;
            mEndTime = CompanySettings.Default.mDateFilter1end;

            mPersMgr.ImportEntities(importList, MergeStrategy.OverwriteChanges);
            mReturnData = new List<cHourlyUnitsData>();

            try
            {
                DateTime timestart = System.DateTime.Now;
                ConfigureBindingSources();
                LoadDateRange();
                LoadData();
                InitializeReportData();
                ProcessData();
                TraceFns.WriteLineIf((true), "Process Hourly Units Sold Report Time: " + cConvert.ToTimeDuration(timestart));
                mReturnData = mReportData;
            }
            catch { }
        }






        /// <summary>
        /// Each call uses a fresh instance, so instance fields do not carry over between runs.
        /// </summary>
        public static void RunReport(PersistenceManager pPersMgr)
        {
            cHourlyUnitsSoldReport inv = new cHourlyUnitsSoldReport();

            inv.StartReport(pPersMgr);
        }
        /// <summary>
        /// StartReportAsync runs to completion on the calling thread before the static list is read
        /// and returned.
        /// </summary>
        public static List<cHourlyUnitsData> RunReportAsync(PersistenceManager pPersMgr)
        {
            cHourlyUnitsSoldReport inv = new cHourlyUnitsSoldReport();

            inv.StartReportAsync(pPersMgr);
            return mReturnData; 
        }

        public static List<cHourlyUnitsData> RunReportAsync(PersistenceManager pPersMgr, EntityList<Entity> importList)
        {
            cHourlyUnitsSoldReport inv = new cHourlyUnitsSoldReport();

            inv.StartReportAsync(pPersMgr, importList);
            return mReturnData; 
        }






        #region Process

        /// <summary>
        /// Fresh lists for each run, since LoadData adds to mReceiptDetail; a second run on the
        /// same instance therefore does not count the previous lines again.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mReceiptHeader = new EntityList<ReceiptHeader>();
            mReceiptDetail = new EntityList<ReceiptDetail>();
            mLocations = new EntityList<CompanyLocation>();
        }

        /// <summary>
        /// Loads receipt lines for every location of every group in the filter, over the date
        /// range. A location that belongs to two selected groups is loaded once.
        /// </summary>
        private void LoadData()
        {
            // During loading, progress counts location groups, not receipts: with 4 groups,
            // finishing the second shows 50%.
            progressUnit = "Loading Receipts";
            progressCount = 0;
            progressCountTotal = CompanySettings.Default.mInvGroupFilter.Count;

            // With detail true, receipt detail lines are loaded; the header branch is taken only
            // when it is false.
            bool detail = true;
            HashSet<string> loadedLocations = new HashSet<string>();

            foreach (long item in CompanySettings.Default.mInvGroupFilter)
            {
                progressCount++;
                // ReplaceRange swaps in the current group's locations, so the inner loop sees only
                // this group.
                mLocations.ReplaceRange(cPersistenceHelper.GetCompanyLocation(mPersMgr, item));

                foreach (CompanyLocation loc in mLocations)
                {
                    if (!loadedLocations.Add(loc.LocationId))
                        continue;
                    if (detail)
                        mReceiptDetail.AddRange(cPersistenceHelper.GetReceiptDetail_WkstDate(mPersMgr, loc.LocationId, mStartTime, mEndTime));
                    else
                        mReceiptHeader.AddRange(cReceiptHeader.getList_Wkst(mPersMgr, loc.LocationId, mStartTime, mEndTime, QueryStrategy.CacheOnly));
                }
            }
        }

        /// <summary>
        /// A new week creates 168 cells with zero totals and 7 empty date lists, so totals start
        /// from nothing each run.
        /// </summary>
        private void InitializeReportData()
        {
            mReportData = new List<cHourlyUnitsData>();
            mHourlyData = new cHourlyUnitsWeek();
        }

        /// <summary>
        /// Sums the loaded lines into the week, then rebuilds mReportData from its cells and links
        /// each cell to its weekday's date list.
        /// </summary>
        private void ProcessData()
        {
            bool detail = true;
            progressUnit = "Processing Receipts";
            // Progress restarts at 0 and now counts toward the number of loaded detail lines.
            progressCount = 0;
            if (detail)
                progressCountTotal = mReceiptDetail.Count;
            else
                progressCountTotal = mReceiptHeader.Count;

            mIncludedDays = new List<DateTime>();
            if (detail)
                ProcessReceiptsAlt();
            else
                ProcessReceipts();

            // The result holds 168 cells: Friday's 24 in hour order, then Monday, Saturday,
            // Sunday, Thursday, Tuesday and Wednesday.
            mReportData = new List<cHourlyUnitsData>();
            foreach (cHourlyUnitsData li in mHourlyData.Friday)
            {
                // Each cell must reference the weekday's own date list; the average quantity divides
                // by its count.
                li.IncludedDays = mHourlyData.IncludeFriday;
                mReportData.Add(li);
            }
            foreach (cHourlyUnitsData li in mHourlyData.Monday)
            {
                li.IncludedDays = mHourlyData.IncludeMonday;
                mReportData.Add(li);
            }
            foreach (cHourlyUnitsData li in mHourlyData.Saturday)
            {
                li.IncludedDays = mHourlyData.IncludeSaturday;
                mReportData.Add(li);
            }
            foreach (cHourlyUnitsData li in mHourlyData.Sunday)
            {
                li.IncludedDays = mHourlyData.IncludeSunday ;
                mReportData.Add(li);
            }
            foreach (cHourlyUnitsData li in mHourlyData.Thursday)
            {
                li.IncludedDays = mHourlyData.IncludeThursday;
                mReportData.Add(li);
            }
            foreach (cHourlyUnitsData li in mHourlyData.Tuesday)
            {
                li.IncludedDays = mHourlyData.IncludeTuesday;
                mReportData.Add(li);
            }
            foreach (cHourlyUnitsData li in mHourlyData.Wednesday)
            {
                li.IncludedDays = mHourlyData.IncludeWednesday;
                mReportData.Add(li);
            }
             
        }

        /// <summary>
        /// Header-level variant: adds each receipt's TotalItemCount and SubTotalAdj to its cell and
        /// gets the cost by fetching that receipt's detail lines. Each receipt has its own try, so
        /// a failure skips the rest of that receipt while the loop goes on; progress still counts
        /// it.
        /// </summary>
        private void ProcessReceipts()
        {
            foreach (ReceiptHeader item in mReceiptHeader)
            {
                progressCount++;
                try
                {
                    DayOfWeek headerdayofweek = cConvert.ToDateTime(item.ReceiptDateTime).DayOfWeek;
                    List<cHourlyUnitsData> hoursCurrent = null;
                    List<DateTime> dayCurrent = null;

                    switch (headerdayofweek)
                    {
                        case DayOfWeek.Friday :
                            hoursCurrent = mHourlyData.Friday;
                            dayCurrent = mHourlyData.IncludeFriday;
                            break;
                        case DayOfWeek.Monday :
                            hoursCurrent = mHourlyData.Monday;
                            dayCurrent = mHourlyData.IncludeMonday;
                            break;
                        case DayOfWeek.Saturday :
                            hoursCurrent = mHourlyData.Saturday;
                            dayCurrent = mHourlyData.IncludeSaturday ;
                            break;
                        case DayOfWeek.Sunday :
                            hoursCurrent = mHourlyData.Sunday;
                            dayCurrent = mHourlyData.IncludeSunday;
                            break;
                        case DayOfWeek.Thursday :
                            hoursCurrent = mHourlyData.Thursday;
                            dayCurrent = mHourlyData.IncludeThursday;
                            break;
                        case DayOfWeek.Tuesday :
                            hoursCurrent = mHourlyData.Tuesday;
                            dayCurrent = mHourlyData.IncludeTuesday ;
                            break;
                        case DayOfWeek.Wednesday:
                            hoursCurrent = mHourlyData.Wednesday;
                            dayCurrent = mHourlyData.IncludeWednesday;
                            break;
                    }


                    if (!(hoursCurrent == null ))
                    {
                        DateTime headerdate = cConvert.ToDateTime(item.ReceiptDateTime);
                        // NewHourlyList puts the cell for hour h at index h, so DateTime.Hour
                        // indexes it directly: a receipt at 14:35 on a Tuesday lands in
                        // Tuesday[14], labelled "2PM".
                        int houridx = headerdate.Hour;
                        cHourlyUnitsData li = hoursCurrent[houridx];
                        DateTime headerday = headerdate.Date;

                        li.Quantity = li.Quantity + item.TotalItemCount;
                        li.ExtPrice = li.ExtPrice + item.SubTotalAdj;

                        EntityList<ReceiptDetail> rcpdetails = new EntityList<ReceiptDetail>();
                        rcpdetails.ReplaceRange(cPersistenceHelper.GetReceiptDetail_byHeader(mPersMgr, item.LocationId, item.ReceiptNum));

                        decimal tmp1 = 0;
                        foreach (ReceiptDetail det in rcpdetails)
                        {
                            // Cost times quantity, summed over the receipt's lines: a cost of 2.50
                            // on 4 units adds 10.00.
                            decimal extcost = cConvert.ToDecimal(det.Cost) * cConvert.ToDecimal(det.Quantity);
                            tmp1 = tmp1 + extcost;
                        }

                        li.ExtCost = li.ExtCost + tmp1;
                        // Records the date without its time, once, for the weekday's average.
                        if (!dayCurrent.Contains(headerday))
                            dayCurrent.Add(headerday);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Line-level variant run by ProcessData: each detail line adds its own quantity, extended
        /// price and cost to the cell for its receipt's weekday and hour. Gift card lines are
        /// logged and added to no cell. Lines with a null CategoryCode or a null inventory
        /// VendorCode are still added, and they are gathered into one log written after the loop. A
        /// line that throws before its totals are added, such as one whose Inventory is null, is
        /// skipped by its catch.
        /// </summary>
        private void ProcessReceiptsAlt()
        {
            string logString = "";

            foreach (ReceiptDetail item in mReceiptDetail)
            {
                progressCount++;
                try
                {
                    if (cReceiptDetail.isGiftCard(item))
                    {
                        cDebug.log("Gift Card", false);
                    }
                    else
                    {
                        // The trimmed barcode heads this line's entry in the log.
                        string itemLabel = String.Format("Item {0}: ", cString.Trim(item.Barcode));
                        string missingFields = "";
                        if (item.CategoryCode  == null )
                        {
                            if (missingFields != "")
                                missingFields = missingFields + ", ";
                            missingFields = missingFields + "CategoryCode null";
                        }
                        if (item.Inventory.VendorCode  == null )
                        {
                            if (missingFields != "")
                                missingFields = missingFields + ", ";
                            missingFields = missingFields + "VendorCode null";
                        }

                        // The weekday and hour come from the parent receipt's time, so every line
                        // of one receipt goes to the same cell.
                        DayOfWeek headerdayofweek = cConvert.ToDateTime(item.ReceiptHeader.ReceiptDateTime).DayOfWeek;
                        List<cHourlyUnitsData> hoursCurrent = null;
                        List<DateTime> dayCurrent = null;

                        switch (headerdayofweek)
                        {
                            case DayOfWeek.Friday:
                                hoursCurrent = mHourlyData.Friday;
                                dayCurrent = mHourlyData.IncludeFriday;
                                break;
                            case DayOfWeek.Monday:
                                hoursCurrent = mHourlyData.Monday;
                                dayCurrent = mHourlyData.IncludeMonday;
                                break;
                            case DayOfWeek.Saturday:
                                hoursCurrent = mHourlyData.Saturday;
                                dayCurrent = mHourlyData.IncludeSaturday;
                                break;
                            case DayOfWeek.Sunday:
                                hoursCurrent = mHourlyData.Sunday;
                                dayCurrent = mHourlyData.IncludeSunday;
                                break;
                            case DayOfWeek.Thursday:
                                hoursCurrent = mHourlyData.Thursday;
                                dayCurrent = mHourlyData.IncludeThursday;
                                break;
                            case DayOfWeek.Tuesday:
                                hoursCurrent = mHourlyData.Tuesday;
                                dayCurrent = mHourlyData.IncludeTuesday;
                                break;
                            case DayOfWeek.Wednesday:
                                hoursCurrent = mHourlyData.Wednesday;
                                dayCurrent = mHourlyData.IncludeWednesday;
                                break;
                        }


                        if (!(hoursCurrent == null))
                        {
                            DateTime headerdate = cConvert.ToDateTime(item.ReceiptHeader.ReceiptDateTime);
                            int houridx = headerdate.Hour;
                            cHourlyUnitsData li = hoursCurrent[houridx];
                            DateTime headerday = headerdate.Date;

                            li.Quantity = li.Quantity + cConvert.ToDecimal(item.Quantity);
                            li.ExtPrice = li.ExtPrice + cConvert.ToDecimal(item.ExtPrice);
                            // The line's own cost times its quantity: a cost of 2.50 on 4 units
                            // adds 10.00.
                            decimal tmp1 = cConvert.ToDecimal(item.Cost) * cConvert.ToDecimal(item.Quantity);
                            li.ExtCost = li.ExtCost + tmp1;
                            // Each date appears only once, so the average quantity counts days with
                            // sales, not lines.
                            if (!dayCurrent.Contains(headerday))
                                dayCurrent.Add(headerday);
                        }

                        // Only lines missing a field add an entry, and entries are joined by
                        // newlines, for example "Item 123: CategoryCode null, VendorCode null".
                        if (missingFields != "")
                        {
                            if (logString != "")
                                logString = logString + Environment.NewLine;
                            logString = logString + itemLabel + missingFields;
                        }
                    }
                }
                catch { }
            }

            // One log call covers all flagged lines, and it is made only when at least one was
            // found.
            if (logString != "")
            {
                cDebug.log(logString, true);
            }
        }

        /// <summary>
        /// LoadData's queries use these two fields as the range for every location.
        /// </summary>
        private void LoadDateRange()
        {
            mStartTime = CompanySettings.Default.mDateFilter1start;
            mEndTime = CompanySettings.Default.mDateFilter1end;
        }
        #endregion


        #region Progress

        /// <summary>
        /// Percent done by integer division, so it is truncated: 30 of 120 gives "Loading Receipts
        /// Progress: 25%", and 1 of 3 gives 33%. A total of 0 makes the division throw, and the
        /// catch returns the empty string.
        /// </summary>
        public static string GetProgressString
        {
            get
            {
                string ret = "";
                try
                {
                    if (progressCount == -1)
                        ret = "Loading Data";
                    else
                    {
                        long per = (100 * progressCount) / progressCountTotal;
                        ret = progressUnit + " Progress: " + per.ToString() + "%";
                    }
                }
                catch { }
                return ret;
            }
        }

        /// <summary>
        /// The same truncated percentage as an int; -1 and a zero total both give 0.
        /// </summary>
        public static int GetProgressUnit
        {
            get
            {
                int ret = 0;
                try
                {
                    if (progressCount == -1 )
                        ret = 0;
                    else
                    {
                        long per = (100 * progressCount) / progressCountTotal;
                        ret = cConvert.ToInt(per);
                    }
                }
                catch { }
                return ret;
            }
        }
        #endregion
    }
}
