// Settings group "ApiSettings": web shop (Prestashop, Magento) connection. A user-scoped settings class as the settings designer makes it;
// values are kept in the user's configuration file by Save().
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;

namespace WindowsApplication2.Settings {

    public sealed partial class ApiSettings : ApplicationSettingsBase {

        /// <summary>
        /// A single instance per process, created by the static initializer and wrapped by
        /// ApplicationSettingsBase.Synchronized, so threads reading and writing these values go
        /// through one lock.
        /// </summary>
        private static ApiSettings defaultInstance = ((ApiSettings)(ApplicationSettingsBase.Synchronized(new ApiSettings())));

        /// <summary>
        /// All callers share this instance. A value set through it is seen by every later reader in
        /// the process, but it reaches the user's configuration file only when Save is called.
        /// </summary>
        public static ApiSettings Default {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Defaults to false. The unboxing cast to bool relies on a value always being present,
        /// which the default supplies.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool WebApiAutoAssignToStore {
            get { return ((bool)(this["WebApiAutoAssignToStore"])); }
            set { this["WebApiAutoAssignToStore"] = value; }
        }

        /// <summary>
        /// Nullable, so the cast to long? turns a missing value into null instead of throwing, as
        /// an unboxing to a plain long would.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public long? WebApiDefaultInvGroupId {
            get { return ((long?)(this["WebApiDefaultInvGroupId"])); }
            set { this["WebApiDefaultInvGroupId"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool WebApiGetNewOrders {
            get { return ((bool)(this["WebApiGetNewOrders"])); }
            set { this["WebApiGetNewOrders"] = value; }
        }

        /// <summary>
        /// Integer with a default of 300 when nothing has been saved.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("300")]
        public int WebApiNewOrderCountdown {
            get { return ((int)(this["WebApiNewOrderCountdown"])); }
            set { this["WebApiNewOrderCountdown"] = value; }
        }

        /// <summary>
        /// Free text; the getter returns whatever string is stored, without checking it against a
        /// list.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string WebApiProvider {
            get { return ((string)(this["WebApiProvider"])); }
            set { this["WebApiProvider"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool WebApiSendStockUpdates {
            get { return ((bool)(this["WebApiSendStockUpdates"])); }
            set { this["WebApiSendStockUpdates"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string magento_Url {
            get { return ((string)(this["magento_Url"])); }
            set { this["magento_Url"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string magento_Username {
            get { return ((string)(this["magento_Username"])); }
            set { this["magento_Username"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string magento_ApiKey {
            get { return ((string)(this["magento_ApiKey"])); }
            set { this["magento_ApiKey"] = value; }
        }

        /// <summary>
        /// A DateTime built from the attribute's default text when the user has saved none. The
        /// other start-date setting below has the same default.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("2000-01-01")]
        public DateTime magento_DateStart {
            get { return ((DateTime)(this["magento_DateStart"])); }
            set { this["magento_DateStart"] = value; }
        }

        /// <summary>
        /// Integer with a default of 100 when nothing has been saved.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("100")]
        public int magento_UpdateBatchSize {
            get { return ((int)(this["magento_UpdateBatchSize"])); }
            set { this["magento_UpdateBatchSize"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string prestashop_ApiKey {
            get { return ((string)(this["prestashop_ApiKey"])); }
            set { this["prestashop_ApiKey"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("2000-01-01")]
        public DateTime prestashop_DateStart {
            get { return ((DateTime)(this["prestashop_DateStart"])); }
            set { this["prestashop_DateStart"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string prestashop_Url {
            get { return ((string)(this["prestashop_Url"])); }
            set { this["prestashop_Url"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string prestashop_Username {
            get { return ((string)(this["prestashop_Username"])); }
            set { this["prestashop_Username"] = value; }
        }
    }
}
