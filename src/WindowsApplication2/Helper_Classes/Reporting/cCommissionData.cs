using System;
using System.Collections;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes.Reporting
{
    /// <summary>
    /// One row of the commission reports: an employee's sales (the receipts they rang up) and the
    /// commission and spiff their sales staff lines earned, for one day, or for one receipt in the
    /// detail report.
    /// </summary>
    public class cCommissionData
    {
        public string EmployeeName { get; set; }
        public DateTime Date { get; set; }
        public string ReceiptNum { get; set; }
        public string CustomerName { get; set; }
        public decimal SaleAmt { get; set; }
        public decimal Commission { get; set; }
        public decimal SpiffAmt { get; set; }
        /// <summary>The commission multiplier of the last staff line counted on the row.</summary>
        public decimal Rate { get; set; }

        /// <summary>
        /// The rows for the sales and returns rung up from pStart to pEnd at the stores given (all
        /// when none is), for the employees given (all when none is). A receipt's sales count for the
        /// employee who rang it up; its sales staff lines' commission and spiff for the staff member.
        /// Summary rows are per employee and day, detail rows per employee and receipt.
        /// </summary>
        public static List<cCommissionData> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, IList pStores, IList pEmployees, bool pDetail)
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, new long[] { 0, 1 });
            if (pStores != null && pStores.Count > 0)
                query.AddClause(ReceiptHeader.InvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            bool allEmployees = pEmployees == null || pEmployees.Count == 0;

            var rows = new Dictionary<string, cCommissionData>();
            var receipts = new Dictionary<string, ReceiptHeader>();
            foreach (ReceiptHeader receipt in pPersMgr.GetEntities<ReceiptHeader>(query))
            {
                receipts[receipt.LocationId + "|" + receipt.ReceiptNum] = receipt;
                if (allEmployees || pEmployees.Contains(cConvert.ToInt64(receipt.CreatedBy)))
                    Row(rows, receipt.Employee, cConvert.ToInt64(receipt.CreatedBy), receipt, pDetail).SaleAmt += receipt.SubTotalAdj;
            }

            // The staff lines of those receipts: each names the employee the commission goes to.
            RdbQuery staffQuery = new RdbQuery(typeof(ReceiptStaff));
            staffQuery.AddClause(ReceiptStaff.CreateDateEntityColumn, EntityQueryOp.Between, pStart.Date, pEnd.Date.AddDays(1));
            foreach (ReceiptStaff staff in pPersMgr.GetEntities<ReceiptStaff>(staffQuery))
            {
                ReceiptHeader receipt;
                if (!receipts.TryGetValue(staff.LocationId + "|" + staff.ReceiptNum, out receipt)) continue;
                if (!allEmployees && !pEmployees.Contains(staff.EmployeeId)) continue;
                cCommissionData row = Row(rows, staff.Employee, staff.EmployeeId, receipt, pDetail);
                row.Commission += staff.CommissionEarned ?? 0m;
                row.SpiffAmt += staff.EmpSpiffAmt ?? 0m;
                row.Rate = staff.CommMultiplyer ?? 0m;
            }

            var result = new List<cCommissionData>(rows.Values);
            result.Sort((a, b) =>
            {
                int c = string.Compare(a.EmployeeName, b.EmployeeName, StringComparison.CurrentCultureIgnoreCase);
                if (c == 0) c = a.Date.CompareTo(b.Date);
                return c != 0 ? c : string.CompareOrdinal(a.ReceiptNum, b.ReceiptNum);
            });
            return result;
        }

        static cCommissionData Row(Dictionary<string, cCommissionData> rows, Employee employee, long employeeId, ReceiptHeader receipt, bool detail)
        {
            DateTime day = cConvert.ToDateTime(receipt.ReceiptDateTime).Date;
            string key = employeeId + "|" + day.Ticks + (detail ? "|" + receipt.LocationId + "|" + receipt.ReceiptNum : "");
            cCommissionData row;
            if (!rows.TryGetValue(key, out row))
            {
                row = new cCommissionData
                {
                    EmployeeName = employee == null || employee.IsNullEntity ? cConvert.ToString(employeeId) : employee.UserName,
                    Date = day,
                    ReceiptNum = detail ? receipt.ReceiptNumFull : null,
                    CustomerName = detail ? receipt.CustomerName : null
                };
                rows.Add(key, row);
            }
            return row;
        }
    }
}
