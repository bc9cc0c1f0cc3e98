/*
 * Builds an employee pivot report over receipts in a date range. The constructor copies entities
 * already cached in the caller's PersistenceManager into a private manager, and every later query
 * runs against that private cache. The query builders read the date range from bStart and bEnd, so
 * those fields must be set before any import. LoadData or LoadDataRefresh fills mReceiptHeader.
 * ProcessData or ProcessDataAlt then pairs each header with its ReceiptStaff rows into
 * cPivotDataEmployee records, binds them to the grid and refreshes it. The remaining public
 * methods save and restore grid layouts, toggle totals from the grid's context menu, print, and
 * export through printableComponentLink1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraPrinting;
using DevExpress.XtraPivotGrid;
using Model;


namespace WindowsApplication2.Pivot_UserControls
{
	public partial class cPivotEmployee_UC : XtraUserControl
	{
        #region Constructor and global attributes
        /// <summary>
        /// Private entity manager created by the constructor. Imports, getList and the staff
        /// lookups all read from it, never from the caller's manager directly.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Flat report rows bound to the grid through mReportDataBS. Each ProcessData call clears
        /// and refills this same instance.
        /// </summary>
        private ArrayList mReportData;
        /// <summary>
        /// Filled in the constructor with the two values 0 and 1, and passed unchanged to
        /// cReceiptHeader.getList on every load.
        /// </summary>
        private ArrayList mReceiptType;
        /// <summary>
        /// Names of the built-in layouts, which are offered by the load dialog next to saved files.
        /// </summary>
        private ArrayList factoryLayouts;
        /// <summary>
        /// Receipt headers for the current range. The processing methods iterate this list, but it
        /// is not bound to the grid.
        /// </summary>
        private EntityList<Model.ReceiptHeader> mReceiptHeader;
        /// <summary>
        /// Current date range. It is read by every Rdb query builder below and by the subquery in
        /// ProcessDataAlt, so changing it changes what the next import or ProcessDataAlt returns.
        /// </summary>
        private DateTime bStart, bEnd;
        /// <summary>
        /// Created once in the constructor and re-added to the grid's popup menu each time the menu
        /// opens. Their handlers toggle one OptionsView flag each.
        /// </summary>
        DXMenuItem menuColumnTotals;
        DXMenuItem menuColumnGrandTotals;
        DXMenuItem menuRowTotals;
        DXMenuItem menuRowGrandTotals;

        /// <summary>
        /// Folder key passed to LayoutFolderPath and to both layout dialogs, so this control's
        /// saved layouts stay separate from those of other pivot controls.
        /// </summary>
        private string subFolderName = "Employee";

        /// <summary>
        /// The range is stored before ImportRelevantEntities runs because the import queries take
        /// their date clauses from bStart and bEnd. ConfigureBindingSources must run before
        /// LoadData or ProcessData, or mReceiptHeader and mReportData would still be null.
        /// </summary>
        public cPivotEmployee_UC(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd)
		{
			InitializeComponent();
            // Separate manager from pPersMgr, so the report works on copies of imported entities.
            mPersMgr = new PersistenceManager(false);
            bStart = pStart;
            bEnd = pEnd;
            // Copies cache-only data from the caller's manager. Nothing here fetches from the
            // database; only what pPersMgr already holds is imported.
            ImportRelevantEntities(pPersMgr);
            ConfigureBindingSources();

            string initialPath = Helper_Classes.cCompany.LayoutFolderPath(subFolderName);

            // These two values are sent as the receipt-type filter to getList in LoadData and
            // LoadDataRefresh.
            this.mReceiptType = new ArrayList();
            this.mReceiptType.Add(0);
            this.mReceiptType.Add(1);

            this.exportDialog.InitialDirectory = @"C:\";

            // Must run before RestoreLayout, which passes factoryLayouts to the load dialog.
            SetupFactoryLayoutList();

            this.mLayoutName.Text = "Untitled";

            // Create a menu items
            menuColumnTotals = new DXMenuItem("Hide Column Grand Totals");
            // Each item gets its own handler, and each handler flips the matching OptionsView flag
            // and then rewrites that item's caption to describe the next click.
            menuColumnTotals.Click += new EventHandler(menuColumnTotals_Click);
            menuColumnGrandTotals = new DXMenuItem("Hide Column Grand Totals");
            menuColumnGrandTotals.Click += new EventHandler(menuColumnGrandTotals_Click);
            menuRowTotals = new DXMenuItem("Hide Row Totals");
		    menuRowTotals.Click += new EventHandler(bMenuItem_Click);
            menuRowGrandTotals = new DXMenuItem("Hide Row Grand Totals");
		    menuRowGrandTotals.Click += new EventHandler(menuItem2_Click);

            Helper_Classes.cXtraForm.SetupControlMouseMove_Start(this);
        }

        private void cPivotEmployee_UC_Load(object sender, EventArgs e)
        {
             
        }

        #endregion  Constructor and global attributes

        /// <summary>
        /// Replaces the designer's typed data source, which only gives the grid its field schema,
        /// with a live empty list.
        /// </summary>
        private void ConfigureBindingSources()
        {
            // ===============
            // Report Data
            // ===============
            mReportData = new ArrayList();
            // ProcessData later assigns this same list again and calls RefreshData, because adding
            // to an ArrayList does not notify the grid.
            this.mReportDataBS.DataSource = mReportData;

            // ========================
            // Receipt Header (local)
            // ========================
            mReceiptHeader = new EntityList<Model.ReceiptHeader>();
        }

        /// <summary>
        /// First load of the data.  Uses the date parameters passed in from the window
        /// </summary>
        /// <param name="pStart"></param>
        /// <param name="pEnd"></param>
        public void LoadData(DateTime pStart, DateTime pEnd)
        {
            // Load the receipt headers
            this.mReceiptHeader.AllowEdit = true;
            // AllowEdit is switched on only around ReplaceRange and off again afterwards, so the
            // list stays read-only between loads. The pStart and pEnd parameters here do not
            // update bStart and bEnd.
            this.mReceiptHeader.ReplaceRange(Helper_Classes.cReceiptHeader.getList(mPersMgr, pStart, pEnd, mReceiptType));
            this.mReceiptHeader.AllowEdit = false;

            // Only repaints the grid. The rows change only after ProcessData or ProcessDataAlt
            // rebuilds mReportData from the new headers.
            this.pivotGridControl1.Refresh();
        }

        /// <summary>
        /// Re-imports from the caller's cache for a new range and reloads headers from the private
        /// manager. As with LoadData, the grid rows stay the same until a Process method runs.
        /// </summary>
        public void LoadDataRefresh(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd)
        {
            bStart = pStart;
            bEnd = pEnd;
            ImportRelevantEntities(pPersMgr);
            // Runs after the import, so getList sees the entities just merged into mPersMgr.
            this.mReceiptHeader.ReplaceRange(Helper_Classes.cReceiptHeader.getList(mPersMgr, pStart, pEnd, mReceiptType));
            // Any exception from the repaint is discarded, so the call returns normally even when
            // the grid fails to refresh.
            try
            {
                this.pivotGridControl1.Refresh();
            }
            catch
            {
            }

        }

       
        /// <summary>
        /// Each import pulls from pPersMgr's cache only (CacheOnly) and merges with
        /// OverwriteChanges, so imported versions replace any changed copies already held in
        /// mPersMgr. Receipt, SO and service headers are limited by company and by bStart..bEnd.
        /// The lookup types (inventory, categories, employees, vendors and customers) are copied
        /// whole.
        /// </summary>
        private void ImportRelevantEntities(PersistenceManager pPersMgr)
        {
            EntityList<Model.ReceiptHeader> ReceiptHeaderList = new EntityList<Model.ReceiptHeader>();
            // The typed list holds the headers, together with the details and staff spanned by
            // ImportReceiptHeaderQuery, that fall in range and are already cached.
            ReceiptHeaderList.ReplaceRange(pPersMgr.GetEntities<Model.ReceiptHeader>(ImportReceiptHeaderQuery(), QueryStrategy.CacheOnly));
            mPersMgr.ImportEntities(ReceiptHeaderList, MergeStrategy.OverwriteChanges);

            mPersMgr.ImportEntities(pPersMgr.GetEntities(ImportReceiptHeaderQuery(), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            // All cached ReceiptStaff rows are copied regardless of date, so the staff lookups in
            // ProcessData can find rows for any imported header.
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.ReceiptStaff), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(ImportSOHeaderQuery(), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(ImportServiceHeaderQuery(), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            // Lookup tables are imported without filters. Their size is whatever the caller has
            // cached.
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.Inventory), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.Categories), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.Departments), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.CompanyLocation), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.InvGroup), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.Employee), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.SubCategory), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.Vendor), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.Customer), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
        }

        // Breaks the import into smaller query cycles.  This creates less load on the logic layer at a given time to help improve performance.  Sometimes it is faster and more efficient
        //		to do it in smaller chunks of work
        private void ImportRelevantEntities2(PersistenceManager pPersMgr)
        {
            // Loads every cached header, with no company or date filter, only to find the earliest
            // and latest receipt times.
            EntityList<Model.ReceiptHeader> ReceiptHeaderList = new EntityList<Model.ReceiptHeader>();
            ReceiptHeaderList.ReplaceRange(pPersMgr.GetEntities<Model.ReceiptHeader>(QueryStrategy.CacheOnly));
            // After an ascending sort by ReceiptDateTime, index 0 is the earliest receipt and
            // Count - 1 the latest. With cached receipts at times t1 < t2 < t3, bStart becomes t1
            // and bEnd becomes t3. An empty cache leaves the range unchanged.
            ReceiptHeaderList.ApplySort(Model.ReceiptHeader.ColumnNames.ReceiptDateTime, ListSortDirection.Ascending, false);
            // If there are records, set the date range from the first and last receipt
            if (ReceiptHeaderList.Count > 0)
            {
                bStart = Helper_Classes.cConvert.ToDateTime(ReceiptHeaderList[0].ReceiptDateTime);
                bEnd = Helper_Classes.cConvert.ToDateTime(ReceiptHeaderList[ReceiptHeaderList.Count - 1].ReceiptDateTime);
            }

            // Logic 1 - Import Date Range Records
            EntityList<Model.ReceiptHeader> ReceiptHeaderList2 = new EntityList<Model.ReceiptHeader>();
            // These queries now use the widened bStart..bEnd. The LT and GT queries that follow
            // pick up headers and details outside that range, split at the same two bounds.
            ReceiptHeaderList2.ReplaceRange(pPersMgr.GetEntities<Model.ReceiptHeader>(ImportReceiptHeaderQuery(), QueryStrategy.CacheOnly));
            mPersMgr.ImportEntities(ReceiptHeaderList2, MergeStrategy.OverwriteChanges);
            // Import the number of records before the receipt timeframe
            mPersMgr.ImportEntities(pPersMgr.GetEntities(ImportReceiptHeaderQuery2(), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            // Import the number of records after the receipt timeframe
            mPersMgr.ImportEntities(pPersMgr.GetEntities(ImportReceiptHeaderQuery3(), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            
            
            // Logic 2 - Import the detail records before the receipt timeframe
            mPersMgr.ImportEntities(pPersMgr.GetEntities(ImportReceiptDetailQuery2(), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            // Import the number of records after the receipt timeframe
            mPersMgr.ImportEntities(pPersMgr.GetEntities(ImportReceiptDetailQuery3(), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            

            // Logic 3 - SO & Service
            mPersMgr.ImportEntities(pPersMgr.GetEntities(ImportSOHeaderQuery(), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(ImportServiceHeaderQuery(), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            
            // Logic 4
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.Inventory), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);

            // Logic 5
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.Categories), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.Departments), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);

            // Logic 6
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.CompanyLocation), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.InvGroup), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.Employee), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);

            // Logic 7
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.SubCategory), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.Vendor), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Model.Customer), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);

        }

        /// <summary>
        /// Company and date-range filter for receipt headers. The two spans bring each header's
        /// ReceiptDetail and ReceiptStaff rows along with it.
        /// </summary>
        private RdbQuery ImportReceiptHeaderQuery()
        {
            RdbQuery q = new RdbQuery(typeof(Model.ReceiptHeader));
            q.AddClause(
                Model.ReceiptHeader.ColumnNames.CompanyCode,
                EntityQueryOp.EQ,
                ((Model.EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            // Between takes both bounds from the fields, so the caller must set bStart and bEnd
            // first.
            q.AddClause(
                Model.ReceiptHeader.ColumnNames.ReceiptDateTime,
                EntityQueryOp.Between,
                bStart, bEnd);
            q.AddSpan(Model.EntityRelations.ReceiptHeader_ReceiptDetail);
            q.AddSpan(Model.EntityRelations.ReceiptHeader_ReceiptStaff);
            return q;
        }

        /// <summary>
        /// Same company filter as above, but only headers strictly before bStart. Only details are
        /// spanned here, not staff.
        /// </summary>
        private RdbQuery ImportReceiptHeaderQuery2()
        {
            RdbQuery q = new RdbQuery(typeof(Model.ReceiptHeader));
            q.AddClause(
                Model.ReceiptHeader.ColumnNames.CompanyCode,
                EntityQueryOp.EQ,
                ((Model.EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            q.AddClause(
                Model.ReceiptHeader.ColumnNames.ReceiptDateTime,
                EntityQueryOp.LT,
                bStart);
            q.AddSpan(Model.EntityRelations.ReceiptHeader_ReceiptDetail);
            return q;
        }

        /// <summary>
        /// Mirror of ImportReceiptHeaderQuery2 for headers strictly after bEnd, again spanning only
        /// details.
        /// </summary>
        private RdbQuery ImportReceiptHeaderQuery3()
        {
            RdbQuery q = new RdbQuery(typeof(Model.ReceiptHeader));
            q.AddClause(
                Model.ReceiptHeader.ColumnNames.CompanyCode,
                EntityQueryOp.EQ,
                ((Model.EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            q.AddClause(
                Model.ReceiptHeader.ColumnNames.ReceiptDateTime,
                EntityQueryOp.GT,
                bEnd);
            q.AddSpan(Model.EntityRelations.ReceiptHeader_ReceiptDetail);
            return q;
        }

        /// <summary>
        /// Filters details by their own SaleDate rather than through a header, using the company
        /// code of the current user.
        /// </summary>
        private RdbQuery ImportReceiptDetailQuery()
        {
            RdbQuery q = new RdbQuery(typeof(Model.ReceiptDetail));
            q.AddClause(
                Model.ReceiptDetail.ColumnNames.CompanyCode,
                EntityQueryOp.EQ,
                ((Model.EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            q.AddClause(
                Model.ReceiptDetail.ColumnNames.SaleDate,
                EntityQueryOp.Between,
                bStart, bEnd);
            return q;
        }

        /// <summary>
        /// Details with SaleDate strictly before bStart. A row dated exactly at bStart falls to the
        /// Between query instead.
        /// </summary>
        private RdbQuery ImportReceiptDetailQuery2()
        {
            RdbQuery q = new RdbQuery(typeof(Model.ReceiptDetail));
            q.AddClause(
                Model.ReceiptDetail.ColumnNames.CompanyCode,
                EntityQueryOp.EQ,
                ((Model.EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            q.AddClause(
                Model.ReceiptDetail.ColumnNames.SaleDate,
                EntityQueryOp.LT,
                bStart);
            return q;
        }
        /// <summary>
        /// Details with SaleDate strictly after bEnd, which complements ImportReceiptDetailQuery2
        /// at the other end of the range.
        /// </summary>
        private RdbQuery ImportReceiptDetailQuery3()
        {
            RdbQuery q = new RdbQuery(typeof(Model.ReceiptDetail));
            q.AddClause(
                Model.ReceiptDetail.ColumnNames.CompanyCode,
                EntityQueryOp.EQ,
                ((Model.EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            q.AddClause(
                Model.ReceiptDetail.ColumnNames.SaleDate,
                EntityQueryOp.GT,
                bEnd);
            return q;
        }

        /// <summary>
        /// Uses the shared company clause from cPersistenceHelper instead of casting CurrentUser.
        /// OrderDate must lie between bStart and bEnd, and order details and payments are spanned.
        /// </summary>
        private RdbQuery ImportSOHeaderQuery()
        {
            RdbQuery q = new RdbQuery(typeof(Model.SOHeader));
            q.AddClause(Helper_Classes.cPersistenceHelper.CompanyCodeClause);
            q.AddClause(
                Model.SOHeader.ColumnNames.OrderDate,
                EntityQueryOp.Between,
                bStart, bEnd);
            q.AddSpan(Model.EntityRelations.SOHeader_SODetail);
            q.AddSpan(Model.EntityRelations.SOHeader_SOPayment);
            return q;
        }

        /// <summary>
        /// Service headers are selected by StartDate within the range, with their details, tenders
        /// and work rows spanned.
        /// </summary>
        private RdbQuery ImportServiceHeaderQuery()
        {
            RdbQuery q = new RdbQuery(typeof(Model.ServiceHeader));
            q.AddClause(Helper_Classes.cPersistenceHelper.CompanyCodeClause);
            q.AddClause(
                Model.ServiceHeader.ColumnNames.StartDate,
                EntityQueryOp.Between,
                bStart, bEnd);
            q.AddSpan(Model.EntityRelations.ServiceHeader_ServiceDetail);
            q.AddSpan(Model.EntityRelations.ServiceHeader_ServiceTender);
            q.AddSpan(Model.EntityRelations.ServiceHeader_ServiceWork);

            return q;
        }

        /// <summary>
        /// Applies the commission summary layout from embedded resources without asking the user.
        /// mLayoutName keeps its current text.
        /// </summary>
        public void LoadDefault()
        {
            MemoryStream myStream = LoadFactoryReportStream(Settings.PresetLayouts.Default.Emp_CommissionSummary);
            pivotGridControl1.RestoreLayoutFromStream(myStream);
        }

        /// <summary>
        /// Runs one cache-only ReceiptStaff query per header, so the cost grows with the header
        /// count. A header with two staff rows gives two report rows, and a header with none gives
        /// no row at all.
        /// </summary>
        public void ProcessData()
        {
            DateTime s1 = DateTime.Now;
            
            mReportData.Clear();
            foreach (Model.ReceiptHeader receiptHeader in mReceiptHeader)
            {
                EntityList<Model.ReceiptStaff> receiptStaffList = new EntityList<Model.ReceiptStaff>();
                RdbQuery q = new RdbQuery(typeof(Model.ReceiptStaff));
                // Staff rows are matched to a header by the pair LocationId plus ReceiptNum.
                // Neither value alone is used as the key.
                q.AddClause(Model.ReceiptStaff.ColumnNames.LocationId, EntityQueryOp.EQ, receiptHeader.LocationId);
                q.AddClause(Model.ReceiptStaff.ColumnNames.ReceiptNum, EntityQueryOp.EQ, receiptHeader.ReceiptNum);
                receiptStaffList.ReplaceRange(mPersMgr.GetEntities<Model.ReceiptStaff>(q, IdeaBlade.Persistence.QueryStrategy.CacheOnly));
                foreach (Model.ReceiptStaff receiptStaff in receiptStaffList)
                {
                    // Each report row combines one staff row with its header, so header values
                    // repeat once per staff member.
                    Helper_Classes.cPivotDataEmployee dataModel = new Helper_Classes.cPivotDataEmployee(receiptStaff, receiptHeader);
                    mReportData.Add(dataModel);
                }
                receiptStaffList = null;
            }
            // The source is reassigned and then RefreshData is called, because the ArrayList
            // itself raises no change events.
            this.mReportDataBS.DataSource = mReportData;
            this.pivotGridControl1.DataSource = this.mReportDataBS;
            this.pivotGridControl1.RefreshData();

            // Logs how long processing took, measured from s1.
            Helper_Classes.cDebug.log("Employee BI Process Data", s1, true);
        }

        /// <summary>
        /// Gives the same output shape as ProcessData, but uses one staff query plus dictionary
        /// lookups instead of one query per header. The staff query filters by bStart and bEnd,
        /// while mReceiptHeader was filtered by whatever range LoadData received; only headers
        /// present on both sides produce rows.
        /// </summary>
        public void ProcessDataAlt()
        {
            DateTime s1 = DateTime.Now;

            mReportData.Clear();
            
            EntityList<Model.ReceiptStaff> receiptStaffList = new EntityList<Model.ReceiptStaff>();
            RdbQuery q = new RdbQuery(typeof(Model.ReceiptStaff));
            q.AddClause(Helper_Classes.cPersistenceHelper.CompanyCodeClause);
            // The subquery limits staff rows to those whose parent ReceiptHeader has a
            // ReceiptDateTime in range and passes cPersistenceHelper.ReceiptTypeClause.
            RdbSubquery sq = q.AddSubquery(Model.EntityRelations.ReceiptHeader_ReceiptStaff);
            sq.AddClause(Model.ReceiptHeader.ColumnNames.ReceiptDateTime, EntityQueryOp.Between, bStart, bEnd);
            sq.AddClause(Helper_Classes.cPersistenceHelper.ReceiptTypeClause);
            receiptStaffList.ReplaceRange(mPersMgr.GetEntities<Model.ReceiptStaff>(q, IdeaBlade.Persistence.QueryStrategy.CacheOnly));

            // Maps the key "LocationId-ReceiptNum" to all staff rows of that receipt. For example,
            // location "A" and receipt 17 give "A-17".
            Dictionary<string, List<Model.ReceiptStaff>> receiptHeaderTable = new Dictionary<string, List<Model.ReceiptStaff>>();
            
            // Setup the Dictionary that groups all receipt staff records by their location-receipt key
            while (receiptStaffList.Count > 0)
            {
                // Setup the current key and find all staff records for that key
                Model.ReceiptStaff tempReceiptStaff = (Model.ReceiptStaff)receiptStaffList[0];
                string locationId = ((Model.ReceiptStaffDataRow)tempReceiptStaff).LocationId;
                // A null ReceiptNum becomes 0 for the key. Inside pred, however, a null ReceiptNum
                // is never equal to 0, so such a row is not found by FindAll.
                Int64 receiptNum = ((Model.ReceiptStaffDataRow)tempReceiptStaff).ReceiptNum ?? 0;
                List<Model.ReceiptStaff> tempItemList = new List<Model.ReceiptStaff>();
                Predicate<Model.ReceiptStaff> pred = (Model.ReceiptStaff pStaff) => { return (((Model.ReceiptStaffDataRow)pStaff).LocationId == locationId && ((Model.ReceiptStaffDataRow)pStaff).ReceiptNum == receiptNum); };
                List<Model.ReceiptStaff> staffResults = receiptStaffList.FindAll(pred);
                foreach (Model.ReceiptStaff sResult in staffResults)
                {
                    tempItemList.Add(sResult);
                    receiptStaffList.Remove(sResult);
                }
                // Removing the seed row here guarantees that the list shrinks on every pass, even
                // when pred matched nothing. Without it the while loop would never end.
                if (receiptStaffList.Contains(tempReceiptStaff))
                    receiptStaffList.Remove(tempReceiptStaff);

                // Add to the Dictionary
                string key = locationId + "-" + receiptNum.ToString();
                // Dictionary.Add throws on a key that is already present.
                receiptHeaderTable.Add(key, tempItemList);
            }

            // Lookups build the key in the same "LocationId-ReceiptNum" form. Headers with no
            // matching key are skipped, just as headers without staff are skipped in ProcessData.
            foreach (Model.ReceiptHeader receiptHeader in mReceiptHeader)
            {
                string locationId = ((Model.ReceiptHeaderDataRow)receiptHeader).LocationId;
                Int64 receiptNum = ((Model.ReceiptHeaderDataRow)receiptHeader).ReceiptNum;
                string key = locationId + "-" + receiptNum.ToString();
                if (receiptHeaderTable.ContainsKey(key))
                {
                    List<Model.ReceiptStaff> theReceiptStaffList = receiptHeaderTable[key];
                    foreach (Model.ReceiptStaff receiptStaff in theReceiptStaffList)
                    {
                        Helper_Classes.cPivotDataEmployee dataModel = new Helper_Classes.cPivotDataEmployee(receiptStaff, receiptHeader);
                        mReportData.Add(dataModel);
                    }
                }
            }
            this.mReportDataBS.DataSource = mReportData;
            this.pivotGridControl1.DataSource = this.mReportDataBS;
            this.pivotGridControl1.RefreshData();



            Helper_Classes.cDebug.log("Employee BI Process Data Alt", s1, true);
        }

        /// <summary>
        /// An empty FullPath from the dialog means nothing was chosen, so both the grid layout and
        /// the title label stay as they were.
        /// </summary>
        public void SaveLayout()
        {
            cPivotSaveResult saveResult = xReportPivotSaveLayout.ShowFormAdv(subFolderName);
            if (saveResult.FullPath != "")
            {
                this.mLayoutName.Text = saveResult.FileName;
                string pFileName = saveResult.FullPath;
                // The layout is written as XML to the chosen path. Appearance is included because
                // OptionsLayout.StoreAppearance is set in the designer.
                this.pivotGridControl1.SaveLayoutToXml(pFileName);
            }
        }

        /// <summary>
        /// An empty FileName means the dialog was cancelled, so nothing is changed.
        /// </summary>
        public void RestoreLayout()
        {
            cPivotSaveResult loadResult = xReportPivotLoadLayout.ShowFormAdv(subFolderName, factoryLayouts);
            if (loadResult.FileName != "")
            {
                // Clear all fields that may be currently turned on before restoring
                foreach (PivotGridField field in pivotGridControl1.Fields)
                {
                    field.Visible = false;
                }
                this.mLayoutName.Text = loadResult.FileName;
                // Names that begin with the preset tag character refer to built-in layouts read
                // from resources. Any other name is loaded from its file path as XML.
                if (loadResult.FileName.StartsWith(Settings.PresetLayouts.Default.TagChar) == true)
                {
                    // LoadFactoryReportStream only recognises the two commission layouts.
                    MemoryStream myStream = LoadFactoryReportStream(loadResult.FileName);
                    pivotGridControl1.RestoreLayoutFromStream(myStream);
                }
                else
                {
                    string path = loadResult.FullPath;
                    this.pivotGridControl1.RestoreLayoutFromXml(path);
                }
            }
        }

        /// <summary>
        /// Hides all fields and resets the title. Filters, totals options and the data itself are
        /// left alone.
        /// </summary>
        public void ClearLayout()
        {
            // Clear all fields that may be currently turned on
            foreach (PivotGridField field in pivotGridControl1.Fields)
            {
                field.Visible = false;
            }
            this.mLayoutName.Text = "Untitled";
        }

        public void ClearFieldFilters()
        {
            // Clear the filter values of all fields
            foreach (PivotGridField field in pivotGridControl1.Fields)
            {
                // Each field has its own try block, so an exception on one field does not stop the
                // filters of the remaining fields from being cleared.
                try
                {
                    field.FilterValues.Clear();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Switches between Tree and Far. Any other current value also becomes Tree.
        /// </summary>
        public void ToggleRowTreeLocation()
        {
            if (pivotGridControl1.OptionsView.RowTotalsLocation == PivotRowTotalsLocation.Tree)
                pivotGridControl1.OptionsView.RowTotalsLocation = PivotRowTotalsLocation.Far;
            else
                pivotGridControl1.OptionsView.RowTotalsLocation = PivotRowTotalsLocation.Tree;
        }

        /// <summary>
        /// Returns a stream over the embedded resource bytes for either commission layout, or null
        /// for any other name.
        /// </summary>
        private MemoryStream LoadFactoryReportStream(string pReport)
        {
            MemoryStream myStream = null;

            if ((pReport) == Settings.PresetLayouts.Default.Emp_CommissionSummary)
                myStream = new MemoryStream(WindowsApplication2.Properties.Resources.Emp_CommissionSummary);
            else if ((pReport) == Settings.PresetLayouts.Default.Emp_CommissionDetail)
                myStream = new MemoryStream(WindowsApplication2.Properties.Resources.Emp_CommissionDetail);

            return myStream;
        }

        public void ShowFieldList()
        {
            // The customization form is always given the rectangle 0, 0, 500, 500 before it is
            // opened.
            pivotGridControl1.CustomizationFormBounds = new Rectangle(0, 0, 500, 500);
            pivotGridControl1.FieldsCustomization();
        }

        public void ShowFilterEditor()
        {
            // Each call flips whether the prefilter editor is shown.
            pivotGridControl1.Prefilter.ChangePrefilterVisible();
        }

        /// <summary>
        /// The header and footer are rebuilt from the current layout name, and CreateDocument
        /// renders the grid's current state before the preview opens.
        /// </summary>
        public void PrintPreview()
        {
            printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter(printableComponentLink1.PageHeaderFooter, this.mLayoutName.Text);
            printableComponentLink1.CreateDocument();
            printableComponentLink1.ShowRibbonPreviewDialog(this.LookAndFeel);
        }

        /// <summary>
        /// Same preparation as PrintPreview, followed by the print dialog instead of the preview.
        /// </summary>
        public void Print()
        {
            printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter(printableComponentLink1.PageHeaderFooter,  this.mLayoutName.Text);
            printableComponentLink1.CreateDocument();
            printableComponentLink1.PrintDlg();
        }

        /// <summary>
        /// The grid's print options are changed before the dialog opens and stay changed
        /// afterwards, which also affects later prints and exports. Unlike the other exports, this
        /// one does not rebuild the header and footer.
        /// </summary>
        public void ExportCsv()
        {
            try
            {
                this.pivotGridControl1.OptionsPrint.UsePrintAppearance = false;
                // With merging off, every exported row carries its own row-field values instead of
                // leaving repeats blank.
                this.pivotGridControl1.OptionsPrint.MergeRowFieldValues = false;

                this.exportDialog.Filter = "CSV Files|*.csv";
                DialogResult result = this.exportDialog.ShowDialog();

                if (result == DialogResult.OK)
                {
                    // Get the file name
                    string filepath = this.exportDialog.FileName;
                    this.pivotGridControl1.OptionsPrint.UsePrintAppearance = false;
                    printableComponentLink1.CreateDocument();
                    printableComponentLink1.PrintingSystem.ExportToCsv(filepath);
                }
            }
            catch
            {
                // Any failure, including one in the dialog or in CreateDocument, only shows this
                // fixed message.
                XtraMessageBox.Show("Unable to save.");
            }
        }

        /// <summary>
        /// The extension check decides the format. Only names ending in ".xlsx", in any letter
        /// case, produce XLSX; every other name, such as "report.xls" or one without an extension,
        /// is written as XLS.
        /// </summary>
        public void ExportExcel()
        {
            try
            {
                this.exportDialog.Filter = "Excel files (*.xlsx)|*.xlsx|XLS Files|*.xls";
                DialogResult result = this.exportDialog.ShowDialog();

                if (result == DialogResult.OK)
                {
                    // Get the file name
                    string filepath = this.exportDialog.FileName;
                    printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter(printableComponentLink1.PageHeaderFooter, this.mLayoutName.Text);
                    printableComponentLink1.CreateDocument();
                    if (filepath.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase))
                        printableComponentLink1.PrintingSystem.ExportToXlsx(filepath);
                    else
                        printableComponentLink1.PrintingSystem.ExportToXls(filepath);
                }
            }
            catch (Exception e1)
            {
                // Failures are shown to the user with the exception's message and are not
                // rethrown.
                string e = e1.Message;
                DevExpress.XtraEditors.XtraMessageBox.Show(e);
            }
        }

        /// <summary>
        /// Rebuilds the header and footer, renders the document and writes a PDF to the path chosen
        /// in the dialog. Errors are reported by message.
        /// </summary>
        public void ExportPDF()
        {
            try
            {
                this.exportDialog.Filter = "PDF Files|*.pdf";
                DialogResult result = this.exportDialog.ShowDialog();

                if (result == DialogResult.OK)
                {
                    // Get the file name
                    string filepath = this.exportDialog.FileName;
                    printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter(printableComponentLink1.PageHeaderFooter, this.mLayoutName.Text);
                    printableComponentLink1.CreateDocument();
                    printableComponentLink1.PrintingSystem.ExportToPdf(filepath);
                }
            }
            catch (Exception e1)
            {
                string e = e1.Message;
                DevExpress.XtraEditors.XtraMessageBox.Show(e);
            }
        }

        /// <summary>
        /// Export options come from a prompt rather than from exportDialog, and they set both grid
        /// print options before rendering.
        /// </summary>
        public void ExportRun()
        {
            try
            {
                WindowsApplication2.Prompts.cExportOptions options = WindowsApplication2.Prompts.xExportPrompt.ShowForm(this.mLayoutName.Text);

                if (options.isContinue == true)
                {
                    this.pivotGridControl1.OptionsPrint.UsePrintAppearance = options.UsePrintAppearance;
                    this.pivotGridControl1.OptionsPrint.MergeRowFieldValues = options.MergeRowFieldValues;

                    // The path is built by simple concatenation. Folder "out", name "sales" and
                    // type ".pdf" give "out\sales.pdf", so FileType must include the leading dot.
                    string filepath = options.FolderPath + "\\" + options.FileName + options.FileType;

                    printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter(printableComponentLink1.PageHeaderFooter, this.mLayoutName.Text);
                    printableComponentLink1.CreateDocument();

                    // FileType is compared exactly and case-sensitively. A value outside the four
                    // listed ones still renders the document but writes no file.
                    if (options.FileType == ".xls")
                    {
                        printableComponentLink1.PrintingSystem.ExportToXls(filepath);
                    }
                    else if (options.FileType == ".xlsx")
                    {
                        printableComponentLink1.PrintingSystem.ExportToXlsx(filepath);
                    }
                    else if (options.FileType == ".pdf")
                    {
                        printableComponentLink1.PrintingSystem.ExportToPdf(filepath);
                    }
                    if (options.FileType == ".csv")
                    {
                        printableComponentLink1.PrintingSystem.ExportToCsv(filepath);
                    }
                }
            }
            catch (Exception e1)
            {
                string e = e1.Message;
                DevExpress.XtraEditors.XtraMessageBox.Show(e);
            }
        }

        /// <summary>
        /// The order here is the order in which the load dialog receives the names.
        /// Emp_CommissionSummary is also the layout that LoadDefault applies.
        /// </summary>
        private void SetupFactoryLayoutList()
        {
            factoryLayouts = new ArrayList();
            factoryLayouts.Add(Settings.PresetLayouts.Default.Emp_CommissionSummary);
            factoryLayouts.Add(Settings.PresetLayouts.Default.Emp_CommissionDetail);
        }

        #region Menu
        
        /// <summary>
        /// Each click flips ShowRowTotals and sets the caption to the action the next click will
        /// perform.
        /// </summary>
        private void bMenuItem_Click(Object sender, EventArgs e)
        {
            if (pivotGridControl1.OptionsView.ShowRowTotals)
            {
                pivotGridControl1.OptionsView.ShowRowTotals = false;
                menuRowTotals.Caption = "Show Row Totals";
            }
            else
            {
                pivotGridControl1.OptionsView.ShowRowTotals = true;
                menuRowTotals.Caption = "Hide Row Totals";
            }

        }
        /// <summary>
        /// Flips ShowRowGrandTotals and updates its caption the same way.
        /// </summary>
        private void menuItem2_Click(Object sender, EventArgs e)
        {
            if (pivotGridControl1.OptionsView.ShowRowGrandTotals)
            {
                pivotGridControl1.OptionsView.ShowRowGrandTotals = false;
                menuRowGrandTotals.Caption = "Show Row Grand Totals";
            }
            else
            {
                pivotGridControl1.OptionsView.ShowRowGrandTotals = true;
                menuRowGrandTotals.Caption = "Hide Row Grand Totals";
            }

        }
        /// <summary>
        /// Flips ShowColumnTotals. The caption is rewritten here and again each time the popup
        /// opens.
        /// </summary>
        private void menuColumnTotals_Click(Object sender, EventArgs e)
        {
            if (pivotGridControl1.OptionsView.ShowColumnTotals)
            {
                pivotGridControl1.OptionsView.ShowColumnTotals = false;
                menuColumnTotals.Caption = "Show Column Totals";
            }
            else
            {
                pivotGridControl1.OptionsView.ShowColumnTotals = true;
                menuColumnTotals.Caption = "Hide Column Totals";
            }

        }
        /// <summary>
        /// Flips ShowColumnGrandTotals and keeps its caption in step.
        /// </summary>
        private void menuColumnGrandTotals_Click(Object sender, EventArgs e)
        {
            if (pivotGridControl1.OptionsView.ShowColumnGrandTotals)
            {
                pivotGridControl1.OptionsView.ShowColumnGrandTotals = false;
                menuColumnGrandTotals.Caption = "Show Column Grand Totals";
            }
            else
            {
                pivotGridControl1.OptionsView.ShowColumnGrandTotals = true;
                menuColumnGrandTotals.Caption = "Hide Column Grand Totals";
            }

        }

        /// <summary>
        /// Captions are set from the current OptionsView flags before the items are added, because
        /// a restored layout can change those flags without any menu click. Any exception is
        /// discarded, so the grid's own menu still appears.
        /// </summary>
        private void pivotGridControl1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                if (pivotGridControl1.OptionsView.ShowColumnTotals)
                    menuColumnTotals.Caption = "Hide Column Totals";
                else
                    menuColumnTotals.Caption = "Show Column Totals";
                // The same four item instances are appended to a new menu each time, below the
                // grid's built-in entries.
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
            catch
            {
            }
        }

        #endregion Menu
    }
}
