/*
 * Sets up a DevExpress wizard form for importing inventory. The caller passes in a list of
 * cDataImportData rows and a PersistenceManager. The constructor stores both, hides the tab
 * headers and hooks up form-wide mouse handling. The Load handler then runs a fixed sequence: it
 * loads column names, binds the import rows, creates empty entity lists behind the binding
 * sources, sets column visibility, checks the first row, clears the per-tab flags and sets two
 * count limits. Most state lives in fields that later steps share: the entity lists, the
 * cDataImportConvert lists, the temp ArrayLists and the counters.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using System.Xml.Serialization;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.UI.WinForms;
using IdeaBlade.Util;

using WindowsApplication2.Helper_Classes;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Columns;

using System.Data.SqlClient;
using Model;

namespace WindowsApplication2.Wizards
{
    public partial class xInvImportWizard : DevExpress.XtraEditors.XtraForm {

        
        /// <summary>
        /// Persistence manager handed in by the caller through the constructor; the form keeps the
        /// same instance rather than creating its own.
        /// </summary>
        PersistenceManager mPersMgr;
        /// <summary>
        /// Created empty in ConfigureBindingSources; unlike existingInventory, it is not attached
        /// to any binding source there.
        /// </summary>
        EntityList<Inventory> mInventory;
        /// <summary>
        /// Created empty in ConfigureBindingSources and set as the DataSource of mInventoryBS, so
        /// anything bound to mInventoryBS shows this list's contents.
        /// </summary>
        EntityList<Inventory> existingInventory;
        /// <summary>
        /// Each of these entity lists is replaced with a new empty EntityList whenever
        /// ConfigureBindingSources runs, so they hold nothing left over from an earlier Load.
        /// </summary>
        EntityList<Categories> mCategory;
        EntityList<Departments> mDepartment;
        EntityList<Barcodes> mBarcodes;
        EntityList<Vendor> mVendor;
        EntityList<InvGroup> mInvGroup;
        /// <summary>
        /// Created in ConfigureBindingSources with no binding source attached, so it is reachable
        /// only through this field.
        /// </summary>
        EntityList<InvVend> mInvVend;
        /// <summary>
        /// Like mInvVend, created empty in ConfigureBindingSources and not bound to any
        /// BindingSource.
        /// </summary>
        EntityList<InvAvgCost> mInvAvgCost;
        EntityList<SubCategory> mSubCategory;

        /// <summary>
        /// Fixed marker text, set once at declaration and never reassigned in this code.
        /// </summary>
        string autoItemNum = "**AUTO**";

        /// <summary>
        /// Rows supplied by the constructor argument; mDataImportBS is bound to this same list
        /// object in the Load handler.
        /// </summary>
        List<cDataImportData> mImportData;
        /// <summary>
        /// Lists of cDataImportConvert rows; their suffixes line up with the preview, confirm and
        /// imported grid groups declared further down.
        /// </summary>
        List<cDataImportConvert> mConvertData;
        List<cDataImportConvert> mConfirmData;
        List<cDataImportConvert> mProcessData1;
        List<cDataImportConvert> mProcessData2;
        List<cDataImportConvert> mImported;
        List<cDataImportConvert> mImportErrorList;

        /// <summary>
        /// Created as an empty list in the constructor, so it is never null once the form exists.
        /// </summary>
        List<string> exceptionList;

        /// <summary>
        /// Column name lists; LoadColNames is called at the start of Load, before any binding is
        /// set up.
        /// </summary>
        ArrayList mColNames;
        ArrayList mColNamesSimple;

        /// <summary>
        /// Untyped ArrayLists that pair "Create" and "Found" sets per entity kind (inventory,
        /// department, category, subcategory, vendor), matching the textXxxCreate and textXxxFound
        /// boxes below.
        /// </summary>
        ArrayList tempInventoryCreate;
        ArrayList tempInventoryBlankSku;
        ArrayList tempInventoryFound;
        ArrayList tempDepartmentFound;
        ArrayList tempDepartmentCreate;
        ArrayList tempCategoryCreate;
        ArrayList tempCategoryFound;
        ArrayList tempSubCategoryCreate;
        ArrayList tempSubCategoryFound;
        ArrayList tempVendorCreate;
        ArrayList tempVendorFound;
        /// <summary>
        /// The only temp list allocated in ConfigureBindingSources; a new ArrayList replaces it on
        /// every call, dropping earlier entries.
        /// </summary>
        ArrayList tempImportSkuNums;

        /// <summary>
        /// Running tallies of created and skipped inventory rows.
        /// </summary>
        int inventoryCreated;
        int inventorySkipped;

        /// <summary>
        /// Progress counters. Load sets tempCountLimit1 to 10000 and tempCountLimit2 to 9900, so
        /// the second limit is always 100 below the first after Load.
        /// </summary>
        int tempCount;
        int tempCountLimit1;
        int tempCountLimit2;
        int processedCount;
        int processedTotal;

        /// <summary>
        /// One flag per wizard tab; the Load handler sets all four back to false each time the form
        /// loads.
        /// </summary>
        bool NextPressedTab01;
        bool NextPressedTab02;
        bool NextPressedTab03;
        bool NextPressedTab04;

        /// <summary>
        /// mDataImportBS gets its DataSource in the Load handler. The entity binding sources that
        /// follow get theirs in ConfigureBindingSources, each paired with the EntityList of the
        /// matching type.
        /// </summary>
        private System.Windows.Forms.BindingSource mDataImportBS;
        private System.Windows.Forms.BindingSource mColNamesBS;
        private System.Windows.Forms.BindingSource mCategoryBS;
        private System.Windows.Forms.BindingSource mDepartmentBS;
        private System.Windows.Forms.BindingSource mVendorBS;
        private System.Windows.Forms.BindingSource mInvGroupBS;
        private System.Windows.Forms.BindingSource mInvStoreQuantityBS;
        private System.Windows.Forms.BindingSource mSubCategoryBS;
        private System.Windows.Forms.BindingSource mBarcodesBS;
        private System.Windows.Forms.BindingSource mInventoryBS;
        /// <summary>
        /// Grid with generic columns colCol01 through colCol35; the numbering matches the
        /// mCol01Edit to mCol35Edit lookups and labelCol01 to labelCol35 labels.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCol10;
        private DevExpress.XtraGrid.Columns.GridColumn colCol02;
        private DevExpress.XtraGrid.Columns.GridColumn colCol03;
        private DevExpress.XtraGrid.Columns.GridColumn colCol01;
        private DevExpress.XtraGrid.Columns.GridColumn colCol06;
        private DevExpress.XtraGrid.Columns.GridColumn colCol07;
        private DevExpress.XtraGrid.Columns.GridColumn colCol04;
        private DevExpress.XtraGrid.Columns.GridColumn colCol05;
        private DevExpress.XtraGrid.Columns.GridColumn colCol08;
        private DevExpress.XtraGrid.Columns.GridColumn colCol09;
        private DevExpress.XtraGrid.Columns.GridColumn colCol11;
        private DevExpress.XtraGrid.Columns.GridColumn colCol12;
        private DevExpress.XtraGrid.Columns.GridColumn colCol13;
        private DevExpress.XtraGrid.Columns.GridColumn colCol14;
        private DevExpress.XtraGrid.Columns.GridColumn colCol15;
        private DevExpress.XtraGrid.Columns.GridColumn colCol16;
        private DevExpress.XtraGrid.Columns.GridColumn colCol17;
        private DevExpress.XtraGrid.Columns.GridColumn colCol18;
        private DevExpress.XtraGrid.Columns.GridColumn colCol19;
        private DevExpress.XtraGrid.Columns.GridColumn colCol20;
        private DevExpress.XtraGrid.Columns.GridColumn colCol21;
        private DevExpress.XtraGrid.Columns.GridColumn colCol22;
        private DevExpress.XtraGrid.Columns.GridColumn colCol23;
        private DevExpress.XtraGrid.Columns.GridColumn colCol24;
        private DevExpress.XtraGrid.Columns.GridColumn colCol25;
        /// <summary>
        /// Its tab headers are hidden in the constructor, so the user cannot click between pages;
        /// pages change only through code such as the Next and Previous buttons.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        /// <summary>
        /// First wizard page. Each numbered LookUpEdit is paired with a label of the same number,
        /// one pair per generic import column.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tab01MapColumns;
        private DevExpress.XtraEditors.LookUpEdit mCol25Edit;
        private DevExpress.XtraEditors.LabelControl labelCol25;
        private DevExpress.XtraEditors.LookUpEdit mCol24Edit;
        private DevExpress.XtraEditors.LabelControl labelCol24;
        private DevExpress.XtraEditors.LookUpEdit mCol23Edit;
        private DevExpress.XtraEditors.LabelControl labelCol23;
        private DevExpress.XtraEditors.LookUpEdit mCol22Edit;
        private DevExpress.XtraEditors.LabelControl labelCol22;
        private DevExpress.XtraEditors.LookUpEdit mCol21Edit;
        private DevExpress.XtraEditors.LabelControl labelCol21;
        private DevExpress.XtraEditors.LookUpEdit mCol20Edit;
        private DevExpress.XtraEditors.LabelControl labelCol20;
        private DevExpress.XtraEditors.LookUpEdit mCol19Edit;
        private DevExpress.XtraEditors.LabelControl labelCol19;
        private DevExpress.XtraEditors.LookUpEdit mCol18Edit;
        private DevExpress.XtraEditors.LabelControl labelCol18;
        private DevExpress.XtraEditors.LookUpEdit mCol17Edit;
        private DevExpress.XtraEditors.LabelControl labelCol17;
        private DevExpress.XtraEditors.LookUpEdit mCol16Edit;
        private DevExpress.XtraEditors.LabelControl labelCol16;
        private DevExpress.XtraEditors.LookUpEdit mCol15Edit;
        private DevExpress.XtraEditors.LabelControl labelCol15;
        private DevExpress.XtraEditors.LookUpEdit mCol14Edit;
        private DevExpress.XtraEditors.LabelControl labelCol14;
        private DevExpress.XtraEditors.LookUpEdit mCol13Edit;
        private DevExpress.XtraEditors.LabelControl labelCol13;
        private DevExpress.XtraEditors.LookUpEdit mCol12Edit;
        private DevExpress.XtraEditors.LabelControl labelCol12;
        private DevExpress.XtraEditors.LookUpEdit mCol11Edit;
        private DevExpress.XtraEditors.LabelControl labelCol11;
        private DevExpress.XtraEditors.LookUpEdit mCol10Edit;
        private DevExpress.XtraEditors.LabelControl labelCol10;
        private DevExpress.XtraEditors.LookUpEdit mCol09Edit;
        private DevExpress.XtraEditors.LabelControl labelCol09;
        private DevExpress.XtraEditors.LookUpEdit mCol08Edit;
        private DevExpress.XtraEditors.LabelControl labelCol08;
        private DevExpress.XtraEditors.LookUpEdit mCol07Edit;
        private DevExpress.XtraEditors.LabelControl labelCol07;
        private DevExpress.XtraEditors.LookUpEdit mCol06Edit;
        private DevExpress.XtraEditors.LabelControl labelCol06;
        private DevExpress.XtraEditors.LookUpEdit mCol05Edit;
        private DevExpress.XtraEditors.LabelControl labelCol05;
        private DevExpress.XtraEditors.LookUpEdit mCol04Edit;
        private DevExpress.XtraEditors.LabelControl labelCol04;
        private DevExpress.XtraEditors.LookUpEdit mCol03Edit;
        private DevExpress.XtraEditors.LabelControl labelCol03;
        private DevExpress.XtraEditors.LookUpEdit mCol02Edit;
        private DevExpress.XtraEditors.LabelControl labelCol02;
        private DevExpress.XtraEditors.LookUpEdit mCol01Edit;
        private DevExpress.XtraEditors.LabelControl labelCol01;
        /// <summary>
        /// Navigation buttons for the first page; later pages have their own sets with the
        /// _Preview, _Confirm and _Results suffixes.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonNext;
        private DevExpress.XtraEditors.SimpleButton buttonPrevious;
        /// <summary>
        /// Second wizard page; its Previous, Next and Cancel buttons carry the _Preview suffix.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tab02PreviewItems;
        /// <summary>
        /// Option check boxes; mHeaderRow shares its naming style with the data fields rather than
        /// the check prefix used by the other two.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkSkipBlankItemNumber;
        private DevExpress.XtraEditors.CheckEdit checkUppercase;
        private DevExpress.XtraEditors.CheckEdit mHeaderRow;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Binding source, grid and view that share the mConvertData prefix with the mConvertData
        /// list field.
        /// </summary>
        private System.Windows.Forms.BindingSource mConvertDataBS;
        private DevExpress.XtraGrid.GridControl mConvertDataGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mConvertDataGV;
        /// <summary>
        /// Column set for the convert grid. The same field names ending in 1 repeat it for the
        /// confirm grid, and names ending in 2, 5, 22 and similar repeat it for the imported grid.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode2;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode3;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode4;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute2;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colSubCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colMin;
        private DevExpress.XtraGrid.Columns.GridColumn colMax;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colMinPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colMSRP;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel1;
        private DevExpress.XtraGrid.Columns.GridColumn colStorePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription4;
        private DevExpress.XtraGrid.Columns.GridColumn colVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorAbvName;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colMfgPartNum;
        private DevExpress.XtraGrid.Columns.GridColumn colIsTaxable;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF1;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF2;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF3;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF4;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF5;
        private DevExpress.XtraGrid.Columns.GridColumn colLongNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colNotesInternal;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFlashItem;
        private DevExpress.XtraGrid.Columns.GridColumn colConfirmCreate;
        /// <summary>
        /// Panel holding the progress label and bar for the convert step, named like
        /// panelProcessing_Confirm on the confirm page.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelProcessing;
        private DevExpress.XtraEditors.LabelControl labelProgress;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.SimpleButton buttonCancel_Preview;
        private DevExpress.XtraEditors.SimpleButton buttonNext_Preview;
        private DevExpress.XtraEditors.SimpleButton buttonPrevious_Preview;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNum;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Text boxes paired by entity kind, Found and Create, in the same pattern as the temp
        /// ArrayLists above.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textInventoryFound;
        private DevExpress.XtraEditors.TextEdit textInventoryCreate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textDepartmentFound;
        private DevExpress.XtraEditors.TextEdit textDepartmentCreate;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textVendorFound;
        private DevExpress.XtraEditors.TextEdit textVendorCreate;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textCategoryFound;
        private DevExpress.XtraEditors.TextEdit textCategoryCreate;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textSubCategoryFound;
        private DevExpress.XtraEditors.TextEdit textSubCategoryCreate;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ProgressBarControl progressConvert;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        /// <summary>
        /// Third wizard page, with the grid bound through mConfirmDataBS and buttons suffixed
        /// _Confirm.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tab03ConfirmItems;
        private System.Windows.Forms.BindingSource mConfirmDataBS;
        private DevExpress.XtraGrid.GridControl mConfirmDataGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mConfirmDataGV;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode1;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode21;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode31;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode41;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute1;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute21;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory1;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment1;
        private DevExpress.XtraGrid.Columns.GridColumn colSubCategory1;
        private DevExpress.XtraGrid.Columns.GridColumn colMin1;
        private DevExpress.XtraGrid.Columns.GridColumn colMax1;
        private DevExpress.XtraGrid.Columns.GridColumn colCost1;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice1;
        private DevExpress.XtraGrid.Columns.GridColumn colMinPrice1;
        private DevExpress.XtraGrid.Columns.GridColumn colMSRP1;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel11;
        private DevExpress.XtraGrid.Columns.GridColumn colStorePrice1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription21;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription31;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription41;
        private DevExpress.XtraGrid.Columns.GridColumn colVendor1;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorAbvName1;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNum1;
        private DevExpress.XtraGrid.Columns.GridColumn colMfgPartNum1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsTaxable1;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF11;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF21;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF31;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF41;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF51;
        private DevExpress.XtraGrid.Columns.GridColumn colLongNotes1;
        private DevExpress.XtraGrid.Columns.GridColumn colNotesInternal1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFlashItem1;
        private DevExpress.XtraEditors.SimpleButton buttonSelectNone_Preview;
        private DevExpress.XtraEditors.SimpleButton buttonSelectAll_Preview;
        private DevExpress.XtraEditors.SimpleButton buttonCancel_Confirm;
        private DevExpress.XtraEditors.SimpleButton buttonNext_Confirm;
        private DevExpress.XtraEditors.SimpleButton buttonPrevious_Confirm;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.PanelControl panelProcessing_Confirm;
        private DevExpress.XtraEditors.ProgressBarControl progressConfirm;
        private DevExpress.XtraEditors.LabelControl labelStatus_Confirm;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        /// <summary>
        /// Last wizard page; the grid on mImportedBS shares its prefix with the mImported list,
        /// next to CSV and Excel export buttons.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tab04Results;
        private DevExpress.XtraEditors.SimpleButton buttonCanel_Results;
        private DevExpress.XtraEditors.SimpleButton buttonNext_Results;
        private DevExpress.XtraEditors.SimpleButton buttonPrevious_Results;
        private DevExpress.XtraGrid.GridControl mImportedGC;
        private System.Windows.Forms.BindingSource mImportedBS;
        private DevExpress.XtraGrid.Views.Grid.GridView mImportedGV;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode5;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode22;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode32;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode42;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNumber2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription5;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute3;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute22;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory2;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment2;
        private DevExpress.XtraGrid.Columns.GridColumn colSubCategory2;
        private DevExpress.XtraGrid.Columns.GridColumn colMin2;
        private DevExpress.XtraGrid.Columns.GridColumn colMax2;
        private DevExpress.XtraGrid.Columns.GridColumn colCost2;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice2;
        private DevExpress.XtraGrid.Columns.GridColumn colMinPrice2;
        private DevExpress.XtraGrid.Columns.GridColumn colMSRP2;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel12;
        private DevExpress.XtraGrid.Columns.GridColumn colStorePrice2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription22;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription32;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription42;
        private DevExpress.XtraGrid.Columns.GridColumn colVendor2;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorAbvName2;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNum2;
        private DevExpress.XtraGrid.Columns.GridColumn colMfgPartNum2;
        private DevExpress.XtraGrid.Columns.GridColumn colIsTaxable2;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF12;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF22;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF32;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF42;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF52;
        private DevExpress.XtraGrid.Columns.GridColumn colLongNotes2;
        private DevExpress.XtraGrid.Columns.GridColumn colNotesInternal2;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFlashItem2;
        private DevExpress.XtraEditors.SimpleButton buttonExportCSV;
        private DevExpress.XtraEditors.SimpleButton buttonExportExcel;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        /// <summary>
        /// Printing system and component link declared next to the export buttons on the results
        /// page.
        /// </summary>
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        /// <summary>
        /// Extra price level columns. The suffixes 1 and 2 follow the same confirm and imported
        /// grid pattern as the columns above.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel2;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel3;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel4;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel5;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel21;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel31;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel41;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel51;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel22;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel32;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel42;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel52;
        /// <summary>
        /// Numeric spin editor for a batch size value.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinBatchSize;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraGrid.Columns.GridColumn coladdAltBarcode;
        /// <summary>
        /// Check box for the merge-existing option, declared next to the alternate barcode and
        /// brand columns.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkMergeExisting;
        private DevExpress.XtraGrid.Columns.GridColumn colBrand;
        private DevExpress.XtraGrid.Columns.GridColumn colBrand1;
        /// <summary>
        /// Vendor columns numbered 2 to 5, each in a _1 and a _2 copy, matching the confirm and
        /// imported grid suffix pattern; the cost and item-number columns below follow the same
        /// scheme.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colVendor2_1;
        private DevExpress.XtraGrid.Columns.GridColumn colVendor3_1;
        private DevExpress.XtraGrid.Columns.GridColumn colVendor4_1;
        private DevExpress.XtraGrid.Columns.GridColumn colVendor5_1;
        private DevExpress.XtraGrid.Columns.GridColumn colVendor2_2;
        private DevExpress.XtraGrid.Columns.GridColumn colVendor3_2;
        private DevExpress.XtraGrid.Columns.GridColumn colVendor4_2;
        private DevExpress.XtraGrid.Columns.GridColumn colVendor5_2;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colCol26;
        private DevExpress.XtraGrid.Columns.GridColumn colCol27;
        private DevExpress.XtraGrid.Columns.GridColumn colCol28;
        private DevExpress.XtraGrid.Columns.GridColumn colCol29;
        private DevExpress.XtraGrid.Columns.GridColumn colCol30;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.LookUpEdit mCol26Edit;
        private DevExpress.XtraEditors.LabelControl labelCol30;
        private DevExpress.XtraEditors.LookUpEdit mCol29Edit;
        private DevExpress.XtraEditors.LookUpEdit mCol30Edit;
        private DevExpress.XtraEditors.LabelControl labelCol26;
        private DevExpress.XtraEditors.LabelControl labelCol29;
        private DevExpress.XtraEditors.LookUpEdit mCol28Edit;
        private DevExpress.XtraEditors.LabelControl labelCol27;
        private DevExpress.XtraEditors.LabelControl labelCol28;
        private DevExpress.XtraEditors.LookUpEdit mCol27Edit;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorCost2_1;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorCost3_1;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorCost4_1;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorCost5_1;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorCost2_2;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorCost3_2;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorCost4_2;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorCost5_2;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNum2_1;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNum3_1;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNum4_1;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNum5_1;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNum2_2;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNum3_2;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNum4_2;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNum5_2;
        private DevExpress.XtraGrid.Columns.GridColumn colCol31;
        private DevExpress.XtraGrid.Columns.GridColumn colCol32;
        private DevExpress.XtraGrid.Columns.GridColumn colCol33;
        private DevExpress.XtraGrid.Columns.GridColumn colCol34;
        private DevExpress.XtraGrid.Columns.GridColumn colCol35;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.LookUpEdit mCol31Edit;
        private DevExpress.XtraEditors.LabelControl labelCol35;
        private DevExpress.XtraEditors.LookUpEdit mCol34Edit;
        private DevExpress.XtraEditors.LookUpEdit mCol35Edit;
        private DevExpress.XtraEditors.LabelControl labelCol31;
        private DevExpress.XtraEditors.LabelControl labelCol34;
        private DevExpress.XtraEditors.LookUpEdit mCol33Edit;
        private DevExpress.XtraEditors.LabelControl labelCol32;
        private DevExpress.XtraEditors.LabelControl labelCol33;
        private DevExpress.XtraEditors.LookUpEdit mCol32Edit;
        /// <summary>
        /// Designer component container, declared null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stores the persistence manager and import rows, then prepares the form. No data is bound
        /// until the Load handler runs.
        /// </summary>
        public xInvImportWizard(PersistenceManager pPersMgr, List<cDataImportData> importData) {
            
            // Runs first so that designer controls such as xtraTabControl2 exist before the lines
            // below use them.
            InitializeComponent();
            // Window title built by concatenation; for example, a program name P and company name
            // C give "P - Inventory Import Wizard. Company: C".
            this.Text = CompanySettings.Default.ProgramName + " - Inventory Import Wizard. Company: " + cCompany.CompanyName;
            mPersMgr = pPersMgr;
            // Assigns the caller's list reference itself. Because List<T> is a reference type,
            // this form and the caller share one list object.
            mImportData = importData;

            exceptionList = new List<String>();

            // Hides the tab strip so the page shown is controlled only by code, not by the user
            // clicking tabs.
            this.xtraTabControl2.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            // Called last, after InitializeComponent, so the helper receives the form with its
            // child controls already created.
            cXtraForm.SetupControlMouseMove_Start(this);
        }

        /// <summary>
        /// Intercepts window messages. When message number 130 arrives, the taskbar icon reset
        /// helper runs before normal processing.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message msg) {
            if (msg.Msg == 130) {
                // Runs only for message 130; every other message goes straight to the base
                // handler.
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            // Always called, including for message 130, so default form message processing is kept
            // for every message.
            base.WndProc(ref msg);
        }

        /// <summary>
        /// Runs the setup sequence once the form loads. The import rows are bound before
        /// ConfigureBindingSources runs, and all binding sources have data sources before
        /// MakeColVisible and CheckFirstRow are called.
        /// </summary>
        private void xInvImportWizard_Load(object sender, EventArgs e) {
            // Shows the wait cursor while setup runs.
            Cursor.Current = Cursors.WaitCursor;
            
            // Called before any binding source is given data.
            LoadColNames();

            //mDataImportBS variable is a datasource object that is linked in the Wizard GUI, it points to List<cDataImportData>
            mDataImportBS.DataSource = mImportData;

            // Creates the empty entity lists and attaches them to their binding sources; it must
            // run before anything reads mInventory, existingInventory or the other entity fields,
            // which are null until then.
            ConfigureBindingSources();

            // Called after all binding sources are wired, so it runs against fully bound data.
            MakeColVisible();

            // Called after column visibility is set, as the last step that touches the bound data.
            CheckFirstRow();

            // Clears the per-tab flags so every Load starts with none of the four tabs marked.
            NextPressedTab01 = false;
            NextPressedTab02 = false;
            NextPressedTab03 = false;
            NextPressedTab04 = false;

            // Sets the two limits; with these values tempCountLimit1 minus tempCountLimit2 is 100.
            tempCountLimit1 = 10000;
            tempCountLimit2 = 9900;
        }

        #region mPersistentManager Query
        /// <summary>
        /// Builds a fresh empty EntityList for every entity type and attaches most of them to the
        /// matching binding source. No entities are loaded here, so every list starts empty after a
        /// call.
        /// </summary>
        private void ConfigureBindingSources() {

            // mInventory is created but left unbound, while existingInventory becomes the data
            // source of mInventoryBS.
            mInventory = new EntityList<Inventory>();
            existingInventory = new EntityList<Inventory>();
            mInventoryBS.DataSource = existingInventory;

            mCategory = new EntityList<Categories>();
            mCategoryBS.DataSource = mCategory;

            mDepartment = new EntityList<Departments>();
            mDepartmentBS.DataSource = mDepartment;

            // Barcodes list bound to mBarcodesBS; like the others, it starts with no entities.
            mBarcodes = new EntityList<Barcodes>();
            mBarcodesBS.DataSource = mBarcodes;

            mVendor = new EntityList<Vendor>();
            mVendorBS.DataSource = mVendor;

            mInvGroup = new EntityList<InvGroup>();
            mInvGroupBS.DataSource = mInvGroup;

            // Created without any binding source, so no grid or editor is fed from it through this
            // method.
            mInvVend = new EntityList<InvVend>();

            mSubCategory = new EntityList<SubCategory>();
            mSubCategoryBS.DataSource = mSubCategory;

            // Also unbound. Together with mInvVend, these are the only two entity lists here
            // without a binding source.
            mInvAvgCost = new EntityList<InvAvgCost>();

            // New empty ArrayList on every call; anything collected before is discarded when Load
            // runs again.
            tempImportSkuNums = new ArrayList();
        }
        #endregion
    }
}
