/*
 * Holds the state Form1 keeps for syncing tables in the background, and sets the form up when it
 * is built. Nine name lists split 65 tables into groups. Each group owns an average span, a run
 * count, a last start, a total span and an interval. Each table name keys a cTableInfo built from
 * its DT class's GetMapping, plus seven counter and SQL-buffer fields. All of these initializers
 * run before the constructor body, which then builds the designer controls, hides the tab strip,
 * applies two one-time settings resets in a fixed order and prepares a five-minute timer.
 */
using BackOfficeV1_4.Common;
using BackOfficeV1_4.Settings;
using DevExpress.Data.ExpressionEditor;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraGrid.Views.Grid;
using Model;
using ModelExtension;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Net.Http;
using System.Windows.Forms;
using DataSet = System.Data.DataSet;
using cTableInfo = BackOfficeV1_4.Common.ModelInfo.cTableInfo;

namespace BackOfficeV1_4
{
    public partial class Form1 : DevExpress.XtraEditors.XtraForm
    {
        #region "Test"
        
        /// <summary>
        /// mFirstConnection starts false, and the constructor below never assigns it, so any check
        /// on it reads false until other Form1 code sets it.
        /// </summary>
        private bool mFirstConnection = false;
        /// <summary>
        /// useDataSourceExtension starts false and datasourceExtension starts as an empty string.
        /// They are independent fields, so setting one does not change the other.
        /// </summary>
        private bool useDataSourceExtension = false;
        private string datasourceExtension = "";
        private string storedProcResult = "";
        private bool stopTimerMain = false;
        /// <summary>
        /// mAsyncFirstRun is the only flag in this group that starts true, so code testing it sees
        /// true until some assignment clears it.
        /// </summary>
        private bool mAsyncFirstRun = true;
        /// <summary>
        /// new Process() only creates the object. No process starts until its StartInfo is filled
        /// in and Start is called. The field is public, so other classes can reach this instance
        /// too.
        /// </summary>
        public Process asyncListener = new Process();
        /// <summary>
        /// asyncListenerID is a plain int and is not read from asyncListener. It holds 0 until
        /// assigned, and it does not follow the Process object's Id on its own.
        /// </summary>
        int asyncListenerID = 0;
        /// <summary>
        /// Private lock objects cannot be reached by code outside Form1, so any contention on them
        /// comes only from this class. Each lock object guards its own area.
        /// </summary>
        object asyncLock = new object();
        /// <summary>
        /// isAsyncListenerOpen is a separate bool from the Process object. It keeps whatever value
        /// was last assigned even if that process exits, and it changes only when Form1 code writes
        /// it.
        /// </summary>
        private bool isAsyncListenerOpen = false;
        private bool poorConnection = false;
        /// <summary>
        /// The nine async_set lists group table names, and each group has its own set of timing
        /// fields below. As written, no table appears in two lists. The lists hold 1, 6, 5, 14, 4,
        /// 8, 18, 3 and 6 names, 65 in all, and InvStoreQuantity is the only member of set 01.
        /// Every name in these lists has a matching _tableInfo_&lt;Name&gt; field and a block of
        /// async_&lt;Name&gt;_ fields in this class. Keep that pairing when adding a name, so each
        /// table has its mapping and its counters.
        /// </summary>
        private List<string> async_set01 = new List<string>() { "InvStoreQuantity" };
        /// <summary>
        /// List&lt;T&gt; keeps insertion order, so a loop over async_set02 meets Inventory first
        /// and InvKitItems last. Reordering the names changes the order in which anything walking
        /// the list handles those tables.
        /// </summary>
        private List<string> async_set02 = new List<string>() { "Inventory", "Barcodes", "InvWebField", "PackagesGroup", "InvSN", "InvKitItems" };
        private List<string> async_set03 = new List<string>() { "Customer", "CustomerDiscLvls", "CommissionLevels", "ReferalType", "Addresses" };
        /// <summary>
        /// CompanyAddress is listed here under that name, but _tableInfo_CompanyAddress is built
        /// from CompanyLocationDT, so for this one table the list name and the DT type name differ.
        /// InvVend also belongs to this set, although its counter block sits under an async_set02
        /// region.
        /// </summary>
        private List<string> async_set04 = new List<string>() { "Departments", "Categories", "SubCategory", "InvVend", "StyleTemplate"
                    , "CompanyInfo", "CompanyAddress", "InvGroup", "SpeedMenu", "SpeedPage", "SaleCouponHeader" , "Vendor"
                    , "TaxGroups", "DiscountLevels" };
        /// <summary>
        /// TimeClock is a member of this set, though its counter fields are declared further down
        /// under an async_set07 region.
        /// </summary>
        private List<string> async_set05 = new List<string>() { "Employee", "TimeClock", "EmployeeAssignStore", "EmployeeRole" };
        /// <summary>
        /// Only WebOrderHeader is listed from the web order tables. _tableInfo_WebOrderDetail and
        /// _tableInfo_WebOrderShipping are built as mappings, but no list names them and no async_
        /// counter block exists for them.
        /// </summary>
        private List<string> async_set06 = new List<string>() { "ReceiptHeader" , "ReceiptDetail" , "ReceiptTender" , "ReceiptCharge" 
            , "SOHeader" , "SODetail" , "SOPayment" , "WebOrderHeader"};
        /// <summary>
        /// At 18 names this is the largest set, more than a quarter of the 65 listed tables. It
        /// still gets only one block of timing fields, the same as the one-table set 01.
        /// </summary>
        private List<string> async_set07 = new List<string>() { "Role", "RoleRights", "Zout", "ServiceHeader", "ServiceItem", "ServiceObject"
            , "TenderType", "SecurityRights", "CashDrawerAudit", "CashDrawerCount", "ExportSet", "COAExport", "COAImport"
            ,"RequestStockHeader","AutoAction","InvStateCustom","DocComment","InvMapTemplate"};
        /// <summary>
        /// InvQtyAudit, AccountAudit and AutoActionAudit make up this set. Their counter blocks are
        /// spread over several async_set08 regions below, and one of those regions also wraps
        /// AutoAction, which set 07 names.
        /// </summary>
        private List<string> async_set08 = new List<string>() { "InvQtyAudit", "AccountAudit" , "AutoActionAudit" };
        /// <summary>
        /// Four tables, InvChangeHistory and the three Wkst totals, have both a mapping and a
        /// counter block but appear in none of the nine lists.
        /// </summary>
        private List<string> async_set09 = new List<string>() { "POHeader" , "PODetail" , "ReceivingHeader" , "TransferHeader" , "TransferDetail", "TransferDefectHeader" };
        /// <summary>
        /// new DateTime() is DateTime.MinValue, the earliest value a DateTime can hold, so any real
        /// timestamp compares later than this default.
        /// </summary>
        private DateTime async_cutoffDefault = new DateTime();
        /// <summary>
        /// async_notRunning and async_enable both start true. The constructor sets neither, so both
        /// hold true until other Form1 code assigns them.
        /// </summary>
        private bool async_notRunning = true;
        private bool async_enable = true;

        
        /// <summary>
        /// This starts at DateTime.Now, so the first async00_logSpan window counts from form
        /// creation. The per-set lastStart fields start from midnight instead.
        /// </summary>
        private DateTime async00_lastLog = DateTime.Now;
        /// <summary>
        /// async00_logMinCount is a single field rather than one per set, so the 01 to 09 blocks
        /// all share this one value and the single async00_lastLog time.
        /// </summary>
        private int async00_logMinCount = 10;
        /// <summary>
        /// TimeSpan(hours, minutes, seconds) with 0, 5, 0 is five minutes, and async00_logMinCount
        /// sits beside it at 10.
        /// </summary>
        private TimeSpan async00_logSpan = new TimeSpan(0, 5, 0);

