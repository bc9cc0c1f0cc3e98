/*
 * Builds one row per time-clock entry and marks the hours that push an employee's weekly total
 * past 40 as overtime. RunReport merges the check-in and check-out query results, skips repeats of
 * the same entry, and turns each new entry into a cTimeClockData. That class's constructor works
 * out hours and pay at the entry's rate. GetWeekStart is used both for a row's WeekStart and for
 * the weekly running total, so both follow the same Sunday-based week.
 */
using System;
using System.Collections.Generic;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4.Reports
{
    public class cTimeClockData
    {
        /// <summary>
        /// Created in the constructor and holds only this entry's location; nothing in these
        /// classes adds more.
        /// </summary>
        public List<string> LocationIDs;
        
        public cTimeClockData(TimeClock pData)
        {
            EmpName = pData.Employee.UserName;
            EmpCode = cConvert.ToInt64(pData.EmployeeId);
            if (LocationIDs == null) LocationIDs = new List<string>();
            if (!LocationIDs.Contains(pData.LocationId)) LocationIDs.Add(pData.LocationId);
            StoreName = pData.StoreName;
            // An entry without a check-in or check-out keeps a null time here. CalculateHours
            // gives it zero hours, so it adds nothing to pay or to the weekly totals.
            StartTime = pData.CheckIn.HasValue ? cConvert.ToDateTime(pData.CheckIn) : new DateTime?();
            EndTime = pData.CheckOut.HasValue ? cConvert.ToDateTime(pData.CheckOut) : new DateTime?();
            HoursWorked = CalculateHours(pData);
            // Rounding comes before NormalPay so that pay matches the shown hours. A 09:00 to
            // 17:20 shift is 8.333... hours, stored as 8.33 and paid as 8.33 times the rate.
            HoursWorked = Decimal.Round(HoursWorked, 2);
            NormalPay = cConvert.ToDecimal(pData.PayRate * HoursWorked);
            // RunReport sets overtime only when the weekly running total passes 40. The overtime
            // hours are also still counted in HoursWorked and NormalPay.
            OverTimeHours = 0;
            OvertimeAdditPay = 0;
            WeekStart = cTimeClockReport.GetWeekStart(pData);
        }


        public string EmpName { get; set; }
        public long EmpCode { get; set; }
        public string StoreName { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public DateTime WeekStart { get; set; }
        public decimal HoursWorked { get; set; }
        public decimal NormalPay { get; set; }
        public decimal OverTimeHours { get; set; }
        public decimal OvertimeAdditPay { get; set; }

        public decimal CalculateHours(TimeClock pTime)
        {
            // Works from the unrounded span between check-in and check-out; if either time is
            // missing the result is 0.
            if (!pTime.CheckIn.HasValue | !pTime.CheckOut.HasValue) return new decimal(0);
            var time = (DateTime) pTime.CheckOut;
            var tSpan = time.Subtract(pTime.CheckIn.Value);
            var hours = cConvert.ToDecimal(tSpan.TotalHours);
            return hours;
        }
    }

    public class cTimeClockReport
    {
        /// <summary>
        /// Lists time clock entries and splits hours above 40 into overtime. A running total is
        /// kept separately for each employee and each week.
        /// </summary>
        public static List<cTimeClockData> RunReport(PersistenceManager pPersMgr, Filters.cFilters dataFilters)
        {
            var reportData = new List<cTimeClockData>();

            var rStartDate = dataFilters.StartDate;
            var rEndDate = dataFilters.getEndDate;
            var rInvGroupIds = dataFilters.InvGroupIds;
            var rEmpCodes = dataFilters.EmpCodes;

            var lLocations = new List<string>();
            foreach (var invGroupId in rInvGroupIds) lLocations.AddRange(cCompanyLocation.getLocationIds(pPersMgr, invGroupId));

            var temListTimeClock = new EntityList<TimeClock>();
            var actlListTimeClock = cTimeClock.getList_CheckIn(pPersMgr, lLocations, rEmpCodes, rStartDate, rEndDate);
            temListTimeClock.AddRange(actlListTimeClock);
            actlListTimeClock = cTimeClock.getList_CheckOut(pPersMgr, lLocations, rEmpCodes, rStartDate, rEndDate);
            temListTimeClock.AddRange(actlListTimeClock);

            var storeName = "";
            var empCode = 0L;
            var weekOf = DateTime.Now;
            var timeStamp = DateTime.Now;
            // Reads the four locals above, which the loop sets from each entry just before calling
            // Find, so they must be assigned first. A row matches only when store, employee, week
            // start and start time all agree, so an entry returned by both queries is reported
            // once.
            Predicate<cTimeClockData> precheck = delegate(cTimeClockData pData)
            {
                var pStoreName = storeName == pData.StoreName;
                var pEmpName = empCode == pData.EmpCode;
                var pWeekDate = weekOf == pData.WeekStart;
                var pTimeMatch = timeStamp == pData.StartTime;

                if (pStoreName && pEmpName && pWeekDate && pTimeMatch) return true;
                return false;
            };

            var overtimeTotals = new Dictionary<string, decimal>();

            // Entries are handled in list order, check-in results first. The weekly running total
            // follows that order, so the order decides which entry gets split into overtime.
            foreach (var item in temListTimeClock)
            {
                storeName = item.StoreName;
                empCode = cConvert.ToInt64(item.EmployeeId);
                weekOf = GetWeekStart(item);
                timeStamp = cConvert.ToDateTime(item.CheckIn);
                var cItem = reportData.Find(precheck);
                if (cItem == null)
                {
                    // Only entries with no matching row reach here; a repeat is skipped without
                    // changing the row or the weekly total.
                    cItem = new cTimeClockData(item);

                    var currentDayHours = cItem.HoursWorked;
                    // The key drops the time of day from the week start. As a result, every entry
                    // of one employee in one week adds to the same total, whatever its check-in
                    // time.
                    var totalKey = empCode + "|" + weekOf.Date.Ticks;
                    decimal overtimeCumTotal;
                    overtimeTotals.TryGetValue(totalKey, out overtimeCumTotal);
                    overtimeCumTotal = overtimeCumTotal + cItem.HoursWorked;
                    overtimeTotals[totalKey] = overtimeCumTotal;

                    // Overtime for this entry is the part over 40, capped at the entry's own
                    // hours. With 36 hours before and 8 now, the total is 44 and overtime is 4.
                    // With 45 before and 8 now, 53 minus 40 is 13, which is capped to 8.
                    if (overtimeCumTotal > 40)
                    {
                        var curTotal = overtimeCumTotal - 40;
                        var prevTotal = decimal.Zero;

                        if (curTotal > currentDayHours) prevTotal = currentDayHours;
                        else prevTotal = curTotal;

                        // This multiplies the overtime hours by the entry's hourly rate.
                        var hours = cConvert.ToDecimal(item.PayRate);
                        var pay = prevTotal * hours;
                        cItem.OverTimeHours = prevTotal;
                        cItem.OvertimeAdditPay = pay;
                    }

                    reportData.Add(cItem);
                }
            }

            return reportData;
        }

        /// <summary>
        /// Steps back to the Sunday on or before the check-in; a Sunday check-in is its own week
        /// start. AddDays keeps the time of day, so a Wednesday check-in at 09:15 gives the Sunday
        /// three days earlier at 09:15.
        /// </summary>
        public static DateTime GetWeekStart(TimeClock pData)
        {
            var stamp = cConvert.ToDateTime(pData.CheckIn);
            var weekOf = DateTime.Now;

            switch (stamp.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    weekOf = stamp.AddDays(-1);
                    break;
                case DayOfWeek.Tuesday:
                    weekOf = stamp.AddDays(-2);
                    break;
                case DayOfWeek.Wednesday:
                    weekOf = stamp.AddDays(-3);
                    break;
                case DayOfWeek.Thursday:
                    weekOf = stamp.AddDays(-4);
                    break;
                case DayOfWeek.Friday:
                    weekOf = stamp.AddDays(-5);
                    break;
                case DayOfWeek.Saturday:
                    weekOf = stamp.AddDays(-6);
                    break;
                default:
                    weekOf = stamp;
                    break;
            }

            return weekOf;
        }
    }
}
