using System.Collections.Generic;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>Stock on hand a line a department, vendor, category or store: units, cost, retail, margin and shares of the totals.</summary>
    public class xrRetailInventorySummary : xrListReport
    {
        public xrRetailInventorySummary(string pTitle) : base(pTitle) { }

        public void SetupDataBindings(List<cRetailDepartmentData> pData, string pLineCaption)
        {
            Bind(pData,
                new Column("DeptName", pLineCaption, 170F),
                new Column("Quantity", "Units", 70F, "{0:n0}", true),
                new Column("PerctToTotalQty", "% Units", 70F, "{0:n2}"),
                new Column("CostAmount", "Cost", 100F, "{0:c2}", true),
                new Column("PerctToCostAmt", "% Cost", 70F, "{0:n2}"),
                new Column("RetailAmount", "Retail", 100F, "{0:c2}", true),
                new Column("PerctToRetailAmt", "% Retail", 70F, "{0:n2}"),
                new Column("Margin", "Margin", 70F, "{0:p1}"));
        }
    }
}