        /// <summary>
        /// These instance field initializers run before the base XtraForm constructor and before
        /// InitializeComponent. Every GetMapping call here therefore runs each time a Form1 is
        /// built, and an exception from any one of them stops the form from being created at all.
        /// </summary>
        private cTableInfo _tableInfo_AccountAudit = new cTableInfo(AccountAuditDT.GetMapping());
        /// <summary>
        /// Field initializers run in the order they are written, so these GetMapping calls run from
        /// AccountAudit downward. A throw from one means none of the mappings after it in this list
        /// are built.
        /// </summary>
        private cTableInfo _tableInfo_Addresses = new cTableInfo(AddressesDT.GetMapping());
        private cTableInfo _tableInfo_AutoAction = new cTableInfo(AutoActionDT.GetMapping());
        private cTableInfo _tableInfo_AutoActionAudit = new cTableInfo(AutoActionAuditDT.GetMapping());
        private cTableInfo _tableInfo_Barcodes = new cTableInfo(BarcodesDT.GetMapping());
        private cTableInfo _tableInfo_CashDrawerAudit = new cTableInfo(CashDrawerAuditDT.GetMapping());
        private cTableInfo _tableInfo_CashDrawerCount = new cTableInfo(CashDrawerCountDT.GetMapping());
        private cTableInfo _tableInfo_Categories = new cTableInfo(CategoriesDT.GetMapping());
        private cTableInfo _tableInfo_COAExport = new cTableInfo(COAExportDT.GetMapping());
        private cTableInfo _tableInfo_COAImport = new cTableInfo(COAImportDT.GetMapping());
        private cTableInfo _tableInfo_CommissionLevels = new cTableInfo(CommissionLevelsDT.GetMapping());
        private cTableInfo _tableInfo_CompanyAddress = new cTableInfo(CompanyLocationDT.GetMapping());
        private cTableInfo _tableInfo_CompanyInfo = new cTableInfo(CompanyInfoDT.GetMapping());
        private cTableInfo _tableInfo_Customer = new cTableInfo(CustomerDT.GetMapping());
        /// <summary>
        /// CustomerAddress gets a mapping but has no list entry and no counter block. Addresses,
        /// above, has all three.
        /// </summary>
        private cTableInfo _tableInfo_CustomerAddress = new cTableInfo(CustomerAddressDT.GetMapping());
        private cTableInfo _tableInfo_CustomerDiscLvls = new cTableInfo(CustomerDiscLvlsDT.GetMapping());
        private cTableInfo _tableInfo_Departments = new cTableInfo(DepartmentsDT.GetMapping());
        private cTableInfo _tableInfo_DiscountLevels = new cTableInfo(DiscountLevelsDT.GetMapping());
        private cTableInfo _tableInfo_DocComment = new cTableInfo(DocCommentDT.GetMapping());
        private cTableInfo _tableInfo_Employee = new cTableInfo(EmployeeDT.GetMapping());
        private cTableInfo _tableInfo_EmployeeAssignStore = new cTableInfo(EmployeeAssignStoreDT.GetMapping());
        private cTableInfo _tableInfo_EmployeeRole = new cTableInfo(EmployeeRoleDT.GetMapping());
        private cTableInfo _tableInfo_ExportSet = new cTableInfo(ExportSetDT.GetMapping());
        private cTableInfo _tableInfo_InvChangeHistory = new cTableInfo(InvChangeHistoryDT.GetMapping());
        private cTableInfo _tableInfo_Inventory = new cTableInfo(InventoryDT.GetMapping());
        private cTableInfo _tableInfo_InvGroup = new cTableInfo(InvGroupDT.GetMapping());
        private cTableInfo _tableInfo_InvKitItems = new cTableInfo(InvKitItemsDT.GetMapping());
        private cTableInfo _tableInfo_InvMapTemplate = new cTableInfo(InvMapTemplateDT.GetMapping());
        private cTableInfo _tableInfo_InvQtyAudit = new cTableInfo(InvQtyAuditDT.GetMapping());
        private cTableInfo _tableInfo_InvSN = new cTableInfo(InvSNDT.GetMapping());
        private cTableInfo _tableInfo_InvStateCustom = new cTableInfo(InvStateCustomDT.GetMapping());
        private cTableInfo _tableInfo_InvStoreQuantity = new cTableInfo(InvStoreQuantityDT.GetMapping());
        private cTableInfo _tableInfo_InvWebField = new cTableInfo(InvWebFieldDT.GetMapping());
        private cTableInfo _tableInfo_InvVend = new cTableInfo(InvVendDT.GetMapping());
        private cTableInfo _tableInfo_PackagesGroup = new cTableInfo(PackagesGroupDT.GetMapping());
        /// <summary>
        /// PackagesItem is one of twenty mapped tables with no list entry. With 85 _tableInfo_
        /// fields against 65 listed names, every GetMapping call still runs at form creation
        /// whether or not any set names the table.
        /// </summary>
        private cTableInfo _tableInfo_PackagesItem = new cTableInfo(PackagesItemDT.GetMapping());
        private cTableInfo _tableInfo_PODetail = new cTableInfo(PODetailDT.GetMapping());
        private cTableInfo _tableInfo_POHeader = new cTableInfo(POHeaderDT.GetMapping());
        private cTableInfo _tableInfo_ReceiptCharge = new cTableInfo(ReceiptChargeDT.GetMapping());
        private cTableInfo _tableInfo_ReceiptDetail = new cTableInfo(ReceiptDetailDT.GetMapping());
        private cTableInfo _tableInfo_ReceiptHeader = new cTableInfo(ReceiptHeaderDT.GetMapping());
        private cTableInfo _tableInfo_ReceiptTender = new cTableInfo(ReceiptTenderDT.GetMapping());
        /// <summary>
        /// ReceivingDetail, and RequestStockDetail below, have mappings only. Their headers,
        /// ReceivingHeader and RequestStockHeader, are listed in sets 09 and 07 and have full
        /// counter blocks.
        /// </summary>
        private cTableInfo _tableInfo_ReceivingDetail = new cTableInfo(ReceivingDetailDT.GetMapping());
        private cTableInfo _tableInfo_ReceivingHeader = new cTableInfo(ReceivingHeaderDT.GetMapping());
        private cTableInfo _tableInfo_ReferalType = new cTableInfo(ReferalTypeDT.GetMapping());
        private cTableInfo _tableInfo_RequestStockDetail = new cTableInfo(RequestStockDetailDT.GetMapping());
        private cTableInfo _tableInfo_RequestStockHeader = new cTableInfo(RequestStockHeaderDT.GetMapping());
        private cTableInfo _tableInfo_Role = new cTableInfo(RoleDT.GetMapping());
        private cTableInfo _tableInfo_RoleRights = new cTableInfo(RoleRightsDT.GetMapping());
        private cTableInfo _tableInfo_SaleCouponHeader = new cTableInfo(SaleCouponHeaderDT.GetMapping());
        /// <summary>
        /// SaleCouponFilter and SaleCouponStore are mapped but unlisted. SaleCouponHeader is the
        /// only sale coupon table in set 04.
        /// </summary>
        private cTableInfo _tableInfo_SaleCouponFilter = new cTableInfo(SaleCouponFilterDT.GetMapping());
        private cTableInfo _tableInfo_SaleCouponStore = new cTableInfo(SaleCouponStoreDT.GetMapping());
        private cTableInfo _tableInfo_SecurityRights = new cTableInfo(SecurityRightsDT.GetMapping());
        /// <summary>
        /// Of the six Service mappings, ServiceHeader, ServiceItem and ServiceObject are in set 07
        /// with counter blocks. ServiceDetail, ServiceTender and ServiceWork are mapped only.
        /// </summary>
        private cTableInfo _tableInfo_ServiceDetail = new cTableInfo(ServiceDetailDT.GetMapping());
        private cTableInfo _tableInfo_ServiceHeader = new cTableInfo(ServiceHeaderDT.GetMapping());
        private cTableInfo _tableInfo_ServiceItem = new cTableInfo(ServiceItemDT.GetMapping());
        private cTableInfo _tableInfo_ServiceObject = new cTableInfo(ServiceObjectDT.GetMapping());
        private cTableInfo _tableInfo_ServiceTender = new cTableInfo(ServiceTenderDT.GetMapping());
        private cTableInfo _tableInfo_ServiceWork = new cTableInfo(ServiceWorkDT.GetMapping());
        private cTableInfo _tableInfo_SODetail = new cTableInfo(SODetailDT.GetMapping());
        private cTableInfo _tableInfo_SOHeader = new cTableInfo(SOHeaderDT.GetMapping());
        private cTableInfo _tableInfo_SOPayment = new cTableInfo(SOPaymentDT.GetMapping());
        private cTableInfo _tableInfo_SpeedMenu = new cTableInfo(SpeedMenuDT.GetMapping());
        private cTableInfo _tableInfo_SpeedPage = new cTableInfo(SpeedPageDT.GetMapping());
        /// <summary>
        /// SpeedPageItem is mapped only, while SpeedMenu and SpeedPage are both in set 04.
        /// </summary>
        private cTableInfo _tableInfo_SpeedPageItem = new cTableInfo(SpeedPageItemDT.GetMapping());
        private cTableInfo _tableInfo_StyleTemplate = new cTableInfo(StyleTemplateDT.GetMapping());
        private cTableInfo _tableInfo_SubCategory = new cTableInfo(SubCategoryDT.GetMapping());
        /// <summary>
        /// TaxCategory, TaxDepartment and TaxGroupItems are mapped only. TaxGroups is the one tax
        /// table named in set 04.
        /// </summary>
        private cTableInfo _tableInfo_TaxCategory = new cTableInfo(TaxCategoryDT.GetMapping());
        private cTableInfo _tableInfo_TaxDepartment = new cTableInfo(TaxDepartmentDT.GetMapping());
        private cTableInfo _tableInfo_TaxGroups = new cTableInfo(TaxGroupsDT.GetMapping());
        private cTableInfo _tableInfo_TaxGroupItems = new cTableInfo(TaxGroupItemsDT.GetMapping());
        private cTableInfo _tableInfo_TenderType = new cTableInfo(TenderTypeDT.GetMapping());
        private cTableInfo _tableInfo_TimeClock = new cTableInfo(TimeClockDT.GetMapping());
        /// <summary>
        /// TransferDefectDetail is mapped only. TransferDefectHeader, TransferDetail and
        /// TransferHeader are in set 09.
        /// </summary>
        private cTableInfo _tableInfo_TransferDefectDetail = new cTableInfo(TransferDefectDetailDT.GetMapping());
        private cTableInfo _tableInfo_TransferDefectHeader = new cTableInfo(TransferDefectHeaderDT.GetMapping());
        private cTableInfo _tableInfo_TransferDetail = new cTableInfo(TransferDetailDT.GetMapping());
        private cTableInfo _tableInfo_TransferHeader = new cTableInfo(TransferHeaderDT.GetMapping());
        private cTableInfo _tableInfo_WebOrderDetail = new cTableInfo(WebOrderDetailDT.GetMapping());
        private cTableInfo _tableInfo_WebOrderHeader = new cTableInfo(WebOrderHeaderDT.GetMapping());
        private cTableInfo _tableInfo_WebOrderShipping = new cTableInfo(WebOrderShippingDT.GetMapping());
        private cTableInfo _tableInfo_WkstDailyTotal = new cTableInfo(WkstDailyTotalDT.GetMapping());
        private cTableInfo _tableInfo_WkstMothlyTotal = new cTableInfo(WkstMothlyTotalDT.GetMapping());
        private cTableInfo _tableInfo_WkstWeeklyTotal = new cTableInfo(WkstWeeklyTotalDT.GetMapping());
        /// <summary>
        /// Vendor breaks the alphabetical run by following the Wkst fields. Among field
        /// initializers, position affects only when its GetMapping call runs relative to the
        /// others.
        /// </summary>
        private cTableInfo _tableInfo_Vendor = new cTableInfo(VendorDT.GetMapping());
        private cTableInfo _tableInfo_Zout = new cTableInfo(ZoutDT.GetMapping());

