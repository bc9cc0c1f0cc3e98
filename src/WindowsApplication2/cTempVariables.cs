/*
 * Holds static values that keep their state for the life of the process and are shared across
 * forms. They include a PO creation start time, report and filter selections such as inventory
 * group ids, store names and a customer id prefix, and ar_ balance display flags that all start as
 * true.
 */
using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2 {
    public static class cTempVariables {
        public static DateTime CreatePoStartTime { get; set; }

        public static string report_ItemsSoldByCust_ItemNumber { get; set; }

        /// <summary>
        /// A plain field rather than a property, with 0 as its starting value.
        /// </summary>
        public static long selectedInvGroupId = 0;

        public static List<long> InvGroupId_FilterList { get; set; } = new List<long>();

        public static List<string> StoreNameList { get; set; } = new List<string>();

        public static bool ar_ShowCarryOverBalances { get; set; } = true;

        public static bool ar_ShowNegativeBalances { get; set; } = true;

        public static bool ar_ShowPositiveBlances { get; set; } = true;

        public static bool ar_ShowZeroBalances { get; set; } = true;

        public static string CustomerId_StartsWith { get; set; } = "";

    }   // End Class cTempVariables
}
