// Settings groups that the program reads as <Group>.Default.<Name>; each property is a user-scoped
// setting with its default value, saved per user by Save().
namespace BackOfficeV1_4.Settings.WebOrder {

    /// <summary>
    /// The "A2CartSettings" settings group: user-scoped values read through A2CartSettings.Default and saved with Save().
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class A2CartSettings : global::System.Configuration.ApplicationSettingsBase {
        /// <summary>
        /// Created once, when the class is first used. Synchronized marks the instance so that its
        /// indexer locks on each access, and every caller shares this one object, so a value set
        /// anywhere in the process is seen everywhere.
        /// </summary>
        private static A2CartSettings defaultInstance = ((A2CartSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new A2CartSettings())));
        /// <summary>
        /// Callers go through Default rather than constructing the class. A second instance would
        /// load its own copy of the values, and changes made to it would not show in Default until
        /// Default reloads.
        /// </summary>
        public static A2CartSettings Default { get { return defaultInstance; } }

        /// <summary>
        /// Each settings class keeps its values under its own group, so this AsyncTimer is stored
        /// separately from the WsiSettings property of the same name. Changing one never changes
        /// the other.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public long AsyncTimer {
            // The cast to long works because the setting's type comes from the property type. The
            // default text 5 is therefore converted to the number 5 and never read back as a
            // string.
            get { return ((long)(this["AsyncTimer"])); }
            // Any long is accepted. The value stays in memory until Save() writes the group to the
            // user's settings store.
            set { this["AsyncTimer"] = value; }
        }

        /// <summary>
        /// Defaults to 1, below AsyncTimer's default of 5. Neither setter checks one value against
        /// the other, so any pair of longs can be stored, including a minimum above the timer.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public long AsyncTimerMin {
            get { return ((long)(this["AsyncTimerMin"])); }
            set { this["AsyncTimerMin"] = value; }
        }

        /// <summary>
        /// The default text False is converted to false. This flag reads false for every user until
        /// it is assigned true and saved.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableNewOrderQuery {
            get { return ((bool)(this["EnableNewOrderQuery"])); }
            set { this["EnableNewOrderQuery"] = value; }
        }

        /// <summary>
        /// This is the only string in the group with a non-empty default. A saved user value
        /// replaces it for that user, and Reset() brings the attribute value back.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://api.api2cart.com/v1.1/")]
        public string ServiceUrl {
            get { return ((string)(this["ServiceUrl"])); }
            set { this["ServiceUrl"] = value; }
        }

        /// <summary>
        /// Unlike every other property in these groups, this one has no
        /// DefaultSettingValueAttribute, so this class supplies no initial value for it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        public System.Collections.Specialized.StringCollection ShippingMethods {
            // The getter casts whatever the settings object holds to StringCollection. Adding or
            // removing entries on the returned collection changes that held value directly, and
            // Save() writes it out.
            get { return ((System.Collections.Specialized.StringCollection)(this["ShippingMethods"])); }
            set { this["ShippingMethods"] = value; }
        }

        /// <summary>
        /// All six a2c flags below default to false and are stored independently of one another and
        /// of EnableNewOrderQuery.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool a2cAutoAssign {
            get { return ((bool)(this["a2cAutoAssign"])); }
            set { this["a2cAutoAssign"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool a2cAutoProcess {
            get { return ((bool)(this["a2cAutoProcess"])); }
            set { this["a2cAutoProcess"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool a2cShippedOnly {
            get { return ((bool)(this["a2cShippedOnly"])); }
            set { this["a2cShippedOnly"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool a2cUpdateOrder {
            get { return ((bool)(this["a2cUpdateOrder"])); }
            set { this["a2cUpdateOrder"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool a2cUpdateQty {
            get { return ((bool)(this["a2cUpdateQty"])); }
            set { this["a2cUpdateQty"] = value; }
        }

        /// <summary>
        /// Nothing links this flag to a2cUpdateQty. Either can be true while the other is false,
        /// and each must be saved on its own.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool a2cUpdateQtyFirstAdd {
            get { return ((bool)(this["a2cUpdateQtyFirstAdd"])); }
            set { this["a2cUpdateQtyFirstAdd"] = value; }
        }
    }

    /// <summary>
    /// The "CustomSettings" settings group: user-scoped values read through CustomSettings.Default and saved with Save().
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class CustomSettings : global::System.Configuration.ApplicationSettingsBase {
        /// <summary>
        /// Built the same way as the other groups' defaultInstance: one synchronized object per
        /// process, created when CustomSettings is first touched.
        /// </summary>
        private static CustomSettings defaultInstance = ((CustomSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new CustomSettings())));
        public static CustomSettings Default { get { return defaultInstance; } }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CustomAddInventory {
            get { return ((string)(this["CustomAddInventory"])); }
            set { this["CustomAddInventory"] = value; }
        }

        /// <summary>
        /// NewWebOrderTimer is typed as string, not long like AsyncTimer. Reading it returns text,
        /// and no numeric conversion happens here.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NewWebOrderTimer {
            get { return ((string)(this["NewWebOrderTimer"])); }
            set { this["NewWebOrderTimer"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ShippedValid {
            get { return ((string)(this["ShippedValid"])); }
            set { this["ShippedValid"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ShippedVia {
            get { return ((string)(this["ShippedVia"])); }
            set { this["ShippedVia"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ShippedViaId {
            get { return ((string)(this["ShippedViaId"])); }
            set { this["ShippedViaId"] = value; }
        }

        /// <summary>
        /// This ShippingMethods is a single string belonging to CustomSettings. It is a separate
        /// setting from the StringCollection of the same name in A2CartSettings, and values cannot
        /// be assigned between the two without converting them.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ShippingMethods {
            get { return ((string)(this["ShippingMethods"])); }
            set { this["ShippingMethods"] = value; }
        }

        /// <summary>
        /// Every property in this group is a string whose default comes from its attribute. The
        /// setters store any assigned text, including null, unchanged.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TrackingNumber {
            get { return ((string)(this["TrackingNumber"])); }
            set { this["TrackingNumber"] = value; }
        }
    }

    /// <summary>
    /// The "NOP_Commerce" settings group: user-scoped values read through NOP_Commerce.Default and saved with Save().
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class NOP_Commerce : global::System.Configuration.ApplicationSettingsBase {
        /// <summary>
        /// All reads, writes and saves of the NOP_Commerce group go through this shared,
        /// synchronized instance.
        /// </summary>
        private static NOP_Commerce defaultInstance = ((NOP_Commerce)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new NOP_Commerce())));
        public static NOP_Commerce Default { get { return defaultInstance; } }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AccessToken {
            get { return ((string)(this["AccessToken"])); }
            set { this["AccessToken"] = value; }
        }

        /// <summary>
        /// The endpoint settings are independent strings. This class never combines them with
        /// BaseUrl or checks their format, so each reader gets back exactly the text that was
        /// saved.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AllCustomersEndpoint {
            get { return ((string)(this["AllCustomersEndpoint"])); }
            set { this["AllCustomersEndpoint"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AllOrdersEndpoint {
            get { return ((string)(this["AllOrdersEndpoint"])); }
            set { this["AllOrdersEndpoint"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AllProductsEndpoint {
            get { return ((string)(this["AllProductsEndpoint"])); }
            set { this["AllProductsEndpoint"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AllStoresEndpoint {
            get { return ((string)(this["AllStoresEndpoint"])); }
            set { this["AllStoresEndpoint"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BaseUrl {
            get { return ((string)(this["BaseUrl"])); }
            set { this["BaseUrl"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CategoryEndpoint {
            get { return ((string)(this["CategoryEndpoint"])); }
            set { this["CategoryEndpoint"] = value; }
        }

        /// <summary>
        /// The default text False is converted to false, so the check stays off until this flag is
        /// set true and saved.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CheckForNewOrders {
            get { return ((bool)(this["CheckForNewOrders"])); }
            set { this["CheckForNewOrders"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CreateProductEndpoint {
            get { return ((string)(this["CreateProductEndpoint"])); }
            set { this["CreateProductEndpoint"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AddAttributeCombination {
            get { return ((string)(this["AddAttributeCombination"])); }
            set { this["AddAttributeCombination"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GetAllCustomerRoles {
            get { return ((string)(this["GetAllCustomerRoles"])); }
            set { this["GetAllCustomerRoles"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SearchProductsEndpoint {
            get { return ((string)(this["SearchProductsEndpoint"])); }
            set { this["SearchProductsEndpoint"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TierPriceEndpoint {
            get { return ((string)(this["TierPriceEndpoint"])); }
            set { this["TierPriceEndpoint"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UpdateOrderEndpoint {
            get { return ((string)(this["UpdateOrderEndpoint"])); }
            set { this["UpdateOrderEndpoint"] = value; }
        }

        /// <summary>
        /// The indexer key GetOrderEnpoint matches the property name letter for letter. Renaming
        /// the property or the key alone makes lookups throw SettingsPropertyNotFoundException, and
        /// renaming both leaves values saved under the old name unread.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GetOrderEnpoint {
            get { return ((string)(this["GetOrderEnpoint"])); }
            set { this["GetOrderEnpoint"] = value; }
        }

        /// <summary>
        /// LastManufacturerUpdate, LastOrderUpdate and LastProductUpdatedDate are strings, not
        /// DateTime. No date parsing or formatting happens on read or write, and the text comes
        /// back verbatim.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastManufacturerUpdate {
            get { return ((string)(this["LastManufacturerUpdate"])); }
            set { this["LastManufacturerUpdate"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastOrderUpdate {
            get { return ((string)(this["LastOrderUpdate"])); }
            set { this["LastOrderUpdate"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastProductUpdatedDate {
            get { return ((string)(this["LastProductUpdatedDate"])); }
            set { this["LastProductUpdatedDate"] = value; }
        }

        /// <summary>
        /// The manufacturer, order, product and store families each have a body string and a
        /// parameter string or pair. The class treats them as unrelated text, so any consistency
        /// between them is up to the code that reads them.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ManufacturerBody {
            get { return ((string)(this["ManufacturerBody"])); }
            set { this["ManufacturerBody"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ManufacturerParamDefinitions {
            get { return ((string)(this["ManufacturerParamDefinitions"])); }
            set { this["ManufacturerParamDefinitions"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ManufacturerParams {
            get { return ((string)(this["ManufacturerParams"])); }
            set { this["ManufacturerParams"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ManufacturersEndpoint {
            get { return ((string)(this["ManufacturersEndpoint"])); }
            set { this["ManufacturersEndpoint"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OrderBody {
            get { return ((string)(this["OrderBody"])); }
            set { this["OrderBody"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OrderParamDefinitions {
            get { return ((string)(this["OrderParamDefinitions"])); }
            set { this["OrderParamDefinitions"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OrderParams {
            get { return ((string)(this["OrderParams"])); }
            set { this["OrderParams"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ProductBody {
            get { return ((string)(this["ProductBody"])); }
            set { this["ProductBody"] = value; }
        }

        /// <summary>
        /// The name is singular here, unlike ManufacturerParamDefinitions and
        /// OrderParamDefinitions. The indexer key matches that spelling exactly.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ProductParamDefinition {
            get { return ((string)(this["ProductParamDefinition"])); }
            set { this["ProductParamDefinition"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ProductParams {
            get { return ((string)(this["ProductParams"])); }
            set { this["ProductParams"] = value; }
        }

        /// <summary>
        /// PushManufacturers is a string, while PushOrders and PushProduct are bools. Reading it
        /// yields text, not a flag.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PushManufacturers {
            get { return ((string)(this["PushManufacturers"])); }
            set { this["PushManufacturers"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PushOrders {
            get { return ((bool)(this["PushOrders"])); }
            set { this["PushOrders"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PushProduct {
            get { return ((bool)(this["PushProduct"])); }
            set { this["PushProduct"] = value; }
        }

        /// <summary>
        /// Converted to a long from the text 5. No lower bound is enforced, so 0 or a negative
        /// number can be stored and will be returned as is.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public long QueryInterval {
            get { return ((long)(this["QueryInterval"])); }
            set { this["QueryInterval"] = value; }
        }

        /// <summary>
        /// Defaults to false. Like every setting in this group, it changes only when it is assigned
        /// and saved.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool RefreshProducts {
            get { return ((bool)(this["RefreshProducts"])); }
            set { this["RefreshProducts"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string StoreBody {
            get { return ((string)(this["StoreBody"])); }
            set { this["StoreBody"] = value; }
        }

        /// <summary>
        /// StoreParameterNames and StoreParameterValues are two separate strings. Nothing here
        /// checks that they correspond to each other.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string StoreParameterNames {
            get { return ((string)(this["StoreParameterNames"])); }
            set { this["StoreParameterNames"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string StoreParameterValues {
            get { return ((string)(this["StoreParameterValues"])); }
            set { this["StoreParameterValues"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UpdateProductEndpoint {
            get { return ((string)(this["UpdateProductEndpoint"])); }
            // The last NOP_Commerce setter. As with the others, the assigned endpoint is kept in
            // memory until Save() persists it.
            set { this["UpdateProductEndpoint"] = value; }
        }
    }

    /// <summary>
    /// The "WebOrderSettings" settings group: user-scoped values read through WebOrderSettings.Default and saved with Save().
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class WebOrderSettings : global::System.Configuration.ApplicationSettingsBase {
        /// <summary>
        /// The WebOrderSettings group has its own shared, synchronized instance, separate from the
        /// other groups' instances.
        /// </summary>
        private static WebOrderSettings defaultInstance = ((WebOrderSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new WebOrderSettings())));
        public static WebOrderSettings Default { get { return defaultInstance; } }

        /// <summary>
        /// API_Key, Store_Key and WebApiName are stored per user and come back exactly as assigned.
        /// The setters add no transformation or validation.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string API_Key {
            get { return ((string)(this["API_Key"])); }
            set { this["API_Key"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Store_Key {
            get { return ((string)(this["Store_Key"])); }
            set { this["Store_Key"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string WebApiName {
            get { return ((string)(this["WebApiName"])); }
            set { this["WebApiName"] = value; }
        }
    }

    /// <summary>
    /// The "WsiSettings" settings group: user-scoped values read through WsiSettings.Default and saved with Save().
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class WsiSettings : global::System.Configuration.ApplicationSettingsBase {
        /// <summary>
        /// WsiSettings follows the same single shared instance rule. Its values live in a group
        /// separate from A2CartSettings even where the property names repeat.
        /// </summary>
        private static WsiSettings defaultInstance = ((WsiSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new WsiSettings())));
        public static WsiSettings Default { get { return defaultInstance; } }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public long AsyncTimer {
            get { return ((long)(this["AsyncTimer"])); }
            set { this["AsyncTimer"] = value; }
        }

        /// <summary>
        /// Defaults to 1, while AsyncTimer defaults to 5. As in A2CartSettings, nothing here keeps
        /// AsyncTimer at or above this value.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public long AsyncTimerMin {
            get { return ((long)(this["AsyncTimerMin"])); }
            set { this["AsyncTimerMin"] = value; }
        }

        /// <summary>
        /// AutoAssign and the four Enable flags below all default to false. Each is a separate
        /// setting, so turning one on leaves the others unchanged.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AutoAssign {
            get { return ((bool)(this["AutoAssign"])); }
            set { this["AutoAssign"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableNewOrderQuery {
            get { return ((bool)(this["EnableNewOrderQuery"])); }
            set { this["EnableNewOrderQuery"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableOrderUpdateQuery {
            get { return ((bool)(this["EnableOrderUpdateQuery"])); }
            set { this["EnableOrderUpdateQuery"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableProductUpdateQuery {
            get { return ((bool)(this["EnableProductUpdateQuery"])); }
            set { this["EnableProductUpdateQuery"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableUpdateQtyQuery {
            get { return ((bool)(this["EnableUpdateQtyQuery"])); }
            set { this["EnableUpdateQtyQuery"] = value; }
        }

        /// <summary>
        /// The setter stores exactly the string it is given. Any hashing has to be done before the
        /// value is assigned.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HashedPassword {
            get { return ((string)(this["HashedPassword"])); }
            set { this["HashedPassword"] = value; }
        }

        /// <summary>
        /// Username, WebAddress and aspdnsSecurity are user-scoped strings read and written through
        /// the indexer like the rest of the group.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Username {
            get { return ((string)(this["Username"])); }
            set { this["Username"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string WebAddress {
            get { return ((string)(this["WebAddress"])); }
            set { this["WebAddress"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string aspdnsSecurity {
            get { return ((string)(this["aspdnsSecurity"])); }
            // Assigning marks the value changed. Save() writes the whole WsiSettings group for the
            // current user, and Reload() discards any assignments not yet saved.
            set { this["aspdnsSecurity"] = value; }
        }
    }
}