        /// <summary>
        /// Every set has the same five fields: an average span, a run count, the last start, a
        /// total span and an interval. lastStart begins at DateTime.Today, which is midnight of the
        /// day the form is created, not the current time. An elapsed time taken against it before
        /// the first real start would therefore count from midnight.
        /// </summary>
        private TimeSpan async01_AvgSpan = new TimeSpan();
        /// <summary>
        /// The 01 block serves the set that lists InvStoreQuantity alone. new TimeSpan() is
        /// TimeSpan.Zero, so both spans start at zero ticks and the count starts at 0, and the
        /// constructor changes none of them.
        /// </summary>
        private int async01_count = 0;
        /// <summary>
        /// DateTime.Today has a zero time part. For example, a form created at 14:30 gets 00:00 of
        /// that day here, so DateTime.Now minus this value reads about 14.5 hours at that moment.
        /// </summary>
        private DateTime async01_lastStart = DateTime.Today;
        private TimeSpan async01_TotalSpan = new TimeSpan();
        /// <summary>
        /// Sets 01 to 05 all start with 5000, and sets 06 to 09 use 6000 to 9000, one step of 1000
        /// per set. Read in milliseconds, like _WebApiTimer's Interval, 5000 is 5 seconds and 9000
        /// is 9 seconds. Values at 6000 and 9000 land on a common multiple every 18000, so those
        /// two sets meet once every 18 seconds.
        /// </summary>
        private int asyncTimer01_Interval = 5000;

        /// <summary>
        /// Set 02's block has the same shape and the same 5000 interval as set 01. Each block is
        /// its own group of fields, so updating async02_count leaves async01_count untouched.
        /// </summary>
        private TimeSpan async02_AvgSpan = new TimeSpan();
        private int async02_count = 0;
        private DateTime async02_lastStart = DateTime.Today;
        private TimeSpan async02_TotalSpan = new TimeSpan();
        private int asyncTimer02_Interval = 5000;

        private TimeSpan async03_AvgSpan = new TimeSpan();
        private int async03_count = 0;
        private DateTime async03_lastStart = DateTime.Today;
        private TimeSpan async03_TotalSpan = new TimeSpan();
        private int asyncTimer03_Interval = 5000;

        private TimeSpan async04_AvgSpan = new TimeSpan();
        private int async04_count = 0;
        private DateTime async04_lastStart = DateTime.Today;
        private TimeSpan async04_TotalSpan = new TimeSpan();
        private int asyncTimer04_Interval = 5000;

