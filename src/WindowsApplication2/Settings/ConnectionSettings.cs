// Settings group "ConnectionSettings": the data-server login. A user-scoped settings class as the settings designer makes it;
// values are kept in the user's configuration file by Save().
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;

namespace WindowsApplication2.Settings {

    public sealed partial class ConnectionSettings : ApplicationSettingsBase {

        private static ConnectionSettings defaultInstance = ((ConnectionSettings)(ApplicationSettingsBase.Synchronized(new ConnectionSettings())));

        public static ConnectionSettings Default {
            get { return defaultInstance; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string domain {
            get { return ((string)(this["domain"])); }
            set { this["domain"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string password {
            get { return ((string)(this["password"])); }
            set { this["password"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string username {
            get { return ((string)(this["username"])); }
            set { this["username"] = value; }
        }
    }
}
