/*
 * Extends the time clock report record with starting values and two other views of the decimal
 * Hours value: an "h:mm" string and a TimeSpan.
 */
using System;
using Model;
using WindowsApplication2.Helper_Classes;
namespace WindowsApplication2 {
    public class cTimeClockData: TimeClockReport {
        public const string Format0 = "Fractional Hours";
        public const string Format1 = "Hours and Minutes";
        
        public cTimeClockData()
        {
            this.EmployeeId = 0;
            this.UserName = "";
            // The default shift runs from midnight today to the current moment.
            this.CheckIn = DateTime.Today;
            this.CheckOut = DateTime.Now;
            this.Hours = 0;
            this.PayRate = 0;
            this.Pay = 0;
            this.OvertimeHours = 0;
            this.OvertimePay = 0;
        }
        public string Hours2 {
            get {
                var result1 =  TimeSpan.FromHours( cConvert.ToDouble(this.Hours));
                // TotalHours is used instead of the Hours component, so totals of 24 or more stay
                // as hours and are not folded into days; for example, 25.25 hours gives 25 and 15
                // minutes, shown as "25:15".
                var result2 = decimal.Truncate(cConvert.ToDecimal(result1.TotalHours));
                var result3 = cConvert.ToString(result1.Minutes);
                if (result3.Length == 1) result3 = "0" + result3;
                var result = string.Format("{0}:{1}", result2, result3);
                return result;
            }
        }
        public TimeSpan Hours3 {
            get {
                return TimeSpan.FromHours(cConvert.ToDouble(this.Hours));
            }
        }
    }
}
