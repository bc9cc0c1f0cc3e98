using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// One row of the employee sales report: an employee's adjusted sales at one store over the
    /// report's dates, the hours the time clock shows for them there, and the sales per hour.
    /// </summary>
    public class cEmpSalesReportData
    {
        public cEmpSalesReportData(long? employeeId, string employeeUserName, string storeName)
        {
            EmployeeId = employeeId;
            EmployeeUserName = employeeUserName;
            StoreName = storeName;
        }

        public long? EmployeeId { get; set; }
        public string EmployeeUserName { get; set; }
        public string StoreName { get; set; }
        public decimal SubTotalAdj { get; set; }
        public decimal HoursWorked { get; set; }

        public decimal SubTotalAdjRounded { get { return Math.Round(SubTotalAdj, 2); } }
        public decimal HoursWorkedRounded { get { return Math.Round(HoursWorked, 2); } }
        /// <summary>Sales divided by the unrounded hours; 0 for an employee without clocked hours.</summary>
        public decimal AvgSalesPerHour { get { return HoursWorked == 0 ? 0 : Math.Round(SubTotalAdj / HoursWorked, 2); } }

        public void Update(ReceiptHeader pReceipt)
        {
            SubTotalAdj += pReceipt.SubTotalAdj;
        }

        /// <summary>Hours of one shift: the time clock's total when it holds one, else check-out less check-in.</summary>
        public void Update(TimeClock pClock)
        {
            decimal hours;
            if (decimal.TryParse(pClock.TotalHours, out hours))
                HoursWorked += hours;
            else if (pClock.CheckIn != null && pClock.CheckOut != null)
                HoursWorked += (decimal)(pClock.CheckOut.Value - pClock.CheckIn.Value).TotalHours;
        }

        /// <summary>
        /// The report's rows for the sale and return receipts and time clock entries from pStart up to pEnd: one
        /// row per employee and store, ordered by store and user name.
        /// </summary>
        public static List<cEmpSalesReportData> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd)
        {
            return BuildList(pPersMgr, pStart, pEnd, null);
        }

        /// <summary>The same, for the stores (inventory groups) given; all stores when none is given.</summary>
        public static List<cEmpSalesReportData> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, System.Collections.IList pInvGroupIds)
        {
            var rows = new Dictionary<string, cEmpSalesReportData>();

            RdbQuery receiptQuery = new RdbQuery(typeof(ReceiptHeader));
            receiptQuery.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            if (pInvGroupIds != null && pInvGroupIds.Count > 0)
                receiptQuery.AddClause(ReceiptHeader.InvGroupIdEntityColumn, EntityQueryOp.In, pInvGroupIds);
            receiptQuery.AddClause(cPersistenceHelper.ReceiptTypeClause);
            foreach (ReceiptHeader receipt in pPersMgr.GetEntities<ReceiptHeader>(receiptQuery))
                Row(rows, receipt.CreatedBy, receipt.Employee, receipt.StoreName).Update(receipt);

            RdbQuery clockQuery = new RdbQuery(typeof(TimeClock));
            clockQuery.AddClause(TimeClock.CheckInEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            foreach (TimeClock clock in pPersMgr.GetEntities<TimeClock>(clockQuery))
                Row(rows, clock.EmployeeId, clock.Employee, clock.StoreName).Update(clock);

            var result = new List<cEmpSalesReportData>(rows.Values);
            result.Sort((a, b) =>
            {
                int c = string.Compare(a.StoreName, b.StoreName, StringComparison.CurrentCultureIgnoreCase);
                return c != 0 ? c : string.Compare(a.EmployeeUserName, b.EmployeeUserName, StringComparison.CurrentCultureIgnoreCase);
            });
            return result;
        }

        static cEmpSalesReportData Row(Dictionary<string, cEmpSalesReportData> rows, long? employeeId, Employee employee, string storeName)
        {
            string key = employeeId + "|" + storeName;
            cEmpSalesReportData row;
            if (!rows.TryGetValue(key, out row))
            {
                string userName = employee == null || employee.IsNullEntity ? cConvert.ToString(employeeId) : employee.UserName;
                row = new cEmpSalesReportData(employeeId, userName, storeName);
                rows.Add(key, row);
            }
            return row;
        }
    }
}
