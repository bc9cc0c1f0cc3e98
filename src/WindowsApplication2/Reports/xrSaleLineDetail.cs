using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2.Reports
{
    /// <summary>The void, defective, lost sale or demo lines of the period: per store, one line per item with its units, price, full price and cost, and their totals.</summary>
    public class xrSaleLineDetail : xrListReport
    {
        public xrSaleLineDetail(string pTitle) : base(pTitle) { }

        public void SetupDataBindings(List<cSaleLineDetail> pData, DateTime pStart, DateTime pEnd)
        {
            SetPeriod(pStart, pEnd);
            GroupBy("StoreName");
            Bind(pData,
                new Column("ItemNumber", "Item #", 90F),
                new Column("Description", "Description", 180F),
                new Column("DepartmentName", "Department", 110F),
                new Column("VendorName", "Vendor", 110F),
                new Column("Quantity", "Qty", 50F, "{0:0.##}", true),
                new Column("ExtPrice", "Ext Price", 80F, "{0:c2}", true),
                new Column("OrigExtPrice", "Full Price", 75F, "{0:c2}", true),
                new Column("ExtCost", "Ext Cost", 75F, "{0:c2}", true));
        }
    }
}
