/*
 * Hosts a set of report pivot pages behind a tile bar. Each page is created on the first click of
 * its tile and only reselected on later clicks. The side buttons forward to whichever page is
 * selected, through if/else chains that compare tabctrlBITab.SelectedTabPage with each page field.
 * Loading is tracked by timerRefresh: TimerStart shows the progress label and bar and sets the
 * buttons, each tick polls the selected page's record count and done state, and TimerStop runs
 * once that page reports it is done. The persistence manager, date range, expected record total
 * and loading flag are static, so every instance of this control shares them.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraCharts;
using IdeaBlade.Persistence;
using DevExpress.Data;
using DevExpress.XtraBars;
using Model;
using Microsoft.SqlServer.Management.Smo;

namespace BackOfficeV1_4.UserControls {
    public partial class xReportPivot_UC : DevExpress.XtraEditors.XtraUserControl {
        /// <summary>
        /// Static, so every instance uses the manager given to the most recently constructed
        /// instance whenever it creates a page.
        /// </summary>
        static PersistenceManager pPersMgr;
        /// <summary>
        /// The date range last applied by Load or by Refresh Data. After a refresh, dateEnd holds
        /// the last millisecond of the chosen day, not midnight.
        /// </summary>
        static DateTime dateStart;
        static DateTime dateEnd;
        /// <summary>
        /// Denominator for the progress percentage in timerRefresh_Tick; while it is 0 the
        /// percentage stays 0. Only the Sales, Inventory, Employee, Purchasing, Receiving and
        /// Transfer first-visit paths set it. The scorecard, customer and web order pages keep
        /// whatever value the page created before them left.
        /// </summary>
        static long maxRecords = 0;
        /// <summary>
        /// Shared loading flag. It is cleared before a load starts and set from the selected page
        /// on each timer tick. TimerStart, TimerStop and the ShowTab methods read it to decide
        /// whether the progress widgets show and whether the data buttons are enabled.
        /// </summary>
        static bool isDataDoneLoading = false;
        /// <summary>
        /// When set, the next Refresh Data click clears it and returns the refresh button's text
        /// color to its default.
        /// </summary>
        static bool purchasingIsDataFilterChanged = false;

        /// <summary>
        /// Report pages, each null until its tile is first clicked. The ShowTab methods use null to
        /// tell a first visit (create, add and select) from a revisit (select only). The pages are
        /// added to tabctrlBITab.TabPages, so they must be XtraTabPage types.
        /// </summary>
        cTabPageSales tabSales;
        cTabPageInventory tabInventory;
        cTabPageEmployee tabEmployee;
        cTabPagePurchasing tabPurchasing;
        cTabPageReceiving tabReceiving;
        cTabPageTransfer tabTransfer;
        cTabPageInvScorecard tabInvScorecard;
        cTabPageCustomer tabCustomer;
        cTabPageWebOrder tabWebOrder;

        /// <summary>
        /// InitializeComponent must run before anything else so the designer controls exist. The
        /// manager goes into the static field, not an instance field.
        /// </summary>
        public xReportPivot_UC(PersistenceManager mPersMgr) {
            InitializeComponent();
            pPersMgr = mPersMgr;
        }

        /// <summary>
        /// Turns the two date editors on or off. The tile handlers call it before showing a page:
        /// false for Inventory and the scorecard, true for all the others. It does not touch the
        /// static dateStart and dateEnd.
        /// </summary>
        void ChangeMiscItemsStatus(bool status) {
            dteStart.Enabled = status;
            dteEnd.Enabled = status;
        }

        /// <summary>
        /// true shows the "Loading Data" label and the progress bar, false hides them. Callers pass
        /// the negation of isDataDoneLoading, so the widgets are visible exactly while loading.
        /// </summary>
        public void UpdateProcessingInfo(bool showItems) {
            lblRecordCount.Visible = showItems;
            prgLoadingData.Visible = showItems;
        }
        /// <summary>
        /// Sets button and tile availability for a load state, where status true means loading has
        /// finished. The layout, field list and filter buttons are enabled whatever the state,
        /// except in the scorecard branch. Refresh, save layout, export, preview and print follow
        /// status.
        /// </summary>
        public void UpdateButtonsDataLoading(bool status) {
            btnRestoreLayout.Enabled = true;
            btnClearLayout.Enabled = true;
            btnFieldList.Enabled = true;
            btnFilterEditor.Enabled = true;
            btnClearFilterFields.Enabled = true;

            btnRefreshData.Enabled = status;
            btnSaveLayout.Enabled = status;
            mExportButton.Enabled = status;
            mPrintPreviewButton.Enabled = status;
            mPrintButton.Enabled = status;

            //Handle Tab Navigation
            if (tabctrlBITab.SelectedTabPage == tabSales) {
                // The tile of the selected page is always disabled so it cannot be clicked again;
                // the other tiles are usable only once loading is done. Example: with tabSales
                // selected, status false disables every tile, and status true enables all tiles
                // except Sales. When tabMain is selected, no branch matches and the tiles are left
                // unchanged.
                tileSales.Enabled = false;
                tileInventory.Enabled = status;
                tileEmployee.Enabled = status;
                tilePurchasing.Enabled = status;
                tileReceiving.Enabled = status;
                tileTransfer.Enabled = status;
                tileInvScorecard.Enabled = status;
                tileCustMarketing.Enabled = status;
                tileWebOrder.Enabled = status;
            }
            else if (tabctrlBITab.SelectedTabPage == tabInventory) {
                tileInventory.Enabled = false;
                tileSales.Enabled = status;
                tileEmployee.Enabled = status;
                tilePurchasing.Enabled = status;
                tileReceiving.Enabled = status;
                tileTransfer.Enabled = status;
                tileInvScorecard.Enabled = status;
                tileCustMarketing.Enabled = status;
                tileWebOrder.Enabled = status;
            }
            else if (tabctrlBITab.SelectedTabPage == tabEmployee) {
                tileEmployee.Enabled = false;
                tileSales.Enabled = status;
                tileInventory.Enabled = status;
                tilePurchasing.Enabled = status;
                tileReceiving.Enabled = status;
                tileTransfer.Enabled = status;
                tileInvScorecard.Enabled = status;
                tileCustMarketing.Enabled = status;
                tileWebOrder.Enabled = status;
            }
            else if (tabctrlBITab.SelectedTabPage == tabPurchasing) {
                tilePurchasing.Enabled = false;
                tileReceiving.Enabled = status;
                tileSales.Enabled = status;
                tileInventory.Enabled = status;
                tileEmployee.Enabled = status;
                tileTransfer.Enabled = status;
                tileInvScorecard.Enabled = status;
                tileCustMarketing.Enabled = status;
                tileWebOrder.Enabled = status;
            }
            else if (tabctrlBITab.SelectedTabPage == tabReceiving) {
                tilePurchasing.Enabled = status;
                tileReceiving.Enabled = false;
                tileSales.Enabled = status;
                tileInventory.Enabled = status;
                tileEmployee.Enabled = status;
                tileTransfer.Enabled = status;
                tileInvScorecard.Enabled = status;
                tileCustMarketing.Enabled = status;
                tileWebOrder.Enabled = status;
            }
            else if (tabctrlBITab.SelectedTabPage == tabTransfer) {
                tileTransfer.Enabled = false;
                tileSales.Enabled = status;
                tileInventory.Enabled = status;
                tileEmployee.Enabled = status;
                tilePurchasing.Enabled = status;
                tileReceiving.Enabled = status;
                tileInvScorecard.Enabled = status;
                tileCustMarketing.Enabled = status;
                tileWebOrder.Enabled = status;
            }
            else if (tabctrlBITab.SelectedTabPage == tabInvScorecard) {
                tileInvScorecard.Enabled = false;
                tileSales.Enabled = status;
                tileInventory.Enabled = status;
                tileEmployee.Enabled = status;
                tilePurchasing.Enabled = status;
                tileReceiving.Enabled = status;
                tileTransfer.Enabled = status;
                tileCustMarketing.Enabled = status;
                tileWebOrder.Enabled = status;

                // On the scorecard page the layout, field list, filter, refresh and save buttons
                // stay off in both states, and the dispatch methods below have no branch for this
                // page. Only export, preview and print follow status.
                btnRestoreLayout.Enabled = false;
                btnClearLayout.Enabled = false;
                btnFieldList.Enabled = false;
                btnFilterEditor.Enabled = false;
                btnClearFilterFields.Enabled = false;

                btnRefreshData.Enabled = false;
                btnSaveLayout.Enabled = false;
                mExportButton.Enabled = status;
                mPrintPreviewButton.Enabled = status;
                mPrintButton.Enabled = status;
            }
            else if (tabctrlBITab.SelectedTabPage == tabCustomer) {
                // The customer and web order branches follow the same pattern: only their own tile
                // is forced off.
                tileTransfer.Enabled = status;
                tileSales.Enabled = status;
                tileInventory.Enabled = status;
                tileEmployee.Enabled = status;
                tilePurchasing.Enabled = status;
                tileReceiving.Enabled = status;
                tileInvScorecard.Enabled = status;
                tileCustMarketing.Enabled = false;
                tileWebOrder.Enabled = status;
            }
            else if (tabctrlBITab.SelectedTabPage == tabWebOrder) {
                tileTransfer.Enabled = status;
                tileSales.Enabled = status;
                tileInventory.Enabled = status;
                tileEmployee.Enabled = status;
                tilePurchasing.Enabled = status;
                tileReceiving.Enabled = status;
                tileInvScorecard.Enabled = status;
                tileCustMarketing.Enabled = status;
                tileWebOrder.Enabled = false;
            }
        }

        /// <summary>
        /// The first call builds the sales page from the dates currently in the editors and selects
        /// it. Later calls only reselect it, keeping its loaded data and the current loading flag.
        /// </summary>
        public void ShowTabSales() {
            if (tabSales == null) {
                // TimerStart reads isDataDoneLoading before the flag is reset below, so the flag
                // is cleared and the widgets and buttons are updated a second time just after.
                TimerStart();

                // Set here directly because UpdateButtonsDataLoading still sees the previously
                // selected page at this point. It cannot disable this tile on its own.
                tileSales.Enabled = false;

                isDataDoneLoading = false;
                UpdateProcessingInfo(!isDataDoneLoading);
                UpdateButtonsDataLoading(isDataDoneLoading);

                // The end argument is one millisecond before the day after the chosen end date, so
                // the whole end day is included. An end date at midnight becomes 23:59:59.999 of
                // that same day.
                tabSales = new cTabPageSales(pPersMgr, dteStart.DateTime, dteEnd.DateTime.AddDays(1).AddMilliseconds(-1));
                // The sales page uses a fixed denominator rather than a row count taken from the
                // page. With 250 records loaded, the percentage would read 250.
                maxRecords = 100;

                // The designer hides the tab headers, so assigning SelectedTabPage in code is the
                // only way pages switch.
                tabctrlBITab.TabPages.Add(tabSales);
                tabctrlBITab.Visible = true;
                tabctrlBITab.SelectedTabPage = tabSales;

                // Repaints the control at once, so the new selection and the progress widgets show
                // immediately.
                this.Refresh();
            }
            else {
                // Revisit: isDataDoneLoading is left as it is. The restarted timer reads the done
                // state from the newly selected page on its next tick.
                TimerStart();

                UpdateProcessingInfo(!isDataDoneLoading);
                UpdateButtonsDataLoading(isDataDoneLoading);

                tabctrlBITab.SelectedTabPage = tabSales;

                this.Refresh();
            }
        }

        /// <summary>
        /// The inventory page is built without dates, and its tile handler also disables the date
        /// editors.
        /// </summary>
        public void ShowTabInventory() {
            if (tabInventory == null) {
                TimerStart();

                tileInventory.Enabled = false;
                // Turned off ahead of UpdateButtonsDataLoading, which then sets it from the
                // cleared loading flag anyway.
                btnRefreshData.Enabled = false;

                isDataDoneLoading = false;
                UpdateProcessingInfo(!isDataDoneLoading);
                UpdateButtonsDataLoading(isDataDoneLoading);

                tabInventory = new cTabPageInventory(pPersMgr);
                // The expected total is the page's own row count. For example, 450 of 900 rows
                // gives a percentage of 50.
                maxRecords = tabInventory.GetRowCount();

                tabctrlBITab.TabPages.Add(tabInventory);
                tabctrlBITab.Visible = true;
                tabctrlBITab.SelectedTabPage = tabInventory;

                this.Refresh();
            }
            else {
                TimerStart();

                UpdateProcessingInfo(!isDataDoneLoading);
                UpdateButtonsDataLoading(isDataDoneLoading);

                tabctrlBITab.SelectedTabPage = tabInventory;

                this.Refresh();
            }
        }
        /// <summary>
        /// Requires ShowTabInventory to have run first, because tabInventory is used without a null
        /// check. Unlike Refresh Data, it does not clear isDataDoneLoading. If the flag is already
        /// true, the first tick can stop the timer as soon as the page reports it is done.
        /// </summary>
        public void RefreshInventoryData() {
            TimerStart();

            tabInventory.RefreshData(dteStart.DateTime, dteEnd.DateTime.AddDays(1).AddMilliseconds(-1));
        }

        /// <summary>
        /// On a first visit, Employee only resets the buttons after clearing the flag. The progress
        /// widgets keep the visibility TimerStart set from the flag's earlier value. Unlike the
        /// other pages, neither branch calls Refresh.
        /// </summary>
        public void ShowTabEmployee() {
            if (tabEmployee == null) {
                TimerStart();

                tileEmployee.Enabled = false;
                btnRefreshData.Enabled = false;
                isDataDoneLoading = false;
                UpdateButtonsDataLoading(isDataDoneLoading);

                tabEmployee = new cTabPageEmployee(pPersMgr, dteStart.DateTime, dteEnd.DateTime.AddDays(1).AddMilliseconds(-1));
                // Row count read right after construction becomes the percentage denominator.
                maxRecords = tabEmployee.GetRowCount();

                tabctrlBITab.TabPages.Add(tabEmployee);
                tabctrlBITab.Visible = true;
                tabctrlBITab.SelectedTabPage = tabEmployee;
            }
            else {
                TimerStart();

                UpdateProcessingInfo(!isDataDoneLoading);
                UpdateButtonsDataLoading(isDataDoneLoading);

                tabctrlBITab.SelectedTabPage = tabEmployee;
            }
        }

        /// <summary>
        /// Purchasing follows the same first-visit pattern as Employee, with a Refresh at the end
        /// of each branch.
        /// </summary>
        public void ShowTabPurchasing() {
            if (tabPurchasing == null) {
                TimerStart();

                tilePurchasing.Enabled = false;
                btnRefreshData.Enabled = false;
                isDataDoneLoading = false;
                UpdateButtonsDataLoading(isDataDoneLoading);

                tabPurchasing = new cTabPagePurchasing(pPersMgr, dteStart.DateTime, dteEnd.DateTime.AddDays(1).AddMilliseconds(-1));
                maxRecords = tabPurchasing.GetRowCount();

                tabctrlBITab.TabPages.Add(tabPurchasing);
                tabctrlBITab.Visible = true;
                tabctrlBITab.SelectedTabPage = tabPurchasing;

                this.Refresh();
            }
            else {
                TimerStart();

                UpdateProcessingInfo(!isDataDoneLoading);
                UpdateButtonsDataLoading(isDataDoneLoading);

                tabctrlBITab.SelectedTabPage = tabPurchasing;

                this.Refresh();
            }
        }

        /// <summary>
        /// Receiving repeats the purchasing pattern with its own page and tile.
        /// </summary>
        public void ShowTabReceiving() {
            if (tabReceiving == null) {
                TimerStart();

                tileReceiving.Enabled = false;
                btnRefreshData.Enabled = false;
                isDataDoneLoading = false;
                UpdateButtonsDataLoading(isDataDoneLoading);

                tabReceiving = new cTabPageReceiving(pPersMgr, dteStart.DateTime, dteEnd.DateTime.AddDays(1).AddMilliseconds(-1));
                maxRecords = tabReceiving.GetRowCount();

                tabctrlBITab.TabPages.Add(tabReceiving);
                tabctrlBITab.Visible = true;
                tabctrlBITab.SelectedTabPage = tabReceiving;

                this.Refresh();
            }
            else {
                TimerStart();

                UpdateProcessingInfo(!isDataDoneLoading);
                UpdateButtonsDataLoading(isDataDoneLoading);

                tabctrlBITab.SelectedTabPage = tabReceiving;

                this.Refresh();
            }
        }

        /// <summary>
        /// Transfer repeats the purchasing pattern with its own page and tile.
        /// </summary>
        public void ShowTabTransfer() {
            if (tabTransfer == null) {
                TimerStart();

                tileTransfer.Enabled = false;
                btnRefreshData.Enabled = false;
                isDataDoneLoading = false;
                UpdateButtonsDataLoading(isDataDoneLoading);

                tabTransfer = new cTabPageTransfer(pPersMgr, dteStart.DateTime, dteEnd.DateTime.AddDays(1).AddMilliseconds(-1));
                maxRecords = tabTransfer.GetRowCount();

                tabctrlBITab.TabPages.Add(tabTransfer);
                tabctrlBITab.Visible = true;
                tabctrlBITab.SelectedTabPage = tabTransfer;

                this.Refresh();
            }
            else {
                TimerStart();

                UpdateProcessingInfo(!isDataDoneLoading);
                UpdateButtonsDataLoading(isDataDoneLoading);

                tabctrlBITab.SelectedTabPage = tabTransfer;

                this.Refresh();
            }
        }

        /// <summary>
        /// The scorecard path does not set maxRecords. Its percentage uses whatever the previous
        /// page left there; if no page has set it yet, the percentage stays 0.
        /// </summary>
        public void ShowTabInvScorecard() {
            if (tabInvScorecard == null) {
                TimerStart();

                tileInvScorecard.Enabled = false;
                isDataDoneLoading = false;

                UpdateProcessingInfo(!isDataDoneLoading);
                UpdateButtonsDataLoading(isDataDoneLoading);

                // Reads the editors at creation even though the tile handler has just disabled
                // them, so the page keeps the range shown at that moment.
                tabInvScorecard = new cTabPageInvScorecard(pPersMgr, dteStart.DateTime, dteEnd.DateTime.AddDays(1).AddMilliseconds(-1));

                tabctrlBITab.TabPages.Add(tabInvScorecard);
                tabctrlBITab.Visible = true;
                tabctrlBITab.SelectedTabPage = tabInvScorecard;

                this.Refresh();
            }
            else {
                TimerStart();

                UpdateProcessingInfo(!isDataDoneLoading);
                UpdateButtonsDataLoading(isDataDoneLoading);

                tabctrlBITab.SelectedTabPage = tabInvScorecard;

                this.Refresh();
            }
        }

        /// <summary>
        /// Private and reached only through its tile. Like the scorecard, it leaves maxRecords
        /// unchanged.
        /// </summary>
        void ShowTabCustomer() {
            if (tabCustomer == null) {
                TimerStart();

                tileCustMarketing.Enabled = false;
                isDataDoneLoading = false;
               
                UpdateProcessingInfo(!isDataDoneLoading);
                UpdateButtonsDataLoading(isDataDoneLoading);

                tabCustomer = new cTabPageCustomer(pPersMgr, dteStart.DateTime, dteEnd.DateTime.AddDays(1).AddMilliseconds(-1));

                tabctrlBITab.TabPages.Add(tabCustomer);
                tabctrlBITab.Visible = true;
                tabctrlBITab.SelectedTabPage = tabCustomer;

                this.Refresh();
            }
            else {
                TimerStart();

                UpdateProcessingInfo(!isDataDoneLoading);
                UpdateButtonsDataLoading(isDataDoneLoading);

                tabctrlBITab.SelectedTabPage = tabCustomer;

                this.Refresh();
            }
        }

        /// <summary>
        /// Private and reached only through its tile. Like the customer page, it does not set
        /// maxRecords.
        /// </summary>
        void ShowTabWebOrder() {
            if (tabWebOrder == null) {
                TimerStart();

                tileWebOrder.Enabled = false;
                isDataDoneLoading = false;

                UpdateProcessingInfo(!isDataDoneLoading);
                UpdateButtonsDataLoading(isDataDoneLoading);

                tabWebOrder = new cTabPageWebOrder(pPersMgr, dteStart.DateTime, dteEnd.DateTime.AddDays(1).AddMilliseconds(-1));

                tabctrlBITab.TabPages.Add(tabWebOrder);
                tabctrlBITab.Visible = true;
                tabctrlBITab.SelectedTabPage = tabWebOrder;

                this.Refresh();
            }
            else {
                TimerStart();

                UpdateProcessingInfo(!isDataDoneLoading);
                UpdateButtonsDataLoading(isDataDoneLoading);

                tabctrlBITab.SelectedTabPage = tabWebOrder;

                this.Refresh();
            }
        }

        /// <summary>
        /// Each dispatcher compares the selected page with the page fields in order and calls the
        /// first match. A page field that is still null does not equal the non-null selected page,
        /// so pages not yet created are skipped. With tabMain or the scorecard selected, nothing
        /// happens.
        /// </summary>
        void RestoreLayout() {
            if (tabctrlBITab.SelectedTabPage == tabSales) tabSales.RestoreLayout();
            else if (tabctrlBITab.SelectedTabPage == tabInventory) tabInventory.RestoreLayout();
            else if (tabctrlBITab.SelectedTabPage == tabEmployee) tabEmployee.RestoreLayout();
            else if (tabctrlBITab.SelectedTabPage == tabPurchasing) tabPurchasing.RestoreLayout();
            else if (tabctrlBITab.SelectedTabPage == tabReceiving) tabReceiving.RestoreLayout();
            else if (tabctrlBITab.SelectedTabPage == tabTransfer) tabTransfer.RestoreLayout();
            else if (tabctrlBITab.SelectedTabPage == tabCustomer) tabCustomer.RestoreLayout();
            else if (tabctrlBITab.SelectedTabPage == tabWebOrder) tabWebOrder.RestoreLayout();
        }
        /// <summary>
        /// Same dispatch. What the layout holds and where it is kept is decided by the page.
        /// </summary>
        void SaveLayout() {
            if (tabctrlBITab.SelectedTabPage == tabSales) tabSales.SaveLayout();
            else if (tabctrlBITab.SelectedTabPage == tabInventory) tabInventory.SaveLayout();
            else if (tabctrlBITab.SelectedTabPage == tabEmployee) tabEmployee.SaveLayout();
            else if (tabctrlBITab.SelectedTabPage == tabPurchasing) tabPurchasing.SaveLayout();
            else if (tabctrlBITab.SelectedTabPage == tabReceiving) tabReceiving.SaveLayout();
            else if (tabctrlBITab.SelectedTabPage == tabTransfer) tabTransfer.SaveLayout();
            else if (tabctrlBITab.SelectedTabPage == tabCustomer) tabCustomer.SaveLayout();
            else if (tabctrlBITab.SelectedTabPage == tabWebOrder) tabWebOrder.SaveLayout();
        }
        /// <summary>
        /// Same dispatch; clears the selected page's layout.
        /// </summary>
        void ClearLayout() {
            if (tabctrlBITab.SelectedTabPage == tabSales) tabSales.ClearLayout();
            else if (tabctrlBITab.SelectedTabPage == tabInventory) tabInventory.ClearLayout();
            else if (tabctrlBITab.SelectedTabPage == tabEmployee) tabEmployee.ClearLayout();
            else if (tabctrlBITab.SelectedTabPage == tabPurchasing) tabPurchasing.ClearLayout();
            else if (tabctrlBITab.SelectedTabPage == tabReceiving) tabReceiving.ClearLayout();
            else if (tabctrlBITab.SelectedTabPage == tabTransfer) tabTransfer.ClearLayout();
            else if (tabctrlBITab.SelectedTabPage == tabCustomer) tabCustomer.ClearLayout();
            else if (tabctrlBITab.SelectedTabPage == tabWebOrder) tabWebOrder.ClearLayout();
        }

        /// <summary>
        /// Same dispatch; opens the selected page's field list.
        /// </summary>
        void ShowFieldList() {
            if (tabctrlBITab.SelectedTabPage == tabSales) tabSales.ShowFieldList();
            else if (tabctrlBITab.SelectedTabPage == tabInventory) tabInventory.ShowFieldList();
            else if (tabctrlBITab.SelectedTabPage == tabEmployee) tabEmployee.ShowFieldList();
            else if (tabctrlBITab.SelectedTabPage == tabPurchasing) tabPurchasing.ShowFieldList();
            else if (tabctrlBITab.SelectedTabPage == tabReceiving) tabReceiving.ShowFieldList();
            else if (tabctrlBITab.SelectedTabPage == tabTransfer) tabTransfer.ShowFieldList();
            else if (tabctrlBITab.SelectedTabPage == tabCustomer) tabCustomer.ShowFieldList();
            else if (tabctrlBITab.SelectedTabPage == tabWebOrder) tabWebOrder.ShowFieldList();
        }
        /// <summary>
        /// Same dispatch; opens the selected page's filter editor.
        /// </summary>
        void ShowFilterEditor() {
            if (tabctrlBITab.SelectedTabPage == tabSales) tabSales.ShowFilterEditor();
            else if (tabctrlBITab.SelectedTabPage == tabInventory) tabInventory.ShowFilterEditor();
            else if (tabctrlBITab.SelectedTabPage == tabEmployee) tabEmployee.ShowFilterEditor();
            else if (tabctrlBITab.SelectedTabPage == tabPurchasing) tabPurchasing.ShowFilterEditor();
            else if (tabctrlBITab.SelectedTabPage == tabReceiving) tabReceiving.ShowFilterEditor();
            else if (tabctrlBITab.SelectedTabPage == tabTransfer) tabTransfer.ShowFilterEditor();
            else if (tabctrlBITab.SelectedTabPage == tabCustomer) tabCustomer.ShowFilterEditor();
            else if (tabctrlBITab.SelectedTabPage == tabWebOrder) tabWebOrder.ShowFilterEditor();
        }
        /// <summary>
        /// Same dispatch; clears the selected page's field filters.
        /// </summary>
        void ClearFieldFilters() {
            if (tabctrlBITab.SelectedTabPage == tabSales) tabSales.ClearFieldFilters();
            else if (tabctrlBITab.SelectedTabPage == tabInventory) tabInventory.ClearFieldFilters();
            else if (tabctrlBITab.SelectedTabPage == tabEmployee) tabEmployee.ClearFieldFilters();
            else if (tabctrlBITab.SelectedTabPage == tabPurchasing) tabPurchasing.ClearFieldFilters();
            else if (tabctrlBITab.SelectedTabPage == tabReceiving) tabReceiving.ClearFieldFilters();
            else if (tabctrlBITab.SelectedTabPage == tabTransfer) tabTransfer.ClearFieldFilters();
            else if (tabctrlBITab.SelectedTabPage == tabCustomer) tabCustomer.ClearFieldFilters();
            else if (tabctrlBITab.SelectedTabPage == tabWebOrder) tabWebOrder.ClearFieldFilters();
        }

        /// <summary>
        /// Runs from the Export button's Click and uses the same dispatch.
        /// </summary>
        void ExportRun() {
            if (tabctrlBITab.SelectedTabPage == tabSales) tabSales.ExportRun();
            else if (tabctrlBITab.SelectedTabPage == tabInventory) tabInventory.ExportRun();
            else if (tabctrlBITab.SelectedTabPage == tabEmployee) tabEmployee.ExportRun();
            else if (tabctrlBITab.SelectedTabPage == tabPurchasing) tabPurchasing.ExportRun();
            else if (tabctrlBITab.SelectedTabPage == tabReceiving) tabReceiving.ExportRun();
            else if (tabctrlBITab.SelectedTabPage == tabTransfer) tabTransfer.ExportRun();
            else if (tabctrlBITab.SelectedTabPage == tabCustomer) tabCustomer.ExportRun();
            else if (tabctrlBITab.SelectedTabPage == tabWebOrder) tabWebOrder.ExportRun();
        }
        /// <summary>
        /// Same dispatch for print preview.
        /// </summary>
        void PrintPreview() {
            if (tabctrlBITab.SelectedTabPage == tabSales) tabSales.PrintPreview();
            else if (tabctrlBITab.SelectedTabPage == tabInventory) tabInventory.PrintPreview();
            else if (tabctrlBITab.SelectedTabPage == tabEmployee) tabEmployee.PrintPreview();
            else if (tabctrlBITab.SelectedTabPage == tabPurchasing) tabPurchasing.PrintPreview();
            else if (tabctrlBITab.SelectedTabPage == tabReceiving) tabReceiving.PrintPreview();
            else if (tabctrlBITab.SelectedTabPage == tabTransfer) tabTransfer.PrintPreview();
            else if (tabctrlBITab.SelectedTabPage == tabCustomer) tabCustomer.PrintPreview();
            else if (tabctrlBITab.SelectedTabPage == tabWebOrder) tabWebOrder.PrintPreview();
        }
        /// <summary>
        /// Same dispatch for printing.
        /// </summary>
        void Print() {
            if (tabctrlBITab.SelectedTabPage == tabSales) tabSales.Print();
            else if (tabctrlBITab.SelectedTabPage == tabInventory) tabInventory.Print();
            else if (tabctrlBITab.SelectedTabPage == tabEmployee) tabEmployee.Print();
            else if (tabctrlBITab.SelectedTabPage == tabPurchasing) tabPurchasing.Print();
            else if (tabctrlBITab.SelectedTabPage == tabReceiving) tabReceiving.Print();
            else if (tabctrlBITab.SelectedTabPage == tabTransfer) tabTransfer.Print();
            else if (tabctrlBITab.SelectedTabPage == tabCustomer) tabCustomer.Print();
            else if (tabctrlBITab.SelectedTabPage == tabWebOrder) tabWebOrder.Print();
        }
        /// <summary>
        /// Same dispatch; the selected page toggles where its row totals are placed.
        /// </summary>
        void ToggleRowTotalLocation() {
            if (tabctrlBITab.SelectedTabPage == tabSales) tabSales.ToggleRowTotalLocation();
            else if (tabctrlBITab.SelectedTabPage == tabInventory) tabInventory.ToggleRowTotalLocation();
            else if (tabctrlBITab.SelectedTabPage == tabEmployee) tabEmployee.ToggleRowTotalLocation();
            else if (tabctrlBITab.SelectedTabPage == tabPurchasing) tabPurchasing.ToggleRowTotalLocation();
            else if (tabctrlBITab.SelectedTabPage == tabReceiving) tabReceiving.ToggleRowTotalLocation();
            else if (tabctrlBITab.SelectedTabPage == tabTransfer) tabTransfer.ToggleRowTotalLocation();
            else if (tabctrlBITab.SelectedTabPage == tabCustomer) tabCustomer.ToggleRowTotalLocation();
            else if (tabctrlBITab.SelectedTabPage == tabWebOrder) tabWebOrder.ToggleRowTotalLocation();
        }

        /// <summary>
        /// Shows or hides the progress widgets and sets the buttons from the current flag, then
        /// starts ticking. Calling it while the timer already runs keeps it running. The designer
        /// sets no Interval, so the timer ticks at the Windows Forms default of 100 ms.
        /// </summary>
        public void TimerStart() {

            UpdateProcessingInfo(!isDataDoneLoading);
            UpdateButtonsDataLoading(isDataDoneLoading);

            timerRefresh.Start();
        }
        /// <summary>
        /// btnRefreshData is enabled last, so it ends enabled whatever UpdateButtonsDataLoading
        /// chose, including on the scorecard page.
        /// </summary>
        public void TimerStop() {
            timerRefresh.Stop();
            UpdateProcessingInfo(!isDataDoneLoading);
            UpdateButtonsDataLoading(isDataDoneLoading);
            btnRefreshData.Enabled = true;
        }

        /// <summary>
        /// Record count from the selected page's pCount. Returns 0 when no page matches, for
        /// example while tabMain is selected.
        /// </summary>
        public long GetRecordCount() {
            if (tabctrlBITab.SelectedTabPage == tabSales) return tabSales.pCount();
            else if (tabctrlBITab.SelectedTabPage == tabInventory) return tabInventory.pCount();
            else if (tabctrlBITab.SelectedTabPage == tabEmployee) return tabEmployee.pCount();
            else if (tabctrlBITab.SelectedTabPage == tabPurchasing) return tabPurchasing.pCount();
            else if (tabctrlBITab.SelectedTabPage == tabReceiving) return tabReceiving.pCount();
            else if (tabctrlBITab.SelectedTabPage == tabTransfer) return tabTransfer.pCount();
            else if (tabctrlBITab.SelectedTabPage == tabInvScorecard) return tabInvScorecard.pCount();
            else if (tabctrlBITab.SelectedTabPage == tabCustomer) return tabCustomer.pCount();
            else if (tabctrlBITab.SelectedTabPage == tabWebOrder) return tabWebOrder.pCount();
            else return 0;
        }
        /// <summary>
        /// Returns false when no page matches, so a caller polling it keeps waiting.
        /// </summary>
        public bool CheckDataDoneLoading() {
            if (tabctrlBITab.SelectedTabPage == tabSales) return tabSales.CheckDataDoneLoading();
            else if (tabctrlBITab.SelectedTabPage == tabInventory) return tabInventory.CheckDataDoneLoading();
            else if (tabctrlBITab.SelectedTabPage == tabEmployee) return tabEmployee.CheckDataDoneLoading();
            else if (tabctrlBITab.SelectedTabPage == tabPurchasing) return tabPurchasing.CheckDataDoneLoading();
            else if (tabctrlBITab.SelectedTabPage == tabReceiving) return tabReceiving.CheckDataDoneLoading();
            else if (tabctrlBITab.SelectedTabPage == tabTransfer) return tabTransfer.CheckDataDoneLoading();
            else if (tabctrlBITab.SelectedTabPage == tabInvScorecard) return tabInvScorecard.CheckDataDoneLoading();
            else if (tabctrlBITab.SelectedTabPage == tabCustomer) return tabCustomer.CheckDataDoneLoading();
            else if (tabctrlBITab.SelectedTabPage == tabWebOrder) return tabWebOrder.CheckDataDoneLoading();
            else return false;
        }

        /// <summary>
        /// Runs on each timerRefresh tick on the UI thread. It advances the label animation and the
        /// percentage, and stops the timer once the selected page is done.
        /// </summary>
        void timerRefresh_Tick(object sender, EventArgs e) {
            long recordCount = GetRecordCount();
            decimal percentageCount = 0;
            // Both operands are long, so the division truncates before the result becomes decimal:
            // 1 record of 3 gives 100 / 3 = 33, not 33.33. The zero checks prevent a division by
            // zero while maxRecords is 0.
            if (maxRecords != 0 && recordCount != 0) percentageCount = 100 * recordCount / maxRecords;
            // Each tick appends " ". The fourth append produces exactly "Loading Data . . . .",
            // which is reset at once, so the label cycles through four states every four ticks
            // (400 ms at the default interval). This depends on the text starting as the
            // designer's "Loading Data"; any other starting text never matches and keeps growing.
            lblRecordCount.Text += " .";
            if (lblRecordCount.Text == "Loading Data . . . .") lblRecordCount.Text = "Loading Data";
            // Writes the percentage to the progress bar as text.
            prgLoadingData.Text = percentageCount.ToString();

            // While the blank main page is selected, the done state is not checked and the timer
            // keeps running until a report page is selected.
            if (tabctrlBITab.SelectedTabPage != tabMain) {
                isDataDoneLoading = CheckDataDoneLoading();
                if (isDataDoneLoading) {
                    TimerStop();
                }
            }
        }

        /// <summary>
        /// The default range runs from one month back to today. AddMonths clamps to the last day of
        /// a shorter month. dateEnd is set to midnight here, unlike the end-of-day value Refresh
        /// Data stores.
        /// </summary>
        void xReportPivot_UC_Load(object sender, EventArgs e) {
            dteStart.DateTime = DateTime.Today.AddMonths(-1);
            dteEnd.DateTime = DateTime.Today;
            dateStart = dteStart.DateTime;
            dateEnd = dteEnd.DateTime;
        }

        /// <summary>
        /// Reloads the selected page for the editors' current range.
        /// </summary>
        void btnRefreshData_Click(object sender, EventArgs e) {
            if (purchasingIsDataFilterChanged) {
                purchasingIsDataFilterChanged = false;
                btnRefreshData.ResetForeColor();
            }
            // The editors are read only at click time, so date changes reach an already open page
            // only through this button. The ShowTab methods read the editors directly.
            dateStart = dteStart.DateTime;
            dateEnd = dteEnd.DateTime.AddDays(1).AddMilliseconds(-1);
            // Cleared before TimerStart so the progress widgets appear and the data buttons turn
            // off for the reload.
            isDataDoneLoading = false;
            TimerStart();
            // There is no scorecard branch, so on that page this click only restarts the timer.
            if (tabctrlBITab.SelectedTabPage == tabSales) tabSales.RefreshData(dateStart, dateEnd);
            else if (tabctrlBITab.SelectedTabPage == tabInventory) tabInventory.RefreshData(dateStart, dateEnd);
            else if (tabctrlBITab.SelectedTabPage == tabEmployee) tabEmployee.RefreshData(dateStart, dateEnd);
            else if (tabctrlBITab.SelectedTabPage == tabPurchasing) tabPurchasing.RefreshData(dateStart, dateEnd);
            else if (tabctrlBITab.SelectedTabPage == tabReceiving) tabReceiving.RefreshData(dateStart, dateEnd);
            else if (tabctrlBITab.SelectedTabPage == tabTransfer) tabTransfer.RefreshData(dateStart, dateEnd);
            else if (tabctrlBITab.SelectedTabPage == tabCustomer) tabCustomer.RefreshData(dateStart, dateEnd);
            else if (tabctrlBITab.SelectedTabPage == tabWebOrder) tabWebOrder.RefreshData(dateStart, dateEnd);
        }

        /// <summary>
        /// The layout, field list and filter buttons each delegate to the matching dispatcher,
        /// which acts on the selected page.
        /// </summary>
        void btnSaveLayout_Click(object sender, EventArgs e) {
            SaveLayout();
        }

        void btnRestoreLayout_Click(object sender, EventArgs e) {
            RestoreLayout();
        }

        void btnClearLayout_Click(object sender, EventArgs e) {
            ClearLayout();
        }

        void btnFieldList_Click(object sender, EventArgs e) {
            ShowFieldList();
        }

        void btnFilterEditor_Click(object sender, EventArgs e) {
            ShowFilterEditor();
        }

        void btnClearFilterFields_Click(object sender, EventArgs e) {
            ClearFieldFilters();
        }

        /// <summary>
        /// Export, preview, print and row toggle delegate the same way.
        /// </summary>
        void mExportButton_Click(object sender, EventArgs e) {
            ExportRun();
        }

        void mPrintPreviewButton_Click(object sender, EventArgs e) {
            PrintPreview();
        }

        void mPrintButton_Click(object sender, EventArgs e) {
            Print();
        }

        void mToggleRowTotalLocation_Button_Click(object sender, EventArgs e) {
            ToggleRowTotalLocation();
        }

        /// <summary>
        /// Each tile handler sets the date editors first and then shows or creates its page. A page
        /// created on the first click reads the editors' dates at that moment.
        /// </summary>
        void tileSales_ItemClick(object sender, TileItemEventArgs e) {
            ChangeMiscItemsStatus(true);
            ShowTabSales();
        }

        void tileInventory_ItemClick(object sender, TileItemEventArgs e) {
            // Inventory turns the date editors off. They stay off until a tile that passes true is
            // clicked.
            ChangeMiscItemsStatus(false);
            ShowTabInventory();
        }

        void tileEmployee_ItemClick(object sender, TileItemEventArgs e) {
            ChangeMiscItemsStatus(true);
            ShowTabEmployee();
        }

        void tilePurchasing_ItemClick(object sender, TileItemEventArgs e) {
            ChangeMiscItemsStatus(true);
            ShowTabPurchasing();
        }

        void tileReceiving_ItemClick(object sender, TileItemEventArgs e) {
            ChangeMiscItemsStatus(true);
            ShowTabReceiving();
        }

        void tileTransfer_ItemClick(object sender, TileItemEventArgs e) {
            ChangeMiscItemsStatus(true);
            ShowTabTransfer();
        }

        void tileInvScorecard_ItemClick(object sender, TileItemEventArgs e) {
            // The scorecard also turns the date editors off before its page is created.
            ChangeMiscItemsStatus(false);
            ShowTabInvScorecard();
        }

        void tileCustMarketing_ItemClick(object sender, TileItemEventArgs e) {
            ChangeMiscItemsStatus(true);
            ShowTabCustomer();
        }

        void tileWebOrder_ItemClick(object sender, TileItemEventArgs e) {
            ChangeMiscItemsStatus(true);
            ShowTabWebOrder();
        }

        /// <summary>
        /// Handler wired to timerProcessing's Tick. Its body is empty, so ticks of that timer have
        /// no effect.
        /// </summary>
        void timerProcessing_Tick(object sender, EventArgs e) {
        }
    }
}
