using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2
{
    /// <summary>
    /// The time clock report's entry point: the clock-ins over the filter's dates, a line a shift,
    /// grouped by store, employee and week. Every hour is paid at the shift's rate (normal pay);
    /// hours past 40 in an employee's week (weeks start on Sunday) are overtime as well and earn
    /// half the rate again (the overtime's additional pay).
    /// </summary>
    public partial class XtraTimeClockReport
    {
        const decimal WeeklyHours = 40m;
        const decimal OvertimeAddition = 0.5m;

        public static void RunReport(PersistenceManager pPersMgr)
        {
            DateTime start = CompanySettings.Default.mDateFilter1start;
            DateTime end = CompanySettings.Default.mDateFilter1end;
            List<cTimeClockData> rows = BuildList(pPersMgr, start, end, CompanySettings.Default.mLocationFilter);
            cReportPreview.Show(rows, () =>
            {
                XtraTimeClockReport report = new XtraTimeClockReport();
                report.SetDataSourceAndBindings(new ArrayList(rows), "Time Clock Report", start, end, true);
                return report;
            });
        }

        /// <summary>The completed shifts that start between the two dates at the given workstations (all when none is given).</summary>
        public static List<cTimeClockData> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, IList pLocations)
        {
            RdbQuery query = new RdbQuery(typeof(TimeClock));
            query.AddClause(TimeClock.CheckInEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            query.AddClause(TimeClock.InactiveEntityColumn, EntityQueryOp.EQ, false);
            if (pLocations != null && pLocations.Count > 0) query.AddClause(TimeClock.LocationIdEntityColumn, EntityQueryOp.In, pLocations);
            query.AddOrderBy(TimeClock.CheckInEntityColumn);

            Dictionary<long, Employee> employees = new Dictionary<long, Employee>();
            foreach (Employee emp in pPersMgr.GetEntities<Employee>()) employees[emp.EmployeeId] = emp;

            List<cTimeClockData> rows = new List<cTimeClockData>();
            // Hours already worked in each employee's week, for the overtime line.
            Dictionary<string, decimal> weekHours = new Dictionary<string, decimal>();
            foreach (TimeClock shift in pPersMgr.GetEntities<TimeClock>(query))
            {
                if (shift.CheckIn == null || shift.CheckOut == null) continue;
                long empId = shift.EmployeeId ?? 0;
                Employee emp;
                employees.TryGetValue(empId, out emp);
                cTimeClockData row = new cTimeClockData();
                row.EmployeeId = empId;
                row.UserName = emp != null ? emp.UserName : "";
                row.StoreName = shift.StoreName;
                row.CheckIn = shift.CheckIn.Value;
                row.CheckOut = shift.CheckOut.Value;
                row.WeekOf = row.CheckIn.Date.AddDays(-(int)row.CheckIn.DayOfWeek);
                row.PayRate = shift.PayRate;
                decimal hours = Math.Round((decimal)(row.CheckOut - row.CheckIn).TotalHours, 2);
                if (hours < 0) hours = 0;

                string key = empId + "|" + row.WeekOf.ToShortDateString();
                decimal before;
                weekHours.TryGetValue(key, out before);
                weekHours[key] = before + hours;
                decimal overtime = Math.Max(0m, Math.Min(hours, before + hours - WeeklyHours));

                row.Hours = hours;
                row.Pay = Math.Round(hours * row.PayRate, 2);
                row.OvertimeHours = overtime;
                row.OvertimePay = Math.Round(overtime * row.PayRate * OvertimeAddition, 2);
                rows.Add(row);
            }
            return rows;
        }
    }
}
