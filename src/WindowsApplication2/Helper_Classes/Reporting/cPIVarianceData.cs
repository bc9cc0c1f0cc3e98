/*
 * Builds the PI variance rows from the quantity audit rows that physical count imports wrote in
 * the period, optionally limited to the given stores. BuildList walks those audits oldest first
 * and keeps only the first audit for each store and quantity record, dropping items that
 * cInvItemFilter rejects. Store name, item number and description come from the audit when it has
 * them, and otherwise from the store and item records. Cost and price are the item's current
 * values.
 */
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
    /// PI variance: the quantity changes that physical count (PI) imports made in the period
    /// (quantity audit rows with source "ImportPI") at the stores, for the items the filter chose,
    /// one row a store's item (its first count of the period): the quantity before, the count and
    /// the difference, at cost and at price.
    /// </summary>
    public class cPIVarianceData
    {
        /// <summary>The source the PI import writes on its quantity audit rows (InvForms.xInvPiImportDetails).</summary>
        public const string SourceImportPI = "ImportPI";

        public string StoreName { get; set; }
        public DateTime Date { get; set; }
        public string ItemNum { get; set; }
        public string Description { get; set; }
        public string UserName { get; set; }
        public long QtyOld { get; set; }
        public long QtyNew { get; set; }
        public long QtyDelta { get; set; }
        public decimal ItemCost { get; set; }
        public decimal ItemPrice { get; set; }
        /// <summary>
        /// The extended values follow the sign of the delta; for example, a cost of 2.50 with a
        /// delta of -4 gives -10.00.
        /// </summary>
        public decimal ItemExtCostDelta { get { return ItemCost * QtyDelta; } }
        public decimal ItemExtPriceDelta { get { return ItemPrice * QtyDelta; } }

        public static List<cPIVarianceData> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, IList pStores, cInvItemFilter pItems)
        {
            RdbQuery query = new RdbQuery(typeof(InvQtyAudit));
            query.AddClause(InvQtyAudit.TimeStampEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            query.AddClause(InvQtyAudit.SourceEntityColumn, EntityQueryOp.EQ, SourceImportPI);
            if (pStores != null && pStores.Count > 0)
                query.AddClause(InvQtyAudit.InvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            var rows = new Dictionary<Tuple<long, long>, cPIVarianceData>();
            // The sort happens in memory so that the first audit seen for a key is the earliest
            // one, which the ContainsKey skip below depends on.
            foreach (InvQtyAudit audit in pPersMgr.GetEntities<InvQtyAudit>(query).OrderBy(a => a.TimeStamp))
            {
                // An audit without a quantity record uses the negative of its own Id, so it keeps
                // a row of its own instead of merging with others. A missing store id becomes 0.
                var key = Tuple.Create(audit.InvGroupId ?? 0, audit.InvQtyId ?? -audit.Id);
                if (rows.ContainsKey(key)) continue;
                Inventory item = audit.ItemNum.HasValue ? pPersMgr.GetEntity<Inventory>(new PrimaryKey(typeof(Inventory), audit.ItemNum.Value)) : null;
                // Passes rejects a null item, so the code below can use item without a null check.
                if (!pItems.Passes(item)) continue;
                InvGroup store = pPersMgr.GetEntity<InvGroup>(new PrimaryKey(typeof(InvGroup), audit.InvGroupId ?? 0));
                Employee employee = audit.Employee;
                rows.Add(key, new cPIVarianceData
                {
                    StoreName = store == null || store.IsNullEntity ? cString.Trim(audit.StoreName) : cString.Trim(store.DisplayName),
                    Date = audit.TimeStamp,
                    ItemNum = cString.Trim(audit.ItemNumber) != "" ? cString.Trim(audit.ItemNumber) : cString.Trim(item.Sku),
                    Description = cString.Trim(audit.ItemDescription) != "" ? cString.Trim(audit.ItemDescription) : cString.Trim(item.Description),
                    UserName = employee == null || employee.IsNullEntity ? "" : cString.Trim(employee.UserName),
                    QtyOld = audit.QtyOld ?? 0,
                    QtyNew = audit.QtyNew ?? 0,
                    QtyDelta = audit.QtyDelta ?? 0,
                    ItemCost = item.Cost ?? 0m,
                    ItemPrice = item.Price ?? 0m
                });
            }
            // Rows are ordered by store name, then by item number.
            return rows.Values.OrderBy(r => r.StoreName).ThenBy(r => r.ItemNum).ToList();
        }
    }
}
