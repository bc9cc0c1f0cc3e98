/*
 * Binds the 52-week sales rows grouped by department, showing each week's units, sales and margin
 * beside last year's figures for the same week.
 */
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>Each department's weeks: units, sales and margin this year beside the same week last year.</summary>
    public class xrRetailSalesByWeek : xrListReport
    {
        public xrRetailSalesByWeek() : base("Retail Sales 52 Week") { }

        public void SetupDataBindings(List<cRetailSalesByWeek> pData)
        {
            GroupBy("DepartmentName");
            // Units and sales carry the trailing true flag. The two margin columns do not, and
            // they use two decimals, so 25.6 prints as 25.60.
            Bind(pData,
                new Column("WeekNo", "Week", 40F),
                new Column("StartDate", "Week Of", 80F, "{0:d}"),
                new Column("TotalQtySold", "Units", 70F, "{0:n0}", true),
                new Column("RetailSales", "Sales", 100F, "{0:c2}", true),
                new Column("Margin", "Margin", 70F, "{0:n2}"),
                new Column("TotalQtySoldLst", "Units LY", 70F, "{0:n0}", true),
                new Column("RetailSalesLst", "Sales LY", 100F, "{0:c2}", true),
                new Column("MarginLst", "Margin LY", 70F, "{0:n2}"));
        }
    }
}
