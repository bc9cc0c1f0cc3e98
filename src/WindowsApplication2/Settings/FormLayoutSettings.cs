// Settings group "FormLayoutSettings": saved grid and pivot layouts. A user-scoped settings class as the settings designer makes it;
// values are kept in the user's configuration file by Save().
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;

namespace WindowsApplication2.Settings {

    public sealed partial class FormLayoutSettings : ApplicationSettingsBase {

        /// <summary>
        /// Every form that saves or restores a layout goes through this single synchronized
        /// instance.
        /// </summary>
        private static FormLayoutSettings defaultInstance = ((FormLayoutSettings)(ApplicationSettingsBase.Synchronized(new FormLayoutSettings())));

        public static FormLayoutSettings Default {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Binary serialization writes the object as serialized bytes encoded as text in the
        /// configuration file. Any object assigned here must be serializable by the binary
        /// formatter, or Save fails.
        /// </summary>
        [UserScopedSetting()]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public object AutoTransferPreview {
            // No default is declared, so this returns null until a layout has been saved. Code
            // that restores a layout has to handle null before using the value.
            get { return ((object)(this["AutoTransferPreview"])); }
            set { this["AutoTransferPreview"] = value; }
        }

        /// <summary>
        /// Each layout has its own key, so storing one grid's layout leaves every other saved
        /// layout untouched.
        /// </summary>
        [UserScopedSetting()]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public object CustomerListGridLayout {
            get { return ((object)(this["CustomerListGridLayout"])); }
            set { this["CustomerListGridLayout"] = value; }
        }

        [UserScopedSetting()]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public object PoListV2 {
            get { return ((object)(this["PoListV2"])); }
            set { this["PoListV2"] = value; }
        }

        [UserScopedSetting()]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public object ReceiveEditLayout {
            get { return ((object)(this["ReceiveEditLayout"])); }
            set { this["ReceiveEditLayout"] = value; }
        }

        /// <summary>
        /// The declared type is object, so the getter's cast cannot fail. The caller must cast the
        /// result to the type it originally stored.
        /// </summary>
        [UserScopedSetting()]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public object SalesOnHandPivot {
            get { return ((object)(this["SalesOnHandPivot"])); }
            set { this["SalesOnHandPivot"] = value; }
        }

        [UserScopedSetting()]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public object ServiceOrderList {
            get { return ((object)(this["ServiceOrderList"])); }
            set { this["ServiceOrderList"] = value; }
        }

        /// <summary>
        /// ServiceOrderList and ServiceOrderList1 through ServiceOrderList4 are five separate keys,
        /// each holding its own object. Nothing in this class ties them together.
        /// </summary>
        [UserScopedSetting()]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public object ServiceOrderList1 {
            get { return ((object)(this["ServiceOrderList1"])); }
            set { this["ServiceOrderList1"] = value; }
        }

        [UserScopedSetting()]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public object ServiceOrderList2 {
            get { return ((object)(this["ServiceOrderList2"])); }
            set { this["ServiceOrderList2"] = value; }
        }

        [UserScopedSetting()]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public object ServiceOrderList3 {
            get { return ((object)(this["ServiceOrderList3"])); }
            set { this["ServiceOrderList3"] = value; }
        }

        [UserScopedSetting()]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public object ServiceOrderList4 {
            get { return ((object)(this["ServiceOrderList4"])); }
            set { this["ServiceOrderList4"] = value; }
        }

        /// <summary>
        /// An assignment replaces the whole stored object. It reaches the file only when Save runs
        /// on Default.
        /// </summary>
        [UserScopedSetting()]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public object TransferViewLayout {
            get { return ((object)(this["TransferViewLayout"])); }
            set { this["TransferViewLayout"] = value; }
        }
    }
}
