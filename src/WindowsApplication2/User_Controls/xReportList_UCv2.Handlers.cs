/*
 * Runs the report list's tiles: most handlers show the date/store filter dialog first and stop
 * when it returns false, then read the filter's dates and stores from CompanySettings, query
 * through the main form's persistence manager, show "No data for the report." when nothing comes
 * back, and otherwise bind and preview a report. The item sales reports load off the form's
 * thread: RunItemSales captures the filter values and hands a work and a done delegate to
 * RunInBackground. RunInBackground files them as a BackgroundJob in mJobs under the worker, starts
 * the tab's timer and starts the worker; DoWork runs the job's Work, and the completed handler
 * stops the timer, hides the panel and lets JobDone pass the result to Done. Several retail
 * reports read their stores, departments and grouping from FilterSettings, so their handlers first
 * copy the date/store filter's choices there through FilterSettingsStores, DepartmentGrouping or
 * BestSellerGrouping.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Reports;
using WindowsApplication2.Settings;

namespace WindowsApplication2.User_Controls
{
    /// <summary>
    /// The report list's code: each tile opens its report's filter (when the report takes one)
    /// and then the report. Reports that take long load in a background worker while a timer
    /// shows their progress on the tab's processing panel.
    /// </summary>
    public partial class xReportList_UCv2
    {
        public xReportList_UCv2()
        {
            InitializeComponent();
            // Both processing panels start hidden; RunItemSales shows the sales panel when it
            // starts a load, and each worker's completed handler hides its panel again.
            panelSalesProcessing.Visible = false;
            panelRetailMetricProcessing.Visible = false;
        }

        /// <summary>
        /// Disposes the designer's component container only on an explicit Dispose, not from a
        /// finalizer, and then lets the base control release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every query and report call here goes through the main form's shared manager; this
        /// control neither creates nor disposes it.
        /// </summary>
        PersistenceManager mPersMgr { get { return xMainForm.mPersMgr; } }

        /// <summary>
        /// These read the settings on every use rather than caching them. RunItemSales copies them
        /// into locals before its background work starts, so a running load keeps the values it
        /// started with.
        /// </summary>
        DateTime FilterStart { get { return CompanySettings.Default.mDateFilter1start; } }
        DateTime FilterEnd { get { return CompanySettings.Default.mDateFilter1end; } }
        /// <summary>The stores (inventory group ids) chosen on the filter; none means all stores.</summary>
        System.Collections.ArrayList FilterStores { get { return CompanySettings.Default.mInvGroupFilter; } }
        /// <summary>
        /// Both ends use the current culture's short date format, joined by " - ", for the employee
        /// sales report's heading.
        /// </summary>
        string FilterRange { get { return FilterStart.ToShortDateString() + " - " + FilterEnd.ToShortDateString(); } }

        /// <summary>
        /// Takes any collection the handlers build (EntityList, List or ArrayList). On zero rows it
        /// shows the message itself and returns false, so each caller only has to return.
        /// </summary>
        static bool HasRows(System.Collections.ICollection rows)
        {
            if (rows.Count > 0) return true;
            XtraMessageBox.Show("No data for the report.");
            return false;
        }

        /// <summary>
        /// Each panel's visibility is recomputed from whether any worker that uses it is still
        /// busy. Leaving the tab and coming back while a sales load runs shows its panel again, and
        /// it stays hidden once every worker on it is idle.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The processing panels belong to the reports running on their own tab.
            panelSalesProcessing.Visible = bgwDailySales.IsBusy || bgwSalesByReport.IsBusy;
            panelRetailMetricProcessing.Visible = bgwBestSellerMetric.IsBusy || backgroundWorker1.IsBusy;
        }

        #region Inventory

        /// <summary>The active items' store quantities of the stores chosen on the filter; all stores when none is chosen.</summary>
        EntityList<InvStoreQuantity> FilteredStoreQuantities()
        {
            // The store clause is added only when stores are chosen, because an empty selection
            // means all stores, and an In clause over an empty list would match no rows.
            RdbQuery query = new RdbQuery(typeof(InvStoreQuantity));
            if (FilterStores.Count > 0)
                query.AddClause(InvStoreQuantity.InvGroupIdEntityColumn, EntityQueryOp.In, FilterStores);
            // This clause is always added, so inactive items never reach the stock level, low
            // stock or out of stock reports that use this list.
            query.AddClause(InvStoreQuantity.InactiveEntityColumn, EntityQueryOp.EQ, false);
            // The results are copied into a new EntityList, which the inventory reports take as
            // their data source and which the low and out of stock handlers filter further in
            // memory.
            var list = new EntityList<InvStoreQuantity>();
            list.ReplaceRange(mPersMgr.GetEntities<InvStoreQuantity>(query));
            return list;
        }

        private void tileInvStockLevel_ItemClick(object sender, TileItemEventArgs e)
        {
            // A cancelled filter dialog ends the handler before any query runs.
            if (!xFilterForm6.ShowForm(mPersMgr)) return;
            EntityList<InvStoreQuantity> rows = FilteredStoreQuantities();
            if (!HasRows(rows)) return;
            XtraInvReport1 report = new XtraInvReport1();
            report.SetDataSourceAndBindings(rows, "Inventory Stock Level");
            report.ShowPreviewDialog();
        }

        /// <summary>Low stock: items at or under their store minimum.</summary>
        private void tileLowStock_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!xFilterForm6.ShowForm(mPersMgr)) return;
            EntityList<InvStoreQuantity> rows = new EntityList<InvStoreQuantity>();
            foreach (InvStoreQuantity q in FilteredStoreQuantities())
                if (cConvert.ToDecimal(q.LocationOHQty) <= q.Min) rows.Add(q);
            if (!HasRows(rows)) return;
            XtraInvReport2 report = new XtraInvReport2();
            report.SetDataSourceAndBindings(rows, "Low Stock");
            report.ShowPreviewDialog();
        }

        /// <summary>Out of stock: items with nothing (or less) on hand.</summary>
        private void tileOutOfStock_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!xFilterForm6.ShowForm(mPersMgr)) return;
            EntityList<InvStoreQuantity> rows = new EntityList<InvStoreQuantity>();
            foreach (InvStoreQuantity q in FilteredStoreQuantities())
                if (cConvert.ToDecimal(q.LocationOHQty) <= 0) rows.Add(q);
            if (!HasRows(rows)) return;
            XtraInvReport2 report = new XtraInvReport2();
            report.SetDataSourceAndBindings(rows, "Out of Stock");
            report.ShowPreviewDialog();
        }

        /// <summary>
        /// Profit margin waits for the filter; the quantity audit starts without one.
        /// </summary>
        private void tileInvProfitMargin_ItemClick(object sender, TileItemEventArgs e) { if (xFilterForm6.ShowForm(mPersMgr)) XtraInvProfitMargin.RunReport(mPersMgr); }
        private void tileInvQtyAudit_ItemClick(object sender, TileItemEventArgs e) { cInvQtyAudit.RunRsvdQtyReport(mPersMgr); }

        /// <summary>The stock/sales pivot grid opens in a window of its own, loaded with the stores' stock and this year's sales.</summary>
        private void tileStockSales_ItemClick(object sender, TileItemEventArgs e)
        {
            // The pivot takes its rows from this manager's cache: online, the items and their store
            // quantities are fetched into it first.
            if (!cCompany.IsOffline(mPersMgr)) { mPersMgr.GetEntities<Inventory>(); mPersMgr.GetEntities<InvStoreQuantity>(); }
            // The window is disposed by the using block once its modal dialog closes, and it takes
            // the tile's text as its title.
            using (XtraForm form = new XtraForm { Text = e.Item.Text, Width = 1100, Height = 700, StartPosition = FormStartPosition.CenterParent })
            {
                Pivot_UserControls.cPivotInventory_UC pivot = new Pivot_UserControls.cPivotInventory_UC(mPersMgr) { Dock = DockStyle.Fill };
                // The pivot's own commands: pick a saved or preset layout, the field list, print preview.
                FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
                SimpleButton layouts = new SimpleButton { Text = "Layouts...", Width = 100 };
                SimpleButton fields = new SimpleButton { Text = "Field List", Width = 100 };
                SimpleButton preview = new SimpleButton { Text = "Print Preview", Width = 100 };
                // Only ArgumentNullException is caught and turned into a message; any other
                // failure from RestoreLayout is not handled here.
                layouts.Click += (s, a) =>
                {
                    // The preset layouts' resources are not in this build's resources.
                    try { pivot.RestoreLayout(); }
                    catch (ArgumentNullException) { XtraMessageBox.Show("This layout is not available.", cCompany.ProgramName); }
                };
                fields.Click += (s, a) => pivot.ShowFieldList();
                preview.Click += (s, a) => pivot.PrintPreview();
                buttons.Controls.AddRange(new Control[] { layouts, fields, preview });
                // WinForms docks the last added control first, so the button strip (added after
                // the pivot) takes the top edge and the pivot fills what remains.
                form.Controls.Add(pivot);
                form.Controls.Add(buttons);
                // The load, the processing and the default layout all run before ShowDialog, so
                // the window opens with its data and layout already in place.
                pivot.LoadData();
                // The variant that adds each item's receivings and sales this year.
                pivot.ProcessDataAlt();
                pivot.SetDefaultLayout();
                form.ShowDialog(this);
            }
        }

        /// <summary>Stock by style: the user picks an item; its style's sizes and attributes show with the quantities and sales of each.</summary>
        private void tileStockByStyle_ItemClick(object sender, TileItemEventArgs e)
        {
            // PickItem returns null when the picker is cancelled or nothing matches, and the
            // handler then stops without a message.
            Inventory item = PickItem(e.Item.Text);
            if (item == null) return;
            // CreateGrid builds the style's rows for the picked item; an empty list stops at
            // HasRows like the other reports.
            System.Collections.ArrayList rows = new cStyleGrid().CreateGrid(mPersMgr, item);
            if (!HasRows(rows)) return;
            // The description is trimmed with cString.Trim before it goes into the window title.
            using (Reports.xGridReportForm form = new Reports.xGridReportForm("Stock by Style - " + cString.Trim(item.Description), rows)) form.ShowDialog(this);
        }

        /// <summary>Asks for one of the company's active items: a list by description that the typed text narrows.</summary>
        Inventory PickItem(string pTitle)
        {
            // The active items are loaded once and sorted by description ignoring case; the search
            // box only filters this in-memory list and runs no further query.
            List<Inventory> items = new List<Inventory>(cInventory.getActive(QueryStrategy.Normal));
            items.Sort((a, b) => string.Compare(a.Description, b.Description, StringComparison.OrdinalIgnoreCase));
            using (XtraForm form = new XtraForm { Text = pTitle, Width = 500, Height = 500, StartPosition = FormStartPosition.CenterParent })
            {
                TextBox search = new TextBox { Dock = DockStyle.Top };
                ListBox list = new ListBox { Dock = DockStyle.Fill, DisplayMember = "SkuDescSizeAttr" };
                SimpleButton select = new SimpleButton { Text = "Select", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                // A row is kept when the search box is empty, when the description contains the
                // text anywhere, or when the SKU starts with it, all ignoring case. A null
                // description or SKU counts as empty text. Typing "blu" keeps a description with
                // "Blue" in it and a SKU that starts "BLU", but not a SKU that only contains "BLU"
                // later on.
                Action fill = () =>
                {
                    list.Items.Clear();
                    foreach (Inventory i in items)
                        if (search.Text == "" || (i.Description ?? "").IndexOf(search.Text, StringComparison.OrdinalIgnoreCase) >= 0 || (i.Sku ?? "").StartsWith(search.Text, StringComparison.OrdinalIgnoreCase))
                            list.Items.Add(i);
                    // The first match is selected on every refill, so Enter or Select returns that
                    // row without a click; with no matches nothing is selected.
                    if (list.Items.Count > 0) list.SelectedIndex = 0;
                };
                search.TextChanged += (s, a) => fill();
                // A double click closes the window with OK, just as the Select button (also the
                // accept button) does through its DialogResult.
                list.DoubleClick += (s, a) => form.DialogResult = DialogResult.OK;
                // The list is added first so that the search box and button, docked after it, keep
                // their edges and the list fills the rest.
                form.Controls.Add(list);
                form.Controls.Add(search);
                form.Controls.Add(select);
                form.AcceptButton = select;
                fill();
                if (form.ShowDialog(this) != DialogResult.OK) return null;
                // A closed or cancelled window returns null; with OK but an empty list
                // SelectedItem is null, so the caller also gets null.
                return list.SelectedItem as Inventory;
            }
        }

        private void tileInvMarkup_ItemClick(object sender, TileItemEventArgs e)
        {
            // The markup list opens as a modal dialog and is disposed when it closes.
            using (InvForms.xInvMarkupList form = new InvForms.xInvMarkupList(mPersMgr)) form.ShowDialog(this);
        }

        private void tileStockCount_ItemClick(object sender, TileItemEventArgs e) { InvForms.xStockCountFilter.RunReport(mPersMgr); }
        private void tileWebOrderQtyAudit_ItemClick(object sender, TileItemEventArgs e) { cWebOrderReport.RunReport(mPersMgr); }
        private void tileInvVendCaseInfo_ItemClick(object sender, TileItemEventArgs e) { InvForms.xInvVendInfo.ShowForm(mPersMgr); }

        #endregion

        #region Sales

        /// <summary>
        /// Tiles that call xFilterForm6.ShowForm run their report only when it returns true; tiles
        /// without that call run their report directly.
        /// </summary>
        private void tileDailySales_ItemClick(object sender, TileItemEventArgs e) { if (xFilterForm6.ShowForm(mPersMgr)) cXReport.RunReport(mPersMgr); }
        private void tileEpsTotals_ItemClick(object sender, TileItemEventArgs e) { if (xFilterForm6.ShowForm(mPersMgr)) cCreditTotals.RunReport(mPersMgr); }

        /// <summary>
        /// Starts a report load on one of the list's workers: work runs on the worker's thread,
        /// done gets its result back on the form's thread, and the timer shows that it runs.
        /// </summary>
        void RunInBackground(BackgroundWorker worker, Timer timer, Func<object> work, Action<object> done)
        {
            // A click while this worker is busy is ignored without a message. The job is filed
            // under the worker before the run starts so that the completed handler can find it
            // through its sender, and the same job object is passed as the worker's argument for
            // DoWork.
            if (worker.IsBusy) return;
            mJobs[worker] = new BackgroundJob { Work = work, Done = done };
            // The timer starts before the worker so the bar moves from the first moment; each
            // worker's completed handler stops it.
            timer.Start();
            worker.RunWorkerAsync(mJobs[worker]);
        }

        /// <summary>
        /// The item sales report for the filter's dates and stores; top and bottom sellers keep the
        /// company's item count; with pGroup, the items are listed under the group it names for a line.
        /// </summary>
        void RunItemSales(string title, bool topCount, bool bottom, Func<ReceiptDetail, string> pGroup = null)
        {
            // The busy check comes before the filter dialog, so a click during a running sales
            // load returns without asking for a filter.
            if (bgwSalesByReport.IsBusy) return;
            if (!xFilterForm6.ShowForm(mPersMgr)) return;
            DateTime start = FilterStart, end = FilterEnd;
            // The store list is copied so the worker reads this copy rather than the settings'
            // list, which can be replaced while the load runs.
            System.Collections.IList stores = new System.Collections.ArrayList(FilterStores);
            // Zero means no cut; only the top and bottom sellers take the company's item count.
            int count = topCount ? CompanySettings.Default.mFilterTopCountItems : 0;
            labelSalesProgress1.Text = title;
            labelSalesProgress2.Text = "Loading Data";
            panelSalesProcessing.Visible = true;
            RunInBackground(bgwSalesByReport, timerSalesByReport, () =>
            {
                List<ItemSalesStats> rows = ItemSalesStats.BuildList(mPersMgr, start, end, stores, pGroup);
                // The bottom sellers reverse the order BuildList returns, so the same cut below
                // takes the last rows of that order, the very last one first.
                if (bottom) rows.Reverse();
                // With a count of 10, a list of 250 rows is cut to its first 10, while a list of 8
                // rows is kept whole.
                if (count > 0 && rows.Count > count) rows = rows.GetRange(0, count);
                return rows;
            }, result =>
            {
                List<ItemSalesStats> rows = (List<ItemSalesStats>)result;
                if (!HasRows(rows)) return;
                XtraItemSaleReport report = new XtraItemSaleReport();
                report.SetDataSourceAndBindings(rows, title, start, end);
                // Grouping is switched on only for the tiles that pass a group key.
                if (pGroup != null) report.GroupRows();
                report.ShowPreviewDialog();
            });
        }

        /// <summary>
        /// Work runs on a pool thread; its return value becomes the completed event's Result, and
        /// an exception it throws becomes the event's Error.
        /// </summary>
        private void bgwSalesByReport_DoWork(object sender, DoWorkEventArgs e) { e.Result = ((BackgroundJob)e.Argument).Work(); }
        /// <summary>
        /// The timer and the panel are reset before JobDone, so they are reset even when the job
        /// failed or was not found.
        /// </summary>
        private void bgwSalesByReport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) { timerSalesByReport.Stop(); panelSalesProcessing.Visible = false; JobDone(sender, e); }
        /// <summary>
        /// The bar cycles 0, 10, … 90 and back to 0, since (90 + 10) % 100 is 0; it shows that work
        /// is running, not how far it has got.
        /// </summary>
        private void timerSalesByReport_Tick(object sender, EventArgs e) { progressSales.Position = (progressSales.Position + 10) % 100; }

        private void tileTopSellers_ItemClick(object sender, TileItemEventArgs e) { RunItemSales("Top Sellers", true, false); }
        private void tileBottomSellers_ItemClick(object sender, TileItemEventArgs e) { RunItemSales("Bottom Sellers", true, true); }
        private void tileItemSalesPerformance_ItemClick(object sender, TileItemEventArgs e) { RunItemSales("Item Sales Performance", false, false); }
        private void tileSalesByItem_ItemClick(object sender, TileItemEventArgs e) { RunItemSales("Sales By Item", false, false); }
        /// <summary>
        /// Rows are grouped under "department / vendor"; an item that is a null entity gets an
        /// empty department, so its key starts with " / ".
        /// </summary>
        private void tileSalesByCatg_ItemClick(object sender, TileItemEventArgs e) { RunItemSales("Sales by Department / Vendor", false, false, d => Department(d.Inventory) + " / " + d.Inventory.VendorName); }
        private void tileSalesByBrand_ItemClick(object sender, TileItemEventArgs e) { RunItemSales("Sales By Brand", false, false, d => d.Inventory.Brand); }
        /// <summary>
        /// Three parts here, vendor first, then category, then department.
        /// </summary>
        private void tileVendorSales_ItemClick(object sender, TileItemEventArgs e) { RunItemSales("Vendor Sales by Category / Department", false, false, d => d.Inventory.VendorName + " / " + d.Inventory.CategoryName + " / " + Department(d.Inventory)); }

        /// <summary>
        /// For a null entity the department is empty text instead of a DepartmentName lookup.
        /// </summary>
        static string Department(Inventory pItem)
        {
            return pItem.IsNullEntity ? "" : Helper_Classes.Reporting.cInvItemFilter.DepartmentName(pItem);
        }

        /// <summary>
        /// A report load for one of the list's other workers: Work runs on the worker's thread,
        /// Done gets its result back on the form's thread.
        /// </summary>
        class BackgroundJob
        {
            /// <summary>
            /// RunItemSales' Work reads only values captured before the start and touches no
            /// control; everything that shows something is left to Done.
            /// </summary>
            public Func<object> Work;
            public Action<object> Done;
        }

        /// <summary>
        /// Same shape as the sales-by-report worker, sharing the sales panel and its progress bar.
        /// </summary>
        private void bgwDailySales_DoWork(object sender, DoWorkEventArgs e) { e.Result = ((BackgroundJob)e.Argument).Work(); }
        private void bgwDailySales_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) { timerDailySales.Stop(); panelSalesProcessing.Visible = false; JobDone(sender, e); }
        private void timerDailySales_Tick(object sender, EventArgs e) { progressSales.Position = (progressSales.Position + 10) % 100; }

        /// <summary>Hands a finished job's result to its Done, or shows what went wrong.</summary>
        void JobDone(object sender, RunWorkerCompletedEventArgs e)
        {
            // A sender with no filed job is ignored. The job is removed before its Done runs so
            // the entry does not outlive the run. On an error only the message is shown and Done
            // is skipped; reading e.Result when Error is set would throw.
            BackgroundJob job;
            if (!mJobs.TryGetValue(sender, out job)) return;
            mJobs.Remove(sender);
            if (e.Error != null) { XtraMessageBox.Show(e.Error.Message); return; }
            job.Done(e.Result);
        }
        /// <summary>
        /// Keyed by the worker object, so it holds at most one job per worker (RunInBackground
        /// skips busy workers). It is read and written only from click and completed handlers on
        /// the form's thread.
        /// </summary>
        readonly Dictionary<object, BackgroundJob> mJobs = new Dictionary<object, BackgroundJob>();

        /// <summary>No-sale report: each time the drawer opened without a sale, over the filter's dates.</summary>
        private void tileNoSaleReport_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!xFilterForm6.ShowForm(mPersMgr)) return;
            RdbQuery query = new RdbQuery(typeof(CashDrawerAudit));
            // The dates come from the same filter as the others, but the stores do not: this
            // report uses the location filter, and an empty location list adds no clause, so every
            // location is included.
            query.AddClause(CashDrawerAudit.TimeStampEntityColumn, EntityQueryOp.Between, FilterStart, FilterEnd);
            if (CompanySettings.Default.mLocationFilter.Count > 0) query.AddClause(CashDrawerAudit.LocationIdEntityColumn, EntityQueryOp.In, CompanySettings.Default.mLocationFilter);
            EntityList<CashDrawerAudit> rows = new EntityList<CashDrawerAudit>();
            rows.ReplaceRange(mPersMgr.GetEntities<CashDrawerAudit>(query));
            if (!HasRows(rows)) return;
            XtraNoSaleReport report = new XtraNoSaleReport();
            report.SetupDataBindings(rows, FilterStart, FilterEnd);
            report.ShowPreviewDialog();
        }

        private void tileTillAdjust_ItemClick(object sender, TileItemEventArgs e) { cTillAdjust.TillAdjustReport(mPersMgr); }

        /// <summary>Store credit report: the store credit tenders taken over the filter's dates.</summary>
        private void tileStoreCredit_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!xFilterForm6.ShowForm(mPersMgr)) return;
            RdbQuery query = new RdbQuery(typeof(ReceiptTender));
            query.AddClause(ReceiptTender.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, FilterStart, FilterEnd);
            if (FilterStores.Count > 0) query.AddClause(ReceiptTender.InvGroupIdEntityColumn, EntityQueryOp.In, FilterStores);
            // Only tenders whose type equals the exact text "Store Credit" are kept.
            query.AddClause(ReceiptTender.TenderTypeEntityColumn, EntityQueryOp.EQ, "Store Credit");
            EntityList<ReceiptTender> rows = new EntityList<ReceiptTender>();
            rows.ReplaceRange(mPersMgr.GetEntities<ReceiptTender>(query));
            if (!HasRows(rows)) return;
            xrStoreCreditReport report = new xrStoreCreditReport();
            report.ConfigureDataBindings(rows, FilterStart, FilterEnd);
            report.ShowPreviewDialog();
        }

        private void tileSalesOnHand_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!xFilterForm6.ShowForm(mPersMgr)) return;
            // The rows are built for the filter's dates and stores and shown in a pivot window
            // rather than a printed report.
            List<cSalesByItem> rows = cSalesByItem.BuildList(mPersMgr, FilterStart, FilterEnd, FilterStores);
            if (!HasRows(rows)) return;
            xSalesOnHandPivot.ShowForm(rows);
        }

        private void tileSaleCoupon_ItemClick(object sender, TileItemEventArgs e) { if (xFilterForm6.ShowForm(mPersMgr)) cSaleCouponReportData.RunReport(mPersMgr); }
        /// <summary>
        /// Hourly units, deposits held on sale orders, and comparisons run their reports as shown;
        /// only the comparison waits for the filter.
        /// </summary>
        private void tileHourlyUnitsSold_ItemClick(object sender, TileItemEventArgs e) { cHourlyUnitsSoldReport.RunReport(mPersMgr); }
        private void tileSaleComparison_ItemClick(object sender, TileItemEventArgs e) { if (xFilterForm6.ShowForm(mPersMgr)) cSalesComparisonCyLy.RunReport(mPersMgr); }
        private void tileOpenSoDeposits_ItemClick(object sender, TileItemEventArgs e) { cSaleOrderDeposit.RunReport(mPersMgr); }
        private void tileOpenServiceOrder_ItemClick(object sender, TileItemEventArgs e) { if (xFilterForm6.ShowForm(mPersMgr)) ServiceOrder.xrServiceOrderStatus.RunReport(mPersMgr, false, e.Item.Text); }
        private void tileOpenServiceSummary_ItemClick(object sender, TileItemEventArgs e) { if (xFilterForm6.ShowForm(mPersMgr)) ServiceOrder.xrServiceOrderStatus.RunReport(mPersMgr, true, e.Item.Text); }
        private void tileDepositsReport_ItemClick(object sender, TileItemEventArgs e) { if (xFilterForm6.ShowForm(mPersMgr)) cDepositByDay.RunReport(mPersMgr); }
        private void tileTaxGroupReport_ItemClick(object sender, TileItemEventArgs e) { if (xFilterForm6.ShowForm(mPersMgr)) Helper_Classes.Reporting.cTaxReportData.RunReport(mPersMgr, Helper_Classes.Reporting.cTaxReportData.eTaxReport.AllSales, e.Item.Text); }
        private void tileArTaxReport_ItemClick(object sender, TileItemEventArgs e) { if (xFilterForm6.ShowForm(mPersMgr)) Helper_Classes.Reporting.cTaxReportData.RunReport(mPersMgr, Helper_Classes.Reporting.cTaxReportData.eTaxReport.AccountSales, e.Item.Text); }

        /// <summary>Z-out variance: the Z-outs taken over the filter's dates, cash counted against cash expected.</summary>
        private void tileZoutVar_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!xFilterForm6.ShowForm(mPersMgr)) return;
            RdbQuery query = new RdbQuery(typeof(Zout));
            // The variance report takes the same dates and stores clauses as the Z-out review
            // below.
            query.AddClause(Zout.TimeStampEntityColumn, EntityQueryOp.Between, FilterStart, FilterEnd);
            if (FilterStores.Count > 0) query.AddClause(Zout.InvGroupIdEntityColumn, EntityQueryOp.In, FilterStores);
            EntityList<Zout> rows = new EntityList<Zout>();
            rows.ReplaceRange(mPersMgr.GetEntities<Zout>(query));
            if (!HasRows(rows)) return;
            // The rows go straight to the report's print routine rather than through a preview
            // built here.
            xrZoutVariance.PrintReport_Alt(rows);
        }

        private void tileCustomTenders_ItemClick(object sender, TileItemEventArgs e) { if (xFilterForm6.ShowForm(mPersMgr)) cTenderData.RunReport(mPersMgr); }
        private void tileTaxGroupTest_ItemClick(object sender, TileItemEventArgs e) { if (xFilterForm6.ShowForm(mPersMgr)) Helper_Classes.Reporting.cTaxReportData.RunReport(mPersMgr, Helper_Classes.Reporting.cTaxReportData.eTaxReport.TaxableOnly, e.Item.Text); }
        private void tileReviewReturns_ItemClick(object sender, TileItemEventArgs e) { new cReturnReport().ReturnReport(mPersMgr); }
        private void tileReviewServiceOrders_ItemClick(object sender, TileItemEventArgs e) { xServiceOrderList.ShowForm(mPersMgr); }
        /// <summary>Review Z-outs: the Z-outs taken over the filter's dates in a list that views or reprints each one.</summary>
        private void tileReviewZouts_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!xFilterForm6.ShowForm(mPersMgr)) return;
            RdbQuery query = new RdbQuery(typeof(Zout));
            // Same query as the variance report; here the rows open in a list instead of a report.
            query.AddClause(Zout.TimeStampEntityColumn, EntityQueryOp.Between, FilterStart, FilterEnd);
            if (FilterStores.Count > 0) query.AddClause(Zout.InvGroupIdEntityColumn, EntityQueryOp.In, FilterStores);
            EntityList<Zout> rows = new EntityList<Zout>();
            rows.ReplaceRange(mPersMgr.GetEntities<Zout>(query));
            if (!HasRows(rows)) return;
            xZoutList.ShowForm(mPersMgr, rows);
        }
        private void tileServiceOrderJobCost_ItemClick(object sender, TileItemEventArgs e) { ServiceOrder.xServiceOrderJobCost.ShowForm(mPersMgr); }
        /// <summary>
        /// Starts its own processing with no filter and no persistence manager passed.
        /// </summary>
        private void tileSizeOnHandOnOrderReport_ItemClick(object sender, TileItemEventArgs e) { Helper_Classes.Reporting.cSizeSaleOnHandOnOrder.StartProcessing(); }

        /// <summary>The EPS transaction log asks for its dates when it opens.</summary>
        private void tileEpsLog_ItemClick(object sender, TileItemEventArgs e)
        {
            // The log is a modal dialog disposed when it closes; no filter is shown here.
            using (xEPSTransLog form = new xEPSTransLog(mPersMgr)) form.ShowDialog(this);
        }

        private void tileGiftCardHistory_ItemClick(object sender, TileItemEventArgs e) { if (xFilterForm6.ShowForm(mPersMgr)) cGCHistTemp.RunReport(mPersMgr); }

        /// <summary>The EPS history opens in a window of its own.</summary>
        private void tileEpsHistory_ItemClick(object sender, TileItemEventArgs e)
        {
            using (XtraForm form = new XtraForm { Text = e.Item.Text, Width = 1000, Height = 700, StartPosition = FormStartPosition.CenterParent })
            {
                // The page is placed in its own tab control, which fills the window, and is loaded
                // before ShowDialog so it opens with data.
                cEpsHistoryTabPage page = new cEpsHistoryTabPage(mPersMgr);
                DevExpress.XtraTab.XtraTabControl tabs = new DevExpress.XtraTab.XtraTabControl { Dock = DockStyle.Fill };
                tabs.TabPages.Add(page);
                form.Controls.Add(tabs);
                page.LoadForm();
                form.ShowDialog(this);
            }
        }

        #endregion

        #region Purchasing

        /// <summary>
        /// The back order tile runs the retail back order detail handler, so it shows the same
        /// filter and report.
        /// </summary>
        private void tileBackOrder_ItemClick(object sender, TileItemEventArgs e) { tileRetailBackOrderDetail_ItemClick(sender, e); }

        #endregion

        #region Employee

        /// <summary>Employee sales: each employee's sales, clocked hours and sales per hour over the filter's dates.</summary>
        private void tileEmpSalesReport_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!xFilterForm6.ShowForm(mPersMgr)) return;
            // Sales, clocked hours and rates are built together for the filter's dates and stores,
            // and the report's heading gets FilterRange.
            List<cEmpSalesReportData> rows = cEmpSalesReportData.BuildList(mPersMgr, FilterStart, FilterEnd, FilterStores);
            if (!HasRows(rows)) return;
            xrEmpSalesReport.ShowReport(rows, FilterRange);
        }

        /// <summary>
        /// This tile runs the employee sales report handler.
        /// </summary>
        private void tileEmpSales_ItemClick(object sender, TileItemEventArgs e) { tileEmpSalesReport_ItemClick(sender, e); }
        private void tileTimeClock_ItemClick(object sender, TileItemEventArgs e) { if (xFilterForm6.ShowForm(mPersMgr)) XtraTimeClockReport.RunReport(mPersMgr); }

        #endregion

        #region Customer

        /// <summary>Customer history: the chosen customers' sale and return receipts over the filter's dates.</summary>
        private void tileCustHistSummary_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!Filter_Forms.xFilterCustDate.ShowForm(mPersMgr)) return;
            List<Customer> customers = new List<Customer>();
            // The settings' customer list is copied into a typed list for the report; an empty
            // selection passes an empty list on.
            foreach (Customer customer in Settings.FilterSettings.Default.CustomerList) customers.Add(customer);
            cCustomerReport.RunReport(mPersMgr, customers, FilterStart, FilterEnd);
        }
        /// <summary>Customer history detail: the item lines of the chosen customers' receipts over the filter's dates.</summary>
        private void tileCustHistDetail_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!Filter_Forms.xFilterCustDate.ShowForm(mPersMgr)) return;
            List<Customer> customers = new List<Customer>();
            // Same customer copy as the summary, handed to the detail report.
            foreach (Customer customer in Settings.FilterSettings.Default.CustomerList) customers.Add(customer);
            xrCustomerHistoryDetail.RunReport(mPersMgr, customers, FilterStart, FilterEnd);
        }
        /// <summary>The AR balance filters give the period (0 when cancelled) and leave their other choices for the report.</summary>
        private void tileArReport_ItemClick(object sender, TileItemEventArgs e)
        {
            int period = Filter_Forms.xFilterCustArBalance.ShowForm();
            // Only a positive period runs the report, so zero (cancelled) and any negative value
            // do nothing.
            if (period > 0) Helper_Classes.Reporting.cArBalanceData.RunReport(mPersMgr, period);
        }
        private void tileArBalanceList_ItemClick(object sender, TileItemEventArgs e)
        {
            int period = Filter_Forms.xFilterCustArBalance2.ShowForm();
            // Same rule for the balance list, with the second AR filter.
            if (period > 0) Helper_Classes.Reporting.cArBalanceData.RunBalanceList(mPersMgr, period);
        }

        /// <summary>Customers created over the filter's dates with the chosen referral types.</summary>
        private void tileCustReferType_ItemClick(object sender, TileItemEventArgs e)
        {
            // The referral filter stands in place of the date/store filter here and gates the
            // report the same way.
            if (Filter_Forms.xFilterDateReferalType.ShowForm(mPersMgr)) cCustomerByReferenceReport.RunReport(mPersMgr);
        }

        /// <summary>The chosen referral types' sales over the filter's dates.</summary>
        private void tileCustReferPerform_ItemClick(object sender, TileItemEventArgs e)
        {
            if (Filter_Forms.xFilterDateReferalType.ShowForm(mPersMgr)) cCustomerRefPerformanceReport.RunReport(mPersMgr);
        }

        /// <summary>Account audit: the customers are picked on the customer filter; each one's audit asks for its dates.</summary>
        private void tileAccountAudit_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!Filter_Forms.xFilterCustDate.ShowForm(mPersMgr)) return;
            // One audit report is built per chosen customer, in the list's order, each asking for
            // its own dates; no customers means no reports.
            foreach (Customer customer in Settings.FilterSettings.Default.CustomerList)
                new Helper_Classes.CustomerClasses.AccountAuditReport().BuildReport(customer);
        }

        private void tileCustomItemSales_ItemClick(object sender, TileItemEventArgs e) { cCustomerItemSales.RunReport(mPersMgr); }
        /// <summary>
        /// The customer/item sales report runs per item here, with no filter shown first.
        /// </summary>
        private void tileItemCustomerSales_ItemClick(object sender, TileItemEventArgs e) { cCustomerItemSales.RunReport_ByItem(mPersMgr); }

        /// <summary>AR history detail: the charges and payments on customer accounts over the filter's dates.</summary>
        private void tileArHistoryDetail_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!xFilterForm6.ShowForm(mPersMgr)) return;
            // The detail and the doc notes version build the same rows and differ only in the
            // report they print.
            List<cReceiptARCharge> rows = cReceiptARCharge.BuildList(mPersMgr, FilterStart, FilterEnd, FilterStores);
            if (!HasRows(rows)) return;
            xrArHistoryDetail.PrintReport(rows, FilterStart, FilterEnd);
        }

        private void tileArDetailWDocNotes_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!xFilterForm6.ShowForm(mPersMgr)) return;
            // Same rows as the AR history detail, printed with the second layout.
            List<cReceiptARCharge> rows = cReceiptARCharge.BuildList(mPersMgr, FilterStart, FilterEnd, FilterStores);
            if (!HasRows(rows)) return;
            xrArHistoryDetail2.PrintReport(rows, FilterStart, FilterEnd);
        }

        private void tileLoyaltyHistory_ItemClick(object sender, TileItemEventArgs e) { LoyaltyForms.xrLoyaltyHistory.RunReport(mPersMgr); }
        private void tileFinanceChargeReport_ItemClick(object sender, TileItemEventArgs e) { if (xFilterForm6.ShowForm(mPersMgr)) Helper_Classes.Reporting.cFinanceChargeReportData.RunReport(mPersMgr); }

        #endregion

        #region Retail metric

        private void tileRMSalesInv_ItemClick(object sender, TileItemEventArgs e) { if (xFilterForm6.ShowForm(mPersMgr)) cRetailMetricReport.RunReport(mPersMgr); }
        private void tileRMInvSum_ItemClick(object sender, TileItemEventArgs e) { if (xFilterForm6.ShowForm(mPersMgr)) cRetailDepartmentData.RunReport(mPersMgr, cRetailDepartmentData.eSummaryBy.Category, e.Item.Text); }
        /// <summary>
        /// The markdown, YTD inventory and one week reports call DepartmentGrouping before running,
        /// so FilterSettings holds this filter's stores and every department.
        /// </summary>
        private void tileMarkdownDetail_ItemClick(object sender, TileItemEventArgs e) { if (xFilterForm6.ShowForm(mPersMgr)) { DepartmentGrouping(); cReportMarkdownSellThru.RunReport(mPersMgr); } }
        private void tileMarkdownSum_ItemClick(object sender, TileItemEventArgs e) { if (xFilterForm6.ShowForm(mPersMgr)) { DepartmentGrouping(); cReportMarkdownSellThru.RunReportSummary(mPersMgr); } }
        private void tileSales52Week_ItemClick(object sender, TileItemEventArgs e) { if (xFilterForm6.ShowForm(mPersMgr)) cRetailSalesByWeek.RunReport(mPersMgr); }
        private void tileRetailYtdInv_ItemClick(object sender, TileItemEventArgs e) { if (xFilterForm6.ShowForm(mPersMgr)) { DepartmentGrouping(); cRetailYTDInventoryReport.RunReport(mPersMgr); } }
        private void tileRetailVendInv_ItemClick(object sender, TileItemEventArgs e) { if (xFilterForm6.ShowForm(mPersMgr)) cRetailDepartmentData.RunReport(mPersMgr, cRetailDepartmentData.eSummaryBy.Vendor, e.Item.Text); }
        private void tileRetailDeptInv_ItemClick(object sender, TileItemEventArgs e) { if (xFilterForm6.ShowForm(mPersMgr)) cRetailDepartmentData.RunReport(mPersMgr, cRetailDepartmentData.eSummaryBy.Department, e.Item.Text); }
        private void tileRetailBrandInv_ItemClick(object sender, TileItemEventArgs e) { if (xFilterForm6.ShowForm(mPersMgr)) cRetailMetricReport.RunReportBrand(mPersMgr); }
        private void tileStoreInvSum_ItemClick(object sender, TileItemEventArgs e) { if (xFilterForm6.ShowForm(mPersMgr)) cRetailDepartmentData.RunReport(mPersMgr, cRetailDepartmentData.eSummaryBy.Store, e.Item.Text); }
        /// <summary>
        /// The three back order tiles share one report routine and differ only in the two flags
        /// passed.
        /// </summary>
        private void tileOnOrderDetail_ItemClick(object sender, TileItemEventArgs e) { if (xFilterForm6.ShowForm(mPersMgr)) cRetailBackOrderData.RunReport(mPersMgr, false, false, e.Item.Text); }
        private void tileOnOrderSum_ItemClick(object sender, TileItemEventArgs e) { if (xFilterForm6.ShowForm(mPersMgr)) cRetailOnOrderSummaryReport.RunReport(mPersMgr); }
        private void tileRetailBackOrderDetail_ItemClick(object sender, TileItemEventArgs e) { if (xFilterForm6.ShowForm(mPersMgr)) cRetailBackOrderData.RunReport(mPersMgr, true, false, e.Item.Text); }
        private void tileRetailBackOrderSum_ItemClick(object sender, TileItemEventArgs e) { if (xFilterForm6.ShowForm(mPersMgr)) cRetailBackOrderData.RunReport(mPersMgr, true, true, e.Item.Text); }

        /// <summary>
        /// BestSellerGrouping runs before both best seller reports; the flag is the only difference
        /// between the two tiles.
        /// </summary>
        private void tileBestSellarMetric_ItemClick(object sender, TileItemEventArgs e) { if (xFilterForm6.ShowForm(mPersMgr)) { BestSellerGrouping(); cBestSellerMetricReport.RunReport(mPersMgr, false); } }
        private void tileBestSellarMetricStore_ItemClick(object sender, TileItemEventArgs e) { if (xFilterForm6.ShowForm(mPersMgr)) { BestSellerGrouping(); cBestSellerMetricReport.RunReport(mPersMgr, true); } }

        /// <summary>
        /// The best seller metric reads its stores from the filter settings' store list: the stores
        /// chosen on the filter. It groups its lines by item ("none"), size, attribute or style; a
        /// grouping left by another report's filter (department, category, vendor) means by item.
        /// </summary>
        void BestSellerGrouping()
        {
            // The stores are copied first, then the grouping is checked. The match is exact and
            // case sensitive: "Department", which DepartmentGrouping leaves, becomes "none", and
            // so does a null grouping.
            FilterSettingsStores();
            string groupBy = Settings.FilterSettings.Default.GroupBy;
            if (groupBy != "none" && groupBy != "size" && groupBy != "attribute" && groupBy != "style")
                Settings.FilterSettings.Default.GroupBy = "none";
        }

        /// <summary>The filter settings' store list (which several retail reports read) gets the stores chosen on the filter.</summary>
        void FilterSettingsStores()
        {
            System.Collections.ArrayList stores = new System.Collections.ArrayList();
            // Store ids are turned into InvGroup entities from the full store list. With no stores
            // chosen every store is included, and an id with no matching store is dropped.
            // ArrayList.Contains compares with Equals, so the filter list must hold ids of the
            // same type as InvGroupId.
            foreach (InvGroup store in cPersistenceHelper.GetInvGroups_All(mPersMgr))
                if (FilterStores.Count == 0 || FilterStores.Contains(store.InvGroupId)) stores.Add(store);
            Settings.FilterSettings.Default.InvGroupList = stores;
        }

        /// <summary>
        /// The markdown, one week and YTD reports read their stores, departments and grouping from
        /// the filter settings, as a department/category filter would fill them: they get the stores
        /// chosen on the date/store filter and every department, grouped by department.
        /// </summary>
        void DepartmentGrouping()
        {
            FilterSettingsStores();
            // Every department is listed, fetched with the company's strategy, and the category
            // list is emptied, so only departments drive these reports.
            Settings.FilterSettings.Default.DepartmentList = new System.Collections.ArrayList(cDepartment.getAll(mPersMgr, cCompany.StrategyVar(mPersMgr)));
            Settings.FilterSettings.Default.CategoryList = new System.Collections.ArrayList();
            // Capitalized "Department" is the grouping these reports read; BestSellerGrouping
            // resets it to "none" when the best seller report runs next.
            Settings.FilterSettings.Default.GroupBy = "Department";
        }

        /// <summary>
        /// The one week report gets the same department grouping as the markdown reports before it
        /// runs.
        /// </summary>
        private void tileOneWeekSales_ItemClick(object sender, TileItemEventArgs e) { if (xFilterForm6.ShowForm(mPersMgr)) { DepartmentGrouping(); cOneWeekSalesReport.RunReport(mPersMgr); } }
        /// <summary>
        /// The flag passed here is also passed by the sales by turn tile, which calls the report's
        /// other routine.
        /// </summary>
        private void tileSalesSumStore_ItemClick(object sender, TileItemEventArgs e) { if (xFilterForm6.ShowForm(mPersMgr)) cSalesSummaryByStoreReport.RunReport(mPersMgr, false); }

        /// <summary>Store sales metric: each store's units, sales, margin and transaction averages over the filter's dates.</summary>
        private void tileStoreSalesMetric_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!xFilterForm6.ShowForm(mPersMgr)) return;
            // Store metrics are built for the filter's dates and stores; an empty result stops at
            // HasRows.
            List<cStoreSalesMetricData> rows = cStoreSalesMetricData.BuildList(mPersMgr, FilterStart, FilterEnd, FilterStores);
            if (!HasRows(rows)) return;
            xrStoreSalesMetric.PrintReport(rows);
        }

        /// <summary>
        /// The open to buy report runs without the filter dialog.
        /// </summary>
        private void tileWhatShouldIBuy_ItemClick(object sender, TileItemEventArgs e) { cOpenToBuy.RunReport(mPersMgr); }
        private void tileSalesByTurn_ItemClick(object sender, TileItemEventArgs e) { if (xFilterForm6.ShowForm(mPersMgr)) cSalesSummaryByStoreReport.RunReportAlt(mPersMgr, false); }

        /// <summary>
        /// The retail tab's two workers share its processing panel and the progressBarLoading bar;
        /// both run a BackgroundJob passed as their argument, like the sales workers.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e) { e.Result = ((BackgroundJob)e.Argument).Work(); }
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) { timer1.Stop(); panelRetailMetricProcessing.Visible = false; JobDone(sender, e); }
        private void timer1_Tick(object sender, EventArgs e) { progressBarLoading.Position = (progressBarLoading.Position + 10) % 100; }
        private void bgwBestSellerMetric_DoWork(object sender, DoWorkEventArgs e) { e.Result = ((BackgroundJob)e.Argument).Work(); }
        /// <summary>
        /// The panel is hidden when this worker finishes even if the other retail worker is still
        /// busy; the tab change handler recomputes it from both.
        /// </summary>
        private void bgwBestSellerMetric_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) { timerBestSellerMetric.Stop(); panelRetailMetricProcessing.Visible = false; JobDone(sender, e); }
        private void timerBestSellerMetric_Tick(object sender, EventArgs e) { progressBarLoading.Position = (progressBarLoading.Position + 10) % 100; }

        #endregion

        /// <summary>
        /// The report category screen builds a blank report over the chosen category's rows; its
        /// designer then opens (none when the screen is cancelled).
        /// </summary>
        private void mReportDesigner_BE_Click(object sender, EventArgs e)
        {
            xReportSelectCateg.rDesigner = null;
            // Trailing directory separators are trimmed from the company reports folder before it
            // goes to the category screen; a null designer means the screen was cancelled.
            xReportDesigner designer = xReportSelectCateg.ShowForm(mPersMgr, cFolder.CompanyReportsFolder.TrimEnd(System.IO.Path.DirectorySeparatorChar));
            if (designer == null) return;
            // It saves into the category's folder under the company's reports folder.
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(designer.FileName.Replace('\\', System.IO.Path.DirectorySeparatorChar)));
            // The designer is disposed by the using block once its modal dialog closes.
            using (designer) designer.ShowDialog(this);
        }
    }
}