        /// <summary>
        /// Set 05 covers Employee, TimeClock, EmployeeAssignStore and EmployeeRole, and shares the
        /// 5000 value with sets 01 to 04.
        /// </summary>
        private TimeSpan async05_AvgSpan = new TimeSpan();
        private int async05_count = 0;
        private DateTime async05_lastStart = DateTime.Today;
        private TimeSpan async05_TotalSpan = new TimeSpan();
        /// <summary>
        /// With sets 01 to 05 all at 5000, timers started at the same moment on these values would
        /// fire together every 5 seconds.
        /// </summary>
        private int asyncTimer05_Interval = 5000;


        /// <summary>
        /// Set 06 is the first block whose interval is not 5000. Its eight tables are the Receipt,
        /// SO and WebOrderHeader names in async_set06.
        /// </summary>
        private TimeSpan async06_AvgSpan = new TimeSpan();
        private int async06_count = 0;
        private DateTime async06_lastStart = DateTime.Today;
        private TimeSpan async06_TotalSpan = new TimeSpan();
        /// <summary>
        /// Worked spacing: 5000 and 6000 meet every 30000, and 6000 and 8000 every 24000. All five
        /// distinct values, 5000, 6000, 7000, 8000 and 9000, line up only every 2520000, which is
        /// 42 minutes in milliseconds.
        /// </summary>
        private int asyncTimer06_Interval = 6000;

        private TimeSpan async07_AvgSpan = new TimeSpan();
        private int async07_count = 0;
        private DateTime async07_lastStart = DateTime.Today;
        private TimeSpan async07_TotalSpan = new TimeSpan();
        /// <summary>
        /// 7000 shares no factor of 1000 with the others, so it meets 5000 every 35000, 8000 every
        /// 56000 and 9000 every 63000.
        /// </summary>
        private int asyncTimer07_Interval = 7000;

        private TimeSpan async08_AvgSpan = new TimeSpan();
        private int async08_count = 0;
        private DateTime async08_lastStart = DateTime.Today;
        private TimeSpan async08_TotalSpan = new TimeSpan();
        /// <summary>
        /// 8000 meets 5000 every 40000 and 9000 every 72000.
        /// </summary>
        private int asyncTimer08_Interval = 8000;

        private TimeSpan async09_AvgSpan = new TimeSpan();
        private int async09_count = 0;
        private DateTime async09_lastStart = DateTime.Today;
        private TimeSpan async09_TotalSpan = new TimeSpan();
        /// <summary>
        /// At 9000 this is the longest of the nine intervals. It meets 5000 every 45000, so set 09
        /// and the five 5000 sets coincide once every 45 seconds.
        /// </summary>
        private int asyncTimer09_Interval = 9000;
        
        #region "async_set08"
        /// <summary>
        /// Each table gets the same seven fields, named async_&lt;Table&gt;_ followed by
        /// countCutoff, sqlSingle, sqlList, sqlTemp, countDelta, countUpdate and countSingle. The
        /// #region names around these blocks are only editor folding labels and have no effect on
        /// compiled code. Which set a table belongs to is given by the async_set lists alone, so
        /// check those lists rather than the region name.
        /// </summary>
        long async_AccountAudit_countCutoff = 0; string async_AccountAudit_sqlSingle = ""; List<string> async_AccountAudit_sqlList = new List<string>(); List<string> async_AccountAudit_sqlTemp = new List<string>();
        /// <summary>
        /// Fields with no access modifier are private, so these counters are reachable only from
        /// Form1's own partial files. Each new List&lt;string&gt;() makes a separate instance, so
        /// filling or clearing one table's sqlList or sqlTemp leaves every other table's lists
        /// alone. A long counter holds up to 9,223,372,036,854,775,807.
        /// </summary>
        long async_AccountAudit_countDelta = 0; long async_AccountAudit_countUpdate = 0; long async_AccountAudit_countSingle = 0;

        #endregion

        #region "async_set03"

        /// <summary>
        /// All seven fields start at zero or as new empty lists, so before any sync run every
        /// table's counters read 0 and both of its lists have Count 0.
        /// </summary>
        long async_Addresses_countCutoff = 0; string async_Addresses_sqlSingle = ""; List<string> async_Addresses_sqlList = new List<string>(); List<string> async_Addresses_sqlTemp = new List<string>();
        long async_Addresses_countDelta = 0; long async_Addresses_countUpdate = 0; long async_Addresses_countSingle = 0;

        #endregion

        #region "async_set08"

        /// <summary>
        /// AutoAction's block sits in an async_set08 region, but async_set07 is the list that names
        /// it. AutoActionAudit, the next block, really is in set 08.
        /// </summary>
        long async_AutoAction_countCutoff = 0; string async_AutoAction_sqlSingle = ""; List<string> async_AutoAction_sqlList = new List<string>(); List<string> async_AutoAction_sqlTemp = new List<string>();
        long async_AutoAction_countDelta = 0; long async_AutoAction_countUpdate = 0; long async_AutoAction_countSingle = 0;
        
        long async_AutoActionAudit_countCutoff = 0; string async_AutoActionAudit_sqlSingle = ""; List<string> async_AutoActionAudit_sqlList = new List<string>(); List<string> async_AutoActionAudit_sqlTemp = new List<string>();
        long async_AutoActionAudit_countDelta = 0; long async_AutoActionAudit_countUpdate = 0; long async_AutoActionAudit_countSingle = 0;
        #endregion

        #region "async_set02"

        /// <summary>
        /// Timing fields exist only per set, while these counters exist per table. Barcodes has no
        /// span or start time of its own, only the async02_ values it shares with the other five
        /// set-02 tables.
        /// </summary>
        long async_Barcodes_countCutoff = 0; string async_Barcodes_sqlSingle = ""; List<string> async_Barcodes_sqlList = new List<string>(); List<string> async_Barcodes_sqlTemp = new List<string>();
        long async_Barcodes_countDelta = 0; long async_Barcodes_countUpdate = 0; long async_Barcodes_countSingle = 0;

        #endregion

        #region "async_set07"

        /// <summary>
        /// sqlSingle is one string, while sqlList and sqlTemp are lists. Each table can therefore
        /// hold one statement on its own and any number of statements in each of its two lists.
        /// </summary>
        long async_CashDrawerAudit_countCutoff = 0; string async_CashDrawerAudit_sqlSingle = ""; List<string> async_CashDrawerAudit_sqlList = new List<string>(); List<string> async_CashDrawerAudit_sqlTemp = new List<string>();
        long async_CashDrawerAudit_countDelta = 0; long async_CashDrawerAudit_countUpdate = 0; long async_CashDrawerAudit_countSingle = 0;
        
        long async_CashDrawerCount_countCutoff = 0; string async_CashDrawerCount_sqlSingle = ""; List<string> async_CashDrawerCount_sqlList = new List<string>(); List<string> async_CashDrawerCount_sqlTemp = new List<string>();
        long async_CashDrawerCount_countDelta = 0; long async_CashDrawerCount_countUpdate = 0; long async_CashDrawerCount_countSingle = 0;
        #endregion

        #region "async_set04"

        long async_Categories_countCutoff = 0; string async_Categories_sqlSingle = ""; List<string> async_Categories_sqlList = new List<string>(); List<string> async_Categories_sqlTemp = new List<string>();
        long async_Categories_countDelta = 0; long async_Categories_countUpdate = 0; long async_Categories_countSingle = 0;
        #endregion

