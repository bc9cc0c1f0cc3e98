// Settings of the e-mail marketing links (MailChimp and Constant Contact): user-scoped, saved per
// user by Save(); empty until the user enters the account's key.
namespace BackOfficeV1_4.MailChimp {

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class MailChimpSettings : global::System.Configuration.ApplicationSettingsBase {
        /// <summary>
        /// Synchronized wraps the single instance so that access from several threads is
        /// serialized. Default always hands out this same object, so a Save() through it persists
        /// both services' values for this class.
        /// </summary>
        private static MailChimpSettings defaultInstance = ((MailChimpSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new MailChimpSettings())));
        public static MailChimpSettings Default { get { return defaultInstance; } }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ApiKey {
            // User-scoped, so each Windows user keeps a separate key. Assigning it is lost unless
            // Save() follows.
            get { return ((string)(this["ApiKey"])); }
            set { this["ApiKey"] = value; }
        }
    }
}

namespace BackOfficeV1_4 {

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class ConstantContactSettings : global::System.Configuration.ApplicationSettingsBase {
        /// <summary>
        /// Same shared, synchronized single-instance pattern as MailChimpSettings, but this class
        /// holds its own settings.
        /// </summary>
        private static ConstantContactSettings defaultInstance = ((ConstantContactSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new ConstantContactSettings())));
        public static ConstantContactSettings Default { get { return defaultInstance; } }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ApiKey {
            get { return ((string)(this["ApiKey"])); }
            set { this["ApiKey"] = value; }
        }

        /// <summary>
        /// Stored and returned as a plain string; nothing here parses or checks its format.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Url {
            get { return ((string)(this["Url"])); }
            set { this["Url"] = value; }
        }
    }
}
