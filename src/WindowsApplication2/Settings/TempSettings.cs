// Settings group "TempSettings": values passed between screens. A user-scoped settings class as the settings designer makes it;
// values are kept in the user's configuration file by Save().
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;

namespace WindowsApplication2.Settings {

    public sealed partial class TempSettings : ApplicationSettingsBase {

        /// <summary>
        /// The one shared instance is wrapped by ApplicationSettingsBase.Synchronized, so every
        /// screen that goes through Default reads and writes the same in-memory values under a
        /// lock. A separately constructed TempSettings would hold its own copy, and assignments
        /// made on it would not show here.
        /// </summary>
        private static TempSettings defaultInstance = ((TempSettings)(ApplicationSettingsBase.Synchronized(new TempSettings())));

        public static TempSettings Default {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Each property reads and writes the indexer entry that carries its own name, and the
        /// getter casts the stored object to the property type. If the key string and the declared
        /// property drift apart, the read fails at run time.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool AsyncStrategyTest {
            get { return ((bool)(this["AsyncStrategyTest"])); }
            set { this["AsyncStrategyTest"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool PivotInventoryThreadDone {
            get { return ((bool)(this["PivotInventoryThreadDone"])); }
            set { this["PivotInventoryThreadDone"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string PivotLayoutName {
            get { return ((string)(this["PivotLayoutName"])); }
            set { this["PivotLayoutName"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool PivotSalesThreadDone {
            get { return ((bool)(this["PivotSalesThreadDone"])); }
            set { this["PivotSalesThreadDone"] = value; }
        }

        /// <summary>
        /// With no stored value, the default text "None" is converted to the DialogResult member of
        /// that name.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("None")]
        public DialogResult SwitchUserResult {
            get { return ((DialogResult)(this["SwitchUserResult"])); }
            set { this["SwitchUserResult"] = value; }
        }

        /// <summary>
        /// The default "0" is converted to an int, so the getter's unboxing cast works before
        /// anything has been assigned.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public int aColCount {
            get { return ((int)(this["aColCount"])); }
            set { this["aColCount"] = value; }
        }
    }
}
