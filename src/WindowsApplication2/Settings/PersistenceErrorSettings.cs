// Settings group "PersistenceErrorSettings": save-error flags. A user-scoped settings class as the settings designer makes it;
// values are kept in the user's configuration file by Save().
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;

namespace WindowsApplication2.Settings {

    public sealed partial class PersistenceErrorSettings : ApplicationSettingsBase {

        private static PersistenceErrorSettings defaultInstance = ((PersistenceErrorSettings)(ApplicationSettingsBase.Synchronized(new PersistenceErrorSettings())));

        public static PersistenceErrorSettings Default {
            get { return defaultInstance; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool ErrorFound {
            get { return ((bool)(this["ErrorFound"])); }
            set { this["ErrorFound"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool ErrorSavingNewItemSku {
            get { return ((bool)(this["ErrorSavingNewItemSku"])); }
            set { this["ErrorSavingNewItemSku"] = value; }
        }
    }
}
