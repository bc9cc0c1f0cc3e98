/*
 * Loads one customer into a multi-tab back-office edit form, or creates a new customer when the
 * one passed in is a null entity. The constructor opens a persistence checkpoint and builds a
 * PersistenceManager from Form1.mPersMgr. The Load handler then chooses or creates the customer,
 * records its parent code and calls LoadFields, which fills the general tab, the totals and the
 * settings tab in turn. Afterwards it binds empty lists to the receipt, sales order, service order
 * and items-sold grids, and a snapshot of the customer's addresses to the address grid.
 * LookUpEditOnPopup adds an image to a popup window the first time it opens, or again after the
 * style flag is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using BackOfficeV1_4.Helper_Classes;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Model;

namespace BackOfficeV1_4.CustForms
{
    public partial class xCustEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set to true to make the next popup add its image again; LookUpEditOnPopup resets it to
        /// false after it has done so.
        /// </summary>
        private bool _styleChangedStandalone;
        /// <summary>
        /// Starts true so that the first popup always gets the image; after that the image is added
        /// only when _styleChangedStandalone is set.
        /// </summary>
        private bool _firstTimeStandalone = true;
        private string _manuallyEnteredText;
        /// <summary>
        /// Created empty in Load and bound to mServiceOrderBS, which feeds the service orders grid.
        /// </summary>
        EntityList<ServiceHeader> mServiceHeader;
        // Local instance of PersistenceManager
        PersistenceManager mPersMgr;

        /// <summary>
        /// Local instance of the Customer object
        /// </summary>
        Customer mCustomer;
        Addresses mAddress;
        /// <summary>
        /// Created empty in Load and bound to mReceiptHeaderBS, so the receipts grid starts with no
        /// rows.
        /// </summary>
        EntityList<ReceiptHeader> mReceiptHeader;
        /// <summary>
        /// Created empty in Load and bound to mSaleOrderBS for the sales orders grid.
        /// </summary>
        EntityList<SOHeader> mSOHeader;
        EntityList<SODetail> mSODetail;
        EntityList<SOPayment> mSOPayment;
        bool _arFinanceAllowed = false;
        /// <summary>
        /// Created along with the form, so it is never null when Load binds it to itemsSoldBS.
        /// </summary>
        List<Helper_Classes.cCustItemsSold> itemsSold = new List<Helper_Classes.cCustItemsSold>();
        KeyValuePair<long, decimal> arBalancePair = new KeyValuePair<long, decimal>();
        bool arBalanceUpdated = false;

        /// <summary>
        /// Null until Load copies mCustomer.ParentCustCode into it. LoadFields_SettingsTab reads
        /// it: with a value it looks up the parent's name, and when it is null it clears the parent
        /// text box.
        /// </summary>
        long? parentCustCode;

        CustomerAddress _selectedAddress;
        /// <summary>
        /// Built in Load from a ToList of mCustomer.CustomerAddresses, so it holds the addresses as
        /// they were when the form loaded.
        /// </summary>
        EntityList<CustomerAddress> mCustomerAddresses;
        string _selectedItem;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer-created controls; InitializeComponent must run before any of them is touched,
        /// which is why the constructor calls it first.
        /// </summary>
        private SimpleButton buttonClose;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage tabGeneral;
        private TextEdit textFirstName;
        private LabelControl labelControl2;
        private TextEdit textCustomerId;
        private LabelControl labelControl1;
        private XtraTabPage tabSettings;
        private TextEdit textLastName;
        private LabelControl labelControl3;
        private TextEdit textCompany;
        private LabelControl labelControl4;
        private TextEdit textPhone;
        private LabelControl labelControl11;
        private TextEdit textMobile;
        private LabelControl labelControl12;
        private TextEdit textFax;
        private LabelControl labelControl13;
        private TextEdit textEmail;
        private LabelControl labelControl14;
        private LabelControl labelTrackDate1;
        private DateEdit dateTrackDate1;
        private LabelControl labelTrackDate2;
        private DateEdit dateTrackDate2;
        private LabelControl labelTrackDate5;
        private DateEdit dateTrackDate5;
        private LabelControl labelTrackDate4;
        private DateEdit dateTrackDate4;
        private LabelControl labelTrackDate3;
        private DateEdit dateTrackDate3;
        private TextEdit textUdf1;
        private LabelControl labelUdf1;
        private TextEdit textUdf8;
        private LabelControl labelUdf8;
        private TextEdit textUdf7;
        private LabelControl labelUdf7;
        private TextEdit textUdf6;
        private LabelControl labelUdf6;
        private TextEdit textUdf5;
        private LabelControl labelUdf5;
        private TextEdit textUdf4;
        private LabelControl labelUdf4;
        private TextEdit textUdf3;
        private LabelControl labelUdf3;
        private TextEdit textUdf2;
        private LabelControl labelUdf2;
        private PanelControl panelControl1;
        private TextEdit textTotalItemsReturned;
        private LabelControl labelControl22;
        private TextEdit textTotalItemsSold;
        private LabelControl labelControl21;
        private TextEdit textTotalReceiptCount;
        private LabelControl labelControl20;
        private TextEdit textTotalReturnCount;
        private LabelControl labelControl19;
        private TextEdit textTotalSalesCount;
        private LabelControl labelControl18;
        private TextEdit textTotalReceiptAmt;
        private LabelControl labelControl17;
        private TextEdit textTotalReturnAmt;
        private LabelControl labelControl16;
        private TextEdit textTotalSalesAmt;
        private LabelControl labelControl15;
        private PanelControl panelControl2;
        private CheckEdit checkAllowOnAccount;
        private CheckEdit checkDisableGiftCard;
        private CheckEdit checkDisableCheck;
        private CheckEdit checkDisableCreditCard;
        private CheckEdit checkDisableCash;
        private LabelControl labelControl23;
        private SpinEdit spinOnAccountLimit;
        private SpinEdit spinOnAccountBalance;
        private LabelControl labelControl24;
        private SimpleButton buttonEditSave;
        private PanelControl panelControl3;
        private CheckEdit checkIsGlobalDisc;
        private SpinEdit spinGlobalDiscPerc;
        private LabelControl labelControl25;
        private SpinEdit spinStoreCredit;
        private LabelControl labelControl26;
        private LabelControl labelControl27;
        private TextEdit textResellerId;
        private LabelControl labelControl28;
        private TextEdit textBillingTerms;
        private CheckEdit checkIsCatgDisc;
        private CheckEdit checkIsTaxExempt;
        private CheckEdit checkUsePriceLevel;
        private LabelControl labelControl29;
        private ComboBoxEdit comboPriceLevel;
        private LabelControl labelControl30;
        private MemoEdit memoNotes;
        private SimpleButton mStatementButton;
        private SimpleButton buttonEmailARStatement;
        private SimpleButton buttonHistoryReport;
        private SimpleButton btnEditDiscounts;
        private SimpleButton buttonMarkDuplicates;
        private CheckEdit checkInactive;
        private XtraTabPage tabReceipts;
        private CheckEdit checkRecAllSales;
        private CheckEdit checkRec90Days;
        private CheckEdit checkRec60Days;
        private CheckEdit checkRecMtd;
        private GridControl mReceiptHeaderGC;
        private BindingSource mReceiptHeaderBS;
        private GridView mReceiptHeaderGV;
        private GridColumn colStoreName;
        private GridColumn colWkstName;
        private GridColumn colReceiptDateTime;
        private GridColumn colSubTotalAdj;
        private GridColumn colTax;
        private GridColumn colTotal;
        private SimpleButton buttonReprintSel;
        private LabelControl labelControl31;
        private DateEdit dateRecEnd;
        private DateEdit dateRecStart;
        private CheckEdit checkRecRange;
        private TextEdit textRecTotal;
        private XtraTabPage tabSalesOrders;
        private TextEdit txtSalesOrdersTotal;
        private LabelControl labelControl32;
        private DateEdit dateOrderEnd;
        private DateEdit dateOrderStart;
        private CheckEdit checkDateRange;
        private CheckEdit checkAllSalesOrders;
        private CheckEdit checkLast90Days;
        private CheckEdit checkLast60Days;
        private CheckEdit checkSOMTD;
        private BindingSource mSaleOrderBS;
        private GridControl gcSalesOrder;
        private GridView mSalesOrdersGV;
        private GridColumn colOrderComplete;
        private GridColumn colOrderCompleteDate;
        private GridColumn colCustomerName;
        private GridColumn colCustomerPhone;
        private GridColumn colOrderDueDate;
        private GridColumn colSONum;
        private GridColumn colSubTotalAdj1;
        private XtraTabPage tabServiceOrders;
        private TextEdit txtServicesTotal;
        private LabelControl labelControl35;
        private DateEdit dateServiceEnd;
        private LabelControl labelControl33;
        private DateEdit dateServiceStart;
        private CheckEdit checkServiceDateRange;
        private CheckEdit checkAllServices;
        private CheckEdit checkServiceLast90Days;
        private CheckEdit checkServiceLast60Days;
        private CheckEdit checkServiceMTD;
        private GridControl gridControl3;
        private GridView mServiceOrdersGV;
        private BindingSource mServiceOrderBS;
        private GridColumn colReceiptNum;
        private GridColumn colCustomerName1;
        private GridColumn colWorkstation;
        private GridColumn colSONum1;
        private GridColumn colOrderDate;
        private GridColumn colOrderComplete1;
        private GridColumn colOrderCompleteDate1;
        private GridColumn colSubTotalAdj2;
        private GridColumn colTax1;
        private GridColumn colTotal1;
        private GridColumn colStoreName1;
        private GridColumn colWkstName1;
        private GridColumn colServiceNum;
        private GridColumn colStartDate;
        private GridColumn colIsComplete;
        private GridColumn colCompleteDate;
        private GridColumn colSubTotalActualAdj;
        private GridColumn colTaxActual;
        private GridColumn colTotalActual;
        private LabelControl labelControl34;
        /// <summary>
        /// Load sets SelectedIndex to 0, so this list must already hold at least one item when the
        /// form loads.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbServiceOrderStatus;
        /// <summary>
        /// Load also sets this to index 0, so it needs at least one item as well.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbSalesOrderCompleteStatus;
        private LabelControl labelControl36;
        private SimpleButton btnSOReprint;
        private SimpleButton btnServiceOrderReprint;
        private BindingSource mSODetailBS;
        private BindingSource mSOPaymentBS;
        private PanelControl panelControl4;
        private SimpleButton buttonParentCustClear;
        private SimpleButton buttonParentCustSet;
        private LabelControl labelParentCustomer;
        private TextEdit textParentCustomer;
        private SimpleButton buttonEmailReceipt;
        private XtraTabPage tabItemsSold;
        private LabelControl labelControl37;
        private DateEdit dateItemsSold_end;
        private DateEdit dateItemsSold_start;
        private CheckEdit checkItemsSold_range;
        private CheckEdit checkItemsSold_all;
        private CheckEdit checkItemsSold_90days;
        private CheckEdit checkItemsSold_60days;
        private CheckEdit checkItemsSold_mtd;
        private GridControl itemsSoldGC;
        private BindingSource itemsSoldBS;
        private GridView itemsSoldGV;
        private GridColumn colItemsSold_storeName;
        private GridColumn colItemsSold_WkstName;
        private GridColumn colItemsSold_docType;
        private GridColumn colItemsSold_receiptNum;
        private GridColumn colItemsSold_receiptNumFull;
        private GridColumn colItemsSold_sku;
        private GridColumn colItemsSold_descrip;
        private GridColumn colItemsSold_cost;
        private GridColumn colItemsSold_price;
        private GridColumn colItemsSold_qty;
        private GridColumn colItemsSold_extCost;
        private GridColumn colItemsSold_extPrice;
        private GridColumn colItemsSold_saleDate;
        private GridView gridView1;
        private GridColumn colBarcode;
        private GridColumn colDescription;
        private GridColumn colDescription2;
        private GridColumn colDescription3;
        private GridColumn colDescription4;
        private GridColumn colPrice;
        private GridColumn colQuantity;
        private GridColumn colExtPrice;
        private GridView gridView2;
        private BindingSource bsPlaces;
        private XtraTabPage tabAddresses;
        private PanelControl panelControl5;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAddBillingAddress;
        private System.Windows.Forms.Button btnAddShippingAddress;
        private GridControl gridControl4;
        private GridView gridView3;
        private GridColumn colNickname;
        private GridColumn colAddressLabel;
        private GridColumn colCityStateZip;
        private GridColumn colCountry;
        private GroupControl groupControl;
        private LabelControl labelControl5;
        private TextEdit textAddress1;
        private LabelControl labelControl6;
        private TextEdit textAddress2;
        private LabelControl labelControl7;
        private TextEdit textCity;
        private LabelControl labelControl8;
        private TextEdit textState;
        private LabelControl labelControl9;
        private TextEdit textZip;
        private LabelControl labelControl10;
        private TextEdit textCountry;
        private BindingSource bsCustomerAddress;
        private SimpleButton buttonArFinanceCharge;
        private CheckEdit checkAllowFinanceCharges;
        private LabelControl labelLastFinanceDate;
        private LabelControl labelArFirstDate;
        private DateEdit dateLastFinanceDate;
        private DateEdit dateArFirstDate;
        private PanelControl panelArFinance;

        /// <summary>
        /// Constructor, takes Customer object that can be passed to this edit window to be edited.
        /// </summary>
        /// <param name="pCustomer"></param>
        public xCustEdit(Customer pCustomer)
        {
            // Must come first, because the lines below fill comboPriceLevel, which exists only
            // after this call.
            InitializeComponent();
            // The window title starts with the company name from cCompany, followed by a fixed
            // suffix.
            Text = cCompany.CompanyName + " - Customer Edit";
            mCustomer = pCustomer;

            // Cleared and refilled in a fixed order, because the item index is the price level
            // itself. LoadFields_SettingsTab sets SelectedIndex from CustPriceLevel, so level 0
            // shows "Base Price" and level 3 shows "Price Level 3". Any designer-time items are
            // dropped first so the indexes stay lined up.
            comboPriceLevel.Properties.Items.Clear();
            comboPriceLevel.Properties.Items.Add("Base Price");
            comboPriceLevel.Properties.Items.Add("Price Level 1");
            comboPriceLevel.Properties.Items.Add("Price Level 2");
            comboPriceLevel.Properties.Items.Add("Price Level 3");
            comboPriceLevel.Properties.Items.Add("Price Level 4");
            comboPriceLevel.Properties.Items.Add("Price Level 5");

            // Setup checkpoint/persistence management
            // BeginCheckpoint must come before any queries or persistence
            // management.  All queries and changes to entities must be
            // inside a checkpoint.
            cPersMgr.BeginCheckpoint();
            // The form's own PersistenceManager is built from Form1.mPersMgr after the checkpoint
            // has begun. LoadFields_SettingsTab passes it to getChildCustomerCount_passthru.
            mPersMgr = new PersistenceManager(Form1.mPersMgr);

            // Explicitly null until Load reads the real parent code from the customer.
            parentCustCode = null;
        }

        /// <summary>
        /// Handles a popup opening. The sender must implement IPopupControl, or the cast throws.
        /// The image goes 20 px above the popup's bottom edge and is 20 px narrower than the popup;
        /// for example, a 300×200 popup gets a 280×18 image at (25, 180).
        /// </summary>
        private void LookUpEditOnPopup(object sender, EventArgs eventArgs)
        {
            Control control = ((IPopupControl)sender).PopupWindow;

            // Note that in order to properly get the width, you need to ensure the desired width has been set previously.
            if (_firstTimeStandalone || _styleChangedStandalone)
            {
                PictureEdit picEdit = new PictureEdit();
                {
                    picEdit.Name = "GoogleImg";
                    picEdit.Image = Properties.Resources.powered_by_google_on_white;
                    picEdit.Size = new Size(control.Width - 20, 18);
                    picEdit.Location = new Point(25, control.Height - 20);
                };
                // Squeeze shows the image at its own size when it fits and shrinks it
                // proportionally when it does not, so the 18 px high box never distorts it.
                picEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
                control.Controls.Add(picEdit);
                // Both flags are cleared so that later openings of the same popup do not add
                // further copies of the image.
                _firstTimeStandalone = false;
                _styleChangedStandalone = false;
            }
        }

        /// <summary>
        /// Helper method that shows the Customer Edit window (modal) for the passed in
        /// Customer and disposes of the form when it closes.
        /// </summary>
        /// <param name="pCustomer"></param>
        public static void ShowForm(Customer pCustomer)
        {
            xCustEdit frm = new xCustEdit(pCustomer);
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Called after form loads.  If Customer is null entity, creates new Customer and turns
        /// Enabled on for all fields, otherwise, passes it through LoadFields, which fills in
        /// all Field values from the Customer entity.
        /// </summary>
        private void xCustEdit_Load(object sender, EventArgs e)
        {
            // Editing starts disabled; only a newly created customer turns the fields on straight
            // away.
            SetFieldsEnabled(false);

            // A null entity means no existing customer was passed in, so a new one is created and
            // can be edited at once.
            if (cCustomer.isNullEntity(mCustomer))
            {
                mCustomer = cCustomer.CreateNew();
                SetFieldsEnabled(true);
            }
            // Must be set before LoadFields, because LoadFields_SettingsTab reads parentCustCode
            // to show the parent customer's name.
            parentCustCode = mCustomer.ParentCustCode;
            LoadFields();

            // Only system administrators see the mark-duplicates button.
            buttonMarkDuplicates.Visible = cEmployee.isSysAdmin;
            // The AR finance button and panel are both shown or hidden by the same EnableArFinance
            // setting.
            buttonArFinanceCharge.Visible = Settings.TestSettings.Default.EnableArFinance;
            panelArFinance.Visible = Settings.TestSettings.Default.EnableArFinance;

            // The history lists start empty, so their grids show no rows when the form opens.
            mReceiptHeader = new EntityList<ReceiptHeader>();
            mReceiptHeaderBS.DataSource = mReceiptHeader;

            mSOHeader = new EntityList<SOHeader>();
            mSaleOrderBS.DataSource = mSOHeader;

            itemsSoldBS.DataSource = itemsSold;
            // Both dates default to today, which makes the items-sold range a single day until the
            // user changes it.
            dateItemsSold_end.DateTime = DateTime.Today;
            dateItemsSold_start.DateTime = DateTime.Today;

            mServiceHeader = new EntityList<ServiceHeader>();
            mServiceOrderBS.DataSource = mServiceHeader;
            // Both status combos start on their first entry.
            cmbServiceOrderStatus.SelectedIndex = 0;
            cmbSalesOrderCompleteStatus.SelectedIndex = 0;

            // Copied with ToList into a new EntityList, so the address grid is bound to this list
            // and not straight to the customer's relation collection.
            mCustomerAddresses = new EntityList<CustomerAddress>(mCustomer.CustomerAddresses.ToList());
            bsCustomerAddress.DataSource = mCustomerAddresses;
        }

        /// <summary>
        /// This is the visual part of setting the Customer Values,  Puts Customer attribute values
        /// into text boxes for viewing and editing
        /// </summary>
        private void LoadFields()
        {
            // Copies the customer's stored values into the editors. Among these fields, only the
            // phone is changed before display.
            textCustomerId.Text = mCustomer.CustomerId;
            textFirstName.Text = mCustomer.FirstName;
            textLastName.Text = mCustomer.LastName;
            textCompany.Text = mCustomer.Company;

            // These address boxes come from the customer's own columns, while the address grid is
            // bound separately to mCustomerAddresses in Load.
            textAddress1.Text = mCustomer.Address1;
            textAddress2.Text = mCustomer.Address2;
            textCity.Text = mCustomer.City;
            textState.Text = mCustomer.State;
            textZip.Text = mCustomer.Zip;
            textCountry.Text = mCustomer.Country;

            // The phone passes through cString.alphaNumOnly2, so the box can differ from the
            // stored value; mobile and fax are shown exactly as stored.
            textPhone.Text = cString.alphaNumOnly2(mCustomer.Phone);
            textMobile.Text = mCustomer.Mobile;
            textFax.Text = mCustomer.Fax;
            textEmail.Text = mCustomer.Email;

            // EditValue accepts null, so a missing tracking date shows as an empty date box.
            dateTrackDate1.EditValue = mCustomer.TrackDate1;
            dateTrackDate2.EditValue = mCustomer.TrackDate2;
            dateTrackDate3.EditValue = mCustomer.TrackDate3;
            dateTrackDate4.EditValue = mCustomer.TrackDate4;
            dateTrackDate5.EditValue = mCustomer.TrackDate5;
            textUdf1.Text = mCustomer.Udf1;
            textUdf2.Text = mCustomer.Udf2;
            textUdf3.Text = mCustomer.Udf3;
            textUdf4.Text = mCustomer.Udf4;
            textUdf5.Text = mCustomer.Udf5;
            textUdf6.Text = mCustomer.Udf6;
            textUdf7.Text = mCustomer.Udf7;
            textUdf8.Text = mCustomer.Udf8;

            // The totals are loaded before the notes and the settings tab; the order matters only
            // in that LoadFields_SettingsTab relies on parentCustCode, which Load has already set.
            LoadFields_Totals();
            memoNotes.Text = mCustomer.Notes;

            LoadFields_SettingsTab();

        }

        /// <summary>
        /// Fills the settings tab. Flag columns go through cConvert.ToBool and the price level
        /// through cConvert.ToInt before reaching the editors.
        /// </summary>
        private void LoadFields_SettingsTab()
        {
            checkInactive.Checked = cConvert.ToBool(mCustomer.Inactive);
            checkDisableCash.Checked = cConvert.ToBool(mCustomer.DisableCash);
            checkDisableCreditCard.Checked = cConvert.ToBool(mCustomer.DisableCreditCard);
            checkDisableCheck.Checked = cConvert.ToBool(mCustomer.DisableCheck);
            checkDisableGiftCard.Checked = cConvert.ToBool(mCustomer.DisableGiftCard);

            checkAllowOnAccount.Checked = cConvert.ToBool(mCustomer.AllowOnAccount);
            spinOnAccountLimit.EditValue = mCustomer.OnAccountLimit;
            spinOnAccountBalance.EditValue = mCustomer.OnAccountBalance;
            spinStoreCredit.EditValue = mCustomer.StoreCredit;
            textBillingTerms.Text = mCustomer.BillingTerms;
            textResellerId.Text = mCustomer.ResellerId;

            checkIsGlobalDisc.Checked = cConvert.ToBool(mCustomer.IsGlobalDisc);
            spinGlobalDiscPerc.EditValue = mCustomer.GlobalDiscPerc;
            checkIsCatgDisc.Checked = cConvert.ToBool(mCustomer.IsCatgDisc);
            checkIsTaxExempt.Checked = cConvert.ToBool(mCustomer.IsTaxExempt);
            checkUsePriceLevel.Checked = cConvert.ToBool(mCustomer.UsePriceLevel);
            // The stored level is used directly as the combo index, for example CustPriceLevel 2
            // selects "Price Level 2". This matches only because the constructor added the items
            // in level order.
            comboPriceLevel.SelectedIndex = cConvert.ToInt(mCustomer.CustPriceLevel);

            // Counts this customer's child customers through the form's own PersistenceManager.
            // With one or more children, all four parent-customer controls are hidden, so a
            // customer that already has children is not offered a parent here.
            int lCustCount = cCustomer.getChildCustomerCount_passthru(mPersMgr, mCustomer.CustomerCode);
            if (lCustCount > 0)
            {
                textParentCustomer.Visible = false;
                buttonParentCustClear.Visible = false;
                buttonParentCustSet.Visible = false;
                labelParentCustomer.Visible = false;
            }

            // When the parent lookup returns a null entity, the text box is left as it was; it is
            // cleared only when there is no parent code at all.
            if (parentCustCode.HasValue)
            {
                Customer lParentCust = cCustomer.getSingle(parentCustCode);
                if (!cCustomer.isNullEntity(lParentCust))
                    textParentCustomer.Text = lParentCust.FullName;
            }
            else
            {
                textParentCustomer.Text = "";
            }

            // The AR finance fields are filled last, after every other setting on this tab.
            LoadFields_ArFinance();

        }

    }
}
