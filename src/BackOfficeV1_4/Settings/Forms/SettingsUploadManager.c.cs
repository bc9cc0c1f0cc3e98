/*
 * Builds in-memory model objects from the program's settings groups for a two-tab form. The Load
 * handler fills one list with nineteen group names and binds it to both combo boxes. When either
 * box's selected value changes, its handler matches the chosen name against the same nameof
 * expressions that produced it. The matching case creates a new model and copies each listed value
 * from that group's Default instance into it, one property per line. The models are kept in form
 * fields shared by both handlers, so a later selection in either box replaces the model built
 * earlier for that group. ShowForm opens the form modally and disposes it afterwards, so the
 * models last only as long as that dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

using Newtonsoft.Json;
using BackOfficeV1_4.AWS.S3;

namespace BackOfficeV1_4.Settings.Forms {
    public partial class SettingsUploadManager : Form {
        /// <summary>
        /// Holds the names of the settings groups shown in both combo boxes. The constructor
        /// creates it empty and Load fills it. Each entry is the exact text that one case label in
        /// each selection handler matches, so adding a name here without adding a case in both
        /// handlers makes that name fall through to default and do nothing.
        /// </summary>
        private BindingList<string> _settingsFiles;

        /// <summary>
        /// Model built from AppSettings.Default when the AppSettings entry is chosen. It is null
        /// until then, and every later selection of that entry replaces it with a new instance.
        /// </summary>
        private Models.HO_AppSettings _appSettings;
        /// <summary>
        /// Filled from WebOrder.A2CartSettings.Default for the A2CartSettings entry. Its shipping
        /// methods are copied item by item into a list owned by the model.
        /// </summary>
        private Models.A2CartSettings _a2cSettings;
        /// <summary>
        /// Filled from AsyncSettings.Default, one property per line, when the AsyncSettings entry
        /// is chosen in either box.
        /// </summary>
        private Models.AsyncSettings _asyncSettings;
        /// <summary>
        /// Holds the two values read from AuthSettings.Default, LastConnectionTime and
        /// OnlineStartup.
        /// </summary>
        private Models.AuthSettings _authSettings;
        /// <summary>
        /// Built for the entry named AWSS3, from AWS.S3.AWSS3.Default. The entry name and this
        /// model's type name differ, so searching for one does not find the other.
        /// </summary>
        private Models.AWSS3Settings _awss3Settings;
        /// <summary>
        /// Holds CacheSaved and ThreadLock as read from CacheSettings.Default at the moment of
        /// selection.
        /// </summary>
        private Models.CacheSettings _cacheSettings;
        /// <summary>
        /// Built from CompanySettings.Default. Its IsLAN property is filled from the setting
        /// spelled isLAN, and it is the largest mapping after the layout and async groups.
        /// </summary>
        private Models.CompanySettings _companySetting;
        /// <summary>
        /// Filled from WebOrder.CustomSettings.Default for the CustomSettings entry, with each
        /// value assigned directly.
        /// </summary>
        private Models.CustomSettings _customSettings;
        /// <summary>
        /// Filled from EmailSettings.Default when EmailSettings is chosen. This includes both
        /// account blocks, the default account and the SMTP account, with their ports and
        /// passwords.
        /// </summary>
        private Models.EmailSettings _emailSettings;
        /// <summary>
        /// Filled from FormLayoutSettings.Default. Its MarkDownSellThrough property comes from the
        /// setting spelled MarkdownSellThru.
        /// </summary>
        private Models.FormLayoutSettings _formLayoutSettings;
        /// <summary>
        /// Holds the three values read from InvSettings.Default.
        /// </summary>
        private Models.InvSettings _invSettings;
        /// <summary>
        /// Filled from LabelSettings.Default when the LabelSettings entry is chosen.
        /// </summary>
        private Models.LabelSettings _labelSettings;
        /// <summary>
        /// Filled from LogFileSettings.Default. Its Expression property takes the setting named
        /// Expressions, plural.
        /// </summary>
        private Models.LogFileSettings _logFileSettings;
        /// <summary>
        /// Built for the entry named NOP_Commerce, from WebOrder.NOP_Commerce.Default.
        /// </summary>
        private Models.NOP_CommerceSettings _nop_CommerceSettings;
        private Models.OptionalSettings _optionalSettings;
        private Models.PersistenceSettings _persistenceSettings;
        private Models.PingSettings _pingSettings;
        /// <summary>
        /// Filled from PISettings.Default, five column numbers plus the import path and template
        /// id.
        /// </summary>
        private Models.PISettings _piSettings;
        /// <summary>
        /// Built for the entry named PresetLayouts, from PresetLayouts.Default. The model type name
        /// carries a Settings suffix that the entry name lacks.
        /// </summary>
        private Models.PresetLayoutSettings _presetLayoutSettings;
        private Models.Promotion _propmotions;
        /// <summary>
        /// Set only after the promotions JSON has been deserialized without an exception. A parse
        /// that throws therefore leaves the previous value, or null, in place.
        /// </summary>
        private Models.PromotionSettings promotionSettings;
        /// <summary>
        /// Set only after its FileName has been copied, when the QBSettings entry is chosen.
        /// </summary>
        private Models.QBSettings qbSettings;
        /// <summary>
        /// Set only after all three of its values have been read, when the WebOrderSettings entry
        /// is chosen.
        /// </summary>
        private Models.WebOrderSettings webOrderSettings;


        /// <summary>
        /// Builds the designer controls first and then creates the empty name list. Load runs after
        /// the constructor, so the list already exists when Load adds to it; creating it inside
        /// Load after the adds would fail on a null field.
        /// </summary>
        public SettingsUploadManager()
        {
            // Creates the tabs, combo boxes, grid and binding sources, and wires
            // SettingsUploadManager_Load and both SelectedValueChanged handlers. No handler in
            // this class can run before this call completes.
            InitializeComponent();
            // A BindingList raises change notifications as items are added, so controls bound to
            // it stay in step with its contents. Here all adds happen before binding, so the boxes
            // start with the complete list.
            _settingsFiles = new BindingList<string>();
        }

        /// <summary>
        /// Opens a fresh instance as a modal dialog and disposes it once the user closes it. Each
        /// call starts with every model field null, because models from an earlier dialog are not
        /// carried over.
        /// </summary>
        public static void ShowForm()
        {
            SettingsUploadManager s = new SettingsUploadManager();
            // Blocks until the dialog closes. A form shown with ShowDialog is hidden, not
            // disposed, when it closes, which is why the next line has to dispose it explicitly.
            s.ShowDialog();
            // Releases the form; the designer's Dispose override also disposes the components
            // container that owns the binding sources.
            s.Dispose();
        }

        /// <summary>
        /// Runs once when the form first loads. It adds the nineteen group names and only then
        /// binds both boxes, so each box starts with the full list and with the first name,
        /// AppSettings, as its selected item.
        /// </summary>
        private void SettingsUploadManager_Load(object sender, EventArgs e)
        {
            // nameof yields only the member's own identifier, so this adds the text "AppSettings".
            // The case labels use the same expressions, so each name added here matches exactly
            // one case in each handler. A rename of a SettingFiles member therefore changes the
            // list and the labels together.
            _settingsFiles.Add(nameof(SettingFiles.AppSettings));
            _settingsFiles.Add(nameof(SettingFiles.AsyncSettings));
            _settingsFiles.Add(nameof(SettingFiles.AuthSettings));
            _settingsFiles.Add(nameof(SettingFiles.CacheSettings));
            _settingsFiles.Add(nameof(SettingFiles.CompanySettings));
            _settingsFiles.Add(nameof(SettingFiles.EmailSettings));
            _settingsFiles.Add(nameof(SettingFiles.FormLayoutSettings));
            _settingsFiles.Add(nameof(SettingFiles.InvSettings));
            _settingsFiles.Add(nameof(SettingFiles.LabelSettings));
            _settingsFiles.Add(nameof(SettingFiles.LogFileSettings));
            _settingsFiles.Add(nameof(SettingFiles.PISettings));
            // Adds "PresetLayouts". The handlers turn it into a PresetLayoutSettings model, so
            // entry names do not have to match model type names.
            _settingsFiles.Add(nameof(SettingFiles.PresetLayouts));
            _settingsFiles.Add(nameof(SettingFiles.PromotionSettings));
            _settingsFiles.Add(nameof(SettingFiles.QBSettings));
            // Adds "AWSS3". Its case builds an AWSS3Settings model from AWS.S3.AWSS3.Default.
            _settingsFiles.Add(nameof(SettingFiles.AWSS3));
            _settingsFiles.Add(nameof(SettingFiles.A2CartSettings));
            _settingsFiles.Add(nameof(SettingFiles.CustomSettings));
            // Adds "NOP_Commerce", whose case reads WebOrder.NOP_Commerce.Default.
            _settingsFiles.Add(nameof(SettingFiles.NOP_Commerce));
            // This is the last of the nineteen names. The order of these calls is the order both
            // boxes display.
            _settingsFiles.Add(nameof(SettingFiles.WebOrderSettings));

            // With no DisplayMember or ValueMember set, each item shows as its own string, and
            // SelectedValue is that same string. That string is the value the handlers switch on.
            // For example, choosing the fifth row gives SelectedValue "CompanySettings".
            cmbSettingsFiles.DataSource = _settingsFiles;
            // Binds the upload tab's box to the very same list object. Both boxes therefore list
            // the same names in the same order, and a name added to the list later would appear in
            // both.
            cmdUploadSettingsFiles.DataSource = _settingsFiles;
        }

        /// <summary>
        /// Turns the name chosen in the first tab's box into a model snapshot. The selected string
        /// is matched against the case labels, and the matching case creates a fresh model, copies
        /// the group's current values from its Default instance and stores the model in that
        /// group's field. Values are read at the moment the selection changes, so later edits to a
        /// settings group show up only after the selection moves away from that group and back.
        /// </summary>
        private void cmbSettingsFiles_SelectedValueChanged(object sender, EventArgs e)
        {
            // The cast assumes the sender is a combo box, which holds for the designer wiring.
            // SelectedValue is the bound name string, or null when nothing is selected; null
            // matches no case and falls to default.
            var item = ((ComboBox)sender).SelectedValue;
            List<object> settings = new List<object>();



            // A switch on an object with string constants matches only when the value is a string
            // equal to the constant. For example, a selection of "AWSS3" runs only the AWSS3 case,
            // and a value of any other type goes to default.
            switch (item) {
                #region AppSettings
                // AppSettings: the model gets three values. As in every case, a new model replaces
                // the old one; the old one is never updated in place.
                case nameof(SettingFiles.AppSettings):
                    _appSettings = new Models.HO_AppSettings();
                    // ToString stores the text form of the setting, whatever its type. For
                    // example, a bool true would be stored as "True".
                    _appSettings.CK_AccountAudit_IdIsPositive = AppSettings.Default.CK_AccountAudit_IdIsPositive.ToString();
                    _appSettings.currDBLastUpdate = AppSettings.Default.currDBLastUpdate;
                    _appSettings.currDBVersion = AppSettings.Default.currDBVersion;

                    break;
                #endregion

                #region AsyncSettings
                // AsyncSettings: the field is given the new, empty model before copying starts. If
                // a read throws part way through, the field therefore holds a partly filled model;
                // this differs from the promotion, QuickBooks-file and web-order cases, which
                // store their model last.
                case nameof(SettingFiles.AsyncSettings):
                    _asyncSettings = new Models.AsyncSettings();
                    // Properties are copied in roughly reverse alphabetical order, from Zout down
                    // to Address. Each line reads one setting and writes one model property, so
                    // moving a line does not change the result.
                    _asyncSettings.Zout = AsyncSettings.Default.Zout;
                    _asyncSettings.Wkst = AsyncSettings.Default.Wkst;
                    _asyncSettings.WebOrder = AsyncSettings.Default.WebOrder;
                    _asyncSettings.Vendor = AsyncSettings.Default.Vendor;
                    _asyncSettings.UseLocalDB = AsyncSettings.Default.UseLocalDB;
                    _asyncSettings.TransferDetail = AsyncSettings.Default.TransferDetail;
                    _asyncSettings.TransferDefect = AsyncSettings.Default.TransferDefect;
                    _asyncSettings.Transfer = AsyncSettings.Default.Transfer;
                    _asyncSettings.TimeClock = AsyncSettings.Default.TimeClock;
                    _asyncSettings.TaxGroup = AsyncSettings.Default.TaxGroup;
                    _asyncSettings.SpeedPage = AsyncSettings.Default.SpeedPage;
                    _asyncSettings.SpeedMenu = AsyncSettings.Default.SpeedMenu;
                    _asyncSettings.ServiceObject = AsyncSettings.Default.ServiceObject;
                    _asyncSettings.ServiceItem = AsyncSettings.Default.ServiceItem;
                    _asyncSettings.ServiceHeader = AsyncSettings.Default.ServiceHeader;
                    _asyncSettings.SaleOrder = AsyncSettings.Default.SaleOrder;
                    _asyncSettings.SaleCoupon = AsyncSettings.Default.SaleCoupon;
                    _asyncSettings.RunAsyncQueries = AsyncSettings.Default.RunAsyncQueries;
                    _asyncSettings.Role = AsyncSettings.Default.Role;
                    _asyncSettings.Receiving = AsyncSettings.Default.Receiving;
                    _asyncSettings.ReceiptTender = AsyncSettings.Default.ReceiptTender;
                    _asyncSettings.ReceiptHeader = AsyncSettings.Default.ReceiptHeader;
                    _asyncSettings.Purchasing = AsyncSettings.Default.Purchasing;
                    _asyncSettings.PoDetail = AsyncSettings.Default.PoDetail;
                    _asyncSettings.PackagesGroup = AsyncSettings.Default.PackagesGroup;
                    _asyncSettings.OldTransfer = AsyncSettings.Default.OldTransfer;
                    _asyncSettings.OldServiceOrder = AsyncSettings.Default.OldServiceOrder;
                    _asyncSettings.OldSalesOrder = AsyncSettings.Default.OldSalesOrder;
                    _asyncSettings.OldReceiptCharge = AsyncSettings.Default.OldReceiptCharge;
                    _asyncSettings.OldReceipt = AsyncSettings.Default.OldReceipt;
                    _asyncSettings.OldInventory = AsyncSettings.Default.OldInventory;
                    _asyncSettings.OldCustomer = AsyncSettings.Default.OldCustomer;
                    _asyncSettings.NonInvStorePrice = AsyncSettings.Default.NonInvStorePrice;
                    // The three period values are copied exactly as they are. This form neither
                    // checks nor converts them, so any range rule must live with whoever reads the
                    // model.
                    _asyncSettings.mAsyncPeriodLong = AsyncSettings.Default.mAsyncPeriodLong;
                    _asyncSettings.mAsyncPeriod = AsyncSettings.Default.mAsyncPeriod;
                    _asyncSettings.mAsyncPeriod2 = AsyncSettings.Default.mAsyncPeriod2;
                    _asyncSettings.InvStoreQuantity = AsyncSettings.Default.InvStoreQuantity;
                    _asyncSettings.InvStoreQtyOther = AsyncSettings.Default.InvStoreQtyOther;
                    _asyncSettings.InvSnOther = AsyncSettings.Default.InvSnOther;
                    _asyncSettings.InvSn = AsyncSettings.Default.InvSn;
                    _asyncSettings.InvKitItems = AsyncSettings.Default.InvKitItems;
                    _asyncSettings.InvGroup = AsyncSettings.Default.InvGroup;
                    _asyncSettings.Inventory = AsyncSettings.Default.Inventory;
                    _asyncSettings.InvAvgCost = AsyncSettings.Default.InvAvgCost;
                    _asyncSettings.HistoryCutoffEnable = AsyncSettings.Default.HistoryCutoffEnable;
                    _asyncSettings.HistoryCutoff = AsyncSettings.Default.HistoryCutoff;
                    _asyncSettings.GiftCardHeader = AsyncSettings.Default.GiftCardHeader;
                    _asyncSettings.Employee = AsyncSettings.Default.Employee;
                    _asyncSettings.EmpAssignStore = AsyncSettings.Default.EmpAssignStore;
                    _asyncSettings.DiscountLvl = AsyncSettings.Default.DiscountLvl;
                    _asyncSettings.Customer = AsyncSettings.Default.Customer;
                    _asyncSettings.CustDiscLvl = AsyncSettings.Default.CustDiscLvl;
                    _asyncSettings.CompanyLocation = AsyncSettings.Default.CompanyLocation;
                    _asyncSettings.CommLvl = AsyncSettings.Default.CommLvl;
                    _asyncSettings.Barcode = AsyncSettings.Default.Barcode;
                    // The page size and the paging switch are copied separately. Nothing here ties
                    // one to the other, so a page size is copied even when paging is off.
                    _asyncSettings.AsyncUsePagedQueriesPageSize = AsyncSettings.Default.AsyncUsePagedQueriesPageSize;
                    _asyncSettings.AsyncUsePagedQueries = AsyncSettings.Default.AsyncUsePagedQueries;
                    _asyncSettings.AsyncBandwidthBadCutoff = AsyncSettings.Default.AsyncBandwidthBadCutoff;
                    // Nineteen numbered delays are copied unchanged, from async19Delay down to
                    // async01Delay. A new numbered delay needs a line here and a matching line in
                    // the upload handler.
                    _asyncSettings.async19Delay = AsyncSettings.Default.async19Delay;
                    _asyncSettings.async18Delay = AsyncSettings.Default.async18Delay;
                    _asyncSettings.async17Delay = AsyncSettings.Default.async17Delay;
                    _asyncSettings.async16Delay = AsyncSettings.Default.async16Delay;
                    _asyncSettings.async15Delay = AsyncSettings.Default.async15Delay;
                    _asyncSettings.async14Delay = AsyncSettings.Default.async14Delay;
                    _asyncSettings.async13Delay = AsyncSettings.Default.async13Delay;
                    _asyncSettings.async12Delay = AsyncSettings.Default.async12Delay;
                    _asyncSettings.async11Delay = AsyncSettings.Default.async11Delay;
                    _asyncSettings.async10Delay = AsyncSettings.Default.async10Delay;
                    _asyncSettings.async09Delay = AsyncSettings.Default.async09Delay;
                    _asyncSettings.async08Delay = AsyncSettings.Default.async08Delay;
                    _asyncSettings.async07Delay = AsyncSettings.Default.async07Delay;
                    _asyncSettings.async06Delay = AsyncSettings.Default.async06Delay;
                    _asyncSettings.async05Delay = AsyncSettings.Default.async05Delay;
                    _asyncSettings.async04Delay = AsyncSettings.Default.async04Delay;
                    _asyncSettings.async03Delay = AsyncSettings.Default.async03Delay;
                    _asyncSettings.async02Delay = AsyncSettings.Default.async02Delay;
                    _asyncSettings.async01Delay = AsyncSettings.Default.async01Delay;
                    // Address is the last async value copied before the case ends.
                    _asyncSettings.Address = AsyncSettings.Default.Address;
                    break;
                #endregion

                #region AuthSettings
                // AuthSettings: only LastConnectionTime and OnlineStartup are copied.
                case nameof(SettingFiles.AuthSettings):
                    _authSettings = new Models.AuthSettings();
                    _authSettings.LastConnectionTime = AuthSettings.Default.LastConnectionTime;
                    _authSettings.OnlineStartup = AuthSettings.Default.OnlineStartup;
                    break;
                #endregion

                #region CacheSettings
                // CacheSettings: two values, CacheSaved and ThreadLock, copied as read.
                case nameof(SettingFiles.CacheSettings):
                    _cacheSettings = new Models.CacheSettings();
                    _cacheSettings.CacheSaved = CacheSettings.Default.CacheSaved;
                    _cacheSettings.ThreadLock = CacheSettings.Default.ThreadLock;

                    break;
                #endregion

                #region CompanySettings
                // CompanySettings: every line reads CompanySettings.Default directly. The snapshot
                // reflects the values at the moment of selection, so a change made to the settings
                // afterwards appears only after the selection leaves this entry and returns.
                case nameof(SettingFiles.CompanySettings):
                    _companySetting = new Models.CompanySettings();
                    _companySetting.aFillMax= CompanySettings.Default.aFillMax;
                    _companySetting.BIv2Pur_FilterBy = CompanySettings.Default.BIv2Pur_FilterBy;
                    _companySetting.CacheKey = CompanySettings.Default.CacheKey;
                    _companySetting.CompanyCode = CompanySettings.Default.CompanyCode;
                    _companySetting.CompanyCode = CompanySettings.Default.CompanyCode;
                    _companySetting.CompanyLogoFile = CompanySettings.Default.CompanyLogoFile;
                    _companySetting.Connected = CompanySettings.Default.Connected;
                    _companySetting.CreatePoAsPlanned = CompanySettings.Default.CreatePoAsPlanned;
                    _companySetting.CurrentStoreNum = CompanySettings.Default.CurrentStoreNum;
                    _companySetting.EnableWebAPI = CompanySettings.Default.EnableWebAPI;
                    _companySetting.FromReceiveMisc = CompanySettings.Default.FromReceiveMisc;
                    _companySetting.InvGroupId = CompanySettings.Default.InvGroupId;
                    _companySetting.isDebugMode = CompanySettings.Default.isDebugMode;
                    _companySetting.isDemoVersion = CompanySettings.Default.isDemoVersion;
                    _companySetting.isDoneWithLocalDBFill = CompanySettings.Default.isDoneWithLocalDBFill;
                    // The model property IsLAN is filled from the setting isLAN. The two names
                    // differ only in the case of the first letter, which matters when searching or
                    // renaming.
                    _companySetting.IsLAN = CompanySettings.Default.isLAN;
                    _companySetting.isPriceEditMode = CompanySettings.Default.isPriceEditMode;
                    _companySetting.isPriceEditModeChanged = CompanySettings.Default.isPriceEditModeChanged;
                    _companySetting.JournalSkipExisting = CompanySettings.Default.JournalSkipExisting;
                    _companySetting.KpiDefaultMonths = CompanySettings.Default.KpiDefaultMonths;
                    _companySetting.KpiSelectedMonths = CompanySettings.Default.KpiSelectedMonths;
                    _companySetting.Label_DefaultLayout = CompanySettings.Default.Label_DefaultLayout;
                    _companySetting.Label_DefaultPrinter = CompanySettings.Default.Label_DefaultPrinter;
                    _companySetting.LayoutFolderPath = CompanySettings.Default.LayoutFolderPath;
                    // The connection string and path are copied as plain values. No parsing or
                    // validation happens here.
                    _companySetting.LocalDBConnectionString = CompanySettings.Default.LocalDBConnectionString;
                    _companySetting.LocalDBPath = CompanySettings.Default.LocalDBPath;
                    _companySetting.mNewPOLocation = CompanySettings.Default.mNewPOLocation;
                    _companySetting.ModuleName = CompanySettings.Default.ModuleName;
                    _companySetting.mStartingItemNum  = CompanySettings.Default.mStartingItemNum;
                    _companySetting.mStartingPONumber = CompanySettings.Default.mStartingPONumber;
                    _companySetting.mStartingTransferNum = CompanySettings.Default.mStartingTransferNum;
                    _companySetting.nVendor = CompanySettings.Default.nVendor;
                    _companySetting.PrintPreviewPause = CompanySettings.Default.PrintPreviewPause;
                    _companySetting.PrintServiceBasePriceAndHours = CompanySettings.Default.PrintServiceBasePriceAndHours;
                    _companySetting.ProgramName = CompanySettings.Default.ProgramName;
                    _companySetting.QtyUpdateStoredProc = CompanySettings.Default.QtyUpdateStoredProc;
                    // startingEstimateNum is copied next to the other starting numbers,
                    // mStartingItemNum, mStartingPONumber and mStartingTransferNum, and none of
                    // them is advanced here.
                    _companySetting.startingEstimateNum = CompanySettings.Default.startingEstimateNum;
                    _companySetting.StoreName = CompanySettings.Default.StoreName;
                    _companySetting.StorePhone = CompanySettings.Default.StorePhone;
                    _companySetting.SupportPhone = CompanySettings.Default.SupportPhone;
                    _companySetting.SupportPhoneExt = CompanySettings.Default.SupportPhoneExt;
                    _companySetting.TransferVerifyQtyReceive = CompanySettings.Default.TransferVerifyQtyReceive;
                    _companySetting.TransferVerifyQtyShip = CompanySettings.Default.TransferVerifyQtyShip;
                    _companySetting.UseLocalDB = CompanySettings.Default.UseLocalDB;
                    _companySetting.ValidationKey = CompanySettings.Default.ValidationKey;
                    break;
                #endregion

                #region EmailSettings
                // EmailSettings: the default account and the SMTP account values, passwords
                // included, are copied into the model exactly as the settings return them.
                case nameof(SettingFiles.EmailSettings):
                    _emailSettings = new Models.EmailSettings();
                    _emailSettings.ArStatementBody =  EmailSettings.Default.ArStatementBody;
                    _emailSettings.ArStatementSubject =  EmailSettings.Default.ArStatementSubject;
                    _emailSettings.BugsCC = EmailSettings.Default.BugsCC;
                    _emailSettings.BugsEmailAddress = EmailSettings.Default.BugsEmailAddress;
                    _emailSettings.DefEmailAddress = EmailSettings.Default.DefEmailAddress;
                    _emailSettings.DefPassword =  EmailSettings.Default.DefPassword ;
                    _emailSettings.DefPort = EmailSettings.Default.DefPort;
                    _emailSettings.DefServer = EmailSettings.Default.DefServer;
                    _emailSettings.DefUsername  = EmailSettings.Default.DefUsername;
                    _emailSettings.PoBody  = EmailSettings.Default.PoBody;
                    _emailSettings.PoSubject = EmailSettings.Default.PoSubject;
                    _emailSettings.SmtpEmailAddress = EmailSettings.Default.SmtpEmailAddress;
                    _emailSettings.SmtpPassword = EmailSettings.Default.SmtpPassword;
                    _emailSettings.SmtpPort  = EmailSettings.Default.SmtpPort;
                    _emailSettings.SmtpServer  = EmailSettings.Default.SmtpServer;
                    _emailSettings.SmtpUsername  = EmailSettings.Default.SmtpUsername;
                    _emailSettings.SupportEmailAddress  = EmailSettings.Default.SupportEmailAddress;
                    break;
                #endregion

                #region FormLayoutSettings
                // FormLayoutSettings: each model property comes from the setting of the same name,
                // with the one exception noted below.
                case nameof(SettingFiles.FormLayoutSettings):
                    _formLayoutSettings = new Models.FormLayoutSettings();
                    _formLayoutSettings.AutoTransferPreview = FormLayoutSettings.Default.AutoTransferPreview;
                    _formLayoutSettings.CustomerListLayout = FormLayoutSettings.Default.CustomerListLayout;
                    _formLayoutSettings.CustomerMarketingData = FormLayoutSettings.Default.CustomerMarketingData;
                    _formLayoutSettings.EmployeeListLayout = FormLayoutSettings.Default.EmployeeListLayout;
                    _formLayoutSettings.InventoryQuantities = FormLayoutSettings.Default.InventoryQuantities;
                    _formLayoutSettings.InventoryQuantitiesRowHeight = FormLayoutSettings.Default.InventoryQuantitiesRowHeight;
                    _formLayoutSettings.InvListLayout = FormLayoutSettings.Default.InvListLayout;
                    _formLayoutSettings.InvManagement = FormLayoutSettings.Default.InvManagement;
                    _formLayoutSettings.InvManagementManual = FormLayoutSettings.Default.InvManagementManual;
                    _formLayoutSettings.InvQtys= FormLayoutSettings.Default.InvQtys;
                    _formLayoutSettings.InvSimpleLayout = FormLayoutSettings.Default.InvSimpleLayout;
                    _formLayoutSettings.InvSNs = FormLayoutSettings.Default.InvSNs;
                    _formLayoutSettings.InvVend = FormLayoutSettings.Default.InvVend;
                    // The model name MarkDownSellThrough and the setting name MarkdownSellThru
                    // differ in both case and spelling. A search by one name does not find the
                    // other.
                    _formLayoutSettings.MarkDownSellThrough = FormLayoutSettings.Default.MarkdownSellThru;
                    _formLayoutSettings.PIVariance = FormLayoutSettings.Default.PIVariance;
                    _formLayoutSettings.POListLayout1 = FormLayoutSettings.Default.POListLayout1;
                    _formLayoutSettings.POListLayout2 = FormLayoutSettings.Default.POListLayout2;
                    _formLayoutSettings.PurchaseEditLayout = FormLayoutSettings.Default.PurchaseEditLayout;
                    _formLayoutSettings.PurchaseReceiveLayout = FormLayoutSettings.Default.PurchaseReceiveLayout;
                    _formLayoutSettings.ReceiveListLayout = FormLayoutSettings.Default.ReceiveListLayout;
                    _formLayoutSettings.ReceiveView = FormLayoutSettings.Default.ReceiveView;
                    _formLayoutSettings.RequestStockEdit = FormLayoutSettings.Default.RequestStockEdit;
                    _formLayoutSettings.ServiceOrderEdit1 = FormLayoutSettings.Default.ServiceOrderEdit1;
                    _formLayoutSettings.ServiceOrderEdit2 = FormLayoutSettings.Default.ServiceOrderEdit2;
                    _formLayoutSettings.ServiceOrderList = FormLayoutSettings.Default.ServiceOrderList;
                    _formLayoutSettings.ServiceOrderList1 = FormLayoutSettings.Default.ServiceOrderList1;
                    _formLayoutSettings.ServiceOrderList2 = FormLayoutSettings.Default.ServiceOrderList2;
                    _formLayoutSettings.ServiceOrderList3 = FormLayoutSettings.Default.ServiceOrderList3;
                    _formLayoutSettings.ServiceOrderList4 = FormLayoutSettings.Default.ServiceOrderList4;
                    _formLayoutSettings.TransferListLayout = FormLayoutSettings.Default.TransferListLayout;
                    _formLayoutSettings.VendorListLayout = FormLayoutSettings.Default.VendorListLayout;
                    _formLayoutSettings.WebOrderList = FormLayoutSettings.Default.WebOrderList;
                    break;
                #endregion

                #region InvSettings
                // InvSettings: page size, the last system-created SKU and the over-receive switch,
                // all copied as read.
                case nameof(SettingFiles.InvSettings):
                    _invSettings = new Models.InvSettings();
                    _invSettings.InvPageSize = InvSettings.Default.InvPageSize;
                    _invSettings.LastSysCreatedSku = InvSettings.Default.LastSysCreatedSku;
                    _invSettings.PreventOverReceive = InvSettings.Default.PreventOverReceive;
                    break;
                #endregion

                #region LabelSettings
                // LabelSettings: LabelPrinter, ReportPrinter, LabelCount, LabelSize and the
                // per-size values. Most PrinterSize values have a Size value with the same suffix,
                // and each is copied unchanged.
                case nameof(SettingFiles.LabelSettings):
                    _labelSettings = new Models.LabelSettings();
                    _labelSettings.Avery5160 = LabelSettings.Default.Avery5160;
                    _labelSettings.ItemLabelPref = LabelSettings.Default.ItemLabelPref;
                    _labelSettings.LabelCount = LabelSettings.Default.LabelCount;
                    _labelSettings.LabelPrinter = LabelSettings.Default.LabelPrinter;
                    _labelSettings.LabelSize = LabelSettings.Default.LabelSize;
                    _labelSettings.PrinterSize1_19x1_00_2Across = LabelSettings.Default.PrinterSize1_19x1_00_2Across;
                    _labelSettings.PrinterSize1_20x0_85 = LabelSettings.Default.PrinterSize1_20x0_85;
                    _labelSettings.PrinterSize1_25x1_00 = LabelSettings.Default.PrinterSize1_25x1_00;
                    _labelSettings.PrinterSize2_20x0_50 = LabelSettings.Default.PrinterSize2_20x0_50;
                    _labelSettings.PrinterSize2_25x1_25 = LabelSettings.Default.PrinterSize2_25x1_25;
                    _labelSettings.PrinterSize2_25x1_37 = LabelSettings.Default.PrinterSize2_25x1_37;
                    _labelSettings.PrintStorePrice = LabelSettings.Default.PrintStorePrice;
                    _labelSettings.ReportPrinter = LabelSettings.Default.ReportPrinter;
                    _labelSettings.Size1_19x1_00_2Across = LabelSettings.Default.Size1_19x1_00_2Across;
                    _labelSettings.Size1_20x0_85 = LabelSettings.Default.Size1_20x0_85;
                    _labelSettings.Size1_25x1_00 = LabelSettings.Default.Size1_25x1_00;
                    _labelSettings.Size2_20x0_50 = LabelSettings.Default.Size2_20x0_50;
                    // The large-font and no-barcode variants of the 2.20 by 0.50 size are separate
                    // settings with no PrinterSize partner.
                    _labelSettings.Size2_20x0_50LargeFont = LabelSettings.Default.Size2_20x0_50LargeFont;
                    _labelSettings.Size2_20x0_50noBarcode = LabelSettings.Default.Size2_20x0_50noBarcode;
                    _labelSettings.Size2_25x1_25 = LabelSettings.Default.Size2_25x1_25;
                    _labelSettings.Size2_25x1_37 = LabelSettings.Default.Size2_25x1_37;
                    _labelSettings.Size3_00x1_00 = LabelSettings.Default.Size3_00x1_00;
                    break;
                #endregion

                #region LogFileSettings
                // LogFileSettings: the model property Expression is filled from the setting named
                // Expressions.
                case nameof(SettingFiles.LogFileSettings):
                    _logFileSettings = new Models.LogFileSettings();
                    _logFileSettings.ExpConditional = LogFileSettings.Default.ExpConditional;
                    _logFileSettings.Expression = LogFileSettings.Default.Expressions;
                    break;
                #endregion

                #region PISettings
                // PISettings: five column numbers, for barcode, date, date-time, quantity and
                // time, plus the import path and template id.
                case nameof(SettingFiles.PISettings):
                    _piSettings = new Models.PISettings();
                    _piSettings.ColumnNumBarcode = PISettings.Default.ColumnNumBarcode;
                    _piSettings.ColumnNumDate = PISettings.Default.ColumnNumDate;
                    _piSettings.ColumnNumDateTime  = PISettings.Default.ColumnNumDateTime;
                    _piSettings.ColumnNumQty = PISettings.Default.ColumnNumQty;
                    _piSettings.ColumnNumTime = PISettings.Default.ColumnNumTime;
                    _piSettings.ImportPath = PISettings.Default.ImportPath;
                    _piSettings.ImportTemplateId = PISettings.Default.ImportTemplateId;
                    break;
                #endregion

                #region PresetLayouts
                // PresetLayouts entry: fills a PresetLayoutSettings model whose property names
                // match PresetLayouts.Default one for one. The properties are grouped by the
                // prefixes Cust_, Emp_, Inv_, PO_, Sales_, Transfer_ and WO_.
                case nameof(SettingFiles.PresetLayouts):
                    _presetLayoutSettings = new Models.PresetLayoutSettings();
                    _presetLayoutSettings.Cust_MarketingByBrand = PresetLayouts.Default.Cust_MarketingByBrand;
                    _presetLayoutSettings.Cust_MarketingByDepartment = PresetLayouts.Default.Cust_MarketingByDepartment;
                    _presetLayoutSettings.Cust_MarketingByVendor  = PresetLayouts.Default.Cust_MarketingByVendor;
                    _presetLayoutSettings.Cust_SalesByYTDMarkDown = PresetLayouts.Default.Cust_SalesByYTDMarkDown;
                    _presetLayoutSettings.Emp_CommissionDetail = PresetLayouts.Default.Emp_CommissionDetail;
                    _presetLayoutSettings.Emp_CommissionSummary = PresetLayouts.Default.Emp_CommissionSummary;
                    _presetLayoutSettings.Inv_DeptSoldOnHandOnOrder = PresetLayouts.Default.Inv_DeptSoldOnHandOnOrder;
                    _presetLayoutSettings.Inv_OnHandByStyle = PresetLayouts.Default.Inv_OnHandByStyle;
                    _presetLayoutSettings.Inv_OnHandQTY = PresetLayouts.Default.Inv_OnHandQTY;
                    _presetLayoutSettings.Inv_ProfitMargin = PresetLayouts.Default.Inv_ProfitMargin;
                    _presetLayoutSettings.Inv_QtyByStore = PresetLayouts.Default.Inv_QtyByStore;
                    _presetLayoutSettings.Inv_RestockReport = PresetLayouts.Default.Inv_RestockReport;
                    _presetLayoutSettings.Inv_StockReport  = PresetLayouts.Default.Inv_StockReport;
                    _presetLayoutSettings.Inv_VendorItem = PresetLayouts.Default.Inv_VendorItem;
                    _presetLayoutSettings.PO_CostPriceDetail = PresetLayouts.Default.PO_CostPriceDetail;
                    _presetLayoutSettings.PO_OnOrdSumByCatg = PresetLayouts.Default.PO_OnOrdSumByCatg;
                    _presetLayoutSettings.PO_OnOrdSumByDept = PresetLayouts.Default.PO_OnOrdSumByDept;
                    _presetLayoutSettings.PO_OnOrdSumByPoDate = PresetLayouts.Default.PO_OnOrdSumByPoDate;
                    _presetLayoutSettings.PO_OnOrdSumByStyle = PresetLayouts.Default.PO_OnOrdSumByStyle;
                    _presetLayoutSettings.PO_OnOrdSumByVendor = PresetLayouts.Default.PO_OnOrdSumByVendor;
                    _presetLayoutSettings.PO_PurchaseOrderDetail = PresetLayouts.Default.PO_PurchaseOrderDetail;
                    _presetLayoutSettings.PO_PurchaseOrderSummary = PresetLayouts.Default.PO_PurchaseOrderSummary;
                    _presetLayoutSettings.PO_ReceivingByItem = PresetLayouts.Default.PO_ReceivingByItem;
                    _presetLayoutSettings.PO_ReceivingDetail = PresetLayouts.Default.PO_ReceivingDetail;
                    _presetLayoutSettings.PO_ReceivingJournal = PresetLayouts.Default.PO_ReceivingJournal;
                    _presetLayoutSettings.PO_ReceivingQtyByDepartment = PresetLayouts.Default.PO_ReceivingQtyByDepartment;
                    _presetLayoutSettings.PO_ReceivingSummary = PresetLayouts.Default.PO_ReceivingSummary;
                    _presetLayoutSettings.PO_VendorItem = PresetLayouts.Default.PO_VendorItem;
                    // The Sales_ block copies fourteen report layouts in alphabetical order.
                    // Inserting a new one in the same place in both handlers keeps them easy to
                    // compare.
                    _presetLayoutSettings.Sales_ByCategory = PresetLayouts.Default.Sales_ByCategory;
                    _presetLayoutSettings.Sales_ByDepartment = PresetLayouts.Default.Sales_ByDepartment;
                    _presetLayoutSettings.Sales_ByEmployeeDetail = PresetLayouts.Default.Sales_ByEmployeeDetail;
                    _presetLayoutSettings.Sales_ByEmployeeSummary = PresetLayouts.Default.Sales_ByEmployeeSummary;
                    _presetLayoutSettings.Sales_ByLocation = PresetLayouts.Default.Sales_ByLocation;
                    _presetLayoutSettings.Sales_BySubCategory = PresetLayouts.Default.Sales_BySubCategory;
                    _presetLayoutSettings.Sales_ByVendor = PresetLayouts.Default.Sales_ByVendor;
                    _presetLayoutSettings.Sales_CustMarketByProduct = PresetLayouts.Default.Sales_CustMarketByProduct;
                    _presetLayoutSettings.Sales_DiscountsMarkDownsPOS = PresetLayouts.Default.Sales_DiscountsMarkDownsPOS;
                    _presetLayoutSettings.Sales_ItemSalesPerformance = PresetLayouts.Default.Sales_ItemSalesPerformance;
                    _presetLayoutSettings.Sales_MonthlyStoreSales = PresetLayouts.Default.Sales_MonthlyStoreSales;
                    _presetLayoutSettings.Sales_ProfitMargin = PresetLayouts.Default.Sales_ProfitMargin;
                    _presetLayoutSettings.Sales_ReceiptsJournal = PresetLayouts.Default.Sales_ReceiptsJournal;
                    _presetLayoutSettings.Sales_TaxesCollected = PresetLayouts.Default.Sales_TaxesCollected;
                    _presetLayoutSettings.Transfer_Detail = PresetLayouts.Default.Transfer_Detail;
                    _presetLayoutSettings.Transfer_RcvdQtysByDepartment = PresetLayouts.Default.Transfer_RcvdQtysByDepartment;
                    _presetLayoutSettings.Transfer_ShippedQtyByDepartment = PresetLayouts.Default.Transfer_ShippedQtyByDepartment;
                    _presetLayoutSettings.Transfer_Summary = PresetLayouts.Default.Transfer_Summary;
                    _presetLayoutSettings.WO_CustomerSales = PresetLayouts.Default.WO_CustomerSales;
                    _presetLayoutSettings.WO_SalesReport = PresetLayouts.Default.WO_SalesReport;
                    _presetLayoutSettings.WO_TimeToShip = PresetLayouts.Default.WO_TimeToShip;
                    _presetLayoutSettings.WO_VendorSales = PresetLayouts.Default.WO_VendorSales;
                    break;
                #endregion

                #region PromotionSettings
                // PromotionSettings: the promotions are held in the settings as one JSON string
                // and become a list of PromotionalItem here.
                case nameof(SettingFiles.PromotionSettings):
                    var promotionModel = new Models.PromotionSettings();
                    // This empty list is replaced two lines later by the parsed result, so it
                    // never reaches the field.
                    promotionModel.Promotions = new List<PromotionalItem>();
                    // Newtonsoft.Json parses the whole array in one call. The JSON text null gives
                    // a null list, and malformed text throws out of this handler before the field
                    // below is touched.
                    var promotions = JsonConvert.DeserializeObject<List<PromotionalItem>>(PromotionSettings.Default.promotions);
                    promotionModel.Promotions = promotions;
                    // The field changes only here, after a successful parse. The cases that assign
                    // their field before copying behave differently.
                    promotionSettings = promotionModel;
                    break;

                #endregion

                #region QBSettings
                // QBSettings: a single value, FileName, read from the settings class named here
                // with its full namespace.
                case nameof(SettingFiles.QBSettings):
                    var qbModel = new Models.QBSettings();
                    qbModel.FileName = BackOfficeV1_4.Settings.QBSettings.Default.FileName;
                    qbSettings = qbModel;
                    break;

                #endregion

                #region AWSSettings
                // AWSS3 entry: copies both the main values and the Customer_ values, which cover
                // access keys, account numbers, secret keys and bucket names, plus the client and
                // location codes and the UseCustomerSettings switch. Which set applies is not
                // decided here.
                case nameof(SettingFiles.AWSS3):
                    _awss3Settings = new Models.AWSS3Settings();
                    _awss3Settings.AccessKey = AWS.S3.AWSS3.Default.AccessKey;
                    _awss3Settings.AccountNumber = AWS.S3.AWSS3.Default.AccountNumber;
                    _awss3Settings.Customer_AccessKey = AWS.S3.AWSS3.Default.Customer_AccessKey;
                    _awss3Settings.Customer_AccountNumber = AWS.S3.AWSS3.Default.Customer_AccountNumber;
                    _awss3Settings.Customer_ClientCode = AWS.S3.AWSS3.Default.Customer_ClientCode;
                    _awss3Settings.Customer_LocationCode = AWS.S3.AWSS3.Default.Customer_LocationCode;
                    _awss3Settings.Customer_S3BucketName = AWS.S3.AWSS3.Default.Customer_S3BucketName;
                    _awss3Settings.Customer_SecretAccessKey = AWS.S3.AWSS3.Default.Customer_SecretAccessKey;
                    _awss3Settings.S3BucketName = AWS.S3.AWSS3.Default.S3BucketName;
                    _awss3Settings.SecretAccessKey = AWS.S3.AWSS3.Default.SecretAccessKey;
                    _awss3Settings.UseCustomerSettings = AWS.S3.AWSS3.Default.UseCustomerSettings;
                    break;
                #endregion

                #region A2CartSettings
                // A2CartSettings entry: the flags and timers are copied first, then the shipping
                // methods.
                case nameof(SettingFiles.A2CartSettings):
                    _a2cSettings = new Models.A2CartSettings();
                    _a2cSettings.a2cAutoAssign = WebOrder.A2CartSettings.Default.a2cAutoAssign;
                    _a2cSettings.a2cAutoProcess = WebOrder.A2CartSettings.Default.a2cAutoProcess;
                    _a2cSettings.a2cShippedOnly = WebOrder.A2CartSettings.Default.a2cShippedOnly;
                    _a2cSettings.a2cUpdateOrder = WebOrder.A2CartSettings.Default.a2cUpdateOrder;
                    _a2cSettings.a2cUpdateQty = WebOrder.A2CartSettings.Default.a2cUpdateQty;
                    _a2cSettings.a2cUpdateQtyFirstAdd = WebOrder.A2CartSettings.Default.a2cUpdateQtyFirstAdd;
                    _a2cSettings.AsyncTimer = WebOrder.A2CartSettings.Default.AsyncTimer;
                    _a2cSettings.AsyncTimerMin = WebOrder.A2CartSettings.Default.AsyncTimerMin;
                    _a2cSettings.EnableNewOrderQuery = WebOrder.A2CartSettings.Default.EnableNewOrderQuery;

                    // Shipping methods are copied only when the setting is not null. Otherwise the
                    // model's ShippingMethods keeps whatever the model's own construction gave it.
                    if (WebOrder.A2CartSettings.Default.ShippingMethods != null) {
                        // A new list gives the model its own copy. Adding to or removing from it
                        // later does not change the settings collection.
                        _a2cSettings.ShippingMethods = new List<string>();
                        // Each entry is read as a string and appended in order. For example, a
                        // collection holding three methods leaves the model list with the same
                        // three, in the same order.
                        foreach (string method in WebOrder.A2CartSettings.Default.ShippingMethods) {
                            _a2cSettings.ShippingMethods.Add(method);
                        }
                    }
                    break;
                #endregion

                #region CustomSettings
                // CustomSettings entry, read from WebOrder.CustomSettings.Default.
                case nameof(SettingFiles.CustomSettings):
                    _customSettings = new Models.CustomSettings();
                    _customSettings.CustomAddInventory = WebOrder.CustomSettings.Default.CustomAddInventory;
                    _customSettings.NewWebOrderTimer = WebOrder.CustomSettings.Default.NewWebOrderTimer;
                    _customSettings.ShippedValid = WebOrder.CustomSettings.Default.ShippedValid;
                    _customSettings.ShippedVia = WebOrder.CustomSettings.Default.ShippedVia;
                    _customSettings.ShippedViaId = WebOrder.CustomSettings.Default.ShippedViaId;
                    // Here ShippingMethods is assigned directly, with no null check or copy loop.
                    // The model therefore holds the same value the setting returns, null included.
                    _customSettings.ShippingMethods = WebOrder.CustomSettings.Default.ShippingMethods;
                    _customSettings.TrackingNumber = WebOrder.CustomSettings.Default.TrackingNumber;
                    break;
                #endregion

                #region NOP_Commerce
                // NOP_Commerce entry: the access token, base URL, endpoint names, request bodies,
                // parameter settings, last-update values, query interval and push and refresh
                // switches are all copied unchanged.
                case nameof(SettingFiles.NOP_Commerce):
                    _nop_CommerceSettings = new Models.NOP_CommerceSettings();
                    _nop_CommerceSettings.AccessToken = WebOrder.NOP_Commerce.Default.AccessToken;
                    _nop_CommerceSettings.AllCustomersEndpoint = WebOrder.NOP_Commerce.Default.AllCustomersEndpoint;
                    _nop_CommerceSettings.AllOrdersEndpoint = WebOrder.NOP_Commerce.Default.AllOrdersEndpoint;
                    _nop_CommerceSettings.AllProductsEndpoint = WebOrder.NOP_Commerce.Default.AllProductsEndpoint;
                    _nop_CommerceSettings.AllStoresEndpoint = WebOrder.NOP_Commerce.Default.AllStoresEndpoint;
                    _nop_CommerceSettings.BaseUrl = WebOrder.NOP_Commerce.Default.BaseUrl;
                    _nop_CommerceSettings.CategoryEndpoint = WebOrder.NOP_Commerce.Default.CategoryEndpoint;
                    _nop_CommerceSettings.CheckForNewOrders  = WebOrder.NOP_Commerce.Default.CheckForNewOrders;
                    _nop_CommerceSettings.CreateProductEndpoint = WebOrder.NOP_Commerce.Default.CreateProductEndpoint;
                    // The property name GetOrderEnpoint is spelled the same way on both sides.
                    // Renaming either one alone stops this line from compiling.
                    _nop_CommerceSettings.GetOrderEnpoint = WebOrder.NOP_Commerce.Default.GetOrderEnpoint;
                    _nop_CommerceSettings.LastManufacturerUpdate  = WebOrder.NOP_Commerce.Default.LastManufacturerUpdate;
                    _nop_CommerceSettings.LastOrderUpdate = WebOrder.NOP_Commerce.Default.LastOrderUpdate;
                    _nop_CommerceSettings.LastProductUpdatedDate = WebOrder.NOP_Commerce.Default.LastProductUpdatedDate;
                    _nop_CommerceSettings.ManufacturerBody = WebOrder.NOP_Commerce.Default.ManufacturerBody;
                    _nop_CommerceSettings.ManufacturerParamDefinitions = WebOrder.NOP_Commerce.Default.ManufacturerParamDefinitions;
                    _nop_CommerceSettings.ManufacturerParams = WebOrder.NOP_Commerce.Default.ManufacturerParams;
                    _nop_CommerceSettings.ManufacturersEndpoint = WebOrder.NOP_Commerce.Default.ManufacturersEndpoint;
                    _nop_CommerceSettings.OrderBody = WebOrder.NOP_Commerce.Default.OrderBody;
                    _nop_CommerceSettings.OrderParamDefinitions = WebOrder.NOP_Commerce.Default.OrderParamDefinitions;
                    _nop_CommerceSettings.OrderParams = WebOrder.NOP_Commerce.Default.OrderParams;
                    _nop_CommerceSettings.ProductBody = WebOrder.NOP_Commerce.Default.ProductBody;
                    _nop_CommerceSettings.ProductParamDefinition = WebOrder.NOP_Commerce.Default.ProductParamDefinition;
                    _nop_CommerceSettings.ProductParams = WebOrder.NOP_Commerce.Default.ProductParams;
                    _nop_CommerceSettings.PushManufacturers = WebOrder.NOP_Commerce.Default.PushManufacturers;
                    _nop_CommerceSettings.PushOrders = WebOrder.NOP_Commerce.Default.PushOrders;
                    _nop_CommerceSettings.PushProduct  = WebOrder.NOP_Commerce.Default.PushProduct;
                    _nop_CommerceSettings.QueryInterval = WebOrder.NOP_Commerce.Default.QueryInterval;
                    _nop_CommerceSettings.RefreshProducts = WebOrder.NOP_Commerce.Default.RefreshProducts;
                    _nop_CommerceSettings.StoreBody = WebOrder.NOP_Commerce.Default.StoreBody;
                    // Store parameter names and values are copied as two separate settings.
                    // Nothing here checks that they line up.
                    _nop_CommerceSettings.StoreParameterNames = WebOrder.NOP_Commerce.Default.StoreParameterNames;
                    _nop_CommerceSettings.StoreParameterValues = WebOrder.NOP_Commerce.Default.StoreParameterValues;
                    _nop_CommerceSettings.UpdateProductEndpoint = WebOrder.NOP_Commerce.Default.UpdateProductEndpoint;
                    break;
                #endregion

                #region WebOrder
                // WebOrderSettings entry: builds the model in a local variable first and stores it
                // only after all three values are read.
                case nameof(SettingFiles.WebOrderSettings):
                    var webOrderModel = new Models.WebOrderSettings();
                    webOrderModel.API_Key = WebOrder.WebOrderSettings.Default.API_Key;
                    webOrderModel.Store_Key = WebOrder.WebOrderSettings.Default.Store_Key;
                    webOrderModel.WebApiName = WebOrder.WebOrderSettings.Default.WebApiName;
                    webOrderSettings = webOrderModel;

                    break;

                #endregion

                // Names with no case, and a null selection, leave every model field as it was.
                default:
                    break;
            }
        }

        /// <summary>
        /// Performs the same conversion for the upload tab's box. It writes the very same fields,
        /// so the model for a group is the one built by whichever box last selected it. A change to
        /// a case here should be copied to the first handler so the two tabs keep giving the same
        /// result.
        /// </summary>
        private void cmdUploadSettingsFiles_SelectedValueChanged(object sender, EventArgs e)
        {
            // The cast assumes the sender is a combo box. SelectedValue is again the bound name
            // string, or null when nothing is selected.
            var item = ((ComboBox)sender).SelectedValue;
            List<object> settings = new List<object>();



            // Each case mirrors the case with the same label in
            // cmbSettingsFiles_SelectedValueChanged, reading the same Default instance into the
            // same field.
            switch (item) {
                #region AppSettings
                // AppSettings again: three values, with the audit flag stored as its text form.
                case nameof(SettingFiles.AppSettings):
                    _appSettings = new Models.HO_AppSettings();
                    _appSettings.CK_AccountAudit_IdIsPositive = AppSettings.Default.CK_AccountAudit_IdIsPositive.ToString();
                    _appSettings.currDBLastUpdate = AppSettings.Default.currDBLastUpdate;
                    _appSettings.currDBVersion = AppSettings.Default.currDBVersion;

                    break;
                #endregion

                #region AsyncSettings
                // AsyncSettings: this writes the same field the first tab uses, so a choice here
                // discards the model the other box built.
                case nameof(SettingFiles.AsyncSettings):
                    _asyncSettings = new Models.AsyncSettings();
                    _asyncSettings.Zout = AsyncSettings.Default.Zout;
                    _asyncSettings.Wkst = AsyncSettings.Default.Wkst;
                    _asyncSettings.WebOrder = AsyncSettings.Default.WebOrder;
                    _asyncSettings.Vendor = AsyncSettings.Default.Vendor;
                    _asyncSettings.UseLocalDB = AsyncSettings.Default.UseLocalDB;
                    _asyncSettings.TransferDetail = AsyncSettings.Default.TransferDetail;
                    _asyncSettings.TransferDefect = AsyncSettings.Default.TransferDefect;
                    _asyncSettings.Transfer = AsyncSettings.Default.Transfer;
                    _asyncSettings.TimeClock = AsyncSettings.Default.TimeClock;
                    _asyncSettings.TaxGroup = AsyncSettings.Default.TaxGroup;
                    _asyncSettings.SpeedPage = AsyncSettings.Default.SpeedPage;
                    _asyncSettings.SpeedMenu = AsyncSettings.Default.SpeedMenu;
                    _asyncSettings.ServiceObject = AsyncSettings.Default.ServiceObject;
                    _asyncSettings.ServiceItem = AsyncSettings.Default.ServiceItem;
                    _asyncSettings.ServiceHeader = AsyncSettings.Default.ServiceHeader;
                    _asyncSettings.SaleOrder = AsyncSettings.Default.SaleOrder;
                    _asyncSettings.SaleCoupon = AsyncSettings.Default.SaleCoupon;
                    _asyncSettings.RunAsyncQueries = AsyncSettings.Default.RunAsyncQueries;
                    _asyncSettings.Role = AsyncSettings.Default.Role;
                    _asyncSettings.Receiving = AsyncSettings.Default.Receiving;
                    _asyncSettings.ReceiptTender = AsyncSettings.Default.ReceiptTender;
                    _asyncSettings.ReceiptHeader = AsyncSettings.Default.ReceiptHeader;
                    _asyncSettings.Purchasing = AsyncSettings.Default.Purchasing;
                    _asyncSettings.PoDetail = AsyncSettings.Default.PoDetail;
                    _asyncSettings.PackagesGroup = AsyncSettings.Default.PackagesGroup;
                    _asyncSettings.OldTransfer = AsyncSettings.Default.OldTransfer;
                    _asyncSettings.OldServiceOrder = AsyncSettings.Default.OldServiceOrder;
                    _asyncSettings.OldSalesOrder = AsyncSettings.Default.OldSalesOrder;
                    _asyncSettings.OldReceiptCharge = AsyncSettings.Default.OldReceiptCharge;
                    _asyncSettings.OldReceipt = AsyncSettings.Default.OldReceipt;
                    _asyncSettings.OldInventory = AsyncSettings.Default.OldInventory;
                    _asyncSettings.OldCustomer = AsyncSettings.Default.OldCustomer;
                    _asyncSettings.NonInvStorePrice = AsyncSettings.Default.NonInvStorePrice;
                    // mAsyncPeriodLong, mAsyncPeriod and mAsyncPeriod2 are three separate
                    // settings, each copied to its own property.
                    _asyncSettings.mAsyncPeriodLong = AsyncSettings.Default.mAsyncPeriodLong;
                    _asyncSettings.mAsyncPeriod = AsyncSettings.Default.mAsyncPeriod;
                    _asyncSettings.mAsyncPeriod2 = AsyncSettings.Default.mAsyncPeriod2;
                    _asyncSettings.InvStoreQuantity = AsyncSettings.Default.InvStoreQuantity;
                    _asyncSettings.InvStoreQtyOther = AsyncSettings.Default.InvStoreQtyOther;
                    _asyncSettings.InvSnOther = AsyncSettings.Default.InvSnOther;
                    _asyncSettings.InvSn = AsyncSettings.Default.InvSn;
                    _asyncSettings.InvKitItems = AsyncSettings.Default.InvKitItems;
                    _asyncSettings.InvGroup = AsyncSettings.Default.InvGroup;
                    _asyncSettings.Inventory = AsyncSettings.Default.Inventory;
                    _asyncSettings.InvAvgCost = AsyncSettings.Default.InvAvgCost;
                    _asyncSettings.HistoryCutoffEnable = AsyncSettings.Default.HistoryCutoffEnable;
                    _asyncSettings.HistoryCutoff = AsyncSettings.Default.HistoryCutoff;
                    _asyncSettings.GiftCardHeader = AsyncSettings.Default.GiftCardHeader;
                    _asyncSettings.Employee = AsyncSettings.Default.Employee;
                    _asyncSettings.EmpAssignStore = AsyncSettings.Default.EmpAssignStore;
                    _asyncSettings.DiscountLvl = AsyncSettings.Default.DiscountLvl;
                    _asyncSettings.Customer = AsyncSettings.Default.Customer;
                    _asyncSettings.CustDiscLvl = AsyncSettings.Default.CustDiscLvl;
                    _asyncSettings.CompanyLocation = AsyncSettings.Default.CompanyLocation;
                    _asyncSettings.CommLvl = AsyncSettings.Default.CommLvl;
                    _asyncSettings.Barcode = AsyncSettings.Default.Barcode;
                    _asyncSettings.AsyncUsePagedQueriesPageSize = AsyncSettings.Default.AsyncUsePagedQueriesPageSize;
                    _asyncSettings.AsyncUsePagedQueries = AsyncSettings.Default.AsyncUsePagedQueries;
                    _asyncSettings.AsyncBandwidthBadCutoff = AsyncSettings.Default.AsyncBandwidthBadCutoff;
                    // The delay values run from slot 19 down to slot 01, matching the first
                    // handler line for line.
                    _asyncSettings.async19Delay = AsyncSettings.Default.async19Delay;
                    _asyncSettings.async18Delay = AsyncSettings.Default.async18Delay;
                    _asyncSettings.async17Delay = AsyncSettings.Default.async17Delay;
                    _asyncSettings.async16Delay = AsyncSettings.Default.async16Delay;
                    _asyncSettings.async15Delay = AsyncSettings.Default.async15Delay;
                    _asyncSettings.async14Delay = AsyncSettings.Default.async14Delay;
                    _asyncSettings.async13Delay = AsyncSettings.Default.async13Delay;
                    _asyncSettings.async12Delay = AsyncSettings.Default.async12Delay;
                    _asyncSettings.async11Delay = AsyncSettings.Default.async11Delay;
                    _asyncSettings.async10Delay = AsyncSettings.Default.async10Delay;
                    _asyncSettings.async09Delay = AsyncSettings.Default.async09Delay;
                    _asyncSettings.async08Delay = AsyncSettings.Default.async08Delay;
                    _asyncSettings.async07Delay = AsyncSettings.Default.async07Delay;
                    _asyncSettings.async06Delay = AsyncSettings.Default.async06Delay;
                    _asyncSettings.async05Delay = AsyncSettings.Default.async05Delay;
                    _asyncSettings.async04Delay = AsyncSettings.Default.async04Delay;
                    _asyncSettings.async03Delay = AsyncSettings.Default.async03Delay;
                    _asyncSettings.async02Delay = AsyncSettings.Default.async02Delay;
                    _asyncSettings.async01Delay = AsyncSettings.Default.async01Delay;
                    _asyncSettings.Address = AsyncSettings.Default.Address;
                    break;
                #endregion

                #region AuthSettings
                // AuthSettings: two values, as in the first handler.
                case nameof(SettingFiles.AuthSettings):
                    _authSettings = new Models.AuthSettings();
                    _authSettings.LastConnectionTime = AuthSettings.Default.LastConnectionTime;
                    _authSettings.OnlineStartup = AuthSettings.Default.OnlineStartup;
                    break;
                #endregion

                #region CacheSettings
                // CacheSettings: CacheSaved and ThreadLock.
                case nameof(SettingFiles.CacheSettings):
                    _cacheSettings = new Models.CacheSettings();
                    _cacheSettings.CacheSaved = CacheSettings.Default.CacheSaved;
                    _cacheSettings.ThreadLock = CacheSettings.Default.ThreadLock;

                    break;
                #endregion

                #region CompanySettings
                // CompanySettings: values are read only when the selected value changes. Choosing
                // the same entry again without moving away raises no event and keeps the earlier
                // snapshot.
                case nameof(SettingFiles.CompanySettings):
                    _companySetting = new Models.CompanySettings();
                    _companySetting.aFillMax = CompanySettings.Default.aFillMax;
                    _companySetting.BIv2Pur_FilterBy = CompanySettings.Default.BIv2Pur_FilterBy;
                    _companySetting.CacheKey = CompanySettings.Default.CacheKey;
                    _companySetting.CompanyCode = CompanySettings.Default.CompanyCode;
                    _companySetting.CompanyCode = CompanySettings.Default.CompanyCode;
                    _companySetting.CompanyLogoFile = CompanySettings.Default.CompanyLogoFile;
                    _companySetting.Connected = CompanySettings.Default.Connected;
                    _companySetting.CreatePoAsPlanned = CompanySettings.Default.CreatePoAsPlanned;
                    _companySetting.CurrentStoreNum = CompanySettings.Default.CurrentStoreNum;
                    _companySetting.EnableWebAPI = CompanySettings.Default.EnableWebAPI;
                    _companySetting.FromReceiveMisc = CompanySettings.Default.FromReceiveMisc;
                    _companySetting.InvGroupId = CompanySettings.Default.InvGroupId;
                    _companySetting.isDebugMode = CompanySettings.Default.isDebugMode;
                    _companySetting.isDemoVersion = CompanySettings.Default.isDemoVersion;
                    _companySetting.isDoneWithLocalDBFill = CompanySettings.Default.isDoneWithLocalDBFill;
                    // IsLAN on the model takes the setting spelled isLAN, as in the first handler.
                    _companySetting.IsLAN = CompanySettings.Default.isLAN;
                    _companySetting.isPriceEditMode = CompanySettings.Default.isPriceEditMode;
                    _companySetting.isPriceEditModeChanged = CompanySettings.Default.isPriceEditModeChanged;
                    _companySetting.JournalSkipExisting = CompanySettings.Default.JournalSkipExisting;
                    _companySetting.KpiDefaultMonths = CompanySettings.Default.KpiDefaultMonths;
                    _companySetting.KpiSelectedMonths = CompanySettings.Default.KpiSelectedMonths;
                    _companySetting.Label_DefaultLayout = CompanySettings.Default.Label_DefaultLayout;
                    _companySetting.Label_DefaultPrinter = CompanySettings.Default.Label_DefaultPrinter;
                    _companySetting.LayoutFolderPath = CompanySettings.Default.LayoutFolderPath;
                    _companySetting.LocalDBConnectionString = CompanySettings.Default.LocalDBConnectionString;
                    _companySetting.LocalDBPath = CompanySettings.Default.LocalDBPath;
                    _companySetting.mNewPOLocation = CompanySettings.Default.mNewPOLocation;
                    _companySetting.ModuleName = CompanySettings.Default.ModuleName;
                    _companySetting.mStartingItemNum = CompanySettings.Default.mStartingItemNum;
                    _companySetting.mStartingPONumber = CompanySettings.Default.mStartingPONumber;
                    _companySetting.mStartingTransferNum = CompanySettings.Default.mStartingTransferNum;
                    _companySetting.nVendor = CompanySettings.Default.nVendor;
                    _companySetting.PrintPreviewPause = CompanySettings.Default.PrintPreviewPause;
                    _companySetting.PrintServiceBasePriceAndHours = CompanySettings.Default.PrintServiceBasePriceAndHours;
                    _companySetting.ProgramName = CompanySettings.Default.ProgramName;
                    _companySetting.QtyUpdateStoredProc = CompanySettings.Default.QtyUpdateStoredProc;
                    _companySetting.startingEstimateNum = CompanySettings.Default.startingEstimateNum;
                    _companySetting.StoreName = CompanySettings.Default.StoreName;
                    _companySetting.StorePhone = CompanySettings.Default.StorePhone;
                    _companySetting.SupportPhone = CompanySettings.Default.SupportPhone;
                    _companySetting.SupportPhoneExt = CompanySettings.Default.SupportPhoneExt;
                    _companySetting.TransferVerifyQtyReceive = CompanySettings.Default.TransferVerifyQtyReceive;
                    _companySetting.TransferVerifyQtyShip = CompanySettings.Default.TransferVerifyQtyShip;
                    _companySetting.UseLocalDB = CompanySettings.Default.UseLocalDB;
                    _companySetting.ValidationKey = CompanySettings.Default.ValidationKey;
                    break;
                #endregion

                #region EmailSettings
                // EmailSettings is named here with the full BackOfficeV1_4.Settings namespace. The
                // values copied match the first handler's list one for one.
                case nameof(SettingFiles.EmailSettings):
                    _emailSettings = new Models.EmailSettings();
                    _emailSettings.ArStatementBody = BackOfficeV1_4.Settings.EmailSettings.Default.ArStatementBody;
                    _emailSettings.ArStatementSubject = BackOfficeV1_4.Settings.EmailSettings.Default.ArStatementSubject;
                    _emailSettings.BugsCC = BackOfficeV1_4.Settings.EmailSettings.Default.BugsCC;
                    _emailSettings.BugsEmailAddress = BackOfficeV1_4.Settings.EmailSettings.Default.BugsEmailAddress;
                    _emailSettings.DefEmailAddress = BackOfficeV1_4.Settings.EmailSettings.Default.DefEmailAddress;
                    _emailSettings.DefPassword = BackOfficeV1_4.Settings.EmailSettings.Default.DefPassword;
                    _emailSettings.DefPort = BackOfficeV1_4.Settings.EmailSettings.Default.DefPort;
                    _emailSettings.DefServer = BackOfficeV1_4.Settings.EmailSettings.Default.DefServer;
                    _emailSettings.DefUsername = BackOfficeV1_4.Settings.EmailSettings.Default.DefUsername;
                    _emailSettings.PoBody = BackOfficeV1_4.Settings.EmailSettings.Default.PoBody;
                    _emailSettings.PoSubject = BackOfficeV1_4.Settings.EmailSettings.Default.PoSubject;
                    _emailSettings.SmtpEmailAddress = BackOfficeV1_4.Settings.EmailSettings.Default.SmtpEmailAddress;
                    _emailSettings.SmtpPassword = BackOfficeV1_4.Settings.EmailSettings.Default.SmtpPassword;
                    _emailSettings.SmtpPort = BackOfficeV1_4.Settings.EmailSettings.Default.SmtpPort;
                    _emailSettings.SmtpServer = BackOfficeV1_4.Settings.EmailSettings.Default.SmtpServer;
                    _emailSettings.SmtpUsername = BackOfficeV1_4.Settings.EmailSettings.Default.SmtpUsername;
                    _emailSettings.SupportEmailAddress = BackOfficeV1_4.Settings.EmailSettings.Default.SupportEmailAddress;
                    break;
                #endregion

                #region FormLayoutSettings
                // FormLayoutSettings: a one-to-one copy, except MarkDownSellThrough, which reads
                // MarkdownSellThru.
                case nameof(SettingFiles.FormLayoutSettings):
                    _formLayoutSettings = new Models.FormLayoutSettings();
                    _formLayoutSettings.AutoTransferPreview = FormLayoutSettings.Default.AutoTransferPreview;
                    _formLayoutSettings.CustomerListLayout = FormLayoutSettings.Default.CustomerListLayout;
                    _formLayoutSettings.CustomerMarketingData = FormLayoutSettings.Default.CustomerMarketingData;
                    _formLayoutSettings.EmployeeListLayout = FormLayoutSettings.Default.EmployeeListLayout;
                    _formLayoutSettings.InventoryQuantities = FormLayoutSettings.Default.InventoryQuantities;
                    _formLayoutSettings.InventoryQuantitiesRowHeight = FormLayoutSettings.Default.InventoryQuantitiesRowHeight;
                    _formLayoutSettings.InvListLayout = FormLayoutSettings.Default.InvListLayout;
                    _formLayoutSettings.InvManagement = FormLayoutSettings.Default.InvManagement;
                    _formLayoutSettings.InvManagementManual = FormLayoutSettings.Default.InvManagementManual;
                    _formLayoutSettings.InvQtys = FormLayoutSettings.Default.InvQtys;
                    _formLayoutSettings.InvSimpleLayout = FormLayoutSettings.Default.InvSimpleLayout;
                    _formLayoutSettings.InvSNs = FormLayoutSettings.Default.InvSNs;
                    _formLayoutSettings.InvVend = FormLayoutSettings.Default.InvVend;
                    _formLayoutSettings.MarkDownSellThrough = FormLayoutSettings.Default.MarkdownSellThru;
                    _formLayoutSettings.PIVariance = FormLayoutSettings.Default.PIVariance;
                    _formLayoutSettings.POListLayout1 = FormLayoutSettings.Default.POListLayout1;
                    _formLayoutSettings.POListLayout2 = FormLayoutSettings.Default.POListLayout2;
                    _formLayoutSettings.PurchaseEditLayout = FormLayoutSettings.Default.PurchaseEditLayout;
                    _formLayoutSettings.PurchaseReceiveLayout = FormLayoutSettings.Default.PurchaseReceiveLayout;
                    _formLayoutSettings.ReceiveListLayout = FormLayoutSettings.Default.ReceiveListLayout;
                    _formLayoutSettings.ReceiveView = FormLayoutSettings.Default.ReceiveView;
                    _formLayoutSettings.RequestStockEdit = FormLayoutSettings.Default.RequestStockEdit;
                    _formLayoutSettings.ServiceOrderEdit1 = FormLayoutSettings.Default.ServiceOrderEdit1;
                    _formLayoutSettings.ServiceOrderEdit2 = FormLayoutSettings.Default.ServiceOrderEdit2;
                    _formLayoutSettings.ServiceOrderList = FormLayoutSettings.Default.ServiceOrderList;
                    _formLayoutSettings.ServiceOrderList1 = FormLayoutSettings.Default.ServiceOrderList1;
                    _formLayoutSettings.ServiceOrderList2 = FormLayoutSettings.Default.ServiceOrderList2;
                    _formLayoutSettings.ServiceOrderList3 = FormLayoutSettings.Default.ServiceOrderList3;
                    _formLayoutSettings.ServiceOrderList4 = FormLayoutSettings.Default.ServiceOrderList4;
                    _formLayoutSettings.TransferListLayout = FormLayoutSettings.Default.TransferListLayout;
                    _formLayoutSettings.VendorListLayout = FormLayoutSettings.Default.VendorListLayout;
                    _formLayoutSettings.WebOrderList = FormLayoutSettings.Default.WebOrderList;
                    break;
                #endregion

                #region InvSettings
                // InvSettings: page size, last created SKU and the over-receive switch.
                case nameof(SettingFiles.InvSettings):
                    _invSettings = new Models.InvSettings();
                    _invSettings.InvPageSize = InvSettings.Default.InvPageSize;
                    _invSettings.LastSysCreatedSku = InvSettings.Default.LastSysCreatedSku;
                    _invSettings.PreventOverReceive = InvSettings.Default.PreventOverReceive;
                    break;
                #endregion

                #region LabelSettings
                // LabelSettings: LabelPrinter, ReportPrinter, LabelCount, LabelSize and each
                // per-size value, copied unchanged.
                case nameof(SettingFiles.LabelSettings):
                    _labelSettings = new Models.LabelSettings();
                    _labelSettings.Avery5160 = LabelSettings.Default.Avery5160;
                    _labelSettings.ItemLabelPref = LabelSettings.Default.ItemLabelPref;
                    _labelSettings.LabelCount = LabelSettings.Default.LabelCount;
                    _labelSettings.LabelPrinter = LabelSettings.Default.LabelPrinter;
                    _labelSettings.LabelSize = LabelSettings.Default.LabelSize;
                    _labelSettings.PrinterSize1_19x1_00_2Across = LabelSettings.Default.PrinterSize1_19x1_00_2Across;
                    _labelSettings.PrinterSize1_20x0_85 = LabelSettings.Default.PrinterSize1_20x0_85;
                    _labelSettings.PrinterSize1_25x1_00 = LabelSettings.Default.PrinterSize1_25x1_00;
                    _labelSettings.PrinterSize2_20x0_50 = LabelSettings.Default.PrinterSize2_20x0_50;
                    _labelSettings.PrinterSize2_25x1_25 = LabelSettings.Default.PrinterSize2_25x1_25;
                    _labelSettings.PrinterSize2_25x1_37 = LabelSettings.Default.PrinterSize2_25x1_37;
                    _labelSettings.PrintStorePrice = LabelSettings.Default.PrintStorePrice;
                    _labelSettings.ReportPrinter = LabelSettings.Default.ReportPrinter;
                    _labelSettings.Size1_19x1_00_2Across = LabelSettings.Default.Size1_19x1_00_2Across;
                    _labelSettings.Size1_20x0_85 = LabelSettings.Default.Size1_20x0_85;
                    _labelSettings.Size1_25x1_00 = LabelSettings.Default.Size1_25x1_00;
                    _labelSettings.Size2_20x0_50 = LabelSettings.Default.Size2_20x0_50;
                    _labelSettings.Size2_20x0_50LargeFont = LabelSettings.Default.Size2_20x0_50LargeFont;
                    _labelSettings.Size2_20x0_50noBarcode = LabelSettings.Default.Size2_20x0_50noBarcode;
                    _labelSettings.Size2_25x1_25 = LabelSettings.Default.Size2_25x1_25;
                    _labelSettings.Size2_25x1_37 = LabelSettings.Default.Size2_25x1_37;
                    _labelSettings.Size3_00x1_00 = LabelSettings.Default.Size3_00x1_00;
                    break;
                #endregion

                #region LogFileSettings
                // LogFileSettings: Expression is read from Expressions.
                case nameof(SettingFiles.LogFileSettings):
                    _logFileSettings = new Models.LogFileSettings();
                    _logFileSettings.ExpConditional = LogFileSettings.Default.ExpConditional;
                    _logFileSettings.Expression = LogFileSettings.Default.Expressions;
                    break;
                #endregion

                #region PISettings
                // PISettings: the five column numbers, then the import path and template id.
                case nameof(SettingFiles.PISettings):
                    _piSettings = new Models.PISettings();
                    _piSettings.ColumnNumBarcode = PISettings.Default.ColumnNumBarcode;
                    _piSettings.ColumnNumDate = PISettings.Default.ColumnNumDate;
                    _piSettings.ColumnNumDateTime = PISettings.Default.ColumnNumDateTime;
                    _piSettings.ColumnNumQty = PISettings.Default.ColumnNumQty;
                    _piSettings.ColumnNumTime = PISettings.Default.ColumnNumTime;
                    _piSettings.ImportPath = PISettings.Default.ImportPath;
                    _piSettings.ImportTemplateId = PISettings.Default.ImportTemplateId;
                    break;
                #endregion

                #region PresetLayouts
                // PresetLayouts entry: produces a PresetLayoutSettings model with the same
                // property list as the first handler.
                case nameof(SettingFiles.PresetLayouts):
                    _presetLayoutSettings = new Models.PresetLayoutSettings();
                    _presetLayoutSettings.Cust_MarketingByBrand = PresetLayouts.Default.Cust_MarketingByBrand;
                    _presetLayoutSettings.Cust_MarketingByDepartment = PresetLayouts.Default.Cust_MarketingByDepartment;
                    _presetLayoutSettings.Cust_MarketingByVendor = PresetLayouts.Default.Cust_MarketingByVendor;
                    _presetLayoutSettings.Cust_SalesByYTDMarkDown = PresetLayouts.Default.Cust_SalesByYTDMarkDown;
                    _presetLayoutSettings.Emp_CommissionDetail = PresetLayouts.Default.Emp_CommissionDetail;
                    _presetLayoutSettings.Emp_CommissionSummary = PresetLayouts.Default.Emp_CommissionSummary;
                    _presetLayoutSettings.Inv_DeptSoldOnHandOnOrder = PresetLayouts.Default.Inv_DeptSoldOnHandOnOrder;
                    _presetLayoutSettings.Inv_OnHandByStyle = PresetLayouts.Default.Inv_OnHandByStyle;
                    _presetLayoutSettings.Inv_OnHandQTY = PresetLayouts.Default.Inv_OnHandQTY;
                    _presetLayoutSettings.Inv_ProfitMargin = PresetLayouts.Default.Inv_ProfitMargin;
                    _presetLayoutSettings.Inv_QtyByStore = PresetLayouts.Default.Inv_QtyByStore;
                    _presetLayoutSettings.Inv_RestockReport = PresetLayouts.Default.Inv_RestockReport;
                    _presetLayoutSettings.Inv_StockReport = PresetLayouts.Default.Inv_StockReport;
                    _presetLayoutSettings.Inv_VendorItem = PresetLayouts.Default.Inv_VendorItem;
                    _presetLayoutSettings.PO_CostPriceDetail = PresetLayouts.Default.PO_CostPriceDetail;
                    _presetLayoutSettings.PO_OnOrdSumByCatg = PresetLayouts.Default.PO_OnOrdSumByCatg;
                    _presetLayoutSettings.PO_OnOrdSumByDept = PresetLayouts.Default.PO_OnOrdSumByDept;
                    _presetLayoutSettings.PO_OnOrdSumByPoDate = PresetLayouts.Default.PO_OnOrdSumByPoDate;
                    _presetLayoutSettings.PO_OnOrdSumByStyle = PresetLayouts.Default.PO_OnOrdSumByStyle;
                    _presetLayoutSettings.PO_OnOrdSumByVendor = PresetLayouts.Default.PO_OnOrdSumByVendor;
                    _presetLayoutSettings.PO_PurchaseOrderDetail = PresetLayouts.Default.PO_PurchaseOrderDetail;
                    _presetLayoutSettings.PO_PurchaseOrderSummary = PresetLayouts.Default.PO_PurchaseOrderSummary;
                    _presetLayoutSettings.PO_ReceivingByItem = PresetLayouts.Default.PO_ReceivingByItem;
                    _presetLayoutSettings.PO_ReceivingDetail = PresetLayouts.Default.PO_ReceivingDetail;
                    _presetLayoutSettings.PO_ReceivingJournal = PresetLayouts.Default.PO_ReceivingJournal;
                    _presetLayoutSettings.PO_ReceivingQtyByDepartment = PresetLayouts.Default.PO_ReceivingQtyByDepartment;
                    _presetLayoutSettings.PO_ReceivingSummary = PresetLayouts.Default.PO_ReceivingSummary;
                    _presetLayoutSettings.PO_VendorItem = PresetLayouts.Default.PO_VendorItem;
                    _presetLayoutSettings.Sales_ByCategory = PresetLayouts.Default.Sales_ByCategory;
                    _presetLayoutSettings.Sales_ByDepartment = PresetLayouts.Default.Sales_ByDepartment;
                    _presetLayoutSettings.Sales_ByEmployeeDetail = PresetLayouts.Default.Sales_ByEmployeeDetail;
                    _presetLayoutSettings.Sales_ByEmployeeSummary = PresetLayouts.Default.Sales_ByEmployeeSummary;
                    _presetLayoutSettings.Sales_ByLocation = PresetLayouts.Default.Sales_ByLocation;
                    _presetLayoutSettings.Sales_BySubCategory = PresetLayouts.Default.Sales_BySubCategory;
                    _presetLayoutSettings.Sales_ByVendor = PresetLayouts.Default.Sales_ByVendor;
                    _presetLayoutSettings.Sales_CustMarketByProduct = PresetLayouts.Default.Sales_CustMarketByProduct;
                    _presetLayoutSettings.Sales_DiscountsMarkDownsPOS = PresetLayouts.Default.Sales_DiscountsMarkDownsPOS;
                    _presetLayoutSettings.Sales_ItemSalesPerformance = PresetLayouts.Default.Sales_ItemSalesPerformance;
                    _presetLayoutSettings.Sales_MonthlyStoreSales = PresetLayouts.Default.Sales_MonthlyStoreSales;
                    _presetLayoutSettings.Sales_ProfitMargin = PresetLayouts.Default.Sales_ProfitMargin;
                    _presetLayoutSettings.Sales_ReceiptsJournal = PresetLayouts.Default.Sales_ReceiptsJournal;
                    _presetLayoutSettings.Sales_TaxesCollected = PresetLayouts.Default.Sales_TaxesCollected;
                    _presetLayoutSettings.Transfer_Detail = PresetLayouts.Default.Transfer_Detail;
                    _presetLayoutSettings.Transfer_RcvdQtysByDepartment = PresetLayouts.Default.Transfer_RcvdQtysByDepartment;
                    _presetLayoutSettings.Transfer_ShippedQtyByDepartment = PresetLayouts.Default.Transfer_ShippedQtyByDepartment;
                    _presetLayoutSettings.Transfer_Summary = PresetLayouts.Default.Transfer_Summary;
                    _presetLayoutSettings.WO_CustomerSales = PresetLayouts.Default.WO_CustomerSales;
                    _presetLayoutSettings.WO_SalesReport = PresetLayouts.Default.WO_SalesReport;
                    _presetLayoutSettings.WO_TimeToShip = PresetLayouts.Default.WO_TimeToShip;
                    _presetLayoutSettings.WO_VendorSales = PresetLayouts.Default.WO_VendorSales;
                    break;
                #endregion

                #region PromotionSettings
                // PromotionSettings: the same JSON-to-list step as the first handler. A parse that
                // throws leaves promotionSettings unchanged.
                case nameof(SettingFiles.PromotionSettings):
                    var promotionModel = new Models.PromotionSettings();
                    promotionModel.Promotions = new List<PromotionalItem>();
                    // Deserializes into List<PromotionalItem>, so the list is as long as the JSON
                    // array. For example, an array of four objects gives four items.
                    var promotions = JsonConvert.DeserializeObject<List<PromotionalItem>>(PromotionSettings.Default.promotions);
                    promotionModel.Promotions = promotions;
                    promotionSettings = promotionModel;
                    break;

                #endregion

                #region QBSettings
                // QBSettings: only FileName; the model is stored after the copy.
                case nameof(SettingFiles.QBSettings):
                    var qbModel = new Models.QBSettings();
                    qbModel.FileName = Settings.QBSettings.Default.FileName;
                    qbSettings = qbModel;
                    break;

                #endregion

                #region AWSSettings
                // AWSS3 entry: the main and Customer_ values are copied side by side, together
                // with UseCustomerSettings.
                case nameof(SettingFiles.AWSS3):
                    _awss3Settings = new Models.AWSS3Settings();
                    _awss3Settings.AccessKey = AWS.S3.AWSS3.Default.AccessKey;
                    _awss3Settings.AccountNumber = AWS.S3.AWSS3.Default.AccountNumber;
                    _awss3Settings.Customer_AccessKey = AWS.S3.AWSS3.Default.Customer_AccessKey;
                    _awss3Settings.Customer_AccountNumber = AWS.S3.AWSS3.Default.Customer_AccountNumber;
                    _awss3Settings.Customer_ClientCode = AWS.S3.AWSS3.Default.Customer_ClientCode;
                    _awss3Settings.Customer_LocationCode = AWS.S3.AWSS3.Default.Customer_LocationCode;
                    _awss3Settings.Customer_S3BucketName = AWS.S3.AWSS3.Default.Customer_S3BucketName;
                    _awss3Settings.Customer_SecretAccessKey = AWS.S3.AWSS3.Default.Customer_SecretAccessKey;
                    _awss3Settings.S3BucketName = AWS.S3.AWSS3.Default.S3BucketName;
                    _awss3Settings.SecretAccessKey = AWS.S3.AWSS3.Default.SecretAccessKey;
                    _awss3Settings.UseCustomerSettings = AWS.S3.AWSS3.Default.UseCustomerSettings;
                    break;
                #endregion

                #region A2CartSettings
                // A2CartSettings: the same flags, timers and optional shipping-method copy as the
                // first handler.
                case nameof(SettingFiles.A2CartSettings):
                    _a2cSettings = new Models.A2CartSettings();
                    _a2cSettings.a2cAutoAssign = WebOrder.A2CartSettings.Default.a2cAutoAssign;
                    _a2cSettings.a2cAutoProcess = WebOrder.A2CartSettings.Default.a2cAutoProcess;
                    _a2cSettings.a2cShippedOnly = WebOrder.A2CartSettings.Default.a2cShippedOnly;
                    _a2cSettings.a2cUpdateOrder = WebOrder.A2CartSettings.Default.a2cUpdateOrder;
                    _a2cSettings.a2cUpdateQty = WebOrder.A2CartSettings.Default.a2cUpdateQty;
                    _a2cSettings.a2cUpdateQtyFirstAdd = WebOrder.A2CartSettings.Default.a2cUpdateQtyFirstAdd;
                    _a2cSettings.AsyncTimer = WebOrder.A2CartSettings.Default.AsyncTimer;
                    _a2cSettings.AsyncTimerMin = WebOrder.A2CartSettings.Default.AsyncTimerMin;
                    _a2cSettings.EnableNewOrderQuery = WebOrder.A2CartSettings.Default.EnableNewOrderQuery;

                    // A null shipping-method setting skips the copy and leaves the model's list as
                    // the model was created.
                    if (WebOrder.A2CartSettings.Default.ShippingMethods != null) {
                        _a2cSettings.ShippingMethods = new List<string>();
                        foreach (string method in WebOrder.A2CartSettings.Default.ShippingMethods) {
                            _a2cSettings.ShippingMethods.Add(method);
                        }
                    }
                    break;
                #endregion

                #region CustomSettings
                // CustomSettings: seven values, each assigned directly with no copying of
                // collections.
                case nameof(SettingFiles.CustomSettings):
                    _customSettings = new Models.CustomSettings();
                    _customSettings.CustomAddInventory = WebOrder.CustomSettings.Default.CustomAddInventory;
                    _customSettings.NewWebOrderTimer = WebOrder.CustomSettings.Default.NewWebOrderTimer;
                    _customSettings.ShippedValid = WebOrder.CustomSettings.Default.ShippedValid;
                    _customSettings.ShippedVia = WebOrder.CustomSettings.Default.ShippedVia;
                    _customSettings.ShippedViaId = WebOrder.CustomSettings.Default.ShippedViaId;
                    _customSettings.ShippingMethods = WebOrder.CustomSettings.Default.ShippingMethods;
                    _customSettings.TrackingNumber = WebOrder.CustomSettings.Default.TrackingNumber;
                    break;
                #endregion

                #region NOP_Commerce
                // NOP_Commerce entry: the same property list as the first handler, each value read
                // from WebOrder.NOP_Commerce.Default.
                case nameof(SettingFiles.NOP_Commerce):
                    _nop_CommerceSettings = new Models.NOP_CommerceSettings();
                    _nop_CommerceSettings.AccessToken = WebOrder.NOP_Commerce.Default.AccessToken;
                    _nop_CommerceSettings.AllCustomersEndpoint = WebOrder.NOP_Commerce.Default.AllCustomersEndpoint;
                    _nop_CommerceSettings.AllOrdersEndpoint = WebOrder.NOP_Commerce.Default.AllOrdersEndpoint;
                    _nop_CommerceSettings.AllProductsEndpoint = WebOrder.NOP_Commerce.Default.AllProductsEndpoint;
                    _nop_CommerceSettings.AllStoresEndpoint = WebOrder.NOP_Commerce.Default.AllStoresEndpoint;
                    _nop_CommerceSettings.BaseUrl = WebOrder.NOP_Commerce.Default.BaseUrl;
                    _nop_CommerceSettings.CategoryEndpoint = WebOrder.NOP_Commerce.Default.CategoryEndpoint;
                    _nop_CommerceSettings.CheckForNewOrders = WebOrder.NOP_Commerce.Default.CheckForNewOrders;
                    _nop_CommerceSettings.CreateProductEndpoint = WebOrder.NOP_Commerce.Default.CreateProductEndpoint;
                    _nop_CommerceSettings.GetOrderEnpoint = WebOrder.NOP_Commerce.Default.GetOrderEnpoint;
                    _nop_CommerceSettings.LastManufacturerUpdate = WebOrder.NOP_Commerce.Default.LastManufacturerUpdate;
                    _nop_CommerceSettings.LastOrderUpdate = WebOrder.NOP_Commerce.Default.LastOrderUpdate;
                    _nop_CommerceSettings.LastProductUpdatedDate = WebOrder.NOP_Commerce.Default.LastProductUpdatedDate;
                    _nop_CommerceSettings.ManufacturerBody = WebOrder.NOP_Commerce.Default.ManufacturerBody;
                    _nop_CommerceSettings.ManufacturerParamDefinitions = WebOrder.NOP_Commerce.Default.ManufacturerParamDefinitions;
                    _nop_CommerceSettings.ManufacturerParams = WebOrder.NOP_Commerce.Default.ManufacturerParams;
                    _nop_CommerceSettings.ManufacturersEndpoint = WebOrder.NOP_Commerce.Default.ManufacturersEndpoint;
                    _nop_CommerceSettings.OrderBody = WebOrder.NOP_Commerce.Default.OrderBody;
                    _nop_CommerceSettings.OrderParamDefinitions = WebOrder.NOP_Commerce.Default.OrderParamDefinitions;
                    _nop_CommerceSettings.OrderParams = WebOrder.NOP_Commerce.Default.OrderParams;
                    _nop_CommerceSettings.ProductBody = WebOrder.NOP_Commerce.Default.ProductBody;
                    _nop_CommerceSettings.ProductParamDefinition = WebOrder.NOP_Commerce.Default.ProductParamDefinition;
                    _nop_CommerceSettings.ProductParams = WebOrder.NOP_Commerce.Default.ProductParams;
                    _nop_CommerceSettings.PushManufacturers = WebOrder.NOP_Commerce.Default.PushManufacturers;
                    _nop_CommerceSettings.PushOrders = WebOrder.NOP_Commerce.Default.PushOrders;
                    _nop_CommerceSettings.PushProduct = WebOrder.NOP_Commerce.Default.PushProduct;
                    _nop_CommerceSettings.QueryInterval = WebOrder.NOP_Commerce.Default.QueryInterval;
                    _nop_CommerceSettings.RefreshProducts = WebOrder.NOP_Commerce.Default.RefreshProducts;
                    _nop_CommerceSettings.StoreBody = WebOrder.NOP_Commerce.Default.StoreBody;
                    _nop_CommerceSettings.StoreParameterNames = WebOrder.NOP_Commerce.Default.StoreParameterNames;
                    _nop_CommerceSettings.StoreParameterValues = WebOrder.NOP_Commerce.Default.StoreParameterValues;
                    _nop_CommerceSettings.UpdateProductEndpoint = WebOrder.NOP_Commerce.Default.UpdateProductEndpoint;
                    break;
                #endregion

                #region WebOrder
                // WebOrderSettings: the API key, store key and API name, stored only once all
                // three are read.
                case nameof(SettingFiles.WebOrderSettings):
                    var webOrderModel = new Models.WebOrderSettings();
                    webOrderModel.API_Key = WebOrder.WebOrderSettings.Default.API_Key;
                    webOrderModel.Store_Key = WebOrder.WebOrderSettings.Default.Store_Key;
                    webOrderModel.WebApiName = WebOrder.WebOrderSettings.Default.WebApiName;
                    webOrderSettings = webOrderModel;

                    break;

                #endregion

                // Unmatched or null values change nothing.
                default:
                    break;
            }
        }
    }
}
