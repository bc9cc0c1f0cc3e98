// Settings group "EMarketingSettings": the e-mail marketing link (which service, and its account key). A user-scoped
// settings class as the settings designer makes it; values are kept in the user's configuration file by Save().
using System;
using System.Configuration;

namespace WindowsApplication2.Settings {

    public sealed partial class EMarketingSettings : ApplicationSettingsBase {

        private static EMarketingSettings defaultInstance = ((EMarketingSettings)(ApplicationSettingsBase.Synchronized(new EMarketingSettings())));

        public static EMarketingSettings Default {
            get { return defaultInstance; }
        }

        /// <summary>"None", "Constant Contact" or "MailChimp": the company setup's processor choice.</summary>
        [UserScopedSetting()]
        [DefaultSettingValue("None")]
        public string Processor {
            get { return ((string)(this["Processor"])); }
            set { this["Processor"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string ConstantContactApiKey {
            get { return ((string)(this["ConstantContactApiKey"])); }
            set { this["ConstantContactApiKey"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string ConstantContactUrl {
            get { return ((string)(this["ConstantContactUrl"])); }
            set { this["ConstantContactUrl"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string MailChimpApiKey {
            get { return ((string)(this["MailChimpApiKey"])); }
            set { this["MailChimpApiKey"] = value; }
        }
    }
}
