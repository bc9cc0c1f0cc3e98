using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// One row of the item sales report: an item's units, sales and cost over the report's dates,
    /// and its margin.
    /// </summary>
    public class ItemSalesStats
    {
        public ItemSalesStats(ReceiptDetail pDetail)
        {
            ItemNum = pDetail.ItemNum;
            Sku = string.IsNullOrEmpty(pDetail.ItemSku) ? pDetail.Barcode : pDetail.ItemSku;
            Description = pDetail.Description;
        }

        /// <summary>The group (department, brand...) the row is listed under; null when the report isn't grouped.</summary>
        public string Group { get; set; }
        public long? ItemNum { get; set; }
        public string Sku { get; set; }
        public string Description { get; set; }
        public decimal Quantity { get; set; }
        public decimal SaleDollars { get; set; }
        public decimal ExtCost { get; set; }
        public decimal Margin { get { return SaleDollars - ExtCost; } }
        /// <summary>Margin as a fraction of sales (the report formats it as a percentage); 0 without sales.</summary>
        public decimal MarginPerc { get { return SaleDollars == 0 ? 0 : Math.Round(Margin / SaleDollars, 4); } }

        /// <summary>Adds one receipt line: its units, its adjusted price and its cost (unit cost times units).</summary>
        public void Update(ReceiptDetail pDetail)
        {
            decimal qty = cConvert.ToDecimal(pDetail.Quantity);
            Quantity += qty;
            SaleDollars += pDetail.ExtPriceAdj;
            ExtCost += cConvert.ToDecimal(pDetail.Cost) * qty;
        }

        /// <summary>One row per item for the sale and return lines from pStart up to pEnd, best sellers (by sales) first.</summary>
        public static List<ItemSalesStats> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd)
        {
            return BuildList(pPersMgr, pStart, pEnd, null);
        }

        /// <summary>The same, for the stores (inventory groups) given; all stores when none is given.</summary>
        public static List<ItemSalesStats> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, System.Collections.IList pInvGroupIds)
        {
            return BuildList(pPersMgr, pStart, pEnd, pInvGroupIds, null);
        }

        /// <summary>The same, each item's line under the group pGroup names for it (when given): by group, then best sellers first.</summary>
        public static List<ItemSalesStats> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, System.Collections.IList pInvGroupIds, Func<ReceiptDetail, string> pGroup)
        {
            var rows = new Dictionary<string, ItemSalesStats>();
            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            if (pInvGroupIds != null && pInvGroupIds.Count > 0)
                query.AddClause(ReceiptDetail.InvGroupIdEntityColumn, EntityQueryOp.In, pInvGroupIds);
            query.AddClause(cPersistenceHelper.ReceiptTypeClause);
            foreach (ReceiptDetail detail in pPersMgr.GetEntities<ReceiptDetail>(query))
            {
                string group = pGroup == null ? null : cString.Trim(pGroup(detail));
                string key = group + "|" + (detail.ItemNum != null ? detail.ItemNum.ToString() : "#" + detail.Barcode);
                ItemSalesStats row;
                if (!rows.TryGetValue(key, out row)) rows.Add(key, row = new ItemSalesStats(detail) { Group = group });
                row.Update(detail);
            }
            var result = new List<ItemSalesStats>(rows.Values);
            result.Sort((a, b) =>
            {
                int c = string.Compare(a.Group, b.Group, StringComparison.CurrentCultureIgnoreCase);
                return c != 0 ? c : b.SaleDollars.CompareTo(a.SaleDollars);
            });
            return result;
        }
    }
}
