/*
 * Builds a sales pivot-grid control that loads receipts, completed sales orders and completed
 * service orders for a date range into its own persistence manager. The constructor creates a
 * private PersistenceManager, calls ImportRelevantEntities with the caller's manager, and sets up
 * the empty header lists and report-data binding that every later load depends on. Each LoadData
 * overload records the range, refills the three header lists, refreshes the pivot grid and then
 * updates the description labels. In both overloads, sales and service orders are scoped to the
 * current user's company, and users without the cross-store right are limited to the company's
 * inventory group.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using WindowsApplication2.Helper_Classes;
using DevExpress.Printing.Native;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using WindowsApplication2.Settings;
using DevExpress.Utils.Menu;

namespace WindowsApplication2.Pivot_UserControls
{
    public partial class cPivotSales_UC : DevExpress.XtraEditors.XtraUserControl
    {

        #region Declarations
        private List<BackgroundWorker> bgwProcessReceipts;
        private int bgwRunningCount;
        /// <summary>
        /// Created in the constructor and used by every query in both LoadData overloads, rather
        /// than the manager passed in by the caller.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Backing list for mReportDataBS, created and bound once in ConfigureBindingSources;
        /// assigning a new list to this field later would not rebind the binding source, which
        /// would keep showing the old list.
        /// </summary>
        private ArrayList mReportData;
        /// <summary>
        /// In-list for the ReceiptType clause of the first LoadData overload; the constructor fills
        /// it with 0 and 1.
        /// </summary>
        private ArrayList mReceiptType;
        private ArrayList factoryLayouts;
        /// <summary>
        /// Header lists that each LoadData call refills through ReplaceRange; they must already
        /// exist when LoadData runs, because it calls methods on them directly.
        /// </summary>
        private EntityList<ReceiptHeader> mReceiptHeader;
        private EntityList<SOHeader> mSOHeader;
        private EntityList<ServiceHeader> mServiceHeader;
        /// <summary>
        /// Start and end of the range passed to the most recent LoadData call, stored before any
        /// query runs.
        /// </summary>
        private DateTime mStart, mEnd;
        private DateTime bStart, bEnd;
        /// <summary>
        /// Passed to cCompany.LayoutFolderPath in the constructor.
        /// </summary>
        private string subFolderName = "Sales";
        /// <summary>
        /// Context-menu items built once in the constructor, each wired to its own Click handler at
        /// creation.
        /// </summary>
        private DXMenuItem aMenuItem;
        private DXMenuItem menuColumnTotals;
        private DXMenuItem menuColumnGrandTotals;
        private DXMenuItem menuRowTotals;
        private DXMenuItem menuRowGrandTotals;
        private cPivotKpiAuto rKpiAuto;

        private long aCount;
        private long aCountTotal;
        public bool showInactive;
        #endregion

        #region Designer Fields
        /// <summary>
        /// ConfigureBindingSources sets its DataSource to mReportData.
        /// </summary>
        private System.Windows.Forms.BindingSource mReportDataBS;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private System.Windows.Forms.SaveFileDialog exportDialog;
        private DevExpress.XtraEditors.LabelControl mLayoutName;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.CheckEdit ceEnableTop;
        private DevExpress.XtraEditors.ComboBoxEdit icbField2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit ceTopValuesShowOthers;
        private DevExpress.XtraEditors.ComboBoxEdit icbField;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit seTop;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Refreshed at the end of each LoadData call, inside a try block that discards any
        /// exception.
        /// </summary>
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAttribute;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCashierName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCashierUsername;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCategory;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerCode;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDepartment;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDetailType;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldIsComplete;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMargin;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMarginPerc;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQuantity;
        private DevExpress.XtraPivotGrid.PivotGridField fieldRecordNum;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSaleType;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSize;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSku;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSubcategory;
        private DevExpress.XtraPivotGrid.PivotGridField fieldWkstName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSaleDate21;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSaleDate1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSaleDate2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSaleDate3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSaleDate4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTax;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotalWithTax;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVendor;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerId;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerFirstName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerLastName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerAddress1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerAddress2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerCity;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerState;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerZip;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerPhone;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerMobile;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerFax;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerEmail;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerSince;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerLastSaleDate;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDiscountAmount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOrigExtPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOrigPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSaleCouponName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotalWithTax1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotalWithTax2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTax1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTax2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQuantity1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQuantity2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPrice1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPrice2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOrigPrice1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOrigPrice2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOrigExtPrice1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOrigExtPrice2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtPrice1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtPrice2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtCost1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtCost2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDiscountAmount1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDiscountAmount2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCost1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCost2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMargin1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMargin2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMarginPerc1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMarginPerc2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldNotes1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldNotes2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldNotes3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldNotes4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldNotesLong;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUDF1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUDF2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldRecordNumFull;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVendorAbvName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVendorItemNum;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDeptCatSubCat;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAvgPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAvgCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStyleDescription;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSkuDescription;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAssociateName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAssociateUsername;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDiscountAmount3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDiscountPerc;
        private DevExpress.XtraPivotGrid.PivotGridField fieldIsFlashItem;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSaleWeek;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAttribute2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUDF3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUDF4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUDF5;
        private DevExpress.XtraPivotGrid.PivotGridField fieldRegionName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReferalName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldInitialMarkupExt;
        private DevExpress.XtraPivotGrid.PivotGridField fieldInitialMarkupPerc;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMaintainedMarkup;
        private DevExpress.XtraPivotGrid.PivotGridField fieldInitialPriceAdj;
        private DevExpress.XtraPivotGrid.PivotGridField fieldInitialPriceExt;
        private DevExpress.XtraPivotGrid.PivotGridField fieldInitialMarkupExt1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMarginPerc_Filter;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMargin_Filter;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCost_Filter;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtCost_Filter;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtPrice_Filter;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPrice_Filter;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQuantity_Filter;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDiscountPerc1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTenderType;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOnHandQty;
        private DevExpress.XtraPivotGrid.PivotGridField fieldisTaxable;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerUdf1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerUdf2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerUdf3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerUdf4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerUdf5;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerUdf6;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerUdf7;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerUdf8;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerCompany;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerCompany_Filter;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBrand;
        #endregion

        #region Constructor
        /// <summary>
        /// The caller's manager is used only as the argument to ImportRelevantEntities; all later
        /// work goes through the control's own PersistenceManager instance.
        /// </summary>
        public cPivotSales_UC(PersistenceManager pPersMgr)
        {
            // Must run before the steps below, which use designer fields such as mReportDataBS,
            // exportDialog and mLayoutName.
            InitializeComponent();
            // A new manager owned by this control, created before ImportRelevantEntities and
            // ConfigureBindingSources run.
            mPersMgr = new PersistenceManager(false);
            ImportRelevantEntities(pPersMgr);
            // Creates the entity lists that LoadData fills; a LoadData call made before this step
            // would reach null lists and throw.
            ConfigureBindingSources();

            string inFolderPath = cCompany.LayoutFolderPath(subFolderName);

            // Receipt types 0 and 1 make up the In-list of the receipt query; adding a value here
            // widens every later receipt load done by the first overload.
            mReceiptType = new ArrayList();
            mReceiptType.Add(0);
            mReceiptType.Add(1);

            exportDialog.InitialDirectory = "C:\\";
            SetupFactoryLayoutList();
            mLayoutName.Text = "Untitled";


            // Items are created once and kept in fields, so the same instances are reused each
            // time the menu is shown.
            aMenuItem = new DXMenuItem("Generate Scorecard");
            aMenuItem.Click += aMenuItem_Click;
            menuColumnTotals = new DXMenuItem("Hide Column Grand Totals");
            menuColumnTotals.Click += menuColumnTotals_Click;
            menuColumnGrandTotals = new DXMenuItem("Hide Column Grand Totals");
            menuColumnGrandTotals.Click += menuColumnGrandTotals_Click;
            menuRowTotals = new DXMenuItem("Hide Row Totals");
            menuRowTotals.Click += bMenuItem_Click;
            menuRowGrandTotals = new DXMenuItem("Hide Row Grand Totals");
            menuRowGrandTotals.Click += menuItem2_Click;

            cXtraForm.SetupControlMouseMove_Start(this);
        }
        #endregion

        #region Form Events
        void cPivotSales_UC_Load(object sender, EventArgs e)
        {


        }
        #endregion

        #region Data Managing Functions
        /// <summary>
        /// Binds mReportData to mReportDataBS, then creates the three empty header lists. LoadData
        /// only calls ReplaceRange and AddRange on these lists and never creates them, so this
        /// method must run first.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mReportData = new ArrayList();
            mReportDataBS.DataSource = mReportData;

            mReceiptHeader = new EntityList<ReceiptHeader>();
            mSOHeader = new EntityList<SOHeader>();
            mServiceHeader = new EntityList<ServiceHeader>();

        }
        /// <summary>
        /// Loads the range from pStart to pEnd. Receipts are read in pages, and their query
        /// strategy depends on a test setting. Sales and service orders are always read from the
        /// cache. The lists are then refreshed into the grid and the labels are set.
        /// </summary>
        public void LoadData(DateTime pStart, DateTime pEnd)
        {
            mStart = pStart; mEnd = pEnd;

            // Cache-only by default, so receipts come from entities mPersMgr already holds; the
            // BiLoadFromDatabase test setting switches receipts to QueryStrategy.Normal, letting
            // the query reach the data source. The sales and service order queries below ignore
            // this setting.
            QueryStrategy source = QueryStrategy.CacheOnly;
            if (TestSettings.Default.BiLoadFromDatabase)
                source = QueryStrategy.Normal;

            RdbQuery receiptQ = new RdbQuery(typeof(ReceiptHeader));
            // Limits receipts to the signed-in user's company; the cast throws
            // InvalidCastException if CurrentUser is not an EmployeeDataRow.
            receiptQ.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            // Between is given the full DateTime values, so the time-of-day parts of pStart and
            // pEnd also bound the range.
            receiptQ.AddClause("ReceiptDateTime", EntityQueryOp.Between, pStart, pEnd);
            receiptQ.AddClause("ReceiptType", EntityQueryOp.In, mReceiptType);
            // Users without the cross-store right get only receipts at the locations in
            // FilterLocationIds; users with it get every location of the company.
            if (!cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO"))
                receiptQ.AddClause("LocationId", EntityQueryOp.In, DefaultSettings.Default.FilterLocationIds);
            // The span brings each receipt's detail rows in with the headers.
            receiptQ.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);

            // Pages of 5000 that do not overlap, so no receipt arrives twice at a page border. For
            // 12,000 matches, the first call returns 5000 and the loop then runs twice, adding
            // 5000 and 2000.
            PagedRdbQuery pagedReceiptQ = new PagedRdbQuery(receiptQ);
            pagedReceiptQ.PageSize = 5000;
            pagedReceiptQ.PagesShouldOverlap = false;
            // ReplaceRange on the first page clears the previous load; using AddRange here would
            // stack receipts from earlier ranges onto the new ones.
            mReceiptHeader.ReplaceRange(mPersMgr.GetEntities<ReceiptHeader>(pagedReceiptQ, source));
            while (!pagedReceiptQ.IsLastPage)
            {
                pagedReceiptQ.NextPage();
                mReceiptHeader.AddRange(
                  mPersMgr.GetEntities<ReceiptHeader>(pagedReceiptQ, source));
            }

            /*Get entire company's
           * SO
           * WO */

            RdbQuery soQuery = new RdbQuery(typeof(SOHeader));
            // Sales orders are matched by completion date, and only when OrderComplete is true.
            // Without the cross-store right they are limited to the company's InvGroupId rather
            // than to location ids.
            soQuery.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            soQuery.AddClause("OrderCompleteDate", EntityQueryOp.Between, pStart, pEnd);
            soQuery.AddClause("OrderComplete", EntityQueryOp.EQ, true);
            if (!cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO"))
                soQuery.AddClause("InvGroupId", EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);
            soQuery.AddSpan(EntityRelations.SOHeader_SODetail);
            // Always cache-only, whatever BiLoadFromDatabase says, so only sales orders already in
            // mPersMgr can match.
            mSOHeader.ReplaceRange(mPersMgr.GetEntities<SOHeader>(soQuery, QueryStrategy.CacheOnly));

            RdbQuery serviceQuery = new RdbQuery(typeof(ServiceHeader));
            serviceQuery.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            // Uses the generated column constants rather than string names, with the same
            // completion-date and complete-flag rule as the sales orders.
            serviceQuery.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            serviceQuery.AddClause(ServiceHeaderDataRow.IsCompleteEntityColumn, EntityQueryOp.EQ, true);
            if (!cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO"))
                serviceQuery.AddClause("InvGroupId", EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);
            // Both detail and work rows are spanned, so each service header arrives with both of
            // its child collections.
            serviceQuery.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
            serviceQuery.AddSpan(EntityRelations.ServiceHeader_ServiceWork);
            mServiceHeader.ReplaceRange(mPersMgr.GetEntities<ServiceHeader>(serviceQuery, QueryStrategy.CacheOnly));

            // Any exception from the refresh is discarded, so the load still reaches
            // SetDescriptionLabels.
            try
            {
                pivotGridControl1.Refresh();
            }
            catch
            {
            }

            SetDescriptionLabels();
        }

        /// <summary>
        /// Unlike the first overload, this one calls ImportRelevantEntities with the given manager
        /// and gets receipts from cReceiptHeader.getList. It passes FilterLocationIds for every
        /// user, whatever their rights, and it does not use mReceiptType, paging or the
        /// BiLoadFromDatabase setting. Its sales and service order queries match the first
        /// overload.
        /// </summary>
        public void LoadData(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd)
        {
            mStart = pStart;
            mEnd = pEnd;
            // Runs before any query, since every query below reads from mPersMgr.
            ImportRelevantEntities(pPersMgr);

            // ReplaceRange discards the receipts from any earlier load before the new list goes
            // in.
            mReceiptHeader.ReplaceRange(cReceiptHeader.getList(mPersMgr, pStart, pEnd, DefaultSettings.Default.FilterLocationIds));

            /*Get entire company's
             * SO
             * WO */
            RdbQuery soQuery = new RdbQuery(typeof(SOHeader));
            soQuery.AddClause("CompanyCode", EntityQueryOp.EQ,
                ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            soQuery.AddClause("OrderCompleteDate", EntityQueryOp.Between, pStart, pEnd);
            soQuery.AddClause("OrderComplete", EntityQueryOp.EQ, true);

            if (!cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO"))
                soQuery.AddClause("InvGroupId", EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);

            soQuery.AddSpan(EntityRelations.SOHeader_SODetail);

            // Cache-only, so only sales orders already held by mPersMgr can match.
            mSOHeader.ReplaceRange(mPersMgr.GetEntities<SOHeader>(soQuery, QueryStrategy.CacheOnly));

            RdbQuery serviceQuery = new RdbQuery(typeof(ServiceHeader));
            serviceQuery.AddClause("CompanyCode", EntityQueryOp.EQ,
                ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            serviceQuery.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            serviceQuery.AddClause(ServiceHeaderDataRow.IsCompleteEntityColumn, EntityQueryOp.EQ, true);

            if (!cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO"))
                serviceQuery.AddClause("InvGroupId", EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);
            serviceQuery.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
            serviceQuery.AddSpan(EntityRelations.ServiceHeader_ServiceWork);

            // Cache-only as well; like the sales orders, the result is limited to service headers
            // already in mPersMgr.
            mServiceHeader.ReplaceRange(mPersMgr.GetEntities<ServiceHeader>(serviceQuery, QueryStrategy.CacheOnly));

            // As in the other overload, any refresh exception is discarded so the labels are still
            // updated.
            try
            {
                pivotGridControl1.Refresh();
            }
            catch
            {
            }

            // Runs last, after all three header lists have been refilled.
            SetDescriptionLabels();
        }

        #endregion







    }
}
