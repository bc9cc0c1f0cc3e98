using System.Collections.Generic;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// The items under their minimum, under store and department (category, vendor): on hand, on
    /// order, minimum and maximum, the units that reach them, and the units sold, with the totals.
    /// </summary>
    public class xrSuggestedOrder : xrListReport
    {
        public xrSuggestedOrder() : base("Suggested Order") { }

        public void SetupDataBindings(List<cSuggestedOrderData> pData)
        {
            GroupBy("Group");
            Bind(pData,
                new Column("Sku", "Item #", 85F),
                new Column("MfgPartNum", "Mfg Part #", 75F),
                new Column("Description", "Description", 150F),
                new Column("OnHandQty", "OH", 40F, "{0:n0}", true),
                new Column("OnOrderQty", "OO", 40F, "{0:n0}", true),
                new Column("Min", "Min", 40F, "{0:n0}", true),
                new Column("Max", "Max", 40F, "{0:n0}", true),
                new Column("MinSum", "To Min", 55F, "{0:n0}", true),
                new Column("MaxSum", "To Max", 55F, "{0:n0}", true),
                new Column("MTD", "MTD", 60F, "{0:n0}", true),
                new Column("YTD", "YTD", 60F, "{0:n0}", true),
                new Column("Past12", "Past 12", 70F, "{0:n0}", true));
        }
    }
}
