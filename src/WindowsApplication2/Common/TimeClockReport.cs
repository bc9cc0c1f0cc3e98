using System;

namespace Model
{
    /// <summary>
    /// One line of the time clock report: an employee's check-in and check-out, the hours and
    /// overtime hours they make and the pay for them, grouped by store and week. The back
    /// office's cTimeClockData adds the hours' display forms.
    /// </summary>
    public class TimeClockReport
    {
        public long EmployeeId { get; set; }
        public string UserName { get; set; }
        public string StoreName { get; set; }
        public DateTime WeekOf { get; set; }
        public DateTime CheckIn { get; set; }
        public DateTime CheckOut { get; set; }
        public decimal Hours { get; set; }
        public decimal PayRate { get; set; }
        public decimal Pay { get; set; }
        public decimal OvertimeHours { get; set; }
        public decimal OvertimePay { get; set; }
    }
}
