// Settings group "DefaultSettings": default filters. A user-scoped settings class as the settings designer makes it;
// values are kept in the user's configuration file by Save().
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;

namespace WindowsApplication2.Settings {

    public sealed partial class DefaultSettings : ApplicationSettingsBase {

        private static DefaultSettings defaultInstance = ((DefaultSettings)(ApplicationSettingsBase.Synchronized(new DefaultSettings())));

        public static DefaultSettings Default {
            get { return defaultInstance; }
        }

        [UserScopedSetting()]
        public ArrayList FilterLocationIds {
            get {
                if (this["FilterLocationIds"] == null) this["FilterLocationIds"] = new ArrayList();
                return ((ArrayList)(this["FilterLocationIds"]));
            }
            set { this["FilterLocationIds"] = value; }
        }
    }
}
