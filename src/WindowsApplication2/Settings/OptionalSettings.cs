// Settings group "OptionalSettings": optional display choices. A user-scoped settings class as the settings designer makes it;
// values are kept in the user's configuration file by Save().
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;

namespace WindowsApplication2.Settings {

    public sealed partial class OptionalSettings : ApplicationSettingsBase {

        private static OptionalSettings defaultInstance = ((OptionalSettings)(ApplicationSettingsBase.Synchronized(new OptionalSettings())));

        public static OptionalSettings Default {
            get { return defaultInstance; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public int BiPurFilterChoice {
            get { return ((int)(this["BiPurFilterChoice"])); }
            set { this["BiPurFilterChoice"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool ShowRetailPriceOnPo {
            get { return ((bool)(this["ShowRetailPriceOnPo"])); }
            set { this["ShowRetailPriceOnPo"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool ShowStorePriceOnPo {
            get { return ((bool)(this["ShowStorePriceOnPo"])); }
            set { this["ShowStorePriceOnPo"] = value; }
        }
    }
}
