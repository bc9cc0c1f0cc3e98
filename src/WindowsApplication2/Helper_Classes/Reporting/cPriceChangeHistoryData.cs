using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes.Reporting
{
    /// <summary>
    /// Price change history: the items whose price changed in the period (the item change
    /// history's "Price" rows), for the items the filter chose, each with its first change of the
    /// period: when, the old and the new price, and who changed it. The history is kept per item,
    /// not per store.
    /// </summary>
    public class cPriceChangeHistoryData
    {
        /// <summary>The field name under which the item change history keeps price changes.</summary>
        public const string FieldPrice = "Price";

        public string Sku { get; set; }
        public string Description { get; set; }
        public DateTime TimeStamp { get; set; }
        public string OldVal { get; set; }
        public string NewVal { get; set; }
        public string Employee { get; set; }

        public static List<cPriceChangeHistoryData> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, cInvItemFilter pItems)
        {
            RdbQuery query = new RdbQuery(typeof(InvChangeHistory));
            query.AddClause(InvChangeHistory.TimeStampEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            query.AddClause(InvChangeHistory.FieldNameEntityColumn, EntityQueryOp.EQ, FieldPrice);
            var rows = new Dictionary<long, cPriceChangeHistoryData>();
            foreach (InvChangeHistory change in pPersMgr.GetEntities<InvChangeHistory>(query).OrderBy(c => c.TimeStamp))
            {
                if (!change.ItemNum.HasValue || rows.ContainsKey(change.ItemNum.Value)) continue;
                Inventory item = change.Inventory;
                if (!pItems.Passes(item)) continue;
                Employee employee = change.Employee;
                rows.Add(change.ItemNum.Value, new cPriceChangeHistoryData
                {
                    Sku = cString.Trim(item.Sku),
                    Description = cString.Trim(item.Description),
                    TimeStamp = change.TimeStamp,
                    OldVal = cString.Trim(change.OldValue),
                    NewVal = cString.Trim(change.NewValue),
                    Employee = employee == null || employee.IsNullEntity ? "" : cString.Trim(employee.UserName)
                });
            }
            return rows.Values.OrderBy(r => r.Sku).ToList();
        }
    }
}
