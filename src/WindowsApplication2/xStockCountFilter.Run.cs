using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2
{
    namespace InvForms
    {
        /// <summary>
        /// The stock count report's entry point: the filter picks the store, the departments,
        /// categories and vendors and the item locations to count; the store's active items that
        /// match are listed by location with what the system has on hand and a blank to write the
        /// count in, as a printout or, when the filter asks for it, as a grid.
        /// </summary>
        public partial class xStockCountFilter
        {
            /// <summary>One line of the count sheet.</summary>
            public class cStockCountRow
            {
                public string ItemLocation { get; set; }
                public string Sku { get; set; }
                public string Description { get; set; }
                public string Size { get; set; }
                public string Attribute { get; set; }
                public string VendorName { get; set; }
                public long OnHand { get; set; }
                public string Counted { get; set; }
            }

            public static void RunReport(PersistenceManager pPersMgr)
            {
                cStockCountFilter filter = ShowForm(pPersMgr);
                if (filter == null || filter.InvGroupId == null) return;
                List<cStockCountRow> rows = BuildList(pPersMgr, filter);
                // With rows, a grid when the filter asks for one; otherwise the printout (or the no-data message).
                if (filter.ShowAsGrid && rows.Count > 0)
                {
                    using (Reports.xGridReportForm form = new Reports.xGridReportForm("Stock Count Report", rows)) form.ShowDialog();
                    return;
                }
                cReportPreview.Show(rows, () =>
                {
                    Reports.xrStockCount report = new Reports.xrStockCount();
                    report.SetupDataBindings(rows, cPersistenceHelper.GetInvGroups_All(pPersMgr).FirstOrDefault(g => g.InvGroupId == filter.InvGroupId));
                    return report;
                });
            }

            /// <summary>The store's active items that pass the filter, ordered by item location and SKU.</summary>
            public static List<cStockCountRow> BuildList(PersistenceManager pPersMgr, cStockCountFilter pFilter)
            {
                RdbQuery query = new RdbQuery(typeof(InvStoreQuantity));
                query.AddClause(InvStoreQuantity.InvGroupIdEntityColumn, EntityQueryOp.EQ, pFilter.InvGroupId);
                query.AddClause(InvStoreQuantity.InactiveEntityColumn, EntityQueryOp.EQ, false);

                List<cStockCountRow> rows = new List<cStockCountRow>();
                foreach (InvStoreQuantity qty in pPersMgr.GetEntities<InvStoreQuantity>(query))
                {
                    Inventory item = qty.Inventory;
                    if (item == null || cModelHelper.isNullEntity(item) || item.IsNonInventory) continue;
                    if (pFilter.DepartmentCodes.Count > 0 && !pFilter.DepartmentCodes.Contains(item.DepartmentCode ?? 0)) continue;
                    if (string.IsNullOrEmpty(item.CategoryCode))
                    {
                        if (!pFilter.CategoryNullInclude) continue;
                    }
                    else if (pFilter.CategoryCodes.Count > 0 && !pFilter.CategoryCodes.Contains(item.CategoryCode)) continue;
                    if (pFilter.VendorCodes.Count > 0 && !pFilter.VendorCodes.Contains(item.VendorCode)) continue;
                    if (!LocationFits(pFilter.ItemLoc1Use, pFilter.ItemLoc1, qty.ItemLoc1) || !LocationFits(pFilter.ItemLoc2Use, pFilter.ItemLoc2, qty.ItemLoc2)
                        || !LocationFits(pFilter.ItemLoc3Use, pFilter.ItemLoc3, qty.ItemLoc3) || !LocationFits(pFilter.ItemLoc4Use, pFilter.ItemLoc4, qty.ItemLoc4)
                        || !LocationFits(pFilter.ItemLoc5Use, pFilter.ItemLoc5, qty.ItemLoc5) || !LocationFits(pFilter.ItemLoc6Use, pFilter.ItemLoc6, qty.ItemLoc6)) continue;

                    rows.Add(new cStockCountRow
                    {
                        ItemLocation = string.Join(" ", new[] { qty.ItemLoc1, qty.ItemLoc2, qty.ItemLoc3, qty.ItemLoc4, qty.ItemLoc5, qty.ItemLoc6 }.Where(l => !string.IsNullOrWhiteSpace(l)).Select(l => l.Trim())),
                        Sku = item.Sku,
                        Description = item.Description,
                        Size = item.Size,
                        Attribute = item.Attribute,
                        VendorName = item.VendorName,
                        OnHand = qty.LocationOHQty ?? 0,
                        Counted = ""
                    });
                }
                return rows.OrderBy(r => r.ItemLocation).ThenBy(r => r.Sku).ToList();
            }

            /// <summary>An item location that the filter uses must start with the text typed for it.</summary>
            static bool LocationFits(bool pUse, string pWanted, string pValue)
            {
                if (!pUse || string.IsNullOrEmpty(pWanted)) return true;
                return (pValue ?? "").Trim().StartsWith(pWanted.Trim(), StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
