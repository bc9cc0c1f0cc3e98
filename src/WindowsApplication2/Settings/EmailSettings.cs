// Settings group "EmailSettings": e-mail texts. A user-scoped settings class as the settings designer makes it;
// values are kept in the user's configuration file by Save().
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;

namespace WindowsApplication2.Settings {

    public sealed partial class EmailSettings : ApplicationSettingsBase {

        /// <summary>
        /// All e-mail texts are read through this one synchronized instance.
        /// </summary>
        private static EmailSettings defaultInstance = ((EmailSettings)(ApplicationSettingsBase.Synchronized(new EmailSettings())));

        public static EmailSettings Default {
            get { return defaultInstance; }
        }

        /// <summary>
        /// The default text is used as is until the user saves a different value. Nothing here
        /// fills in any part of it.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("Please find your account statement attached.")]
        public string ArStatementBody {
            get { return ((string)(this["ArStatementBody"])); }
            set { this["ArStatementBody"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("Account Statement")]
        public string ArStatementSubject {
            get { return ((string)(this["ArStatementSubject"])); }
            set { this["ArStatementSubject"] = value; }
        }

        /// <summary>
        /// The default is an empty string, not null. A check for null alone therefore does not
        /// detect that no support address has been saved.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string SupportAddress {
            get { return ((string)(this["SupportAddress"])); }
            set { this["SupportAddress"] = value; }
        }
    }
}
