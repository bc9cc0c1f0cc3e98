using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes.Reporting
{
    /// <summary>
    /// Suggested order: the stores' active items with less on hand than their minimum, for the
    /// items the filter chose, with what it takes to reach the minimum and the maximum, and the
    /// units of sale and return lines in the month, the year and the twelve months up to the day
    /// given (the filter's end date, which starts as today).
    /// </summary>
    public class cSuggestedOrderData
    {
        public string StoreName { get; set; }
        /// <summary>The group the report heads the line with: store and department, in the order asked.</summary>
        public string Group { get; set; }
        public string Sku { get; set; }
        public string MfgPartNum { get; set; }
        public string Description { get; set; }
        public long OnHandQty { get; set; }
        public long OnOrderQty { get; set; }
        public decimal Min { get; set; }
        public decimal Max { get; set; }
        /// <summary>Units short of the minimum, e.g. min 10 with 4 on hand gives 6 (on order is not taken off).</summary>
        public decimal MinSum { get { return Min - OnHandQty; } }
        public decimal MaxSum { get { return Max - OnHandQty; } }
        public decimal MTD { get; set; }
        public decimal YTD { get; set; }
        public decimal Past12 { get; set; }

        public static List<cSuggestedOrderData> BuildList(PersistenceManager pPersMgr, DateTime pAsOf, IList pStores, cInvItemFilter pItems, bool pGroupStoreFirst)
        {
            RdbQuery query = new RdbQuery(typeof(InvStoreQuantity));
            if (pStores != null && pStores.Count > 0)
                query.AddClause(InvStoreQuantity.InvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            query.AddClause(InvStoreQuantity.InactiveEntityColumn, EntityQueryOp.EQ, false);
            var rows = new Dictionary<Tuple<long, long>, cSuggestedOrderData>();
            foreach (InvStoreQuantity quantity in pPersMgr.GetEntities<InvStoreQuantity>(query))
            {
                if ((quantity.LocationOHQty ?? 0) >= quantity.Min) continue;
                Inventory item = quantity.Inventory;
                if (!pItems.Passes(item)) continue;
                var key = Tuple.Create(quantity.InvGroupId ?? 0, quantity.ItemNum);
                cSuggestedOrderData row;
                if (rows.TryGetValue(key, out row))
                {
                    // Two rows of one item in one store: their quantities add up.
                    row.OnHandQty += quantity.LocationOHQty ?? 0;
                    row.OnOrderQty += quantity.OnOrderQty ?? 0;
                    continue;
                }
                InvGroup store = pPersMgr.GetEntity<InvGroup>(new PrimaryKey(typeof(InvGroup), key.Item1));
                row = new cSuggestedOrderData
                {
                    StoreName = store == null || store.IsNullEntity ? cString.Trim(quantity.StoreName) : cString.Trim(store.DisplayName),
                    Sku = cString.Trim(item.Sku),
                    MfgPartNum = cString.Trim(item.MfgPartNum),
                    Description = cString.Trim(item.Description),
                    OnHandQty = quantity.LocationOHQty ?? 0,
                    OnOrderQty = quantity.OnOrderQty ?? 0,
                    Min = quantity.Min,
                    Max = quantity.Max
                };
                string groupName = cInvItemFilter.DepartmentName(item);
                row.Group = pGroupStoreFirst ? row.StoreName + " / " + groupName : groupName + " / " + row.StoreName;
                rows.Add(key, row);
            }
            if (rows.Count == 0) return new List<cSuggestedOrderData>();

            // The items' sales and returns in those stores over the twelve months to the end of the day given.
            DateTime asOf = pAsOf.Date;
            RdbQuery sales = new RdbQuery(typeof(ReceiptDetail));
            sales.AddClause(ReceiptDetail.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, asOf.AddMonths(-12), asOf.AddDays(1).AddMilliseconds(-1));
            sales.AddClause(ReceiptDetail.ReceiptTypeEntityColumn, EntityQueryOp.In, new long[] { 0, 1 });
            if (pStores != null && pStores.Count > 0)
                sales.AddClause(ReceiptDetail.InvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            foreach (ReceiptDetail line in pPersMgr.GetEntities<ReceiptDetail>(sales))
            {
                cSuggestedOrderData row;
                if (!line.ItemNum.HasValue || !rows.TryGetValue(Tuple.Create(line.InvGroupId ?? 0, line.ItemNum.Value), out row)) continue;
                decimal quantity = line.Quantity ?? 0m;
                row.Past12 += quantity;
                if (line.ReceiptDateTime.Year != asOf.Year) continue;
                row.YTD += quantity;
                if (line.ReceiptDateTime.Month == asOf.Month) row.MTD += quantity;
            }
            return rows.Values.OrderBy(r => r.Group).ThenBy(r => r.Sku).ToList();
        }
    }
}
