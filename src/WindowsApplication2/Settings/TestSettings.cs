// Settings group "TestSettings": switches for alternative code paths. A user-scoped settings class as the settings designer makes it;
// values are kept in the user's configuration file by Save().
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;

namespace WindowsApplication2.Settings {

    public sealed partial class TestSettings : ApplicationSettingsBase {

        /// <summary>
        /// Every flag below is read through this single synchronized instance, so a value set on
        /// one thread is seen by all others in the same run. It reaches the user's configuration
        /// file only after Save.
        /// </summary>
        private static TestSettings defaultInstance = ((TestSettings)(ApplicationSettingsBase.Synchronized(new TestSettings())));

        public static TestSettings Default {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Each boolean flag defaults to the text "False", which is converted to false. The
        /// alternative path it guards stays off unless true is assigned in code or loaded from the
        /// user's stored settings. Because the settings are user-scoped, turning a flag on affects
        /// only the Windows user whose file holds it.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool AltInvFilter {
            get { return ((bool)(this["AltInvFilter"])); }
            set { this["AltInvFilter"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool ArStatementPrintAlt {
            get { return ((bool)(this["ArStatementPrintAlt"])); }
            set { this["ArStatementPrintAlt"] = value; }
        }

        /// <summary>
        /// This flag and the page size that follows are separate settings. Turning the flag on
        /// leaves the page size at whatever value is stored.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool AsyncUsePagedQueries {
            get { return ((bool)(this["AsyncUsePagedQueries"])); }
            set { this["AsyncUsePagedQueries"] = value; }
        }

        /// <summary>
        /// The page size holds 1000 unless a stored user value overrides it. Nothing here checks
        /// its range, so a zero or negative stored value reaches callers as it is.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("1000")]
        public int AsyncUsePagedQueriesPageSize {
            get { return ((int)(this["AsyncUsePagedQueriesPageSize"])); }
            set { this["AsyncUsePagedQueriesPageSize"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool BiAltLoad {
            get { return ((bool)(this["BiAltLoad"])); }
            set { this["BiAltLoad"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool BiLoadFromDatabase {
            get { return ((bool)(this["BiLoadFromDatabase"])); }
            set { this["BiLoadFromDatabase"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool BiV2DaySplit {
            get { return ((bool)(this["BiV2DaySplit"])); }
            set { this["BiV2DaySplit"] = value; }
        }

        /// <summary>
        /// The getter casts the indexer's object to bool. A stored entry that cannot be converted
        /// to bool makes the read throw instead of falling back to false.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool DisableAsyncs {
            get { return ((bool)(this["DisableAsyncs"])); }
            set { this["DisableAsyncs"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool EnableArFinance {
            get { return ((bool)(this["EnableArFinance"])); }
            set { this["EnableArFinance"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool EnableQbDirectImport {
            get { return ((bool)(this["EnableQbDirectImport"])); }
            set { this["EnableQbDirectImport"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool HistoryCutoff {
            get { return ((bool)(this["HistoryCutoff"])); }
            set { this["HistoryCutoff"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool ProductSalesBiAlt {
            get { return ((bool)(this["ProductSalesBiAlt"])); }
            set { this["ProductSalesBiAlt"] = value; }
        }

        /// <summary>
        /// Renaming a property here also means changing both indexer strings inside it. The indexer
        /// finds values by this name, and an unknown name throws a
        /// SettingsPropertyNotFoundException on first access.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool QBConsolidateStoreDate {
            get { return ((bool)(this["QBConsolidateStoreDate"])); }
            set { this["QBConsolidateStoreDate"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool ReceiveMiscDiscCheck {
            get { return ((bool)(this["ReceiveMiscDiscCheck"])); }
            set { this["ReceiveMiscDiscCheck"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool ReceiveMiscForceRefetch {
            get { return ((bool)(this["ReceiveMiscForceRefetch"])); }
            set { this["ReceiveMiscForceRefetch"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool SalesBiMonthlyQuery {
            get { return ((bool)(this["SalesBiMonthlyQuery"])); }
            set { this["SalesBiMonthlyQuery"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool ShowCustomTenders {
            get { return ((bool)(this["ShowCustomTenders"])); }
            set { this["ShowCustomTenders"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool SoApplyShipLocationTax {
            get { return ((bool)(this["SoApplyShipLocationTax"])); }
            set { this["SoApplyShipLocationTax"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool StoreSalesMetricAlt {
            get { return ((bool)(this["StoreSalesMetricAlt"])); }
            set { this["StoreSalesMetricAlt"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool SubTransferAlt {
            get { return ((bool)(this["SubTransferAlt"])); }
            set { this["SubTransferAlt"] = value; }
        }

        /// <summary>
        /// Assigning to a flag changes only the in-memory value for this run. Code that needs the
        /// choice to survive a restart must call Save afterwards.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool TransferQtyImmediateSave {
            get { return ((bool)(this["TransferQtyImmediateSave"])); }
            set { this["TransferQtyImmediateSave"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool TransferSaveRelevantOnly {
            get { return ((bool)(this["TransferSaveRelevantOnly"])); }
            set { this["TransferSaveRelevantOnly"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool UseSqlEntityUpdate {
            get { return ((bool)(this["UseSqlEntityUpdate"])); }
            set { this["UseSqlEntityUpdate"] = value; }
        }

        /// <summary>
        /// The key keeps the property's lowercase spelling. Keep the two identical if either one is
        /// changed, so the indexer still finds the stored value.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool useServiceIntake {
            get { return ((bool)(this["useServiceIntake"])); }
            set { this["useServiceIntake"] = value; }
        }
    }
}
