// Settings group "UserControlSettings": screen refresh flags. A user-scoped settings class as the settings designer makes it;
// values are kept in the user's configuration file by Save().
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;

namespace WindowsApplication2.Settings {

    public sealed partial class UserControlSettings : ApplicationSettingsBase {

        private static UserControlSettings defaultInstance = ((UserControlSettings)(ApplicationSettingsBase.Synchronized(new UserControlSettings())));

        public static UserControlSettings Default {
            get { return defaultInstance; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool UpdateTranferListUC {
            get { return ((bool)(this["UpdateTranferListUC"])); }
            set { this["UpdateTranferListUC"] = value; }
        }
    }
}
