using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2
{
    /// <summary>
    /// The inventory profit margin report's entry point: each active item stocked in the filter's
    /// stores, its average cost, quantity on hand and price, and the margin a unit makes in money
    /// and as a percentage of the price, by store.
    /// </summary>
    public partial class XtraInvProfitMargin
    {
        /// <summary>One line of the report: an item in a store.</summary>
        public class cProfitMarginRow
        {
            public string StoreNum { get; set; }
            public string Sku { get; set; }
            public string Description { get; set; }
            public string Brand { get; set; }
            public decimal AvgCost { get; set; }
            public long LocationOHQty { get; set; }
            public decimal Price { get; set; }
            public decimal MarginDollar { get { return Price - AvgCost; } }
            public decimal MarginPerc { get { return Price == 0 ? 0 : Math.Round(100m * (Price - AvgCost) / Price, 2); } }
        }

        public static void RunReport(PersistenceManager pPersMgr)
        {
            ArrayList rows = BuildList(pPersMgr, CompanySettings.Default.mInvGroupFilter);
            cReportPreview.Show(rows, () =>
            {
                XtraInvProfitMargin report = new XtraInvProfitMargin();
                report.SetDataSourceAndBindings(rows, "Inventory Profit Margin", CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
                return report;
            });
        }

        /// <summary>The active items of the given stores (all stores when none is given), by store and SKU; the store's price when it has one.</summary>
        public static ArrayList BuildList(PersistenceManager pPersMgr, IList pStores)
        {
            RdbQuery query = new RdbQuery(typeof(InvStoreQuantity));
            if (pStores != null && pStores.Count > 0) query.AddClause(InvStoreQuantity.InvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            query.AddClause(InvStoreQuantity.InactiveEntityColumn, EntityQueryOp.EQ, false);

            List<cProfitMarginRow> rows = new List<cProfitMarginRow>();
            foreach (InvStoreQuantity qty in pPersMgr.GetEntities<InvStoreQuantity>(query))
            {
                Inventory item = qty.Inventory;
                if (item == null || cModelHelper.isNullEntity(item) || item.IsNonInventory) continue;
                rows.Add(new cProfitMarginRow
                {
                    StoreNum = qty.StoreName,
                    Sku = item.Sku,
                    Description = item.Description,
                    Brand = item.Brand,
                    AvgCost = item.AvgCost ?? item.Cost ?? 0m,
                    LocationOHQty = qty.LocationOHQty ?? 0,
                    Price = qty.StorePrice != 0 ? qty.StorePrice : (item.Price ?? qty.Price)
                });
            }
            return new ArrayList(rows.OrderBy(r => r.StoreNum).ThenBy(r => r.Sku).ToList());
        }
    }
}
