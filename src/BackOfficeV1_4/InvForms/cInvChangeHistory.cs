using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// The item change history: one row per changed field of an item (old and new value, who and
    /// when), written when an item is saved, and read by the change-history screen.
    /// </summary>
    public class cInvChangeHistory
    {
        /// <summary>The field name under which price changes are kept.</summary>
        public const string fieldPrice = "Price";

        static readonly string[] skipColumns = { "ModifyDate", "ImageUrl", "CreateDate", "TempQty", "OnHandTemp", "OnHandDest", "OnOrderTemp2", "orderQty" };

        /// <summary>
        /// One history row for each column of a changed item whose value differs from the value
        /// it was read with; none for a new item.
        /// </summary>
        public static List<InvChangeHistory> CreateAudits(Inventory pItem)
        {
            List<InvChangeHistory> ret = new List<InvChangeHistory>();
            if (cInventory.isNullEntity(pItem) || pItem.RowState != DataRowState.Modified || !pItem.HasVersion(DataRowVersion.Original))
                return ret;

            DateTime now = DateTime.Now;
            foreach (DataColumn column in pItem.Table.Columns)
            {
                if (skipColumns.Contains(column.ColumnName))
                    continue;
                object oldValue = pItem[column, DataRowVersion.Original];
                object newValue = pItem[column, DataRowVersion.Current];
                if (Equals(oldValue, newValue) || (IsBlank(oldValue) && IsBlank(newValue)))
                    continue;

                ret.Add(InvChangeHistory.Create(pItem.PersistenceManager, cCompany.CompanyCode, cEmployee.EmployeeId, pItem.ItemNum,
                    column.ColumnName, ToText(oldValue), ToText(newValue), now));
            }
            return ret;
        }

        /// <summary>No value: null, empty text, false or zero (the screen writes these for an unset field).</summary>
        static bool IsBlank(object pValue)
        {
            return pValue == null || pValue == DBNull.Value || (pValue is string s && s == "") || (pValue is bool b && !b)
                || (pValue is decimal d && d == 0m) || (pValue is int i && i == 0) || (pValue is long l && l == 0);
        }

        static string ToText(object pValue)
        {
            return IsBlank(pValue) ? "" : Convert.ToString(pValue);
        }

        public static EntityList<InvChangeHistory> getList(DateTime pStart, DateTime pEnd)
        {
            return Query(cPersMgr.mPersMgr, null, null, pStart, pEnd);
        }

        public static EntityList<InvChangeHistory> getList(long? pItemNum, DateTime pStart, DateTime pEnd)
        {
            return Query(cPersMgr.mPersMgr, pItemNum, null, pStart, pEnd);
        }

        public static EntityList<InvChangeHistory> getPriceChangeList(DateTime pStart, DateTime pEnd)
        {
            return Query(cPersMgr.mPersMgr, null, fieldPrice, pStart, pEnd);
        }

        public static EntityList<InvChangeHistory> getPriceChangeList(long? pItemNum, DateTime pStart, DateTime pEnd)
        {
            return Query(cPersMgr.mPersMgr, pItemNum, fieldPrice, pStart, pEnd);
        }

        /// <summary>The price changes of the period that lowered a price.</summary>
        public static EntityList<InvChangeHistory> getMarkdownList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd)
        {
            return Where(Query(pPersMgr, null, fieldPrice, pStart, pEnd), (o, n) => n < o);
        }

        /// <summary>The price changes of the period that raised a price.</summary>
        public static EntityList<InvChangeHistory> getMarkupList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd)
        {
            return Where(Query(pPersMgr, null, fieldPrice, pStart, pEnd), (o, n) => n > o);
        }

        /// <summary>
        /// The price changes of the period, for one store's rows of a report; the history is kept
        /// per item, not per store, so every store gets the company's changes.
        /// </summary>
        public static EntityList<InvChangeHistory> getList_PriceChanges(PersistenceManager pPersMgr, InvGroup pInvGroup, DateTime pStart, DateTime pEnd)
        {
            return Query(pPersMgr, null, fieldPrice, pStart, pEnd);
        }

        /// <summary>The price changes of the period that lowered a price, as plain rows.</summary>
        public static IEnumerable<InvChangeHistoryWithoutIdeaBlade> getMarkdownList(DateTime pStart, DateTime pEnd)
        {
            return getMarkdownList(cPersMgr.mPersMgr, pStart, pEnd).Select(x => new InvChangeHistoryWithoutIdeaBlade
            {
                Id = x.Id,
                ItemNum = x.ItemNum ?? 0,
                FieldName = x.FieldName,
                OldValue = x.OldValue,
                NewValue = x.NewValue,
                TimeStamp = x.TimeStamp
            }).ToList();
        }

        /// <summary>The price changes of the period that raised a price, with the item and who changed it.</summary>
        public static IEnumerable<InvChangeHistoryView> getMarkupList(DateTime pStart, DateTime pEnd)
        {
            return ToView(getMarkupList(cPersMgr.mPersMgr, pStart, pEnd));
        }

        /// <summary>All price changes of the period, with the item and who changed it.</summary>
        public static IEnumerable<InvChangeHistoryView> getPriceChangeListAlt(DateTime pStart, DateTime pEnd)
        {
            return ToView(getPriceChangeList(pStart, pEnd));
        }

        static List<InvChangeHistoryView> ToView(EntityList<InvChangeHistory> pRows)
        {
            PersistenceManager pm = cPersMgr.mPersMgr;
            Dictionary<long, Inventory> items = new Dictionary<long, Inventory>();
            Dictionary<long, string> users = new Dictionary<long, string>();
            List<InvChangeHistoryView> ret = new List<InvChangeHistoryView>();
            foreach (InvChangeHistory row in pRows)
            {
                long itemNum = row.ItemNum ?? 0;
                if (!items.ContainsKey(itemNum))
                    items[itemNum] = cInventory.getSingle(pm, itemNum, QueryStrategy.Normal);
                Inventory item = items[itemNum];

                long employeeId = row.EmployeeId ?? 0;
                if (!users.ContainsKey(employeeId))
                {
                    RdbQuery query = new RdbQuery(typeof(Employee));
                    query.AddClause(EmployeeDataRow.EmployeeIdEntityColumn, EntityQueryOp.EQ, employeeId);
                    Employee employee = pm.GetEntity<Employee>(query, QueryStrategy.Normal);
                    users[employeeId] = employee == null || employee.IsNullEntity ? "" : employee.UserName;
                }

                bool hasItem = !cInventory.isNullEntity(item);
                ret.Add(new InvChangeHistoryView
                {
                    ItemNum = itemNum,
                    FieldName = row.FieldName,
                    OldValue = row.OldValue,
                    NewValue = row.NewValue,
                    TimeStamp = row.TimeStamp,
                    UserName = users[employeeId],
                    Sku = hasItem ? item.Sku : "",
                    Description = hasItem ? item.Description : "",
                    Description2 = hasItem ? item.Description2 : "",
                    Description3 = hasItem ? item.Description3 : "",
                    Description4 = hasItem ? item.Description4 : "",
                    Cost = hasItem ? item.Cost ?? 0 : 0,
                    LastCost = hasItem ? item.LastCost ?? 0 : 0,
                    LastRcvd = hasItem ? (DateTime?)item.LastRcvd : null
                });
            }
            return ret;
        }

        public static bool isNullEntity(InvChangeHistory pItem)
        {
            return pItem == null || pItem.IsNullEntity || pItem.RowState == DataRowState.Deleted || pItem.RowState == DataRowState.Detached;
        }

        static EntityList<InvChangeHistory> Where(EntityList<InvChangeHistory> pList, Func<decimal, decimal, bool> pTest)
        {
            EntityList<InvChangeHistory> ret = new EntityList<InvChangeHistory>();
            foreach (InvChangeHistory row in pList)
            {
                decimal oldValue, newValue;
                if (decimal.TryParse(row.OldValue, out oldValue) && decimal.TryParse(row.NewValue, out newValue) && pTest(oldValue, newValue))
                    ret.Add(row);
            }
            return ret;
        }

        static EntityList<InvChangeHistory> Query(PersistenceManager pPersMgr, long? pItemNum, string pFieldName, DateTime pStart, DateTime pEnd)
        {
            RdbQuery query = new RdbQuery(typeof(InvChangeHistory));
            query.AddClause(InvChangeHistoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(InvChangeHistoryDataRow.TimeStampEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            if (pItemNum.HasValue)
                query.AddClause(InvChangeHistoryDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, pItemNum);
            if (pFieldName != null)
                query.AddClause(InvChangeHistoryDataRow.FieldNameEntityColumn, EntityQueryOp.EQ, pFieldName);
            query.AddOrderBy(InvChangeHistoryDataRow.TimeStampEntityColumn);

            EntityList<InvChangeHistory> ret = new EntityList<InvChangeHistory>();
            ret.ReplaceRange(pPersMgr.GetEntities<InvChangeHistory>(query, QueryStrategy.Normal));
            return ret;
        }
    }
}
