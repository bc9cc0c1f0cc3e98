// Settings group "DebugSettings": trace switches. A user-scoped settings class as the settings designer makes it;
// values are kept in the user's configuration file by Save().
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;

namespace WindowsApplication2.Settings {

    public sealed partial class DebugSettings : ApplicationSettingsBase {

        /// <summary>
        /// Synchronized wraps the single instance created on first use of the class, so reads and
        /// writes from different threads are serialized and every caller shares one set of values.
        /// </summary>
        private static DebugSettings defaultInstance = ((DebugSettings)(ApplicationSettingsBase.Synchronized(new DebugSettings())));

        /// <summary>
        /// Callers reach the switches through Default. A separate instance would hold its own copy
        /// of every value, so a change made through one would not show through the other.
        /// </summary>
        public static DebugSettings Default {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Each switch is looked up by the string key in the indexer, and that key must match the
        /// property name exactly or the lookup fails at run time. Until the user saves a value, the
        /// default text False is converted to false.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool Async {
            // The cast unboxes the stored value, which the settings system holds in the property's
            // declared type, bool.
            get { return ((bool)(this["Async"])); }
            set { this["Async"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool Connection {
            get { return ((bool)(this["Connection"])); }
            set { this["Connection"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool CustomerList {
            get { return ((bool)(this["CustomerList"])); }
            set { this["CustomerList"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool Dashboard {
            get { return ((bool)(this["Dashboard"])); }
            set { this["Dashboard"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool DatabaseVersion {
            get { return ((bool)(this["DatabaseVersion"])); }
            set { this["DatabaseVersion"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool EditItem {
            get { return ((bool)(this["EditItem"])); }
            set { this["EditItem"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool General {
            get { return ((bool)(this["General"])); }
            set { this["General"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool InitialLoad {
            get { return ((bool)(this["InitialLoad"])); }
            set { this["InitialLoad"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool InvPMargin {
            get { return ((bool)(this["InvPMargin"])); }
            set { this["InvPMargin"] = value; }
        }

        /// <summary>
        /// This is the only switch here that is not a bool. When no saved value exists, the default
        /// text is parsed into a DateTime, and the getter casts the stored value back to DateTime.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("2000-01-01")]
        public DateTime PerformTimeStart {
            get { return ((DateTime)(this["PerformTimeStart"])); }
            set { this["PerformTimeStart"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool Ping {
            get { return ((bool)(this["Ping"])); }
            set { this["Ping"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool ProgramUpdate {
            get { return ((bool)(this["ProgramUpdate"])); }
            set { this["ProgramUpdate"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool RecordAsyncQty {
            get { return ((bool)(this["RecordAsyncQty"])); }
            set { this["RecordAsyncQty"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool RemoveEntity {
            get { return ((bool)(this["RemoveEntity"])); }
            set { this["RemoveEntity"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool Reports {
            get { return ((bool)(this["Reports"])); }
            set { this["Reports"] = value; }
        }

        /// <summary>
        /// As with every switch in this class, an assignment changes only the value held in memory.
        /// It is written to the user's configuration file when Save runs on Default.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool SavingDebug {
            get { return ((bool)(this["SavingDebug"])); }
            set { this["SavingDebug"] = value; }
        }
    }
}
