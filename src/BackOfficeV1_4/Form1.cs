/*
 * Holds the state of the main back-office XtraForm: IdeaBlade persistence managers and cached
 * entity lists, references to each module's tab page and toolbar button, flags and timers for a
 * local and a remote database, an anonymous pipe for text commands, and one string constant per
 * table name. Every member is a declaration, and those without an initializer start at their
 * type's default (null, false or 0). Static members are shared across all Form1 instances and can
 * be read by other classes without a form reference. The alias directives below let Transfer,
 * Inventory, SOHeader and Customer types be named without clashing with types of the same name in
 * the other imported namespaces.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Pipes;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using BackOfficeV1_4.Setup;
using DevExpress.XtraTab;
using RTModels;
using TransferModel = RTModels.Transfer;
using BackOfficeV1_4.Helper_Classes;
using AppHelper;
using DevExpress.XtraBars;
using InventoryModel = Model.Inventory;
using BackOfficeV1_4.Web_Order;
using BackOfficeV1_4.CustForms;
using BackOfficeV1_4.UserControls;
using BackOfficeV1_4.InvForms;
using BackOfficeV1_4.Dashboard;
using BackOfficeV1_4.PurchaseForms;
using BackOfficeV1_4.EmpForms;
using BackOfficeV1_4.Reports;
using BackOfficeV1_4.PurchaseForms.Vendor_Forms;
using BackOfficeV1_4.Help;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using SalesOrderModel = Model.SOHeader;
using CustomerModel = Model.Customer;
using DevExpress.XtraSplashScreen;
using BackOfficeV1_4.Services;
using System.Timers;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.SearchControlProviders;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.ViewInfo;

namespace BackOfficeV1_4
{
    public partial class Form1 : XtraForm
    {
        #region Entities
        /// <summary>
        /// Starts false because no initializer is given.
        /// </summary>
        private bool _allowWOM;

        /// <summary>
        /// Static, so every caller sees the same manager; it stays null until assigned.
        /// </summary>
        public static PersistenceManager mPersMgr;
        /// <summary>
        /// Instance-level manager kept apart from the static one; null until assigned.
        /// </summary>
        PersistenceManager aPersMgr;
        /// <summary>
        /// IdeaBlade entity lists, each null until a query result is assigned, so readers must
        /// check before enumerating.
        /// </summary>
        EntityList<CompanyInfo> mCompanyList;
        EntityList<CompanyInfo> vCompanyInfo;
        EntityList<InvGroup> vInvGroup;
        EntityList<CompanyLocation> vWkst;
        EntityList<Addresses> vAddress;
        EntityList<SecurityRights> vSecRights;
        EntityList<Tenders> vTenders;
        EntityList<TenderType> vTenderType;
        EntityList<Employee> vEmployee;
        EntityList<DB_Upgrade> vDBUpgrade;

        // Parameter variables for async_queries
        private long vAddressId = 0;
        #endregion

        #region Members
        /// <summary>
        /// The listener executable's file name; the constant below is the same text without ".exe",
        /// the form Windows uses when it reports a running process's name.
        /// </summary>
        const string AsyncListenerExe = "AsyncListenerHO2020.exe";
        /// <summary>
        /// Must stay equal to the executable name minus its extension: "AsyncListenerHO2020.exe"
        /// becomes "AsyncListenerHO2020".
        /// </summary>
        const string AsyncListenerName = "AsyncListenerHO2020";
        #endregion

        #region Private Variables
        /// <summary>
        /// Null until a buffer is assigned; no size is fixed here.
        /// </summary>
        private byte[] aMemArray;
        /// <summary>
        /// Login credentials kept as plain strings; all three are null until set.
        /// </summary>
        string loginUsername;
        string loginPassword;
        string loginDomain;
        #endregion

        #region AutoAction
        /// <summary>
        /// Static list shared by every form instance; null until loaded.
        /// </summary>
        public static EntityList<Model.AutoAction> mAutoActions;
        #endregion

        #region Variables (Tabs)
        /// <summary>
        /// One field per module tab page; each is null until that tab is built.
        /// </summary>
        xPurchaseTab tabPurchase;
        BackOfficeV1_4.PurchaseForms.xPurchaseListTab tabPurchaseList;
        BackOfficeV1_4.UserControls.cTabPagePivotMain tabBusinessIntelligence;
        BackOfficeV1_4.InvForms.xInvQtysTab tabInvQtys;
        BackOfficeV1_4.UserControls.cEpsHistoryTabPage tabEPSHistory;
        BackOfficeV1_4.EmpForms.xEmpOptionsTab tabEmpOptions;
        BackOfficeV1_4.EmpForms.xEmpListTab tabEmpList;
        BackOfficeV1_4.EmpForms.xTimeClockList tabTimeClockList;
        BackOfficeV1_4.CustForms.xCustOptTab tabCustOpt;
        BackOfficeV1_4.CustForms.xCustListTab tabCustList;
        BackOfficeV1_4.CustForms.xLoyaltyListTab tabLoyaltyList;
        BackOfficeV1_4.Reports.xReportListTab tabReports;
        BackOfficeV1_4.Dashboard.xDashboardTab tabDashboard;
        BackOfficeV1_4.Help.xHelpTab tabHelp;
        #endregion

        #region Variables to Control Sync & Modes
        /// <summary>
        /// Both managers start null and are static, so any code that picks one must handle the null
        /// case until they are created.
        /// </summary>
        public static PersistenceManager localPersMgr                       = null;
        public static PersistenceManager remotePersMgr                      = null;

        /// <summary>
        /// Static flags for database mode; all three start false, so the form starts with the local
        /// database off.
        /// </summary>
        public static bool isLocalConnected                             = false;
        public static bool useLocalDB                                       = false;
        public static bool stopAsyncQueries                                 = false;

        /// <summary>
        /// An anonymous pipe server carries bytes one way to a child process; it stays null until
        /// the pipe is created.
        /// </summary>
        private AnonymousPipeServerStream pipeServer                        = null;
        /// <summary>
        /// Writes text into the pipe; disposing a StreamWriter by default also disposes the stream
        /// it wraps.
        /// </summary>
        private StreamWriter pipeWriter                                     = null;
        /// <summary>
        /// Starts as an empty string, not null, so string operations on it need no null check.
        /// </summary>
        private string asyncListenerInputCommand                            = "";
        private IdeaBladeConfig config;
        /// <summary>
        /// Starts false, so the form treats the user as logged out until it is set.
        /// </summary>
        private bool isLoggedIn                                             = false;
        #endregion

        #region Variables to Control Async Timers
        /// <summary>
        /// Private consts are compiled into each place they are used, so a change takes effect only
        /// after a rebuild.
        /// </summary>
        private const string asyncPrefix_token                              = "async";
        private const string asyncSuffix_cutoff                             = "cutoff";
        private const string asyncSuffix_query                              = "query";
        private const string asyncSuffix_update                             = "update";
        private const string asyncSuffix_updateSingle                       = "updateSingle";

        /// <summary>
        /// Fixed marker text; any comparison with it only matches this exact literal, capitals
        /// included.
        /// </summary>
        private const string async_errorCheck                               = @"ERROR HAPPENED";

        //Timers for Syncing
        System.Windows.Forms.Timer asyncTimer01                             = null;
        /// <summary>
        /// Written as System.Windows.Forms.Timer because System.Timers is also imported and it
        /// defines its own Timer, so a bare Timer would not compile. A Forms timer raises Tick on
        /// the UI thread through the message loop, so its handlers can touch controls directly. All
        /// nine start null until created.
        /// </summary>
        System.Windows.Forms.Timer asyncTimer02                             = null;
        System.Windows.Forms.Timer asyncTimer03                             = null;
        System.Windows.Forms.Timer asyncTimer04                             = null;
        System.Windows.Forms.Timer asyncTimer05                             = null;
        System.Windows.Forms.Timer asyncTimer06                             = null;
        System.Windows.Forms.Timer asyncTimer07                             = null;
        System.Windows.Forms.Timer asyncTimer08                             = null;
        System.Windows.Forms.Timer asyncTimer09                             = null;

        //Singleton for tables
        private cAsynDatabaseFiller asyncQueries                            { get { return cAsynDatabaseFiller.GetInstance; } }

        // Tables
        private const string async_AccountAudit                             = "AccountAudit";
        /// <summary>
        /// Each constant's value equals its own suffix, for example async_Customer is "Customer",
        /// so the value can be checked against the name at a glance.
        /// </summary>
        private const string async_Addresses                                = "Addresses";
        private const string async_AutoAction                               = "AutoAction";
        private const string async_AutoActionAudit                          = "AutoActionAudit";
        private const string async_Barcodes                                 = "Barcodes";
        private const string async_CashDrawerAudit                          = "CashDrawerAudit";
        private const string async_CashDrawerCount                          = "CashDrawerCount";
        private const string async_Categories                               = "Categories";
        private const string async_COAExport                                = "COAExport";
        private const string async_COAImport                                = "COAImport";
        private const string async_CommissionLevels                         = "CommissionLevels";
        private const string async_CompanyAddress                           = "CompanyAddress";
        private const string async_CompanyInfo                              = "CompanyInfo";
        private const string async_Customer                                 = "Customer";
        private const string async_CustomerDiscLvls                         = "CustomerDiscLvls";
        private const string async_Departments                              = "Departments";
        private const string async_DiscountLevels                           = "DiscountLevels";
        private const string async_DocComment                               = "DocComment";
        private const string async_Employee                                 = "Employee";
        private const string async_EmployeeAssignStore                      = "EmployeeAssignStore";
        private const string async_EmployeeRole                             = "EmployeeRole";
        private const string async_ExportSet                                = "ExportSet";
        private const string async_InvChangeHistory                         = "InvChangeHistory";
        private const string async_Inventory                                = "Inventory";
        private const string async_InvGroup                                 = "InvGroup";
        private const string async_InvKitItems                              = "InvKitItems";
        private const string async_InvMapTemplate                           = "InvMapTemplate";
        private const string async_InvQtyAudit                              = "InvQtyAudit";
        private const string async_InvSN                                    = "InvSN";
        private const string async_InvStateCustom                           = "InvStateCustom";
        private const string async_InvStoreQuantity                         = "InvStoreQuantity";
        private const string async_InvWebField                              = "InvWebField";
        private const string async_InvVend                                  = "InvVend";
        private const string async_PackagesGroup                            = "PackagesGroup";
        private const string async_PODetail                                 = "PODetail";
        private const string async_POHeader                                 = "POHeader";
        private const string async_ReceiptCharge                            = "ReceiptCharge";
        private const string async_ReceiptDetail                            = "ReceiptDetail";
        private const string async_ReceiptHeader                            = "ReceiptHeader";
        private const string async_ReceiptTender                            = "ReceiptTender";
        private const string async_ReceivingHeader                          = "ReceivingHeader";
        private const string async_ReferalType                              = "ReferalType";
        private const string async_RequestStockHeader                       = "RequestStockHeader";
        private const string async_Role                                     = "Role";
        private const string async_RoleRights                               = "RoleRights";
        private const string async_SaleCouponHeader                         = "SaleCouponHeader";
        private const string async_SecurityRights                           = "SecurityRights";
        private const string async_ServiceHeader                            = "ServiceHeader";
        private const string async_ServiceItem                              = "ServiceItem";
        private const string async_ServiceObject                            = "ServiceObject";
        private const string async_SODetail                                 = "SODetail";
        private const string async_SOHeader                                 = "SOHeader";
        private const string async_SOPayment                                = "SOPayment";
        private const string async_SpeedMenu                                = "SpeedMenu";
        private const string async_SpeedPage                                = "SpeedPage";
        private const string async_StyleTemplate                            = "StyleTemplate";
        private const string async_SubCategory                              = "SubCategory";
        private const string async_TaxGroups                                = "TaxGroups";
        private const string async_TenderType                               = "TenderType";
        private const string async_TimeClock                                = "TimeClock";
        private const string async_TransferDefectHeader                     = "TransferDefectHeader";
        private const string async_TransferDetail                           = "TransferDetail";
        private const string async_TransferHeader                           = "TransferHeader";
        private const string async_WebOrderHeader                           = "WebOrderHeader";
        private const string async_WkstDailyTotal                           = "WkstDailyTotal";
        private const string async_WkstMothlyTotal                          = "WkstMothlyTotal";
        private const string async_WkstWeeklyTotal                          = "WkstWeeklyTotal";
        private const string async_Vendor                                   = "Vendor";
        private const string async_Zout                                     = "Zout";

        /// <summary>
        /// Both start null, so the first comparison of the two sees no earlier table.
        /// </summary>
        private string lastTable                                            = null;
        private string currTable                                            = null;
        /// <summary>
        /// Counter starting at 0.
        /// </summary>
        private int count                                                   = 0;
        #endregion

        #region required initialisations

        /// <summary>
        /// A Forms timer, so its Tick handler runs on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer timerAutoAction;

        /// <summary>
        /// Null until the web order module is created.
        /// </summary>
        Web_Order.ucWebOrderModule _xWebOrderModule;

        /// <summary>
        /// Lists of remote transfer records, all null until assigned; Transfer here resolves
        /// through the imported namespaces, not through the TransferModel alias.
        /// </summary>
        List<Transfer> _remoteTransferHeaders;
        List<TransferItemDetail> _remoteTransferDetails;
        List<SerialNumber> _remoteSerialNumbers;

        /// <summary>
        /// Single-record fields for the latest transfer, detail and serial number; null until set.
        /// </summary>
        TransferItemDetail _latestTD;
        Transfer _latestT;
        SerialNumber _latestSN;

        /// <summary>
        /// A private object used only as a monitor, so outside code cannot lock on the same
        /// instance by mistake.
        /// </summary>
        object transferLock = new Object();

        #endregion

        #region UI
        /// <summary>
        /// Designer control fields; each is null until the form's controls are created.
        /// </summary>
        private BarManager barManager1;
        private Bar bar2;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private PanelControl panelLogin;
        private LabelControl labelControl4;
        private SimpleButton buttonCancel;
        private SimpleButton buttonLogin;
        private LabelControl labelControl3;
        private TextEdit textPassword;
        private LabelControl labelControl2;
        private TextEdit textUsername;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage tabLogin;
        private XtraTabPage tabBlank;
        /// <summary>
        /// A Forms timer, so its ticks run on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer timerMain;
        private System.Windows.Forms.Panel panel1;
        private BarLargeButtonItem barInv;
        private BarLargeButtonItem barPO;
        private BarLargeButtonItem barEmp;
        private BarLargeButtonItem barCustomer;
        private BarLargeButtonItem barDash;
        private BarLargeButtonItem barReport;
        private BarLargeButtonItem barBI;
        private BarLargeButtonItem barSet;
        private BarLargeButtonItem barSupport;
        private BarLargeButtonItem barLogout;
        private BarLargeButtonItem barExit;
        private BarButtonItem barButtonItem1;
        private BarStaticItem lblWkstInfo;
        private LabelControl labelLocalDbNotice;
        private LabelControl labelConnectionStatus;
        private LabelControl labelConnectionStatusBlank;
        private LabelControl labelLocalDbNoticeBlank;
        private DefaultLookAndFeel defaultLookAndFeel1;
        private SimpleButton btnEnterCommand;
        private LabelControl labelEnterCommand;
        private TextBox txtEnterCommand;
        private BarLargeButtonItem barWebOrder;
        private CheckEdit checkEnableLocalDB;
        private LabelControl labelLocalDatabaseFillStatus;
        private LabelControl labelLocalDatabaseFillText;
        private LabelControl labelLocalDatabaseEnabledStatus;
        private LabelControl labelLocalDatabaseEnabledText;
        private LabelControl labelOnlineStatusStatusLabel;
        private LabelControl labelOnlineStatusLabel;
        private BarButtonItem btnConnectivity;
        private LabelControl labelUserNotify;
        private BarButtonItem barBtnVoucher;
        /// <summary>
        /// BackgroundWorkers run DoWork on a thread-pool thread; when started from the UI thread,
        /// ProgressChanged and RunWorkerCompleted are raised back on the UI thread, so only those
        /// handlers may touch controls.
        /// </summary>
        private BackgroundWorker bgWebApiProcess;
        private XtraTabPage tabPageWebOrders;
        private BackgroundWorker bgwVoucherStartupCleanup;
        private BackgroundWorker bgwLayawaySyncService;
        /// <summary>
        /// A Forms timer whose ticks arrive on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer layawaySyncInterval;
        private xCatgListTab tabCatgList;
        private xDeptListTab tabDeptList;
        private ucInvOptionsTP tabInvOptions;
        private BackOfficeV1_4.InvForms.xInvListTab tabInvList;
        /// <summary>
        /// A single stored search window reference; null until one is created.
        /// </summary>
        private BackOfficeV1_4.InvForms.InventorySearch _inventorySearchInstance;
        private xSubCatgListTab tabSubCatgList;
        private xTransferListTab tabTransferList;
        private BackOfficeV1_4.Setup.xSetupTab tabSetup;
        private BackOfficeV1_4.PurchaseForms.xReceiveListTab tabReceiveList;
        private ucPurReviewRequestStockTab tabReviewRequestStock;
        private BackOfficeV1_4.PurchaseForms.Vendor_Forms.xVendorListTab tabVendorList;

        #endregion

        #region Bandwidth related

        /// <summary>
        /// An enum auto-property starts at the enum's zero value until it is assigned.
        /// </summary>
        private BackOfficeV1_4.Helper_Classes.eBandwidth CurrentState { get; set; }

        /// <summary>
        /// Starts at 0, like any int auto-property without an initializer.
        /// </summary>
        private int BadPingCount { get; set; }

        /// <summary>
        /// Also starts at 0 unless assigned, so it must be set before it is used as a limit.
        /// </summary>
        private int BadPingMax { get; set; }
        #endregion


        #region Get the list of Web Orders
        /// <summary>
        /// Static, so one value is shared by every form; the initializer makes the false start
        /// explicit.
        /// </summary>
        public static bool IsCurrentlyGettingOrders { get; set; } = false;
        #endregion
    }
}
