using System;
using System.Collections;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes.Reporting
{
    /// <summary>
    /// One row of the spiff report: an item with an employee spiff that an employee sold on one
    /// receipt or sales order, its quantity and sales, and the spiff earned (the item's spiff a unit
    /// times the quantity).
    /// </summary>
    public class cSpiffData
    {
        public string EmployeeName { get; set; }
        public DateTime Date { get; set; }
        public string DocNum { get; set; }
        public string ItemNumber { get; set; }
        public string Description { get; set; }
        public decimal Quantity { get; set; }
        public decimal SaleAmt { get; set; }
        /// <summary>The item's spiff a unit.</summary>
        public decimal SpiffAmt { get; set; }
        public decimal ExtAmt { get { return SpiffAmt * Quantity; } }

        /// <summary>
        /// The rows for the items with a spiff sold from pStart to pEnd at the stores given (all
        /// when none is) by the employees given (all when none is): the lines of sales (returns and
        /// negative quantities earn none) and of sales orders that are not voided. Lines of one
        /// employee, document and item make one row.
        /// </summary>
        public static List<cSpiffData> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, IList pStores, IList pEmployees)
        {
            var rows = new Dictionary<string, cSpiffData>();
            bool allStores = pStores == null || pStores.Count == 0;
            bool allEmployees = pEmployees == null || pEmployees.Count == 0;

            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            query.AddClause(ReceiptDetail.ReceiptTypeEntityColumn, EntityQueryOp.In, new long[] { 0, 1 });
            query.AddClause(ReceiptDetail.QuantityEntityColumn, EntityQueryOp.GT, 0m);
            if (!allStores)
                query.AddClause(ReceiptDetail.InvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            foreach (ReceiptDetail line in pPersMgr.GetEntities<ReceiptDetail>(query))
            {
                long employeeId = cConvert.ToInt64(line.EmployeeId ?? line.ReceiptHeader.CreatedBy);
                decimal spiff = line.Inventory.EmpSpiffAmt ?? 0m;
                if (spiff <= 0m || (!allEmployees && !pEmployees.Contains(employeeId))) continue;
                cSpiffData row = Row(rows, employeeId, line.EmployeeId != null ? line.Employee : line.ReceiptHeader.Employee, "Rec " + line.ReceiptNumFull, line.ReceiptDateTime, cString.Trim(line.Barcode), line.Description, spiff);
                row.Quantity += line.Quantity ?? 0m;
                row.SaleAmt += line.ExtPrice ?? 0m;
            }

            RdbQuery orderQuery = new RdbQuery(typeof(SODetail));
            orderQuery.AddClause(SODetail.CreateDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            orderQuery.AddClause(SODetail.QuantityEntityColumn, EntityQueryOp.GT, 0m);
            if (!allStores)
                orderQuery.AddClause(SODetail.InvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            foreach (SODetail line in pPersMgr.GetEntities<SODetail>(orderQuery))
            {
                long employeeId = cConvert.ToInt64(line.EmployeeId ?? line.SOHeader.EmployeeId);
                decimal spiff = line.Inventory.EmpSpiffAmt ?? 0m;
                if (spiff <= 0m || line.SOHeader.IsVoided || (!allEmployees && !pEmployees.Contains(employeeId))) continue;
                cSpiffData row = Row(rows, employeeId, line.EmployeeId != null ? line.Employee : line.SOHeader.Employee, "SO " + line.SOHeader.SoNumFull, line.CreateDate, cString.Trim(line.Inventory.Sku), line.Description, spiff);
                row.Quantity += line.Quantity ?? 0m;
                row.SaleAmt += line.ExtPrice ?? 0m;
            }

            var result = new List<cSpiffData>(rows.Values);
            result.Sort((a, b) =>
            {
                int c = string.Compare(a.EmployeeName, b.EmployeeName, StringComparison.CurrentCultureIgnoreCase);
                if (c == 0) c = a.Date.CompareTo(b.Date);
                return c != 0 ? c : string.CompareOrdinal(a.DocNum, b.DocNum);
            });
            return result;
        }

        static cSpiffData Row(Dictionary<string, cSpiffData> rows, long employeeId, Employee employee, string docNum, DateTime date, string itemNumber, string description, decimal spiff)
        {
            string key = employeeId + "|" + docNum + "|" + itemNumber;
            cSpiffData row;
            if (!rows.TryGetValue(key, out row))
            {
                row = new cSpiffData
                {
                    EmployeeName = employee == null || employee.IsNullEntity ? cConvert.ToString(employeeId) : employee.UserName,
                    Date = date,
                    DocNum = docNum,
                    ItemNumber = itemNumber,
                    Description = description,
                    SpiffAmt = spiff
                };
                rows.Add(key, row);
            }
            return row;
        }
    }
}
