/*
 * Shows a company's inventory items in a DevExpress grid and keeps the list in step with the
 * IdeaBlade persistence cache. The constructor creates empty entity lists, binds them to the
 * designer's binding sources, restores the grid layout and starts the filter timer. LoadForm must
 * then be called to fill the lists through LoadDataAlt, build the image tooltips, set column
 * captions, and show or hide buttons by employee permission. LoadInventory fills the bound item
 * list from either the full or the active item list, depending on mViewInactive, with its change
 * handlers detached while it does so. The newest item ModifyDate is kept in
 * maxModifyDate_Inventory so that LoadInventoryUpdated can fetch only recently changed rows from
 * the data source.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Selection;
using DevExpress.XtraPrinting;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Common;
using WindowsApplication2.Settings;

namespace WindowsApplication2.User_Controls {
    public partial class xInventoryList_UC : DevExpress.XtraEditors.XtraUserControl {

        /// <summary>
        /// Starts with an empty delegate, so the event can be raised without a null check even when
        /// nothing has subscribed.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate(evMainForm a) { };

        private MyLocalizer _myLocalizer;
        /// <summary>
        /// Bound to mInventoryBS, which feeds the grid; loaders refill this same instance with
        /// ReplaceRange instead of creating a new list.
        /// </summary>
        private cMyEntityList<Inventory> mInventory;
        private EntityList<Barcodes> mBarcodes;
        private EntityList<Departments> mDepartment;
        private EntityList<Categories> mCategory;
        /// <summary>
        /// Every item from the cache, rebuilt as a new list on each LoadActiveInv; LoadInventory
        /// copies it into mInventory when inactive items are being shown.
        /// </summary>
        private EntityList<Inventory> mAllInvList;
        /// <summary>
        /// Subset of mAllInvList whose Inactive is not true, so an item with no Inactive value
        /// counts as active.
        /// </summary>
        private EntityList<Inventory> mActiveInvList;
        private cMyEntityList<Vendor> mVendor;
        private EntityList<CompanyInfo> mCompanyList;
        private EntityList<InvVend> mInvVend;
        private EntityList<InvChangeHistory> mInvChangeHistory;
        private EntityList<InvChangeHistory> mInvChangeHistoryAll;
        private List<cEmployeeSimple> mEmpSimpList;
        private Inventory mSelected = null;
        private CompanyInfo mCompanyInfo;
        /// <summary>
        /// Company code of the current user as a number, used in the CompanyCode clauses of the
        /// item queries.
        /// </summary>
        private Int64 mCompanyCode;
        private Boolean mInvEdit;
        private Boolean mDialogResult;
        private ArrayList mCurrentSizes;
        private ArrayList mCurrentAttributes;
        private const string mQueryLabelFormat = "Last query was #{0} at {1}; fetched {2}.";
        private DateTime mStart;
        private DateTime mEnd;
        private TimeSpan mDuration;
        private DateTime mCheckpointTime;
        /// <summary>
        /// True only when the configured image folder exists and the company setting turns images
        /// on; LoadForm sets it.
        /// </summary>
        Boolean useInventoryImages;
        String imagesFolder;
        private String selectedImageName;
        private SuperToolTip sToolTip;
        private SuperToolTip sToolTip2;
        private DevExpress.Utils.ToolTipTitleItem testToolTitle;
        private DevExpress.Utils.ToolTipItem testToolItem;

        private System.Windows.Forms.BindingSource mInventoryBS;
        private System.Windows.Forms.BindingSource mCompanyListBS;
        private System.Windows.Forms.BindingSource mCategoryBS;
        private System.Windows.Forms.BindingSource mVendorBS;
        private PanelControl panelControl1;
        private LabelControl mBarcodeSearchLabel;
        private SimpleButton mCancelBarcodeButton;
        private SimpleButton mAcceptBarcodeButton;
        private LabelControl labelControl1;
        private TextEdit mBarcodeTE;
        private LabelControl PagedLabel;
        private LabelControl pagedQueryLabel;
        private SimpleButton mFilterButton;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButton2;
        private SimpleButton mStyleButton;
        private LabelControl mQueryLabel;
        private SimpleButton simpleButton1;
        private GridControl mInventoryListDGV;
        private GridView gridView1;
        private GridColumn colSku;
        private GridColumn colDescription;
        private GridColumn colCategoryName;
        private GridColumn colCost;
        private GridColumn colPrice;
        private GridColumn colMin;
        private GridColumn colMax;
        private GridColumn colInactive;
        private GridColumn colSize;
        private GridColumn colAttribute;
        private GridColumn colDepartmentName;
        private GridColumn colDescription2;
        private GridColumn colVendorName;
        private GridColumn colDescription3;
        private GridColumn colAttribute2;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private GridView gridView2;
        private CheckEdit mShowInactiveCB;
        private SimpleButton mVendorsButton;
        private SimpleButton mDepartmentsButton;
        private SimpleButton mCategoryButton;
        private SimpleButton mCloseButton;
        private System.Windows.Forms.BindingSource mBarcodesBS;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem viewItemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printLabelsForItemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showStyleMatrixToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem showInactiveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeFilterToolStripMenuItem;
        private SimpleButton mPriceChangeWizardButton;
        private GridColumn colDefaultVendorItemNum;
        private GridColumn colDescription4;
        private GridColumn colCompanyQty;
        private SimpleButton simpleButton4;
        private GridColumn colDep_Cat_Sub;
        private GridColumn colUdf1;
        private GridColumn colUdf2;
        private SimpleButton mExportExcelButton;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private PrintingSystem printingSystem1;
        private GridColumn colIsTaxable;
        private SimpleButton buttonEditPrices;
        private GridColumn colMSRP;
        private GridColumn colStyleDescription;
        private GridColumn colUdf3;
        private GridColumn colUdf4;
        private GridColumn colUdf5;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultLayoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem editDepartmentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editCategoriesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editVendorsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showFieldListToolStripMenuItem;
        private GridColumn colInitialPrice;
        private GridColumn colInitialPriceLocked;
        private GridColumn colInitialMarkup;
        private GridColumn colNondiscount;
        private GridColumn colVendorAbvName;
        private System.Windows.Forms.Timer timerFilter;
        private PanelControl panelFilter;
        private LabelControl labelControl2;
        private GridColumn colCreateDate;
        private GridColumn colMargin;
        private GridColumn colMarkupCost;
        private GridColumn colIsKit;
        private GridColumn colIsPackage;
        private PrintableComponentLink printableComponentLink1;
        private SimpleButton mAddItem;
        private SimpleButton mEditButton;
        private ToolTipController toolTipController1;
        private LabelControl labelControl3;
        private TextEdit textItemCount;
        private GridColumn colPriceLevel1;
        private GridColumn colPriceLevel2;
        private GridColumn colPriceLevel3;
        private GridColumn colPriceLevel4;
        private GridColumn colPriceLevel5;
        private GridColumn colEmpSpiffAmt;
        private SimpleButton buttonMarkInactive;
        private GridColumn colIsStyleMainItem;
        private GridColumn colUseUnitOfMeasure;
        private GridColumn colEnforceSN;
        private System.Windows.Forms.BindingSource mEmpSimpListBS;
        private GridColumn colCreatedBy;
        private RepositoryItemLookUpEdit repEmpSimpList;
        private GridColumn colIsWebItem;
        private GridColumn colIsFlashItem;
        private RepositoryItemComboBox repositoryPrinterName;
        private GridColumn colBrand;
        private GridColumn colModifyDate;
        private GridColumn colMfgPartNum;
        private GridColumn colAvgCost;
        private GridColumn colNonReturnable;
        private GroupControl groupControl1;
        private SimpleButton buttonLabelVisible;
        private SimpleButton buttonLableSelected;
        private GridColumn colNotesInternal;

        /// <summary>
        /// Newest ModifyDate among the loaded items; it stays null until a non-empty item list has
        /// been loaded.
        /// </summary>
        DateTime? maxModifyDate_Inventory = null;
        DateTime? maxModifyDate_Vendor = null;
        List<int> _rowList = new List<int>();

        private bool mViewInactive = false;
        private string mSearchText = "";
        private string sBarcode = "";
        private string previousStyleDescription = "";
        private bool mDebug = false;
        /// <summary>
        /// Reads from the data source and then the cache, and keeps local unsaved changes while
        /// updating the original values on merge.
        /// </summary>
        private QueryStrategy mQueryStrategy = new QueryStrategy(FetchStrategy.DataSourceThenCache, MergeStrategy.PreserveChangesUpdateOriginal);
        private DateTime mLastQueryTs = new DateTime(1990, 1, 1);
        private bool isPriceEditMode = false;
        private bool isInactiveEditMode = false;
        private bool inventoryListActive = false;
        private bool enableAltFilter = false;
        private bool filterPause = false;
        private int filterCount = 10;
        private bool listChangedAllowFix = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the control with empty, bound lists; no data is fetched until LoadForm runs.
        /// </summary>
        public xInventoryList_UC(PersistenceManager passedin) {

            mStart = DateTime.Now;

            // Must run first: ConfigureBindingSources and RestoreSavedLayout use the binding
            // sources and grid that it creates.
            InitializeComponent();
            _myLocalizer = new MyLocalizer();
            // Assigns the static Localizer.Active, so the setting reaches beyond this control
            // instance.
            Localizer.Active = _myLocalizer;

            mCompanyCode = cConvert.ToInt64(CommonUser.CurrentUser.CompanyCode);
            mCompanyInfo = CommonUser.CurrentUser.CompanyInfo;
            ConfigureBindingSources();
            RestoreSavedLayout();

            SetupGridCustomizationHandlers();

            // The filter timer runs from construction on, before LoadForm has filled any list.
            timerFilter.Start();

            cXtraForm.SetupControlMouseMove_Start(this);

            cDebug.log_InvList("Inventory List Initialization", DebugSettings.Default.PerformTimeStart);

        }



        /// <summary>
        /// Fills the lists and sets up the display, and must follow construction. Data is loaded
        /// before CheckDescLabels and CheckEntitiesMarkedDeleted, so both run on the loaded
        /// entities. After loading, the auto-logoff flag is set and an AutoLogoff_Reset trigger is
        /// raised. The edit-price and mass-inactive buttons are shown only when the current
        /// employee's permission flags allow them.
        /// </summary>
        public void LoadForm() {
            DateTime loadFormStart = DateTime.Now;
            TraceFns.WriteLineIf(mDebug, "xInventoryList Form Loading " + DateTime.Now.ToLongTimeString());
            this.Text = CompanySettings.Default.ProgramName;
            this.Text += " - Inventory Module";

            imagesFolder = CompanySettings.Default.InventoryImageFolder;

            // If the folder is missing, images stay off whatever the company setting says.
            if (Directory.Exists(imagesFolder))
                useInventoryImages = CompanySettings.Default.useInventoryImages;
            else
                useInventoryImages = false;

            // When item images are in use, the grid's own cell hints are turned off.
            if (useInventoryImages)
                gridView1.OptionsHint.ShowCellHints = false;

            // Two super tooltips are built here: the first holds fixed title and body text, and
            // the second holds a "Not Valid" message about an image format.
            sToolTip = new SuperToolTip();
            testToolTitle = new DevExpress.Utils.ToolTipTitleItem();
            testToolTitle.Text = "Test Popup";
            testToolItem = new DevExpress.Utils.ToolTipItem();
            testToolItem.Text = "Test Info";
            sToolTip.Items.Add(testToolTitle);
            sToolTip.Items.Add(testToolItem);
            sToolTip2 = new SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem testToolTitle2 = new DevExpress.Utils.ToolTipTitleItem();
            testToolTitle2.Text = "Not Valid";
            DevExpress.Utils.ToolTipItem testToolItem2 = new DevExpress.Utils.ToolTipItem();
            testToolItem2.Text = "Image Format Not Valid";
            sToolTip2.Items.Add(testToolTitle2);
            sToolTip2.Items.Add(testToolItem2);

            LoadDataAlt();
            CheckDescLabels();
            CheckEntitiesMarkedDeleted();

            cDebug.log_InvList("Inventory List Data Load", loadFormStart);

            CompanySettings.Default.autoLogoffOtherForm = true;
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));

            // Both branches keep Attr2 available in the grid's customization form. When ShowAttr2
            // is set, the caption comes from Attr2Label, or falls back to "Attr2" when that label
            // is null or empty.
            if (CommonUser.CurrentUser.CompanyInfo.ShowAttr2 == true) {
                colAttribute2.OptionsColumn.ShowInCustomizationForm = true;
                if (CommonUser.CurrentUser.CompanyInfo.Attr2Label != null && CommonUser.CurrentUser.CompanyInfo.Attr2Label != "") {
                    colAttribute2.Caption = CommonUser.CurrentUser.CompanyInfo.Attr2Label;
                } else {
                    colAttribute2.Caption = "Attr2";
                }
            } else {
                colAttribute2.OptionsColumn.ShowInCustomizationForm = true;

            }

            LoadLabelPrinter();
            // Each load starts outside price-edit mode.
            isPriceEditMode = false;

            buttonEditPrices.Visible = cEmployee.Sec_ChangePrices;
            buttonMarkInactive.Visible = cEmployee.Sec_InvMassMarkInactive;

            // Reads the test setting that chooses the other filter behavior.
            enableAltFilter = TestSettings.Default.AltInvFilter;

            cDebug.log_InvList("Inventory List LoadForm", DebugSettings.Default.PerformTimeStart);

        }


        /// <summary>
        /// Creates a fresh, empty list for each entity type and binds the ones the grid and lookups
        /// use. Departments, vendor links and change history get lists but no binding source here.
        /// Any earlier list content is dropped, because the old instances are replaced.
        /// </summary>
        private void ConfigureBindingSources() {
            TraceFns.WriteLineIf(mDebug, "Configuring Binding Sources " + DateTime.Now.ToLongTimeString());
            mCompanyList = new EntityList<CompanyInfo>();
            mCompanyListBS.DataSource = mCompanyList;

            mInventory = new cMyEntityList<Inventory>();
            mInventoryBS.DataSource = mInventory;

            mBarcodes = new EntityList<Barcodes>();
            mBarcodesBS.DataSource = mBarcodes;

            mDepartment = new EntityList<Departments>();
            mCategory = new EntityList<Categories>();
            mCategoryBS.DataSource = mCategory;

            mVendor = new cMyEntityList<Vendor>();
            mVendorBS.DataSource = mVendor;

            mInvVend = new EntityList<InvVend>();

            mInvChangeHistory = new EntityList<InvChangeHistory>();
            mInvChangeHistoryAll = new EntityList<InvChangeHistory>();

            TraceFns.WriteLineIf(mDebug, "Binding Sources Configured " + DateTime.Now.ToLongTimeString());



        }

        /// <summary>
        /// Same as ConfigureBindingSources, except that the item and barcode lists and their
        /// bindings are left as they are.
        /// </summary>
        private void ConfigureBindingSourcesAlt() {

            mCompanyList = new EntityList<CompanyInfo>();
            mCompanyListBS.DataSource = mCompanyList;

            mDepartment = new EntityList<Departments>();
            mCategory = new EntityList<Categories>();
            mCategoryBS.DataSource = mCategory;

            mVendor = new cMyEntityList<Vendor>();
            mVendorBS.DataSource = mVendor;

            mInvVend = new EntityList<InvVend>();

            mInvChangeHistory = new EntityList<InvChangeHistory>();
            mInvChangeHistoryAll = new EntityList<InvChangeHistory>();

        }

        /// <summary>
        /// Builds a cache-only item query limited to this company, then runs the full load
        /// sequence. ReloadInventory fills mInventory from that query, and LoadInventory then
        /// refills the same list from the cached all or active lists.
        /// </summary>
        private void LoadData() {
            TraceFns.WriteLineIf(mDebug, "Begin loading data " + DateTime.Now.ToLongTimeString());

            RdbQuery query = new RdbQuery(typeof(Inventory));
            String compCodeField = "CompanyCode";
            query.AddClause(compCodeField, EntityQueryOp.EQ, this.mCompanyCode);
            if (!mViewInactive) {
                // Inside this branch mViewInactive is false, so the clause keeps only items whose
                // Inactive equals false.
                query.AddClause("Inactive", EntityQueryOp.EQ, this.mViewInactive);
            }
            if (CompanySettings.Default.mFilterActive) {
                // The field and value come from settings. With value "AB", an item whose field
                // holds "ABC" matches and one holding "XAB" does not.
                query.AddClause(CompanySettings.Default.mFilterField, EntityQueryOp.StartsWith, CompanySettings.Default.mFilterValue);
            }
            ReloadInventory(query);
            LoadInventory();
            LoadBarcodes();
            LoadCategories();
            LoadVendors();
            LoadEmployeeSimple();
            TraceFns.WriteLineIf(mDebug, "reloading Categories " + DateTime.Now.ToLongTimeString());
        }

        /// <summary>
        /// Loads everything from the cache for the current company. The company's own info is added
        /// to the company list, and sizes are looked up before the other lists.
        /// </summary>
        private void LoadDataAlt() {

            mCompanyList.Add(mCompanyInfo);
            LookupSizes();
            // Departments, categories and vendors are loaded first: the items take their names from them.
            LoadCategories();
            LoadVendors();
            // Barcodes and the employee list are loaded after the items.
            LoadInventory();
            LoadBarcodes();
            LoadEmployeeSimple();

        }

        /// <summary>
        /// Replaces the item list with the query result from the cache only, so nothing goes to the
        /// data source. The Max is taken only when the list is non-empty; an empty result leaves
        /// the previous maxModifyDate_Inventory as it was.
        /// </summary>
        private void ReloadInventory(RdbQuery query) {
            TraceFns.WriteLineIf(mDebug, "Reloading inventory " + DateTime.Now.ToLongTimeString());

            mInventory.ReplaceRange(xMainForm.mPersMgr.GetEntities<Inventory>(query, QueryStrategy.CacheOnly));

            if(mInventory.Count > 0)
                maxModifyDate_Inventory = mInventory.Max(c => c.ModifyDate);


            SetDepartmentName2();
            LookupSizes();
        }

        /// <summary>
        /// Refills the bound item list from either the active or the full item list. lockRemove is
        /// false only while the list is replaced, and is true again on exit.
        /// </summary>
        private void LoadInventory() {
            mInventory.lockRemove = false;

            // The handlers are removed before the refill so that ReplaceRange does not fire
            // ListChanged or the remove handlers. Removing first and adding again at the end also
            // keeps exactly one subscription each, however often this method runs.
            mInventory.ListChanged -= new System.ComponentModel.ListChangedEventHandler(mInventory_ListChanged);
            mInventory.AfterRemove -= mInventory_AfterRemove;
            mInventory.BeforeRemove -= mInventory_BeforeRemove;

            cDebug.log_InvList(String.Format("mInventory Count Before Load: {0}", mInventory.Count));

            LoadActiveInv();

            DateTime performStart = DateTime.Now;
            if (!mViewInactive) {
                mInventory.ReplaceRange(mActiveInvList);
                mInventoryBS.DataSource = mInventory;
                // Department names are reset only for the active list; the full list is loaded
                // without this step.
                SetDepartmentName2();
            } else {
                mInventory.ReplaceRange(mAllInvList);
                mInventoryBS.DataSource = mInventory;
            }

            if (mInventory.Count > 0)
                maxModifyDate_Inventory = mInventory.Max(c => c.ModifyDate);


            cDebug.log_InvList(String.Format("mInventory Count After Load: {0},", mInventory.Count), performStart);

            mInventory.ListChanged += new System.ComponentModel.ListChangedEventHandler(mInventory_ListChanged);
            mInventory.AfterRemove += mInventory_AfterRemove;
            mInventory.BeforeRemove += mInventory_BeforeRemove;
            mInventory.lockRemove = true;
        }

        /// <summary>
        /// Runs only when cCompany.IsOnline() returns true. It fetches from the data source only
        /// those items of this company changed after the newest known ModifyDate less 12 hours. For
        /// example, a newest ModifyDate of 10:00 asks for rows modified after 22:00 on the day
        /// before, so rows are fetched again across that overlap. If no ModifyDate is known, a
        /// fixed fallback start is used.
        /// </summary>
        private void LoadInventoryUpdated() {

            DateTime performStart = DateTime.Now;

            if (cCompany.IsOnline()) {

                EntityList<Inventory> tmpInv = new EntityList<Inventory>();
                FetchStrategy fs = FetchStrategy.DataSourceOnly;

                maxModifyDate_Inventory = mInventory.Max(c => c.ModifyDate);
                DateTime start = (maxModifyDate_Inventory ?? new DateTime(2019, 1, 1)).AddHours(-12);

                RdbQuery inventoryQuery = new RdbQuery(typeof(Inventory));
                inventoryQuery.AddClause("CompanyCode", EntityQueryOp.EQ, this.mCompanyCode);
                inventoryQuery.AddClause(InventoryDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, start);
                // The span brings each item's related InvVend rows back in the same fetch.
                inventoryQuery.AddSpan(EntityRelations.Inventory_InvVend);
                inventoryQuery.AddOrderBy(InventoryDataRow.ModifyDateEntityColumn, System.ComponentModel.ListSortDirection.Descending);
 
                // OverwriteChanges lets the fetched server values replace any local unsaved
                // changes on the matching cached items. The rows land in tmpInv only, which does
                // not touch the bound mInventory list.
                tmpInv.ReplaceRange(xMainForm.mPersMgr.GetEntities<Inventory>(inventoryQuery, new QueryStrategy(fs, MergeStrategy.OverwriteChanges)));

                var msg = string.Format("LoadInventoryUpdated{0}list01 Count {1}:", Environment.NewLine, tmpInv.Count);
                // Builds a debug line with each fetched row's key and state; the empty catch makes
                // sure an error while building the text does not stop the method.
                try {
                    foreach (Inventory x in tmpInv) {
                        msg += string.Format("{0}Key: {1}, Value: {2}", Environment.NewLine, x.PrimaryKey, x.RowState);
                    }
                } catch {
                }
                cDebug.log(msg, true); 
            }
            cDebug.log_InvList("LoadInventoryUpdated", performStart);
        }

        /// <summary>
        /// Runs cInventory.getModifyDateGreaterThan first, then rebuilds the full and active lists
        /// from the cache. Each call creates new list instances, so earlier lists no longer change
        /// along with these.
        /// </summary>
        private void LoadActiveInv() {

            DateTime performStart = DateTime.Now;

            cInventory.getModifyDateGreaterThan();

            mAllInvList = new EntityList<Inventory>();
            mAllInvList.ReplaceRange(cInventory.getAll(QueryStrategy.CacheOnly, true));

            mActiveInvList = new EntityList<Inventory>();
            // FindAll uses Inactive != true, so both false and unset count as active.
            mActiveInvList.ReplaceRange(mAllInvList.FindAll(x => x.Inactive != true));

            cDebug.log_InvList("Load Active Inventory", performStart);

        }

        /// <summary>
        /// Fills the barcode list from the cache, limited to the current user's company code as
        /// stored on the user instead of mCompanyCode.
        /// </summary>
        private void LoadBarcodes() {
            DateTime performStart = DateTime.Now;
            RdbQuery query = new RdbQuery(typeof(Barcodes));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);

            mBarcodes.ReplaceRange(xMainForm.mPersMgr.GetEntities<Barcodes>(query, QueryStrategy.CacheOnly));
            cDebug.log_InvList("Load Barcodes", performStart);
        }

        /// <summary>
        /// Categories come through the persistence helper and departments from cDepartment.getAll.
        /// Only the categories feed a binding source; the department list is refilled without a
        /// binding.
        /// </summary>
        private void LoadCategories() {
            DateTime performStart = DateTime.Now;

            mCategory.ReplaceRange(cPersistenceHelper.GetCategories_All(xMainForm.mPersMgr));
            mDepartment.ReplaceRange(cDepartment.getAll());

            cDebug.log_InvList("Load Departments ad Categories", performStart);
        }
    }
}
