/*
 * Loads sales rows for a date range and shows them in a pivot grid, with the tender type and
 * customer store credit added to each row. LoadData picks the loading path from test settings: a
 * day-split worker, two parallel workers, a month-by-month worker, or a single paged worker. On
 * the monthly path, BgwLoadMonthly_DoWork pages each month window through LoadDataAsync2, which
 * fills the async manager's cache, and then reads every cached Sales row back. The completion
 * handler adds tender and store-credit data, then either binds the grid or turns the rows into
 * biSalesData and starts the DataLoader3 worker. pagedQuery, recordCount and pageNum are shared
 * fields, and the background workers write them too.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraPrinting;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Helper_Classes.BiClasses;
using WindowsApplication2.Settings;
using System.Linq;

namespace WindowsApplication2.BiForms
{
    public partial class cSalesBiV2 : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Worker for the month-by-month load. LoadData creates it, and the completion handler
        /// detaches both of its handlers.
        /// </summary>
        BackgroundWorker _bgwLoadMonthly;
        /// <summary>
        /// Used only by the synchronous LoadData2. Background loads go through asyncPersMgr, so the
        /// two fetch paths keep separate managers.
        /// </summary>
        PersistenceManager mPersMgr;
        /// <summary>
        /// Background fetches go through this manager. BgwLoadMonthly_DoWork reads its cache at the
        /// end instead of collecting each page's result.
        /// </summary>
        PersistenceManager asyncPersMgr;
        /// <summary>
        /// Strategy used by LoadDataAsync and LoadDataAsync2 for every page fetch.
        /// </summary>
        QueryStrategy asyncQueryStrategy = QueryStrategy.DataSourceThenCache;
        EntityList<Sales> mReportData;
        object _lockBG = new object();
        /// <summary>
        /// Incremented just before each DataLoader3 or DataLoader4 worker is started.
        /// </summary>
        int _runningBgCount = 0;
        List<biSalesData> reportData = new List<biSalesData>();
        /// <summary>
        /// Replaced by LoadData and LoadData2, and also by BgwLoadMonthly_DoWork for each month
        /// window on its worker thread.
        /// </summary>
        PagedRdbQuery pagedQuery;
        ArrayList factoryLayouts;
        DateTime dateStart;
        DateTime dateEnd;
        /// <summary>
        /// LoadData and LoadData2 start their paged query at this page, and nothing here resets it.
        /// LoadDataAsync advances it by one after each successful fetch.
        /// </summary>
        int pageNum = 0;
        /// <summary>
        /// Reset to 0 at the start of each LoadData variant. LoadData2 sets it to the list size,
        /// while the async loaders add each page's row count to it.
        /// </summary>
        int recordCount = 0;
        long aCount = 0;
        long aCountTotal = 0;

        public bool showInactive = false;
        /// <summary>
        /// Set on the monthly and default paths. When it is non-null, the monthly completion
        /// handler converts the rows to biSalesData and starts DataLoader3 with these same
        /// arguments.
        /// </summary>
        biSalesArgs salesOrderArgs = null;
        /// <summary>
        /// Keyed by "location---receipt". For example, location 3 and receipt 1500 give the key
        /// "3---1500", which is the key built in the completion handler.
        /// </summary>
        Dictionary<string, string> tenderDictionary = new Dictionary<string, string>();
        /// <summary>
        /// Keyed by customer code. Rows with no customer code are looked up under 0.
        /// </summary>
        Dictionary<long, decimal> storeCreditDictionary = new Dictionary<long, decimal>();
        /// <summary>
        /// Subfolder name passed to cCompany.LayoutFolderPath when the layout folder is resolved.
        /// </summary>
        string subFolderName = "SalesV2";

        /// <summary>
        /// The four menu items are created in the constructor with "Hide ..." captions and their
        /// click handlers.
        /// </summary>
        DXMenuItem menuColumnGrandTotals;
        DXMenuItem menuColumnTotals;
        DXMenuItem menuRowGrandTotals;
        DXMenuItem menuRowTotals;

        private LabelControl mLayoutName;
        private PanelControl panelControl2;
        private CheckEdit ceEnableTop;
        private ComboBoxEdit icbField2;
        private LabelControl labelControl4;
        private CheckEdit ceTopValuesShowOthers;
        private ComboBoxEdit icbField;
        private LabelControl labelControl3;
        private SpinEdit seTop;
        private LabelControl labelControl2;
        private PivotGridField field1;
        private PivotGridField field;
        private BindingSource mReportDataBS;
        private PivotGridControl pivotGridControl1;
        private PrintingSystem printingSystem1;
        private PrintableComponentLink printableComponentLink1;
        private SaveFileDialog exportDialog;
        private PivotGridField fieldAttribute;
        private PivotGridField fieldAttribute2;
        private PivotGridField fieldAvgCost;
        private PivotGridField fieldBarcode;
        private PivotGridField fieldBrand;
        private PivotGridField fieldCatgDesc;
        private PivotGridField fieldCustCompany;
        private PivotGridField fieldCustDiscPerc;
        private PivotGridField fieldCustEmail;
        private PivotGridField fieldCustFax;
        private PivotGridField fieldCustFirstName;
        private PivotGridField fieldCustID;
        private PivotGridField fieldCustLastName;
        private PivotGridField fieldCustLastSaleDate;
        private PivotGridField fieldCustMobile;
        private PivotGridField fieldCustPhone;
        private PivotGridField fieldCustSince;
        private PivotGridField fieldCustUDF1;
        private PivotGridField fieldCustUDF2;
        private PivotGridField fieldCustUDF3;
        private PivotGridField fieldCustUDF4;
        private PivotGridField fieldCustUDF5;
        private PivotGridField fieldCustUDF6;
        private PivotGridField fieldCustUDF7;
        private PivotGridField fieldCustUDF8;
        private PivotGridField fieldDepartment;
        private PivotGridField fieldDescription;
        private PivotGridField fieldDescription2;
        private PivotGridField fieldDescription3;
        private PivotGridField fieldDescription4;
        private PivotGridField fieldEmpUserName;
        private PivotGridField fieldFirstName;
        private PivotGridField fieldInitialPrice;
        private PivotGridField fieldInvCost;
        private PivotGridField fieldInvPrice;
        private PivotGridField fieldIsFlashItem;
        private PivotGridField fieldIsTaxable;
        private PivotGridField fieldLastCost;
        private PivotGridField fieldLastName;
        private PivotGridField fieldLastRcvd;
        private PivotGridField fieldLastSold;
        private PivotGridField fieldMargin;
        private PivotGridField fieldMsrp;
        private PivotGridField fieldNotes1;
        private PivotGridField fieldNotes2;
        private PivotGridField fieldNotes3;
        private PivotGridField fieldNotes4;
        private PivotGridField fieldNotesLong;
        private PivotGridField fieldRecCost;
        private PivotGridField fieldRecDetTax;
        private PivotGridField fieldRecDiscPerc;
        private PivotGridField fieldReceiptDateTime;
        private PivotGridField fieldReceiptNum;
        private PivotGridField fieldRecExtPrice;
        private PivotGridField fieldRecOrigPrice;
        private PivotGridField fieldRecPrice;
        private PivotGridField fieldRecQty;
        private PivotGridField fieldReferalName;
        private PivotGridField fieldReferalTypeId;
        private PivotGridField fieldSize;
        private PivotGridField fieldSku;
        private PivotGridField fieldStoreName;
        private PivotGridField fieldSubCategory;
        private PivotGridField fieldUdf1;
        private PivotGridField fieldUdf2;
        private PivotGridField fieldUdf3;
        private PivotGridField fieldUdf4;
        private PivotGridField fieldUdf5;
        private PivotGridField fieldVendor;
        private PivotGridField fieldVendorAbvName;
        private PivotGridField fieldVendorItemNum;
        private PivotGridField fieldWkstName;
        private PivotGridField fieldRecExtCost;
        private PivotGridField fieldRecExtOrigPrice;
        private PivotGridField fieldRecExtPriceWTax;
        private PivotGridField fieldReceiptDateTime1;
        private PivotGridField fieldReceiptDateTime2;
        private PivotGridField fieldReceiptDateTime3;
        private PivotGridField fieldVendorCode;
        private PivotGridField fieldReceiptDateTime4;
        private PivotGridField fieldReceiptNumFull;
        private PivotGridField fieldRecDiscAmt;
        private PivotGridField fieldCustName;
        private PivotGridField fieldRecType;
        private PivotGridField fieldDeptCatSubCatg;
        private PivotGridField fieldMarginPerc;
        private PivotGridField fieldStyleDescription;
        private PivotGridField fieldRecExtPriceAdj;
        private PivotGridField fieldReceiptDateTime5;
        private PivotGridField fieldRecDesc;
        private PivotGridField fieldStoreCredit;
        private PivotGridField fieldTenderType;

        #region Init
        public cSalesBiV2(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            // The caller's manager is copied twice, so the synchronous and background loads each
            // work through their own manager.
            this.mPersMgr = new PersistenceManager(pPersMgr);
            this.asyncPersMgr = new PersistenceManager(pPersMgr);

            String LayoutPath = cCompany.LayoutFolderPath(subFolderName);
            this.mReportData = new EntityList<Sales>();

            SetupFactoryLayoutList();
            HandleFieldLabels();

            // Lets users filter by data values. The monthly completion handler sets this again
            // after binding.
            pivotGridControl1.OptionsDataField.EnableFilteringByData = true;

            menuColumnGrandTotals = new DXMenuItem("Hide Column Grand Totals");
            menuColumnGrandTotals.Click += new EventHandler(menuColumnGrandTotals_Click);
            menuColumnTotals = new DXMenuItem("Hide Column Totals");
            menuColumnTotals.Click += new EventHandler(menuColumnTotals_Click);
            menuRowGrandTotals = new DXMenuItem("Hide Row Grand Totals");
            menuRowGrandTotals.Click += new EventHandler(menuRowGrandTotals_Click);
            menuRowTotals = new DXMenuItem("Hide Row Totals");
            menuRowTotals.Click += new EventHandler(menuRowTotals_Click);
        }
        #endregion

        /// <summary>
        /// Remembers the range and resets the row list and count, then hands off to exactly one
        /// loading path. Every path except the synchronous setup returns before the data arrives.
        /// </summary>
        public void LoadData(DateTime start, DateTime end)
        {
            dateStart = start;
            dateEnd = end;
            this.mReportData = new EntityList<Sales>();

            recordCount = 0;

            // The day-split path hands the whole range to the DataLoader2 worker and skips the
            // query built below.
            if (WindowsApplication2.Settings.TestSettings.Default.BiV2DaySplit)
            {
                LoadData3(start, end);
            }
            else
            {
				try
                {
                    // Selects Sales rows for the current company whose receipt date is Between
                    // start and end and whose receipt type is below 2.
                    RdbQuery query = new RdbQuery(typeof(Sales));
                    query.AddClause(cPersistenceHelper.CompanyCodeClause);
                    query.AddClause(SalesDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, start, end);
                    query.AddClause(SalesDataRow.ReceiptTypeEntityColumn, EntityQueryOp.LT, 2);

                    // Pages do not overlap, the page size comes from company settings, and reading
                    // starts at the shared pageNum.
                    pagedQuery = new PagedRdbQuery(query);
                    pagedQuery.PageSize = CompanySettings.Default.BiPageSize_Sales;
                    pagedQuery.PagesShouldOverlap = false;
                    pagedQuery.CurrentPage = pageNum;

                    // Alternate path: two workers run at the same time, each with its own
                    // biSalesArgs that wraps the same pagedQuery instance. The running count goes
                    // up once for each worker.
                    if (WindowsApplication2.Settings.TestSettings.Default.ProductSalesBiAlt)
                    {
                        var balanceWorker = new System.ComponentModel.BackgroundWorker();
                        balanceWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(DataLoader3_DoWork);
                        balanceWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(DataLoader3_RunWorkerCompleted);
                        _runningBgCount++;
                        balanceWorker.RunWorkerAsync(new biSalesArgs(pagedQuery, start, end));

                        var balanceWorker2 = new System.ComponentModel.BackgroundWorker();
                        balanceWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(DataLoader4_DoWork);
                        balanceWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(DataLoader4_RunWorkerCompleted);
                        _runningBgCount++;
                        balanceWorker2.RunWorkerAsync(new biSalesArgs(pagedQuery, start, end));
                    }
                    else
                    {
                        // The monthly path stores its arguments in salesOrderArgs, because its
                        // completion handler later passes them on to DataLoader3.
                        if (WindowsApplication2.Settings.TestSettings.Default.SalesBiMonthlyQuery)
                        {
                            salesOrderArgs = new biSalesArgs(pagedQuery, start, end);

                            this._bgwLoadMonthly = new System.ComponentModel.BackgroundWorker();
                            this._bgwLoadMonthly.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BgwLoadMonthly_RunWorkerCompleted);
                            this._bgwLoadMonthly.DoWork += new System.ComponentModel.DoWorkEventHandler(BgwLoadMonthly_DoWork);
                            this._bgwLoadMonthly.RunWorkerAsync(salesOrderArgs);
                        }
                        else
                        {
                            // The default worker receives the paged query itself rather than the
                            // args wrapper, although salesOrderArgs is still set.
                            salesOrderArgs = new biSalesArgs(pagedQuery, start, end);
                            var balanceWorker = new System.ComponentModel.BackgroundWorker();
                            balanceWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(DataLoader_DoWork);
                            balanceWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(DataLoader_RunWorkerCompleted);
                            balanceWorker.RunWorkerAsync(pagedQuery);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Only exceptions thrown while the query is built or a worker is started are
                    // caught here. Failures inside a worker happen on that worker's thread.
                    cDebug.log_ExMessage(ex, "Sales BI");
                }
            }

        }
        
        /// <summary>
        /// Runs on the worker thread. It splits the range into one-month windows and loads each
        /// window page by page. Example: Jan 15 to Mar 10 gives the windows Jan 15–Feb 15 and Feb
        /// 15–Mar 10 (the end is clamped). The start then becomes Mar 15, which is not before Mar
        /// 10, so the loop stops. Because the loop is a do-while, the first window is queried even
        /// when start is not before end.
        /// </summary>
        private void BgwLoadMonthly_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                EntityList<Sales> results = new EntityList<Sales>();

                biSalesArgs salesArg = (biSalesArgs)e.Argument;
                DateTime _dateStart = salesArg.StartDate;
                DateTime _dateEnd = salesArg.EndDate;

                DateTime _startDate = _dateStart;
                DateTime _endDate = _dateStart.AddMonths(1);
                bool keepLoading = true;

                do
                {
                    // Clamps the last window so it never reads past the requested end.
                    if (_endDate > _dateEnd)
                        _endDate = _dateEnd;

                    RdbQuery query = new RdbQuery(typeof(Sales));
                    query.AddClause(cPersistenceHelper.CompanyCodeClause);
                    query.AddClause(SalesDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, _startDate, _endDate);
                    query.AddClause(SalesDataRow.ReceiptTypeEntityColumn, EntityQueryOp.LT, 2);

                    // Each window gets a fresh paged query. This also overwrites the shared
                    // pagedQuery field.
                    pagedQuery = new PagedRdbQuery(query);
                    pagedQuery.PageSize = CompanySettings.Default.BiPageSize_Sales;
                    pagedQuery.PagesShouldOverlap = false;

                    do
                    {
                        // LoadDataAsync2 fetches the query's current page into the async cache
                        // without changing its page number, so NextPage below is what advances it.
                        var result = LoadDataAsync2(pagedQuery);
                        if (!result)
                        {
                            keepLoading = false;
                            break;
                        }
                        pagedQuery.NextPage();
                    }
                    while (!pagedQuery.IsLastPage);

                    // A failed page stops all further windows, but rows already cached are still
                    // returned below.
                    if (!keepLoading)
                        break;

                    _startDate = _startDate.AddMonths(1);
                    _endDate = _endDate.AddMonths(1);
                }
                while (_startDate < _dateEnd);

                // Rows are read back from asyncPersMgr's cache only, so the result is whatever
                // Sales that manager holds, not a list built page by page.
                results.ReplaceRange(asyncPersMgr.GetEntities<Sales>(QueryStrategy.CacheOnly));

                // If an exception is caught, e.Result is set to an empty list instead.
                e.Result = results;
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "SalesBI - BgwLoadMonthly_DoWork");
                // Returns an empty list on failure, so the completion handler's cast and loops
                // still run.
                e.Result = new EntityList<Sales>();
            }
        }

        /// <summary>
        /// Runs after the monthly worker finishes. It detaches the handlers, rebuilds the tender
        /// and store-credit lookups, adds those values to each row, and then either shows the rows
        /// or passes them on.
        /// </summary>
        private void BgwLoadMonthly_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ((BackgroundWorker)sender).RunWorkerCompleted -= new RunWorkerCompletedEventHandler(BgwLoadMonthly_RunWorkerCompleted);
            ((BackgroundWorker)sender).DoWork -= new System.ComponentModel.DoWorkEventHandler(BgwLoadMonthly_DoWork);

            mReportData = (EntityList<Sales>)e.Result;

            // Both lookups are cleared and refilled before use, so entries from an earlier load
            // cannot carry over.
            tenderDictionary.Clear();

            RetrieveTenderTypes(0, 5000);
            storeCreditDictionary.Clear();
            RetrieveStoreCredit(0, 5000);

            foreach (var var in mReportData)
            {
                // Builds the same location---receipt key used by tenderDictionary. A row with no
                // matching entry keeps its current tender type.
                var lookupCode = String.Format("{0}---{1}", var.RecHeaderLocationID, var.ReceiptNum);
                if (tenderDictionary.ContainsKey(lookupCode))
                    var.TenderType = tenderDictionary[lookupCode];

                // A null customer code is looked up as 0.
                var custCode = var.CustomerCode ?? 0;
                if (storeCreditDictionary.ContainsKey(custCode))
                    var.StoreCredit = storeCreditDictionary[custCode];
            }

            // A null salesOrderArgs means the Sales rows go straight to the grid, and the flag
            // marks the pivot load as finished.
            if (salesOrderArgs == null)
            {
                mReportDataBS.DataSource = mReportData;
                pivotGridControl1.DataSource = mReportDataBS;
                pivotGridControl1.Refresh();
                pivotGridControl1.OptionsDataField.EnableFilteringByData = true;
                TempSettings.Default.PivotSalesThreadDone = true;
            }
            else
            {
                // Otherwise a fresh biSalesData list replaces reportData, and DataLoader3
                // continues with the same start, end and query arguments.
                reportData = new List<biSalesData>();
                foreach (var entry in mReportData)
                {
                    biSalesData data = new biSalesData(entry);
                    reportData.Add(data);
                }

                var balanceWorkerNew = new System.ComponentModel.BackgroundWorker();
                balanceWorkerNew.DoWork += new System.ComponentModel.DoWorkEventHandler(DataLoader3_DoWork);
                balanceWorkerNew.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(DataLoader3_RunWorkerCompleted);
                _runningBgCount++;
                balanceWorkerNew.RunWorkerAsync(salesOrderArgs);
            }
        }

        /// <summary>
        /// Synchronous version for the calling thread: it fetches 10000-row pages from the data
        /// source through mPersMgr and adds each page to mReportData. It clears the
        /// PivotSalesThreadDone flag and does not bind the grid.
        /// </summary>
        public void LoadData2(DateTime start, DateTime end)
        {
            dateStart = start;
            dateEnd = end;
            this.mReportData = new EntityList<Sales>();
            TempSettings.Default.PivotSalesThreadDone = false;
            recordCount = 0;

            try
            {
                RdbQuery query = new RdbQuery(typeof(Sales));
                query.AddClause(cPersistenceHelper.CompanyCodeClause);
                query.AddClause(SalesDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, start, end);
                query.AddClause(SalesDataRow.ReceiptTypeEntityColumn, EntityQueryOp.LT, 2);

                pagedQuery = new PagedRdbQuery(query);
                pagedQuery.PageSize = 10000;
                pagedQuery.PagesShouldOverlap = false;
                pagedQuery.CurrentPage = pageNum;

                // The first page is fetched before the loop, so a single-page result is still
                // read. Each later pass advances the page and then fetches it.
                mReportData.AddRange(mPersMgr.GetEntities<Sales>(pagedQuery, QueryStrategy.DataSourceOnly));
                recordCount = mReportData.Count;

                while (!pagedQuery.IsLastPage)
                {
                    pagedQuery.NextPage();
                    mReportData.AddRange(mPersMgr.GetEntities<Sales>(pagedQuery, QueryStrategy.DataSourceOnly));
                    // After each page, recordCount holds the running total of rows in the list.
                    recordCount = mReportData.Count;
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "Sales BI");
            }
        }

        /// <summary>
        /// Hands the range to the DataLoader2 worker as a cDateFilter. Unlike LoadData2, it does
        /// not replace mReportData, and any setup exception is swallowed without logging.
        /// </summary>
        public void LoadData3(DateTime start, DateTime end)
        {
            dateStart = start;
            dateEnd = end;
            recordCount = 0;

            try
            {
                cDateFilter dates = new cDateFilter(dateStart, dateEnd);

                BackgroundWorker balanceWorker = new System.ComponentModel.BackgroundWorker();
                balanceWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(DataLoader2_DoWork);
                balanceWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(DataLoader2_RunWorkerCompleted);
                balanceWorker.RunWorkerAsync(dates);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Replaces both managers with new copies of the given one, then runs the normal LoadData
        /// dispatch.
        /// </summary>
        public void LoadData(PersistenceManager pPersMgr, DateTime start, DateTime end)
        {

            this.mPersMgr = new PersistenceManager(pPersMgr);
            this.asyncPersMgr = new PersistenceManager(pPersMgr);

            LoadData(start, end);
        }

        /// <summary>
        /// Same steps as the three-argument LoadData overload: both managers are recreated before
        /// the reload.
        /// </summary>
        public void LoadDataRefresh(PersistenceManager pPersMgr, DateTime start, DateTime end)
        {

            this.mPersMgr = new PersistenceManager(pPersMgr);
            this.asyncPersMgr = new PersistenceManager(pPersMgr);

            LoadData(start, end);
        }

        /// <summary>
        /// Fetches the page numbered by the shared pageNum. On success it adds the row count to
        /// recordCount, advances pageNum and returns true. The fetched list itself is discarded, so
        /// only the manager's cache keeps the rows.
        /// </summary>
        private bool LoadDataAsync(PagedRdbQuery query)
        {
            bool successQueryBool = false;
            bool timeoutIssue = false;

            do
            {
                timeoutIssue = false;

                try
                {
                    EntityList<Sales> asyncReportData = new EntityList<Sales>();

                    // The page comes from the shared pageNum, not from the query's own position,
                    // so callers must not also advance the query.
                    query.CurrentPage = pageNum;
                    asyncReportData.ReplaceRange(asyncPersMgr.GetEntities<Sales>(query, asyncQueryStrategy));

                    recordCount += asyncReportData.Count;

                    pageNum++;
                    // Forces a full garbage collection after each page.
                    System.GC.Collect();

                    successQueryBool = true;
                }
                catch (ArgumentException ae)
                {
                    // Argument and invalid-operation failures are logged, and the method returns
                    // false without retrying.
                    cDebug.log_ExMessage(ae, "Sales BI V2 LoadDataAsync");
                }
                catch (InvalidOperationException ie)
                {
                    cDebug.log_ExMessage(ie, "Sales BI V2 LoadDataAsync");
                }
                catch (PersistenceServerException pe)
                {
                    cDebug.log_ExMessage(pe, "Sales BI V2 LoadDataAsync");
                    // A server error whose message contains "deadlocked" repeats the same page.
                    // There is no retry limit.
                    if (pe.Message.Contains("deadlocked"))
                    {
                        timeoutIssue = true;
                    }
                }
                catch (Exception ex)
                {
                    cDebug.log_ExMessage(ex, "Sales BI V2 LoadDataAsync");

                    // On a message containing "timeout", the query is run again after Disconnect,
                    // and that result or any error is ignored. Connect is then attempted, and the
                    // method returns false because success was never set.
                    if (ex.Message.Contains("timeout"))
                    {
                        try
                        {
                            asyncPersMgr.Disconnect();
                            EntityList<Sales> asyncReportDataAll = new EntityList<Sales>();

                            asyncReportDataAll.ReplaceRange(asyncPersMgr.GetEntities<Sales>(query, asyncQueryStrategy));
                        }
                        catch
                        {

                        }

                        try
                        {
                            asyncPersMgr.Connect();
                        }
                        catch { }
                    }
                    else if (ex.Message.Contains("DataSource fetch strategies are not allowed when disconnected."))
                    {
                        return false;
                    }
                }
            }
            while (timeoutIssue);

            // True only when the last attempt fetched a page, so the monthly loader stops on any
            // false.
            return successQueryBool;
        }

        /// <summary>
        /// Same retry and error handling as LoadDataAsync, but it uses whatever page the query is
        /// already on and never touches pageNum. The monthly loader therefore moves pages forward
        /// itself with NextPage.
        /// </summary>
        private bool LoadDataAsync2(PagedRdbQuery query)
        {
            bool successQueryBool = false;
            bool timeoutIssue = false;

            do
            {
                timeoutIssue = false;

                try
                {
                    EntityList<Sales> asyncReportData = new EntityList<Sales>();

                    asyncReportData.ReplaceRange(asyncPersMgr.GetEntities<Sales>(query, asyncQueryStrategy));

                    recordCount += asyncReportData.Count;

                    System.GC.Collect();

                    successQueryBool = true;
                }
                catch (ArgumentException ae)
                {
                    cDebug.log_ExMessage(ae, "Sales BI V2 LoadDataAsync");
                }
                catch (InvalidOperationException ie)
                {
                    cDebug.log_ExMessage(ie, "Sales BI V2 LoadDataAsync");
                }
                catch (PersistenceServerException pe)
                {
                    cDebug.log_ExMessage(pe, "Sales BI V2 LoadDataAsync");
                    if (pe.Message.Contains("deadlocked"))
                    {
                        timeoutIssue = true;
                    }
                }
                catch (Exception ex)
                {
                    cDebug.log_ExMessage(ex, "Sales BI V2 LoadDataAsync");

                    // The timeout handling matches LoadDataAsync: disconnect, run the query again,
                    // reconnect, and return false because no page was recorded as fetched.
                    if (ex.Message.Contains("timeout"))
                    {
                        try
                        {
                            asyncPersMgr.Disconnect();
                            EntityList<Sales> asyncReportDataAll = new EntityList<Sales>();

                            asyncReportDataAll.ReplaceRange(asyncPersMgr.GetEntities<Sales>(query, asyncQueryStrategy));
                        }
                        catch
                        {

                        }

                        try
                        {
                            asyncPersMgr.Connect();
                        }
                        catch { }
                    }
                    else if (ex.Message.Contains("DataSource fetch strategies are not allowed when disconnected."))
                    {
                        return false;
                    }
                }
            }
            while (timeoutIssue);

            // The monthly loader treats false as a signal to stop loading both the remaining pages
            // and the remaining month windows.
            return successQueryBool;
        }
    }
}
