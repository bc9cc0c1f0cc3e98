using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// The on-order and back-order reports' entry point: the lines still due on open purchase
    /// orders (open, planned or shipped) of the filter's stores, a line an item, or a line a
    /// purchase order in the summaries. Back orders are the lines whose order is past its cancel
    /// date and still not received.
    /// </summary>
    public partial class cRetailBackOrderData
    {
        public static void RunReport(PersistenceManager pPersMgr, bool pBackOrdersOnly, bool pSummary, string pTitle)
        {
            List<cRetailBackOrderData> rows = BuildList(pPersMgr, CompanySettings.Default.mInvGroupFilter, pBackOrdersOnly, DateTime.Today);
            if (pSummary) rows = Summarize(rows);
            cReportPreview.Show(rows, () =>
            {
                Reports.xrRetailOrderDetail report = new Reports.xrRetailOrderDetail(pTitle);
                report.SetupDataBindings(rows, pSummary);
                return report;
            });
        }

        /// <summary>The quantities still due on open purchase orders of the given stores (all when none is given); back orders only: orders cancelled before pToday.</summary>
        public static List<cRetailBackOrderData> BuildList(PersistenceManager pPersMgr, IList pStores, bool pBackOrdersOnly, DateTime pToday)
        {
            List<cRetailBackOrderData> rows = new List<cRetailBackOrderData>();
            foreach (POHeader po in cPOHeader.getByStatus(cPoHelper.Status_AllOpen_List))
            {
                if (po.Inactive) continue;
                if (pBackOrdersOnly && !(po.CancelDate < pToday.Date)) continue;
                foreach (PODetail line in po.PODetails)
                {
                    long due = (long)Math.Round(cConvert.ToDecimal(line.QtyDue));
                    if (due <= 0) continue;
                    if (pStores != null && pStores.Count > 0 && !pStores.Contains(line.InvGroupId ?? 0)) continue;
                    Inventory item = line.Inventory;
                    bool hasItem = item != null && !cModelHelper.isNullEntity(item);
                    rows.Add(new cRetailBackOrderData
                    {
                        CancelDate = po.CancelDate,
                        CreateDate = po.CreateDate,
                        UpdatedDate = po.ModifyDate,
                        Status = po.Status,
                        PONumber = po.PoNumFull,
                        VendorName = po.VendorName,
                        Department = hasItem ? item.DepartmentName : "",
                        Category = hasItem ? item.CategoryName : "",
                        StyleNumber = line.ItemNumber ?? "",
                        StyleName = line.Description,
                        Description = line.Description,
                        Color = line.ItemAttribute,
                        Size = line.ItemSize,
                        Cost = cConvert.ToDecimal(line.Cost),
                        Retail = line.StorePrice != 0 ? line.StorePrice : line.RetailPrice,
                        Unit = due,
                        StoreName = po.StoreName
                    });
                }
            }
            return rows.OrderBy(r => r.StoreName).ThenBy(r => r.PONumber).ThenBy(r => r.StyleNumber).ToList();
        }

        /// <summary>A line a purchase order: its units due, and its cost and retail a unit on average.</summary>
        public static List<cRetailBackOrderData> Summarize(List<cRetailBackOrderData> pRows)
        {
            return pRows.GroupBy(r => r.StoreName + "|" + r.PONumber).Select(g =>
            {
                cRetailBackOrderData first = g.First();
                long units = g.Sum(r => r.Unit);
                return new cRetailBackOrderData
                {
                    CancelDate = first.CancelDate, CreateDate = first.CreateDate, UpdatedDate = first.UpdatedDate,
                    Status = first.Status, PONumber = first.PONumber, VendorName = first.VendorName, StoreName = first.StoreName,
                    StyleNumber = "", Description = g.Count() + " items",
                    Unit = units,
                    Cost = units == 0 ? 0 : g.Sum(r => r.ExtCost) / units,
                    Retail = units == 0 ? 0 : g.Sum(r => r.ExtRetail) / units
                };
            }).ToList();
        }
    }
}
