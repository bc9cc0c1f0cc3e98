// Settings group "PersistenceSettings": the persistence server. A user-scoped settings class as the settings designer makes it;
// values are kept in the user's configuration file by Save().
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;

namespace WindowsApplication2.Settings {

    public sealed partial class PersistenceSettings : ApplicationSettingsBase {

        private static PersistenceSettings defaultInstance = ((PersistenceSettings)(ApplicationSettingsBase.Synchronized(new PersistenceSettings())));

        public static PersistenceSettings Default {
            get { return defaultInstance; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string RemoteBaseUrl {
            get { return ((string)(this["RemoteBaseUrl"])); }
            set { this["RemoteBaseUrl"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool RemotePersistenceEnabled {
            get { return ((bool)(this["RemotePersistenceEnabled"])); }
            set { this["RemotePersistenceEnabled"] = value; }
        }
    }
}
