// Settings group "AuthSettings": login state. A user-scoped settings class as the settings designer makes it;
// values are kept in the user's configuration file by Save().
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;

namespace WindowsApplication2.Settings {

    public sealed partial class AuthSettings : ApplicationSettingsBase {

        private static AuthSettings defaultInstance = ((AuthSettings)(ApplicationSettingsBase.Synchronized(new AuthSettings())));

        public static AuthSettings Default {
            get { return defaultInstance; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("2000-01-01")]
        public DateTime LastConnectionTime {
            get { return ((DateTime)(this["LastConnectionTime"])); }
            set { this["LastConnectionTime"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool OnlineStartup {
            get { return ((bool)(this["OnlineStartup"])); }
            set { this["OnlineStartup"] = value; }
        }
    }
}
