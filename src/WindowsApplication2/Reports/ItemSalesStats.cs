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

        /// <summary>One row per item for the receipt lines sold from pStart up to pEnd, best sellers (by sales) first.</summary>
        public static List<ItemSalesStats> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd)
        {
            return BuildList(pPersMgr, pStart, pEnd, null);
        }

        /// <summary>The same, for the stores (inventory groups) given; all stores when none is given.</summary>
        public static List<ItemSalesStats> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, System.Collections.IList pInvGroupIds)
        {
            var rows = new Dictionary<string, ItemSalesStats>();
            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            if (pInvGroupIds != null && pInvGroupIds.Count > 0)
                query.AddClause(ReceiptDetail.InvGroupIdEntityColumn, EntityQueryOp.In, pInvGroupIds);
            foreach (ReceiptDetail detail in pPersMgr.GetEntities<ReceiptDetail>(query))
            {
                string key = detail.ItemNum != null ? detail.ItemNum.ToString() : "#" + detail.Barcode;
                ItemSalesStats row;
                if (!rows.TryGetValue(key, out row)) rows.Add(key, row = new ItemSalesStats(detail));
                row.Update(detail);
            }
            var result = new List<ItemSalesStats>(rows.Values);
            result.Sort((a, b) => b.SaleDollars.CompareTo(a.SaleDollars));
            return result;
        }
    }
}