        #region "async_set07"
        long async_COAExport_countCutoff = 0; string async_COAExport_sqlSingle = ""; List<string> async_COAExport_sqlList = new List<string>(); List<string> async_COAExport_sqlTemp = new List<string>();
        long async_COAExport_countDelta = 0; long async_COAExport_countUpdate = 0; long async_COAExport_countSingle = 0;
        
        long async_COAImport_countCutoff = 0; string async_COAImport_sqlSingle = ""; List<string> async_COAImport_sqlList = new List<string>(); List<string> async_COAImport_sqlTemp = new List<string>();
        long async_COAImport_countDelta = 0; long async_COAImport_countUpdate = 0; long async_COAImport_countSingle = 0;
        #endregion

        #region "async_set03"
        long async_CommissionLevels_countCutoff = 0; string async_CommissionLevels_sqlSingle = ""; List<string> async_CommissionLevels_sqlList = new List<string>(); List<string> async_CommissionLevels_sqlTemp = new List<string>();
        long async_CommissionLevels_countDelta = 0; long async_CommissionLevels_countUpdate = 0; long async_CommissionLevels_countSingle = 0;
        #endregion

        #region "async_set04"

        /// <summary>
        /// The block is named for CompanyAddress, not CompanyLocation, so these fields match the
        /// async_set04 entry and _tableInfo_CompanyAddress rather than the DT class used for its
        /// mapping.
        /// </summary>
        long async_CompanyAddress_countCutoff = 0; string async_CompanyAddress_sqlSingle = ""; List<string> async_CompanyAddress_sqlList = new List<string>(); List<string> async_CompanyAddress_sqlTemp = new List<string>();
        long async_CompanyAddress_countDelta = 0; long async_CompanyAddress_countUpdate = 0; long async_CompanyAddress_countSingle = 0;

        long async_CompanyInfo_countCutoff = 0; string async_CompanyInfo_sqlSingle = ""; List<string> async_CompanyInfo_sqlList = new List<string>(); List<string> async_CompanyInfo_sqlTemp = new List<string>();
        long async_CompanyInfo_countDelta = 0; long async_CompanyInfo_countUpdate = 0; long async_CompanyInfo_countSingle = 0;
        #endregion

        #region "async_set03"

        long async_Customer_countCutoff = 0; string async_Customer_sqlSingle = ""; List<string> async_Customer_sqlList = new List<string>(); List<string> async_Customer_sqlTemp = new List<string>();
        long async_Customer_countDelta = 0; long async_Customer_countUpdate = 0; long async_Customer_countSingle = 0;

        long async_CustomerDiscLvls_countCutoff = 0; string async_CustomerDiscLvls_sqlSingle = ""; List<string> async_CustomerDiscLvls_sqlList = new List<string>(); List<string> async_CustomerDiscLvls_sqlTemp = new List<string>();
        long async_CustomerDiscLvls_countDelta = 0; long async_CustomerDiscLvls_countUpdate = 0; long async_CustomerDiscLvls_countSingle = 0;
        #endregion

        #region "async_set04"

        long async_Departments_countCutoff = 0; string async_Departments_sqlSingle = ""; List<string> async_Departments_sqlList = new List<string>(); List<string> async_Departments_sqlTemp = new List<string>();
        long async_Departments_countDelta = 0; long async_Departments_countUpdate = 0; long async_Departments_countSingle = 0;

        long async_DiscountLevels_countCutoff = 0; string async_DiscountLevels_sqlSingle = ""; List<string> async_DiscountLevels_sqlList = new List<string>(); List<string> async_DiscountLevels_sqlTemp = new List<string>();
        long async_DiscountLevels_countDelta = 0; long async_DiscountLevels_countUpdate = 0; long async_DiscountLevels_countSingle = 0;
        #endregion

        #region "async_set07"

        long async_DocComment_countCutoff = 0; string async_DocComment_sqlSingle = ""; List<string> async_DocComment_sqlList = new List<string>(); List<string> async_DocComment_sqlTemp = new List<string>();
        long async_DocComment_countDelta = 0; long async_DocComment_countUpdate = 0; long async_DocComment_countSingle = 0;
        #endregion

        #region "async_set05"

        long async_Employee_countCutoff = 0; string async_Employee_sqlSingle = ""; List<string> async_Employee_sqlList = new List<string>(); List<string> async_Employee_sqlTemp = new List<string>();
        long async_Employee_countDelta = 0; long async_Employee_countUpdate = 0; long async_Employee_countSingle = 0;
        
        long async_EmployeeAssignStore_countCutoff = 0; string async_EmployeeAssignStore_sqlSingle = ""; List<string> async_EmployeeAssignStore_sqlList = new List<string>(); List<string> async_EmployeeAssignStore_sqlTemp = new List<string>();
        long async_EmployeeAssignStore_countDelta = 0; long async_EmployeeAssignStore_countUpdate = 0; long async_EmployeeAssignStore_countSingle = 0;

        long async_EmployeeRole_countCutoff = 0; string async_EmployeeRole_sqlSingle = ""; List<string> async_EmployeeRole_sqlList = new List<string>(); List<string> async_EmployeeRole_sqlTemp = new List<string>();
        long async_EmployeeRole_countDelta = 0; long async_EmployeeRole_countUpdate = 0; long async_EmployeeRole_countSingle = 0;
        #endregion

        #region "async_set07"

        long async_ExportSet_countCutoff = 0; string async_ExportSet_sqlSingle = ""; List<string> async_ExportSet_sqlList = new List<string>(); List<string> async_ExportSet_sqlTemp = new List<string>();
        long async_ExportSet_countDelta = 0; long async_ExportSet_countUpdate = 0; long async_ExportSet_countSingle = 0;
        #endregion

        #region "async_set02"

        /// <summary>
        /// InvChangeHistory's counter block sits in an async_set02 region, but async_set02 does not
        /// name it, and neither does any other list.
        /// </summary>
        long async_InvChangeHistory_countCutoff = 0; string async_InvChangeHistory_sqlSingle = ""; List<string> async_InvChangeHistory_sqlList = new List<string>(); List<string> async_InvChangeHistory_sqlTemp = new List<string>();
        long async_InvChangeHistory_countDelta = 0; long async_InvChangeHistory_countUpdate = 0; long async_InvChangeHistory_countSingle = 0;
        
        long async_Inventory_countCutoff = 0; string async_Inventory_sqlSingle = ""; List<string> async_Inventory_sqlList = new List<string>(); List<string> async_Inventory_sqlTemp = new List<string>();
        long async_Inventory_countDelta = 0; long async_Inventory_countUpdate = 0; long async_Inventory_countSingle = 0;
        #endregion

        #region "async_set04"

        long async_InvGroup_countCutoff = 0; string async_InvGroup_sqlSingle = ""; List<string> async_InvGroup_sqlList = new List<string>(); List<string> async_InvGroup_sqlTemp = new List<string>();
        long async_InvGroup_countDelta = 0; long async_InvGroup_countUpdate = 0; long async_InvGroup_countSingle = 0;

        #endregion

        #region "async_set02"

        long async_InvKitItems_countCutoff = 0; string async_InvKitItems_sqlSingle = ""; List<string> async_InvKitItems_sqlList = new List<string>(); List<string> async_InvKitItems_sqlTemp = new List<string>();
        long async_InvKitItems_countDelta = 0; long async_InvKitItems_countUpdate = 0; long async_InvKitItems_countSingle = 0;
        #endregion

        #region "async_set07"

