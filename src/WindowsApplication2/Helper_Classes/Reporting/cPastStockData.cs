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
    /// Past stock levels: each store's items with the quantity they had on hand on the first of
    /// the month of the date given, extended by cost, average cost and price. That quantity is
    /// the old quantity of the item's first quantity change (InvQtyAudit) after that day, or the
    /// quantity on hand now when it has not changed since.
    /// </summary>
    public class cPastStockData
    {
        public string StoreName { get; set; }
        public long ItemNum { get; set; }
        public string Sku { get; set; }
        public string Description { get; set; }
        public string Size { get; set; }
        public string Attribute { get; set; }
        public string Department { get; set; }
        public long BeginQty { get; set; }
        public decimal Cost { get; set; }
        public decimal AvgCost { get; set; }
        public decimal Price { get; set; }
        public decimal ExtCost { get { return Cost * BeginQty; } }
        public decimal ExtAvgCost { get { return AvgCost * BeginQty; } }
        public decimal ExtPrice { get { return Price * BeginQty; } }

        /// <summary>The day whose opening stock the report shows: the first of the date's month.</summary>
        public static DateTime StockDate(DateTime pDate)
        {
            return new DateTime(pDate.Year, pDate.Month, 1);
        }

        public static List<cPastStockData> BuildList(PersistenceManager pPersMgr, DateTime pDate, IList pStores)
        {
            DateTime cutoff = StockDate(pDate);
            RdbQuery query = new RdbQuery(typeof(InvStoreQuantity));
            if (pStores != null && pStores.Count > 0)
                query.AddClause(InvStoreQuantity.InvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            List<InvStoreQuantity> quantities = pPersMgr.GetEntities<InvStoreQuantity>(query).ToList();

            // Each quantity row's first change after the cutoff.
            RdbQuery auditQuery = new RdbQuery(typeof(InvQtyAudit));
            auditQuery.AddClause(InvQtyAudit.TimeStampEntityColumn, EntityQueryOp.GT, cutoff);
            var firstChange = new Dictionary<long, InvQtyAudit>();
            foreach (InvQtyAudit audit in pPersMgr.GetEntities<InvQtyAudit>(auditQuery).Where(a => a.InvQtyId.HasValue).OrderBy(a => a.TimeStamp))
                if (!firstChange.ContainsKey(audit.InvQtyId.Value)) firstChange.Add(audit.InvQtyId.Value, audit);

            var rows = new List<cPastStockData>();
            foreach (InvStoreQuantity quantity in quantities)
            {
                Inventory item = quantity.Inventory;
                if (item == null || item.IsNullEntity) continue;
                InvQtyAudit change;
                long onHand = firstChange.TryGetValue(quantity.Id, out change) ? change.QtyOld ?? 0 : quantity.LocationOHQty ?? 0;
                InvGroup store = pPersMgr.GetEntity<InvGroup>(new PrimaryKey(typeof(InvGroup), quantity.InvGroupId ?? 0));
                rows.Add(new cPastStockData
                {
                    StoreName = store == null || store.IsNullEntity ? cString.Trim(quantity.StoreName) : cString.Trim(store.DisplayName),
                    ItemNum = item.ItemNum,
                    Sku = cString.Trim(item.Sku),
                    Description = cString.Trim(item.Description),
                    Size = cString.Trim(item.Size),
                    Attribute = cString.Trim(item.Attribute),
                    Department = cString.Trim(quantity.Department),
                    BeginQty = onHand,
                    Cost = item.Cost ?? 0m,
                    AvgCost = item.AvgCost ?? 0m,
                    Price = item.Price ?? 0m
                });
            }
            return rows.OrderBy(r => r.StoreName).ThenBy(r => r.Sku).ToList();
        }
    }
}
