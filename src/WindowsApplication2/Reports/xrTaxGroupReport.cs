using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2.Reports
{
    /// <summary>The period's sales under each store and tax group, a line a tax rate with what it taxed and took (a sale taxed by two rates shows under both, so only the tax is totalled).</summary>
    public class xrTaxGroupReport : xrListReport
    {
        public xrTaxGroupReport(string pTitle) : base(pTitle) { }

        public void SetupDataBindings(List<cTaxReportData> pData, DateTime pStart, DateTime pEnd)
        {
            SetPeriod(pStart, pEnd);
            GroupBy("StoreTaxGroup");
            Bind(pData,
                new Column("RateName", "Tax Rate", 300F),
                new Column("Sales", "Sales Taxed", 150F, "{0:c2}"),
                new Column("Tax", "Tax", 150F, "{0:c2}", true));
        }
    }
}
