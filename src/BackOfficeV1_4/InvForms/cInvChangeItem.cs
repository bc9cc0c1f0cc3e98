using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4.InvForms
{
    /// <summary>
    /// One row of an item's change history as the history screen shows it: which item (its SKU),
    /// which field, the old and new value, when, and who (the employee's user name).
    /// </summary>
    public class cInvChangeItem
    {
        public long? ItemNum { get; set; }
        public string ItemNumber { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string OldValue { get; set; } = "";
        public string NewValue { get; set; } = "";
        public DateTime TimeStamp { get; set; }
        public string Username { get; set; } = "";

        /// <summary>The rows for the history entries, newest first; an item or employee that can't be found shows blank.</summary>
        public static List<cInvChangeItem> BuildList(IEnumerable<InvChangeHistory> history)
        {
            var rows = new List<cInvChangeItem>();
            var skus = new Dictionary<long, string>();
            var users = new Dictionary<long, string>();
            foreach (InvChangeHistory h in history.OrderByDescending(x => x.TimeStamp))
            {
                PersistenceManager pm = h.PersistenceManager;
                string sku = "";
                if (h.ItemNum.HasValue && !skus.TryGetValue(h.ItemNum.Value, out sku))
                {
                    sku = pm?.GetEntities<Inventory>().FirstOrDefault(i => i.ItemNum == h.ItemNum.Value)?.Sku ?? "";
                    skus[h.ItemNum.Value] = sku;
                }
                string user = "";
                if (h.EmployeeId.HasValue && !users.TryGetValue(h.EmployeeId.Value, out user))
                {
                    user = pm?.GetEntities<Employee>().FirstOrDefault(e => e.EmployeeId == h.EmployeeId.Value)?.UserName ?? "";
                    users[h.EmployeeId.Value] = user;
                }
                rows.Add(new cInvChangeItem
                {
                    ItemNum = h.ItemNum,
                    ItemNumber = sku ?? "",
                    FieldName = h.FieldName,
                    OldValue = h.OldValue,
                    NewValue = h.NewValue,
                    TimeStamp = h.TimeStamp,
                    Username = user ?? ""
                });
            }
            return rows;
        }
    }
}
