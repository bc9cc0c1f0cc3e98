// Settings group "PivotThreadSettings": pivot loading state. A user-scoped settings class as the settings designer makes it;
// values are kept in the user's configuration file by Save().
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;

namespace WindowsApplication2.Settings {

    public sealed partial class PivotThreadSettings : ApplicationSettingsBase {

        private static PivotThreadSettings defaultInstance = ((PivotThreadSettings)(ApplicationSettingsBase.Synchronized(new PivotThreadSettings())));

        public static PivotThreadSettings Default {
            get { return defaultInstance; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool PurchaseDone {
            get { return ((bool)(this["PurchaseDone"])); }
            set { this["PurchaseDone"] = value; }
        }
    }
}