        long async_InvMapTemplate_countCutoff = 0; string async_InvMapTemplate_sqlSingle = ""; List<string> async_InvMapTemplate_sqlList = new List<string>(); List<string> async_InvMapTemplate_sqlTemp = new List<string>();
        long async_InvMapTemplate_countDelta = 0; long async_InvMapTemplate_countUpdate = 0; long async_InvMapTemplate_countSingle = 0;
        #endregion

        #region "async_set08"
        long async_InvQtyAudit_countCutoff = 0; string async_InvQtyAudit_sqlSingle = ""; List<string> async_InvQtyAudit_sqlList = new List<string>(); List<string> async_InvQtyAudit_sqlTemp = new List<string>();
        long async_InvQtyAudit_countDelta = 0; long async_InvQtyAudit_countUpdate = 0; long async_InvQtyAudit_countSingle = 0;
        #endregion

        #region "async_set02"

        long async_InvSN_countCutoff = 0; string async_InvSN_sqlSingle = ""; List<string> async_InvSN_sqlList = new List<string>(); List<string> async_InvSN_sqlTemp = new List<string>();
        long async_InvSN_countDelta = 0; long async_InvSN_countUpdate = 0; long async_InvSN_countSingle = 0;
        #endregion

        #region "async_set07"

        long async_InvStateCustom_countCutoff = 0; string async_InvStateCustom_sqlSingle = ""; List<string> async_InvStateCustom_sqlList = new List<string>(); List<string> async_InvStateCustom_sqlTemp = new List<string>();
        long async_InvStateCustom_countDelta = 0; long async_InvStateCustom_countUpdate = 0; long async_InvStateCustom_countSingle = 0;
        #endregion

        #region "async_set01"

        /// <summary>
        /// Because set 01 lists only this table, these seven fields and the async01_ timing fields
        /// together are all the state tied to that set.
        /// </summary>
        long async_InvStoreQuantity_countCutoff = 0; string async_InvStoreQuantity_sqlSingle = ""; List<string> async_InvStoreQuantity_sqlList = new List<string>(); List<string> async_InvStoreQuantity_sqlTemp = new List<string>();
        long async_InvStoreQuantity_countDelta = 0; long async_InvStoreQuantity_countUpdate = 0; long async_InvStoreQuantity_countSingle = 0;
        #endregion

        #region "async_set02"

        long async_InvWebField_countCutoff = 0; string async_InvWebField_sqlSingle = ""; List<string> async_InvWebField_sqlList = new List<string>(); List<string> async_InvWebField_sqlTemp = new List<string>();
        long async_InvWebField_countDelta = 0; long async_InvWebField_countUpdate = 0; long async_InvWebField_countSingle = 0;

        /// <summary>
        /// InvVend's block is inside an async_set02 region, while async_set04 is the list that
        /// names it.
        /// </summary>
        long async_InvVend_countCutoff = 0; string async_InvVend_sqlSingle = ""; List<string> async_InvVend_sqlList = new List<string>(); List<string> async_InvVend_sqlTemp = new List<string>();
        long async_InvVend_countDelta = 0; long async_InvVend_countUpdate = 0; long async_InvVend_countSingle = 0;
        #endregion

        #region "async_set02"

        long async_PackagesGroup_countCutoff = 0; string async_PackagesGroup_sqlSingle = ""; List<string> async_PackagesGroup_sqlList = new List<string>(); List<string> async_PackagesGroup_sqlTemp = new List<string>();
        long async_PackagesGroup_countDelta = 0; long async_PackagesGroup_countUpdate = 0; long async_PackagesGroup_countSingle = 0;
        #endregion

        #region "async_set09"

        long async_PODetail_countCutoff = 0; string async_PODetail_sqlSingle = ""; List<string> async_PODetail_sqlList = new List<string>(); List<string> async_PODetail_sqlTemp = new List<string>();
        long async_PODetail_countDelta = 0; long async_PODetail_countUpdate = 0; long async_PODetail_countSingle = 0;

        /// <summary>
        /// POHeader's block comes after PODetail's here, the reverse of their order in async_set09.
        /// Field declaration order has no bearing on list order, which alone sets the order of a
        /// loop over the list.
        /// </summary>
        long async_POHeader_countCutoff = 0; string async_POHeader_sqlSingle = ""; List<string> async_POHeader_sqlList = new List<string>(); List<string> async_POHeader_sqlTemp = new List<string>();
        long async_POHeader_countDelta = 0; long async_POHeader_countUpdate = 0; long async_POHeader_countSingle = 0;
        #endregion

        #region "async_set06"

        long async_ReceiptCharge_countCutoff = 0; string async_ReceiptCharge_sqlSingle = ""; List<string> async_ReceiptCharge_sqlList = new List<string>(); List<string> async_ReceiptCharge_sqlTemp = new List<string>();
        long async_ReceiptCharge_countDelta = 0; long async_ReceiptCharge_countUpdate = 0; long async_ReceiptCharge_countSingle = 0;

        long async_ReceiptDetail_countCutoff = 0; string async_ReceiptDetail_sqlSingle = ""; List<string> async_ReceiptDetail_sqlList = new List<string>(); List<string> async_ReceiptDetail_sqlTemp = new List<string>();
        long async_ReceiptDetail_countDelta = 0; long async_ReceiptDetail_countUpdate = 0; long async_ReceiptDetail_countSingle = 0;

        long async_ReceiptHeader_countCutoff = 0; string async_ReceiptHeader_sqlSingle = ""; List<string> async_ReceiptHeader_sqlList = new List<string>(); List<string> async_ReceiptHeader_sqlTemp = new List<string>();
        long async_ReceiptHeader_countDelta = 0; long async_ReceiptHeader_countUpdate = 0; long async_ReceiptHeader_countSingle = 0;

        long async_ReceiptTender_countCutoff = 0; string async_ReceiptTender_sqlSingle = ""; List<string> async_ReceiptTender_sqlList = new List<string>(); List<string> async_ReceiptTender_sqlTemp = new List<string>();
        long async_ReceiptTender_countDelta = 0; long async_ReceiptTender_countUpdate = 0; long async_ReceiptTender_countSingle = 0;

        #endregion

        #region "async_set09"

        long async_ReceivingHeader_countCutoff = 0; string async_ReceivingHeader_sqlSingle = ""; List<string> async_ReceivingHeader_sqlList = new List<string>(); List<string> async_ReceivingHeader_sqlTemp = new List<string>();
        long async_ReceivingHeader_countDelta = 0; long async_ReceivingHeader_countUpdate = 0; long async_ReceivingHeader_countSingle = 0;

        #endregion

        #region "async_set03"

        long async_ReferalType_countCutoff = 0; string async_ReferalType_sqlSingle = ""; List<string> async_ReferalType_sqlList = new List<string>(); List<string> async_ReferalType_sqlTemp = new List<string>();
        long async_ReferalType_countDelta = 0; long async_ReferalType_countUpdate = 0; long async_ReferalType_countSingle = 0;
        #endregion

        #region "async_set07"

        long async_RequestStockHeader_countCutoff = 0; string async_RequestStockHeader_sqlSingle = ""; List<string> async_RequestStockHeader_sqlList = new List<string>(); List<string> async_RequestStockHeader_sqlTemp = new List<string>();
        long async_RequestStockHeader_countDelta = 0; long async_RequestStockHeader_countUpdate = 0; long async_RequestStockHeader_countSingle = 0;
        
        long async_Role_countCutoff = 0; string async_Role_sqlSingle = ""; List<string> async_Role_sqlList = new List<string>(); List<string> async_Role_sqlTemp = new List<string>();
        long async_Role_countDelta = 0; long async_Role_countUpdate = 0; long async_Role_countSingle = 0;
        
