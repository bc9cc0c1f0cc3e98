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
    /// The retail inventory summaries' entry point: the stock on hand in the filter's stores, a
    /// line a department (or vendor, category or store), its units, cost and retail value and each
    /// one's share of the totals.
    /// </summary>
    public partial class cRetailDepartmentData
    {
        /// <summary>What a summary line stands for.</summary>
        public enum eSummaryBy { Department, Vendor, Category, Store }

        public static void RunReport(PersistenceManager pPersMgr, eSummaryBy pBy, string pTitle)
        {
            List<cRetailDepartmentData> rows = BuildList(pPersMgr, CompanySettings.Default.mInvGroupFilter, pBy);
            cReportPreview.Show(rows, () =>
            {
                Reports.xrRetailInventorySummary report = new Reports.xrRetailInventorySummary(pTitle);
                report.SetupDataBindings(rows, pBy.ToString());
                return report;
            });
        }

        /// <summary>The active items' stock in the given stores (all stores when none is given), summed a line per pBy.</summary>
        public static List<cRetailDepartmentData> BuildList(PersistenceManager pPersMgr, IList pStores, eSummaryBy pBy)
        {
            RdbQuery query = new RdbQuery(typeof(InvStoreQuantity));
            if (pStores != null && pStores.Count > 0) query.AddClause(InvStoreQuantity.InvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            query.AddClause(InvStoreQuantity.InactiveEntityColumn, EntityQueryOp.EQ, false);

            Dictionary<string, cRetailDepartmentData> lines = new Dictionary<string, cRetailDepartmentData>();
            foreach (InvStoreQuantity qty in pPersMgr.GetEntities<InvStoreQuantity>(query))
            {
                long onHand = qty.LocationOHQty ?? 0;
                if (onHand == 0) continue;
                string name;
                switch (pBy)
                {
                    case eSummaryBy.Vendor: name = qty.VendorName; break;
                    case eSummaryBy.Category: name = qty.Category; break;
                    case eSummaryBy.Store: name = qty.StoreName; break;
                    default: name = qty.Department; break;
                }
                name = string.IsNullOrEmpty(name) ? "(none)" : name.Trim();
                cRetailDepartmentData line;
                if (!lines.TryGetValue(name, out line))
                {
                    line = new cRetailDepartmentData { DeptName = name, DeptCode = pBy == eSummaryBy.Store ? (qty.InvGroupId ?? 0) : lines.Count + 1 };
                    lines.Add(name, line);
                }
                line.Quantity += onHand;
                line.CostAmount += onHand * qty.Cost;
                line.RetailAmount += onHand * qty.Price;
            }

            List<cRetailDepartmentData> rows = lines.Values.OrderBy(l => l.DeptName).ToList();
            long totalQty = rows.Sum(l => l.Quantity);
            decimal totalCost = rows.Sum(l => l.CostAmount);
            decimal totalRetail = rows.Sum(l => l.RetailAmount);
            foreach (cRetailDepartmentData line in rows)
            {
                // Shares as percentages of the report's totals.
                line.PerctToTotalQty = totalQty == 0 ? 0 : Math.Round(100m * line.Quantity / totalQty, 2);
                line.PerctToCostAmt = totalCost == 0 ? 0 : Math.Round(100m * line.CostAmount / totalCost, 2);
                line.PerctToRetailAmt = totalRetail == 0 ? 0 : Math.Round(100m * line.RetailAmount / totalRetail, 2);
            }
            return rows;
        }
    }
}
