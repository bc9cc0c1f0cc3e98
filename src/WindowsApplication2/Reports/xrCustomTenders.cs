using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>The payments of the period taken with the company's own tender types, under each type, with their totals.</summary>
    public class xrCustomTenders : xrListReport
    {
        public xrCustomTenders() : base("Custom Tenders") { }

        public void SetupDataBindings(List<cTenderData> pData, DateTime pStart, DateTime pEnd)
        {
            SetPeriod(pStart, pEnd);
            GroupBy("TenderType");
            Bind(pData,
                new Column("TimeStamp", "Date / Time", 150F),
                new Column("DocNameFull", "Document", 140F),
                new Column("StoreName", "Store", 150F),
                new Column("CustomerId", "Customer ID", 90F),
                new Column("CustomerName", "Customer", 140F),
                new Column("Amount", "Amount", 100F, "{0:c2}", true));
        }
    }
}
