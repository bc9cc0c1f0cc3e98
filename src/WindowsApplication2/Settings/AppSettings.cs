// Settings group "AppSettings": database version bookkeeping. A user-scoped settings class as the settings designer makes it;
// values are kept in the user's configuration file by Save().
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;

namespace WindowsApplication2.Settings {

    public sealed partial class AppSettings : ApplicationSettingsBase {

        /// <summary>
        /// The same single synchronized instance, so all readers in the process see one set of
        /// values.
        /// </summary>
        private static AppSettings defaultInstance = ((AppSettings)(ApplicationSettingsBase.Synchronized(new AppSettings())));

        public static AppSettings Default {
            get { return defaultInstance; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string CK_AccountAudit_IdIsPositive {
            get { return ((string)(this["CK_AccountAudit_IdIsPositive"])); }
            set { this["CK_AccountAudit_IdIsPositive"] = value; }
        }

        /// <summary>
        /// A DateTime with a fixed default. It changes only when assigned, and persists only after
        /// Save.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("2000-01-01")]
        public DateTime currDBLastUpdate {
            get { return ((DateTime)(this["currDBLastUpdate"])); }
            set { this["currDBLastUpdate"] = value; }
        }

        /// <summary>
        /// Both version numbers default to 0, so with a fresh configuration file they are equal
        /// until one of them is assigned.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public long currDBVersion {
            get { return ((long)(this["currDBVersion"])); }
            set { this["currDBVersion"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public long reqDBVersion {
            get { return ((long)(this["reqDBVersion"])); }
            set { this["reqDBVersion"] = value; }
        }
    }
}
