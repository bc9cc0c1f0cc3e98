using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2.Reports
{
    /// <summary>The items whose price changed in the period: when, the old and new price, and who changed it.</summary>
    public class xrPriceChangeHistory : xrListReport
    {
        public xrPriceChangeHistory() : base("Price Change History") { }

        public void SetupDataBindings(List<cPriceChangeHistoryData> pData, DateTime pStart, DateTime pEnd)
        {
            SetPeriod(pStart, pEnd);
            Bind(pData,
                new Column("Sku", "Item #", 100F),
                new Column("Description", "Description", 210F),
                new Column("Employee", "Changed By", 100F),
                new Column("TimeStamp", "Changed", 140F, "{0:g}"),
                new Column("OldVal", "Old Price", 110F, "{0}"),
                new Column("NewVal", "New Price", 110F, "{0}"));
        }
    }
}
