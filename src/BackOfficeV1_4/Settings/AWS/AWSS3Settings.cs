// Settings groups that the program reads as <Group>.Default.<Name>; each property is a user-scoped
// setting with its default value, saved per user by Save().
namespace BackOfficeV1_4.Settings.AWS.S3 {

    /// <summary>
    /// The "AWSS3" settings group: user-scoped values read through AWSS3.Default and saved with Save().
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class AWSS3 : global::System.Configuration.ApplicationSettingsBase {
        /// <summary>
        /// Built once when the class is first used; ApplicationSettingsBase.Synchronized wraps the
        /// new instance so that property reads and writes from several threads are serialized on
        /// it.
        /// </summary>
        private static AWSS3 defaultInstance = ((AWSS3)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new AWSS3())));
        /// <summary>
        /// Every caller gets this one shared instance, so a value set through Default is seen
        /// everywhere in the process, whether or not it has been saved.
        /// </summary>
        public static AWSS3 Default { get { return defaultInstance; } }

        /// <summary>
        /// User scope lets the value be changed at run time and written to the per-user
        /// configuration; until then, the attribute's default is what the getter returns.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AccessKey {
            // The indexer key must match the property name exactly; a misspelt key throws
            // SettingsPropertyNotFoundException instead of returning a default.
            get { return ((string)(this["AccessKey"])); }
            // Assignment updates the loaded value straight away; a change that is never followed
            // by Save() is gone the next time the settings are loaded.
            set { this["AccessKey"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AccountNumber {
            get { return ((string)(this["AccountNumber"])); }
            set { this["AccountNumber"] = value; }
        }

        /// <summary>
        /// The Customer_ properties form a second set stored under their own keys, so writing one
        /// never changes its unprefixed counterpart.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Customer_AccessKey {
            get { return ((string)(this["Customer_AccessKey"])); }
            set { this["Customer_AccessKey"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Customer_AccountNumber {
            get { return ((string)(this["Customer_AccountNumber"])); }
            set { this["Customer_AccountNumber"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Customer_ClientCode {
            get { return ((string)(this["Customer_ClientCode"])); }
            set { this["Customer_ClientCode"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Customer_LocationCode {
            get { return ((string)(this["Customer_LocationCode"])); }
            set { this["Customer_LocationCode"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Customer_S3BucketName {
            get { return ((string)(this["Customer_S3BucketName"])); }
            set { this["Customer_S3BucketName"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Customer_SecretAccessKey {
            get { return ((string)(this["Customer_SecretAccessKey"])); }
            set { this["Customer_SecretAccessKey"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string S3BucketName {
            get { return ((string)(this["S3BucketName"])); }
            set { this["S3BucketName"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SecretAccessKey {
            get { return ((string)(this["SecretAccessKey"])); }
            set { this["SecretAccessKey"] = value; }
        }

        /// <summary>The S3 service's address; empty for Amazon's own (us-east-1).</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ServiceUrl {
            get { return ((string)(this["ServiceUrl"])); }
            set { this["ServiceUrl"] = value; }
        }

        /// <summary>
        /// The settings provider converts the default text False to a bool, so a fresh profile
        /// reads false rather than failing the cast below.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseCustomerSettings {
            // The cast unboxes directly, so the stored object has to be a bool; values assigned
            // through this setter always are.
            get { return ((bool)(this["UseCustomerSettings"])); }
            set { this["UseCustomerSettings"] = value; }
        }
    }
}