        long async_RoleRights_countCutoff = 0; string async_RoleRights_sqlSingle = ""; List<string> async_RoleRights_sqlList = new List<string>(); List<string> async_RoleRights_sqlTemp = new List<string>();
        long async_RoleRights_countDelta = 0; long async_RoleRights_countUpdate = 0; long async_RoleRights_countSingle = 0;

        #endregion

        #region "async_set04"

        long async_SaleCouponHeader_countCutoff = 0; string async_SaleCouponHeader_sqlSingle = ""; List<string> async_SaleCouponHeader_sqlList = new List<string>(); List<string> async_SaleCouponHeader_sqlTemp = new List<string>();
        long async_SaleCouponHeader_countDelta = 0; long async_SaleCouponHeader_countUpdate = 0; long async_SaleCouponHeader_countSingle = 0;
        #endregion

        #region "async_set07"

        long async_SecurityRights_countCutoff = 0; string async_SecurityRights_sqlSingle = ""; List<string> async_SecurityRights_sqlList = new List<string>(); List<string> async_SecurityRights_sqlTemp = new List<string>();
        long async_SecurityRights_countDelta = 0; long async_SecurityRights_countUpdate = 0; long async_SecurityRights_countSingle = 0;
        
        long async_ServiceHeader_countCutoff = 0; string async_ServiceHeader_sqlSingle = ""; List<string> async_ServiceHeader_sqlList = new List<string>(); List<string> async_ServiceHeader_sqlTemp = new List<string>();
        long async_ServiceHeader_countDelta = 0; long async_ServiceHeader_countUpdate = 0; long async_ServiceHeader_countSingle = 0;
        
        long async_ServiceItem_countCutoff = 0; string async_ServiceItem_sqlSingle = ""; List<string> async_ServiceItem_sqlList = new List<string>(); List<string> async_ServiceItem_sqlTemp = new List<string>();
        long async_ServiceItem_countDelta = 0; long async_ServiceItem_countUpdate = 0; long async_ServiceItem_countSingle = 0;
        
        long async_ServiceObject_countCutoff = 0; string async_ServiceObject_sqlSingle = ""; List<string> async_ServiceObject_sqlList = new List<string>(); List<string> async_ServiceObject_sqlTemp = new List<string>();
        long async_ServiceObject_countDelta = 0; long async_ServiceObject_countUpdate = 0; long async_ServiceObject_countSingle = 0;
        #endregion

        #region "async_set06"

        long async_SODetail_countCutoff = 0; string async_SODetail_sqlSingle = ""; List<string> async_SODetail_sqlList = new List<string>(); List<string> async_SODetail_sqlTemp = new List<string>();
        long async_SODetail_countDelta = 0; long async_SODetail_countUpdate = 0; long async_SODetail_countSingle = 0;
        
        long async_SOHeader_countCutoff = 0; string async_SOHeader_sqlSingle = ""; List<string> async_SOHeader_sqlList = new List<string>(); List<string> async_SOHeader_sqlTemp = new List<string>();
        long async_SOHeader_countDelta = 0; long async_SOHeader_countUpdate = 0; long async_SOHeader_countSingle = 0;
        
        long async_SOPayment_countCutoff = 0; string async_SOPayment_sqlSingle = ""; List<string> async_SOPayment_sqlList = new List<string>(); List<string> async_SOPayment_sqlTemp = new List<string>();
        long async_SOPayment_countDelta = 0; long async_SOPayment_countUpdate = 0; long async_SOPayment_countSingle = 0;
        #endregion

        #region "async_set04"

        long async_SpeedMenu_countCutoff = 0; string async_SpeedMenu_sqlSingle = ""; List<string> async_SpeedMenu_sqlList = new List<string>(); List<string> async_SpeedMenu_sqlTemp = new List<string>();
        long async_SpeedMenu_countDelta = 0; long async_SpeedMenu_countUpdate = 0; long async_SpeedMenu_countSingle = 0;
        
        long async_SpeedPage_countCutoff = 0; string async_SpeedPage_sqlSingle = ""; List<string> async_SpeedPage_sqlList = new List<string>(); List<string> async_SpeedPage_sqlTemp = new List<string>();
        long async_SpeedPage_countDelta = 0; long async_SpeedPage_countUpdate = 0; long async_SpeedPage_countSingle = 0;
        #endregion

        #region "async_set04"

        long async_StyleTemplate_countCutoff = 0; string async_StyleTemplate_sqlSingle = ""; List<string> async_StyleTemplate_sqlList = new List<string>(); List<string> async_StyleTemplate_sqlTemp = new List<string>();
        long async_StyleTemplate_countDelta = 0; long async_StyleTemplate_countUpdate = 0; long async_StyleTemplate_countSingle = 0;
        
        long async_SubCategory_countCutoff = 0; string async_SubCategory_sqlSingle = ""; List<string> async_SubCategory_sqlList = new List<string>(); List<string> async_SubCategory_sqlTemp = new List<string>();
        long async_SubCategory_countDelta = 0; long async_SubCategory_countUpdate = 0; long async_SubCategory_countSingle = 0;
        #endregion

        #region "async_set04"
        long async_TaxGroups_countCutoff = 0; string async_TaxGroups_sqlSingle = ""; List<string> async_TaxGroups_sqlList = new List<string>(); List<string> async_TaxGroups_sqlTemp = new List<string>();
        long async_TaxGroups_countDelta = 0; long async_TaxGroups_countUpdate = 0; long async_TaxGroups_countSingle = 0;
        #endregion

        #region "async_set07"

        long async_TenderType_countCutoff = 0; string async_TenderType_sqlSingle = ""; List<string> async_TenderType_sqlList = new List<string>(); List<string> async_TenderType_sqlTemp = new List<string>();
        long async_TenderType_countDelta = 0; long async_TenderType_countUpdate = 0; long async_TenderType_countSingle = 0;
        
        /// <summary>
        /// TimeClock's block is inside an async_set07 region, but async_set05 is the list that
        /// names it.
        /// </summary>
        long async_TimeClock_countCutoff = 0; string async_TimeClock_sqlSingle = ""; List<string> async_TimeClock_sqlList = new List<string>(); List<string> async_TimeClock_sqlTemp = new List<string>();
        long async_TimeClock_countDelta = 0; long async_TimeClock_countUpdate = 0; long async_TimeClock_countSingle = 0;
        #endregion

        #region "async_set09"

        long async_TransferDefectHeader_countCutoff = 0; string async_TransferDefectHeader_sqlSingle = ""; List<string> async_TransferDefectHeader_sqlList = new List<string>(); List<string> async_TransferDefectHeader_sqlTemp = new List<string>();
        long async_TransferDefectHeader_countDelta = 0; long async_TransferDefectHeader_countUpdate = 0; long async_TransferDefectHeader_countSingle = 0;

        #endregion

        #region "async_set09"

        long async_TransferDetail_countCutoff = 0; string async_TransferDetail_sqlSingle = ""; List<string> async_TransferDetail_sqlList = new List<string>(); List<string> async_TransferDetail_sqlTemp = new List<string>();
        long async_TransferDetail_countDelta = 0; long async_TransferDetail_countUpdate = 0; long async_TransferDetail_countSingle = 0;
        
        long async_TransferHeader_countCutoff = 0; string async_TransferHeader_sqlSingle = ""; List<string> async_TransferHeader_sqlList = new List<string>(); List<string> async_TransferHeader_sqlTemp = new List<string>();
        long async_TransferHeader_countDelta = 0; long async_TransferHeader_countUpdate = 0; long async_TransferHeader_countSingle = 0;
        #endregion

