/*
 * Prints the drawer counts through the xrListReport base: SetupDataBindings sets the report
 * period, groups by store name and binds fifteen columns, the denominations as whole counts and
 * Other and Counted as currency.
 */
using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2.Reports
{
    /// <summary>The drawer counts of the period's Z-outs under each store: bills and coins counted, other denominations and the total.</summary>
    public class xrCashDrawerCount : xrListReport
    {
        /// <summary>
        /// Landscape because the columns add up to 915 units wide: 110 + 95 + 100, ten denomination
        /// columns of 45, then 70 and 90.
        /// </summary>
        public xrCashDrawerCount() : base("Cash Drawer Count") { Landscape = true; }

        /// <summary>
        /// pData goes to Bind as given; this class neither sorts it nor filters it by the dates,
        /// which only go to SetPeriod.
        /// </summary>
        public void SetupDataBindings(List<cCashDrawerCountData> pData, DateTime pStart, DateTime pEnd)
        {
            SetPeriod(pStart, pEnd);
            GroupBy("StoreName");
            Bind(pData,
                new Column("TimeStamp", "Date / Time", 110F, "{0:g}"),
                new Column("WorkStation", "Workstation", 95F),
                new Column("EmployeeName", "Employee", 100F),
                new Column("Hundreds", "$100", 45F, "{0:n0}", true),
                new Column("Fifties", "$50", 45F, "{0:n0}", true),
                new Column("Twenties", "$20", 45F, "{0:n0}", true),
                new Column("Tens", "$10", 45F, "{0:n0}", true),
                new Column("Fives", "$5", 45F, "{0:n0}", true),
                new Column("Ones", "$1", 45F, "{0:n0}", true),
                new Column("Quarters", "25c", 45F, "{0:n0}", true),
                new Column("Dimes", "10c", 45F, "{0:n0}", true),
                new Column("Nickels", "5c", 45F, "{0:n0}", true),
                new Column("Pennies", "1c", 45F, "{0:n0}", true),
                new Column("Other", "Other", 70F, "{0:c2}", true),
                new Column("Counted", "Counted", 90F, "{0:c2}", true));
        }
    }
}
