/*
 * Holds all of the main form's state apart from its behaviour. That state covers the designer-made
 * bar, dock, tab and binding controls, the login and connection flags, and one reference per
 * screen tab page. It also covers the idle-logoff and network-ping watch state and the bookkeeping
 * for many background queries. Each background query has a matching set of fields: a token string,
 * a run counter and usually a change cutoff. Twenty-seven persistence managers and twenty-seven
 * Windows Forms timers sit alongside them. Every value here starts from an initializer or a type
 * default when the form is constructed, and the class's other members read and change it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.User_Controls;

namespace WindowsApplication2
{
    /// <summary>
    /// The main form's field declarations: the controls that InitializeComponent creates, and the
    /// state of the login, the screens and the background (async) queries.
    /// </summary>
    public partial class xMainForm
    {
        #region controls made by InitializeComponent
        /// <summary>
        /// Designer container; it stays null until something assigns it, so any code that disposes
        /// it must test for null first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarLargeButtonItem mainInventoryButton;
        private DevExpress.XtraBars.BarLargeButtonItem mainPurchasingButton;
        private DevExpress.XtraBars.BarLargeButtonItem mainEmployeeButton;
        private DevExpress.XtraBars.BarLargeButtonItem mainCustomerButton;
        private DevExpress.XtraBars.BarLargeButtonItem mainDashboardButton;
        private DevExpress.XtraBars.BarLargeButtonItem mainReportsButton;
        private DevExpress.XtraBars.BarLargeButtonItem mainBIButton;
        private DevExpress.XtraBars.BarLargeButtonItem mainSetupButton;
        private DevExpress.XtraBars.BarLargeButtonItem mainHelpButton;
        private DevExpress.XtraBars.BarStaticItem mainTimeLabel;
        private DevExpress.XtraBars.BarLargeButtonItem mainLogoutButton;
        private DevExpress.XtraBars.BarLargeButtonItem mainExitButton;
        private DevExpress.XtraBars.BarStaticItem mainConnected_LED;
        private DevExpress.XtraBars.BarStaticItem mainDisconnected_LED;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private System.Windows.Forms.BindingSource mRoleBS;
        private System.Windows.Forms.BindingSource mSecurityRightsBS;
        private System.Windows.Forms.BindingSource mInventoryBS;
        private System.Windows.Forms.BindingSource mInvReportBS;
        private System.Windows.Forms.BindingSource mInvStoreBS;
        private System.Windows.Forms.BindingSource mReceiptHeaderBS;
        private System.Windows.Forms.BindingSource mTop10BS;
        /// <summary>
        /// timer1 and the other timers declared here are Windows Forms timers, so their Tick events
        /// run on the UI thread and may touch the form's controls without marshalling.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.BindingSource mEmployeeBS;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl mQueryLabel;
        private DevExpress.XtraEditors.PanelControl mConnectionPanel;
        private DevExpress.XtraEditors.LabelControl mConnectionStatus;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelLoading;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraEditors.ProgressBarControl progressLoading;
        private DevExpress.XtraEditors.PanelControl panelExit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraWaitForm.ProgressPanel ExitingLabel;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabpageBlank;
        private DevExpress.XtraTab.XtraTabPage tabUpdate;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl updateProgress;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ProgressBarControl updateProgressBar;
        /// <summary>
        /// updateTimer, timerLoading, timerMemory and timerClock are separate instances, so each
        /// keeps its own interval and can be started or stopped without affecting the others.
        /// </summary>
        private System.Windows.Forms.Timer updateTimer;
        private System.Windows.Forms.Timer timerLoading;
        private System.Windows.Forms.Timer timerMemory;
        private System.Windows.Forms.Timer timerClock;
        #endregion

        #region session and screens
        /// <summary>The running main form; the static cutoff properties read it.</summary>
        private static xMainForm sMainForm;
        /// <summary>Set by the login screen when the user presses Login; the login's duration is logged from it.</summary>
        public static DateTime loginStartTime = DateTime.Now;
        /// <summary>Which grouping the sales-by-category reports use; the filter forms set it.</summary>
        public static cSalesByCatgType salesByCatgType = cSalesByCatgType.Department;

        private bool isDemoVersion = false;
        /// <summary>
        /// The extension string starts empty with its flag off; they are separate fields, so code
        /// that changes one has to change the other for them to agree.
        /// </summary>
        private bool useDataSourceExtension = false;
        private string datasourceExtension = "";
        /// <summary>
        /// A long field defaults to zero until assigned.
        /// </summary>
        private long mCompanyCode;
        /// <summary>
        /// Starts as an empty list rather than null, so it can be enumerated or added to before any
        /// company has been fetched.
        /// </summary>
        private EntityList<CompanyInfo> mCompanyList = new EntityList<CompanyInfo>();
        private DataSourceKeyStatus mDataSourceKeyStatus;
        /// <summary>
        /// The three connection flags start false and are independent fields, so one can change
        /// without the others; code that needs a consistent picture must set all three.
        /// </summary>
        private bool mConnected = false;
        private bool mConnectedToDatabase = false;
        private bool mConnectedToPersistenceServer = false;
        /// <summary>
        /// These bools start false and are read and written without locking, which holds only while
        /// they are touched from the UI thread alone.
        /// </summary>
        private bool _eventsWiredUp = false;
        private bool _trackFetch = false;
        private bool mClosing = false;

        /// <summary>
        /// One field per screen; each is null until its tab page is built, so code that shows a
        /// screen must create it first or test for null.
        /// </summary>
        private cLoginUserTabPage mLoginTP;
        private cSwitchUserTabPage mSwitchUserTP;
        private cInventoryOptionTabPage mInventoryOptionTP;
        private cInventoryListTabPage mInventoryListTP;
        private cPurchaseOptionsTabPage mPurchaseOptionsTP;
        private cPurchaseOrderTabPageV2 mPurchaseOrderTP;
        private cPurchaseOrderTabPage mPurchaseOrderStoreTP;
        private cReceivingFormTabPage mReceivingFormTP;
        private cReceiveListTabPage mReceiveListTP;
        private cRequestStockListTabPage mRequestStockListTP;
        private cVendorListTabPage mVendorListTP;
        private cTransferTabPage mTransferTP;
        private cEmployeeOptionTabPage mEmployeeOptionTP;
        private cEmployeeListTabPage mEmployeeListTP;
        private cCustomerOptionTabPage mCustomerOptionTP;
        private cCustomerListTabPage mCustomerListTP;
        private cReferalTypeTabPage mReferalTypeTP;
        private cSetupOptionTabPage mSetupOptionTP;
        private cHelpTabPage mHelpTP;
        private cEpsHistoryTabPage mEpsHistoryTP;
        /// <summary>
        /// The report list is held as a plain XtraTabPage, unlike the typed screens around it, so
        /// only tab page members are reachable through this field.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage mReportListTP;
        /// <summary>
        /// The four BI screens come from the BiForms namespace and, like the other screen fields,
        /// start null.
        /// </summary>
        private BiForms.cTabPageSalesV2 mSalesBiTP;
        private BiForms.cTabPageInvViewV2 mInvViewBiTP;
        private BiForms.cTabPagePurViewV2 mPurViewBiTP;
        private BiForms.cTabPageRcvdViewV2 mRcvdViewBiTP;

        /// <summary>Minutes without input before the program logs the user off.</summary>
        private const int AutoLogoffMinutes = 30;
        /// <summary>
        /// timerAutoLogoffLast starts at construction time, so an idle span measured from it before
        /// it is next set counts from when the form was built; for example, a form built at 9:00
        /// and never touched has been idle 30 minutes, the AutoLogoffMinutes value, at 9:30.
        /// </summary>
        private System.Windows.Forms.Timer timerAutoLogoff;
        private DateTime timerAutoLogoffLast = DateTime.Now;
        private bool timerAutoLogoffPaused = false;

        /// <summary>
        /// The ping object is null until created, while the network flags start hopeful: adapter
        /// available, first and start passes pending, network not lost, and no ping logging queued.
        /// </summary>
        private System.Net.NetworkInformation.Ping aPing;
        private System.Windows.Forms.Timer timerInternet;
        private bool aNetAdapterAvailable = true;
        private bool aPingFirst = true;
        private bool aPingStart = true;
        private bool aPingNetworkLost = false;
        private bool testPingLogNext = false;

        /// <summary>
        /// These lists are static, so every xMainForm shares them and they outlive any one
        /// instance; List&lt;T&gt; is not thread-safe, so they should be changed from one thread
        /// only.
        /// </summary>
        private static List<InvStoreQuantity> invStoreQuantityWatchList = new List<InvStoreQuantity>();
        private static List<TransferHeader> transferHeaderWatchList = new List<TransferHeader>();
        #endregion

        #region background (async) queries
        /// <summary>
        /// When set, every background query runs on the main persistence manager instead of its own
        /// manager, so no import step is needed.
        /// </summary>
        private bool _asyncAlt = false;
        /// <summary>
        /// Switches for the background queries; all start false except mAsyncFirstRun and
        /// mAsyncUpdateLabel, which start true.
        /// </summary>
        private bool _asyncDisableSingles = false;
        private bool _asyncDebugSingle = false;
        private bool mAsyncFirstRun = true;
        private bool mRestartAsync = false;
        private bool mAsyncUpdateLabel = true;
        /// <summary>
        /// Composite format for the status label: {0:g} prints the current culture's short date and
        /// short time, without seconds.
        /// </summary>
        private string mQueryLabelFormat2 = "Last Update: {0:g}";

        /// <summary>
        /// Three query strategies held in fields: DataSourceOnly always goes to the database, while
        /// the other two may use entities already in the cache.
        /// </summary>
        private QueryStrategy mQueryStrategy = QueryStrategy.DataSourceOnly;
        private QueryStrategy mQueryStrategy2 = QueryStrategy.DataSourceThenCache;
        private QueryStrategy mQueryStrategy3 = QueryStrategy.Normal;
        /// <summary>
        /// A TimeSpan of one minute rather than a raw number, so it can be added to or compared
        /// with DateTime values directly.
        /// </summary>
        private TimeSpan mAsyncPeriod1 = TimeSpan.FromMinutes(1);

        /// <summary>The value a cutoff holds while no result has set it (the code's 2009 "unset" date).</summary>
        private DateTime mAsyncCutoffDefault = new DateTime(2009, 1, 1);
        /// <summary>
        /// aFloor holds the same value as mAsyncCutoffDefault but is a separate field; DateTime is
        /// a value type, so changing one leaves the other untouched.
        /// </summary>
        private DateTime aFloor = new DateTime(2009, 1, 1);
        /// <summary>How far back from now an unset cutoff reaches.</summary>
        private TimeSpan aTimeSpan = TimeSpan.FromMinutes(5);
        /// <summary>
        /// asyncLastTime starts at construction time; mAsyncUseLastTime is an int starting at zero,
        /// so it can hold more than the two states a bool could.
        /// </summary>
        private DateTime asyncLastTime = DateTime.Now;
        private int mAsyncUseLastTime = 0;
        /// <summary>
        /// An untyped ArrayList that starts empty; its items come back as object, so readers must
        /// cast them to whatever type was stored.
        /// </summary>
        private ArrayList mLocIds = new ArrayList();

        /// <summary>Days of history the cache keeps now: company setup's history cutoff as last brought in.</summary>
        private int historyCutoffCurrent = CompanySettings.Default.HistoryCutoffDays;

        /// <summary>
        /// Each manager is built with the false constructor argument when the form is constructed,
        /// before any login. Each is a separate instance with its own entity cache, so entities
        /// fetched on one are not in another's cache.
        /// </summary>
        private PersistenceManager asyncPersMgr01 = new PersistenceManager(false);
        private PersistenceManager asyncPersMgr02 = new PersistenceManager(false);
        private PersistenceManager asyncPersMgr03 = new PersistenceManager(false);
        private PersistenceManager asyncPersMgr04 = new PersistenceManager(false);
        private PersistenceManager asyncPersMgr05 = new PersistenceManager(false);
        private PersistenceManager asyncPersMgr06 = new PersistenceManager(false);
        private PersistenceManager asyncPersMgr07 = new PersistenceManager(false);
        private PersistenceManager asyncPersMgr08 = new PersistenceManager(false);
        private PersistenceManager asyncPersMgr09 = new PersistenceManager(false);
        private PersistenceManager asyncPersMgr10 = new PersistenceManager(false);
        private PersistenceManager asyncPersMgr11 = new PersistenceManager(false);
        private PersistenceManager asyncPersMgr12 = new PersistenceManager(false);
        private PersistenceManager asyncPersMgr13 = new PersistenceManager(false);
        private PersistenceManager asyncPersMgr14 = new PersistenceManager(false);
        private PersistenceManager asyncPersMgr15 = new PersistenceManager(false);
        private PersistenceManager asyncPersMgr16 = new PersistenceManager(false);
        private PersistenceManager asyncPersMgr17 = new PersistenceManager(false);
        private PersistenceManager asyncPersMgr18 = new PersistenceManager(false);
        private PersistenceManager asyncPersMgr19 = new PersistenceManager(false);
        private PersistenceManager asyncPersMgr20 = new PersistenceManager(false);
        private PersistenceManager asyncPersMgr21 = new PersistenceManager(false);
        private PersistenceManager asyncPersMgr22 = new PersistenceManager(false);
        private PersistenceManager asyncPersMgr23 = new PersistenceManager(false);
        private PersistenceManager asyncPersMgr24 = new PersistenceManager(false);
        private PersistenceManager asyncPersMgr25 = new PersistenceManager(false);
        private PersistenceManager asyncPersMgr26 = new PersistenceManager(false);
        private PersistenceManager asyncPersMgr27 = new PersistenceManager(false);

        /// <summary>
        /// Timer here resolves to System.Windows.Forms.Timer, the only Timer the usings bring in;
        /// adding a using for System.Threading or System.Timers would make the name ambiguous and
        /// stop the build. All these fields start null.
        /// </summary>
        private Timer timerAsync001, timerAsync002, timerAsync003, timerAsync004, timerAsync005, timerAsync006, timerAsync007, timerAsync008, timerAsync009;
        private Timer timerAsync010, timerAsync011, timerAsync012, timerAsync013, timerAsync014, timerAsync015, timerAsync016, timerAsync017, timerAsync018;
        private Timer timerAsync019, timerAsync020, timerAsync021, timerAsync022, timerAsync023, timerAsync024, timerAsync025, timerAsync026, timerAsync027;
        /// <summary>
        /// Each userState string defaults to null, not empty, until a run stores one.
        /// </summary>
        private string timerAsync001_userState, timerAsync002_userState, timerAsync003_userState, timerAsync004_userState, timerAsync005_userState;
        private string timerAsync006_userState, timerAsync007_userState, timerAsync008_userState, timerAsync009_userState, timerAsync010_userState;
        private string timerAsync011_userState, timerAsync012_userState, timerAsync013_userState, timerAsync014_userState, timerAsync015_userState;
        private string timerAsync016_userState, timerAsync017_userState, timerAsync018_userState, timerAsync019_userState, timerAsync020_userState;
        private string timerAsync021_userState, timerAsync022_userState;

        // query tokens: each run makes a new one, so a completion is matched to its latest request
        private string mAsyncCompanyLocationToken, mAsyncInvGroupToken, mAsyncInvQtyAuditToken, mAsyncEmployeeToken, mAsyncInvSnToken;
        private string mAsyncTransferToken, asyncTransferDetailToken, mAsyncVendorToken, mAsyncTransferPagedToken;
        private string mAsyncReceiptToken, mAsyncReceiptNullToken, mAsyncReceiptTendToken, mAsyncSaleCouponToken, mAsyncReceivingToken;
        private string mAsyncInvToken, mAsyncBarcodeToken, mAsyncDepartmentToken, mAsyncZoutToken, mAsyncAPPaymentToken;
        private string mAsyncCustomerToken, mAsyncDiscountLvlToken, mAsyncInvQtyToken, mAsyncInvQtyToken2, mAsyncCategoryToken, mAsyncCustDiscLvlToken;
        private string mAsyncInvKitItemToken, mAsyncPackageGroupToken, mAsyncPackageItemToken, mAsyncSpeedMenuToken, mAsyncSpeedPageToken;
        private string mAsyncPurchaseToken, asyncPoDetailToken, mAsyncTimeClockToken, mAsyncAddressToken, mAsyncRMAToken, mAsyncTransDefectToken;
        private string mAsyncRequestStockToken, mAsyncSoToken, asyncServiceOrderToken, asyncServiceItemToken, mAsyncSubCatToken, mAsyncInvAvgCostToken;
        private string mAsyncWkstDailyToken, mAsyncWkstWeeklyToken, mAsyncWkstMonthlyToken;
        private string mOldReceiptToken, mAsyncReceiptHeaderPagedToken, mOldSalesOrderToken, mAsyncSoHeaderPagedToken;
        private string mOldReceiptChargeToken, mAsyncReceiptChargePagedToken, asyncReceiptTenderPagedToken, mOldTransferToken;
        private string mOldReceiveToken, mAsyncReceivePagedToken, mOldPoToken, pagedPoHeaderToken, mOldSaleCouponToken, mOldApPaymentToken, pagedInvQtyAuditToken;

        // run counters that number the tokens
        private int mAsyncCompanyLocationCount, mAsyncInvGroupCount, mAsyncInvQtyAuditCount, mAsyncEmployeeCount, mAsyncInvSnCount;
        /// <summary>
        /// All counters start at zero. C# arithmetic is unchecked by default, so an int incremented
        /// past 2,147,483,647 wraps to a negative number instead of throwing, and token numbering
        /// would carry on from there.
        /// </summary>
        private int mAsyncTransferCount, asyncTransferDetailCount, mAsyncVendorCount, mAsyncTransferPagedCount;
        private int mAsyncReceiptCount, mAsyncReceiptNullCount, mAsyncReceiptTendCount, mAsyncSaleCouponCount, mAsyncReceivingCount;
        private int mAsyncInvCount, mAsyncBarcodeCount, mAsyncDepartmentCount, mAsyncZoutCount, mAsyncAPPaymentCount;
        private int mAsyncCustomerCount, mAsyncDiscountLvlCount, mAsyncInvQtyCount, mAsyncCategoryCount, mAsyncCustDiscLvlCount;
        private int mAsyncInvKitItemCount, mAsyncPackageGroupCount, mAsyncPackageItemCount, mAsyncSpeedMenuCount, mAsyncSpeedPageCount;
        private int mAsyncPurchaseCount, asyncPoDetailCount, mAsyncTimeClockCount, mAsyncAddressCount, mAsyncRMACount, mAsyncTransDefectCount;
        private int mAsyncRequestStockCount, mAsyncSoCount, asyncServiceOrderCount, asyncServiceItemCount, mAsyncSubCatCount, mAsyncInvAvgCostCount;
        private int mOldReceiptCount, mAsyncReceiptHeaderPagedCount, mOldSalesOrderCount, mAsyncSoHeaderPagedCount;
        private int mOldReceiptChargeCount, mAsyncReceiptChargePagedCount, asyncReceiptTenderPagedCount, mOldTransferCount;
        private int mOldReceiveCount, mAsyncReceivePagedCount, mOldPoCount, pagedPoHeaderCount, mOldSaleCouponCount, mOldApPaymentCount, pagedInvQtyAuditCount;

        // change cutoffs: each query asks for rows modified after its cutoff
        private DateTime mAsyncCompanyLocationCutoff = new DateTime(2009, 1, 1), mAsyncInvGroupCutoff = new DateTime(2009, 1, 1), mAsyncInvQtyAuditCutoff = new DateTime(2009, 1, 1);
        /// <summary>
        /// Every change cutoff starts at the same value as mAsyncCutoffDefault, with each
        /// initializer spelling it out again. Comparing a cutoff with mAsyncCutoffDefault therefore
        /// tells whether a result has moved it yet, provided the two literals stay identical.
        /// </summary>
        private DateTime mAsyncEmployeeCutoff = new DateTime(2009, 1, 1), mAsyncTransferCutoff = new DateTime(2009, 1, 1), asyncTransferDetailCutoff = new DateTime(2009, 1, 1);
        private DateTime mAsyncVendorCutoff = new DateTime(2009, 1, 1), mAsyncReceiptCutoff = new DateTime(2009, 1, 1), mAsyncReceiptNullCutoff = new DateTime(2009, 1, 1);
        private DateTime mAsyncReceiptTendCutoff = new DateTime(2009, 1, 1), mAsyncReceivingCutoff = new DateTime(2009, 1, 1), mAsyncDepartmentCutoff = new DateTime(2009, 1, 1);
        private DateTime mAsyncZoutCutoff = new DateTime(2009, 1, 1), mAsyncCustomerCutoff = new DateTime(2009, 1, 1), mAsyncInvQtyCutoff = new DateTime(2009, 1, 1);
        private DateTime mAsyncCategoryCutoff = new DateTime(2009, 1, 1), mAsyncPackageGroupCutoff = new DateTime(2009, 1, 1), mAsyncPurchaseCutoff = new DateTime(2009, 1, 1);
        private DateTime mAsyncPoDetailCutoff = new DateTime(2009, 1, 1), mAsyncAddressCutoff = new DateTime(2009, 1, 1), mAsyncRequestStockCutoff = new DateTime(2009, 1, 1);
        private DateTime mAsyncSoCutoff = new DateTime(2009, 1, 1), asyncServiceOrderCutoff = new DateTime(2009, 1, 1), asyncServiceItemCutoff = new DateTime(2009, 1, 1);
        private DateTime mAsyncInvAvgCostCutoff = new DateTime(2009, 1, 1);

        // old documents: loaded backwards from the cutoff down to the end (the history cutoff)
        private DateTime mOldReceiptCutoff, mOldReceiptChargeCutoff, mOldSalesOrderCutoff, mOldTransferCutoff, mOldReceiveCutoff, mOldPoCutoff, mOldSaleCouponCutoff, mOldApPaymentCutoff;
        /// <summary>
        /// The old-document cutoffs above have no initializer, so they start at DateTime.MinValue.
        /// The ends are computed once, at construction, as today minus one year. A form left open
        /// past midnight keeps the earlier bound, and AddYears from a leap day lands on the last
        /// day of February.
        /// </summary>
        private DateTime mOldReceiptEnd = DateTime.Today.AddYears(-1), mOldTransferEnd = DateTime.Today.AddYears(-1), mOldReceiveEnd = DateTime.Today.AddYears(-1);
        private DateTime mOldPoEnd = DateTime.Today.AddYears(-1), mOldSaleCouponEnd = DateTime.Today.AddYears(-1), mOldApPaymentEnd = DateTime.Today.AddYears(-1);

        /// <summary>
        /// Each paged query is null until built, so code that pages through one must create it
        /// first; pagedInvQtyAuditAllow starts true.
        /// </summary>
        private PagedRdbQuery pagedReceiptHeader, pagedSoHeader, pagedReceiptCharge, pagedReceiptTender, pagedTransfer, pagedReceive, pagedPoHeader, pagedInvQtyAudit;
        private bool pagedInvQtyAuditAllow = true;

        // timing statistics of the completions, per timer group
        private DateTime _asyncStart001, _asyncStart002, _asyncStart003, _asyncStart004, _asyncStart005;
        /// <summary>
        /// Counts and spans start at zero, so an average of span over count must check for a zero
        /// count before dividing; for example, a 12-second span over a count of 3 gives 4 seconds.
        /// </summary>
        private int _asyncCount001, _asyncCount002, _asyncCount003, _asyncCount004, _asyncCount005;
        private TimeSpan _asyncSpan001, _asyncSpan002, _asyncSpan003, _asyncSpan004, _asyncSpan005;
        private TimeSpan _asyncMax001, _asyncMax002, _asyncMax003, _asyncMax004, _asyncMax005;
        private TimeSpan _asyncAvg001, _asyncAvg002, _asyncAvg003, _asyncAvg004, _asyncAvg005;
        /// <summary>
        /// The max-token strings start empty rather than null, so they can be printed or compared
        /// before any maximum is recorded.
        /// </summary>
        private string _asyncMaxToken001 = "";
        private int asyncCount000;
        private TimeSpan asyncSpan000, asyncMax000, asyncAvg000;
        private string asyncMaxToken000 = "";
        /// <summary>
        /// asyncRunCount006 and its spans default to zero like the other statistics.
        /// </summary>
        private int asyncRunCount006;
        private TimeSpan asyncRunSpan006, asyncRunAvg006;
        /// <summary>
        /// Nullable and starts null, which keeps "no time recorded" apart from every real DateTime;
        /// reading .Value while HasValue is false throws InvalidOperationException.
        /// </summary>
        private DateTime? asyncInvQtyTime = null;
        private TimeSpan asyncInvQtyTimeSpan;
        #endregion
    }
}
