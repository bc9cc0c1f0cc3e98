using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// The retail sales 52 week report's entry point: for each department, the 52 weeks (Sunday to
    /// Saturday) that end with the week of the filter's end date, each week's units, sales and cost
    /// in the filter's stores beside the same week a year before (52 weeks back). Weeks without
    /// sales in either year are left out.
    /// </summary>
    public partial class cRetailSalesByWeek
    {
        public const int Weeks = 52;

        public static void RunReport(PersistenceManager pPersMgr)
        {
            DateTime end = CompanySettings.Default.mDateFilter1end;
            List<cRetailSalesByWeek> rows = BuildList(pPersMgr, end, CompanySettings.Default.mInvGroupFilter);
            cReportPreview.Show(rows, () =>
            {
                Reports.xrRetailSalesByWeek report = new Reports.xrRetailSalesByWeek();
                report.SetupDataBindings(rows);
                return report;
            });
        }

        /// <summary>The department weeks up to the week of pEnd, in the given stores (all stores when none is given).</summary>
        public static List<cRetailSalesByWeek> BuildList(PersistenceManager pPersMgr, DateTime pEnd, IList pStores)
        {
            DateTime lastWeek = pEnd.Date.AddDays(-(int)pEnd.DayOfWeek);
            DateTime first = lastWeek.AddDays(-7 * (Weeks - 1));
            DateTime firstLst = first.AddDays(-7 * Weeks);

            RdbQuery deptQuery = new RdbQuery(typeof(Departments));
            deptQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            List<Departments> departments = pPersMgr.GetEntities<Departments>(deptQuery).OrderBy(d => d.Description).ToList();

            Dictionary<string, cRetailSalesByWeek> rows = new Dictionary<string, cRetailSalesByWeek>();
            RdbQuery lines = new RdbQuery(typeof(ReceiptDetail));
            lines.AddClause(ReceiptDetail.SaleDateEntityColumn, EntityQueryOp.Between, firstLst, lastWeek.AddDays(7).AddMilliseconds(-1));
            lines.AddClause(cReceiptHeaderHelper.ReceiptTypeSaleReturn);
            if (pStores != null && pStores.Count > 0) lines.AddClause(ReceiptDetail.InvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            foreach (ReceiptDetail line in pPersMgr.GetEntities<ReceiptDetail>(lines))
            {
                Departments dept = departments.Find(d => d.DepartmentCode == line.DepartmentCode)
                    ?? departments.Find(d => string.Equals(d.Description, line.DepartmentName, StringComparison.OrdinalIgnoreCase));
                if (dept == null) continue;
                DateTime sold = cConvert.ToDateTime(line.SaleDate);
                bool lastYear = sold < first;
                int week = (int)((sold.Date - (lastYear ? firstLst : first)).TotalDays / 7);
                string key = dept.DepartmentCode + "|" + week;
                cRetailSalesByWeek row;
                if (!rows.TryGetValue(key, out row))
                {
                    row = new cRetailSalesByWeek(week + 1, first.AddDays(7 * week), dept);
                    rows.Add(key, row);
                }
                decimal qty = cConvert.ToDecimal(line.Quantity);
                decimal sales = cConvert.ToDecimal(line.ExtPrice);
                decimal cost = cConvert.ToDecimal(line.Cost) * qty;
                if (lastYear) { row.TotalQtySoldLst += qty; row.RetailSalesLst += sales; row.CostAmtLst += cost; }
                else { row.TotalQtySold += qty; row.RetailSales += sales; row.CostAmt += cost; }
            }
            return rows.Values.OrderBy(r => r.DepartmentName).ThenBy(r => r.WeekNo).ToList();
        }
    }
}