        #region "async_set06"

        long async_WebOrderHeader_countCutoff = 0; string async_WebOrderHeader_sqlSingle = ""; List<string> async_WebOrderHeader_sqlList = new List<string>(); List<string> async_WebOrderHeader_sqlTemp = new List<string>();
        long async_WebOrderHeader_countDelta = 0; long async_WebOrderHeader_countUpdate = 0; long async_WebOrderHeader_countSingle = 0;
        #endregion

        #region "async_set09"

        /// <summary>
        /// These three Wkst blocks sit in an async_set09 region, yet async_set09 holds only its six
        /// listed names, so these counters belong to no set.
        /// </summary>
        long async_WkstDailyTotal_countCutoff = 0; string async_WkstDailyTotal_sqlSingle = ""; List<string> async_WkstDailyTotal_sqlList = new List<string>(); List<string> async_WkstDailyTotal_sqlTemp = new List<string>();
        long async_WkstDailyTotal_countDelta = 0; long async_WkstDailyTotal_countUpdate = 0; long async_WkstDailyTotal_countSingle = 0;
        
        long async_WkstMothlyTotal_countCutoff = 0; string async_WkstMothlyTotal_sqlSingle = ""; List<string> async_WkstMothlyTotal_sqlList = new List<string>(); List<string> async_WkstMothlyTotal_sqlTemp = new List<string>();
        long async_WkstMothlyTotal_countDelta = 0; long async_WkstMothlyTotal_countUpdate = 0; long async_WkstMothlyTotal_countSingle = 0;
        
        long async_WkstWeeklyTotal_countCutoff = 0; string async_WkstWeeklyTotal_sqlSingle = ""; List<string> async_WkstWeeklyTotal_sqlList = new List<string>(); List<string> async_WkstWeeklyTotal_sqlTemp = new List<string>();
        long async_WkstWeeklyTotal_countDelta = 0; long async_WkstWeeklyTotal_countUpdate = 0; long async_WkstWeeklyTotal_countSingle = 0;
        #endregion

        #region "async_set04"

        long async_Vendor_countCutoff = 0; string async_Vendor_sqlSingle = ""; List<string> async_Vendor_sqlList = new List<string>(); List<string> async_Vendor_sqlTemp = new List<string>();
        long async_Vendor_countDelta = 0; long async_Vendor_countUpdate = 0; long async_Vendor_countSingle = 0;
        #endregion

        #region "async_set07"

        /// <summary>
        /// Zout closes the counter blocks. 69 tables have one: the 65 listed names plus
        /// InvChangeHistory and the three Wkst totals.
        /// </summary>
        long async_Zout_countCutoff = 0; string async_Zout_sqlSingle = ""; List<string> async_Zout_sqlList = new List<string>(); List<string> async_Zout_sqlTemp = new List<string>();
        long async_Zout_countDelta = 0; long async_Zout_countUpdate = 0; long async_Zout_countSingle = 0;
        #endregion

        
        /// <summary>
        /// verifyQtyTimer and verifyQtyTimerDefault are separate ints. int is a value type, so
        /// assigning to verifyQtyTimer never changes verifyQtyTimerDefault, which keeps 300 unless
        /// it is written directly. The #endregion after them closes the Test region opened before
        /// mFirstConnection.
        /// </summary>
        private int verifyQtyTimer = 300;
        private int verifyQtyTimerDefault = 300;
        #endregion

        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread. The handler can touch
        /// controls directly, but while it runs the form handles no other messages, so a slow
        /// handler holds up the whole window.
        /// </summary>
        private System.Windows.Forms.Timer _WebApiTimer = new System.Windows.Forms.Timer();

        /// <summary>
        /// keepAsyncsOpen starts true and webApiCheckIsBusy starts false, and the constructor
        /// touches neither.
        /// </summary>
        private bool keepAsyncsOpen = true;
        /// <summary>
        /// Windows Forms timer ticks arrive through the message loop on the UI thread. A second
        /// Tick can start during a running handler only if that handler lets messages pump, for
        /// example by awaiting or by calling Application.DoEvents. A busy flag that is checked and
        /// set on entry keeps such a nested tick from repeating the work.
        /// </summary>
        private bool webApiCheckIsBusy = false;

        /// <summary>
        /// rthLock, serialNumberLock and transferItemsLock are separate monitors. Work under one
        /// does not block work under another. Taking two of them in different orders in different
        /// places can leave two threads each waiting on the other.
        /// </summary>
        private object rthLock = new object();
        private object serialNumberLock = new object();
        private object transferItemsLock = new object();

        /// <summary>
        /// components starts null. _WebApiTimer is created with the parameterless Timer constructor
        /// rather than one taking this container, so it is not placed in components and is not
        /// disposed through it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private bool _canOpenInvList = true;

        /// <summary>
        /// Runs after every field initializer above, including all 85 GetMapping calls. The body
        /// then works in a fixed order: designer controls, caption, hidden tab strip, the two
        /// one-time settings resets, and finally timer setup. The timer is left stopped, so no
        /// _WebApiTimer_Tick call can happen while the constructor runs.
        /// </summary>
        public Form1()
        {
            // InitializeComponent must run first because it creates xtraTabControl1 and the other
            // designer controls. Before it runs, those fields are null and the lines below would
            // throw.
            InitializeComponent();

            // This runs after InitializeComponent, so the program name replaces any caption the
            // designer assigned.
            this.Text = cProgram.ProgramName;
            // With the tab strip hidden, users cannot switch pages by clicking a header. The
            // selected page changes only when code sets it.
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            

            // Each one-time flag is cleared and saved before the setting it guards is changed, so
            // the reset is applied at most once per settings store. If saving TestSettings throws
            // after this point, the flag is already false and the reset is not tried again on the
            // next start.
            if (TempSettings.Default.a2020_07_31_TestSettingReset)
            {
                TempSettings.Default.a2020_07_31_TestSettingReset = false;
                TempSettings.Default.Save();
                TestSettings.Default.InventoryImportV2 = false;
                // When both blocks run in one start, TestSettings.Save is called twice: first with
                // InventoryImportV2 false, then with it true. Only the second write is what stays
                // stored.
                TestSettings.Default.Save();


            }

            // When both one-time flags are still set, as in a fresh settings store, this block
            // runs after the one above, so InventoryImportV2 ends up true. Swapping the two blocks
            // would leave it false instead.
            if (TempSettings.Default.a2020_09_02_InvImportV2Reset)
            {
                TempSettings.Default.a2020_09_02_InvImportV2Reset = false;
                TempSettings.Default.Save();
                // Outcomes by flag state, first flag then second: true and false leaves
                // InventoryImportV2 false. False and true sets it true. True and true sets it
                // true, because this assignment comes last. False and false leaves whatever value
                // was already stored.
                TestSettings.Default.InventoryImportV2 = true;
                TestSettings.Default.Save();
            }


            // Interval on System.Windows.Forms.Timer is in milliseconds, so 300000 is 5 minutes.
            // Setting it and attaching Tick does not start the timer; it ticks only after Start is
            // called or Enabled is set to true.
            _WebApiTimer.Interval = 300000;

            // The handler is attached once, here in the constructor. Each further += on the same
            // event would make every tick call _WebApiTimer_Tick one more time.
            _WebApiTimer.Tick += new EventHandler(_WebApiTimer_Tick);
        }




    }
}
