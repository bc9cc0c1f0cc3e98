// Settings groups that the program reads as <Group>.Default.<Name>; each property is a user-scoped
// setting with its default value, saved per user by Save().
namespace BackOfficeV1_4.Settings {

    /// <summary>
    /// The "AppSettings" settings group: user-scoped values read through AppSettings.Default and saved with Save().
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class AppSettings : global::System.Configuration.ApplicationSettingsBase {
        /// <summary>
        /// Built by the static field initializer the first time AppSettings is used. Synchronized
        /// marks this same instance as synchronized and returns it, which is why the cast back to
        /// AppSettings succeeds. After that, the indexer behind every property locks the instance
        /// around each read and write. No stored values are read here; the settings provider loads
        /// them when a property is first read.
        /// </summary>
        private static AppSettings defaultInstance = ((AppSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new AppSettings())));
        /// <summary>
        /// Every caller receives this one instance, so a value assigned anywhere is seen everywhere
        /// at once, and one Save() writes all of the group's pending changes. The provider files
        /// values under the class's full type name. Renaming the class or moving it to another
        /// namespace therefore leaves earlier saved values unread and brings the defaults back.
        /// </summary>
        public static AppSettings Default { get { return defaultInstance; } }

        /// <summary>
        /// Every property in these groups follows one pattern, and its parts must agree.
        /// UserScopedSetting makes it writable and stored per user. The DefaultSettingValue text is
        /// converted to the property type when a user has nothing stored. The key string in the
        /// getter and setter must equal the property name, because the base class registers each
        /// setting under its property name and an unknown key throws
        /// SettingsPropertyNotFoundException.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CK_AccountAudit_IdIsPositive {
            // The indexer returns object. For a string setting the cast is a reference conversion,
            // so a null held value passes through instead of throwing.
            get { return ((string)(this["CK_AccountAudit_IdIsPositive"])); }
            // Assigning raises SettingChanging first, and if a handler sets Cancel the old value
            // stays. Otherwise the value changes in memory and PropertyChanged fires. Nothing
            // reaches disk until Save() runs, and Reload() would discard the change by rereading
            // the stored values.
            set { this["CK_AccountAudit_IdIsPositive"] = value; }
        }

        /// <summary>
        /// The default text is converted to a DateTime only when a user with no stored value first
        /// reads it. A fresh profile therefore starts from that fixed moment rather than from
        /// DateTime.MinValue.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2000-01-01")]
        public System.DateTime currDBLastUpdate {
            // Unboxing cast: the held value must be exactly a DateTime, which both the default
            // conversion and the typed setter provide.
            get { return ((System.DateTime)(this["currDBLastUpdate"])); }
            // Assigning replaces the whole held DateTime. A later Save() writes it for the current
            // user only and leaves other users' stored values untouched.
            set { this["currDBLastUpdate"] = value; }
        }

        /// <summary>
        /// A long that reads 0 for a user with nothing stored. It and reqDBVersion below are
        /// independent entries that change only when code assigns them.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long currDBVersion {
            // Unboxes to long. An int held under this key would throw here, but the default text
            // and the typed setter both produce a long.
            get { return ((long)(this["currDBVersion"])); }
            set { this["currDBVersion"] = value; }
        }

        /// <summary>
        /// Separate from CompanySettings.LocalDBPath and LocalDBConnectionString: each group keeps
        /// its own entries, and nothing in these classes copies one into another.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string localDb {
            // The cast is a reference conversion, so whatever text is held, including text the
            // user saved in an earlier run, comes back unchanged.
            get { return ((string)(this["localDb"])); }
            set { this["localDb"] = value; }
        }

        /// <summary>
        /// Same shape as currDBVersion: a long defaulting to 0, persisted only when an assignment
        /// is followed by Save().
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long reqDBVersion {
            // Returns the long held for the current user, which is 0 until some code assigns
            // another value.
            get { return ((long)(this["reqDBVersion"])); }
            set { this["reqDBVersion"] = value; }
        }
    }

    /// <summary>
    /// The "AsyncSettings" settings group: user-scoped values read through AsyncSettings.Default and saved with Save().
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class AsyncSettings : global::System.Configuration.ApplicationSettingsBase {
        /// <summary>
        /// Created on first use of AsyncSettings and shared through Default in the same way as
        /// AppSettings. All of this group's flags, delays and periods sit in one object, are
        /// guarded by one lock and are written by one Save().
        /// </summary>
        private static AsyncSettings defaultInstance = ((AsyncSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new AsyncSettings())));
        /// <summary>
        /// Returns the instance built by the field initializer above, so every reader and writer of
        /// this group works on the same values.
        /// </summary>
        public static AsyncSettings Default { get { return defaultInstance; } }

        /// <summary>
        /// Address and every other bool in this group default to False. The attribute text False
        /// converts to false, so on a fresh profile each flag reads false until code sets it and
        /// the group is saved.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Address {
            // Unboxes the held object to bool. For a user with nothing stored, the value comes
            // from converting the text False, so this returns false.
            get { return ((bool)(this["Address"])); }
            // Assigning raises SettingChanging, then PropertyChanged with the name Address. A
            // control bound to this setting therefore refreshes at once, even though nothing is
            // saved yet.
            set { this["Address"] = value; }
        }

        /// <summary>
        /// An int with default 0. Nothing here bounds it, so 0, negative or very large values are
        /// stored and returned exactly as assigned.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int AsyncBandwidthBadCutoff {
            // Returns 0 for a user with nothing stored, because the default text 0 converts to the
            // int 0.
            get { return ((int)(this["AsyncBandwidthBadCutoff"])); }
            set { this["AsyncBandwidthBadCutoff"] = value; }
        }

        /// <summary>
        /// Set independently of AsyncUsePagedQueriesPageSize below. This class does not link the
        /// flag to the size, so each must be assigned and saved on its own.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AsyncUsePagedQueries {
            get { return ((bool)(this["AsyncUsePagedQueries"])); }
            set { this["AsyncUsePagedQueries"] = value; }
        }

        /// <summary>
        /// Default 0, so a user who has never stored a page size reads 0 here.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int AsyncUsePagedQueriesPageSize {
            // Returns the int held for the current user, which is 0 until a size has been
            // assigned.
            get { return ((int)(this["AsyncUsePagedQueriesPageSize"])); }
            set { this["AsyncUsePagedQueriesPageSize"] = value; }
        }

        /// <summary>
        /// Barcode through Employee are plain bools in the same group. Each has its own key, its
        /// own stored value and its own change events.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Barcode {
            get { return ((bool)(this["Barcode"])); }
            set { this["Barcode"] = value; }
        }

        /// <summary>
        /// CommLvl, CustDiscLvl and DiscountLvl are separate bools; the shared Lvl suffix links
        /// nothing in code.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CommLvl {
            get { return ((bool)(this["CommLvl"])); }
            set { this["CommLvl"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CompanyLocation {
            get { return ((bool)(this["CompanyLocation"])); }
            set { this["CompanyLocation"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CustDiscLvl {
            get { return ((bool)(this["CustDiscLvl"])); }
            set { this["CustDiscLvl"] = value; }
        }

        /// <summary>
        /// Customer has its own key and value; it is unrelated to the OldCustomer entry further
        /// down apart from the shared word.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Customer {
            get { return ((bool)(this["Customer"])); }
            set { this["Customer"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DiscountLvl {
            get { return ((bool)(this["DiscountLvl"])); }
            set { this["DiscountLvl"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EmpAssignStore {
            get { return ((bool)(this["EmpAssignStore"])); }
            set { this["EmpAssignStore"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Employee {
            get { return ((bool)(this["Employee"])); }
            set { this["Employee"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GiftCardHeader {
            get { return ((bool)(this["GiftCardHeader"])); }
            set { this["GiftCardHeader"] = value; }
        }

        /// <summary>
        /// An int defaulting to 0 that is stored apart from HistoryCutoffEnable below. The two
        /// change independently, so reading one tells nothing about the other.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int HistoryCutoff {
            get { return ((int)(this["HistoryCutoff"])); }
            set { this["HistoryCutoff"] = value; }
        }

        /// <summary>
        /// A bool defaulting to False. Turning it on does not give HistoryCutoff a value; that int
        /// keeps whatever it last held.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HistoryCutoffEnable {
            // Like every bool getter here, this unboxes the held value, and the default text False
            // and the typed setter both keep it a bool.
            get { return ((bool)(this["HistoryCutoffEnable"])); }
            set { this["HistoryCutoffEnable"] = value; }
        }

        /// <summary>
        /// InvAvgCost through Inventory are separate bools. Similar prefixes group nothing in code,
        /// and each key stands alone in the stored file.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool InvAvgCost {
            get { return ((bool)(this["InvAvgCost"])); }
            set { this["InvAvgCost"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool InvGroup {
            get { return ((bool)(this["InvGroup"])); }
            set { this["InvGroup"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool InvKitItems {
            get { return ((bool)(this["InvKitItems"])); }
            set { this["InvKitItems"] = value; }
        }

        /// <summary>
        /// InvSn and InvSnOther below are two entries; assigning InvSn leaves InvSnOther unchanged.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool InvSn {
            get { return ((bool)(this["InvSn"])); }
            set { this["InvSn"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool InvSnOther {
            get { return ((bool)(this["InvSnOther"])); }
            set { this["InvSnOther"] = value; }
        }

        /// <summary>
        /// InvStoreQtyOther and InvStoreQuantity are distinct keys even though they look related;
        /// each holds its own bool.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool InvStoreQtyOther {
            get { return ((bool)(this["InvStoreQtyOther"])); }
            set { this["InvStoreQtyOther"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool InvStoreQuantity {
            get { return ((bool)(this["InvStoreQuantity"])); }
            set { this["InvStoreQuantity"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Inventory {
            get { return ((bool)(this["Inventory"])); }
            set { this["Inventory"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NonInvStorePrice {
            get { return ((bool)(this["NonInvStorePrice"])); }
            set { this["NonInvStorePrice"] = value; }
        }

        /// <summary>
        /// OldCustomer through OldTransfer form a run of bools sharing the Old prefix. Each is
        /// keyed and stored on its own and defaults to False like the rest of the group.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OldCustomer {
            get { return ((bool)(this["OldCustomer"])); }
            set { this["OldCustomer"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OldInventory {
            get { return ((bool)(this["OldInventory"])); }
            set { this["OldInventory"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OldReceipt {
            get { return ((bool)(this["OldReceipt"])); }
            set { this["OldReceipt"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OldReceiptCharge {
            get { return ((bool)(this["OldReceiptCharge"])); }
            set { this["OldReceiptCharge"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OldSalesOrder {
            get { return ((bool)(this["OldSalesOrder"])); }
            set { this["OldSalesOrder"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OldServiceOrder {
            get { return ((bool)(this["OldServiceOrder"])); }
            set { this["OldServiceOrder"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OldTransfer {
            get { return ((bool)(this["OldTransfer"])); }
            set { this["OldTransfer"] = value; }
        }

        /// <summary>
        /// PackagesGroup and the flags after it follow the same bool pattern. A key string in any
        /// getter or setter that differs from its property name would throw at that property's
        /// first access, not at compile time.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PackagesGroup {
            get { return ((bool)(this["PackagesGroup"])); }
            set { this["PackagesGroup"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PoDetail {
            get { return ((bool)(this["PoDetail"])); }
            set { this["PoDetail"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Purchasing {
            get { return ((bool)(this["Purchasing"])); }
            set { this["Purchasing"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ReceiptHeader {
            get { return ((bool)(this["ReceiptHeader"])); }
            set { this["ReceiptHeader"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ReceiptTender {
            get { return ((bool)(this["ReceiptTender"])); }
            set { this["ReceiptTender"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Receiving {
            get { return ((bool)(this["Receiving"])); }
            set { this["Receiving"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Role {
            get { return ((bool)(this["Role"])); }
            set { this["Role"] = value; }
        }

        /// <summary>
        /// A separate entry from DebugSettings.AsyncQueries. The names are close, but the two live
        /// in different groups and are stored and saved independently.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool RunAsyncQueries {
            get { return ((bool)(this["RunAsyncQueries"])); }
            set { this["RunAsyncQueries"] = value; }
        }

        /// <summary>
        /// SaleCoupon and SaleOrder are two independent flags with their own keys.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SaleCoupon {
            get { return ((bool)(this["SaleCoupon"])); }
            set { this["SaleCoupon"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SaleOrder {
            get { return ((bool)(this["SaleOrder"])); }
            set { this["SaleOrder"] = value; }
        }

        /// <summary>
        /// ServiceHeader, ServiceItem and ServiceObject are three separate bools; setting one has
        /// no effect on the others.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ServiceHeader {
            get { return ((bool)(this["ServiceHeader"])); }
            set { this["ServiceHeader"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ServiceItem {
            get { return ((bool)(this["ServiceItem"])); }
            set { this["ServiceItem"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ServiceObject {
            get { return ((bool)(this["ServiceObject"])); }
            set { this["ServiceObject"] = value; }
        }

        /// <summary>
        /// SpeedMenu and SpeedPage are two independent bools; setting one leaves the other
        /// unchanged.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SpeedMenu {
            get { return ((bool)(this["SpeedMenu"])); }
            set { this["SpeedMenu"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SpeedPage {
            get { return ((bool)(this["SpeedPage"])); }
            set { this["SpeedPage"] = value; }
        }

        /// <summary>
        /// TaxGroup and TimeClock follow the same pattern: False until assigned, and kept across
        /// restarts only after Save().
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TaxGroup {
            get { return ((bool)(this["TaxGroup"])); }
            set { this["TaxGroup"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TimeClock {
            get { return ((bool)(this["TimeClock"])); }
            set { this["TimeClock"] = value; }
        }

        /// <summary>
        /// Shares its name with DebugSettings.Transfer, yet the two are distinct. Each class is its
        /// own group filed under its own type name, so setting one never changes the other, and
        /// each needs its own group's Save().
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Transfer {
            get { return ((bool)(this["Transfer"])); }
            set { this["Transfer"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TransferDefect {
            get { return ((bool)(this["TransferDefect"])); }
            set { this["TransferDefect"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TransferDetail {
            get { return ((bool)(this["TransferDetail"])); }
            set { this["TransferDetail"] = value; }
        }

        /// <summary>
        /// Distinct from CompanySettings.UseLocalDB: same name and type, different group, so the
        /// two can hold different values at the same time.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseLocalDB {
            // Reads only this group's entry. Code that means the CompanySettings flag must go
            // through CompanySettings.Default instead.
            get { return ((bool)(this["UseLocalDB"])); }
            set { this["UseLocalDB"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Vendor {
            get { return ((bool)(this["Vendor"])); }
            set { this["Vendor"] = value; }
        }

        /// <summary>
        /// Like Transfer above, this has a namesake in DebugSettings that is stored separately.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool WebOrder {
            get { return ((bool)(this["WebOrder"])); }
            set { this["WebOrder"] = value; }
        }

        /// <summary>
        /// Kept under the exact key Wkst. Because the key string must equal the property name,
        /// renaming the property also means changing both strings in its getter and setter.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Wkst {
            get { return ((bool)(this["Wkst"])); }
            set { this["Wkst"] = value; }
        }

        /// <summary>
        /// The last bool here. The members that follow are ints, so their getters unbox to int and
        /// the False default no longer applies.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Zout {
            get { return ((bool)(this["Zout"])); }
            set { this["Zout"] = value; }
        }

        /// <summary>
        /// async01Delay through async19Delay are nineteen separate int settings, each defaulting to
        /// 0. The two-digit number is only part of the key, so there is no array behind them: code
        /// that walks them must name each property, and a twentieth would need a full property with
        /// matching key strings.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int async01Delay {
            // Unboxes to int. The held value must be an int, which the default text 0 and the
            // typed setter both provide.
            get { return ((int)(this["async01Delay"])); }
            // Assigning any delay raises the same SettingChanging and PropertyChanged events as
            // other settings, with the property name as the setting name.
            set { this["async01Delay"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int async02Delay {
            get { return ((int)(this["async02Delay"])); }
            set { this["async02Delay"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int async03Delay {
            get { return ((int)(this["async03Delay"])); }
            set { this["async03Delay"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int async04Delay {
            get { return ((int)(this["async04Delay"])); }
            set { this["async04Delay"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int async05Delay {
            get { return ((int)(this["async05Delay"])); }
            set { this["async05Delay"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int async06Delay {
            get { return ((int)(this["async06Delay"])); }
            set { this["async06Delay"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int async07Delay {
            get { return ((int)(this["async07Delay"])); }
            set { this["async07Delay"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int async08Delay {
            get { return ((int)(this["async08Delay"])); }
            set { this["async08Delay"] = value; }
        }

        /// <summary>
        /// async09Delay is independent of its neighbours; a value saved for one delay does not
        /// carry over to the next number.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int async09Delay {
            get { return ((int)(this["async09Delay"])); }
            set { this["async09Delay"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int async10Delay {
            get { return ((int)(this["async10Delay"])); }
            set { this["async10Delay"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int async11Delay {
            get { return ((int)(this["async11Delay"])); }
            set { this["async11Delay"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int async12Delay {
            get { return ((int)(this["async12Delay"])); }
            set { this["async12Delay"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int async13Delay {
            get { return ((int)(this["async13Delay"])); }
            set { this["async13Delay"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int async14Delay {
            get { return ((int)(this["async14Delay"])); }
            set { this["async14Delay"] = value; }
        }

        /// <summary>
        /// Same int pattern. Reading async15Delay before any assignment gives 0, not the value of
        /// any earlier delay.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int async15Delay {
            get { return ((int)(this["async15Delay"])); }
            set { this["async15Delay"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int async16Delay {
            get { return ((int)(this["async16Delay"])); }
            set { this["async16Delay"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int async17Delay {
            get { return ((int)(this["async17Delay"])); }
            set { this["async17Delay"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int async18Delay {
            get { return ((int)(this["async18Delay"])); }
            set { this["async18Delay"] = value; }
        }

        /// <summary>
        /// The last numbered delay. Like the others, it is loaded together with the whole group on
        /// the first property read.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int async19Delay {
            get { return ((int)(this["async19Delay"])); }
            set { this["async19Delay"] = value; }
        }

        /// <summary>
        /// mAsyncPeriod, mAsyncPeriod2 and mAsyncPeriodLong are three separate ints, each
        /// defaulting to 0; this class attaches no unit or allowed range to them.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int mAsyncPeriod {
            get { return ((int)(this["mAsyncPeriod"])); }
            // As with every setter here, assigning changes only the shared in-memory value. If the
            // program ends without Save(), the next start reads the previously stored value or the
            // default 0.
            set { this["mAsyncPeriod"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int mAsyncPeriod2 {
            get { return ((int)(this["mAsyncPeriod2"])); }
            set { this["mAsyncPeriod2"] = value; }
        }

        /// <summary>
        /// Despite the Long in its name it is an int, so values above int.MaxValue cannot be
        /// assigned to it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int mAsyncPeriodLong {
            get { return ((int)(this["mAsyncPeriodLong"])); }
            set { this["mAsyncPeriodLong"] = value; }
        }
    }

    /// <summary>
    /// The "AuthSettings" settings group: user-scoped values read through AuthSettings.Default and saved with Save().
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class AuthSettings : global::System.Configuration.ApplicationSettingsBase {
        /// <summary>
        /// Built lazily on the first use of AuthSettings and then shared, so both members here are
        /// read and written under the same instance lock.
        /// </summary>
        private static AuthSettings defaultInstance = ((AuthSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new AuthSettings())));
        /// <summary>
        /// Returns the instance built above; both values below are reached only through it.
        /// </summary>
        public static AuthSettings Default { get { return defaultInstance; } }

        /// <summary>
        /// Its default comes from the attribute text. Code comparing against it for a user with
        /// nothing stored sees that fixed past moment, not a time from the current session.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2000-01-01")]
        public System.DateTime LastConnectionTime {
            get { return ((System.DateTime)(this["LastConnectionTime"])); }
            // In memory the value is kept exactly as assigned; nothing in this setter converts
            // between local and UTC time.
            set { this["LastConnectionTime"] = value; }
        }

        /// <summary>
        /// A bool defaulting to False and stored per user; once set and saved, it stays in force on
        /// later starts.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OnlineStartup {
            get { return ((bool)(this["OnlineStartup"])); }
            set { this["OnlineStartup"] = value; }
        }
    }

    /// <summary>
    /// The "CacheSettings" settings group: user-scoped values read through CacheSettings.Default and saved with Save().
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class CacheSettings : global::System.Configuration.ApplicationSettingsBase {
        /// <summary>
        /// One shared instance for the two cache flags, created on first use of CacheSettings.
        /// </summary>
        private static CacheSettings defaultInstance = ((CacheSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new CacheSettings())));
        public static CacheSettings Default { get { return defaultInstance; } }

        /// <summary>
        /// Because it is user-scoped, a value assigned here survives a restart only if Save() runs
        /// after the assignment.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CacheSaved {
            get { return ((bool)(this["CacheSaved"])); }
            set { this["CacheSaved"] = value; }
        }

        /// <summary>
        /// An ordinary persisted bool. Reading or assigning it goes through the same instance lock
        /// as every other setting and does no locking of its own beyond that.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ThreadLock {
            get { return ((bool)(this["ThreadLock"])); }
            set { this["ThreadLock"] = value; }
        }
    }

    /// <summary>
    /// The "CompanySettings" settings group: user-scoped values read through CompanySettings.Default and saved with Save().
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class CompanySettings : global::System.Configuration.ApplicationSettingsBase {
        /// <summary>
        /// Shared instance for the largest group here. Its page sizes, paths, flags and starting
        /// numbers load together from the provider on the first property read and are written
        /// together by one Save().
        /// </summary>
        private static CompanySettings defaultInstance = ((CompanySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new CompanySettings())));
        /// <summary>
        /// Returns the instance built above. Since it is shared, a page size changed on one screen
        /// is what every other reader sees next.
        /// </summary>
        public static CompanySettings Default { get { return defaultInstance; } }

        /// <summary>
        /// Stored as free text; the class applies no format to it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BIv2Pur_FilterBy {
            get { return ((string)(this["BIv2Pur_FilterBy"])); }
            set { this["BIv2Pur_FilterBy"] = value; }
        }

        /// <summary>
        /// Default 500, the same as CustomerPageSize, InventoryPageSize and
        /// InvSettings.InvPageSize. Each is a separate entry, so changing this one to 250 leaves
        /// the other three reading 500 until they are set too.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("500")]
        public int BiPageSize {
            // The text 500 converts to the int 500 for a user with nothing stored; any stored
            // value, even 0 or negative, is returned as is.
            get { return ((int)(this["BiPageSize"])); }
            set { this["BiPageSize"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CacheKey {
            get { return ((string)(this["CacheKey"])); }
            set { this["CacheKey"] = value; }
        }

        /// <summary>
        /// A long defaulting to 0. The SQL texts in the Queries group compare CompanyCode against a
        /// {0} placeholder, but nothing in this class fills that placeholder; callers pass the
        /// value themselves.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long CompanyCode {
            get { return ((long)(this["CompanyCode"])); }
            set { this["CompanyCode"] = value; }
        }

        /// <summary>
        /// A file path held as text; nothing here checks that the file exists or loads it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CompanyLogoFile {
            get { return ((string)(this["CompanyLogoFile"])); }
            set { this["CompanyLogoFile"] = value; }
        }

        /// <summary>
        /// Though it reads like run-time state, it is a persisted user setting: a value set here is
        /// written by the next Save() and read back at the next start.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Connected {
            get { return ((bool)(this["Connected"])); }
            set { this["Connected"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CreatePoAsPlanned {
            get { return ((bool)(this["CreatePoAsPlanned"])); }
            set { this["CreatePoAsPlanned"] = value; }
        }

        /// <summary>
        /// A string, not a number, so leading zeros and any non-digit characters are kept exactly
        /// as stored.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CurrentStoreNum {
            get { return ((string)(this["CurrentStoreNum"])); }
            set { this["CurrentStoreNum"] = value; }
        }

        /// <summary>
        /// Default 500; see BiPageSize for how the page-size entries relate.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("500")]
        public int CustomerPageSize {
            get { return ((int)(this["CustomerPageSize"])); }
            set { this["CustomerPageSize"] = value; }
        }

        /// <summary>
        /// A bool defaulting to False. This class only stores it; the endpoints or calls it may
        /// govern are not referenced here.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableWebAPI {
            get { return ((bool)(this["EnableWebAPI"])); }
            set { this["EnableWebAPI"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FromReceiveMisc {
            get { return ((bool)(this["FromReceiveMisc"])); }
            set { this["FromReceiveMisc"] = value; }
        }

        /// <summary>
        /// A long defaulting to 0. The value is stored as given, and this class does not look
        /// anything up with it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long InvGroupId {
            get { return ((long)(this["InvGroupId"])); }
            set { this["InvGroupId"] = value; }
        }

        /// <summary>
        /// Default 500, but independent of InvSettings.InvPageSize, which shares that default and a
        /// similar name.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("500")]
        public int InventoryPageSize {
            get { return ((int)(this["InventoryPageSize"])); }
            set { this["InventoryPageSize"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Inventory_Display_Image {
            get { return ((bool)(this["Inventory_Display_Image"])); }
            set { this["Inventory_Display_Image"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool JournalSkipExisting {
            get { return ((bool)(this["JournalSkipExisting"])); }
            set { this["JournalSkipExisting"] = value; }
        }

        /// <summary>
        /// An int defaulting to 12. KpiSelectedMonths below is a separate string, and this class
        /// derives neither one from the other.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12")]
        public int KpiDefaultMonths {
            get { return ((int)(this["KpiDefaultMonths"])); }
            set { this["KpiDefaultMonths"] = value; }
        }

        /// <summary>
        /// Kept as text; any list format inside it is up to the code that writes and reads it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string KpiSelectedMonths {
            get { return ((string)(this["KpiSelectedMonths"])); }
            set { this["KpiSelectedMonths"] = value; }
        }

        /// <summary>
        /// Label_DefaultLayout and Label_DefaultPrinter are separate from
        /// LabelSettings.LabelPrinter and its neighbours; each group saves its own values.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Label_DefaultLayout {
            get { return ((string)(this["Label_DefaultLayout"])); }
            set { this["Label_DefaultLayout"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Label_DefaultPrinter {
            get { return ((string)(this["Label_DefaultPrinter"])); }
            set { this["Label_DefaultPrinter"] = value; }
        }

        /// <summary>
        /// A path held as plain text; this class neither checks that it exists nor normalizes
        /// separators.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LayoutFolderPath {
            get { return ((string)(this["LayoutFolderPath"])); }
            set { this["LayoutFolderPath"] = value; }
        }

        /// <summary>
        /// Connection text stored as given; nothing here opens a connection or checks its format.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LocalDBConnectionString {
            get { return ((string)(this["LocalDBConnectionString"])); }
            set { this["LocalDBConnectionString"] = value; }
        }

        /// <summary>
        /// Stored apart from AppSettings.localDb; updating one leaves the other as it was.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LocalDBPath {
            get { return ((string)(this["LocalDBPath"])); }
            set { this["LocalDBPath"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ModuleName {
            get { return ((string)(this["ModuleName"])); }
            set { this["ModuleName"] = value; }
        }

        /// <summary>
        /// PrintPreviewPause and PrintServiceBasePriceAndHours are independent bools defaulting to
        /// False.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PrintPreviewPause {
            get { return ((bool)(this["PrintPreviewPause"])); }
            set { this["PrintPreviewPause"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PrintServiceBasePriceAndHours {
            get { return ((bool)(this["PrintServiceBasePriceAndHours"])); }
            set { this["PrintServiceBasePriceAndHours"] = value; }
        }

        /// <summary>
        /// The attribute text Head Office becomes the value for any user with nothing stored. Once
        /// a user's value is saved, that value is read instead, so changing the default here
        /// affects only users who have none.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Head Office")]
        public string ProgramName {
            get { return ((string)(this["ProgramName"])); }
            set { this["ProgramName"] = value; }
        }

        /// <summary>
        /// Stored as text; this class does not run or check it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string QtyUpdateStoredProc {
            get { return ((string)(this["QtyUpdateStoredProc"])); }
            set { this["QtyUpdateStoredProc"] = value; }
        }

        /// <summary>
        /// Held as text and returned unchanged; nothing here loads or parses it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ReceiptLayout {
            get { return ((string)(this["ReceiptLayout"])); }
            set { this["ReceiptLayout"] = value; }
        }

        /// <summary>
        /// StoreName and StorePhone are plain strings with no format applied.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string StoreName {
            get { return ((string)(this["StoreName"])); }
            set { this["StoreName"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string StorePhone {
            get { return ((string)(this["StorePhone"])); }
            set { this["StorePhone"] = value; }
        }

        /// <summary>
        /// SupportPhone and SupportPhoneExt are separate strings; nothing here joins them.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SupportPhone {
            get { return ((string)(this["SupportPhone"])); }
            set { this["SupportPhone"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SupportPhoneExt {
            get { return ((string)(this["SupportPhoneExt"])); }
            set { this["SupportPhoneExt"] = value; }
        }

        /// <summary>
        /// TransferVerifyQtyReceive and TransferVerifyQtyShip below are independent bools, so
        /// either can be on without the other.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TransferVerifyQtyReceive {
            get { return ((bool)(this["TransferVerifyQtyReceive"])); }
            set { this["TransferVerifyQtyReceive"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TransferVerifyQtyShip {
            get { return ((bool)(this["TransferVerifyQtyShip"])); }
            set { this["TransferVerifyQtyShip"] = value; }
        }

        /// <summary>
        /// The second UseLocalDB in this file. This one belongs to CompanySettings and is saved
        /// only by CompanySettings.Default.Save(), never by the AsyncSettings group's Save().
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseLocalDB {
            // Reads only this group's entry, which may differ from
            // AsyncSettings.Default.UseLocalDB.
            get { return ((bool)(this["UseLocalDB"])); }
            set { this["UseLocalDB"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ValidationKey {
            get { return ((string)(this["ValidationKey"])); }
            set { this["ValidationKey"] = value; }
        }

        /// <summary>
        /// An int defaulting to 1000, stored and returned with no bounds check.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000")]
        public int aFillMax {
            get { return ((int)(this["aFillMax"])); }
            set { this["aFillMax"] = value; }
        }

        /// <summary>
        /// Persisted like any other user setting, so switching it on for one run keeps it on at
        /// later starts once the group is saved. It is separate from the flags in DebugSettings.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool isDebugMode {
            get { return ((bool)(this["isDebugMode"])); }
            set { this["isDebugMode"] = value; }
        }

        /// <summary>
        /// isDemoVersion and isLAN are ordinary stored bools defaulting to False; nothing in this
        /// class derives them from the environment.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool isDemoVersion {
            get { return ((bool)(this["isDemoVersion"])); }
            set { this["isDemoVersion"] = value; }
        }

        /// <summary>
        /// Defaults to False. After it is set true and saved, it stays true across restarts,
        /// returning to False only if code assigns false or Reset() restores the default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool isDoneWithLocalDBFill {
            get { return ((bool)(this["isDoneWithLocalDBFill"])); }
            set { this["isDoneWithLocalDBFill"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool isLAN {
            get { return ((bool)(this["isLAN"])); }
            set { this["isLAN"] = value; }
        }

        /// <summary>
        /// isPriceEditMode and isPriceEditModeChanged are separate flags; assigning one does not
        /// touch the other.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool isPriceEditMode {
            get { return ((bool)(this["isPriceEditMode"])); }
            set { this["isPriceEditMode"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool isPriceEditModeChanged {
            get { return ((bool)(this["isPriceEditModeChanged"])); }
            set { this["isPriceEditModeChanged"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string mNewPOLocation {
            get { return ((string)(this["mNewPOLocation"])); }
            set { this["mNewPOLocation"] = value; }
        }

        /// <summary>
        /// mStartingItemNum, mStartingPONumber, mStartingTransferNum and startingEstimateNum are
        /// longs with defaults 0, 0, 1000 and 0. The class only stores them and does not increment
        /// or reserve numbers.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long mStartingItemNum {
            get { return ((long)(this["mStartingItemNum"])); }
            set { this["mStartingItemNum"] = value; }
        }

        /// <summary>
        /// Unlike the other starting values it is named Number, not Num; its key string is
        /// mStartingPONumber and must stay exactly that.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long mStartingPONumber {
            get { return ((long)(this["mStartingPONumber"])); }
            set { this["mStartingPONumber"] = value; }
        }

        /// <summary>
        /// The only starting number here with a nonzero default: a fresh profile reads 1000 here,
        /// while the other three read 0.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000")]
        public long mStartingTransferNum {
            get { return ((long)(this["mStartingTransferNum"])); }
            set { this["mStartingTransferNum"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long nVendor {
            get { return ((long)(this["nVendor"])); }
            set { this["nVendor"] = value; }
        }

        /// <summary>
        /// A long defaulting to 0 that closes the group; like the rest, it is written only by this
        /// group's Save().
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long startingEstimateNum {
            get { return ((long)(this["startingEstimateNum"])); }
            set { this["startingEstimateNum"] = value; }
        }
    }

    /// <summary>
    /// The "DebugSettings" settings group: user-scoped values read through DebugSettings.Default and saved with Save().
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class DebugSettings : global::System.Configuration.ApplicationSettingsBase {
        /// <summary>
        /// Shared instance for seventeen bool switches, all defaulting to False, created on first
        /// use of DebugSettings like the other groups.
        /// </summary>
        private static DebugSettings defaultInstance = ((DebugSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new DebugSettings())));
        public static DebugSettings Default { get { return defaultInstance; } }

        /// <summary>
        /// With nothing stored, every switch in this group reads false. Each is turned on
        /// independently and stays on across restarts only after Save().
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AsyncListener {
            get { return ((bool)(this["AsyncListener"])); }
            set { this["AsyncListener"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AsyncQueries {
            get { return ((bool)(this["AsyncQueries"])); }
            set { this["AsyncQueries"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Connection {
            get { return ((bool)(this["Connection"])); }
            set { this["Connection"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DatabaseVersion {
            get { return ((bool)(this["DatabaseVersion"])); }
            set { this["DatabaseVersion"] = value; }
        }

        /// <summary>
        /// Exceptions and General are two more independent switches; turning one on leaves the
        /// others false.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Exceptions {
            get { return ((bool)(this["Exceptions"])); }
            set { this["Exceptions"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool General {
            get { return ((bool)(this["General"])); }
            set { this["General"] = value; }
        }

        /// <summary>
        /// InvImport and InvImportFull are independent flags; this class does not make one imply
        /// the other.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool InvImport {
            get { return ((bool)(this["InvImport"])); }
            set { this["InvImport"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool InvImportFull {
            get { return ((bool)(this["InvImportFull"])); }
            set { this["InvImportFull"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Journal {
            get { return ((bool)(this["Journal"])); }
            set { this["Journal"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PingResult {
            get { return ((bool)(this["PingResult"])); }
            set { this["PingResult"] = value; }
        }

        /// <summary>
        /// RecordAsyncQty is unrelated in storage to the AsyncSettings group, even though its name
        /// mentions Async.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool RecordAsyncQty {
            get { return ((bool)(this["RecordAsyncQty"])); }
            set { this["RecordAsyncQty"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Reports {
            get { return ((bool)(this["Reports"])); }
            set { this["Reports"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SalesScreenSave {
            get { return ((bool)(this["SalesScreenSave"])); }
            set { this["SalesScreenSave"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SavingDebug {
            get { return ((bool)(this["SavingDebug"])); }
            set { this["SavingDebug"] = value; }
        }

        /// <summary>
        /// Namesake of AsyncSettings.Transfer, but stored in this group's own section; the two
        /// never share a value.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Transfer {
            get { return ((bool)(this["Transfer"])); }
            set { this["Transfer"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool VerifyDb {
            get { return ((bool)(this["VerifyDb"])); }
            set { this["VerifyDb"] = value; }
        }

        /// <summary>
        /// Also shares its name with an AsyncSettings member, and is just as independent of it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool WebOrder {
            get { return ((bool)(this["WebOrder"])); }
            set { this["WebOrder"] = value; }
        }
    }

    /// <summary>
    /// The "EmailSettings" settings group: user-scoped values read through EmailSettings.Default and saved with Save().
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class EmailSettings : global::System.Configuration.ApplicationSettingsBase {
        /// <summary>
        /// Shares its class name with the JSON model in the Models namespace, but the two are
        /// unrelated types. Inside BackOfficeV1_4.Settings an unqualified EmailSettings resolves to
        /// this class, so code that needs the model must qualify it.
        /// </summary>
        private static EmailSettings defaultInstance = ((EmailSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new EmailSettings())));
        public static EmailSettings Default { get { return defaultInstance; } }

        /// <summary>
        /// ArStatementBody and ArStatementSubject hold text as stored; this class does no
        /// templating or substitution on them.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ArStatementBody {
            get { return ((string)(this["ArStatementBody"])); }
            set { this["ArStatementBody"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ArStatementSubject {
            get { return ((string)(this["ArStatementSubject"])); }
            set { this["ArStatementSubject"] = value; }
        }

        /// <summary>
        /// BugsCC and BugsEmailAddress are separate strings; nothing here splits or checks address
        /// lists.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BugsCC {
            get { return ((string)(this["BugsCC"])); }
            set { this["BugsCC"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BugsEmailAddress {
            get { return ((string)(this["BugsEmailAddress"])); }
            set { this["BugsEmailAddress"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefEmailAddress {
            get { return ((string)(this["DefEmailAddress"])); }
            set { this["DefEmailAddress"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefPassword {
            get { return ((string)(this["DefPassword"])); }
            set { this["DefPassword"] = value; }
        }

        /// <summary>
        /// An int with default 587, the same default as SmtpPort. The two are separate entries and
        /// may differ once either is set.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("587")]
        public int DefPort {
            get { return ((int)(this["DefPort"])); }
            set { this["DefPort"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefServer {
            get { return ((string)(this["DefServer"])); }
            set { this["DefServer"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefUsername {
            get { return ((string)(this["DefUsername"])); }
            set { this["DefUsername"] = value; }
        }

        /// <summary>
        /// PoBody and PoSubject, like ReceiptBody and ReceiptSubject further down, are plain
        /// strings returned exactly as stored.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PoBody {
            get { return ((string)(this["PoBody"])); }
            set { this["PoBody"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PoSubject {
            get { return ((string)(this["PoSubject"])); }
            set { this["PoSubject"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ReceiptBody {
            get { return ((string)(this["ReceiptBody"])); }
            set { this["ReceiptBody"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ReceiptSubject {
            get { return ((string)(this["ReceiptSubject"])); }
            set { this["ReceiptSubject"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SmtpEmailAddress {
            get { return ((string)(this["SmtpEmailAddress"])); }
            set { this["SmtpEmailAddress"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SmtpPassword {
            get { return ((string)(this["SmtpPassword"])); }
            set { this["SmtpPassword"] = value; }
        }

        /// <summary>
        /// The only bool in this group, and the only setting in any group here whose default text
        /// is True, so a fresh profile reads true.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SmtpEnableSsl {
            // Unboxes to bool; the text True converts to true when nothing is stored for the user.
            get { return ((bool)(this["SmtpEnableSsl"])); }
            set { this["SmtpEnableSsl"] = value; }
        }

        /// <summary>
        /// An int defaulting to 587, stored and returned without a range check.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("587")]
        public int SmtpPort {
            get { return ((int)(this["SmtpPort"])); }
            set { this["SmtpPort"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SmtpServer {
            get { return ((string)(this["SmtpServer"])); }
            set { this["SmtpServer"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SmtpUsername {
            get { return ((string)(this["SmtpUsername"])); }
            set { this["SmtpUsername"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SupportEmailAddress {
            get { return ((string)(this["SupportEmailAddress"])); }
            set { this["SupportEmailAddress"] = value; }
        }
    }

    /// <summary>
    /// The "FormLayoutSettings" settings group: user-scoped values read through FormLayoutSettings.Default and saved with Save().
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class FormLayoutSettings : global::System.Configuration.ApplicationSettingsBase {
        /// <summary>
        /// Shared instance for layout blobs. Unlike the other groups, most members carry no
        /// DefaultSettingValue, so what they return before anything is stored comes from the
        /// provider with no declared default.
        /// </summary>
        private static FormLayoutSettings defaultInstance = ((FormLayoutSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new FormLayoutSettings())));
        public static FormLayoutSettings Default { get { return defaultInstance; } }

        /// <summary>
        /// No default attribute: the getter returns whatever the provider holds for this key, with
        /// no declared fallback value.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        public byte[] AutoTransferPreview {
            // The cast to byte[] is a reference conversion, so a null value passes through
            // unchanged instead of throwing the way an unboxing cast to int would.
            get { return ((byte[])(this["AutoTransferPreview"])); }
            // Assigning a whole array goes through the indexer and raises the change events.
            // Altering elements of an array already held does not, since no setter runs.
            set { this["AutoTransferPreview"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public byte[] CustomerListLayout {
            get { return ((byte[])(this["CustomerListLayout"])); }
            set { this["CustomerListLayout"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public byte[] CustomerMarketingData {
            get { return ((byte[])(this["CustomerMarketingData"])); }
            set { this["CustomerMarketingData"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public byte[] EmployeeListLayout {
            get { return ((byte[])(this["EmployeeListLayout"])); }
            set { this["EmployeeListLayout"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public byte[] InvListLayout {
            get { return ((byte[])(this["InvListLayout"])); }
            set { this["InvListLayout"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public byte[] InvManagement {
            get { return ((byte[])(this["InvManagement"])); }
            set { this["InvManagement"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public byte[] InvManagementManual {
            get { return ((byte[])(this["InvManagementManual"])); }
            set { this["InvManagementManual"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public byte[] InvQtys {
            get { return ((byte[])(this["InvQtys"])); }
            set { this["InvQtys"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public byte[] InvSNs {
            get { return ((byte[])(this["InvSNs"])); }
            set { this["InvSNs"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public byte[] InvSimpleLayout {
            get { return ((byte[])(this["InvSimpleLayout"])); }
            set { this["InvSimpleLayout"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public byte[] InvVend {
            get { return ((byte[])(this["InvVend"])); }
            set { this["InvVend"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public byte[] InventoryQuantities {
            get { return ((byte[])(this["InventoryQuantities"])); }
            set { this["InventoryQuantities"] = value; }
        }

        /// <summary>
        /// The only member of this group with a DefaultSettingValue, so a fresh profile reads 0.
        /// Unlike the byte[] getters, its unboxing cast to int cannot yield null.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int InventoryQuantitiesRowHeight {
            get { return ((int)(this["InventoryQuantitiesRowHeight"])); }
            set { this["InventoryQuantitiesRowHeight"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public byte[] MarkdownSellThru {
            get { return ((byte[])(this["MarkdownSellThru"])); }
            set { this["MarkdownSellThru"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public byte[] PIVariance {
            get { return ((byte[])(this["PIVariance"])); }
            set { this["PIVariance"] = value; }
        }

        /// <summary>
        /// POListLayout1 and POListLayout2 are separate keys; the trailing digit is part of each
        /// name, not an index.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        public byte[] POListLayout1 {
            get { return ((byte[])(this["POListLayout1"])); }
            set { this["POListLayout1"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public byte[] POListLayout2 {
            get { return ((byte[])(this["POListLayout2"])); }
            set { this["POListLayout2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public byte[] PurchaseEditLayout {
            get { return ((byte[])(this["PurchaseEditLayout"])); }
            set { this["PurchaseEditLayout"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public byte[] PurchaseReceiveLayout {
            get { return ((byte[])(this["PurchaseReceiveLayout"])); }
            set { this["PurchaseReceiveLayout"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public byte[] ReceiveListLayout {
            get { return ((byte[])(this["ReceiveListLayout"])); }
            set { this["ReceiveListLayout"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public byte[] ReceiveView {
            get { return ((byte[])(this["ReceiveView"])); }
            set { this["ReceiveView"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public byte[] RequestStockEdit {
            get { return ((byte[])(this["RequestStockEdit"])); }
            set { this["RequestStockEdit"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public byte[] ServiceOrderEdit1 {
            get { return ((byte[])(this["ServiceOrderEdit1"])); }
            set { this["ServiceOrderEdit1"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public byte[] ServiceOrderEdit2 {
            get { return ((byte[])(this["ServiceOrderEdit2"])); }
            set { this["ServiceOrderEdit2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public byte[] ServiceOrderList {
            get { return ((byte[])(this["ServiceOrderList"])); }
            set { this["ServiceOrderList"] = value; }
        }

        /// <summary>
        /// ServiceOrderList and ServiceOrderList1 through ServiceOrderList4 are five unrelated
        /// entries; nothing here chooses among them.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        public byte[] ServiceOrderList1 {
            get { return ((byte[])(this["ServiceOrderList1"])); }
            set { this["ServiceOrderList1"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public byte[] ServiceOrderList2 {
            get { return ((byte[])(this["ServiceOrderList2"])); }
            set { this["ServiceOrderList2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public byte[] ServiceOrderList3 {
            get { return ((byte[])(this["ServiceOrderList3"])); }
            set { this["ServiceOrderList3"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public byte[] ServiceOrderList4 {
            get { return ((byte[])(this["ServiceOrderList4"])); }
            set { this["ServiceOrderList4"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public byte[] TransferListLayout {
            get { return ((byte[])(this["TransferListLayout"])); }
            set { this["TransferListLayout"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public byte[] VendorListLayout {
            get { return ((byte[])(this["VendorListLayout"])); }
            set { this["VendorListLayout"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public byte[] WebOrderList {
            get { return ((byte[])(this["WebOrderList"])); }
            set { this["WebOrderList"] = value; }
        }
    }

    /// <summary>
    /// The "InvSettings" settings group: user-scoped values read through InvSettings.Default and saved with Save().
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class InvSettings : global::System.Configuration.ApplicationSettingsBase {
        /// <summary>
        /// Shared instance for three values, created on first use of InvSettings.
        /// </summary>
        private static InvSettings defaultInstance = ((InvSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new InvSettings())));
        public static InvSettings Default { get { return defaultInstance; } }

        /// <summary>
        /// Default 500. It is separate from CompanySettings.InventoryPageSize, which has the same
        /// default, so assigning one leaves the other unchanged.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("500")]
        public int InvPageSize {
            get { return ((int)(this["InvPageSize"])); }
            set { this["InvPageSize"] = value; }
        }

        /// <summary>
        /// Stored as text; this class neither generates nor compares values.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastSysCreatedSku {
            get { return ((string)(this["LastSysCreatedSku"])); }
            set { this["LastSysCreatedSku"] = value; }
        }

        /// <summary>
        /// A bool defaulting to False; this class only stores it and enforces nothing itself.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PreventOverReceive {
            get { return ((bool)(this["PreventOverReceive"])); }
            set { this["PreventOverReceive"] = value; }
        }
    }

    /// <summary>
    /// The "LabelSettings" settings group: user-scoped values read through LabelSettings.Default and saved with Save().
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class LabelSettings : global::System.Configuration.ApplicationSettingsBase {
        /// <summary>
        /// Shared instance for a group whose members are all strings. Even counts and sizes are
        /// held as text and parsed, if at all, by the code that reads them.
        /// </summary>
        private static LabelSettings defaultInstance = ((LabelSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new LabelSettings())));
        public static LabelSettings Default { get { return defaultInstance; } }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Avery5160 {
            get { return ((string)(this["Avery5160"])); }
            set { this["Avery5160"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ItemLabelPref {
            get { return ((string)(this["ItemLabelPref"])); }
            set { this["ItemLabelPref"] = value; }
        }

        /// <summary>
        /// Text, not a number. Converting it, and handling text that is not a count, is left to the
        /// reader.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LabelCount {
            get { return ((string)(this["LabelCount"])); }
            set { this["LabelCount"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LabelPrinter {
            get { return ((string)(this["LabelPrinter"])); }
            set { this["LabelPrinter"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LabelSize {
            get { return ((string)(this["LabelSize"])); }
            set { this["LabelSize"] = value; }
        }

        /// <summary>
        /// PrintStorePrice is also a string, so a yes/no choice stored here is text, not a bool.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PrintStorePrice {
            get { return ((string)(this["PrintStorePrice"])); }
            set { this["PrintStorePrice"] = value; }
        }

        /// <summary>
        /// The PrinterSize-prefixed settings and the Size-prefixed ones further down share
        /// suffixes, but they are separate keys with separate stored values.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PrinterSize1_19x1_00_2Across {
            get { return ((string)(this["PrinterSize1_19x1_00_2Across"])); }
            set { this["PrinterSize1_19x1_00_2Across"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PrinterSize1_20x0_85 {
            get { return ((string)(this["PrinterSize1_20x0_85"])); }
            set { this["PrinterSize1_20x0_85"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PrinterSize1_25x1_00 {
            get { return ((string)(this["PrinterSize1_25x1_00"])); }
            set { this["PrinterSize1_25x1_00"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PrinterSize2_20x0_50 {
            get { return ((string)(this["PrinterSize2_20x0_50"])); }
            set { this["PrinterSize2_20x0_50"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PrinterSize2_25x1_25 {
            get { return ((string)(this["PrinterSize2_25x1_25"])); }
            set { this["PrinterSize2_25x1_25"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PrinterSize2_25x1_37 {
            get { return ((string)(this["PrinterSize2_25x1_37"])); }
            set { this["PrinterSize2_25x1_37"] = value; }
        }

        /// <summary>
        /// ReportPrinter is stored apart from LabelPrinter above; the two names can hold different
        /// text.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ReportPrinter {
            get { return ((string)(this["ReportPrinter"])); }
            set { this["ReportPrinter"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Size1_19x1_00_2Across {
            get { return ((string)(this["Size1_19x1_00_2Across"])); }
            set { this["Size1_19x1_00_2Across"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Size1_20x0_85 {
            get { return ((string)(this["Size1_20x0_85"])); }
            set { this["Size1_20x0_85"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Size1_25x1_00 {
            get { return ((string)(this["Size1_25x1_00"])); }
            set { this["Size1_25x1_00"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Size2_20x0_50 {
            get { return ((string)(this["Size2_20x0_50"])); }
            set { this["Size2_20x0_50"] = value; }
        }

        /// <summary>
        /// Size2_20x0_50, Size2_20x0_50LargeFont and Size2_20x0_50noBarcode are three unrelated
        /// keys; the suffix is only part of the name.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Size2_20x0_50LargeFont {
            get { return ((string)(this["Size2_20x0_50LargeFont"])); }
            set { this["Size2_20x0_50LargeFont"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Size2_20x0_50noBarcode {
            get { return ((string)(this["Size2_20x0_50noBarcode"])); }
            set { this["Size2_20x0_50noBarcode"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Size2_25x1_25 {
            get { return ((string)(this["Size2_25x1_25"])); }
            set { this["Size2_25x1_25"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Size2_25x1_37 {
            get { return ((string)(this["Size2_25x1_37"])); }
            set { this["Size2_25x1_37"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Size3_00x1_00 {
            get { return ((string)(this["Size3_00x1_00"])); }
            set { this["Size3_00x1_00"] = value; }
        }
    }

    /// <summary>
    /// The "LogFileSettings" settings group: user-scoped values read through LogFileSettings.Default and saved with Save().
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class LogFileSettings : global::System.Configuration.ApplicationSettingsBase {
        /// <summary>
        /// Shared instance holding two strings, created on first use of LogFileSettings.
        /// </summary>
        private static LogFileSettings defaultInstance = ((LogFileSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new LogFileSettings())));
        public static LogFileSettings Default { get { return defaultInstance; } }

        /// <summary>
        /// ExpConditional and Expressions are separate strings; this class does not parse or
        /// evaluate either.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ExpConditional {
            get { return ((string)(this["ExpConditional"])); }
            set { this["ExpConditional"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Expressions {
            get { return ((string)(this["Expressions"])); }
            set { this["Expressions"] = value; }
        }
    }

    /// <summary>
    /// The "MissingIndex" settings group: user-scoped values read through MissingIndex.Default and saved with Save().
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class MissingIndex : global::System.Configuration.ApplicationSettingsBase {
        /// <summary>
        /// Shared instance for eight string settings, each keyed by its IX_ property name; nothing
        /// in the class acts on their content.
        /// </summary>
        private static MissingIndex defaultInstance = ((MissingIndex)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new MissingIndex())));
        public static MissingIndex Default { get { return defaultInstance; } }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string IX_PODetail_POId {
            get { return ((string)(this["IX_PODetail_POId"])); }
            set { this["IX_PODetail_POId"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string IX_ReceiptCharge_TenderID {
            get { return ((string)(this["IX_ReceiptCharge_TenderID"])); }
            set { this["IX_ReceiptCharge_TenderID"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string IX_ReceiptDetail_InvGroupId {
            get { return ((string)(this["IX_ReceiptDetail_InvGroupId"])); }
            set { this["IX_ReceiptDetail_InvGroupId"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string IX_ReceiptDetail_LocationId_ReceiptNum {
            get { return ((string)(this["IX_ReceiptDetail_LocationId_ReceiptNum"])); }
            set { this["IX_ReceiptDetail_LocationId_ReceiptNum"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string IX_ReceiptHeader_LocationId {
            get { return ((string)(this["IX_ReceiptHeader_LocationId"])); }
            set { this["IX_ReceiptHeader_LocationId"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string IX_ReceiptStaff_LocationId_ReceiptNum {
            get { return ((string)(this["IX_ReceiptStaff_LocationId_ReceiptNum"])); }
            set { this["IX_ReceiptStaff_LocationId_ReceiptNum"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string IX_ReceiptTender_LocationId_ReceiptNum {
            get { return ((string)(this["IX_ReceiptTender_LocationId_ReceiptNum"])); }
            set { this["IX_ReceiptTender_LocationId_ReceiptNum"] = value; }
        }

        /// <summary>
        /// The trailing 2 makes this a separate key from IX_ReceiptTender_LocationId_ReceiptNum
        /// above; both are stored and read independently.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string IX_ReceiptTender_LocationId_ReceiptNum2 {
            get { return ((string)(this["IX_ReceiptTender_LocationId_ReceiptNum2"])); }
            set { this["IX_ReceiptTender_LocationId_ReceiptNum2"] = value; }
        }
    }

    /// <summary>
    /// The "PISettings" settings group: user-scoped values read through PISettings.Default and saved with Save().
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class PISettings : global::System.Configuration.ApplicationSettingsBase {
        /// <summary>
        /// Shared instance for column numbers, an import path and a template id, created on first
        /// use of PISettings.
        /// </summary>
        private static PISettings defaultInstance = ((PISettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new PISettings())));
        public static PISettings Default { get { return defaultInstance; } }

        /// <summary>
        /// ColumnNumBarcode, ColumnNumDate, ColumnNumDateTime, ColumnNumQty and ColumnNumTime all
        /// default to 0, so on a fresh profile they read the same number. Nothing here keeps them
        /// distinct or within any range.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ColumnNumBarcode {
            get { return ((int)(this["ColumnNumBarcode"])); }
            set { this["ColumnNumBarcode"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ColumnNumDate {
            get { return ((int)(this["ColumnNumDate"])); }
            set { this["ColumnNumDate"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ColumnNumDateTime {
            get { return ((int)(this["ColumnNumDateTime"])); }
            set { this["ColumnNumDateTime"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ColumnNumQty {
            get { return ((int)(this["ColumnNumQty"])); }
            set { this["ColumnNumQty"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ColumnNumTime {
            get { return ((int)(this["ColumnNumTime"])); }
            set { this["ColumnNumTime"] = value; }
        }

        /// <summary>
        /// A path stored as text; this class does not check that it exists.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ImportPath {
            get { return ((string)(this["ImportPath"])); }
            set { this["ImportPath"] = value; }
        }

        /// <summary>
        /// A long defaulting to 0; the class stores it and looks nothing up with it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long ImportTemplateId {
            get { return ((long)(this["ImportTemplateId"])); }
            set { this["ImportTemplateId"] = value; }
        }
    }

    /// <summary>
    /// The "PersistenceSettings" settings group: user-scoped values read through PersistenceSettings.Default and saved with Save().
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class PersistenceSettings : global::System.Configuration.ApplicationSettingsBase {
        /// <summary>
        /// Shared instance for two values, created on first use of PersistenceSettings.
        /// </summary>
        private static PersistenceSettings defaultInstance = ((PersistenceSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new PersistenceSettings())));
        public static PersistenceSettings Default { get { return defaultInstance; } }

        /// <summary>
        /// Stored as given; no URL parsing or trailing-slash handling happens here.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RemoteBaseUrl {
            get { return ((string)(this["RemoteBaseUrl"])); }
            set { this["RemoteBaseUrl"] = value; }
        }

        /// <summary>
        /// A bool defaulting to False; the class does not check RemoteBaseUrl when this is set.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool RemotePersistenceEnabled {
            get { return ((bool)(this["RemotePersistenceEnabled"])); }
            set { this["RemotePersistenceEnabled"] = value; }
        }
    }

    /// <summary>
    /// The "PresetLayouts" settings group: user-scoped values read through PresetLayouts.Default and saved with Save().
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class PresetLayouts : global::System.Configuration.ApplicationSettingsBase {
        /// <summary>
        /// Shared instance for a group of strings whose names start with prefixes such as Cust_,
        /// Inv_, PO_, Sales_, Transfer_ and WO_. The prefixes are only part of each key and group
        /// nothing in code.
        /// </summary>
        private static PresetLayouts defaultInstance = ((PresetLayouts)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new PresetLayouts())));
        public static PresetLayouts Default { get { return defaultInstance; } }

        /// <summary>
        /// Each preset is a string returned exactly as stored; the class does not parse it as a
        /// layout.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Cust_MarketingByBrand {
            get { return ((string)(this["Cust_MarketingByBrand"])); }
            set { this["Cust_MarketingByBrand"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Cust_MarketingByDepartment {
            get { return ((string)(this["Cust_MarketingByDepartment"])); }
            set { this["Cust_MarketingByDepartment"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Cust_MarketingByVendor {
            get { return ((string)(this["Cust_MarketingByVendor"])); }
            set { this["Cust_MarketingByVendor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Cust_SalesByYTDMarkDown {
            get { return ((string)(this["Cust_SalesByYTDMarkDown"])); }
            set { this["Cust_SalesByYTDMarkDown"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Emp_CommissionDetail {
            get { return ((string)(this["Emp_CommissionDetail"])); }
            set { this["Emp_CommissionDetail"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Emp_CommissionSummary {
            get { return ((string)(this["Emp_CommissionSummary"])); }
            set { this["Emp_CommissionSummary"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Inv_DeptSoldOnHandOnOrder {
            get { return ((string)(this["Inv_DeptSoldOnHandOnOrder"])); }
            set { this["Inv_DeptSoldOnHandOnOrder"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Inv_OnHandByStyle {
            get { return ((string)(this["Inv_OnHandByStyle"])); }
            set { this["Inv_OnHandByStyle"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Inv_OnHandQTY {
            get { return ((string)(this["Inv_OnHandQTY"])); }
            set { this["Inv_OnHandQTY"] = value; }
        }

        /// <summary>
        /// Inv_ProfitMargin and Sales_ProfitMargin further down are separate keys despite the
        /// shared suffix.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Inv_ProfitMargin {
            get { return ((string)(this["Inv_ProfitMargin"])); }
            set { this["Inv_ProfitMargin"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Inv_QtyByStore {
            get { return ((string)(this["Inv_QtyByStore"])); }
            set { this["Inv_QtyByStore"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Inv_RestockReport {
            get { return ((string)(this["Inv_RestockReport"])); }
            set { this["Inv_RestockReport"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Inv_StockReport {
            get { return ((string)(this["Inv_StockReport"])); }
            set { this["Inv_StockReport"] = value; }
        }

        /// <summary>
        /// Inv_VendorItem and PO_VendorItem are likewise distinct entries with their own stored
        /// values.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Inv_VendorItem {
            get { return ((string)(this["Inv_VendorItem"])); }
            set { this["Inv_VendorItem"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PO_CostPriceDetail {
            get { return ((string)(this["PO_CostPriceDetail"])); }
            set { this["PO_CostPriceDetail"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PO_OnOrdSumByCatg {
            get { return ((string)(this["PO_OnOrdSumByCatg"])); }
            set { this["PO_OnOrdSumByCatg"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PO_OnOrdSumByDept {
            get { return ((string)(this["PO_OnOrdSumByDept"])); }
            set { this["PO_OnOrdSumByDept"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PO_OnOrdSumByPoDate {
            get { return ((string)(this["PO_OnOrdSumByPoDate"])); }
            set { this["PO_OnOrdSumByPoDate"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PO_OnOrdSumByStyle {
            get { return ((string)(this["PO_OnOrdSumByStyle"])); }
            set { this["PO_OnOrdSumByStyle"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PO_OnOrdSumByVendor {
            get { return ((string)(this["PO_OnOrdSumByVendor"])); }
            set { this["PO_OnOrdSumByVendor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PO_PurchaseOrderDetail {
            get { return ((string)(this["PO_PurchaseOrderDetail"])); }
            set { this["PO_PurchaseOrderDetail"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PO_PurchaseOrderSummary {
            get { return ((string)(this["PO_PurchaseOrderSummary"])); }
            set { this["PO_PurchaseOrderSummary"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PO_ReceivingByItem {
            get { return ((string)(this["PO_ReceivingByItem"])); }
            set { this["PO_ReceivingByItem"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PO_ReceivingDetail {
            get { return ((string)(this["PO_ReceivingDetail"])); }
            set { this["PO_ReceivingDetail"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PO_ReceivingJournal {
            get { return ((string)(this["PO_ReceivingJournal"])); }
            set { this["PO_ReceivingJournal"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PO_ReceivingQtyByDepartment {
            get { return ((string)(this["PO_ReceivingQtyByDepartment"])); }
            set { this["PO_ReceivingQtyByDepartment"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PO_ReceivingSummary {
            get { return ((string)(this["PO_ReceivingSummary"])); }
            set { this["PO_ReceivingSummary"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PO_VendorItem {
            get { return ((string)(this["PO_VendorItem"])); }
            set { this["PO_VendorItem"] = value; }
        }

        /// <summary>
        /// The Sales_ presets follow the same string pattern; none of them is derived from the PO_
        /// or Inv_ entries above.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Sales_ByCategory {
            get { return ((string)(this["Sales_ByCategory"])); }
            set { this["Sales_ByCategory"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Sales_ByDepartment {
            get { return ((string)(this["Sales_ByDepartment"])); }
            set { this["Sales_ByDepartment"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Sales_ByEmployeeDetail {
            get { return ((string)(this["Sales_ByEmployeeDetail"])); }
            set { this["Sales_ByEmployeeDetail"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Sales_ByEmployeeSummary {
            get { return ((string)(this["Sales_ByEmployeeSummary"])); }
            set { this["Sales_ByEmployeeSummary"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Sales_ByLocation {
            get { return ((string)(this["Sales_ByLocation"])); }
            set { this["Sales_ByLocation"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Sales_BySubCategory {
            get { return ((string)(this["Sales_BySubCategory"])); }
            set { this["Sales_BySubCategory"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Sales_ByVendor {
            get { return ((string)(this["Sales_ByVendor"])); }
            set { this["Sales_ByVendor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Sales_CustMarketByProduct {
            get { return ((string)(this["Sales_CustMarketByProduct"])); }
            set { this["Sales_CustMarketByProduct"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Sales_DiscountsMarkDownsPOS {
            get { return ((string)(this["Sales_DiscountsMarkDownsPOS"])); }
            set { this["Sales_DiscountsMarkDownsPOS"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Sales_ItemSalesPerformance {
            get { return ((string)(this["Sales_ItemSalesPerformance"])); }
            set { this["Sales_ItemSalesPerformance"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Sales_MonthlyStoreSales {
            get { return ((string)(this["Sales_MonthlyStoreSales"])); }
            set { this["Sales_MonthlyStoreSales"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Sales_ProfitMargin {
            get { return ((string)(this["Sales_ProfitMargin"])); }
            set { this["Sales_ProfitMargin"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Sales_ReceiptsJournal {
            get { return ((string)(this["Sales_ReceiptsJournal"])); }
            set { this["Sales_ReceiptsJournal"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Sales_TaxesCollected {
            get { return ((string)(this["Sales_TaxesCollected"])); }
            set { this["Sales_TaxesCollected"] = value; }
        }

        /// <summary>
        /// The four Transfer_ presets are plain strings; this group is unrelated to the Transfer
        /// flags in AsyncSettings and DebugSettings.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Transfer_Detail {
            get { return ((string)(this["Transfer_Detail"])); }
            set { this["Transfer_Detail"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Transfer_RcvdQtysByDepartment {
            get { return ((string)(this["Transfer_RcvdQtysByDepartment"])); }
            set { this["Transfer_RcvdQtysByDepartment"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Transfer_ShippedQtyByDepartment {
            get { return ((string)(this["Transfer_ShippedQtyByDepartment"])); }
            set { this["Transfer_ShippedQtyByDepartment"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Transfer_Summary {
            get { return ((string)(this["Transfer_Summary"])); }
            set { this["Transfer_Summary"] = value; }
        }

        /// <summary>
        /// The WO_ presets close the group. Like the rest, they default to the attribute text and
        /// are replaced by a user's stored value once one exists.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string WO_CustomerSales {
            get { return ((string)(this["WO_CustomerSales"])); }
            set { this["WO_CustomerSales"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string WO_SalesReport {
            get { return ((string)(this["WO_SalesReport"])); }
            set { this["WO_SalesReport"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string WO_TimeToShip {
            get { return ((string)(this["WO_TimeToShip"])); }
            set { this["WO_TimeToShip"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string WO_VendorSales {
            get { return ((string)(this["WO_VendorSales"])); }
            set { this["WO_VendorSales"] = value; }
        }
    }

    /// <summary>
    /// The "PromotionSettings" settings group: user-scoped values read through PromotionSettings.Default and saved with Save().
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class PromotionSettings : global::System.Configuration.ApplicationSettingsBase {
        private static PromotionSettings defaultInstance = ((PromotionSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new PromotionSettings())));
        public static PromotionSettings Default { get { return defaultInstance; } }

        /// <summary>
        /// Defaults to the two-character text [], which parses as a JSON array with no elements.
        /// Code that deserializes it as a list gets an empty list on a fresh profile rather than a
        /// parse failure.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[]")]
        public string promotions {
            // Returns the raw text. No JSON parsing happens in this getter, so malformed content
            // shows up only where it is parsed.
            get { return ((string)(this["promotions"])); }
            set { this["promotions"] = value; }
        }
    }

    /// <summary>
    /// The "QBSettings" settings group: user-scoped values read through QBSettings.Default and saved with Save().
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class QBSettings : global::System.Configuration.ApplicationSettingsBase {
        private static QBSettings defaultInstance = ((QBSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new QBSettings())));
        public static QBSettings Default { get { return defaultInstance; } }

        /// <summary>
        /// A file name kept as text; this class does not open or check it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FileName {
            get { return ((string)(this["FileName"])); }
            set { this["FileName"] = value; }
        }
    }

    /// <summary>
    /// The "Queries" settings group: user-scoped values read through Queries.Default and saved with Save().
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Queries : global::System.Configuration.ApplicationSettingsBase {
        /// <summary>
        /// Shared instance for SQL texts, created on first use of Queries and read like any other
        /// group.
        /// </summary>
        private static Queries defaultInstance = ((Queries)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Queries())));
        public static Queries Default { get { return defaultInstance; } }

        /// <summary>
        /// Composite format text with three placeholders. {0} is inserted unquoted into the
        /// CompanyCode comparison. {1} and {2} are formatted with yyyy-MM-dd HH:mm:ss inside
        /// quotes, HH giving 24-hour time, so half past three in the afternoon renders as 15:30:00.
        /// The range is half-open, &gt;= {1} and &lt; {2}, so two windows that share a boundary
        /// never both return a row stamped exactly at it. Rows come newest first as four columns:
        /// Id, ItemNum, InvGroupId, QtyOld.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SELECT [InvQtyAudit].[Id], [InvQtyAudit].[ItemNum], [InvQtyAudit].[InvGroupId], [InvQtyAudit].[QtyOld] FROM [InvQtyAudit] WHERE [InvQtyAudit].[CompanyCode] = {0} AND [InvQtyAudit].[TimeStamp] >= '{1:yyyy-MM-dd HH:mm:ss}' AND [InvQtyAudit].[TimeStamp] < '{2:yyyy-MM-dd HH:mm:ss}' ORDER BY [InvQtyAudit].[TimeStamp] DESC")]
        public string BeginOhQuery {
            // Returns the user's stored text when one exists. A copy edited and saved earlier
            // takes precedence over the attribute text, and changing the default reaches only
            // users with nothing stored.
            get { return ((string)(this["BeginOhQuery"])); }
            set { this["BeginOhQuery"] = value; }
        }

        /// <summary>
        /// Stored as text like the other queries; this class does not run, format or check it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DailySalesQuery {
            get { return ((string)(this["DailySalesQuery"])); }
            set { this["DailySalesQuery"] = value; }
        }

        /// <summary>
        /// Composite format text with one placeholder, {0}, inserted unquoted into the CompanyCode
        /// comparison. InvStoreQuantity rows must match an Inventory item and an InvGroup through
        /// inner joins. Departments, Categories and Vendor are left outer joins, so items without
        /// them still appear, with nulls in those columns. Rows with Inactive set to 0 or NULL are
        /// both kept. Three of the fifteen result columns are named Description, at zero-based
        /// positions 2, 5 and 6, so readers must tell them apart by position.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SELECT [Inventory].[Attribute], [Inventory].[CategoryCode], [Categories].[Description], [Inventory].[Cost], [Inventory].[DepartmentCode], [Departments].[Description], [Inventory].[Description], [InvStoreQuantity].[InvGroupId], [Inventory].[ItemNum], [InvStoreQuantity].[LocationOHQty], [Inventory].[Size], [Inventory].[Sku], [InvGroup].[DisplayName], [Inventory].[VendorCode], [Vendor].[Company] FROM [InvStoreQuantity] INNER JOIN [Inventory] ON [Inventory].[ItemNum] = [InvStoreQuantity].[ItemNum] INNER JOIN [InvGroup] ON [InvGroup].[InvGroupId] = [InvStoreQuantity].[InvGroupId] LEFT OUTER JOIN [Departments] ON [Departments].[DepartmentCode] = [Inventory].[DepartmentCode] LEFT OUTER JOIN [Categories] ON [Categories].[CategoryCode] = [Inventory].[CategoryCode] LEFT OUTER JOIN [Vendor] ON [Vendor].[VendorCode] = [Inventory].[VendorCode] WHERE [Inventory].[CompanyCode] = {0} AND ([Inventory].[Inactive] = 0 OR [Inventory].[Inactive] IS NULL)")]
        public string ScorecardData {
            // Returns the stored text unchanged; the caller supplies the value for {0} when
            // formatting it.
            get { return ((string)(this["ScorecardData"])); }
            set { this["ScorecardData"] = value; }
        }
    }

    /// <summary>
    /// The "RTModelSyncSettings" settings group: user-scoped values read through RTModelSyncSettings.Default and saved with Save().
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class RTModelSyncSettings : global::System.Configuration.ApplicationSettingsBase {
        private static RTModelSyncSettings defaultInstance = ((RTModelSyncSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new RTModelSyncSettings())));
        public static RTModelSyncSettings Default { get { return defaultInstance; } }

        /// <summary>
        /// A single bool defaulting to False; the group holds nothing else.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableRTModelSync {
            get { return ((bool)(this["EnableRTModelSync"])); }
            set { this["EnableRTModelSync"] = value; }
        }
    }

    /// <summary>
    /// The "SqlQueueSettings" settings group: user-scoped values read through SqlQueueSettings.Default and saved with Save().
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class SqlQueueSettings : global::System.Configuration.ApplicationSettingsBase {
        /// <summary>
        /// Shared instance for two batch sizes, created on first use of SqlQueueSettings.
        /// </summary>
        private static SqlQueueSettings defaultInstance = ((SqlQueueSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new SqlQueueSettings())));
        public static SqlQueueSettings Default { get { return defaultInstance; } }

        /// <summary>
        /// batchSize1 defaults to 100 and batchSize2 to 500. They are separate ints, and nothing
        /// here requires either to be positive.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int batchSize1 {
            get { return ((int)(this["batchSize1"])); }
            set { this["batchSize1"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("500")]
        public int batchSize2 {
            get { return ((int)(this["batchSize2"])); }
            set { this["batchSize2"] = value; }
        }
    }

    /// <summary>
    /// The "TempSettings" settings group: user-scoped values read through TempSettings.Default and saved with Save().
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class TempSettings : global::System.Configuration.ApplicationSettingsBase {
        /// <summary>
        /// Shared instance for two reset flags and one count, created on first use of TempSettings.
        /// </summary>
        private static TempSettings defaultInstance = ((TempSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new TempSettings())));
        public static TempSettings Default { get { return defaultInstance; } }

        /// <summary>
        /// The two Reset-suffixed bools default to False. Once one is set and saved, it stays true
        /// on every later start until code clears it or Reset() restores the default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool a2020_07_31_TestSettingReset {
            get { return ((bool)(this["a2020_07_31_TestSettingReset"])); }
            set { this["a2020_07_31_TestSettingReset"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool a2020_09_02_InvImportV2Reset {
            get { return ((bool)(this["a2020_09_02_InvImportV2Reset"])); }
            set { this["a2020_09_02_InvImportV2Reset"] = value; }
        }

        /// <summary>
        /// An int defaulting to 0, stored and returned without a range check.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int aColCount {
            get { return ((int)(this["aColCount"])); }
            set { this["aColCount"] = value; }
        }
    }

    /// <summary>
    /// The "TestSettings" settings group: user-scoped values read through TestSettings.Default and saved with Save().
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class TestSettings : global::System.Configuration.ApplicationSettingsBase {
        /// <summary>
        /// Shared instance for a group of bools, all defaulting to False.
        /// </summary>
        private static TestSettings defaultInstance = ((TestSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new TestSettings())));
        public static TestSettings Default { get { return defaultInstance; } }

        /// <summary>
        /// Every member here is a bool defaulting to False. Each is set on its own and persists
        /// across restarts only after Save().
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CacheAltSave {
            get { return ((bool)(this["CacheAltSave"])); }
            set { this["CacheAltSave"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableArFinance {
            get { return ((bool)(this["EnableArFinance"])); }
            set { this["EnableArFinance"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableQbDirectImport {
            get { return ((bool)(this["EnableQbDirectImport"])); }
            set { this["EnableQbDirectImport"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool InventoryImportV2 {
            get { return ((bool)(this["InventoryImportV2"])); }
            set { this["InventoryImportV2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PoImportCountsAlt {
            get { return ((bool)(this["PoImportCountsAlt"])); }
            set { this["PoImportCountsAlt"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PurchaseUseHeaderList {
            get { return ((bool)(this["PurchaseUseHeaderList"])); }
            set { this["PurchaseUseHeaderList"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool QBConsolidateStoreDate {
            get { return ((bool)(this["QBConsolidateStoreDate"])); }
            set { this["QBConsolidateStoreDate"] = value; }
        }

        /// <summary>
        /// UseAltDailySales and the other UseAlt flags are independent; this class does not stop
        /// several being true together.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseAltDailySales {
            get { return ((bool)(this["UseAltDailySales"])); }
            set { this["UseAltDailySales"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseAltInvBI {
            get { return ((bool)(this["UseAltInvBI"])); }
            set { this["UseAltInvBI"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseAltInvStock {
            get { return ((bool)(this["UseAltInvStock"])); }
            set { this["UseAltInvStock"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseAltReviewSales {
            get { return ((bool)(this["UseAltReviewSales"])); }
            set { this["UseAltReviewSales"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseAltReviewSalesOrder {
            get { return ((bool)(this["UseAltReviewSalesOrder"])); }
            set { this["UseAltReviewSalesOrder"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseAltSalesBI {
            get { return ((bool)(this["UseAltSalesBI"])); }
            set { this["UseAltSalesBI"] = value; }
        }

        /// <summary>
        /// The last of the group's flags; like the others, it reads false until assigned and saved.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseAltTopSellers {
            get { return ((bool)(this["UseAltTopSellers"])); }
            set { this["UseAltTopSellers"] = value; }
        }
    }
}
