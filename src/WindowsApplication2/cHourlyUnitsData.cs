/*
 * Keeps the running totals of one weekday-hour cell and works out its averages and margins each
 * time they are read. The report builds cells with the hour-and-day constructor. It adds each
 * receipt line's quantity, sales and cost into Quantity, ExtPrice and ExtCost, then points
 * IncludedDays at that weekday's date list. The four derived properties read only these fields,
 * catch any exception and fall back to 0, so a cell with no sales shows zeros instead of failing.
 */
using System;
using System.Collections.Generic;

namespace WindowsApplication2
{
    /// <summary>
    /// One cell of the hourly report: the totals for a single hour of a single weekday, summed over
    /// every matching receipt line in the chosen range. The average quantity divides the units by
    /// the number of distinct calendar dates in IncludedDays.
    /// </summary>
    public class cHourlyUnitsData
    {
        private int hour;
        /// <summary>
        /// Holds the same number as the DayOfWeek value itself, Sunday 0 through Saturday 6.
        /// </summary>
        private int day;
        private DayOfWeek dayofweek;
        /// <summary>
        /// Set to the day the cell is built, at the cell's hour with zero minutes, so only its time
        /// of day follows from the cell.
        /// </summary>
        private DateTime timestamp;
        private string hourstring;
        private string daystring;
        private decimal quantity;
        private decimal extprice;
        private decimal extcost;
        /// <summary>
        /// The report replaces this with a list shared across the weekday; the list created in the
        /// constructors is used only until then.
        /// </summary>
        private List<DateTime> includeddays;

        /// <summary>
        /// Leaves dayofweek at its default Sunday, daystring null, timestamp at DateTime.MinValue
        /// and extcost at 0.
        /// </summary>
        public cHourlyUnitsData()
        {
            hour = 0;
            hourstring = "";
            quantity = 0;
            extprice = 0;
            day = 0;
            includeddays = new List<DateTime>();
        }

        /// <summary>
        /// pHour must lie in 0 to 23: any other value matches no case and leaves hourstring null,
        /// and the DateTime built below then throws ArgumentOutOfRangeException, so the cell is not
        /// created.
        /// </summary>
        public cHourlyUnitsData(int pHour, DayOfWeek pDay)
        {
            hour = pHour;
            switch (pHour)
            {
            // Twelve-hour labels: 0 gives "12AM", 12 gives "12PM" and 13 gives "1PM".
            case 0:
                hourstring = "12AM";
                break;
                case 1:
                hourstring = "1AM";
                break;
                case 2:
                hourstring = "2AM";
                break;
                case 3:
                hourstring = "3AM";
                break;
                case 4:
                hourstring = "4AM";
                break;
                case 5:
                hourstring = "5AM";
                break;
                case 6:
                hourstring = "6AM";
                break;
                case 7:
                hourstring = "7AM";
                break;
                case 8:
                hourstring = "8AM";
                break;
                case 9:
                hourstring = "9AM";
                break;
                case 10:
                hourstring = "10AM";
                break;
                case 11:
                hourstring = "11AM";
                break;
                case 12:
                hourstring = "12PM";
                break;
                case 13:
                hourstring = "1PM";
                break;
                case 14:
                hourstring = "2PM";
                break;
                case 15:
                hourstring = "3PM";
                break;
                case 16:
                hourstring = "4PM";
                break;
                case 17:
                hourstring = "5PM";
                break;
                case 18:
                hourstring = "6PM";
                break;
                case 19:
                hourstring = "7PM";
                break;
                case 20:
                hourstring = "8PM";
                break;
                case 21:
                hourstring = "9PM";
                break;
                case 22:
                hourstring = "10PM";
                break;
                case 23:
                hourstring = "11PM";
                break;
            }
            dayofweek = pDay;
            switch (pDay)
            {
                // Each day number equals the enum's own integer; for example, Friday is 5.
                case DayOfWeek.Friday:
                day = 5;
                daystring = "Friday";
                break;
                case DayOfWeek.Monday:
                day = 1;
                daystring = "Monday";
                break;
                case DayOfWeek.Saturday:
                day = 6;
                daystring = "Saturday";
                break;
                case DayOfWeek.Sunday:
                day = 0;
                daystring = "Sunday";
                break;
                case DayOfWeek.Thursday:
                day = 4;
                daystring = "Thursday";
                break;
                case DayOfWeek.Tuesday:
                day = 2;
                daystring = "Tuesday" ;
                break;
                case DayOfWeek.Wednesday:
                day = 3;
                daystring = "Wednesday";
                break;
            }

            // The date part is the day the cell is built; for pHour 14 the time is 14:00:00.
            timestamp = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, pHour, 0, 0);
            quantity = 0;
            extprice = 0;
            includeddays = new List<DateTime>();
        }

        public int Hour
        {
            get { return hour; }
            set { hour = value; }
        }

        public int Day
        {
            get { return day; }
            set { day = value; }
        }

        public string HourString
        {
            get { return hourstring; }
            set { hourstring = value; }
        }

        public string DayString
        {
            get { return daystring; }
            set { daystring = value; }
        }

        /// <summary>
        /// Sum of units over every line the report put in this cell, across all dates of that
        /// weekday.
        /// </summary>
        public decimal Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        public decimal ExtPrice
        {
            get { return extprice; }
            set { extprice = value; }
        }

        public decimal ExtCost
        {
            get { return extcost; }
            set { extcost = value; }
        }

        public decimal AvgPrice
        {
            // Sales over units, whatever the number of included days. Any exception, including
            // division by zero when there are no units, yields 0.
            get {
                decimal ret = 0;
                try
                {
                    // Example: 200.00 over 50 units gives 4.00.
                    ret = extprice / quantity;
                    ret = decimal.Round(ret, 2);
                }
                catch { }
                return ret; 
            }
        }

        /// <summary>
        /// Units per day that had sales on this weekday: 90 units across 3 Mondays gives 30.00.
        /// With no dates in IncludedDays, the division throws and the catch returns 0.
        /// </summary>
        public decimal AvgQuantity
        {
            get {
                decimal ret = 0;
                try
                {
                    ret = quantity / includeddays.Count;
                    ret = decimal.Round(ret, 2);
                }
                catch { }
                return ret; 
            }
        }

        /// <summary>
        /// Sales less cost, not rounded; an overflow is caught and gives 0.
        /// </summary>
        public decimal Margin
        {
            get {
                decimal ret = 0;
                try
                {
                    ret = extprice - extcost;
                }
                catch { }
                return ret;
            }
        }

        /// <summary>
        /// A fraction of sales, not multiplied by 100 and not rounded: 200.00 in sales with 150.00
        /// cost gives 50.00 / 200.00 = 0.25. Zero sales makes the division throw, so the result is
        /// 0.
        /// </summary>
        public decimal MarginPerc
        {
            get { 
                decimal ret = 0;
                try
                {
                    ret = Margin / extprice;
                }
                catch { }
                return ret;
            }
        }

        /// <summary>
        /// The report assigns one shared list to all 24 cells of a weekday, so adding a date
        /// through any one cell changes the average quantity of all of them.
        /// </summary>
        public List<DateTime> IncludedDays
        {
            get { return includeddays; }
            set { includeddays = value; }
        }

        public DayOfWeek DayOfWeek
        {
            get { return dayofweek; }
            set { dayofweek = value; }
        }

        public DateTime TimeStamp
        {
            get { return timestamp; }
            set { timestamp = value; }
        }
    }

}
