// Settings group "LabelSettings": label printing. A user-scoped settings class as the settings designer makes it;
// values are kept in the user's configuration file by Save().
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;

namespace WindowsApplication2.Settings {

    public sealed partial class LabelSettings : ApplicationSettingsBase {

        private static LabelSettings defaultInstance = ((LabelSettings)(ApplicationSettingsBase.Synchronized(new LabelSettings())));

        public static LabelSettings Default {
            get { return defaultInstance; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string ReportPrinter {
            get { return ((string)(this["ReportPrinter"])); }
            set { this["ReportPrinter"] = value; }
        }
    }
}
