/*
 * Inventory pivot report control. It copies cached entities from a caller's persistence manager
 * into its own private manager, reads store-quantity rows from that cache, and turns each one into
 * a cPivotDataInventory row. Those rows go into mReportData, which a BindingSource feeds to a
 * DevExpress pivot grid. The expected order is construction (import), then LoadData, then one
 * ProcessData variant, which rebuilds the rows, refreshes the grid and updates the
 * aCount/aCountTotal progress counters. Layout, print and export methods then act on whatever the
 * grid currently shows, and a custom-summary handler computes the percentage fields as ratios of
 * summed columns.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraPrinting;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Prompts;
using WindowsApplication2.Settings;
using Model;

#endregion

namespace WindowsApplication2.Pivot_UserControls {
    /// <summary>
    /// Public methods are commands for a host form. The constructor imports data but does not call
    /// LoadData or any ProcessData variant, so the grid stays empty until the host calls LoadData
    /// and then one of them.
    /// </summary>
    public class cPivotInventory_UC : XtraUserControl {
        #region Private Fields

        /// <summary>
        /// Private manager created in the constructor. Every query in this class runs against its
        /// cache only (QueryStrategy.CacheOnly), so it can only return what the import methods
        /// copied into it.
        /// </summary>
        private PersistenceManager mPersMgr;

        /// <summary>
        /// Row list bound through mReportDataBS. The ProcessData variants clear and refill this
        /// same instance, then rebind it.
        /// </summary>
        private ArrayList mReportData;
        /// <summary>
        /// Preset layout names built by SetupFactoryLayoutList and handed to the load dialog in
        /// RestoreLayout.
        /// </summary>
        ArrayList factoryLayouts;

        /// <summary>
        /// Filled by LoadData with the inventory entities found in the private cache.
        /// </summary>
        private EntityList<Model.Inventory> mInventory;
        /// <summary>
        /// Store-quantity entities filled by LoadData; each entry becomes exactly one report row in
        /// every ProcessData variant that reads it.
        /// </summary>
        private EntityList<Model.InvStoreQuantity> mInvQty;

        /// <summary>
        /// Time of the most recent import. ImportRelevantEntities2 uses the previous value as the
        /// lower bound for its incremental queries, then replaces it.
        /// </summary>
        private DateTime mImportTimeStamp;

        /// <summary>
        /// Subfolder key passed to the layout save and load dialogs and to
        /// cCompany.LayoutFolderPath.
        /// </summary>
        private string subFolderName = "Inventory";
        /// <summary>
        /// Progress counters. aCountTotal is set to mInvQty.Count before a row-building loop and
        /// aCount grows by one per row built; GetProcessedCountString, pCount and pTotal read them,
        /// so a host can poll progress.
        /// </summary>
        private long aCount, aCountTotal;

        /// <summary>
        /// Current-year window used by the receipt, sales-order and service header queries. Several
        /// methods declare locals with the same names, which hide these fields inside those
        /// methods.
        /// </summary>
        private DateTime mStart, mEnd;
        /// <summary>
        /// Context-menu items created once in the constructor and appended to the pivot's popup
        /// menu each time it opens.
        /// </summary>
        private DXMenuItem menuColumnTotals;
        private DXMenuItem menuColumnGrandTotals;
        private DXMenuItem menuRowTotals;
        private DXMenuItem menuRowGrandTotals;
        public bool showInactive = false;
        private PrintingSystem printingSystem1;
        private SaveFileDialog exportDialog;
        /// <summary>
        /// Sits between mReportData and the pivot grid. The designer gives it the row type as its
        /// DataSource, so field names resolve against cPivotDataInventory properties before any
        /// data exists.
        /// </summary>
        private BindingSource mReportDataBS;
        private PivotGridControl pivotGridControl1;
        /// <summary>
        /// Each PivotGridField binds by its FieldName to a cPivotDataInventory property. The
        /// designer creates all of them hidden, so only layouts, SetDefaultLayout or the field list
        /// make them visible.
        /// </summary>
        private PivotGridField fieldAttribute;
        private PivotGridField fieldCategory;
        private PivotGridField fieldCost;
        private PivotGridField fieldDepartment;
        private PivotGridField fieldDescription;

        private PivotGridField fieldExtCost;
        private PivotGridField fieldExtPrice;
        private PivotGridField fieldLastReceived;
        private PivotGridField fieldLastSold;
        private PivotGridField fieldPrice;
        private PivotGridField fieldQuantity;
        private PivotGridField fieldSize;
        private PivotGridField fieldSku;
        private PivotGridField fieldStoreName;
        private PivotGridField fieldSubcategory;
        private PivotGridField fieldMax;
        private PivotGridField fieldMin;
        private PivotGridField fieldQtySurplusMax;
        private PivotGridField fieldQtySurplusMin;
        /// <summary>
        /// fieldMarginPerc has no stored value of its own in the grid;
        /// pivotGridControl1_CustomSummary computes it from the summed ExtPrice and Margin of each
        /// cell.
        /// </summary>
        private PivotGridField fieldMargin;
        private PivotGridField fieldMarginPerc;
        private LabelControl mLayoutName;
        private PivotGridField fieldDescription2;
        private PivotGridField fieldDescription3;
        private PivotGridField fieldDescription4;
        private PivotGridField fieldOnOrderQty;
        private PivotGridField fieldUDF1;
        private PivotGridField fieldUDF2;
        private PivotGridField fieldVendor;
        private PivotGridField fieldVendorItemNum;
        private PivotGridField fieldSkuDescription;
        private PivotGridField fieldVendorAbvName;
        private PivotGridField fieldRcvdMTDQty;
        private PivotGridField fieldRcvdYTDQty;
        private PivotGridField fieldSalesYTDQty;
        private PivotGridField fieldDeptCatSubCat;
        private PivotGridField fieldStyleDescription;
        private PivotGridField fieldAttribute2;
        private PivotGridField fieldUDF3;
        private PivotGridField fieldUDF4;
        private PivotGridField fieldUDF5;
        private PivotGridField fieldRegionName;
        private PivotGridField fieldInitialPrice;
        private PivotGridField fieldMaintainedMarkup;
        private PivotGridField fieldInitialMarkupPerc;
        private PivotGridField fieldInitialMarkupExt;
        private PivotGridField fieldInitialPriceExt;
        private PivotGridField fieldAvgCost;
        private PivotGridField fieldAvgCostExt;
        private PivotGridField fieldDefectiveQty;
        private PivotGridField fieldDemoQty;
        private PivotGridField fieldMarkupCost;

        #endregion

        /// <summary>
        /// Designer points this link at pivotGridControl1 and attaches it to printingSystem1.
        /// CreateDocument renders the grid as it currently is, so every print and export path calls
        /// it after setting options and before output.
        /// </summary>
        private PrintableComponentLink printableComponentLink1;
        private PivotGridField fieldPriceLevel1;
        private PivotGridField fieldPriceLevel2;
        private PivotGridField fieldPriceLevel3;
        private PivotGridField fieldPriceLevel4;
        private PivotGridField fieldPriceLevel5;
        /// <summary>
        /// A second field bound to "Quantity", hidden from the customization form; fieldQuantity is
        /// the one captioned "On Hand Qty".
        /// </summary>
        private PivotGridField fieldQuantity1;
        private PivotGridField fieldPriceStore;
        private PivotGridField fieldBrand;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// pPersMgr serves only as an import source; the control keeps a manager of its own. Order
        /// matters here: InitializeComponent creates the BindingSource and fields that later steps
        /// use, and mStart/mEnd must be set before ImportRelevantEntities, because its
        /// receipt-header query filters on them.
        /// </summary>
        public cPivotInventory_UC(PersistenceManager pPersMgr) {
            InitializeComponent();

            // A separate manager, so imports and queries here do not touch the caller's cache.
            mPersMgr = new PersistenceManager(false);
            // For the current year Y, mStart is 1 January Y at midnight, and mEnd is 1 January Y+1
            // minus one millisecond. The Between clauses therefore cover the whole year
            // inclusively, without reaching into the next one.
            mStart = new DateTime(DateTime.Today.Year, 1, 1);
            mEnd = mStart.AddYears(1);
            mEnd = mEnd.AddMilliseconds(-1);

            ImportRelevantEntities(pPersMgr);

            ConfigureBindingSources();

            string path = cCompany.LayoutFolderPath(subFolderName);

            // Export dialogs open at the drive root until the user moves elsewhere.
            exportDialog.InitialDirectory = @"C:\";

            // Presets must be listed before RestoreLayout can offer them.
            SetupFactoryLayoutList();
            mLayoutName.Text = "Untitled";

            #region PivotGrid Context Menu setup

            // These captions are provisional: pivotGridControl1_PopupMenuShowing rewrites every
            // caption from the current OptionsView flags each time the menu opens.
            menuColumnTotals = new DXMenuItem("Hide Column Grand Totals");
            menuColumnTotals.Click += new EventHandler(menuColumnTotals_Click);
            menuColumnGrandTotals = new DXMenuItem("Hide Column Grand Totals");
            menuColumnGrandTotals.Click += new EventHandler(menuColumnGrandTotals_Click);
            menuRowTotals = new DXMenuItem("Hide Row Totals");
            menuRowTotals.Click += new EventHandler(bMenuItem_Click);
            menuRowGrandTotals = new DXMenuItem("Hide Row Grand Totals");
            menuRowGrandTotals.Click += new EventHandler(menuItem2_Click);

            #endregion

            cXtraForm.SetupControlMouseMove_Start(this);
        }

        private void xPivotInventory_UC_Load(object sender, EventArgs e) {
        }

        /// <summary>
        /// Binds the still-empty mReportData list at once. Later refills of the same ArrayList then
        /// reach the grid through the same BindingSource. The entity lists start empty until
        /// LoadData replaces their contents.
        /// </summary>
        private void ConfigureBindingSources() {
            mReportData = new ArrayList();
            mReportDataBS.DataSource = mReportData;

            mInventory = new EntityList<Model.Inventory>();
            mInvQty = new EntityList<Model.InvStoreQuantity>();
        }

        /// <summary>
        /// Both reads use the cache only, so LoadData returns nothing useful unless an import has
        /// already run. ReplaceRange swaps out the lists' contents, so repeated calls do not
        /// accumulate duplicates.
        /// </summary>
        public void LoadData() {
            mInventory.ReplaceRange(cInventory.getAll(QueryStrategy.CacheOnly, false));

            // Store quantities are limited by the company-code and inactive clauses. The subquery
            // across the Inventory relation applies the inactive clause to the related inventory
            // as well, so a quantity row also needs its inventory to pass that filter.
            RdbQuery query = cInvStoreQuantity.newRdbQuery(false);
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(cPersistenceHelper.InactiveFalseClause);
            RdbSubquery storeSubQuery = query.AddSubquery(EntityRelations.Inventory_InvStoreQuantity);
            storeSubQuery.AddClause(cPersistenceHelper.InactiveFalseClause);
            mInvQty.ReplaceRange(mPersMgr.GetEntities<Model.InvStoreQuantity>(query, QueryStrategy.CacheOnly));
        }

        /// <summary>
        /// Full import: every cached entity of each listed type in pPersMgr is copied in.
        /// MergeStrategy.OverwriteChanges makes the caller's copy replace any local entity with the
        /// same key. Receipt headers are the exception: they are limited to the current user's
        /// company and the mStart–mEnd year window, and their details come along through the query
        /// span.
        /// </summary>
        public void ImportRelevantEntities(PersistenceManager pPersMgr) {
            // This local hides the field mStart and only times the method;
            // ImportReceiptHeaderQuery still reads the field's year window.
            DateTime mStart = DateTime.Now;
            mImportTimeStamp = DateTime.Now;

            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.Inventory), QueryStrategy.CacheOnly),
                                    MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.InvStoreQuantity), QueryStrategy.CacheOnly),
                                    MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.InvVend), QueryStrategy.CacheOnly),
                                    MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.Categories), QueryStrategy.CacheOnly),
                                    MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.Departments), QueryStrategy.CacheOnly),
                                    MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.CompanyLocation), QueryStrategy.CacheOnly),
                                    MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.InvGroup), QueryStrategy.CacheOnly),
                                    MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.Employee), QueryStrategy.CacheOnly),
                                    MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.SubCategory), QueryStrategy.CacheOnly),
                                    MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.Vendor), QueryStrategy.CacheOnly),
                                    MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.Customer), QueryStrategy.CacheOnly),
                                    MergeStrategy.OverwriteChanges);

            // Headers are collected into an EntityList first and then imported as one batch.
            EntityList<Model.ReceiptHeader> hdrs = new EntityList<ReceiptHeader>();
            hdrs.ReplaceRange(pPersMgr.GetEntities<Model.ReceiptHeader>(
                ImportReceiptHeaderQuery(), QueryStrategy.CacheOnly));
            mPersMgr.ImportEntities(hdrs, MergeStrategy.OverwriteChanges);

            mPersMgr.ImportEntities(pPersMgr.GetEntities(ImportReceiptHeaderQuery(), QueryStrategy.CacheOnly),
                                    MergeStrategy.OverwriteChanges);
            // Receipt details are copied in full, not only those belonging to the headers imported
            // above.
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.ReceiptDetail), QueryStrategy.CacheOnly),
                                    MergeStrategy.OverwriteChanges);

            // The condition is the constant true, so this elapsed time is always traced.
            TraceFns.WriteLineIf(true, "Import Relevant Entities Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(mStart)));
        }

        /// <summary>
        /// Incremental import. It keeps the previous mImportTimeStamp in aTimeStamp before
        /// resetting it, then fetches vendor-item links modified since that moment and receipt
        /// details whose SaleDate is on or after it. The other types, and the year-window receipt
        /// headers, are still copied in full.
        /// </summary>
        public void ImportRelevantEntities2(PersistenceManager pPersMgr) {
            DateTime mStart = DateTime.Now;

            DateTime now = DateTime.Now;
            // Must be read before the next line overwrites the field; otherwise the incremental
            // filters would start from the current time and match almost nothing.
            DateTime aTimeStamp = mImportTimeStamp;
            mImportTimeStamp = DateTime.Now;

            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.Inventory), QueryStrategy.CacheOnly),
                                    MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.InvStoreQuantity), QueryStrategy.CacheOnly),
                                    MergeStrategy.OverwriteChanges);
            // Only InvVend rows with ModifyDate at or after the previous import are copied.
            mPersMgr.ImportEntities(pPersMgr.GetEntities(ImportInvVendQuery(aTimeStamp), QueryStrategy.CacheOnly),
                                    MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.Categories), QueryStrategy.CacheOnly),
                                    MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.Departments), QueryStrategy.CacheOnly),
                                    MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.CompanyLocation), QueryStrategy.CacheOnly),
                                    MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.InvGroup), QueryStrategy.CacheOnly),
                                    MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.Employee), QueryStrategy.CacheOnly),
                                    MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.SubCategory), QueryStrategy.CacheOnly),
                                    MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.Vendor), QueryStrategy.CacheOnly),
                                    MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.Customer), QueryStrategy.CacheOnly),
                                    MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(ImportReceiptHeaderQuery(), QueryStrategy.CacheOnly),
                                    MergeStrategy.OverwriteChanges);
            // Details are filtered on SaleDate, not ModifyDate. A detail edited after the last
            // import but dated earlier is therefore not picked up here.
            mPersMgr.ImportEntities(pPersMgr.GetEntities(ImportReceiptDetailQuery(aTimeStamp), QueryStrategy.CacheOnly),
                                    MergeStrategy.OverwriteChanges);

            TraceFns.WriteLineIf(true, "Import Relevant Entities Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(mStart)));
        }

        /// <summary>
        /// Builds the company's receipt-header query for the field window mStart–mEnd. AddSpan
        /// brings the related ReceiptDetail rows in the same fetch.
        /// </summary>
        private RdbQuery ImportReceiptHeaderQuery() {
            // CurrentUser must be an EmployeeDataRow or the cast throws. A null CompanyCode
            // becomes 0, which then filters on company 0.
            long companyCode = ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode ?? 0;
            RdbQuery query = new RdbQuery(typeof(Model.ReceiptHeader));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, companyCode);
            query.AddClause("ReceiptDateTime", EntityQueryOp.Between, mStart, mEnd);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            return query;
        }

        /// <summary>
        /// Same as the overload above, plus ModifyDate on or after pTimeStamp, so only headers
        /// changed since that moment match.
        /// </summary>
        private RdbQuery ImportReceiptHeaderQuery(DateTime pTimeStamp) {
            long companyCode = ((EmployeeDataRow) CommonUser.CurrentUser).CompanyCode ?? 0;
            RdbQuery query = new RdbQuery(typeof (Model.ReceiptHeader));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, companyCode);
            query.AddClause("ReceiptDateTime", EntityQueryOp.Between, mStart, mEnd);
            query.AddClause("ModifyDate", EntityQueryOp.GE, pTimeStamp);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            return query;
        }

        /// <summary>
        /// Uses its own start of the current year instead of the field. SaleDate has a lower bound
        /// only, so later-dated details also match.
        /// </summary>
        private RdbQuery ImportReceiptDetailQuery() {
            DateTime mStart = new DateTime(DateTime.Today.Year, 1, 1);
            long companyCode = ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode ?? 0;
            RdbQuery query = new RdbQuery(typeof(Model.ReceiptDetail));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, companyCode);
            query.AddClause("SaleDate", EntityQueryOp.GE, mStart);
            return query;
        }

        /// <summary>
        /// Company details with SaleDate on or after pTimeStamp.
        /// </summary>
        private RdbQuery ImportReceiptDetailQuery(DateTime pTimeStamp) {
            long companyCode = ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode ?? 0;
            RdbQuery query = new RdbQuery(typeof(Model.ReceiptDetail));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, companyCode);
            query.AddClause("SaleDate", EntityQueryOp.GE, pTimeStamp);
            return query;
        }

        /// <summary>
        /// Sales-order headers in the year window for the helper's company clause, with their
        /// details and payments spanned in.
        /// </summary>
        private RdbQuery ImportSOHeaderQuery() {
            RdbQuery query = new RdbQuery(typeof(Model.SOHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause("OrderDate", EntityQueryOp.Between, mStart, mEnd);
            query.AddSpan(EntityRelations.SOHeader_SODetail);
            query.AddSpan(EntityRelations.SOHeader_SOPayment);
            return query;
        }

        /// <summary>
        /// Service headers whose StartDate falls in the year window, spanned with their details,
        /// tenders and work rows.
        /// </summary>
        private RdbQuery ImportServiceHeaderQuery() {
            RdbQuery query = new RdbQuery(typeof(Model.ServiceHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause("StartDate", EntityQueryOp.Between, mStart, mEnd);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceWork);
            return query;
        }

        /// <summary>
        /// Vendor-item links for the company changed on or after pTimeStamp.
        /// </summary>
        private RdbQuery ImportInvVendQuery(DateTime pTimeStamp) {
            RdbQuery query = new RdbQuery(typeof(Model.InvVend));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause("ModifyDate", EntityQueryOp.GE, pTimeStamp);
            return query;
        }

        /// <summary>
        /// Rebuilds every row from mInvQty using the one-argument row constructor. It then rebinds
        /// both the BindingSource and the grid and forces RefreshData, so the grid re-reads the
        /// refilled list.
        /// </summary>
        public void ProcessData() {
            DateTime mStart = DateTime.Now;
            aCount = 0;
            aCountTotal = 0;

            mReportData.Clear();
            aCountTotal = mInvQty.Count;
            foreach (InvStoreQuantity qty in mInvQty) {
                cPivotDataInventory rep = new cPivotDataInventory(qty);
                mReportData.Add(rep);
                aCount++;
            }

            mReportDataBS.DataSource = mReportData;
            pivotGridControl1.DataSource = mReportDataBS;
            pivotGridControl1.RefreshData();
            // Applies company-specific captions after the refresh.
            SetDescriptionLabels();

            DateTime mEnd = DateTime.Now;
            TimeSpan dur = mEnd.Subtract(mStart);
            TraceFns.WriteLineIf(CompanySettings.Default.DebugPerform, "process time: " + cConvert.ToTimeDuration(dur));
            TraceFns.WriteLineIf(CompanySettings.Default.DebugPerform, "process item count: " + aCount.ToString());
            // Average per row. For example, 2000 rows in 500 ms gives 0.25. With zero rows the
            // double division yields NaN or infinity rather than throwing.
            double aMs = dur.TotalMilliseconds;
            double aAvg = aMs / aCount;
            TraceFns.WriteLineIf(true, "process Avg Record Time: " + aAvg.ToString() + " milliseconds");
        }

        /// <summary>
        /// Builds rows into a new list and returns it, leaving mReportData and the grid untouched.
        /// Each element of pInvQty must be an InvStoreQuantity, or the foreach cast throws
        /// InvalidCastException.
        /// </summary>
        public ArrayList ProcessData(PersistenceManager pPersMgr, EntityList<Entity> pInvQty) {
            ArrayList reportRows = new ArrayList();
            aCount = 0;
            aCountTotal = 0;

            aCountTotal = mInvQty.Count;
            foreach (InvStoreQuantity qty in pInvQty) {
                cPivotDataInventory rep = new cPivotDataInventory(qty);
                reportRows.Add(rep);
                aCount++;
            }
            return reportRows;
        }

        /// <summary>
        /// Preloads this year's receivings and sales details once, then filters them in memory for
        /// each store-quantity row and passes the matches to the five-argument row constructor.
        /// Each FindAll scans the whole preloaded list, so the work grows with items times details.
        /// </summary>
        public void ProcessDataAlt() {
            DateTime mStart = DateTime.Now;
            aCount = 0;
            aCountTotal = 0;

            mReportData.Clear();
            aCountTotal = mInvQty.Count;

            // preload data for performance
            EntityList<ReceivingDetail> recDets = new EntityList<ReceivingDetail>();
            EntityList<ReceiptDetail> recTrans = new EntityList<ReceiptDetail>();
            // aDate is the first day of the current year and aMonth the first day of the current
            // month; they bound the year-to-date and month-to-date filters.
            DateTime aDate = new DateTime(DateTime.Today.Year, 1, 1);
            DateTime aMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

            #region Preload Data

            // Receiving details are limited through their header (ReceiveDateTime between the
            // start of the year and now). The header is in turn limited through its
            // CompanyLocation to the current company code.
            RdbQuery query1 = new RdbQuery(typeof(Model.ReceivingDetail));
            RdbSubquery subQuery1 = query1.AddSubquery(EntityRelations.ReceivingHeader_ReceivingDetail);
            subQuery1.AddClause("ReceiveDateTime", EntityQueryOp.Between, aDate, DateTime.Now);
            RdbSubquery subQuery2 = subQuery1.AddSubquery(EntityRelations.CompanyLocation_ReceivingHeader);
            subQuery2.AddClause(cPersistenceHelper.CompanyCodeClause);
            recDets.ReplaceRange(mPersMgr.GetEntities<Model.ReceivingDetail>(query1, QueryStrategy.CacheOnly));

            // Receipt details for the company whose header falls in the same year-to-date range
            // and passes ReceiptTypeClause.
            RdbQuery query2 = new RdbQuery(typeof(Model.ReceiptDetail));
            query2.AddClause(cPersistenceHelper.CompanyCodeClause);
            RdbSubquery subQuery3 = query2.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            subQuery3.AddClause("ReceiptDateTime", EntityQueryOp.Between, aDate, DateTime.Now);
            subQuery3.AddClause(cPersistenceHelper.ReceiptTypeClause);
            #endregion
            recTrans.ReplaceRange(mPersMgr.GetEntities<Model.ReceiptDetail>(query2, QueryStrategy.CacheOnly));

            foreach (InvStoreQuantity iqty in mInvQty) {
                long? aInvGroupId = iqty.InvGroupId;
                long? aItemNum = iqty.ItemNum;
                // IsReversed != true also keeps details whose IsReversed is null, because the
                // lifted comparison null != true is true. This set covers the whole year for the
                // item number.
                List<ReceivingDetail> aRcvdPO = recDets.FindAll(pDetail
                    => pDetail.IsReversed != true
                       && aItemNum == pDetail.ItemNum
                    );
                // Same filter as above, narrowed to receivings on or after the first of the
                // current month.
                List<ReceivingDetail> aRcvdMTD = recDets.FindAll(pDetail
                    => pDetail.ReceiveDateTime >= aMonth
                       && pDetail.IsReversed != true
                       && aItemNum == pDetail.ItemNum
                    );
                // Sales must match both InvGroupId and ItemNum, while receivings match ItemNum
                // alone. With C# lifted equality two nulls compare equal, so a null key matches
                // details whose key is also null.
                List<ReceiptDetail> aSales = recTrans.FindAll(pDetail
                    => aInvGroupId == pDetail.InvGroupId
                       && aItemNum == pDetail.ItemNum
                    );

                // Passes the related Inventory explicitly along with the three filtered lists, for
                // the row to derive its quantities from.
                cPivotDataInventory rep = new cPivotDataInventory(iqty, iqty.Inventory, aRcvdPO, aRcvdMTD, aSales);
                mReportData.Add(rep);
                aCount++;
            }

            mReportDataBS.DataSource = mReportData;
            pivotGridControl1.DataSource = mReportDataBS;
            pivotGridControl1.RefreshData();
            SetDescriptionLabels();

            DateTime mEnd = DateTime.Now;
            TimeSpan dur = mEnd.Subtract(mStart);
            TraceFns.WriteLineIf(CompanySettings.Default.DebugPerform, "ProcessData alternate time: " + cConvert.ToTimeDuration(dur));
            TraceFns.WriteLineIf(CompanySettings.Default.DebugPerform, "ProcessData alternate item count: " + aCount.ToString());
            double aMs = dur.TotalMilliseconds;
            double aAvg = aMs / aCount;
            TraceFns.WriteLineIf(true, "ProcessData alternate Avg Record Time: " + aAvg.ToString() + " milliseconds");
        }

        /// <summary>
        /// Like ProcessData, but it uses the two-argument row constructor, handing over the related
        /// Inventory, with no preloaded receiving or sales lists.
        /// </summary>
        public void ProcessDataAlt2() {
            DateTime mStart = DateTime.Now;
            aCount = 0;
            aCountTotal = 0;

            mReportData.Clear();
            aCountTotal = mInvQty.Count;

            foreach (InvStoreQuantity iqty in mInvQty) {
                cPivotDataInventory rep = new cPivotDataInventory(iqty, iqty.Inventory);
                mReportData.Add(rep);
                aCount++;
            }

            mReportDataBS.DataSource = mReportData;
            pivotGridControl1.DataSource = mReportDataBS;
            pivotGridControl1.RefreshData();
            SetDescriptionLabels();

            DateTime mEnd = DateTime.Now;
            TimeSpan dur = mEnd.Subtract(mStart);
            TraceFns.WriteLineIf(CompanySettings.Default.DebugPerform, "ProcessData alternate time: " + cConvert.ToTimeDuration(dur));
            TraceFns.WriteLineIf(CompanySettings.Default.DebugPerform, "ProcessData alternate item count: " + aCount.ToString());
            double aMs = dur.TotalMilliseconds;
            double aAvg = aMs / aCount;
            TraceFns.WriteLineIf(true, "ProcessData alternate Avg Record Time: " + aAvg.ToString() + " milliseconds");
        }

        public void ProcessDataThread() {
        }

        /// <summary>
        /// An empty FullPath is taken as cancel and nothing is written. Otherwise the label takes
        /// the chosen file name and the grid writes its layout as XML to that path.
        /// </summary>
        public void SaveLayout() {
            cPivotSaveResult result = xReportPivotSaveLayout.ShowFormAdv(subFolderName);
            if (result.FullPath != "") {
                mLayoutName.Text = result.FileName;
                string fullPath = result.FullPath;
                pivotGridControl1.SaveLayoutToXml(fullPath);
            }
        }

        /// <summary>
        /// All fields are hidden first, so any field the restored layout does not mention stays
        /// hidden. A name starting with PresetLayouts.Default.TagChar is a preset and loads from an
        /// embedded resource; any other name loads from its XML file. Nothing happens when the
        /// dialog returns an empty FileName.
        /// </summary>
        public void RestoreLayout() {
            cPivotSaveResult result = xReportPivotLoadLayout.ShowFormAdv(subFolderName, factoryLayouts);
            if (result.FileName != "") {
                Cursor = Cursors.WaitCursor;
                foreach (PivotGridField field in pivotGridControl1.Fields) {
                    field.Visible = false;
                }
                mLayoutName.Text = result.FileName;
                if (result.FileName.StartsWith(PresetLayouts.Default.TagChar)) {
                    // LoadFactoryReportStream returns null when the name matches none of its
                    // presets.
                    MemoryStream ms = LoadFactoryReportStream(result.FileName);
                    pivotGridControl1.RestoreLayoutFromStream(ms);
                }
                else {
                    string fullPath = result.FullPath;
                    pivotGridControl1.RestoreLayoutFromXml(fullPath);
                }

                // Any visible field whose FieldName contains "Cost" (Cost, ExtCost, AvgCost,
                // AvgCostExt, MarkupCost) is shown only if cEmployee.SeeItemCost allows it,
                // whatever the layout said. Contains is case-sensitive.
                foreach (PivotGridField field in pivotGridControl1.Fields) {
                    if (field.Visible) {
                        if (field.FieldName.Contains("Cost"))
                            field.Visible = cEmployee.SeeItemCost;
                    }
                }

                // The three ratio fields are forced back to Custom after the restore, because
                // pivotGridControl1_CustomSummary computes values only when SummaryType is Custom.
                // Any exception here is ignored.
                try {
                    fieldMarginPerc.SummaryType = PivotSummaryType.Custom;
                    fieldInitialMarkupPerc.SummaryType = PivotSummaryType.Custom;
                    fieldMaintainedMarkup.SummaryType = PivotSummaryType.Custom;
                }
                catch {
                }
            }
            // Runs whether or not a layout was chosen, so the cursor never stays on wait.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The layout the pivot opens with until one is picked, the first preset's (whose resource
        /// is not in this build): each department's units sold this year, on hand and on order.
        /// </summary>
        public void SetDefaultLayout() {
            // BeginUpdate/EndUpdate batch the four placements into a single redraw. The indexes 0,
            // 1 and 2 order sold, on hand and on order within the data area.
            pivotGridControl1.BeginUpdate();
            cPivotLayoutHelper.ShowField(fieldDepartment, PivotArea.RowArea, 0);
            cPivotLayoutHelper.ShowField(fieldSalesYTDQty, PivotArea.DataArea, 0);
            cPivotLayoutHelper.ShowField(fieldQuantity, PivotArea.DataArea, 1);
            cPivotLayoutHelper.ShowField(fieldOnOrderQty, PivotArea.DataArea, 2);
            pivotGridControl1.EndUpdate();
        }

        /// <summary>
        /// Hides every field but leaves their filters and area settings as they were; the label
        /// returns to "Untitled".
        /// </summary>
        public void ClearLayout() {
            foreach (PivotGridField field in pivotGridControl1.Fields) {
                field.Visible = false;
            }
            mLayoutName.Text = "Untitled";
        }

        /// <summary>
        /// Each field's filter clear is wrapped separately, so one field that throws does not stop
        /// the rest from being cleared.
        /// </summary>
        public void ClearFieldFilters() {
            foreach (PivotGridField field in pivotGridControl1.Fields) {
                try {
                    field.FilterValues.Clear();
                }
                catch {
                }
            }
        }

        /// <summary>
        /// Toggles between Tree and Far. Any other current value also switches to Tree.
        /// </summary>
        public void ToggleRowTreeLocation() {
            if (pivotGridControl1.OptionsView.RowTotalsLocation == PivotRowTotalsLocation.Tree)
                pivotGridControl1.OptionsView.RowTotalsLocation = PivotRowTotalsLocation.Far;
            else
                pivotGridControl1.OptionsView.RowTotalsLocation = PivotRowTotalsLocation.Tree;
        }

        /// <summary>
        /// Maps a preset name to its embedded layout bytes by exact string equality. Each call
        /// wraps the resource array in a new MemoryStream positioned at its start. A name with no
        /// match returns null.
        /// </summary>
        private MemoryStream LoadFactoryReportStream(string pReport) {
            MemoryStream ms = null;
            if(pReport == PresetLayouts.Default.Inv_StockReport)
                ms = new MemoryStream(Properties.Resources.Inv_StockReport);
            else if (pReport == PresetLayouts.Default.Inv_ProfitMargin)
                ms = new MemoryStream(Properties.Resources.Inv_ProfitMargin);
            else if (pReport == PresetLayouts.Default.Inv_OnHandByStyle)
                ms = new MemoryStream(Properties.Resources.Inv_OnHandByStyle);
            else if (pReport == PresetLayouts.Default.Inv_OnHandQTY)
                ms = new MemoryStream(Properties.Resources.Inv_OnHandQTY);
            else if (pReport == PresetLayouts.Default.Inv_RestockReport)
                ms = new MemoryStream(Properties.Resources.Inv_RestockReport);
            else if (pReport == PresetLayouts.Default.Inv_VendorItem)
                ms = new MemoryStream(Properties.Resources.Inv_VendorItem);
            else if (pReport == PresetLayouts.Default.Inv_DeptSoldOnHandOnOrder)
                ms = new MemoryStream(Properties.Resources.Inv_DeptSoldOnHandOnOrder);
            else if (pReport == PresetLayouts.Default.Inv_QtyByStore)
                ms = new MemoryStream(Properties.Resources.Inv_QtyByStore);

            return ms;
        }

        /// <summary>
        /// Hides cost fields from the customization form unless SeeItemCost is set, using the same
        /// "Cost" substring rule as RestoreLayout. It then opens the field list at a fixed 500×500
        /// box at the origin.
        /// </summary>
        public void ShowFieldList() {
            foreach (PivotGridField field in pivotGridControl1.Fields) {
                if (field.FieldName.Contains("Cost"))
                    field.Options.ShowInCustomizationForm = cEmployee.SeeItemCost;
            }

            // The bounds are set before FieldsCustomization opens the form.
            pivotGridControl1.CustomizationFormBounds = new Rectangle(0, 0, 500, 500);
            pivotGridControl1.FieldsCustomization();


        }

        public void ShowFilterEditor() {
            // Each call flips the prefilter editor's visibility.
            pivotGridControl1.Prefilter.ChangePrefilterVisible();
        }

        /// <summary>
        /// BuildPrintHeaderFooter fills the header and footer first, then cPivotPrintHelper
        /// receives that object together with the layout name and returns the one assigned to the
        /// link. CreateDocument must run before the preview so the preview reflects the grid as it
        /// is now.
        /// </summary>
        public void PrintPreview() {
            BuildPrintHeaderFooter();
            printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((PageHeaderFooter) printableComponentLink1.PageHeaderFooter, mLayoutName.Text);
            printableComponentLink1.CreateDocument();
            printableComponentLink1.ShowRibbonPreviewDialog(LookAndFeel);
        }

        /// <summary>
        /// Unlike PrintPreview, this does not call BuildPrintHeaderFooter; only cPivotPrintHelper
        /// shapes the header and footer before the print dialog.
        /// </summary>
        public void Print() {
            printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((PageHeaderFooter) printableComponentLink1.PageHeaderFooter, mLayoutName.Text);
            printableComponentLink1.CreateDocument();
            printableComponentLink1.PrintDlg();
        }

        /// <summary>
        /// Turns off print appearance, merged row values and all header rows, so the CSV carries
        /// only field values and data cells. These OptionsPrint settings are not restored
        /// afterwards, so later prints and exports keep them.
        /// </summary>
        public void ExportCsv() {
            try {
                pivotGridControl1.OptionsPrint.UsePrintAppearance = false;
                pivotGridControl1.OptionsPrint.MergeRowFieldValues = false;
                pivotGridControl1.OptionsPrint.PrintColumnHeaders = DefaultBoolean.False;
                pivotGridControl1.OptionsPrint.PrintDataHeaders = DefaultBoolean.False;
                pivotGridControl1.OptionsPrint.PrintFilterHeaders = DefaultBoolean.False;
                pivotGridControl1.OptionsPrint.PrintHeadersOnEveryPage = false;
                pivotGridControl1.OptionsPrint.PrintRowHeaders = DefaultBoolean.False;

                exportDialog.Filter = "CSV Files|*.csv";
                DialogResult result = exportDialog.ShowDialog();
                // A cancelled dialog writes nothing and shows no message.
                if(result == DialogResult.OK) {
                    string filename = exportDialog.FileName;
                    pivotGridControl1.OptionsPrint.UsePrintAppearance = false;
                    printableComponentLink1.CreateDocument();
                    printableComponentLink1.PrintingSystem.ExportToCsv(filename);
                }
            }
            catch {
                XtraMessageBox.Show("Unable to save.");
            }
        }

        /// <summary>
        /// The extension picks the format, compared case-insensitively. "report.XLSX" goes to XLSX;
        /// any other name, such as "report.xls", goes to XLS.
        /// </summary>
        public void ExportExcel() {
            try {
                exportDialog.Filter = "Excel files (*.xlsx)|*.xlsx|XLS Files|*.xls";
                DialogResult result = exportDialog.ShowDialog();
                if(result == DialogResult.OK) {
                    string filename = exportDialog.FileName;
                    // this required to eanble drill downs to print
                    printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((PageHeaderFooter) printableComponentLink1.PageHeaderFooter, mLayoutName.Text);
                    printableComponentLink1.CreateDocument();
                    if (filename.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase))
                        printableComponentLink1.PrintingSystem.ExportToXlsx(filename);
                    else
                        printableComponentLink1.PrintingSystem.ExportToXls(filename);
                }
            }
            catch (Exception ex) {
                // The exception text is shown to the user as is.
                string aEx = ex.Message;
                XtraMessageBox.Show(aEx);
            }
        }

        /// <summary>
        /// Same flow as ExportExcel, always writing PDF.
        /// </summary>
        public void ExportPDF() {
            try {
                exportDialog.Filter = "PDF Files|*.pdf";
                DialogResult result = exportDialog.ShowDialog();
                if(result == DialogResult.OK) {
                    string filename = exportDialog.FileName;
                    // this required to eanble drill downs to print
                    printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((PageHeaderFooter) printableComponentLink1.PageHeaderFooter, mLayoutName.Text);
                    printableComponentLink1.CreateDocument();
                    printableComponentLink1.PrintingSystem.ExportToPdf(filename);
                }
            }
            catch (Exception ex) {
                string aEx = ex.Message;
                XtraMessageBox.Show(aEx);
            }
        }

        /// <summary>
        /// Export settings come from xExportPrompt, and nothing happens unless isContinue is set.
        /// For CSV, header rows and all four totals flags are switched off. The totals flags are
        /// saved to a1–a4 first and put back after the CSV is written, since only the CSV branch
        /// changes them.
        /// </summary>
        public void ExportRun() {
            try {
                cExportOptions aExport = xExportPrompt.ShowForm(mLayoutName.Text);
                if (aExport.isContinue) {
                    pivotGridControl1.OptionsPrint.UsePrintAppearance = aExport.UsePrintAppearance;
                    pivotGridControl1.OptionsPrint.MergeRowFieldValues = aExport.MergeRowFieldValues;
                    bool a1 = pivotGridControl1.OptionsView.ShowColumnGrandTotals;
                    bool a2 = pivotGridControl1.OptionsView.ShowColumnTotals;
                    bool a3 = pivotGridControl1.OptionsView.ShowRowGrandTotalHeader;
                    bool a4 = pivotGridControl1.OptionsView.ShowRowGrandTotals;

                    if (aExport.FileType == ".csv") {
                        pivotGridControl1.OptionsPrint.PrintDataHeaders = DefaultBoolean.False;
                        pivotGridControl1.OptionsPrint.PrintFilterHeaders = DefaultBoolean.False;
                        pivotGridControl1.OptionsPrint.PrintHeadersOnEveryPage = false;
                        pivotGridControl1.OptionsPrint.PrintColumnHeaders = DefaultBoolean.False;
                        pivotGridControl1.OptionsPrint.PrintHeadersOnEveryPage = false;
                        pivotGridControl1.OptionsPrint.PrintUnusedFilterFields = false;

                        pivotGridControl1.OptionsView.ShowColumnGrandTotals = false;
                        pivotGridControl1.OptionsView.ShowColumnTotals = false;
                        pivotGridControl1.OptionsView.ShowRowGrandTotalHeader = false;
                        pivotGridControl1.OptionsView.ShowRowGrandTotals = false;
                    }

                    // For example, folder "Out", name "Stock" and type ".pdf" give
                    // "Out\Stock.pdf". FileType must include the leading dot.
                    string filename = aExport.FolderPath + "\\" + aExport.FileName + aExport.FileType;
                    // CSV output gets no page header or footer; every other type does.
                    if (aExport.FileType != ".csv")
                        printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((PageHeaderFooter) printableComponentLink1.PageHeaderFooter, mLayoutName.Text);

                    printableComponentLink1.CreateDocument();

                    // Only .xls, .xlsx, .pdf and .csv produce a file; any other FileType renders
                    // the document but writes nothing.
                    if (aExport.FileType == ".xls")
                        printableComponentLink1.PrintingSystem.ExportToXls(filename);
                    else if (aExport.FileType == ".xlsx")
                        printableComponentLink1.PrintingSystem.ExportToXlsx(filename);
                    else if (aExport.FileType == ".pdf")
                        printableComponentLink1.PrintingSystem.ExportToPdf(filename);

                    if (aExport.FileType == ".csv") {
                        printableComponentLink1.PrintingSystem.ExportToCsv(filename);

                        pivotGridControl1.OptionsView.ShowColumnGrandTotals = a1;
                        pivotGridControl1.OptionsView.ShowColumnTotals = a2;
                        pivotGridControl1.OptionsView.ShowRowGrandTotalHeader = a3;
                        pivotGridControl1.OptionsView.ShowRowGrandTotals = a4;
                    }

                }
            }
            catch (Exception ex) {
                string aEx = ex.Message;
                XtraMessageBox.Show(aEx);
            }
        }

        /// <summary>
        /// The order added here is the order passed to the load dialog in RestoreLayout.
        /// </summary>
        private void SetupFactoryLayoutList() {
            factoryLayouts = new ArrayList();
            factoryLayouts.Add(PresetLayouts.Default.Inv_DeptSoldOnHandOnOrder);
            factoryLayouts.Add(PresetLayouts.Default.Inv_ProfitMargin);
            factoryLayouts.Add(PresetLayouts.Default.Inv_QtyByStore);
            factoryLayouts.Add(PresetLayouts.Default.Inv_OnHandByStyle);
            factoryLayouts.Add(PresetLayouts.Default.Inv_OnHandQTY);
            factoryLayouts.Add(PresetLayouts.Default.Inv_RestockReport);
            factoryLayouts.Add(PresetLayouts.Default.Inv_StockReport);
            factoryLayouts.Add(PresetLayouts.Default.Inv_VendorItem);
        }

        /// <summary>
        /// The header holds an empty left cell and the layout name in the middle, in 14 pt bold.
        /// The footer holds page, user and date cells. The bracketed texts are placeholders that
        /// the printing system fills in when it renders.
        /// </summary>
        private void BuildPrintHeaderFooter() {
            PageHeaderFooter phf = (PageHeaderFooter) printableComponentLink1.PageHeaderFooter;

            string aLeft = "";
            string aMiddle = mLayoutName.Text;

            phf.Header.Content.Clear();
            phf.Header.Content.AddRange(new string[] { aLeft, aMiddle });
            phf.Header.LineAlignment = BrickAlignment.Center;
            Font aFont = new Font(phf.Header.Font.FontFamily, 14, FontStyle.Bold);
            phf.Header.Font = aFont;

            string aLeft2 = "Pages: [Page # of Pages #]";
            // The user name comes from the current user, which must be an EmployeeDataRow for the
            // cast to succeed.
            string aMiddle2 = "User: " + ((EmployeeDataRow)CommonUser.CurrentUser).UserName;
            string aRight2 = "Date: [Date Printed]";

            phf.Footer.Content.Clear();
            phf.Footer.Content.AddRange(new string[] { aLeft2, aMiddle2, aRight2 });
            phf.Footer.LineAlignment = BrickAlignment.Center;
            printableComponentLink1.PageHeaderFooter = phf;
        }

        /// <summary>
        /// Replaces the generic captions of the configurable description, attribute and UDF fields
        /// with the company's own labels. Each ProcessData variant that fills the grid calls this
        /// afterwards.
        /// </summary>
        public void SetDescriptionLabels() {
            fieldDescription2.Caption = cCompany.Description2Label;
            fieldDescription3.Caption = cCompany.Description3Label;
            fieldDescription4.Caption = cCompany.Description4Label;
            fieldAttribute.Caption = cCompany.AttributeLabel;
            fieldUDF1.Caption = cCompany.UDF1Label;
            fieldUDF2.Caption = cCompany.UDF2Label;
            fieldUDF3.Caption = cCompany.UDF3Label;
            fieldUDF4.Caption = cCompany.UDF4Label;
            fieldUDF5.Caption = cCompany.UDF5Label;
        }

        /// <summary>
        /// Integer percentage, truncated. For example, 37 of 120 gives 3700 / 120 = 30, so
        /// "Progress: 30%". When aCountTotal is 0 the long division throws DivideByZeroException,
        /// and the catch builds a text instead; there aCount 0 is not less than 0, so the
        /// "Processed all records" message is returned.
        /// </summary>
        public string GetProcessedCountString() {
            string retVal;
            try {
                long aVal = (100 * aCount) / aCountTotal;
                retVal = "Progress: " + aVal + "%";
            }
            catch {
                retVal = "Processed " + aCount + " of " + aCountTotal + " records.";
                if (aCount >= aCountTotal)
                    retVal = "Processed all records. Loading grid, please wait.";
            }

            return retVal;
        }

        /// <summary>
        /// Raw count of rows built so far, for a host polling progress.
        /// </summary>
        public long pCount() {
            return aCount;
        }

        /// <summary>
        /// Row total for the current run, set before the loop starts.
        /// </summary>
        public long pTotal() {
            return aCountTotal;
        }

        /// <summary>
        /// Toggles row totals. The caption always names the next action: once totals are hidden it
        /// reads "Show Row Totals".
        /// </summary>
        private void bMenuItem_Click(object sender, EventArgs e) {
            if (pivotGridControl1.OptionsView.ShowRowTotals) {
                pivotGridControl1.OptionsView.ShowRowTotals = false;
                menuRowTotals.Caption = "Show Row Totals";
            }
            else {
                pivotGridControl1.OptionsView.ShowRowTotals = true;
                menuRowTotals.Caption = "Hide Row Totals";
            }
        }

        /// <summary>
        /// Same toggle for row grand totals.
        /// </summary>
        private void menuItem2_Click(object sender, EventArgs e) {
            if (pivotGridControl1.OptionsView.ShowRowGrandTotals) {
                pivotGridControl1.OptionsView.ShowRowGrandTotals = false;
                menuRowGrandTotals.Caption = "Show Row Grand Totals";
            }
            else {
                pivotGridControl1.OptionsView.ShowRowGrandTotals = true;
                menuRowGrandTotals.Caption = "Hide Row Grand Totals";
            }
        }

        /// <summary>
        /// Same toggle for column totals.
        /// </summary>
        private void menuColumnTotals_Click(object sender, EventArgs e) {
            if (pivotGridControl1.OptionsView.ShowColumnTotals) {
                pivotGridControl1.OptionsView.ShowColumnTotals = false;
                menuColumnTotals.Caption = "Show Column Totals";
            }
            else {
                pivotGridControl1.OptionsView.ShowColumnTotals = true;
                menuColumnTotals.Caption = "Hide Column Totals";
            }
        }

        /// <summary>
        /// Same toggle for column grand totals.
        /// </summary>
        private void menuColumnGrandTotals_Click(object sender, EventArgs e) {
            if (pivotGridControl1.OptionsView.ShowColumnGrandTotals) {
                pivotGridControl1.OptionsView.ShowColumnGrandTotals = false;
                menuColumnGrandTotals.Caption = "Show Column Grand Totals";
            }
            else {
                pivotGridControl1.OptionsView.ShowColumnGrandTotals = true;
                menuColumnGrandTotals.Caption = "Hide Column Grand Totals";
            }
        }

        /// <summary>
        /// A field moved into the row or column area starts collapsed. In the row area, when the
        /// moved field is last and not first, the row field before it is collapsed too. For
        /// example, with Department at 0 and Category at 1, dropping Subcategory at index 2 (3 row
        /// fields) collapses Subcategory and Category. Errors from the lookup are ignored.
        /// </summary>
        private void pivotGridControl1_FieldAreaChanged(object sender, PivotFieldEventArgs e) {
            if (e.Field.Area == PivotArea.RowArea) {
                e.Field.CollapseAll();
                try {
                    if (e.Field.AreaIndex > 0) {
                        List<PivotGridField> iFields = pivotGridControl1.GetFieldsByArea(PivotArea.RowArea);
                        if (iFields.Count == (e.Field.AreaIndex + 1)) {
                            PivotGridField aField = pivotGridControl1.GetFieldByArea(PivotArea.RowArea, e.Field.AreaIndex - 1);
                            aField.CollapseAll();
                        }
                    }
                }
                catch {
                }
            }
            else if (e.Field.Area == PivotArea.ColumnArea) {
                e.Field.CollapseAll();
            }
        }

        private void pivotGridControl1_FieldAreaChanging(object sender, PivotAreaChangingEventArgs e) {
        }

        /// <summary>
        /// Computes the three Custom ratio fields as ratios of sums over the cell's drill-down
        /// rows, not averages of per-row ratios. Each branch sums two source fields by FieldName
        /// and divides. A zero denominator throws DivideByZeroException, which is caught, leaving
        /// 0. With no drill-down rows the result is also 0.
        /// </summary>
        private void pivotGridControl1_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e) {
            string aFieldName = e.DataField.FieldName;

            if (e.DataField.SummaryType == PivotSummaryType.Custom) {
                // Margin % = sum of Margin / sum of ExtPrice. For example, ExtPrice 200 and 300
                // with Margin 50 and 100 give 150 / 500 = 0.3, which the "{0:0%}" format shows as
                // 30%.
                if (e.DataField == fieldMarginPerc) {
                    string aItem1_Ext = fieldExtPrice.FieldName;
                    string aItem2_Ext = fieldMargin.FieldName;

                    decimal aVal1 = 0, aVal2 = 0, anCount = 0, aMargin = 0;

                    // The drill-down list holds the underlying rows that make up this summary
                    // cell.
                    IList aList = e.CreateDrillDownDataSource();
                    Hashtable aHash = new Hashtable();
                    for (int n = 0; n < aList.Count; n++) {
                        PivotDrillDownDataRow aRow = aList[n] as PivotDrillDownDataRow;
                        object grp = aRow[aFieldName];
                        object val1 = aRow[aItem1_Ext];
                        object val2 = aRow[aItem2_Ext];

                        decimal aVal1_Ext = cConvert.ToDecimal(val1);
                        decimal aVal2_Ext = cConvert.ToDecimal(val2);

                        aVal1 += aVal1_Ext;
                        aVal2 += aVal2_Ext;
                        anCount++;
                    }
                    if (anCount != 0) {
                        try {
                            aMargin = aVal2/aVal1;
                        }
                        catch {
                        }
                    }
                    e.CustomValue = aMargin;
                }

                // IMU % = sum of InitialMarkupExt / sum of InitialPriceExt. For example, 250 over
                // 1000 gives 0.25, shown as 25%.
                if (e.DataField == fieldInitialMarkupPerc) {
                    string aItem1_Ext = fieldInitialPriceExt.FieldName;
                    string aItem2_Ext = fieldInitialMarkupExt.FieldName;

                    decimal aVal1 = 0, aVal2 = 0, anCount = 0, aMargin = 0;

                    IList aList = e.CreateDrillDownDataSource();
                    Hashtable aHash = new Hashtable();
                    for (int n = 0; n < aList.Count; n++) {
                        PivotDrillDownDataRow aRow = aList[n] as PivotDrillDownDataRow;
                        object grp = aRow[aFieldName];
                        object val1 = aRow[aItem1_Ext];
                        object val2 = aRow[aItem2_Ext];

                        decimal aVal1_Ext = cConvert.ToDecimal(val1);
                        decimal aVal2_Ext = cConvert.ToDecimal(val2);

                        aVal1 += aVal1_Ext;
                        aVal2 += aVal2_Ext;
                        anCount++;
                    }
                    if (anCount != 0) {
                        try {
                            aMargin = aVal2/aVal1;
                        }
                        catch {
                        }
                    }
                    e.CustomValue = aMargin;
                }

                // MMU = sum of Margin / sum of InitialMarkupExt. For example, Margin 300 over IMU
                // $ 400 gives 0.75, shown as 75%.
                if (e.DataField == fieldMaintainedMarkup) {
                    string aItem1_Ext = fieldInitialMarkupExt.FieldName;
                    string aItem2_Ext = fieldMargin.FieldName;

                    decimal aVal1 = 0, aVal2 = 0, anCount = 0, aMMU = 0;

                    IList aList = e.CreateDrillDownDataSource();
                    var summary = new Hashtable();

                    for (int n = 0; n < aList.Count; n++) {
                        PivotDrillDownDataRow row = aList[n] as PivotDrillDownDataRow;
                        object grp = row[aFieldName];
                        object val1 = row[aItem1_Ext];
                        object val2 = row[aItem2_Ext];

                        var aVal1_Ext = cConvert.ToDecimal(val1);
                        var aVal2_Ext = cConvert.ToDecimal(val2);

                        aVal1 += aVal1_Ext;
                        aVal2 += aVal2_Ext;
                        anCount++;
                    }
                    if (anCount != 0) {
                        try {
                            aMMU = aVal2/aVal1;
                        }
                        catch {
                        }
                    }

                    e.CustomValue = aMMU;
                }

            }
        }

        /// <summary>
        /// Runs each time the grid's context menu opens. It derives every caption from the current
        /// OptionsView flag and appends the same four item instances to that menu. Any exception is
        /// swallowed, so the menu still appears.
        /// </summary>
        private void pivotGridControl1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
            try {
                if (pivotGridControl1.OptionsView.ShowColumnTotals)
                    menuColumnTotals.Caption = "Hide Column Totals";
                else
                    menuColumnTotals.Caption = "Show Column Totals";
                e.Menu.Items.Add(menuColumnTotals);

                if (pivotGridControl1.OptionsView.ShowColumnGrandTotals)
                    menuColumnGrandTotals.Caption = "Hide Column Grand Totals";
                else
                    menuColumnGrandTotals.Caption = "Show Column Grand Totals";
                e.Menu.Items.Add(menuColumnGrandTotals);

                if (pivotGridControl1.OptionsView.ShowRowTotals)
                    menuRowTotals.Caption = "Hide Row Totals";
                else
                    menuRowTotals.Caption = "Show Row Totals";
                e.Menu.Items.Add(menuRowTotals);

                if (pivotGridControl1.OptionsView.ShowRowGrandTotals)
                    menuRowGrandTotals.Caption = "Hide Row Grand Totals";
                else
                    menuRowGrandTotals.Caption = "Show Row Grand Totals";
                e.Menu.Items.Add(menuRowGrandTotals);
            }
            catch {
            }
        }

        #region Generated Designer Code

        /// <summary>
        /// Disposing the container also disposes the components registered with it: the printing
        /// system, the printable link and the binding source.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. All 59 fields start hidden in the column area, and fieldOnOrderQty is
        /// limited to the data area. The three ratio fields get Custom summaries with a "{0:0%}"
        /// format. Data comparison is case-insensitive, and StoreAppearance makes saved layouts
        /// include appearance. FieldAreaChanging, CustomSummary, FieldAreaChanged and
        /// PopupMenuShowing are wired to their handlers here.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.mReportDataBS = new System.Windows.Forms.BindingSource(this.components);
            this.fieldAttribute = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCategory = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDepartment = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldLastReceived = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldLastSold = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQuantity = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSize = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSku = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSubcategory = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMax = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMin = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQtySurplusMax = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQtySurplusMin = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMargin = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMarginPerc = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOnOrderQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUDF1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUDF2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVendor = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVendorItemNum = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSkuDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVendorAbvName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldRcvdMTDQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldRcvdYTDQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSalesYTDQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDeptCatSubCat = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStyleDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAttribute2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUDF3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUDF4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUDF5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldRegionName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldInitialPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMaintainedMarkup = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldInitialMarkupPerc = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldInitialMarkupExt = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldInitialPriceExt = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAvgCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAvgCostExt = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDefectiveQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDemoQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMarkupCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPriceLevel1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPriceLevel2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPriceLevel3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPriceLevel4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPriceLevel5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQuantity1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPriceStore = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldBrand = new DevExpress.XtraPivotGrid.PivotGridField();
            this.exportDialog = new System.Windows.Forms.SaveFileDialog();
            this.mLayoutName = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportDataBS)).BeginInit();
            this.SuspendLayout();
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.pivotGridControl1;
            this.printableComponentLink1.PrintingSystem = this.printingSystem1;
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pivotGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridControl1.DataSource = this.mReportDataBS;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldAttribute,
            this.fieldCategory,
            this.fieldCost,
            this.fieldDepartment,
            this.fieldDescription,
            this.fieldExtCost,
            this.fieldExtPrice,
            this.fieldLastReceived,
            this.fieldLastSold,
            this.fieldPrice,
            this.fieldQuantity,
            this.fieldSize,
            this.fieldSku,
            this.fieldStoreName,
            this.fieldSubcategory,
            this.fieldMax,
            this.fieldMin,
            this.fieldQtySurplusMax,
            this.fieldQtySurplusMin,
            this.fieldMargin,
            this.fieldMarginPerc,
            this.fieldDescription2,
            this.fieldDescription3,
            this.fieldDescription4,
            this.fieldOnOrderQty,
            this.fieldUDF1,
            this.fieldUDF2,
            this.fieldVendor,
            this.fieldVendorItemNum,
            this.fieldSkuDescription,
            this.fieldVendorAbvName,
            this.fieldRcvdMTDQty,
            this.fieldRcvdYTDQty,
            this.fieldSalesYTDQty,
            this.fieldDeptCatSubCat,
            this.fieldStyleDescription,
            this.fieldAttribute2,
            this.fieldUDF3,
            this.fieldUDF4,
            this.fieldUDF5,
            this.fieldRegionName,
            this.fieldInitialPrice,
            this.fieldMaintainedMarkup,
            this.fieldInitialMarkupPerc,
            this.fieldInitialMarkupExt,
            this.fieldInitialPriceExt,
            this.fieldAvgCost,
            this.fieldAvgCostExt,
            this.fieldDefectiveQty,
            this.fieldDemoQty,
            this.fieldMarkupCost,
            this.fieldPriceLevel1,
            this.fieldPriceLevel2,
            this.fieldPriceLevel3,
            this.fieldPriceLevel4,
            this.fieldPriceLevel5,
            this.fieldQuantity1,
            this.fieldPriceStore,
            this.fieldBrand});
            this.pivotGridControl1.Location = new System.Drawing.Point(4, 34);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsData.CaseSensitive = false;
            this.pivotGridControl1.OptionsLayout.StoreAppearance = true;
            this.pivotGridControl1.Size = new System.Drawing.Size(796, 543);
            this.pivotGridControl1.TabIndex = 0;
            this.pivotGridControl1.FieldAreaChanging += new DevExpress.XtraPivotGrid.PivotAreaChangingEventHandler(this.pivotGridControl1_FieldAreaChanging);
            this.pivotGridControl1.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.pivotGridControl1_CustomSummary);
            this.pivotGridControl1.FieldAreaChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotGridControl1_FieldAreaChanged);
            this.pivotGridControl1.PopupMenuShowing += new DevExpress.XtraPivotGrid.PopupMenuShowingEventHandler(this.pivotGridControl1_PopupMenuShowing);
            // 
            // mReportDataBS
            // 
            this.mReportDataBS.DataSource = typeof(WindowsApplication2.Helper_Classes.cPivotDataInventory);
            // 
            // fieldAttribute
            // 
            this.fieldAttribute.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldAttribute.AreaIndex = 0;
            this.fieldAttribute.FieldName = "Attribute";
            this.fieldAttribute.Name = "fieldAttribute";
            this.fieldAttribute.Visible = false;
            // 
            // fieldCategory
            // 
            this.fieldCategory.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCategory.AreaIndex = 0;
            this.fieldCategory.FieldName = "Category";
            this.fieldCategory.Name = "fieldCategory";
            this.fieldCategory.Visible = false;
            // 
            // fieldCost
            // 
            this.fieldCost.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCost.AreaIndex = 0;
            this.fieldCost.FieldName = "Cost";
            this.fieldCost.Name = "fieldCost";
            this.fieldCost.Visible = false;
            // 
            // fieldDepartment
            // 
            this.fieldDepartment.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDepartment.AreaIndex = 0;
            this.fieldDepartment.FieldName = "Department";
            this.fieldDepartment.Name = "fieldDepartment";
            this.fieldDepartment.Visible = false;
            // 
            // fieldDescription
            // 
            this.fieldDescription.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDescription.AreaIndex = 0;
            this.fieldDescription.FieldName = "Description";
            this.fieldDescription.Name = "fieldDescription";
            this.fieldDescription.Visible = false;
            // 
            // fieldExtCost
            // 
            this.fieldExtCost.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldExtCost.AreaIndex = 0;
            this.fieldExtCost.FieldName = "ExtCost";
            this.fieldExtCost.Name = "fieldExtCost";
            this.fieldExtCost.Visible = false;
            // 
            // fieldExtPrice
            // 
            this.fieldExtPrice.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldExtPrice.AreaIndex = 0;
            this.fieldExtPrice.FieldName = "ExtPrice";
            this.fieldExtPrice.Name = "fieldExtPrice";
            this.fieldExtPrice.Visible = false;
            // 
            // fieldLastReceived
            // 
            this.fieldLastReceived.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldLastReceived.AreaIndex = 0;
            this.fieldLastReceived.FieldName = "LastReceived";
            this.fieldLastReceived.Name = "fieldLastReceived";
            this.fieldLastReceived.Visible = false;
            // 
            // fieldLastSold
            // 
            this.fieldLastSold.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldLastSold.AreaIndex = 0;
            this.fieldLastSold.FieldName = "LastSold";
            this.fieldLastSold.Name = "fieldLastSold";
            this.fieldLastSold.Visible = false;
            // 
            // fieldPrice
            // 
            this.fieldPrice.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPrice.AreaIndex = 0;
            this.fieldPrice.FieldName = "Price";
            this.fieldPrice.Name = "fieldPrice";
            this.fieldPrice.Visible = false;
            // 
            // fieldQuantity
            // 
            this.fieldQuantity.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldQuantity.AreaIndex = 0;
            this.fieldQuantity.Caption = "On Hand Qty";
            this.fieldQuantity.FieldName = "Quantity";
            this.fieldQuantity.Name = "fieldQuantity";
            this.fieldQuantity.Options.ShowInPrefilter = false;
            this.fieldQuantity.Visible = false;
            // 
            // fieldSize
            // 
            this.fieldSize.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSize.AreaIndex = 0;
            this.fieldSize.FieldName = "Size";
            this.fieldSize.Name = "fieldSize";
            this.fieldSize.Visible = false;
            // 
            // fieldSku
            // 
            this.fieldSku.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSku.AreaIndex = 0;
            this.fieldSku.FieldName = "Sku";
            this.fieldSku.Name = "fieldSku";
            this.fieldSku.Visible = false;
            // 
            // fieldStoreName
            // 
            this.fieldStoreName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStoreName.AreaIndex = 0;
            this.fieldStoreName.FieldName = "StoreName";
            this.fieldStoreName.Name = "fieldStoreName";
            this.fieldStoreName.Visible = false;
            // 
            // fieldSubcategory
            // 
            this.fieldSubcategory.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSubcategory.AreaIndex = 0;
            this.fieldSubcategory.FieldName = "Subcategory";
            this.fieldSubcategory.Name = "fieldSubcategory";
            this.fieldSubcategory.Visible = false;
            // 
            // fieldMax
            // 
            this.fieldMax.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldMax.AreaIndex = 0;
            this.fieldMax.FieldName = "Max";
            this.fieldMax.Name = "fieldMax";
            this.fieldMax.Visible = false;
            // 
            // fieldMin
            // 
            this.fieldMin.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldMin.AreaIndex = 0;
            this.fieldMin.FieldName = "Min";
            this.fieldMin.Name = "fieldMin";
            this.fieldMin.Visible = false;
            // 
            // fieldQtySurplusMax
            // 
            this.fieldQtySurplusMax.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldQtySurplusMax.AreaIndex = 0;
            this.fieldQtySurplusMax.FieldName = "QtySurplusMax";
            this.fieldQtySurplusMax.Name = "fieldQtySurplusMax";
            this.fieldQtySurplusMax.Visible = false;
            // 
            // fieldQtySurplusMin
            // 
            this.fieldQtySurplusMin.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldQtySurplusMin.AreaIndex = 0;
            this.fieldQtySurplusMin.FieldName = "QtySurplusMin";
            this.fieldQtySurplusMin.Name = "fieldQtySurplusMin";
            this.fieldQtySurplusMin.Visible = false;
            // 
            // fieldMargin
            // 
            this.fieldMargin.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldMargin.AreaIndex = 0;
            this.fieldMargin.FieldName = "Margin";
            this.fieldMargin.Name = "fieldMargin";
            this.fieldMargin.Visible = false;
            // 
            // fieldMarginPerc
            // 
            this.fieldMarginPerc.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldMarginPerc.AreaIndex = 0;
            this.fieldMarginPerc.CellFormat.FormatString = "{0:0%}";
            this.fieldMarginPerc.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldMarginPerc.FieldName = "MarginPerc";
            this.fieldMarginPerc.Name = "fieldMarginPerc";
            this.fieldMarginPerc.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldMarginPerc.Visible = false;
            // 
            // fieldDescription2
            // 
            this.fieldDescription2.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea)
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea));
            this.fieldDescription2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDescription2.AreaIndex = 0;
            this.fieldDescription2.FieldName = "Description2";
            this.fieldDescription2.Name = "fieldDescription2";
            this.fieldDescription2.Options.AllowEdit = false;
            this.fieldDescription2.Visible = false;
            // 
            // fieldDescription3
            // 
            this.fieldDescription3.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea)
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea));
            this.fieldDescription3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDescription3.AreaIndex = 0;
            this.fieldDescription3.FieldName = "Description3";
            this.fieldDescription3.Name = "fieldDescription3";
            this.fieldDescription3.Options.AllowEdit = false;
            this.fieldDescription3.Visible = false;
            // 
            // fieldDescription4
            // 
            this.fieldDescription4.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea)
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea));
            this.fieldDescription4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDescription4.AreaIndex = 0;
            this.fieldDescription4.FieldName = "Description4";
            this.fieldDescription4.Name = "fieldDescription4";
            this.fieldDescription4.Options.AllowEdit = false;
            this.fieldDescription4.Visible = false;
            // 
            // fieldOnOrderQty
            // 
            this.fieldOnOrderQty.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldOnOrderQty.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldOnOrderQty.FieldName = "OnOrderQty";
            this.fieldOnOrderQty.Name = "fieldOnOrderQty";
            this.fieldOnOrderQty.Options.AllowEdit = false;
            this.fieldOnOrderQty.Visible = false;
            // 
            // fieldUDF1
            // 
            this.fieldUDF1.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea)
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea));
            this.fieldUDF1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUDF1.AreaIndex = 0;
            this.fieldUDF1.FieldName = "UDF1";
            this.fieldUDF1.Name = "fieldUDF1";
            this.fieldUDF1.Visible = false;
            // 
            // fieldUDF2
            // 
            this.fieldUDF2.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea)
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea));
            this.fieldUDF2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUDF2.AreaIndex = 0;
            this.fieldUDF2.FieldName = "UDF2";
            this.fieldUDF2.Name = "fieldUDF2";
            this.fieldUDF2.Visible = false;
            // 
            // fieldVendor
            // 
            this.fieldVendor.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea)
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea));
            this.fieldVendor.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldVendor.AreaIndex = 0;
            this.fieldVendor.FieldName = "Vendor";
            this.fieldVendor.Name = "fieldVendor";
            this.fieldVendor.Visible = false;
            // 
            // fieldVendorItemNum
            // 
            this.fieldVendorItemNum.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea)
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea));
            this.fieldVendorItemNum.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldVendorItemNum.AreaIndex = 0;
            this.fieldVendorItemNum.FieldName = "VendorItemNum";
            this.fieldVendorItemNum.Name = "fieldVendorItemNum";
            this.fieldVendorItemNum.Visible = false;
            // 
            // fieldSkuDescription
            // 
            this.fieldSkuDescription.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea)
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea));
            this.fieldSkuDescription.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSkuDescription.AreaIndex = 0;
            this.fieldSkuDescription.FieldName = "SkuDescription";
            this.fieldSkuDescription.Name = "fieldSkuDescription";
            this.fieldSkuDescription.Visible = false;
            // 
            // fieldVendorAbvName
            // 
            this.fieldVendorAbvName.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea)
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea));
            this.fieldVendorAbvName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldVendorAbvName.AreaIndex = 0;
            this.fieldVendorAbvName.FieldName = "VendorAbvName";
            this.fieldVendorAbvName.Name = "fieldVendorAbvName";
            this.fieldVendorAbvName.Options.AllowEdit = false;
            this.fieldVendorAbvName.Visible = false;
            // 
            // fieldRcvdMTDQty
            // 
            this.fieldRcvdMTDQty.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldRcvdMTDQty.AreaIndex = 0;
            this.fieldRcvdMTDQty.Caption = "Rcvd MTD Qty";
            this.fieldRcvdMTDQty.CellFormat.FormatString = "g";
            this.fieldRcvdMTDQty.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldRcvdMTDQty.FieldName = "RcvdMTDQty";
            this.fieldRcvdMTDQty.Name = "fieldRcvdMTDQty";
            this.fieldRcvdMTDQty.Options.AllowEdit = false;
            this.fieldRcvdMTDQty.Visible = false;
            // 
            // fieldRcvdYTDQty
            // 
            this.fieldRcvdYTDQty.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldRcvdYTDQty.AreaIndex = 0;
            this.fieldRcvdYTDQty.Caption = "Rcvd YTD Qty";
            this.fieldRcvdYTDQty.CellFormat.FormatString = "g";
            this.fieldRcvdYTDQty.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldRcvdYTDQty.FieldName = "RcvdYTDQty";
            this.fieldRcvdYTDQty.Name = "fieldRcvdYTDQty";
            this.fieldRcvdYTDQty.Options.AllowEdit = false;
            this.fieldRcvdYTDQty.Visible = false;
            // 
            // fieldSalesYTDQty
            // 
            this.fieldSalesYTDQty.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSalesYTDQty.AreaIndex = 0;
            this.fieldSalesYTDQty.Caption = "Sales YTD Qty";
            this.fieldSalesYTDQty.CellFormat.FormatString = "g";
            this.fieldSalesYTDQty.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldSalesYTDQty.FieldName = "SalesYTDQty";
            this.fieldSalesYTDQty.Name = "fieldSalesYTDQty";
            this.fieldSalesYTDQty.Options.AllowEdit = false;
            this.fieldSalesYTDQty.Visible = false;
            // 
            // fieldDeptCatSubCat
            // 
            this.fieldDeptCatSubCat.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea)
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea));
            this.fieldDeptCatSubCat.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDeptCatSubCat.AreaIndex = 0;
            this.fieldDeptCatSubCat.FieldName = "Dept_Cat_SubCat";
            this.fieldDeptCatSubCat.Name = "fieldDeptCatSubCat";
            this.fieldDeptCatSubCat.Visible = false;
            // 
            // fieldStyleDescription
            // 
            this.fieldStyleDescription.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea)
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea));
            this.fieldStyleDescription.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStyleDescription.AreaIndex = 0;
            this.fieldStyleDescription.FieldName = "StyleDescription";
            this.fieldStyleDescription.Name = "fieldStyleDescription";
            this.fieldStyleDescription.Visible = false;
            // 
            // fieldAttribute2
            // 
            this.fieldAttribute2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldAttribute2.AreaIndex = 0;
            this.fieldAttribute2.FieldName = "Attribute2";
            this.fieldAttribute2.Name = "fieldAttribute2";
            this.fieldAttribute2.Options.AllowEdit = false;
            this.fieldAttribute2.Visible = false;
            // 
            // fieldUDF3
            // 
            this.fieldUDF3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUDF3.AreaIndex = 0;
            this.fieldUDF3.FieldName = "UDF3";
            this.fieldUDF3.Name = "fieldUDF3";
            this.fieldUDF3.Options.AllowEdit = false;
            this.fieldUDF3.Visible = false;
            // 
            // fieldUDF4
            // 
            this.fieldUDF4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUDF4.AreaIndex = 0;
            this.fieldUDF4.FieldName = "UDF4";
            this.fieldUDF4.Name = "fieldUDF4";
            this.fieldUDF4.Options.AllowEdit = false;
            this.fieldUDF4.Visible = false;
            // 
            // fieldUDF5
            // 
            this.fieldUDF5.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUDF5.AreaIndex = 0;
            this.fieldUDF5.FieldName = "UDF5";
            this.fieldUDF5.Name = "fieldUDF5";
            this.fieldUDF5.Options.AllowEdit = false;
            this.fieldUDF5.Visible = false;
            // 
            // fieldRegionName
            // 
            this.fieldRegionName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldRegionName.AreaIndex = 0;
            this.fieldRegionName.FieldName = "RegionName";
            this.fieldRegionName.Name = "fieldRegionName";
            this.fieldRegionName.Visible = false;
            // 
            // fieldInitialPrice
            // 
            this.fieldInitialPrice.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldInitialPrice.AreaIndex = 0;
            this.fieldInitialPrice.FieldName = "InitialPrice";
            this.fieldInitialPrice.Name = "fieldInitialPrice";
            this.fieldInitialPrice.Options.AllowEdit = false;
            this.fieldInitialPrice.Visible = false;
            // 
            // fieldMaintainedMarkup
            // 
            this.fieldMaintainedMarkup.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldMaintainedMarkup.AreaIndex = 0;
            this.fieldMaintainedMarkup.Caption = "MMU";
            this.fieldMaintainedMarkup.CellFormat.FormatString = "{0:0%}";
            this.fieldMaintainedMarkup.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldMaintainedMarkup.FieldName = "MaintainedMarkup";
            this.fieldMaintainedMarkup.Name = "fieldMaintainedMarkup";
            this.fieldMaintainedMarkup.Options.AllowEdit = false;
            this.fieldMaintainedMarkup.Options.ShowInCustomizationForm = false;
            this.fieldMaintainedMarkup.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldMaintainedMarkup.Visible = false;
            // 
            // fieldInitialMarkupPerc
            // 
            this.fieldInitialMarkupPerc.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldInitialMarkupPerc.AreaIndex = 0;
            this.fieldInitialMarkupPerc.Caption = "IMU %";
            this.fieldInitialMarkupPerc.CellFormat.FormatString = "{0:0%}";
            this.fieldInitialMarkupPerc.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldInitialMarkupPerc.FieldName = "InitialMarkupPerc";
            this.fieldInitialMarkupPerc.Name = "fieldInitialMarkupPerc";
            this.fieldInitialMarkupPerc.Options.AllowEdit = false;
            this.fieldInitialMarkupPerc.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldInitialMarkupPerc.Visible = false;
            // 
            // fieldInitialMarkupExt
            // 
            this.fieldInitialMarkupExt.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldInitialMarkupExt.AreaIndex = 0;
            this.fieldInitialMarkupExt.Caption = "IMU $";
            this.fieldInitialMarkupExt.FieldName = "InitialMarkupExt";
            this.fieldInitialMarkupExt.Name = "fieldInitialMarkupExt";
            this.fieldInitialMarkupExt.Options.AllowEdit = false;
            this.fieldInitialMarkupExt.Visible = false;
            // 
            // fieldInitialPriceExt
            // 
            this.fieldInitialPriceExt.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldInitialPriceExt.AreaIndex = 0;
            this.fieldInitialPriceExt.FieldName = "InitialPriceExt";
            this.fieldInitialPriceExt.Name = "fieldInitialPriceExt";
            this.fieldInitialPriceExt.Options.AllowEdit = false;
            this.fieldInitialPriceExt.Visible = false;
            // 
            // fieldAvgCost
            // 
            this.fieldAvgCost.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldAvgCost.AreaIndex = 0;
            this.fieldAvgCost.FieldName = "AvgCost";
            this.fieldAvgCost.Name = "fieldAvgCost";
            this.fieldAvgCost.Options.AllowEdit = false;
            this.fieldAvgCost.Visible = false;
            // 
            // fieldAvgCostExt
            // 
            this.fieldAvgCostExt.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldAvgCostExt.AreaIndex = 0;
            this.fieldAvgCostExt.FieldName = "AvgCostExt";
            this.fieldAvgCostExt.Name = "fieldAvgCostExt";
            this.fieldAvgCostExt.Options.AllowEdit = false;
            this.fieldAvgCostExt.Visible = false;
            // 
            // fieldDefectiveQty
            // 
            this.fieldDefectiveQty.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDefectiveQty.AreaIndex = 0;
            this.fieldDefectiveQty.FieldName = "DefectiveQty";
            this.fieldDefectiveQty.Name = "fieldDefectiveQty";
            this.fieldDefectiveQty.Options.AllowEdit = false;
            this.fieldDefectiveQty.Visible = false;
            // 
            // fieldDemoQty
            // 
            this.fieldDemoQty.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDemoQty.AreaIndex = 0;
            this.fieldDemoQty.FieldName = "DemoQty";
            this.fieldDemoQty.Name = "fieldDemoQty";
            this.fieldDemoQty.Options.AllowEdit = false;
            this.fieldDemoQty.Visible = false;
            // 
            // fieldMarkupCost
            // 
            this.fieldMarkupCost.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldMarkupCost.AreaIndex = 0;
            this.fieldMarkupCost.FieldName = "MarkupCost";
            this.fieldMarkupCost.Name = "fieldMarkupCost";
            this.fieldMarkupCost.Options.AllowEdit = false;
            this.fieldMarkupCost.Visible = false;
            // 
            // fieldPriceLevel1
            // 
            this.fieldPriceLevel1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPriceLevel1.AreaIndex = 0;
            this.fieldPriceLevel1.FieldName = "PriceLevel1";
            this.fieldPriceLevel1.Name = "fieldPriceLevel1";
            this.fieldPriceLevel1.Options.AllowEdit = false;
            this.fieldPriceLevel1.Visible = false;
            // 
            // fieldPriceLevel2
            // 
            this.fieldPriceLevel2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPriceLevel2.AreaIndex = 0;
            this.fieldPriceLevel2.FieldName = "PriceLevel2";
            this.fieldPriceLevel2.Name = "fieldPriceLevel2";
            this.fieldPriceLevel2.Options.AllowEdit = false;
            this.fieldPriceLevel2.Visible = false;
            // 
            // fieldPriceLevel3
            // 
            this.fieldPriceLevel3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPriceLevel3.AreaIndex = 0;
            this.fieldPriceLevel3.FieldName = "PriceLevel3";
            this.fieldPriceLevel3.Name = "fieldPriceLevel3";
            this.fieldPriceLevel3.Options.AllowEdit = false;
            this.fieldPriceLevel3.Visible = false;
            // 
            // fieldPriceLevel4
            // 
            this.fieldPriceLevel4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPriceLevel4.AreaIndex = 0;
            this.fieldPriceLevel4.FieldName = "PriceLevel4";
            this.fieldPriceLevel4.Name = "fieldPriceLevel4";
            this.fieldPriceLevel4.Options.AllowEdit = false;
            this.fieldPriceLevel4.Visible = false;
            // 
            // fieldPriceLevel5
            // 
            this.fieldPriceLevel5.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPriceLevel5.AreaIndex = 0;
            this.fieldPriceLevel5.FieldName = "PriceLevel5";
            this.fieldPriceLevel5.Name = "fieldPriceLevel5";
            this.fieldPriceLevel5.Options.AllowEdit = false;
            this.fieldPriceLevel5.Visible = false;
            // 
            // fieldQuantity1
            // 
            this.fieldQuantity1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldQuantity1.AreaIndex = 0;
            this.fieldQuantity1.FieldName = "Quantity";
            this.fieldQuantity1.Name = "fieldQuantity1";
            this.fieldQuantity1.Options.AllowEdit = false;
            this.fieldQuantity1.Options.ShowInCustomizationForm = false;
            this.fieldQuantity1.Visible = false;
            // 
            // fieldPriceStore
            // 
            this.fieldPriceStore.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPriceStore.AreaIndex = 0;
            this.fieldPriceStore.FieldName = "PriceStore";
            this.fieldPriceStore.Name = "fieldPriceStore";
            this.fieldPriceStore.Options.AllowEdit = false;
            this.fieldPriceStore.Visible = false;
            // 
            // fieldBrand
            // 
            this.fieldBrand.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldBrand.AreaIndex = 0;
            this.fieldBrand.FieldName = "Brand";
            this.fieldBrand.Name = "fieldBrand";
            this.fieldBrand.Options.AllowEdit = false;
            this.fieldBrand.Visible = false;
            // 
            // mLayoutName
            // 
            this.mLayoutName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mLayoutName.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mLayoutName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mLayoutName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.mLayoutName.Location = new System.Drawing.Point(4, 3);
            this.mLayoutName.Name = "mLayoutName";
            this.mLayoutName.Size = new System.Drawing.Size(796, 25);
            this.mLayoutName.TabIndex = 3;
            this.mLayoutName.Text = "labelControl1";
            // 
            // cPivotInventory_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mLayoutName);
            this.Controls.Add(this.pivotGridControl1);
            this.Name = "cPivotInventory_UC";
            this.Size = new System.Drawing.Size(803, 580);
            this.Load += new System.EventHandler(this.xPivotInventory_UC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportDataBS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
