// Settings group "AsyncSettings": background-query bookkeeping. A user-scoped settings class as the settings designer makes it;
// values are kept in the user's configuration file by Save().
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;

namespace WindowsApplication2.Settings {

    public sealed partial class AsyncSettings : ApplicationSettingsBase {

        /// <summary>
        /// One synchronized instance for the process, so different threads read and write the same
        /// values under one lock.
        /// </summary>
        private static AsyncSettings defaultInstance = ((AsyncSettings)(ApplicationSettingsBase.Synchronized(new AsyncSettings())));

        public static AsyncSettings Default {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Defaults to false until it is assigned and saved.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool ReceiptsUpdated {
            get { return ((bool)(this["ReceiptsUpdated"])); }
            set { this["ReceiptsUpdated"] = value; }
        }

        /// <summary>
        /// Each period (daily, weekly, monthly) has a DateTime with a fixed early default and a
        /// bool that defaults to false. They are separate settings, so code that changes one must
        /// also assign the other if both are to move.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("2000-01-01")]
        public DateTime WkstDailyLastAsync {
            get { return ((DateTime)(this["WkstDailyLastAsync"])); }
            set { this["WkstDailyLastAsync"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool WkstDailyTotalsUpdated {
            get { return ((bool)(this["WkstDailyTotalsUpdated"])); }
            set { this["WkstDailyTotalsUpdated"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("2000-01-01")]
        public DateTime WkstMonthlyLastAsync {
            get { return ((DateTime)(this["WkstMonthlyLastAsync"])); }
            set { this["WkstMonthlyLastAsync"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool WkstMonthlyTotalsUpdated {
            get { return ((bool)(this["WkstMonthlyTotalsUpdated"])); }
            set { this["WkstMonthlyTotalsUpdated"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("2000-01-01")]
        public DateTime WkstWeeklyLastAsync {
            get { return ((DateTime)(this["WkstWeeklyLastAsync"])); }
            set { this["WkstWeeklyLastAsync"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool WkstWeeklyTotalsUpdated {
            get { return ((bool)(this["WkstWeeklyTotalsUpdated"])); }
            set { this["WkstWeeklyTotalsUpdated"] = value; }
        }
    }
}
