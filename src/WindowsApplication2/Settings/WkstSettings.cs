// Settings group "WkstSettings": workstation choices. A user-scoped settings class as the settings designer makes it;
// values are kept in the user's configuration file by Save().
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;

namespace WindowsApplication2.Settings {

    public sealed partial class WkstSettings : ApplicationSettingsBase {

        private static WkstSettings defaultInstance = ((WkstSettings)(ApplicationSettingsBase.Synchronized(new WkstSettings())));

        public static WkstSettings Default {
            get { return defaultInstance; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool PrintOnReceive {
            get { return ((bool)(this["PrintOnReceive"])); }
            set { this["PrintOnReceive"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool ShowItemLocOnPickTicket {
            get { return ((bool)(this["ShowItemLocOnPickTicket"])); }
            set { this["ShowItemLocOnPickTicket"] = value; }
        }
    }
}
