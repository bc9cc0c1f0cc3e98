/*
 * Lays out each employee's spiff sales for a period, one group per employee name, with the
 * document, item, date, quantity, sale amount, the spiff per item and its extended total. The base
 * list report is given the period first, then the grouping field, then the rows and their columns.
 */
using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2.Reports
{
    /// <summary>The items with an employee spiff that each employee sold, with the spiff earned and the totals.</summary>
    public class xrSpiffReport : xrListReport
    {
        public xrSpiffReport() : base("Spiff Report") { }

        public void SetupDataBindings(List<cSpiffData> pData, DateTime pStart, DateTime pEnd)
        {
            SetPeriod(pStart, pEnd);
            GroupBy("EmployeeName");
            // Only Quantity, Sales and Spiff Total carry the true flag; the per-item Spiff column
            // does not, since adding up a rate across rows gives no meaningful figure.
            Bind(pData,
                new Column("DocNum", "Document", 110F),
                new Column("ItemNumber", "Item #", 90F),
                new Column("Description", "Description", 170F),
                new Column("Date", "Date", 80F, "{0:d}"),
                new Column("Quantity", "Qty", 50F, "{0:n0}", true),
                new Column("SaleAmt", "Sales", 90F, "{0:c2}", true),
                new Column("SpiffAmt", "Spiff", 80F, "{0:c2}"),
                new Column("ExtAmt", "Spiff Total", 90F, "{0:c2}", true));
        }
    }
}
