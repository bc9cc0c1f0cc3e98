// Settings group "StartupSettings": program update progress. A user-scoped settings class as the settings designer makes it;
// values are kept in the user's configuration file by Save().
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;

namespace WindowsApplication2.Settings {

    public sealed partial class StartupSettings : ApplicationSettingsBase {

        /// <summary>
        /// The one shared instance is wrapped by ApplicationSettingsBase.Synchronized so that
        /// threads reading or writing it share one lock, and every caller reaches it through
        /// Default.
        /// </summary>
        private static StartupSettings defaultInstance = ((StartupSettings)(ApplicationSettingsBase.Synchronized(new StartupSettings())));

        public static StartupSettings Default {
            get { return defaultInstance; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string UpdateBytesProgress {
            // Each property reads and writes the base indexer under its own name, and
            // ApplicationSettingsBase looks the setting up by that string, so the key and the
            // property name must match exactly.
            get { return ((string)(this["UpdateBytesProgress"])); }
            set { this["UpdateBytesProgress"] = value; }
        }

        /// <summary>
        /// Until a user value is saved, the bool and int settings are parsed from their attribute
        /// strings ("False", "0").
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool UpdateCompleted {
            get { return ((bool)(this["UpdateCompleted"])); }
            set { this["UpdateCompleted"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public int UpdateProgress {
            get { return ((int)(this["UpdateProgress"])); }
            set { this["UpdateProgress"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool UpdateRestart {
            get { return ((bool)(this["UpdateRestart"])); }
            set { this["UpdateRestart"] = value; }
        }
    }
}
