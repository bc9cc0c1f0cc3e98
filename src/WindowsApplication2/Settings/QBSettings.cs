// Settings group "QBSettings": the QuickBooks company file. A user-scoped settings class as the settings designer makes it;
// values are kept in the user's configuration file by Save().
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;

namespace WindowsApplication2.Settings {

    public sealed partial class QBSettings : ApplicationSettingsBase {

        private static QBSettings defaultInstance = ((QBSettings)(ApplicationSettingsBase.Synchronized(new QBSettings())));

        public static QBSettings Default {
            get { return defaultInstance; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string FileName {
            get { return ((string)(this["FileName"])); }
            set { this["FileName"] = value; }
        }
    }
}
