/*
 * Hosts the WinForms editor for one inventory item, used both to add a new item and to edit an
 * existing one. The constructor chooses the entity to edit and sets the window title, save-button
 * label, PO checkbox and navigation buttons according to the caller's new-item flag. It then fills
 * the brand picker from the brand list, and an employee right decides whether brands can also be
 * typed. The fields hold the related entity lists, state flags, S3 image state and the designer
 * controls that the rest of the class works on.
 */
using BackOfficeV1_4.AWS.Model;
using BackOfficeV1_4.AWS.S3;
using BackOfficeV1_4.Helper_Classes;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Threading;
using System.Web;
using System.Windows.Forms;

namespace BackOfficeV1_4.InvForms {
    public partial class xInvEdit : DevExpress.XtraEditors.XtraForm {


        EntityList<Entity> saveList;
        EntityList<Entity> saveList2;

        /// <summary>
        /// pItem may be a null entity, in which case a fresh one is created; newItem decides the
        /// caption, button texts and which controls are visible.
        /// </summary>
        public xInvEdit(Inventory pItem, bool newItem) {
            // The control fields below have no initializer, so they stay null until
            // InitializeComponent assigns them, and every statement after this one reads or writes
            // them; keep this call first.
            InitializeComponent();

            // The caption is the company name followed by the mode, so a new item reads "<company>
            // - Add new Inventory Item".
            this.Text = newItem ? cCompany.CompanyName + " - Add new Inventory Item" : cCompany.CompanyName + " - Edit Inventory Item";

            mInvItem = pItem;

            // When the passed item counts as a null entity, a new one from CreateNew replaces it.
            // From here on mInvItem is never that null entity.
            if (cInventory.isNullEntity(mInvItem))
                mInvItem = cInventory.CreateNew();

            // An entity still in the Added row state has not been stored yet, so id fixup is
            // forced on the persistence manager before the form works with it. This covers a
            // passed-in unsaved item as well as one created just above.
            if (mInvItem.RowState == System.Data.DataRowState.Added)
                cPersMgr.ForceIdFixup(true);

            // isCreatingNewItem follows the caller's flag, not the result of the null check above,
            // so the display mode and the entity's origin are decided separately.
            isCreatingNewItem = newItem;
            SetEnabled(newItem);
            // Existing items open with the button reading "Edit", new items with "Save".
            buttonSave.Text = !isCreatingNewItem ? "Edit" : "Save";

            // The create-PO option always starts unchecked and is shown only in add mode.
            checkCreatePo.Checked = false;
            checkCreatePo.Visible = isCreatingNewItem;

            groupStatus.Visible = true;
            // The status group is always visible, but its combo starts with no items here.
            comboInvStatus.Properties.Items.Clear();

            // Previous and next item navigation is hidden in add mode and shown only when editing.
            buttonItemNext.Visible = !isCreatingNewItem;
            buttonItemPrev.Visible = !isCreatingNewItem;

            SetMaxFieldLength();

            // Build Brand
            invBrandList = BackOfficeV1_4.Helper_Classes.InvClasses.cInvBrand.getList();
            // Brand buttons appear only when at least one brand exists. With zero brands every
            // editor button on textBrand is hidden, the binding source is left unset and the text
            // style keeps its designer value.
            bool showButton = invBrandList.Count > 0;
            foreach (EditorButton eb in textBrand.Properties.Buttons) {
                eb.Visible = showButton;
            }

            if (showButton) {
                bindingInvBrand.DataSource = invBrandList;

                // The cast works because lookup-edit properties derive from the button-edit
                // properties. With the free-form right, Standard lets the user type any brand.
                // Without it, HideTextEditor hides the text box, so a brand can be chosen only
                // through the editor's buttons.
                if (cEmployee.hasRight("BackOfficeV2 - Inventory - Brand Free Form Edit"))
                    ((RepositoryItemButtonEdit)textBrand.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                else
                    ((RepositoryItemButtonEdit)textBrand.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            }
        }
        /// <summary>
        /// This is a separate public slot from mInvItem; the constructor assigns only mInvItem.
        /// </summary>
        public Inventory Inventory { get; set; }

        private string UploadImagePath { get; set; }

        #region Class Variables
        /// <summary>
        /// The entity being edited. After the constructor it is either the caller's item or one
        /// from cInventory.CreateNew.
        /// </summary>
        private Inventory mInvItem;
        /// <summary>
        /// The entity lists below hold records related to the edited item, such as barcodes, vendor
        /// links, serial numbers and per-store quantities, plus the department, category and vendor
        /// lookups.
        /// </summary>
        private EntityList<Barcodes> mBarcode;
        private EntityList<Departments> mDepartment;
        private EntityList<Categories> mCategory;
        private EntityList<InvVend> mInvVend;
        private EntityList<Vendor> mVendor;
        private EntityList<InvSN> mInvSN;
        private EntityList<InvStoreQuantity> mInvStoreQuantity;
        private List<BackOfficeV1_4.InvForms.Style_Matrix.cStyleGridData> asyncGridData;
        private List<cMapping> mappings;
        private List<cMapping> mappingDisplay;
        private List<cInvSN> listInvSn;
        private List<BackOfficeV1_4.Helper_Classes.InvClasses.cInvStatus> statusList;
        /// <summary>
        /// Two change-history lists are kept side by side: one named as the full set and one as a
        /// working subset.
        /// </summary>
        private EntityList<InvChangeHistory> mInvChangeHistoryAll;
        private EntityList<InvChangeHistory> mInvChangeHistory;
        private EntityList<Inventory> mUOMSubItems;
        private List<cUOMSubItemQty> mUOMSubItemQty;
        /// <summary>
        /// This flag is static, so its value is shared by every open instance of this form, not
        /// kept per window.
        /// </summary>
        private static bool aResult = false;
        private bool includeSales;
        /// <summary>
        /// Set once in the constructor from the caller's flag and used there to pick button texts
        /// and visibility.
        /// </summary>
        private bool isCreatingNewItem;
        private string isNewItemNum;
        private Barcodes defaultBarcode;
        private int count;
        private bool isCurrentlyLoadingData;

        #endregion public details

        /// <summary>
        /// Starts as an empty list owned by this form instance.
        /// </summary>
        private EntityList<Inventory> invList = new EntityList<Inventory>();

        /// <summary>
        /// Among these state flags only styleNotDone and styleNotProcessing start true; the rest
        /// start false.
        /// </summary>
        bool isNewRow2 = false;
        bool setupDone = false;
        bool styleNotDone = true;
        bool styleNotProcessing = true;
        bool uomEnterPressed = false;
        bool loadDone = false;
        bool styleWizardInProgress = false;
        bool statusUpdating = false;
        private PivotGridField fieldAttribute2;
        string oldVendorCode = "";
        /// <summary>
        /// Resolves under the system temp folder, for example &lt;temp&gt;/temp/S3, built with
        /// Path.Combine so the separators match the platform.
        /// </summary>
        private string _imagesTempDir = Path.Combine(Path.GetTempPath(), "temp", "S3");
        /// <summary>
        /// A BindingList raises list-change events when items are added or removed, so a grid bound
        /// to it sees those changes without a manual rebind.
        /// </summary>
        private System.ComponentModel.BindingList<S3Image> _s3Images;
        string _currentImage;
        string _mousePosition;
        S3Image _selectedImage;
        /// <summary>
        /// Starts empty so it is never null; the constructor replaces it with cInvBrand.getList()
        /// and binds it to bindingInvBrand only when that list is non-empty.
        /// </summary>
        List<BackOfficeV1_4.Helper_Classes.InvClasses.cInvBrandItem> invBrandList = new List<BackOfficeV1_4.Helper_Classes.InvClasses.cInvBrandItem> { };
        /// <summary>
        /// Holds object entries from the AWS SDK for S3; it starts empty rather than null.
        /// </summary>
        private List<Amazon.S3.Model.S3Object> _cachedList = new List<Amazon.S3.Model.S3Object> { };
        /// <summary>
        /// S3 log entries also start as an empty list.
        /// </summary>
        private List<S3Log> _logs = new List<BackOfficeV1_4.AWS.Model.S3Log> { };
        /// <summary>
        /// Unlike the lists above, this one has no initializer and stays null until assigned.
        /// </summary>
        private List<S3Image> _itemsToDelete;

        #region Controls
        /// <summary>
        /// The designer-created controls below are all assigned by InitializeComponent, which the
        /// constructor runs before touching any of them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private BindingSource mDepartmentBS;
        private TextEdit textDescription;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private TextEdit textSku;
        private SimpleButton buttonClose;
        private LabelControl labelControl3;
        private TextEdit textDescription4;
        private LabelControl labelControl4;
        private TextEdit textDescription3;
        private LabelControl labelControl5;
        private TextEdit textDescription2;
        /// <summary>
        /// The lookups are fed by the binding sources declared near them, such as mDepartmentBS and
        /// mCategoryBS.
        /// </summary>
        private LookUpEdit lookupDepartment;
        private LabelControl labelControl6;
        private SimpleButton buttonSave;
        private LabelControl labelControl7;
        private TextEdit textSize;
        private LabelControl labelControl8;
        private TextEdit textAttribute;
        private LabelControl labelControl9;
        private TextEdit textAttribute2;
        private LabelControl labelControl10;
        private SpinEdit spinPrice;
        private SpinEdit spinCost;
        private LabelControl labelControl11;
        /// <summary>
        /// The main tab control groups the editor into pages such as general, pricing, vendor,
        /// quantities, serial numbers, style grid, scorecard, unit of measure and image settings.
        /// </summary>
        private XtraTabControl tabCtrlMain;
        private XtraTabPage tabGeneral;
        private XtraTabPage tabPricing;
        private BindingSource mCategoryBS;
        private LabelControl labelControl12;
        private LookUpEdit lookupCategory;
        private LabelControl labelUdf5;
        private TextEdit textUdf5;
        private LabelControl labelUdf4;
        private TextEdit textUdf4;
        private LabelControl labelUdf3;
        private TextEdit textUdf3;
        private LabelControl labelUdf2;
        private TextEdit textUdf2;
        private LabelControl labelUdf1;
        private TextEdit textUdf1;
        private LabelControl labelControl19;
        private LabelControl labelControl18;
        private MemoEdit memoNotesInternal;
        private MemoEdit memoNotes;
        /// <summary>
        /// Barcodes are shown in this grid through mBarcodeBS, with add and remove buttons beside
        /// it.
        /// </summary>
        private DevExpress.XtraGrid.GridControl mBarcodeGC;
        private BindingSource mBarcodeBS;
        private GridView mBarcodeGV;
        private GridColumn colBarcode;
        private SimpleButton buttonBarcodeRemove;
        private SimpleButton buttonBarcodeAdd;
        private CheckEdit checkInactive;
        private CheckEdit checkIsArPayment;
        private CheckEdit checkEnforceSn;
        private CheckEdit checkIsKit;
        private CheckEdit checkIsPackage;
        private CheckEdit checkIsFoodItem;
        private CheckEdit checkIsTaxable;
        private CheckEdit checkIsStyleItem;
        private CheckEdit checkRestockingFee;
        private CheckEdit checkNonReturnable;
        private CheckEdit checkIsFlashItem;
        private CheckEdit checkNonInventory;
        private CheckEdit checkUseUom;
        private CheckEdit checkIsUomSubItem;
        private CheckEdit checkUseUomPrompt;
        private CheckEdit checkNondiscount;
        private CheckEdit checkIsWebItem;
        private GroupControl groupControl2;
        private GroupControl groupControl1;
        private SpinEdit spinMinPrice;
        private LabelControl labelControl20;
        private LabelControl labelItemDispPricing;
        private LabelControl labelControl21;
        private LabelControl labelControl22;
        private LabelControl labelControl23;
        private TextEdit textMsrp;
        private LabelControl labelControl24;
        private LabelControl labelControl27;
        private LabelControl labelControl26;
        private LabelControl labelControl25;
        private LabelControl labelControl28;
        private TextEdit textCostAvg;
        private LabelControl labelControl29;
        private TextEdit textCostLast;
        private XtraTabPage tabVendor;
        private BindingSource mInvVendBS;
        private BindingSource mVendorBS;
        private LabelControl labelItemDispVendor;
        private LabelControl labelControl31;
        private LookUpEdit lookupVendorDefault;
        private LabelControl labelControl30;
        /// <summary>
        /// Vendor rows for the item are edited in this grid, and repVendor supplies the vendor
        /// lookup used inside its cells.
        /// </summary>
        private DevExpress.XtraGrid.GridControl mInvVendGC;
        private GridView mInvVendGV;
        private GridColumn colVendorName;
        private GridColumn colVendorItemName;
        private GridColumn colByCaseOnly;
        private GridColumn colCaseQty;
        private GridColumn colVendorCost;
        private RepositoryItemLookUpEdit repVendor;
        private LabelControl labelControl32;
        private TextEdit textEmpSpiffAmt;
        private BindingSource mInvStoreQuantityBS;
        private XtraTabPage tabQuantities;
        /// <summary>
        /// Per-store quantity rows appear here through mInvStoreQuantityBS.
        /// </summary>
        private DevExpress.XtraGrid.GridControl mInvStoreQuantitiesGC;
        private GridView mInvStoreQuantitiesGV;
        private GridColumn colInvGroup;
        private GridColumn colLocationOHQty;
        private GridColumn colMin;
        private GridColumn colMax;
        private LabelControl labelItemDispQuantity;
        private LabelControl labelControl34;
        private GroupControl groupMargins;
        private TextEdit textMarginPerc;
        private LabelControl labelControl36;
        private TextEdit textMarginAmt;
        private LabelControl labelControl35;
        private TextEdit textPriceInitial;
        private LabelControl labelControl33;
        private TextEdit textImuPerc;
        private LabelControl labelControl37;
        private TextEdit textImuAmt;
        private LabelControl labelControl38;
        private GridColumn colStorePrice;
        private SimpleButton buttonLabelPrint;
        private TextEdit textPriceLevel1;
        private TextEdit textPriceLevel5;
        private TextEdit textPriceLevel4;
        private TextEdit textPriceLevel3;
        private TextEdit textPriceLevel2;
        private GridColumn gridColumn1;
        private RepositoryItemButtonEdit repoHistory;
        private GridColumn colInactive;
        /// <summary>
        /// The required-information page repeats the key fields, such as SKU, description,
        /// department, vendor, price and cost, in separate controls.
        /// </summary>
        private XtraTabPage tabRequired;
        private LabelControl labelControl42;
        private LookUpEdit lookupCatg;
        private LookUpEdit lookupReqDept;
        private LabelControl lblReqDept;
        private TextEdit txtReqSku;
        private TextEdit txtReqDesc1;
        private LabelControl labelControl39;
        private LabelControl lblReqSku;
        private LookUpEdit lookupReqVendor;
        private LabelControl lblReqVend;
        private LabelControl labelControl47;
        private LabelControl labelControl46;
        private LabelControl labelControl44;
        private TextEdit txtReqColor;
        private TextEdit txtReqSize;
        private TextEdit txtReqDesc2;
        private CheckEdit chkReqIsStyleItem;
        private LabelControl lblReqPrice;
        private LabelControl lblReqCost;
        private TextEdit txtPrice;
        private TextEdit txtCost;
        private LabelControl lblRequiredInfo;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so its handler can update controls
        /// directly.
        /// </summary>
        private System.Windows.Forms.Timer timerEnableSave;
        private LabelControl labelWebQty;
        private TextEdit textWebQty;
        private SimpleButton buttonOnOrderTest;
        private SimpleButton buttonAddQtyRecord;
        private TextEdit txtMinQty;
        private LabelControl mMinLabelControl;
        private LabelControl mMaxLabelControl;
        private TextEdit txtMaxQty;
        private GridColumn colDemoQty;
        private GridColumn colDefectQty;
        private GridColumn colTotalQty;
        private XtraTabControl tabCtrlStoreQty;
        private XtraTabPage tabStoreQtys;
        private XtraTabPage tabItemLocs;
        private DevExpress.XtraGrid.GridControl mStoreItemLocationsGC;
        private GridView mStoreItemLocationsGV;
        private GridColumn colStoreName3;
        private GridColumn colItemLoc1;
        private GridColumn colItemLoc2;
        private GridColumn colItemLoc3;
        private GridColumn colItemLoc4;
        private GridColumn colItemLoc5;
        private GridColumn colItemLoc6;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        private RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private XtraTabPage tabSerialNums;
        private XtraTabPage tabStyleGrid;
        private XtraTabPage tabItemScorecard;
        private SimpleButton mHistoryButton;
        private SimpleButton mViewButton;
        private DevExpress.XtraGrid.GridControl mInvSnGC;
        private GridView mInvSnGV;
        private GridColumn colSn;
        private GridColumn colReceiveDate;
        private GridColumn colSaleDate;
        private GridColumn colInvGroupName;
        private GridColumn colCustomerName;
        private GridColumn colIsSold;
        private LabelControl labelDescriptionSerialNum;
        private LabelControl labelControl40;
        private BindingSource mInvSnBS;
        private SimpleButton buttonStyleExportPDF;
        private SimpleButton buttonStyleExportExcel;
        private SimpleButton mFieldsButton;
        private SimpleButton mPrintButton;
        /// <summary>
        /// This pivot grid lays out style data by fields such as store, size, attribute, quantity
        /// and sales periods.
        /// </summary>
        private PivotGridControl pivotGridControl1;
        private PivotGridField fieldStoreNum;
        private PivotGridField fieldSize;
        private PivotGridField fieldPrice;
        private PivotGridField fieldAttribute;
        private PivotGridField fieldCost;
        private PivotGridField fieldExtCost;
        private PivotGridField fieldExtPrice;
        private PivotGridField fieldQuantity;
        private PivotGridField fieldMTDSales;
        private PivotGridField fieldYTDSales;
        private PivotGridField fieldLYTDSales;
        private PivotGridField fieldOnOrder;
        private PivotGridField fieldMTDQty;
        private PivotGridField fieldYTDQty;
        private PivotGridField fieldLYTDQty;
        private LabelControl labelControl41;
        private LabelControl labelControl43;
        private LabelControl labelVendorStyle;
        private LabelControl labelCategoryStyle;
        private LabelControl labelDescriptionStyle;
        private LabelControl labelControl45;
        private BindingSource mStyleGridBS;
        /// <summary>
        /// The save dialog is shared by the export buttons on the style and scorecard pages.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog exportDialog;
        /// <summary>
        /// This printing system and its component links produce the print output, previews and
        /// exports.
        /// </summary>
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink2;
        private SimpleButton mExportPdfButton;
        private SimpleButton mExportExcelButton;
        private SimpleButton mPrintPreviewButton;
        private SimpleButton mPrintScorecard;
        private LabelControl labelDescriptionScorecard;
        private LabelControl labelControl48;
        private PanelControl panelInvScorecard;
        private CheckEdit chkIsLottoPayout;
        private CheckEdit chkIncludeSales;
        private LabelControl labelProcessing;
        private ProgressBarControl prgStyleLoading;
        /// <summary>
        /// A second UI-thread timer, placed beside the processing label and the style-loading
        /// progress bar.
        /// </summary>
        private System.Windows.Forms.Timer timerProcessing;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private GridView mStorePrice_GV;
        private GridColumn colStoreName1;
        private GridColumn colStorePrice1;
        private LabelControl labelControl49;
        private ComboBoxEdit comboDefReturnType;
        private BindingSource mStorePriceBS;
        private LabelControl labelControl51;
        private TextEdit textMfgPartNum;
        private LabelControl labelControl50;
        private LookUpEdit lookupSubCategory;
        private BindingSource mSubCategoryBS;
        private GridColumn colAvgCost;
        private GridColumn colLastRcvd;
        private GridColumn colLastSold;
        private GridColumn colModifyDate;
        private GridColumn colOnOrderQty;
        private GridColumn colRsvdQty;
        private GridColumn colLastRcvdQty;
        private XtraTabPage tabGeneral2;
        private GroupControl groupMappings;
        private BindingSource mappingsBS;
        private SimpleButton buttonMappingRemove;
        private SimpleButton buttonMappingAdd;
        /// <summary>
        /// Mappings are edited in this grid, with separate lookups for the mapping value and its
        /// display.
        /// </summary>
        private DevExpress.XtraGrid.GridControl mappingsGC;
        private GridView mappingsGV;
        private GridColumn colMapping;
        private XtraTabPage tabUnitOfMeasure;
        /// <summary>
        /// The unit-of-measure page lists sub-items with their quantity multiplier and price, plus
        /// a second grid of on-hand quantities by store.
        /// </summary>
        private DevExpress.XtraGrid.GridControl mUomSubItemGC;
        private BindingSource mUomSubItemsBS;
        private GridView mUomSubItemGV;
        private GridColumn colSize;
        private GridColumn colUOMQtyMultiplyer;
        private GridColumn colPrice;
        private GridColumn colSku;
        private GridColumn colInactive1;
        private RepositoryItemButtonEdit repoUomBreakLink;
        private CheckEdit checkUomShowInactive;
        private BindingSource mUomSubItemQtyBS;
        private GridColumn gridUomBreakLink;
        private DevExpress.XtraGrid.GridControl mUOMSubItemQtyGC;
        private GridView mUOMSubItemQtyGV;
        private GridColumn colStoreName2;
        private GridColumn colOnHand;
        private GroupControl groupStatus;
        private ComboBoxEdit comboInvStatus;
        private CheckEdit checkAllowTransfer;
        private CheckEdit checkAllowSalePo;
        private CheckEdit checkAllowNormPo;
        private CheckEdit checkAllowService;
        private CheckEdit checkAllowSalesOrder;
        private CheckEdit checkAllowSales;
        private SimpleButton buttonMapUseTemplate;
        private RepositoryItemLookUpEdit repoDisplay;
        private BindingSource mappingDisplayBS;
        private RepositoryItemLookUpEdit repoMapping;
        private BindingSource mappingSelBS;
        private GridColumn colTemplateName;
        private RepositoryItemTextEdit repoMappingText;
        private SimpleButton buttonKitItems;
        private XtraTabPage tabImageSettings;
        private SimpleButton buttonAddImage;
        private BindingSource mImagesToUploadBS;
        private SimpleButton simpleButton1;
        /// <summary>
        /// Image uploads are listed in this grid through bsS3Images.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgUploads;
        private GridView mS3ImagesGV;
        private BindingSource bsS3Images;
        /// <summary>
        /// A panel hosting a WebBrowser next to a tooltip controller.
        /// </summary>
        private System.Windows.Forms.Panel toolTipPanel;
        private System.Windows.Forms.WebBrowser _webBrowser;
        private ToolTipController toolTipController1;
        private GridColumn colKey;
        private GridColumn colUrl;
        private GridColumn gridColumn2;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private LabelControl labelControl52;
        /// <summary>
        /// These navigation buttons are hidden by the constructor when a new item is being added.
        /// </summary>
        private SimpleButton buttonItemNext;
        private SimpleButton buttonItemPrev;
        private SimpleButton buttonPriceChangeHistory;
        private SimpleButton buttonAddInvVend;
        private SimpleButton buttonRemoveInvVend;
        private LabelControl labelControl13;
        /// <summary>
        /// The constructor shows this only in add mode and always starts it unchecked.
        /// </summary>
        private CheckEdit checkCreatePo;
        private LabelControl labelControl14;
        /// <summary>
        /// Six text editors, numbered 0 to 5, sit next to a checkbox whose name refers to showing
        /// margins as markup.
        /// </summary>
        private TextEdit spinPMargin5;
        private TextEdit spinPMargin4;
        private TextEdit spinPMargin3;
        private TextEdit spinPMargin2;
        private TextEdit spinPMargin1;
        private TextEdit spinPMargin0;
        private TextEdit textItemWeight;
        private LabelControl labelControl16;
        private TextEdit textItemDimensions;
        private LabelControl labelControl15;
        private CheckEdit checkPMarginAsMarkup;
        private DateEdit datePromoEligibleAfter;
        private LabelControl labelControl17;
        private LookUpEdit lookupVendor_gen;
        private LabelControl labelControl53;
        /// <summary>
        /// The brand field; its editor buttons and text style are set in the constructor from the
        /// brand list and the employee's rights.
        /// </summary>
        private LookUpEdit textBrand;
        /// <summary>
        /// The constructor sets this source to the brand list only when at least one brand exists.
        /// </summary>
        private BindingSource bindingInvBrand;
        #endregion

    }

}
