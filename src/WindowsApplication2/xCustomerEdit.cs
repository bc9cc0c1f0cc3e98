/*
 * Builds the customer edit window as a DevExpress form whose partial-class fields hold the
 * IdeaBlade entity lists, binding sources, editors, grids and tab pages used to show and change
 * one customer. The constructor runs the designer setup first, then stores the persistence manager
 * and the add flag it receives from the caller. It sets the window title, picks which receipt
 * sub-page is shown, fills the default receipt date range, restores the saved layout and starts a
 * checkpoint on the shared manager. Every control is read or set only after InitializeComponent
 * has created it. WndProc watches for the window's last non-client destroy message so the taskbar
 * icon helper runs before the base class handles it.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using Properties = WindowsApplication2.Properties;
#endregion

namespace WindowsApplication2
{
    /// <summary>
    /// Summary description for xCustomerEdit.
    /// </summary>
    public partial class xCustomerEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Persistence manager supplied by the caller rather than created here; the constructor's
        /// checkpoint is opened on this same instance, so the caller and this form work against one
        /// manager and whatever state it holds.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Entity lists for each kind of record the form works with; mCustomer and mCustomerAll are
        /// separate lists of the same entity type, as are mAddress and mAddressFind, and
        /// mAccountAudit and mOpenAr.
        /// </summary>
        private EntityList<Customer> mCustomer;
        private EntityList<Customer> mCustomerAll;
        private EntityList<Addresses> mAddress;
        private EntityList<Addresses> mAddressFind;
        private EntityList<ZipCodes> mZipCode;
        private EntityList<ReceiptHeader> mReceiptHeader;
        private EntityList<SOHeader> mSoHeader;
        private EntityList<CustomerAddress> mCustomerAddress;
        private EntityList<TaxGroups> mTaxGroup;
        private EntityList<ReferalType> mReferalType;
        private EntityList<ServiceHeader> mServiceHeader;
        private EntityList<AccountAudit> mAccountAudit;
        private EntityList<AccountAudit> mOpenAr;
        /// <summary>
        /// Two holders for customer address display rows exist side by side: an untyped ArrayList
        /// and a typed list of the helper address class, and they are distinct objects.
        /// </summary>
        private ArrayList mCustAddrDisp;
        private List<Helper_Classes.cCustomerAddress> lCustAddrDisp;
        private List<Helper_Classes.cCustomerItemsSold> listCustItemsSold;
        /// <summary>
        /// mCurrent is private, while bCustomer is a public field that callers can read or assign
        /// directly; the Customer property further down is a third, independent slot.
        /// </summary>
        private Customer mCurrent;
        public Customer bCustomer;
        private long mCompanyCode;
        private long mSelectedCustomer;
        private bool isAdd;
        private long mZipId;
        /// <summary>
        /// City, state and zip text are kept as plain strings next to the numeric mZipId, apart
        /// from the address entities and the zip code list.
        /// </summary>
        private string mCity;
        private string mState;
        private string mZipCodeVar;
        private Addresses aAddress;
        /// <summary>
        /// These DateTime fields have no initializer, so each holds DateTime.MinValue until
        /// assigned; dateReceiptStart and dateReceiptEnd are separate from the deReceiptStart and
        /// deReceiptEnd editors that the constructor fills.
        /// </summary>
        private DateTime cutoffDate;
        private DateTime dateReceiptStart;
        private DateTime dateReceiptEnd;
        private bool isNewRow;
        private DateTime mFallback;
        private DateTime serviceStart;
        private DateTime serviceEnd;
        /// <summary>
        /// Set to false, which is also the bool default, and held apart from the checked state of
        /// the checkServiceViewCompleted editor.
        /// </summary>
        private bool serviceViewCompleted = false;

        private BindingSource mCustomerBS;
        private BindingSource mAddressBS;
        private BindingSource mZipCodeBS;
        private TextEdit xZipTB;
        private TextEdit xStateTB;
        private TextEdit xCityTB;
        private TextEdit xAddress2TB;
        private TextEdit xAddress1TB;
        private LabelControl mAddressesZipCodesZipLabelControl;
        private LabelControl mAddressesZipCodesStateLabelControl;
        private LabelControl mAddressesZipCodesCityLabelControl;
        private LabelControl mAddressesAddress2LabelControl;
        private LabelControl mAddressesAddress1LabelControl;
        private LabelControl mCustomerIdLabelControl;
        private LabelControl mFirstNameLabelControl;
        private LabelControl mLastNameLabelControl;
        private LabelControl mPhoneLabelControl;
        private LabelControl mMobileLabelControl;
        private LabelControl mFaxLabelControl;
        private LabelControl mEmailLabelControl;
        private SimpleButton mSaveButton;
        private SimpleButton mCancelButton;
        private DXValidationProvider dxValidationProvider1;
        private LabelControl mNotesLabelControl;
        private LabelControl mAllowOnAccountLabelControl;
        private LabelControl mOnAccountLimitLabelControl;
        private LabelControl mOnAccountBalanceLabelControl;
        private GridControl mSoHeaderGC;
        private GridView mSoDetailGV;
        private GridColumn colItemNumber;
        private GridColumn colDescription1;
        private GridColumn colPrice1;
        private GridColumn colQuantity1;
        private GridColumn colQtyReceived, colQtyDue;
        private GridColumn colExtPrice1;
        private GridView mSoHeaderGV;
        private GridColumn colInvGroupName;
        private GridColumn colOrderDate;
        private GridColumn colOrderDate1;
        private GridColumn colTotal;
        private CheckEdit mSalesAllCB;
        private CheckEdit mSales90CB;
        private CheckEdit mSales60CB;
        private CheckEdit mSalesMTDCB;
        private LabelControl labelControl1;
        private TextEdit mTotalSalesTE;
        private GridControl mReceiptHeaderGC;
        private GridView mReceiptDetailGV;
        private GridColumn colBarcode;
        private GridColumn colDescription;
        private GridColumn colSize;
        private GridColumn colAttribute;
        private GridColumn colPrice;
        private GridColumn colQuantity;
        private GridColumn colExtPrice;
        private GridView mReceiptHeaderGV;
        private GridColumn colStoreName;
        private GridColumn colWkstName;
        private GridColumn colReceiptNum;
        private GridColumn colReceiptDateTime;
        private GridColumn colReceiptDateTime1;
        private GridColumn colTax1;
        private GridColumn colTotalSalesWTax;
        private GridColumn colTotalSales;
        private SimpleButton mStatementButton;
        private SimpleButton mDiscButton;
        private CheckEdit mIsGlobalDiscCheckEdit;
        private CheckEdit mIsCatgDiscCheckEdit;
        private LabelControl mIsTaxExemptLabelControl;
        private LabelControl mResellerIdLabelControl;
        private LabelControl mIsGlobalDiscLabelControl;
        private LabelControl mIsCatgDiscLabelControl;
        private LabelControl mGlobalDiscPercLabelControl;
        private LabelControl mStoreCreditLabelControl;
        private TextEdit mExtId_TE;
        private LabelControl labelControl2;
        private TextEdit mCustomerId_TE;
        private TextEdit mFirstName_TE;
        private TextEdit mLastName_TE;
        private TextEdit mOnAccountLimit_TE;
        private CheckEdit mAllowOnAccount_CE;
        private TextEdit mOnAccountBalance_TE;
        private TextEdit mStoreCredit_TE;
        private TextEdit mResellerId_TE;
        private TextEdit mPhone_TE;
        private TextEdit mMobile_TE;
        private TextEdit mFax_TE;
        private TextEdit mEmail_TE;
        private MemoEdit mNotes_ME;
        private TextEdit mGlobalDiscPerc_TE;
        private CheckEdit mIsTaxExempt_CE;
        private PanelControl panelControl1;
        private TextEdit mItemsReturned_TE;
        private TextEdit mItemsSold_TE;
        private TextEdit mReceiptCount_TE;
        private TextEdit mReturnCount_TE;
        private TextEdit mSalesCount_TE;
        private TextEdit mTotalReceipts_TE;
        private TextEdit mTotalReturns_TE;
        private LabelControl labelControl3;
        private TextEdit mTotalSales_TE;
        private LabelControl labelControl10;
        private LabelControl labelControl9;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private SimpleButton mCustAddrEditButton;
        private CheckEdit mUsePriceLevel_CE;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private ComboBoxEdit mPriceLevel_CB;
        private BindingSource mReceiptHeaderBS;
        private BindingSource mSoHeaderBS;
        private TextEdit mCompany_TE;
        private LabelControl labelControl13;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage tabGeneral;
        private XtraTabPage tabSettings;
        private XtraTabPage tabAddresses;
        private XtraTabPage tabReceipts;
        private XtraTabPage tabSalesOrders;
        private LabelControl labelControl14;
        private TextEdit mTotalSalesTE_SO;
        private CheckEdit mSalesMTDCB_SO;
        private CheckEdit mSalesAllCB_SO;
        private CheckEdit mSales60CB_SO;
        private CheckEdit mSales90CB_SO;
        private LabelControl labelControl17;
        private CheckEdit mDisableGiftCard_CE;
        private LabelControl labelControl16;
        private CheckEdit mDisableCheck_CE;
        private LabelControl labelControl15;
        private CheckEdit mDisableCreditCard_CE;
        private LabelControl labelControl18;
        private CheckEdit mDisableCash_CE;
        private GridControl mSecAddress_GC;
        private GridView mSecAddress_GV;
        private GridColumn colAddress1;
        private GridColumn colAddress2;
        private GridColumn colCity;
        private GridColumn colState;
        private GridColumn colZip;
        private GroupControl groupControl1;
        private TextEdit xZipTB_a;
        private TextEdit xStateTB_a;
        private TextEdit xCityTB_a;
        private TextEdit xAddress2TB_a;
        private TextEdit xAddress1TB_a;
        private LabelControl labelControl19;
        private LabelControl labelControl20;
        private LabelControl labelControl21;
        private LabelControl labelControl22;
        private LabelControl labelControl23;
        private BindingSource mCustomerAddressBS;
        private BindingSource mCustAddrDispBS;
        private SimpleButton mPrintSoButton;
        private GridColumn colSoNumFull;
        private SimpleButton mPrintReceiptButton;
        private GridColumn colTaxGroupName;
        private BindingSource mTaxGroupBS;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private LabelControl labelShipTaxRate;
        private LookUpEdit lookupTaxGroup;
        private LabelControl labelTrackDate1;
        private DateEdit editTrackDate1;
        private LabelControl labelTrackDate5;
        private DateEdit editTrackDate5;
        private LabelControl labelTrackDate4;
        private DateEdit editTrackDate4;
        private LabelControl labelTrackDate3;
        private DateEdit editTrackDate3;
        private LabelControl labelTrackDate2;
        private DateEdit editTrackDate2;
        private LabelControl labelControl25;
        private LookUpEdit lookupReferalType;
        private BindingSource mReferalTypeBS;
        private TextEdit textUDF2;
        private TextEdit textUDF1;
        private LabelControl labelUDF3;
        private TextEdit textUDF3;
        private LabelControl labelUDF2;
        private LabelControl labelUDF1;
        private MemoEdit memoChildren;
        private LabelControl labelControl28;
        private LabelControl labelControl27;
        private TextEdit textSpouse;
        private LabelControl labelControl26;
        private TextEdit textOccupation;
        private XtraTabPage tabServiceOrder;
        private GridControl mServiceHeaderGC;
        private GridView mServiceHeaderGV;
        private BindingSource mServiceHeaderBS;
        private GridColumn colStoreName1;
        private GridView mServiceDetailGV;
        private GridView mServiceTenderGV;
        private GridView mServiceWorkGV;
        private GridColumn colServiceNum_Wkst;
        private GridColumn colStartDate;
        private GridColumn colSubTotalActual;
        private GridColumn colTaxActual;
        private GridColumn colTotalActual;
        private GridColumn colBarcode1;
        private GridColumn colDescription2;
        private GridColumn colPrice2;
        private GridColumn colQuantity2;
        private GridColumn colExtPrice2;
        private GridColumn colTenderType;
        private GridColumn colAmount;
        private GridColumn colTimeStamp;
        private GridColumn colTimeStamp1;
        private GridColumn colServiceNum;
        private GridColumn colDescription3;
        private GridColumn colPriceActual;
        private GridColumn colHoursActual;
        private GridColumn colExtPrice3;
        private CheckEdit checkServiceViewCompleted;
        private SimpleButton buttonServiceDateFilter;
        private LabelControl labelServiceFilter;
        private SimpleButton buttonServiceViewDetails;
        private GridColumn colComments;
        private CheckEdit checkStoreCreditReceipt;
        private GridView mReceiptTenderGV;
        private GridColumn colTenderType1;
        private GridColumn colAmount1;
        private GridView mSoPaymentGV;
        private GridColumn colTenderType2;
        private GridColumn colAmount2;
        private GridColumn colPaymentDate;
        private GridColumn colPaymentDate1;
        private CheckEdit checkStoreCreditSO;
        private GridColumn colIsVoided;
        private CheckEdit checkStoreCreditService;
        private GridView mServiceIntakeGV;
        private GridColumn colItemDescriptor1;
        private GridColumn colItemDescriptor2;
        private GridColumn colItemDescriptor3;
        private GridColumn colItemDescriptor4;
        private GridColumn colItemDescriptor5;
        private GridColumn colComments1;
        private GridColumn colComments2;
        private TextEdit textUDF7;
        private LabelControl labelUDF8;
        private TextEdit textUDF8;
        private LabelControl labelUDF7;
        private TextEdit textUDF5;
        private TextEdit textUDF4;
        private LabelControl labelUDF6;
        private TextEdit textUDF6;
        private LabelControl labelUDF5;
        private LabelControl labelUDF4;
        private CheckEdit checkTaxOverrideReceipt;
        private LabelControl labelControl24;
        private TextEdit textCountry;
        private GridColumn colNickname;
        private LabelControl labelControl29;
        private TextEdit textBillingTerms;
        private SimpleButton buttonAccountAudit;
        private XtraTabControl tabControlReceipts;
        private XtraTabPage tabReceiptHeaders;
        private SimpleButton buttonShowItemsSold;
        private XtraTabPage tabItemsSold;
        private GridControl listCustItemsSoldGC;
        private GridView gridItemsReceipts;
        private GridColumn colStoreName2;
        private GridColumn colReceiptNumFull;
        private GridColumn colReceiptDateTime2;
        private GridColumn colSubTotalAdj;
        private GridColumn colTax;
        private GridColumn colTotal1;
        private GridView gridCustItemsSold;
        private GridColumn colSku;
        private GridColumn colDescription4;
        private GridColumn colDescription21;
        private GridColumn colDescription31;
        private GridColumn colDescription41;
        private GridColumn colSize1;
        private GridColumn colAttribute1;
        private GridColumn colDepartment;
        private GridColumn colCategory;
        private GridColumn colSubCategory;
        private GridColumn colVendor;
        private GridColumn colExtPrice4;
        private GridColumn colQuantity3;
        private GridColumn colPrice3;
        private GridColumn colAvgPrice;
        private GridColumn colQuantitySold;
        private GridColumn colQuantityReturned;
        private SimpleButton buttonShowReceiptHeaders;
        private BindingSource listCustItemsSoldBS;
        private GridColumn colIsARPayment;
        private BarManager barManager1;
        private Bar bar2;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem scTechnician;
        private SimpleButton buttonEmailArStatement;
        private SimpleButton buttonHistoryReport;
        private SimpleButton buttonVerifyArCharges;
        private SimpleButton buttonVerifyCustomerTotals;
        private BindingSource mOpenArBS;
        private XtraTabPage tabOpenAr;
        private GridControl mOpenArGC;
        private GridView mOpenArGV;
        private GridColumn colTimeStamp2;
        private GridColumn colTimeStamp3;
        private GridColumn colStoreName3;
        private GridColumn colWkstName1;
        private GridColumn colDocNameFull;
        private GridColumn colValueChange;
        private GridColumn colUsername;
        private GridColumn colPaidOffAmount;
        private GridColumn colPaidOffDate;
        private SimpleButton buttonReceiptReprintAll;
        private LabelControl labelControl30;
        private DateEdit deReceiptEnd;
        private DateEdit deReceiptStart;
        private CheckEdit checkReceiptDateRange;
        private SimpleButton buttonChangeLoyalty;
        private TextEdit textLoyalty;
        private LabelControl labelLoyaltyInfo;
        private TextEdit textLoyaltyBalance;
        private LabelControl labelLoyaltyBalance;
        private CheckEdit checkCreateLoyalty;
        private SimpleButton buttonLoyaltyHistory;
        private LabelControl labelControl31;
        private CheckEdit checkInactive;
        private SimpleButton buttonCheckDelete;
        private SimpleButton buttonExportReceipts;
        private SimpleButton buttonExportReceiptItems;
        private SimpleButton buttonFinanceCharge;
        private GroupControl groupArFinance;
        private DateEdit dateLastFinanceDate;
        private DateEdit dateArFirstDate;
        private LabelControl labelControl34;
        private LabelControl labelControl33;
        private LabelControl labelControl32;
        private CheckEdit checkAllowFinanceCharges;
        private SimpleButton btnMergeCustomer;
        private SimpleButton btnArPaymentInfo;
        /// <summary>
        /// _arFinanceAllowed starts false while bCalcSales and bCalcSales_SO start true; as
        /// instance fields, each newly opened form starts from these same values.
        /// </summary>
        private bool _arFinanceAllowed = false;
        private bool bCalcSales = true;
        private bool bCalcSales_SO = true;
        /// <summary>
        /// Default date held as an instance field, so each form gets its own copy built when the
        /// form is created.
        /// </summary>
        private DateTime defaultDate = new DateTime(2009, 1, 1);
        /// <summary>
        /// mIsEdit is not derived from the AddItem argument; the constructor leaves it false
        /// whether the form is opened to add or to edit.
        /// </summary>
        private bool mIsEdit = false;

        /// <summary>
        /// Starts as Close, so that is the value held until other code assigns a different
        /// cServiceEditReturn member.
        /// </summary>
        private cServiceEditReturn aResult = cServiceEditReturn.Close;

        /// <summary>
        /// The empty delegate initializer gives the event at least one handler, so raising it needs
        /// no null check as long as the field is not cleared; the event shares its name with its
        /// delegate type MainFormTrigger.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate { };
        /// <summary> 
        /// Required designer variable.
        /// </summary>

        public xCustomerEdit(PersistenceManager passedin, bool AddItem)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Only the reference is stored, so anything loaded or changed through it lives in the
            // caller's manager.
            mPersMgr = passedin;
            // Copied straight from AddItem and not changed again in the constructor.
            isAdd = AddItem;

            // The title is rebuilt from the configured program name and then has " - Customer
            // Edit" appended; with a program name of "Shop" the title reads "Shop - Customer
            // Edit".
            this.Text = CompanySettings.Default.ProgramName;

            this.Text = this.Text + " - Customer Edit";

            // The CustomerShowItemsSold setting picks which receipt sub-page is selected first:
            // true selects the items sold page, false the receipt headers page.
            if (CompanySettings.Default.CustomerShowItemsSold)
                tabControlReceipts.SelectedTabPage = tabItemsSold;
            else
                tabControlReceipts.SelectedTabPage = tabReceiptHeaders;
            // Headers of the inner receipt tab control are hidden, so the user cannot click
            // between the two sub-pages; the page shown changes only when code sets
            // SelectedTabPage.
            tabControlReceipts.ShowTabHeader = DefaultBoolean.False;
            //
            //Setup the Defaults
            deReceiptStart.DateTime = DateTime.Today;
            // Start uses Today (midnight) and end uses Now, so the default range covers today from
            // midnight up to the moment the form is built; opened at 14:30, it runs from 00:00 to
            // 14:30.
            deReceiptEnd.DateTime = DateTime.Now;

            // The saved layout is restored after the date editors are filled and before the
            // checkpoint is started.
            RestoreSavedLayout();
            // Starts a checkpoint through the helper once the rest of setup is done; because the
            // manager came from the caller, the checkpoint is taken on the caller's manager.
            Helper_Classes.cPersistenceHelper.BeginCheckpoint(mPersMgr);

            //
            //Setup the Mouse Events
            Helper_Classes.cXtraForm.SetupControlMouseMove_Start(this);
        }

        /// <summary>
        /// Auto-implemented property with its own hidden backing field; it is not linked to
        /// bCustomer or mCurrent.
        /// </summary>
        public Customer Customer { get; set; }

        /// <summary>
        /// Overrides the window procedure only to react to one message; every message, including
        /// that one, is still passed on to the base class.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            // WM_NCDESTROY
            const int WM_NCDESTROY = 0x00000082;
            // WM_NCDESTROY is the last message a window receives, sent after its child windows
            // have been destroyed.
            if (msg.Msg == WM_NCDESTROY)
            {
                // Runs before base.WndProc so the taskbar icon is reset while the window handle is
                // still valid, ahead of the base class's own handling of the destroy message.
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }
    }
}
