// Settings group "CompanySettings": the company, store and session state. A user-scoped settings class as the settings designer makes it;
// values are kept in the user's configuration file by Save().
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;

namespace WindowsApplication2.Settings {

    public sealed partial class CompanySettings : ApplicationSettingsBase {

        /// <summary>
        /// Built once when the type is first used. Synchronized flags this instance so that every
        /// read and write through the indexer below takes a lock, which lets worker threads use it.
        /// The call hands back the same object, so the cast back to CompanySettings succeeds. Any
        /// other instance built with new loads and holds its own separate copy of the values.
        /// </summary>
        private static CompanySettings defaultInstance = ((CompanySettings)(ApplicationSettingsBase.Synchronized(new CompanySettings())));

        /// <summary>
        /// Every caller shares this one object, so a value set from one form is seen at once by all
        /// others. It reaches the user's configuration file only when Save() runs. Until then, a
        /// restart brings back the last saved value or the declared default.
        /// </summary>
        public static CompanySettings Default {
            get { return defaultInstance; }
        }

        /// <summary>
        /// UserScopedSetting makes the value writable and kept per user. When no saved value
        /// exists, the DefaultSettingValue string is converted to the property type on the first
        /// read, giving 0 here. Every property below follows this pattern.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public int ArStatementLayout {
            // The key must match the setting name exactly, because the base class finds the
            // setting by this string. A mismatch throws SettingsPropertyNotFoundException at run
            // time, not at compile time. The cast unboxes the stored object, so that object must
            // hold an int.
            get { return ((int)(this["ArStatementLayout"])); }
            // The value is boxed and held in memory only, and nothing is written to disk here.
            set { this["ArStatementLayout"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string CostCodeKey {
            get { return ((string)(this["CostCodeKey"])); }
            set { this["CostCodeKey"] = value; }
        }

        /// <summary>
        /// This is one of the few flags whose default is True, so on a fresh profile it is on until
        /// code turns it off.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool Franchisee_AllowCreateInv {
            get { return ((bool)(this["Franchisee_AllowCreateInv"])); }
            set { this["Franchisee_AllowCreateInv"] = value; }
        }

        /// <summary>
        /// Defaults to 365. The setter accepts any int, so zero or negative values are kept as
        /// given, and any range check is left to the code that reads it.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("365")]
        public int HistoryCutoffDays {
            get { return ((int)(this["HistoryCutoffDays"])); }
            set { this["HistoryCutoffDays"] = value; }
        }

        /// <summary>
        /// Defaults to 5000. No lower or upper bound is applied here, so a size of zero or less is
        /// stored unchanged.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("5000")]
        public int BiPageSize_Sales {
            get { return ((int)(this["BiPageSize_Sales"])); }
            set { this["BiPageSize_Sales"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string CacheKey {
            get { return ((string)(this["CacheKey"])); }
            set { this["CacheKey"] = value; }
        }

        /// <summary>
        /// This is an int, not a bool, with a default of 0. Any integer is accepted and kept.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public int CancelOnLogin {
            get { return ((int)(this["CancelOnLogin"])); }
            set { this["CancelOnLogin"] = value; }
        }

        /// <summary>
        /// Stored as a long, while ValidCompanyCodes holds strings, so comparing the two needs an
        /// explicit conversion on one side.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public long CompanyCode {
            get { return ((long)(this["CompanyCode"])); }
            set { this["CompanyCode"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string CompanyName {
            get { return ((string)(this["CompanyName"])); }
            set { this["CompanyName"] = value; }
        }

        /// <summary>
        /// Although it describes the current session, it is user scoped. If Save() runs while it is
        /// true, true is read back on the next start unless code resets it first.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool Connected {
            get { return ((bool)(this["Connected"])); }
            set { this["Connected"] = value; }
        }

        /// <summary>
        /// Reads return 0 until something assigns an id, so 0 is what a caller sees before any
        /// employee is set.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public long CurrentEmployeeId {
            get { return ((long)(this["CurrentEmployeeId"])); }
            set { this["CurrentEmployeeId"] = value; }
        }

        /// <summary>
        /// The cast to long? lets a null stored value through instead of failing. Callers must test
        /// HasValue before using Value, which throws InvalidOperationException when the value is
        /// null.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public long? CurrentInvGroup {
            get { return ((long?)(this["CurrentInvGroup"])); }
            set { this["CurrentInvGroup"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public long CurrentStoreAddressId {
            get { return ((long)(this["CurrentStoreAddressId"])); }
            set { this["CurrentStoreAddressId"] = value; }
        }

        /// <summary>
        /// Held as a string, while CurrentStoreAddressId just above is a long, so the two cannot be
        /// compared without a conversion.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string CurrentStoreNum {
            get { return ((string)(this["CurrentStoreNum"])); }
            set { this["CurrentStoreNum"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool CustomerShowItemsSold {
            get { return ((bool)(this["CustomerShowItemsSold"])); }
            set { this["CustomerShowItemsSold"] = value; }
        }

        /// <summary>
        /// Each debug flag defaults to False and is independent. Setting one and calling Save()
        /// keeps it on for this user across restarts.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool DebugAsync {
            get { return ((bool)(this["DebugAsync"])); }
            set { this["DebugAsync"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool DebugLog {
            get { return ((bool)(this["DebugLog"])); }
            set { this["DebugLog"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool DebugLogin {
            get { return ((bool)(this["DebugLogin"])); }
            set { this["DebugLogin"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool DebugPerform {
            get { return ((bool)(this["DebugPerform"])); }
            set { this["DebugPerform"] = value; }
        }

        /// <summary>
        /// Defaults to 100. This class does not tie it to isDemoVersion; the two are set and read
        /// separately.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("100")]
        public int DemoInvLimit {
            get { return ((int)(this["DemoInvLimit"])); }
            set { this["DemoInvLimit"] = value; }
        }

        /// <summary>
        /// Defaults to True and stays true until code sets it false. Because it is user scoped, the
        /// change lasts past a restart only if Save() follows.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool FirstLogin {
            get { return ((bool)(this["FirstLogin"])); }
            set { this["FirstLogin"] = value; }
        }

        /// <summary>
        /// Same nullable pattern as CurrentInvGroup: a read can return null, so callers must test
        /// HasValue first.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public long? InvGroupId {
            get { return ((long?)(this["InvGroupId"])); }
            set { this["InvGroupId"] = value; }
        }

        /// <summary>
        /// Independent of InvGroupId; setting one does not change the other.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public long? InvGroupIdDest {
            get { return ((long?)(this["InvGroupIdDest"])); }
            set { this["InvGroupIdDest"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string InventoryImageFolder {
            get { return ((string)(this["InventoryImageFolder"])); }
            set { this["InventoryImageFolder"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool JournalSkipExisting {
            get { return ((bool)(this["JournalSkipExisting"])); }
            set { this["JournalSkipExisting"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string Label_DefaultLayout {
            get { return ((string)(this["Label_DefaultLayout"])); }
            set { this["Label_DefaultLayout"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string Label_DefaultPrinter {
            get { return ((string)(this["Label_DefaultPrinter"])); }
            set { this["Label_DefaultPrinter"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("Back Office")]
        public string ProgramName {
            get { return ((string)(this["ProgramName"])); }
            set { this["ProgramName"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string ProgramVersionName {
            get { return ((string)(this["ProgramVersionName"])); }
            set { this["ProgramVersionName"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("Cancel")]
        public string ReasonCancelString {
            get { return ((string)(this["ReasonCancelString"])); }
            set { this["ReasonCancelString"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool ReceiveMiscCreating {
            get { return ((bool)(this["ReceiveMiscCreating"])); }
            set { this["ReceiveMiscCreating"] = value; }
        }

        /// <summary>
        /// A string, while ReceiveMiscCurrentNum below is a long, so a caller that needs a numeric
        /// id must parse it and handle input that does not parse.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string ReceiveMiscCurrentLocId {
            get { return ((string)(this["ReceiveMiscCurrentLocId"])); }
            set { this["ReceiveMiscCurrentLocId"] = value; }
        }

        /// <summary>
        /// Defaults to 0. It changes only through its setter, never on its own, so any counting is
        /// left to the callers.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public long ReceiveMiscCurrentNum {
            get { return ((long)(this["ReceiveMiscCurrentNum"])); }
            set { this["ReceiveMiscCurrentNum"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool ReceiveMiscUpdateNum {
            get { return ((bool)(this["ReceiveMiscUpdateNum"])); }
            set { this["ReceiveMiscUpdateNum"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool ReprintEpsSignature {
            get { return ((bool)(this["ReprintEpsSignature"])); }
            set { this["ReprintEpsSignature"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public long SelectedCustomer {
            get { return ((long)(this["SelectedCustomer"])); }
            set { this["SelectedCustomer"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool ShowRetailPriceOnPo {
            get { return ((bool)(this["ShowRetailPriceOnPo"])); }
            set { this["ShowRetailPriceOnPo"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool ShowStorePriceOnPo {
            get { return ((bool)(this["ShowStorePriceOnPo"])); }
            set { this["ShowStorePriceOnPo"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool SplitInventoryExport {
            get { return ((bool)(this["SplitInventoryExport"])); }
            set { this["SplitInventoryExport"] = value; }
        }

        /// <summary>
        /// Defaults to 0. Any long is stored, including negative values.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public long StartInventorySku {
            get { return ((long)(this["StartInventorySku"])); }
            set { this["StartInventorySku"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string StoreName {
            get { return ((string)(this["StoreName"])); }
            set { this["StoreName"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string StorePhone {
            get { return ((string)(this["StorePhone"])); }
            set { this["StorePhone"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public int TimeClockReportFormat {
            get { return ((int)(this["TimeClockReportFormat"])); }
            set { this["TimeClockReportFormat"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool TransferReceiveForOtherStores {
            get { return ((bool)(this["TransferReceiveForOtherStores"])); }
            set { this["TransferReceiveForOtherStores"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool TransferVerifyQtyShip {
            get { return ((bool)(this["TransferVerifyQtyShip"])); }
            set { this["TransferVerifyQtyShip"] = value; }
        }

        /// <summary>
        /// Like Connected, this is session state kept per user. A true value saved by Save() comes
        /// back on the next start unless it is cleared first.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool UserLoggedIn {
            get { return ((bool)(this["UserLoggedIn"])); }
            set { this["UserLoggedIn"] = value; }
        }

        /// <summary>
        /// There is no DefaultSettingValue, so the first read finds null and the getter below fills
        /// it in.
        /// </summary>
        [UserScopedSetting()]
        public ArrayList UserPermissions {
            get {
                // On a null value, the getter stores a new empty ArrayList, so callers get a list
                // rather than null. This also covers a null assigned through the setter. The list
                // returned is the stored object itself, so Add or Remove on it changes the setting
                // in place, and those changes reach disk only when Save() runs.
                if (this["UserPermissions"] == null) this["UserPermissions"] = new ArrayList();
                return ((ArrayList)(this["UserPermissions"]));
            }
            set { this["UserPermissions"] = value; }
        }

        [UserScopedSetting()]
        public StringCollection ValidCompanyCodes {
            get {
                // Same lazy fill as UserPermissions, with a StringCollection. Entries added to the
                // returned collection change the setting directly.
                if (this["ValidCompanyCodes"] == null) this["ValidCompanyCodes"] = new StringCollection();
                return ((StringCollection)(this["ValidCompanyCodes"]));
            }
            set { this["ValidCompanyCodes"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string ValidationKey {
            get { return ((string)(this["ValidationKey"])); }
            set { this["ValidationKey"] = value; }
        }

        /// <summary>
        /// The name's lowercase form is part of the lookup key, so renaming the property without
        /// also changing the key string breaks the lookup.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool autoLogoffOtherForm {
            get { return ((bool)(this["autoLogoffOtherForm"])); }
            set { this["autoLogoffOtherForm"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool canReceiveTransferDefective {
            get { return ((bool)(this["canReceiveTransferDefective"])); }
            set { this["canReceiveTransferDefective"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string filterShowItems {
            get { return ((string)(this["filterShowItems"])); }
            set { this["filterShowItems"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool isDashboardOpen {
            get { return ((bool)(this["isDashboardOpen"])); }
            set { this["isDashboardOpen"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool isDemoVersion {
            get { return ((bool)(this["isDemoVersion"])); }
            set { this["isDemoVersion"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool isLAN {
            get { return ((bool)(this["isLAN"])); }
            set { this["isLAN"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool isPriceEditMode {
            get { return ((bool)(this["isPriceEditMode"])); }
            set { this["isPriceEditMode"] = value; }
        }

        /// <summary>
        /// This and mDateFilter1start default to the same date, so a range left at defaults covers
        /// a single day. The class never checks that the start comes on or before the end.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("2000-01-01")]
        public DateTime mDateFilter1end {
            get { return ((DateTime)(this["mDateFilter1end"])); }
            set { this["mDateFilter1end"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("2000-01-01")]
        public DateTime mDateFilter1start {
            get { return ((DateTime)(this["mDateFilter1start"])); }
            set { this["mDateFilter1start"] = value; }
        }

        /// <summary>
        /// Filled lazily like UserPermissions. Because every caller shares Default, clearing this
        /// list in one form clears it for all others.
        /// </summary>
        [UserScopedSetting()]
        public ArrayList mDeptFilter {
            get {
                if (this["mDeptFilter"] == null) this["mDeptFilter"] = new ArrayList();
                return ((ArrayList)(this["mDeptFilter"]));
            }
            set { this["mDeptFilter"] = value; }
        }

        /// <summary>
        /// Same lazy pattern. The list holds untyped objects, so readers must cast each element to
        /// the type its writer used.
        /// </summary>
        [UserScopedSetting()]
        public ArrayList mEmployeeFilter {
            get {
                if (this["mEmployeeFilter"] == null) this["mEmployeeFilter"] = new ArrayList();
                return ((ArrayList)(this["mEmployeeFilter"]));
            }
            set { this["mEmployeeFilter"] = value; }
        }

        /// <summary>
        /// mFilterActive and mFilterByList are separate flags. Nothing here keeps them consistent
        /// with each other or with the lists and fields they sit beside.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool mFilterActive {
            get { return ((bool)(this["mFilterActive"])); }
            set { this["mFilterActive"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool mFilterByList {
            get { return ((bool)(this["mFilterByList"])); }
            set { this["mFilterByList"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string mFilterField {
            get { return ((string)(this["mFilterField"])); }
            set { this["mFilterField"] = value; }
        }

        /// <summary>
        /// The same lazy empty-list pattern, shared in place by all callers.
        /// </summary>
        [UserScopedSetting()]
        public ArrayList mFilterFieldList {
            get {
                if (this["mFilterFieldList"] == null) this["mFilterFieldList"] = new ArrayList();
                return ((ArrayList)(this["mFilterFieldList"]));
            }
            set { this["mFilterFieldList"] = value; }
        }

        /// <summary>
        /// Defaults to 10. No bound is applied, so zero or negative counts are stored unchanged.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("10")]
        public int mFilterTopCountItems {
            get { return ((int)(this["mFilterTopCountItems"])); }
            set { this["mFilterTopCountItems"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string mFilterValue {
            get { return ((string)(this["mFilterValue"])); }
            set { this["mFilterValue"] = value; }
        }

        /// <summary>
        /// The same lazy fill. Like the other filter lists, changes made through the returned
        /// reference are saved only by Save().
        /// </summary>
        [UserScopedSetting()]
        public ArrayList mInvGroupFilter {
            get {
                if (this["mInvGroupFilter"] == null) this["mInvGroupFilter"] = new ArrayList();
                return ((ArrayList)(this["mInvGroupFilter"]));
            }
            set { this["mInvGroupFilter"] = value; }
        }

        /// <summary>
        /// The same lazy fill, and the same shared-reference rule as the other filter lists.
        /// </summary>
        [UserScopedSetting()]
        public ArrayList mLocationFilter {
            get {
                if (this["mLocationFilter"] == null) this["mLocationFilter"] = new ArrayList();
                return ((ArrayList)(this["mLocationFilter"]));
            }
            set { this["mLocationFilter"] = value; }
        }

        /// <summary>
        /// A long id with a default of 0, while mNewPOLocation just below is a string, so the two
        /// are set separately.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public long mNewPOAddressID {
            get { return ((long)(this["mNewPOAddressID"])); }
            set { this["mNewPOAddressID"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string mNewPOLocation {
            get { return ((string)(this["mNewPOLocation"])); }
            set { this["mNewPOLocation"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string mSelectedPOLocation {
            get { return ((string)(this["mSelectedPOLocation"])); }
            set { this["mSelectedPOLocation"] = value; }
        }

        /// <summary>
        /// Defaults to 0. Any long is accepted, and the class does not move it forward on its own.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public long mStartingReceiveNum {
            get { return ((long)(this["mStartingReceiveNum"])); }
            set { this["mStartingReceiveNum"] = value; }
        }

        /// <summary>
        /// Separate from CurrentEmployeeId; setting one leaves the other as it was.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public long mTimeEmployeeId {
            get { return ((long)(this["mTimeEmployeeId"])); }
            set { this["mTimeEmployeeId"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string nVendor {
            get { return ((string)(this["nVendor"])); }
            set { this["nVendor"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool useInventoryImages {
            get { return ((bool)(this["useInventoryImages"])); }
            set { this["useInventoryImages"] = value; }
        }

        /// <summary>
        /// Defaults to 0. It is stored only through its setter, and nothing in this class compares
        /// it with other values.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public long validateLastRcvdId {
            get { return ((long)(this["validateLastRcvdId"])); }
            set { this["validateLastRcvdId"] = value; }
        }
    }
}
