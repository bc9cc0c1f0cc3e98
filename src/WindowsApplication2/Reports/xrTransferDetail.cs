/*
 * Lays out the items of a period's transfers, with the item number, description, size, attribute,
 * units and extended cost. Rows are grouped under each transfer's title, and only Units and Cost
 * carry the true flag.
 */
using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2.Reports
{
    /// <summary>The items of the period's transfers under each transfer, with their units and cost and the totals.</summary>
    public class xrTransferDetail : xrListReport
    {
        public xrTransferDetail() : base("Transfer Detail") { }

        public void SetupDataBindings(List<cTransferReportData> pData, DateTime pStart, DateTime pEnd)
        {
            SetPeriod(pStart, pEnd);
            GroupBy("TransferTitle");
            Bind(pData,
                new Column("Sku", "Item #", 110F),
                new Column("Description", "Description", 230F),
                new Column("Size", "Size", 80F),
                new Column("Attribute", "Attribute", 90F),
                new Column("Quantity", "Units", 80F, "{0:n0}", true),
                new Column("ExtCost", "Cost", 100F, "{0:c2}", true));
        }
    }
}
