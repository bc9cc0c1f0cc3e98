/*
 * Drives the report list's tiles, from asking for filters to showing the finished report. A click
 * handler first asks for filters through a chain of dialogs (AskDates, AskRange, Ask and its
 * wrappers), each of which returns null on cancel so the handler just returns. Many handlers store
 * the confirmed filters in a per-report field, so the next run opens on them, and store the loaded
 * data in another field. Loading goes through RunReport: a BackgroundWorker runs the loader, and
 * its completion shows the rows on the UI thread in the shared list preview (Show) or in a
 * dedicated printout. While a load runs, runningSince marks the tile busy and the tile's timer
 * writes progress or elapsed seconds into the tile's second element. A few tiles open their own
 * forms, load synchronously, or use a Task instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.InvForms;
using BackOfficeV1_4.Reports.CustomerReports;
using BackOfficeV1_4.Reports.InvReports;
using BackOfficeV1_4.Reports.POReports;
using BackOfficeV1_4.Reports.RetailMetricReports;
using BackOfficeV1_4.Reports.SalesReports;
using BackOfficeV1_4.Reports.SalesReports.ServiceOrder;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace BackOfficeV1_4.Reports
{
    /// <summary>
    /// The report list's tiles. A tile asks for its filter, loads the report's rows in its
    /// BackgroundWorker (its timer shows the loader's progress on the tile meanwhile) and then
    /// shows the report's preview; list screens (review sales, Z-outs, ...) open directly.
    /// </summary>
    public partial class xReportList
    {
        /// <summary>
        /// Designer container; Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>When each running report started, for tiles whose loader reports no progress.</summary>
        private readonly Dictionary<TileItem, DateTime> runningSince = new Dictionary<TileItem, DateTime>();

        public xReportList()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose (disposing true), not when
            // called from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every loader and query in this class goes through the one shared persistence manager
        /// held by cPersMgr.
        /// </summary>
        private static PersistenceManager PersMgr { get { return cPersMgr.mPersMgr; } }

        #region running a report

        /// <summary>
        /// Loads a report on a background thread and shows it when done. A tile whose report is
        /// still loading is not started again.
        /// </summary>
        private BackgroundWorker RunReport<T>(BackgroundWorker worker, TileItem tile, Timer timer, Func<T> load, Action<T> show)
        {
            // A worker that is still busy is handed back unchanged, so the caller's field keeps it
            // and no second load starts. Many handlers pass null instead, which skips this check,
            // so every click of theirs starts a fresh load.
            if (worker != null && worker.IsBusy)
                return worker;
            // Each run gets a new worker whose handlers capture this run's load, show, tile and
            // timer.
            worker = new BackgroundWorker();
            // DoWork runs on a pool thread, so load must not touch controls. Its return value
            // becomes e.Result.
            worker.DoWork += (s, e) => e.Result = load();
            // The worker is created on the UI thread, so RunWorkerCompleted is raised back there.
            // That lets show update controls and open previews.
            worker.RunWorkerCompleted += (s, e) =>
            {
                // The timer stops first and the tile leaves runningSince, so a tick that still
                // arrives cannot write "Loading..." over the cleared status.
                if (timer != null) timer.Stop();
                runningSince.Remove(tile);
                SetTileStatus(tile, string.Empty);
                // Reading e.Result after a failed DoWork would rethrow, so the error branch
                // returns before the cast.
                if (e.Error != null)
                {
                    // The exception is logged under the tile's Name and its message is shown.
                    // Nothing is previewed and the handler's data field keeps its old value.
                    cDebug.log_Exception(e.Error, tile.Name);
                    XtraMessageBox.Show("The report could not be loaded: " + e.Error.Message, "Reports", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The cast restores the type load returned. A null result reaches show as null,
                // and each show lambda decides what to do with it.
                show((T)e.Result);
            };
            // The tile is marked before the timer starts, so the first tick already finds it.
            runningSince[tile] = DateTime.Now;
            SetTileStatus(tile, "Loading...");
            if (timer != null) timer.Start();
            // Returned so the caller can store the worker and pass it back on the next click for
            // the busy check.
            worker.RunWorkerAsync();
            return worker;
        }

        /// <summary>The second line of a tile: what its report is doing.</summary>
        private static void SetTileStatus(TileItem tile, string text)
        {
            // A tile with fewer than two elements is left untouched instead of throwing.
            if (tile.Elements.Count > 1)
                tile.Elements[1].Text = text;
        }

        private void ShowProgress(TileItem tile, int percent)
        {
            // Ticks for a tile that is not loading change nothing. A loader value of 42 shows
            // "Loading... 42%".
            if (runningSince.ContainsKey(tile))
                SetTileStatus(tile, "Loading... " + percent + "%");
        }

        private void ShowElapsed(TileItem tile)
        {
            DateTime start;
            // Whole seconds since the start, truncated by the int cast: a start 12.7 seconds ago
            // shows "Loading... 12s".
            if (runningSince.TryGetValue(tile, out start))
                SetTileStatus(tile, "Loading... " + (int)(DateTime.Now - start).TotalSeconds + "s");
        }

        private static void Show(string title, string period, IEnumerable rows)
        {
            // Every list report shares this preview: a title, a period line and the rows. Any
            // list, including anonymous-type projections, can be passed as a plain IEnumerable.
            xrListReport.ShowReport(title, period, rows);
        }

        /// <summary>
        /// Both overloads build the period line from StartDate and EndDate, not from getEndDate.
        /// </summary>
        private static string Period(cDateRange range) { return xrListReport.Period(range.StartDate, range.EndDate); }
        private static string Period(cFilters filters) { return xrListReport.Period(filters.StartDate, filters.EndDate); }

        /// <summary>The date range and stores of a report; null when the user cancels.</summary>
        private static cDateRange AskRange(cDateRange last)
        {
            // the store choice has no dates of its own: the dates are asked first
            var dates = AskDates(last == null ? null : (DateTime?)last.StartDate, last == null ? null : (DateTime?)last.EndDate);
            // Cancelling the date dialog ends the chain before the store dialog opens.
            if (dates == null) return null;
            // a dialog closed without its buttons leaves the last choice; it must not run again
            dates.NextAction = Actions.None;
            // The store dialog receives the dates object itself and returns the range the report
            // runs with.
            var range = xStoreFilter.ShowForm(dates);
            // Only a range whose NextAction is ToReport comes back. A null from the form, or any
            // other action, yields null.
            return range != null && range.NextAction == Actions.ToReport ? range : null;
        }

        /// <summary>The start and end date of a report (the last ones to begin with); null when the user cancels.</summary>
        private static cDateRange AskDates(DateTime? lastStart, DateTime? lastEnd)
        {
            // With no last dates, both ends open on today.
            var dates = xDateStartEnd.ShowForm(new cDateRange(lastStart ?? DateTime.Today, lastEnd ?? DateTime.Today), false);
            // The date form is given false; only a ToReport answer counts as confirmed.
            return dates != null && dates.NextAction == Actions.ToReport ? dates : null;
        }

        /// <summary>The start and end date of a report, beginning from the last filters' dates.</summary>
        private static cDateRange AskDates(cFilters last)
        {
            // A null last filter opens on today for both ends, as in the other overload.
            return AskDates(last == null ? null : (DateTime?)last.StartDate, last == null ? null : (DateTime?)last.EndDate);
        }

        /// <summary>The filters of a report (dates, stores, grouping); null when the user cancels.</summary>
        private static T Ask<T>(T last, Func<T, T> form) where T : cFilters
        {
            if (last != null)
            {
                // Pre-set to cancel, so a form that hands the object back without setting another
                // Result counts as cancelled and Ask returns null.
                last.Result = ResultEnum.cancel;
                // the filter forms add the ticked choices to the lists they are given: a new run
                // starts from empty lists, not from the last run's choices
                last.InvGroupIds = new List<long>();
                last.DeptCodes = new List<long>();
                last.Departments = new List<string>();
                last.CatgCodes = new List<string>();
                last.VendCodes = new List<string>();
                last.StyleDescriptions = new List<string>();
                last.CustomerList = new List<long>();
                last.EmpCodes = new List<long>();
                // The grouping goes back to Department on every run, whatever was chosen last
                // time.
                last.FilterByType = cFilterByType.Department;
            }
            // The check below is made on the object the form returns, not necessarily on last.
            var filters = form(last);
            return filters != null && filters.Result != ResultEnum.cancel ? filters : null;
        }

        /// <summary>Dates, stores and the grouping by department, category or vendor (the ticked ones, else all of that kind).</summary>
        private static cFilters AskGroups(cFilters last)
        {
            // Dates, stores and grouping are all asked in the one xStoreFilter14 form.
            return Ask(last, xStoreFilter14.ShowForm);
        }

        /// <summary>Dates, then the stores and the grouping by department, category, vendor, style or the orders' status and dates.</summary>
        private static cFilters AskStyles(cFilters last)
        {
            // Only last's dates carry over. AskPeriod builds a new cFilters from them, and Ask
            // then clears its lists before xStoreFilter11 opens.
            var period = AskPeriod(last);
            return period == null ? null : Ask(period, xStoreFilter11.ShowForm);
        }

        /// <summary>The dates of a report that reads nothing else.</summary>
        private static cFilters AskPeriod(cFilters last)
        {
            var dates = AskDates(last);
            // A fresh cFilters holding only the two dates; nothing else from last is kept.
            return dates == null ? null : new cFilters(dates.StartDate, dates.EndDate);
        }

        /// <summary>Dates, then the stores, vendors and employees of a report.</summary>
        private static cFilters AskFilters(cFilters last)
        {
            var dates = AskDates(last);
            if (dates == null) return null;
            // With no last filters a new one is built from the dates. Otherwise last is reused
            // with the new dates written in, so settings Ask does not reset still reach
            // xStoreFilter07.
            if (last == null) last = new cFilters(dates.StartDate, dates.EndDate);
            last.StartDate = dates.StartDate;
            last.EndDate = dates.EndDate;
            return Ask(last, xStoreFilter07.ShowForm);
        }

        /// <summary>
        /// Dates, then the stores or the chosen customers, as the customer reports take them: with stores, the
        /// customers who bought there. (The customer filter's own date is the open orders' "as of" date.)
        /// </summary>
        private static cCustomerDateRange AskCustomers(cFilters last)
        {
            var dates = AskDates(last);
            if (dates == null) return null;
            // The store/customer form always starts from new filters holding only the dates, so no
            // earlier store or customer choice carries over.
            var filters = Ask(new cFilters(dates.StartDate, dates.EndDate), xStoreCustomerFilter.ShowForm);
            if (filters == null) return null;
            // The store, location and customer choices are copied from the form's filters. CustIds
            // starts as the picked customers, or an empty list when CustomerList is null.
            var range = new cCustomerDateRange(dates.StartDate, dates.EndDate)
            {
                InvGroupIds = filters.InvGroupIds,
                LocationIds = filters.LocationIds,
                CustomerList = filters.CustomerList,
                CustIds = filters.CustomerList ?? new List<long>(),
                Result = filters.Result
            };
            // With the store choice, CustIds is replaced. Each chosen inventory group expands to
            // its location ids, and the active customers of those locations supply the codes; e.g.
            // group 2 with locations 7 and 8 gives the active customers of locations 7 and 8.
            if (filters.FilterByType == cFilterByType.Store)
            {
                // InvGroupIds must not be null here, or SelectMany throws.
                var locations = filters.InvGroupIds.SelectMany(id => cCompanyLocation.getLocationIds(PersMgr, id)).ToList();
                range.CustIds = cCustomer.getList_Active(PersMgr, locations).Select(c => c.CustomerCode).ToList();
            }
            return range;
        }

        #endregion

        private void xReportList_Load(object sender, EventArgs e)
        {
            // On load, the second line of every tile on the eight tile controls is cleared, so
            // tiles start with an empty status. Controls that are null are skipped.
            foreach (var control in new[] { tileControl1, tileControl2, tileControl3, tileControl4, tileControl5, tileControl6, tileControl7, tileControl8 })
                if (control != null)
                    foreach (TileGroup group in control.Groups)
                        foreach (TileItem tile in group.Items)
                            SetTileStatus(tile, string.Empty);
        }

        private void tileControl2_Click(object sender, EventArgs e)
        {
        }

        #region Sales

        private void tileDailySales_ItemClick(object sender, TileItemEventArgs e)
        {
            // The usual handler flow: ask starting from the last filters, return on cancel, keep
            // the new filters for next time, load in the background, then keep and show the data.
            var range = AskRange(dailySalesFilters);
            if (range == null) return;
            dailySalesFilters = range;
            // This tile's timer shows elapsed seconds through ShowElapsed, not a percentage.
            bgDailySales = RunReport(bgDailySales, tileDailySales, timerDailySales,
                () => cXoutZout.DailySalesReportAsync(PersMgr, range),
                data =>
                {
                    dailySalesData = data;
                    // Prints only when data and its reportDataList are present. The printout gets
                    // the range's own start and end dates.
                    if (data != null && data.reportDataList != null)
                        xrXout.PrintXout(data.reportDataList, range.StartDate, range.EndDate);
                });
        }

        private void timerDailySales_Tick(object sender, EventArgs e) { ShowElapsed(tileDailySales); }

        /// <summary>Sales by item, ordered by units sold: most first for top sellers, fewest first for bottom sellers.</summary>
        private void ShowSalesByItem(string title, cSalesTopData data, bool? mostFirst)
        {
            // a filter window cancelled or closed leaves the filters' Result at cancel: no preview
            if (data == null || data.dataFilters == null || data.dataFilters.Result != ResultEnum.toReport) return;
            // A null item list shows as an empty preview instead of throwing.
            IEnumerable<cSalesByItem> rows = data.mSalesByItem ?? new List<cSalesByItem>();
            // true sorts by Quantity descending and false ascending; null keeps the loader's
            // order. OrderBy is stable, so rows with equal quantities keep their loader order.
            if (mostFirst == true) rows = rows.OrderByDescending(r => r.Quantity);
            if (mostFirst == false) rows = rows.OrderBy(r => r.Quantity);
            Show(title, Period(data.dataFilters), rows.ToList());
        }

        private void tileSalesTopSellers_ItemClick(object sender, TileItemEventArgs e)
        {
            // The loader asks for its own filter.
            var data = cSalesByItemReport.RunReport(PersMgr);
            // The load runs on the UI thread, not through RunReport, so the window waits until it
            // finishes and there is no busy check.
            topSellersResult = data;
            ShowSalesByItem("Top Sellers", data, true);
        }

        private void timerTopSellers_Tick(object sender, EventArgs e) { ShowProgress(tileSalesTopSellers, cSalesByItemReport.getProgressUnit); }

        private void tileBottomSellers_ItemClick(object sender, TileItemEventArgs e)
        {
            // Top, bottom and all sellers share one loader. Only the title, the sort and the field
            // the data is kept in differ.
            var data = cSalesByItemReport.RunReport(PersMgr);
            bottomSellersResult = data;
            ShowSalesByItem("Bottom Sellers", data, false);
        }

        private void tileSalesByItem_ItemClick(object sender, TileItemEventArgs e)
        {
            var data = cSalesByItemReport.RunReport(PersMgr);
            salesByItemData = data;
            ShowSalesByItem("Sales By Item", data, null);
        }

        private void tileSalesByDept_ItemClick(object sender, TileItemEventArgs e)
        {
            // No timer is passed, so this tile shows "Loading..." without progress.
            var filters = AskGroups(salesByDeptFilter);
            if (filters == null) return;
            salesByDeptFilter = filters;
            // The grouping chosen in the filters decides the name column of the rows.
            bgSalesByDept = RunReport(bgSalesByDept, tileSalesByDept, null,
                () => cSalesByDeptReport.RunReport2(PersMgr, filters),
                data => { salesByDeptData = data; Show("Sales By Dept/Vend", Period(filters), GroupRows(data, filters.FilterByType)); });
        }

        /// <summary>
        /// One line per store and department, category or vendor (the loader's item list holds these), then one
        /// per department, category or vendor over all the stores (its group list): the name and totals, not the
        /// first item's.
        /// </summary>
        private static IList GroupRows(cSalesTopData data, cFilterByType by)
        {
            // Category and Vendor use their own names; any other grouping, including Department,
            // falls back to DepartmentName.
            Func<cSalesByItem, string> name = r => by == cFilterByType.Category ? r.CategoryName : by == cFilterByType.Vendor ? r.VendorName : r.DepartmentName;
            // Store lines Main/Shoes, East/Shoes and East/Bags come out as East/Bags, East/Shoes,
            // Main/Shoes. They are followed by the group lines "All Stores" Bags and "All Stores"
            // Shoes, which carry that group's totals.
            var rows = data.mSalesByItem.OrderBy(r => r.StoreName).ThenBy(name).Select(r => new { r.StoreName, Row = r })
                .Concat(data.mGroupData.OrderBy(name).Select(r => new { StoreName = "All Stores", Row = r }));
            // The three projections differ only in the name member (Category, Vendor or
            // Department); quantity, cost, price and margin columns are the same.
            if (by == cFilterByType.Category)
                return rows.Select(x => new { x.StoreName, Category = x.Row.CategoryName, x.Row.Quantity, x.Row.ExtCost, x.Row.ExtPrice, x.Row.Margin, x.Row.MarginPerc }).ToList();
            if (by == cFilterByType.Vendor)
                return rows.Select(x => new { x.StoreName, Vendor = x.Row.VendorName, x.Row.Quantity, x.Row.ExtCost, x.Row.ExtPrice, x.Row.Margin, x.Row.MarginPerc }).ToList();
            return rows.Select(x => new { x.StoreName, Department = x.Row.DepartmentName, x.Row.Quantity, x.Row.ExtCost, x.Row.ExtPrice, x.Row.Margin, x.Row.MarginPerc }).ToList();
        }

        private void tileItemizedTaxGroupReport_ItemClick(object sender, TileItemEventArgs e)
        {
            // This tile shares taxGroupFilter and bgTaxGroup with the Tax Group tile, so each
            // opens on the other's last range. While either is loading, a click on the other asks
            // its filters and then gets back the running worker.
            var range = AskRange(taxGroupFilter);
            if (range == null) return;
            taxGroupFilter = range;
            bgTaxGroup = RunReport(bgTaxGroup, tileItemizedTaxGroupReport, null,
                () => cTaxGroupTaxOnly.RunReport2(PersMgr, range),
                data => { taxGroupData = data; Show("Itemized Tax Group Report", Period(range), data); });
        }

        private void tileEpsTotals_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(epsTotalFilters);
            if (range == null) return;
            epsTotalFilters = range;
            // Credit card totals show cEpsTotalReport's progress through timerCreditCardTotals.
            bgEpsTotal = RunReport(bgEpsTotal, tileEpsTotals, timerCreditCardTotals,
                () => cEpsTotalReport.BuildReportData2(PersMgr, range),
                data => { epsTotalData = data; Show("Credit Card Totals", Period(range), data); });
        }

        private void timerCreditCardTotals_Tick(object sender, EventArgs e) { ShowProgress(tileEpsTotals, cEpsTotalReport.getProgressUnit); }

        private void tileItemPerform_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskGroups(itemPerformFilters);
            if (filters == null) return;
            itemPerformFilters = filters;
            bgItemPerform = RunReport(bgItemPerform, tileItemPerform, timerItemPerform,
                () => cItemPerformReport.RunReport(PersMgr, filters),
                data => { itemPerformResult = data; Show("Item Performance Report", Period(filters), data.reportData); });
        }

        private void timerItemPerform_Tick(object sender, EventArgs e) { ShowProgress(tileItemPerform, cItemPerformReport.getProgressUnit); }

        private void tileDepositsReport_ItemClick(object sender, TileItemEventArgs e)
        {
            // Deposits run as a Task rather than a BackgroundWorker. An unfinished task blocks a
            // new click before any dialog opens, and IsCompleted is also true for a faulted task,
            // so a failed run can be started again.
            if (t1 != null && !t1.IsCompleted) return;
            var range = AskRange(depositsFilter);
            if (range == null) return;
            depositsFilter = range;
            SetTileStatus(tileDepositsReport, "Loading...");
            // Captured here on the UI thread, so the continuation runs there and may update the
            // tile and open the preview.
            var ui = TaskScheduler.FromCurrentSynchronizationContext();
            t1 = Task.Run(() => cDepositsReport.RunReport(PersMgr, range));
            t1.ContinueWith(t =>
            {
                SetTileStatus(tileDepositsReport, string.Empty);
                // A failure is only logged, with its innermost exception and the tile's name;
                // unlike RunReport no message is shown. t.Result is not read on this path, since
                // reading it would rethrow.
                if (t.IsFaulted)
                {
                    cDebug.log_Exception(t.Exception.GetBaseException(), tileDepositsReport.Name);
                    return;
                }
                depositsData = t.Result;
                Show("Deposits Report", Period(range), depositsData);
            }, ui);
        }

        private void tileStoreCredit_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(storeCreditFilters);
            if (range == null) return;
            storeCreditFilters = range;
            bgStoreCredit = RunReport(bgStoreCredit, tileStoreCredit, null,
                () => cStoreCreditReport.RunReport(PersMgr, range),
                data => { storeCreditResult = data; Show("Store Credit Report", Period(range), data.tenderList); });
        }

        private void tileCustomTender_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(customTendFilter);
            if (range == null) return;
            customTendFilter = range;
            bgCustomTend = RunReport(bgCustomTend, tileCustomTender, null,
                () => cCustomTenderReport.RunReport(PersMgr, range),
                data => { customTendResult = data; Show("Custom Tender", Period(range), data.tenderList); });
        }

        private void tileSalesOnHand_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskGroups(salesOnHandFilter);
            if (filters == null) return;
            // the loader keeps the lines of the departments chosen, whatever the grouping: grouped
            // otherwise, every department
            if (filters.DeptCodes.Count == 0)
                foreach (Model.Departments dept in cDepartment.getActive(PersMgr))
                    filters.DeptCodes.Add(dept.DepartmentCode);
            // Filling DeptCodes also changes the kept filters. The next run's Ask starts them from
            // an empty list again.
            salesOnHandFilter = filters;
            bgSalesOnHand = RunReport(bgSalesOnHand, tileSalesOnHand, timerSalesOnHand,
                () => cSalesOnHand.RunReport2(PersMgr, filters),
                data => { salesOnHandData = data; Show("Sales / On Hand / On Order", Period(filters), data.mSalesByItem); });
        }

        private void timerSalesOnHand_Tick(object sender, EventArgs e) { ShowProgress(tileSalesOnHand, cSalesOnHand.getProgressUnit); }

        private void tileHourlySales_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(hourlySalesFilter);
            if (range == null) return;
            hourlySalesFilter = range;
            // Hourly sales show no progress.
            bgHourlySales = RunReport(bgHourlySales, tileHourlySales, null,
                () => cHourlySalesReport.RunReport(PersMgr, range),
                data => { hourlySalesData = data; Show("Hourly Units Sold", Period(range), data); });
        }

        private void tileTaxGroup_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(taxGroupFilter);
            if (range == null) return;
            taxGroupFilter = range;
            // Same shared worker and filter field as the itemized tax group tile.
            bgTaxGroup = RunReport(bgTaxGroup, tileTaxGroup, null,
                () => cSalesTaxGroupReport.RunReport(PersMgr, range),
                data => { taxGroupData = data; Show("Tax Group Report", Period(range), data); });
        }

        private void tileArTaxReport_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(arTaxFilter);
            if (range == null) return;
            arTaxFilter = range;
            // The AR tax report uses the tax-group loader's AR-charge variant.
            bgArTax = RunReport(bgArTax, tileArTaxReport, null,
                () => cSalesTaxGroupReport.RunReport_ArCharge(PersMgr, range),
                data => { arTaxData = data; Show("AR Tax Report", Period(range), data); });
        }

        private void tileTillAdjust_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(tillAdjustFilter);
            if (range == null) return;
            tillAdjustFilter = range;
            // This loader takes only the range, not the persistence manager.
            bgTillAdjust = RunReport(bgTillAdjust, tileTillAdjust, null,
                () => cTillAdjust.RunReport(range),
                data => { tillAdjustData = data; Show("Till Adjust Report", Period(range), data); });
        }

        private void tileSalesProfitMargin_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(salesProfitFilters);
            if (range == null) return;
            salesProfitFilters = range;
            // Sales profit margin shows cSalesProfitMarginReport's progress.
            bgSalesProfitMargin = RunReport(bgSalesProfitMargin, tileSalesProfitMargin, timerSalesProfitMargin,
                () => cSalesProfitMarginReport.RunReport(PersMgr, range),
                data => { salesProfitMarginData = data; Show("Sales Profit Margin", Period(range), data); });
        }

        private void timerSalesProfitMargin_Tick(object sender, EventArgs e) { ShowProgress(tileSalesProfitMargin, cSalesProfitMarginReport.getProgressUnit); }

        private void tileWeeklySales_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(weeklySalesFilters);
            if (range == null) return;
            weeklySalesFilters = range;
            // Weekly sales shows cWeeklySalesReport's progress.
            bgWeeklySales = RunReport(bgWeeklySales, tileWeeklySales, timerWeeklySales,
                () => cWeeklySalesReport.RunReport(PersMgr, range),
                data => { dataWeeklySales = data; Show("Weekly Sales", Period(range), data); });
        }

        private void timerWeeklySales_Tick(object sender, EventArgs e) { ShowProgress(tileWeeklySales, cWeeklySalesReport.getProgressUnit); }

        /// <summary>Void, defective, lost-sale and demo lines: one report over the item lines of that kind.</summary>
        private BackgroundWorker RunDetail(BackgroundWorker worker, TileItem tile, cDateRange range, string reportType, string title, Action<cVoidDetailData> keep)
        {
            // All four detail tiles share cVoidDetailReport. reportType ("Void", "Defective",
            // "Lost" or "Demo") selects the lines, and keep stores the data in the tile's own
            // field before the item list is shown.
            return RunReport(worker, tile, null,
                () => cVoidDetailReport.RunReport(PersMgr, range, reportType),
                data => { keep(data); Show(title, Period(range), data.mSalesByItem); });
        }

        private void tileVoidDetail_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(dataFilters);
            if (range == null) return;
            dataFilters = range;
            // The void tile keeps its filters in dataFilters and its data in dataVoidDetails.
            bgVoidDetail = RunDetail(bgVoidDetail, tileVoidDetail, range, "Void", "Void Detail Report", d => dataVoidDetails = d);
        }

        private void tileDefectDetail_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(filterDefect);
            if (range == null) return;
            filterDefect = range;
            // The defective tile follows the void pattern with its own worker and fields.
            bgDefectDetail = RunDetail(bgDefectDetail, tileDefectDetail, range, "Defective", "Defective Detail Report", d => dataDefectDetails = d);
        }

        private void tileLostSaleDetail_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(filterLostData);
            if (range == null) return;
            filterLostData = range;
            bgLostSale = RunDetail(bgLostSale, tileLostSaleDetail, range, "Lost", "Lost Sale Detail Report", d => dataLostData = d);
        }

        private void tileDemoDetail_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(filterDemoDetail);
            if (range == null) return;
            filterDemoDetail = range;
            bgDemoDetail = RunDetail(bgDemoDetail, tileDemoDetail, range, "Demo", "Demo Detail Report", d => dataDemoDetail = d);
        }

        private void tileNoSale_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(filterNoSale);
            if (range == null) return;
            filterNoSale = range;
            // No-sale records show without progress.
            bgNoSale = RunReport(bgNoSale, tileNoSale, null,
                () => cNoSaleReport.RunReport(PersMgr, range),
                data => { dataNoSale = data; Show("No Sale Report", Period(range), data); });
        }

        private void tileSalesComparison_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(filterSalesComp);
            if (range == null) return;
            filterSalesComp = range;
            // Sales comparison shows cSalesComparisonReport's progress.
            bgSalesComp = RunReport(bgSalesComp, tileSalesComparison, timerSalesComp,
                () => cSalesComparisonReport.RunReport(PersMgr, range),
                data => { dataSalesComp = data; Show("Sales Comparison CY vs LY", Period(range), data); });
        }

        private void timerSalesComp_Tick(object sender, EventArgs e) { ShowProgress(tileSalesComparison, cSalesComparisonReport.getProgressUnit); }

        private void tileSaleCoupon_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(filterSaleCoupon);
            if (range == null) return;
            filterSaleCoupon = range;
            // The coupon data goes to its own printout, which also takes the range, instead of the
            // list preview.
            bgSaleCoupon = RunReport(bgSaleCoupon, tileSaleCoupon, null,
                () => cSaleCouponReport.RunReport(PersMgr, range),
                data => { dataSaleCoupon = data; xrSaleCouponReport.RunReport(data, range); });
        }

        private void tileSalesByBrand_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(filterSalesByBrand);
            if (range == null) return;
            filterSalesByBrand = range;
            bgSalesByBrand = RunReport(bgSalesByBrand, tileSalesByBrand, null,
                () => cSalesByBrandReport.RunReport(PersMgr, range),
                data => { dataSalesByBrand = data; Show("Sales By Brand", Period(range), data); });
        }

        private void tileTaxGroupTaxableOnly_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(filterTaxGroupOnly);
            if (range == null) return;
            filterTaxGroupOnly = range;
            // The taxable-only tile calls cTaxGroupTaxOnly.RunReport, while the itemized tile
            // calls RunReport2 of the same class.
            bgTaxGroupTaxOnly = RunReport(bgTaxGroupTaxOnly, tileTaxGroupTaxableOnly, null,
                () => cTaxGroupTaxOnly.RunReport(PersMgr, range),
                data => { dataTaxGroupTaxOnly = data; Show("Tax Group Report Taxable Only", Period(range), data); });
        }

        private void tileZoutVariance_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(filterZoutVariance);
            if (range == null) return;
            filterZoutVariance = range;
            // Z-out variance keeps its own filter, worker and data fields.
            bgZoutVariance = RunReport(bgZoutVariance, tileZoutVariance, null,
                () => cZoutVarianceReport.RunReport(PersMgr, range),
                data => { dataZoutVariance = data; Show("Zout Variance Report", Period(range), data); });
        }

        private void tileServiceOrderStatus_ItemClick(object sender, TileItemEventArgs e)
        {
            // Opens on today's dates each time and keeps neither filters nor data. With a null
            // worker, each click starts another load.
            var range = AskRange(null);
            if (range == null) return;
            RunReport<List<cServiceOrderStatusData>>(null, tileServiceOrderStatus, null,
                () => cServiceOrderStatusReport.RunReport(PersMgr, range),
                data => Show("Service Order Current Status", Period(range), data));
        }

        /// <summary>The open service orders, one line per order (the range's summary flag set).</summary>
        private void tileOpenServiceOrderSumm_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(null);
            if (range == null) return;
            // Set after the dialogs, so it holds whatever the store form left in the range.
            range.isSummary = true;
            RunReport<List<cServiceOrderStatusData>>(null, tileOpenServiceOrderSumm, null,
                () => cServiceOrderStatusReport.RunReport(PersMgr, range),
                data => Show("Open Service Order Summary", Period(range), data));
        }

        private void tileOpenSaleOrderDeposits_ItemClick(object sender, TileItemEventArgs e)
        {
            // Opens the service order job cost form; nothing is loaded here.
            xServiceOrderJobCost.ShowForm(PersMgr);
        }

        /// <summary>The open orders' deposits of the chosen stores or customers (the loader reads one or the other).</summary>
        private void tileOpenSODeposits_ItemClick(object sender, TileItemEventArgs e)
        {
            // With null last, Ask resets nothing and the form supplies the filters. The period
            // line comes from them.
            var filters = Ask<cFilters>(null, xStoreCustomerFilter.ShowForm);
            if (filters == null) return;
            RunReport<List<cOpenSODepositsData>>(null, tileOpenSODeposits, null,
                () => cOpenSODepositsReport.RunReport(PersMgr, filters),
                data => Show("Open Sale Order Deposits", Period(filters), data));
        }

        private void tileReviewSales_ItemClick(object sender, TileItemEventArgs e)
        {
            // The review and Z-out list screens open directly without filters.
            xReviewSales.ShowForm();
        }

        private void tileReviewSo_ItemClick(object sender, TileItemEventArgs e)
        {
            xReviewSoList.ShowForm();
        }

        private void tileZoutList_ItemClick(object sender, TileItemEventArgs e)
        {
            xZoutList.ShowForm();
        }

        private void tileReviewReturns_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(filterReviewReturns);
            if (range == null) return;
            filterReviewReturns = range;
            bgReviewReturns = RunReport(bgReviewReturns, tileReviewReturns, null,
                () => cReviewReturnsReport.RunReport(PersMgr, range),
                data => { dataReviewReturns = data; Show("Review Returns", Period(range), data); });
        }

        private void tileVendSales_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskGroups(filterVendSales);
            if (filters == null) return;
            // the vendors' sales in the chosen departments or categories: every vendor
            if (filters.VendCodes.Count == 0)
                foreach (Model.Vendor vendor in cVendor.getActive(false))
                    filters.VendCodes.Add(vendor.VendorCode);
            // The filled vendor list is kept with the filters, and the next run's Ask clears it.
            filterVendSales = filters;
            bgVendSales = RunReport(bgVendSales, tileVendSales, timerVendSalesByCatgOrDept,
                () => cVendSalesReport.RunReport(PersMgr, filters),
                data => { dataVendSales = data; Show("Vend Sales By Cat/Dept", Period(filters), data.mSalesByItem.OrderBy(r => r.VendorName).ThenBy(r => r.StoreName).ToList()); });
        }

        private void timerVendSalesByCatgOrDept_Tick(object sender, EventArgs e) { ShowProgress(tileVendSales, cVendSalesReport.getProgressUnit); }

        private void tileLocationRevSumm_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(null);
            if (range == null) return;
            // The worker is kept for the busy check, but no filters are kept, so each run opens on
            // today.
            bgLocationRevSumm = RunReport(bgLocationRevSumm, tileLocationRevSumm, null,
                () => cLocationRevSummReport.RunReport(PersMgr, range),
                data => { dataLocationSumm = data; Show("Location Revenue Summary", Period(range), data); });
        }

        /// <summary>The company's documents of a type whose date column falls in the period.</summary>
        private static IList Documents<T>(EntityColumn pCompany, EntityColumn pDate, DateTime pStart, DateTime pEnd) where T : Entity
        {
            // Filters on the company and on the given date column between the two dates, sorted
            // ascending by that date.
            RdbQuery query = new RdbQuery(typeof(T));
            query.AddClause(pCompany, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(pDate, EntityQueryOp.Between, pStart, pEnd);
            query.AddOrderBy(pDate, ListSortDirection.Ascending);
            // ToList materialises the entities, so the review list gets a fixed list.
            return PersMgr.GetEntities<T>(query, QueryStrategy.Normal).ToList();
        }

        /// <summary>The estimates written in the period.</summary>
        private void tileReviewEstimates_ItemClick(object sender, TileItemEventArgs e)
        {
            // Each pair maps an EstimateHeader property to its column header, and the last
            // argument names one of those properties. The lambda runs whenever the review list
            // asks with its own start and end.
            xReviewList.ShowForm("Review Estimates",
                (start, end) => Documents<Model.EstimateHeader>(Model.EstimateHeader.CompanyCodeEntityColumn, Model.EstimateHeader.EstimateDateEntityColumn, start, end),
                new[,] { { "EstimateNum_Full", "Estimate #" }, { "EstimateDate", "Date" }, { "ExpireDate", "Expires" }, { "CustomerLast_FirstName", "Customer" },
                    { "EmployeeUserName", "Employee" }, { "SubTotal", "Sub Total" }, { "Tax", "Tax" }, { "Total", "Total" }, { "IsConverted", "Converted" } }, "Total");
        }

        /// <summary>The service orders started in the period.</summary>
        private void tileReviewServiceOrder_ItemClick(object sender, TileItemEventArgs e)
        {
            // Service orders are dated by StartDate; "TotalPayments" is the named column here.
            xReviewList.ShowForm("Review Service Orders",
                (start, end) => Documents<Model.ServiceHeader>(Model.ServiceHeader.CompanyCodeEntityColumn, Model.ServiceHeader.StartDateEntityColumn, start, end),
                new[,] { { "ServiceNum_Wkst", "Service #" }, { "StoreName", "Store" }, { "StartDate", "Started" }, { "CustomerName", "Customer" }, { "TechnicianName", "Technician" },
                    { "Status", "Status" }, { "IsComplete", "Complete" }, { "TotalActual", "Total" }, { "TotalPayments", "Payments" }, { "TotalDue", "Due" } }, "TotalPayments");
        }

        /// <summary>The card transactions of the period (those of a document), with their total.</summary>
        private void tileEpsTransLog_ItemClick(object sender, TileItemEventArgs e)
        {
            // All charges of the period are loaded, then those whose DocumentNum equals the empty
            // string are dropped in memory. A null DocumentNum does not equal the empty string, so
            // such a charge stays.
            xReviewList.ShowForm("EPS Transaction Log",
                (start, end) => Documents<Model.ReceiptCharge>(Model.ReceiptCharge.CompanyCodeEntityColumn, Model.ReceiptCharge.TimeStampEntityColumn, start, end)
                    .Cast<Model.ReceiptCharge>().Where(c => c.DocumentNum != "").ToList(),
                new[,] { { "StoreName", "Store" }, { "DocumentNum", "Document" }, { "CardType", "Card Type" }, { "CardHolderName", "Card Holder" }, { "MaskedCardNumber", "Card #" },
                    { "ApprovalCode", "Approval" }, { "Amount", "Amount" }, { "TimeStamp", "Time" }, { "Voided", "Voided" } }, "Amount");
        }

        private void tileGiftCardHistory_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(null);
            if (range == null) return;
            // Gift card history shows cGiftCardHistoryReport's progress and keeps nothing between
            // runs.
            RunReport<List<cGiftCardHistory>>(null, tileGiftCardHistory, timerGCHistory,
                () => cGiftCardHistoryReport.RunReport(PersMgr, range),
                data => Show("Gift Card History", Period(range), data));
        }

        private void timerGCHistory_Tick(object sender, EventArgs e) { ShowProgress(tileGiftCardHistory, cGiftCardHistoryReport.getProgressUnit); }

        /// <summary>The EPS history opens as a page of the main form.</summary>
        private void tileEPSHistory_ItemClick(object sender, TileItemEventArgs e)
        {
            // Only sets the two static flags on Form1; nothing is loaded here.
            Form1.showEPSHistory = true;
            Form1.changeTabPage = true;
        }

        #endregion

        #region Inventory

        private void tileInvStockLevel_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskGroups(invStockFilters);
            if (filters == null) return;
            invStockFilters = filters;
            // This loader takes the filters alone; only reportData is shown.
            bgInvStockLevel = RunReport(bgInvStockLevel, tileInvStockLevel, timerInvStockLevel,
                () => cInvStockLevel.RunStockLevel(filters),
                data => { invStockResult = data; Show("Inv Stock Level", Period(filters), data.reportData); });
        }

        private void timerInvStockLevel_Tick(object sender, EventArgs e)
        {
            // One timer serves four stock tiles. Each tick offers the same progress value to all
            // four, and ShowProgress writes it only on tiles still in runningSince.
            foreach (var tile in new[] { tileInvStockLevel, tileLowStock, tileOutOfStock, tileStockCount })
                ShowProgress(tile, cInvStockLevel.getProgressUnit);
        }

        private void tileLowStock_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskGroups(lowStockFilters);
            if (filters == null) return;
            lowStockFilters = filters;
            // Low stock shares the stock-level timer.
            bgLowStockLevel = RunReport(bgLowStockLevel, tileLowStock, timerInvStockLevel,
                () => cInvStockLevel.RunLowStock(filters),
                data => { lowStockResult = data; Show("Low Stock Report", Period(filters), data.reportData); });
        }

        private void tileOutOfStock_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskGroups(outOfStockFilter);
            if (filters == null) return;
            outOfStockFilter = filters;
            // Out of stock runs the stock-level loader's out-of-stock variant.
            bgOutOfStock = RunReport(bgOutOfStock, tileOutOfStock, timerInvStockLevel,
                () => cInvStockLevel.RunOutOfStock(filters),
                data => { outOfStockResult = data; Show("Out Of Stock Report", Period(filters), data.reportData); });
        }

        /// <summary>Stock count: the stock level of the chosen stores and groups, to count against.</summary>
        private void tileStockCount_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskGroups(stockCountFilter);
            if (filters == null) return;
            // Reuses the last stock-count filter or a new one. It copies over the asked dates,
            // stores, locations, grouping, category, department and vendor codes, and the result;
            // style, customer and employee lists are not copied.
            var countFilter = stockCountFilter ?? new cStockCountFilter();
            countFilter.StartDate = filters.StartDate;
            countFilter.EndDate = filters.EndDate;
            countFilter.InvGroupIds = filters.InvGroupIds;
            countFilter.LocationIds = filters.LocationIds;
            countFilter.FilterByType = filters.FilterByType;
            countFilter.CatgCodes = filters.CatgCodes;
            countFilter.DeptCodes = filters.DeptCodes;
            countFilter.VendCodes = filters.VendCodes;
            countFilter.Result = filters.Result;
            stockCountFilter = countFilter;
            // The count runs the stock-level loader with the count filter.
            bgStockCount = RunReport(bgStockCount, tileStockCount, timerInvStockLevel,
                () => cInvStockLevel.RunStockLevel(countFilter),
                data => { stockCountResult = data; Show("Stock Count Report", Period(countFilter), data.reportData); });
        }

        private void tileTransferSummary_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(transferSummaryFilter);
            if (range == null) return;
            transferSummaryFilter = range;
            bgTransferSum = RunReport(bgTransferSum, tileTransferSummary, null,
                () => cTransferReport.RunReport(PersMgr, range),
                data =>
                {
                    transferSumData = data;
                    // one line per transfer: its stores, date and sender, its units and cost
                    Show("Transfer Summary", Period(range), data.GroupBy(t => t.TransferNum).Select(g => new
                    {
                        TransferNum = g.Key,
                        g.First().StoreNameSource,
                        g.First().StoreNameDestination,
                        g.First().TransferDateTime,
                        g.First().EmployeeName,
                        Quantity = g.Sum(t => t.Quantity),
                        ExtCost = g.Sum(t => t.ExtCost)
                    }).ToList());
                });
        }

        private void tileTransferDetail_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(transferDetailFilters);
            if (range == null) return;
            transferDetailFilters = range;
            // The detail tile runs the same loader and shows its lines ungrouped.
            bgTransferDet = RunReport(bgTransferDet, tileTransferDetail, null,
                () => cTransferReport.RunReport(PersMgr, range),
                data => { transferDetData = data; Show("Transfer Detail", Period(range), data); });
        }

        private void tileInvQtyAudit_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(invQtyAuditFilters);
            if (range == null) return;
            invQtyAuditFilters = range;
            // The quantity audit shows cInvQtyAuditReport's progress.
            bgInvQtyAudit = RunReport(bgInvQtyAudit, tileInvQtyAudit, timerInvQtyAudit,
                () => cInvQtyAuditReport.BuildList(PersMgr, range),
                data => { invQtyAuditList = data; Show("Inv Qty Audit", Period(range), data); });
        }

        private void timerInvQtyAudit_Tick(object sender, EventArgs e) { ShowProgress(tileInvQtyAudit, cInvQtyAuditReport.getProgressUnit); }

        private void tileInvProfitMargin_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskGroups(invProfitMarginFilter);
            if (filters == null) return;
            invProfitMarginFilter = filters;
            // The profit margin result is shown whole.
            bgInvProfitMargin = RunReport(bgInvProfitMargin, tileInvProfitMargin, timerInvProfitMargin,
                () => cInvProfitMargin.BuildReportData(PersMgr, filters),
                data => { invProfitMarginResult = data; Show("Inv Profit Margin", Period(filters), data); });
        }

        private void timerInvProfitMargin_Tick(object sender, EventArgs e) { ShowProgress(tileInvProfitMargin, cInvProfitMargin.getProgressUnit); }

        private void tileInvStockStyle_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskGroups(invStyleFilter);
            if (filters == null) return;
            invStyleFilter = filters;
            // Only reportData of the style result is shown.
            bgInvStockStyle = RunReport(bgInvStockStyle, tileInvStockStyle, timerInvStockStyle,
                () => cInvStyleReport.BuildReportData(PersMgr, filters),
                data => { invStyleResult = data; Show("Inv Stock By Style", Period(filters), data.reportData); });
        }

        private void timerInvStockStyle_Tick(object sender, EventArgs e) { ShowProgress(tileInvStockStyle, cInvStyleReport.getProgressUnit); }

        private void tileStockBySales_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(stockSalesFilter);
            if (range == null) return;
            stockSalesFilter = range;
            // Stock by sales keeps its filter and data.
            bgStockSales = RunReport(bgStockSales, tileStockBySales, timerStockSales,
                () => cInvStockSalesReport.RunReport(PersMgr, range),
                data => { stockSalesData = data; Show("Stock By Sales", Period(range), data); });
        }

        private void timerStockSales_Tick(object sender, EventArgs e) { ShowProgress(tileStockBySales, cInvStockSalesReport.getProgressUnit); }

        private void tileInvMarkupList_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(invMarkupFilter);
            if (range == null) return;
            invMarkupFilter = range;
            // Markup list shows cInvMarkupList's progress.
            bgInvMarkupList = RunReport(bgInvMarkupList, tileInvMarkupList, timerInvMarkupList,
                () => cInvMarkupList.RunReport(PersMgr, range),
                data => { invMarkupListData = data; Show("Inventory Markup List", Period(range), data); });
        }

        private void timerInvMarkupList_Tick(object sender, EventArgs e) { ShowProgress(tileInvMarkupList, cInvMarkupList.getProgressUnit); }

        private void tileSuggestedOrder_ItemClick(object sender, TileItemEventArgs e)
        {
            // Asks through xStoreFilter01, given true, starting from the last suggested-order
            // filters.
            var filters = Ask(suggestedOrderFilter, f => xStoreFilter01.ShowForm(f, true));
            if (filters == null) return;
            suggestedOrderFilter = filters;
            bgSuggestedOrder = RunReport(bgSuggestedOrder, tileSuggestedOrder, timerSuggestedOrder,
                () => cSuggestedOrderReport.RunReport(PersMgr, filters),
                data => { suggestedOrderData = data; xrSuggestedOrder.PrintReport(data, "Suggested Order", filters); });
        }

        private void timerSuggestedOrder_Tick(object sender, EventArgs e) { ShowProgress(tileSuggestedOrder, cSuggestedOrderReport.getProgressUnit); }

        private void tilePriceChangeHistory_ItemClick(object sender, TileItemEventArgs e)
        {
            // Only dates are asked; no stores or groups.
            var filters = AskPeriod(priceChangeHistoryFilter);
            if (filters == null) return;
            priceChangeHistoryFilter = filters;
            bgPriceChangeHistory = RunReport(bgPriceChangeHistory, tilePriceChangeHistory, timerPriceChangeHistory,
                () => cPriceChangeHistoryReport.RunReport(PersMgr, filters),
                data => { priceChangeHistoryData = data; Show("Price Change History", Period(filters), data); });
        }

        private void timerPriceChangeHistory_Tick(object sender, EventArgs e) { ShowProgress(tilePriceChangeHistory, cPriceChangeHistoryReport.getProgressUnit); }

        private void tilePIVariance_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskGroups(piVarianceFilter);
            if (filters == null) return;
            piVarianceFilter = filters;
            // The filters' Result is also kept in piFilterResult.
            piFilterResult = filters.Result;
            bgPIVariance = RunReport(bgPIVariance, tilePIVariance, timerPIVariance,
                () => cPIVarianceReport.RunReport(PersMgr, filters),
                data => { piVarData = data; Show("PI Variance", Period(filters), data); });
        }

        private void timerPIVariance_Tick(object sender, EventArgs e) { ShowProgress(tilePIVariance, cPIVarianceReport.getProgressUnit); }

        private void tileBarcodeList_ItemClick(object sender, TileItemEventArgs e)
        {
            // Barcode list asks dates, then stores, vendors and employees.
            var filters = AskFilters(barcodeListFilters);
            if (filters == null) return;
            barcodeListFilters = filters;
            bgBarcodeList = RunReport(bgBarcodeList, tileBarcodeList, timerBarcodeList,
                () => cBarcodeListReport.RunReport(PersMgr, filters),
                data => { barcodeListData = data; Show("Barcode List", Period(filters), data); });
        }

        private void timerBarcodeList_Tick(object sender, EventArgs e) { ShowProgress(tileBarcodeList, cBarcodeListReport.getProgressUnit); }

        /// <summary>Labels for the items picked, as many of each as its quantity says (one when none is given).</summary>
        private void tileCustomLabel_ItemClick(object sender, TileItemEventArgs e)
        {
            var picked = xInvSelectList.ShowForm();
            // A null or empty pick list ends here.
            if (picked == null || picked.Count == 0) return;
            var labels = new List<cItemLabel>();
            foreach (cInvSelect pick in picked)
            {
                Model.Inventory item = cInventory.getItemByNum(pick.ItemNum);
                // Picked numbers that match no item are skipped.
                if (cInventory.isNullEntity(item)) continue;
                // Qty 3 gives three labels; 2.7 is truncated to 2; null, 0 or negative gives one.
                // The same label object is repeated, not copied.
                labels.AddRange(Enumerable.Repeat(cItemLabel.For(item), Math.Max(1, (int)(pick.Qty ?? 0m))));
            }
            // The preview opens only if at least one label was made.
            if (labels.Count > 0)
                new xrItemLabel(labels).ShowPreviewDialog();
        }

        /// <summary>The stores' stock as it was on the first of the start date's month.</summary>
        private void tileInvPastStock_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(null);
            if (range == null) return;
            RunReport<List<Helper_Classes.InvClasses.cInvPastStock>>(null, tileInvPastStock, null,
                () => Helper_Classes.InvClasses.cInvPastStock.getList(range.InvGroupIds, range.StartDate),
                data => Show("Past Stock", "As of " + new DateTime(range.StartDate.Year, range.StartDate.Month, 1).ToShortDateString(), data));
        }

        /// <summary>The items of the sales and coupons that ended in the period, to find promotion items left over.</summary>
        private void tileDeadPromoItems_ItemClick(object sender, TileItemEventArgs e)
        {
            // Only dates are asked, starting from today.
            var dates = AskDates(null, null);
            if (dates == null) return;
            // The end is passed through getEndDate.
            Setup.Coupons_And_Sales.xSaleCouponPreviewItems.ShowDeadPromoItems(PersMgr, dates.StartDate, dates.getEndDate);
        }

        #endregion

        #region Purchasing

        private void tilePOSummary_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(null);
            if (range == null) return;
            // PO summary and detail run the same loader; summary shows mPOHeaders, detail shows
            // mPODetails.
            RunReport<cPOSuperClass>(null, tilePOSummary, null,
                () => cPOSummaryReport.RunReport(PersMgr, range),
                data => Show("PO Summary", Period(range), data.mPOHeaders));
        }

        private void tilePODetail_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(null);
            if (range == null) return;
            RunReport<cPOSuperClass>(null, tilePODetail, null,
                () => cPOSummaryReport.RunReport(PersMgr, range),
                data => Show("PO Detail", Period(range), data.mPODetails));
        }

        private void tileReceivingSummary_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(null);
            if (range == null) return;
            // Receiving summary and detail share a loader and its progress; each tile has its own
            // timer.
            RunReport<cReceivingSummarySuperclass>(null, tileReceivingSummary, timerReceivingSummary,
                () => cReceivingSummaryReport.RunReport(PersMgr, range),
                data => Show("Receiving Summary Report", Period(range), data.mReceivingList));
        }

        private void timerReceivingSummary_Tick(object sender, EventArgs e) { ShowProgress(tileReceivingSummary, cReceivingSummaryReport.getProgressUnit); }

        private void tileReceivingDetail_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(null);
            if (range == null) return;
            RunReport<cReceivingSummarySuperclass>(null, tileReceivingDetail, timerReceivingDetail,
                () => cReceivingSummaryReport.RunReport(PersMgr, range),
                data => Show("Receiving Detail", Period(range), data.mReceivingDetails));
        }

        /// <summary>The receiving detail tile's timer.</summary>
        private void timer1_Tick(object sender, EventArgs e) { ShowProgress(tileReceivingDetail, cReceivingSummaryReport.getProgressUnit); }

        private void tileBackOrder_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(null);
            if (range == null) return;
            // Back orders show as raw PO detail entities.
            RunReport<EntityList<Model.PODetail>>(null, tileBackOrder, null,
                () => cBOReportData.RunReport(PersMgr, range),
                data => Show("Back Order Report", Period(range), data));
        }

        private void tileAPPaymentHistory_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskFilters(null);
            if (filters == null) return;
            // The AP tile's timer is timerARPaymentHist.
            RunReport<List<cAPPaymentHistoryData>>(null, tileAPPaymentHistory, timerARPaymentHist,
                () => cAPPaymentHistoryReport.RunReport(PersMgr, filters),
                data => Show("AP Payment History", Period(filters), data));
        }

        private void timerARPaymentHist_Tick(object sender, EventArgs e) { ShowProgress(tileAPPaymentHistory, cAPPaymentHistoryReport.getProgressUnit); }

        private void tileReceivingByDept_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(null);
            if (range == null) return;
            RunReport<List<cReceivingDetailData>>(null, tileReceivingByDept, timerReceivingByDepartment,
                () => cReceivingByDept.RunReport(PersMgr, range, "Dept"),
                data =>
                {
                    var report = new xrReceiveDeptVend();
                    // The detail flag is the opposite of range.isSummary, so it is true unless the
                    // range's summary flag is set.
                    report.SetDataDepartment(data, "Receiving By Department", range, range.isSummary == false);
                    report.ShowPreview();
                });
        }

        private void timerReceivingByDepartment_Tick(object sender, EventArgs e) { ShowProgress(tileReceivingByDept, cReceivingByDept.getProgressUnit); }

        private void tileReceivingByVendor_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(null);
            if (range == null) return;
            RunReport<List<cReceivingDetailData>>(null, tileReceivingByVendor, timerReceivingByVendor,
                () => cReceivingByDept.RunReport(PersMgr, range, "Vend"),
                data =>
                {
                    var report = new xrReceiveDeptVend();
                    // Vendor grouping uses the same loader with "Vend" and its own setter.
                    report.SetDataVendor(data, "Receiving By Vendor", range, range.isSummary == false);
                    report.ShowPreview();
                });
        }

        private void timerReceivingByVendor_Tick(object sender, EventArgs e) { ShowProgress(tileReceivingByVendor, cReceivingByDept.getProgressUnit); }

        #endregion

        #region Employees

        private void tileEmployeeSales_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskFilters(null);
            if (filters == null) return;
            // Employee reports call AskFilters(null), so each run opens on today with no earlier
            // choices.
            RunReport<List<cEmpSalesData>>(null, tileEmployeeSales, timerEmployeeSales,
                () => cEmpSalesReport.RunReport(PersMgr, filters),
                data => Show("Employee Sales", Period(filters), data));
        }

        private void timerEmployeeSales_Tick(object sender, EventArgs e) { ShowProgress(tileEmployeeSales, cEmpSalesReport.getProgressUnit); }

        private void tileEmpSalesSumm_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskFilters(null);
            if (filters == null) return;
            RunReport<List<cEmpSalesSummaryData>>(null, tileEmpSalesSumm, null,
                () => cEmpSalesSummaryReport.RunReport(PersMgr, filters),
                data => Show("Employee Sales Summary", Period(filters), data));
        }

        private void tileCommission_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskFilters(null);
            if (filters == null) return;
            // Commission and commission detail share a loader; the last argument is false here and
            // true for detail.
            RunReport<List<cCommissionsData>>(null, tileCommission, null,
                () => cCommissionsReport.RunReport(PersMgr, filters, false),
                data => Show("Commission", Period(filters), data));
        }

        private void tileCommissionDetail_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskFilters(null);
            if (filters == null) return;
            RunReport<List<cCommissionsData>>(null, tileCommissionDetail, null,
                () => cCommissionsReport.RunReport(PersMgr, filters, true),
                data => Show("Commission Detail", Period(filters), data));
        }

        private void tileSpiff_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskFilters(null);
            if (filters == null) return;
            // Spiff rows share the commission data type.
            RunReport<List<cCommissionsData>>(null, tileSpiff, null,
                () => cSpiffReport.RunReport(PersMgr, filters),
                data => Show("Spiff Report", Period(filters), data));
        }

        private void tileTimeclock_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskFilters(null);
            if (filters == null) return;
            // Timeclock uses the same filters as the other employee reports.
            RunReport<List<cTimeClockData>>(null, tileTimeclock, null,
                () => cTimeClockReport.RunReport(PersMgr, filters),
                data => Show("TimeClock", Period(filters), data));
        }

        #endregion

        #region Customers

        private void tileCustomerHistory_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(null);
            if (range == null) return;
            // Customer history summary shows cCustomerHistoryReport's progress.
            RunReport<List<cCustomerData>>(null, tileCustomerHistory, timerCustomerHistory,
                () => cCustomerHistoryReport.RunReport(PersMgr, range),
                data => Show("Customer History Summary", Period(range), data));
        }

        private void timerCustomerHistory_Tick(object sender, EventArgs e) { ShowProgress(tileCustomerHistory, cCustomerHistoryReport.getProgressUnit); }

        /// <summary>
        /// The detail report holds three lists: a line for each receipt and sales order (Item1, for the loyalty
        /// printout), the receipts (Item2) and the sales orders (Item3). Each customer's receipts and orders are
        /// shown, in date order.
        /// </summary>
        private void tileCustomerHistoryDetail_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(null);
            if (range == null) return;
            RunReport<Tuple<List<cCustomerData>, List<cCustomerData>, List<cCustomerData>>>(null, tileCustomerHistoryDetail, timerCustomerHisotryDetail,
                () => cCustomerHistoryReport.RunReportDetail(PersMgr, range),
                data => Show("Customer History Detail", Period(range), data.Item2.Concat(data.Item3).OrderBy(c => c.LastName).ThenBy(c => c.FirstName).ThenBy(c => c.TimeStamp ?? c.SOOrderDate).ToList()));
        }

        private void timerCustomerHisotryDetail_Tick(object sender, EventArgs e) { ShowProgress(tileCustomerHistoryDetail, cCustomerHistoryReport.getProgressUnit); }

        private void tileLoyaltyHistory_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(null);
            if (range == null) return;
            RunReport<List<cLoyaltyHist>>(null, tileLoyaltyHistory, null,
                () => cLoyaltyHistReport.RunReport(PersMgr, range),
                data => Show("Loyalty History", Period(range), data));
        }

        private void tileMarketingBySalesHist_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = Ask<cStoreByHistFilter>(null, xStoreByHistoryFilter.ShowForm);
            if (filters == null) return;
            // The filters come straight from xStoreByHistoryFilter.
            RunReport<List<cMarketingCustomersData>>(null, tileMarketingBySalesHist, null,
                () => cMarketingCustomersReports.RunReportSalesHist(PersMgr, filters),
                // the period of the customers' last sales, when that is what was asked for
                data => Show("Marketing By Sales History", filters.FilterType == cCustomerHistFilterByType.BySalesHistory ? xrListReport.Period(filters.LastSaleFrom, filters.LastSaleTo) : string.Empty, data));
        }

        private void tileMarketingByCats_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskGroups(null);
            if (filters == null) return;
            // Asks dates, stores and grouping with no earlier choices.
            RunReport<List<cMarketingCustomersData>>(null, tileMarketingByCats, null,
                () => cMarketingCustomersReports.RunReportByCats(PersMgr, filters),
                data => Show("Marketing By Dept/Catg/Vend", Period(filters), data));
        }

        /// <summary>Dates for the referral reports; every referral type is included.</summary>
        private static cReferralDateRange AskReferral()
        {
            // Only dates are asked, starting from today.
            var dates = AskDates(null, null);
            if (dates == null) return null;
            var filters = new cReferralDateRange(dates.StartDate, dates.EndDate);
            RdbQuery types = new RdbQuery(typeof(Model.ReferalType));
            types.AddClause(Model.ReferalType.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // Every referral type of the company goes into ReferralCodes, so the reports cover all
            // types.
            foreach (Model.ReferalType type in PersMgr.GetEntities<Model.ReferalType>(types, QueryStrategy.Normal))
                filters.ReferralCodes.Add(type.Id);
            return filters;
        }

        private void tileReferralByType_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskReferral();
            if (filters == null) return;
            RunReport<List<cCustomerReferralData>>(null, tileReferralByType, null,
                () => cCustomerReferralReport.RunReport(PersMgr, filters),
                data => Show("Customer Referral By Type", Period(filters), data));
        }

        private void tileCustomerReferralPerformance_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskReferral();
            if (filters == null) return;
            RunReport<List<cCustomerReferralData>>(null, tileCustomerReferralPerformance, null,
                () => cCustomerReferralReport.RunReportReferralPerformance(PersMgr, filters),
                data => Show("Customer Referral Performance", Period(filters), data));
        }

        private void tileCustomerItemSales_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskCustomers(null);
            if (filters == null) return;
            RunReport<List<cCustomerSalesInfoData>>(null, tileCustomerItemSales, null,
                () => cCustomerSalesInfoReport.RunReport(PersMgr, filters),
                data => Show("Customer Item Sales", Period(filters), data.OrderBy(r => r.LastName).ThenBy(r => r.FirstName).ThenBy(r => r.ItemNumber).ToList()));
        }

        private void tileItemSalesByCustomer_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskGroups(null);
            if (filters == null) return;
            RunReport<List<cCustomerSalesInfoData>>(null, tileItemSalesByCustomer, null,
                () => cCustomerSalesInfoReport.RunReport(PersMgr, filters),
                data => Show("Item Sales By Customer", Period(filters), data.OrderBy(r => r.ItemNumber).ThenBy(r => r.LastName).ThenBy(r => r.FirstName).ToList()));
        }

        private void tileARReport_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(null);
            if (range == null) return;
            RunReport<List<cARData>>(null, tileARReport, null,
                () => cARReport.RunReport(PersMgr, range),
                data => Show("AR Report", Period(range), data));
        }

        private void tileARBalList_ItemClick(object sender, TileItemEventArgs e)
        {
            // No dialog; the balance list is labelled as of today.
            RunReport<List<cARData>>(null, tileARBalList, null,
                () => cARReport.RunReportBalanceList(PersMgr),
                data => Show("AR Balance List", "As of " + DateTime.Today.ToShortDateString(), data));
        }

        private void tileARPaymentDetail_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskCustomers(null);
            if (filters == null) return;
            // AR payment detail reads the CustIds built by AskCustomers.
            RunReport<List<cARData>>(null, tileARPaymentDetail, null,
                () => cARReport.RunReportPaymentDetail(PersMgr, filters),
                data => Show("AR Payment Detail", Period(filters), data));
        }

        private void tileARHistoryDetail_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskCustomers(null);
            if (filters == null) return;
            RunReport<List<cARHistoryData>>(null, tileARHistoryDetail, null,
                () => cARHistoryReport.RunReport(PersMgr, filters),
                data => Show("AR History Detail", Period(filters), data));
        }

        private void tileARHistoryDetailWithDocNotes_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskCustomers(null);
            if (filters == null) return;
            // Same loader as AR History Detail, with a third argument true.
            RunReport<List<cARHistoryData>>(null, tileARHistoryDetailWithDocNotes, null,
                () => cARHistoryReport.RunReport(PersMgr, filters, true),
                data => Show("AR History Detail w Doc Notes", Period(filters), data));
        }

        /// <summary>The account audit records of the period: the customer picked, or every customer when none is.</summary>
        private void tileAccountAudit_ItemClick(object sender, TileItemEventArgs e)
        {
            var dates = AskDates(null, null);
            if (dates == null) return;
            // xCustPick is given 0. A null result passes a null customer code, which lists every
            // customer.
            Model.Customer customer = CustForms.xCustPick.ShowForm(PersMgr, 0);
            xAccountAuditList.ShowForm(customer == null ? (long?)null : customer.CustomerCode, dates.StartDate, dates.EndDate);
        }

        #endregion

        #region Retail metrics

        private void tileAdvSalesInv_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskGroups(null);
            if (filters == null) return;
            // Retail metric reports ask afresh each run and keep nothing.
            RunReport<List<cAdvSalesInvData>>(null, tileAdvSalesInv, timerAdvSalesInv,
                () => cAdvSalesInvReport.RunReport(PersMgr, filters),
                data => Show("Advanced Sales/Inventory", Period(filters), data));
        }

        private void timerAdvSalesInv_Tick(object sender, EventArgs e) { ShowProgress(tileAdvSalesInv, cAdvSalesInvReport.getProgressUnit); }

        private void tileInvSumm_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskGroups(null);
            if (filters == null) return;
            RunReport<List<cInvSummData>>(null, tileInvSumm, timerInvSumm,
                () => cInvSummReport.RunReport(PersMgr, filters),
                data => Show("Inventory Summary", Period(filters), data));
        }

        private void timerInvSumm_Tick(object sender, EventArgs e) { ShowProgress(tileInvSumm, cInvSummReport.getProgressUnit); }

        private void tileMDST_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskStyles(null);
            if (filters == null) return;
            // Markdown/sell-through asks dates first, then stores and grouping.
            RunReport<List<cMarkDownSellThruData>>(null, tileMDST, timerMDST,
                () => cMarkDownSellThruReport.RunReport(PersMgr, filters),
                data => Show("Markdown/Sell Thru", Period(filters), data));
        }

        private void timerMDST_Tick(object sender, EventArgs e) { ShowProgress(tileMDST, cMarkDownSellThruReport.getProgressUnit); }

        private void tileYTDInv_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskGroups(null);
            if (filters == null) return;
            RunReport<List<cRetailYTDInvData>>(null, tileYTDInv, timerRetailYTDInv,
                () => cRetailYTDInvReport.RunReport(PersMgr, filters),
                data => Show("Retail YTD Inventory", Period(filters), data));
        }

        private void timerRetailYTDInv_Tick(object sender, EventArgs e) { ShowProgress(tileYTDInv, cRetailYTDInvReport.getProgressUnit); }

        private void tileRetailVendorInventory_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskFilters(null);
            if (filters == null) return;
            RunReport<List<cRetailVendInvData>>(null, tileRetailVendorInventory, timerRetailVendInv,
                () => cRetailVendInvReport.RunReport(PersMgr, filters),
                data => Show("Retail Vendor Inventory", Period(filters), data));
        }

        private void timerRetailVendInv_Tick(object sender, EventArgs e) { ShowProgress(tileRetailVendorInventory, cRetailVendInvReport.getProgressUnit); }

        private void tileRetailDeptInv_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskGroups(null);
            if (filters == null) return;
            RunReport<List<cRetailDeptInvData>>(null, tileRetailDeptInv, timerRetailDeptInv,
                () => cRetailDeptInvReport.RunReport(PersMgr, filters),
                data => Show("Retail Department Inventory", Period(filters), data));
        }

        private void timerRetailDeptInv_Tick(object sender, EventArgs e) { ShowProgress(tileRetailDeptInv, cRetailDeptInvReport.getProgressUnit); }

        private void tileRetailBrandInv_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskGroups(null);
            if (filters == null) return;
            RunReport<List<cRetailBrandInventoryData>>(null, tileRetailBrandInv, timerRetailBrandInv,
                () => cRetailBrandInvReport.RunReport(PersMgr, filters),
                data => Show("Retail Brand Inventory", Period(filters), data));
        }

        private void timerRetailBrandInv_Tick(object sender, EventArgs e) { ShowProgress(tileRetailBrandInv, cRetailBrandInvReport.getProgressUnit); }

        private void tileInvSummByStore_ItemClick(object sender, TileItemEventArgs e)
        {
            // No dialog; labelled as of today.
            RunReport<List<cRetailStoreInvData>>(null, tileInvSummByStore, timerInvSummByStore,
                () => cRetailStoreInvReport.RunReport(PersMgr),
                data => Show("Inventory Summary By Store", "As of " + DateTime.Today.ToShortDateString(), data));
        }

        private void timerInvSummByStore_Tick(object sender, EventArgs e) { ShowProgress(tileInvSummByStore, cRetailStoreInvReport.getProgressUnit); }

        private void tileOODetail_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskStyles(null);
            if (filters == null) return;
            RunReport<List<cOnOrderDetailData>>(null, tileOODetail, timerOODetail,
                () => cOnOrderDetailReport.RunReport(PersMgr, filters),
                data => Show("On Order Detail", Period(filters), data));
        }

        private void timerOODetail_Tick(object sender, EventArgs e) { ShowProgress(tileOODetail, cOnOrderDetailReport.getProgressUnit); }

        private void tileOnOrderSummary_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskStyles(null);
            if (filters == null) return;
            RunReport<List<cOnOrderDetailData>>(null, tileOnOrderSummary, timerOOSummary,
                () => cOnOrderDetailSummaryReport.RunReport(PersMgr, filters),
                data => Show("On Order Summary", Period(filters), data));
        }

        private void timerOOSummary_Tick(object sender, EventArgs e) { ShowProgress(tileOnOrderSummary, cOnOrderDetailSummaryReport.getProgressUnit); }

        private void tileBOReport_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskStyles(null);
            if (filters == null) return;
            // Back order detail uses the on-order loader's back-order variant and progress.
            RunReport<List<cOnOrderDetailData>>(null, tileBOReport, timerBODetial,
                () => cOnOrderDetailReport.RunReportBackOrder(PersMgr, filters),
                data => Show("Back Order Detail", Period(filters), data));
        }

        private void timerBODetial_Tick(object sender, EventArgs e) { ShowProgress(tileBOReport, cOnOrderDetailReport.getProgressUnit); }

        private void tileBackOrderSummary_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskStyles(null);
            if (filters == null) return;
            RunReport<List<cOnOrderDetailData>>(null, tileBackOrderSummary, timerBOSummary,
                () => cOnOrderDetailSummaryReport.RunReportBackOrder(PersMgr, filters),
                data => Show("Back Order Summary", Period(filters), data));
        }

        private void timerBOSummary_Tick(object sender, EventArgs e) { ShowProgress(tileBackOrderSummary, cOnOrderDetailSummaryReport.getProgressUnit); }

        private void tileBestSellers_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = Ask<cFilters>(null, xStoreFilter12.ShowForm);
            if (filters == null) return;
            // Best sellers and best sellers by store share a loader; the last argument is false
            // here and true by store.
            RunReport<cBestSellersData>(null, tileBestSellers, timerBestSellers,
                () => cBestSellersReport.RunReport(PersMgr, filters, false),
                data => Show("Best Sellers", Period(filters), data.mSalesByItem));
        }

        private void timerBestSellers_Tick(object sender, EventArgs e) { ShowProgress(tileBestSellers, cBestSellersReport.getProgressUnit); }

        private void tileBestSellersByStore_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = Ask<cFilters>(null, xStoreFilter12.ShowForm);
            if (filters == null) return;
            RunReport<cBestSellersData>(null, tileBestSellersByStore, timerBestSellersByStore,
                () => cBestSellersReport.RunReport(PersMgr, filters, true),
                data => Show("Best Sellers By Store", Period(filters), data.mSalesByItem));
        }

        private void timerBestSellersByStore_Tick(object sender, EventArgs e) { ShowProgress(tileBestSellersByStore, cBestSellersReport.getProgressUnit); }

        private void tileSalesSummByStyle_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskFilters(null);
            if (filters == null) return;
            // ReportBy is set after the dialogs, on the filters the loader receives.
            filters.ReportBy = "Style Description";
            RunReport<List<cSalesSummaryData>>(null, tileSalesSummByStyle, timerSalesSummByStyle,
                () => cSalesSummByStyleReport.RunReport(PersMgr, filters),
                data => Show("Sales Summary By Style", Period(filters), data));
        }

        private void timerSalesSummByStyle_Tick(object sender, EventArgs e) { ShowProgress(tileSalesSummByStyle, cSalesSummByStyleReport.getProgressUnit); }

        private void tileSalesSummByStore_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskFilters(null);
            if (filters == null) return;
            RunReport<List<cSalesSummaryData>>(null, tileSalesSummByStore, timerSalesSummByStore,
                () => cSalesSummByStyleReport.RunReportByStore(PersMgr, filters),
                data => Show("Sales Summary By Store", Period(filters), data));
        }

        private void timerSalesSummByStore_Tick(object sender, EventArgs e) { ShowProgress(tileSalesSummByStore, cSalesSummByStyleReport.getProgressUnit); }

        /// <summary>Sales summary by store, ordered by turn (sales over average stock), fastest first.</summary>
        private void tileSalesSummByTurn_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskFilters(filterSalesSummByTurn);
            if (filters == null) return;
            filterSalesSummByTurn = filters;
            RunReport<List<cSalesSummaryData>>(null, tileSalesSummByTurn, timerSalesSummByTurn,
                () => cSalesSummByStyleReport.RunReportByStore(PersMgr, filters),
                data => Show("Sales Summary By Turn", Period(filters), data.OrderByDescending(d => d.Turn ?? 0m).ToList()));
        }

        private void timerSalesSummByTurn_Tick(object sender, EventArgs e) { ShowProgress(tileSalesSummByTurn, cSalesSummByStyleReport.getProgressUnit); }

        private void tileStoreSalesMetric_ItemClick(object sender, TileItemEventArgs e)
        {
            var range = AskRange(filterStoreSalesMetric);
            if (range == null) return;
            filterStoreSalesMetric = range;
            // Store sales metric keeps its range, worker and data.
            bgStoreSalesMetric = RunReport(bgStoreSalesMetric, tileStoreSalesMetric, timerStoreSalesMetric,
                () => cStoreSalesMetricReport.RunReport(PersMgr, range),
                data => { dataStoreSalesMetric = data; Show("Store Sales Metric", Period(range), data); });
        }

        private void timerStoreSalesMetric_Tick(object sender, EventArgs e) { ShowProgress(tileStoreSalesMetric, cStoreSalesMetricReport.getProgressUnit); }

        private void tileOneWeekSales_ItemClick(object sender, TileItemEventArgs e)
        {
            // Asks through xStoreFilter12, starting from the last one-week filters.
            var filters = Ask(filterOneWeekSales, xStoreFilter12.ShowForm);
            if (filters == null) return;
            filterOneWeekSales = filters;
            bgOneWeekSales = RunReport(bgOneWeekSales, tileOneWeekSales, timerOneWeekSales,
                () => cOneWeekSalesReport.RunReport(PersMgr, filters),
                data => { dataOneWeekSales = data; Show("One Week Sales", data.TimePeriod, GroupRows(new cSalesTopData(data.mSalesByItem, new List<cSalesByItem>(), filters), filters.FilterByType)); });
        }

        private void timerOneWeekSales_Tick(object sender, EventArgs e) { ShowProgress(tileOneWeekSales, cOneWeekSalesReport.getProgressUnit); }

        private void tileOTB_ItemClick(object sender, TileItemEventArgs e)
        {
            var filters = AskPeriod(null);
            if (filters == null) return;
            // Open to buy asks only dates, starting from today.
            RunReport<List<cOTBDataClass>>(null, tileOTB, null,
                () => cOTBReport.RunReport(PersMgr, filters),
                data => Show("Open To Buy (OTB)", Period(filters), data));
        }

        #endregion
    }
}
