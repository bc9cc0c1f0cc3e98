/*
 * Holds the report's week grid: for each weekday, a list of 24 cells indexed by hour and a list of
 * the dates on which that weekday had sales. The report adds each receipt line into the cell for
 * its weekday and hour, and adds the line's date to that weekday's date list. Cells are built with
 * their own empty date lists. UpdateIncludeDays, or the same assignments in the report's
 * ProcessData, links them to the weekday lists whose count their average quantity divides by.
 */
using System;
using System.Collections.Generic;

namespace WindowsApplication2
{
    public class cHourlyUnitsWeek
    {
        /// <summary>
        /// In each of these lists, index h is the cell for hour h.
        /// </summary>
        private List<cHourlyUnitsData> sunday;
        private List<cHourlyUnitsData> monday;
        private List<cHourlyUnitsData> tuesday;
        private List<cHourlyUnitsData> wednesday;
        private List<cHourlyUnitsData> thursday;
        private List<cHourlyUnitsData> friday;
        private List<cHourlyUnitsData> saturday;

        private List<DateTime> includesunday;
        private List<DateTime> includemonday;
        private List<DateTime> includetuesday;
        private List<DateTime> includewednesday;
        private List<DateTime> includethursday;
        private List<DateTime> includefriday;
        private List<DateTime> includesaturday;

        /// <summary>
        /// Yields 168 cells with zero totals and 7 empty date lists; at this point no cell
        /// references these date lists yet.
        /// </summary>
        public cHourlyUnitsWeek()
        {
            includefriday = new List<DateTime>();
            includemonday = new List<DateTime>();
            includesaturday = new List<DateTime>();
            includesunday = new List<DateTime>();
            includethursday = new List<DateTime>();
            includetuesday = new List<DateTime>();
            includewednesday = new List<DateTime>();

            // NewHourlyList builds a separate 24-cell list for each day, so no cell is shared
            // between weekdays.
            friday = NewHourlyList(DayOfWeek.Friday);
            monday = NewHourlyList(DayOfWeek.Monday);
            saturday = NewHourlyList(DayOfWeek.Saturday);
            sunday = NewHourlyList(DayOfWeek.Sunday);
            thursday = NewHourlyList(DayOfWeek.Thursday);
            tuesday = NewHourlyList(DayOfWeek.Tuesday);
            wednesday = NewHourlyList(DayOfWeek.Wednesday);
        }

        /// <summary>
        /// Position equals hour: li[0] is "12AM" and li[14] is "2PM". The report indexes these
        /// lists with DateTime.Hour, so each list must keep exactly 24 cells in this order.
        /// </summary>
        private List<cHourlyUnitsData> NewHourlyList(DayOfWeek pDay)
        {
            List<cHourlyUnitsData> li = new List<cHourlyUnitsData>();
            li.Add(new cHourlyUnitsData(00, pDay ));
            li.Add(new cHourlyUnitsData(01, pDay ));
            li.Add(new cHourlyUnitsData(02, pDay ));
            li.Add(new cHourlyUnitsData(03, pDay ));
            li.Add(new cHourlyUnitsData(04, pDay ));
            li.Add(new cHourlyUnitsData(05, pDay ));
            li.Add(new cHourlyUnitsData(06, pDay ));
            li.Add(new cHourlyUnitsData(07, pDay ));
            li.Add(new cHourlyUnitsData(08, pDay ));
            li.Add(new cHourlyUnitsData(09, pDay ));
            li.Add(new cHourlyUnitsData(10, pDay));
            li.Add(new cHourlyUnitsData(11, pDay ));
            li.Add(new cHourlyUnitsData(12, pDay ));
            li.Add(new cHourlyUnitsData(13, pDay ));
            li.Add(new cHourlyUnitsData(14, pDay ));
            li.Add(new cHourlyUnitsData(15, pDay ));
            li.Add(new cHourlyUnitsData(16, pDay ));
            li.Add(new cHourlyUnitsData(17, pDay ));
            li.Add(new cHourlyUnitsData(18, pDay ));
            li.Add(new cHourlyUnitsData(19, pDay ));
            li.Add(new cHourlyUnitsData(20, pDay));
            li.Add(new cHourlyUnitsData(21, pDay ));
            li.Add(new cHourlyUnitsData(22, pDay ));
            li.Add(new cHourlyUnitsData(23, pDay ));
            return li;
        }

        /// <summary>
        /// Points every cell of a weekday at that weekday's single date list, so each cell's
        /// average quantity uses the count of distinct dates for that weekday. Run it again after
        /// any Include list is replaced through its setter, or the cells keep the old list.
        /// </summary>
        public void UpdateIncludeDays()
        {
            // The report's ProcessData makes these same seven assignments itself, without calling
            // this method.
            foreach (cHourlyUnitsData item in friday)
            {
                item.IncludedDays = includefriday;
            }
            foreach (cHourlyUnitsData item in monday )
            {
                item.IncludedDays = includemonday;
            }
            foreach (cHourlyUnitsData item in saturday )
            {
                item.IncludedDays = includesaturday ;
            }
            foreach (cHourlyUnitsData item in sunday )
            {
                item.IncludedDays = includesunday;
            }
            foreach (cHourlyUnitsData item in thursday )
            {
                item.IncludedDays = includethursday ;
            }
            foreach (cHourlyUnitsData item in tuesday )
            {
                item.IncludedDays = includetuesday ;
            }
            foreach (cHourlyUnitsData item in wednesday )
            {
                item.IncludedDays = includewednesday ;
            }
        }


        /// <summary>
        /// A list set here replaces the weekday's cells. It must hold 24 cells in hour order for
        /// the report's indexing, and its cells stay unlinked to the date list until
        /// UpdateIncludeDays runs.
        /// </summary>
        public List<cHourlyUnitsData> Friday
        {
            get { return friday; }
            set { friday = value; }
        }

        public List<cHourlyUnitsData> Monday
        {
            get { return monday; }
            set { monday = value; }
        }

        public List<cHourlyUnitsData> Saturday
        {
            get { return saturday; }
            set { saturday = value; }
        }

        public List<cHourlyUnitsData> Sunday
        {
            get { return sunday; }
            set { sunday = value; }
        }

        public List<cHourlyUnitsData> Thursday
        {
            get { return thursday; }
            set { thursday = value; }
        }

        public List<cHourlyUnitsData> Tuesday
        {
            get { return tuesday; }
            set { tuesday = value; }
        }

        public List<cHourlyUnitsData> Wednesday
        {
            get { return wednesday; }
            set { wednesday = value; }
        }




        /// <summary>
        /// Each list should hold dates with the time cut off, and each date only once. The average
        /// quantity counts its entries as days.
        /// </summary>
        public List<DateTime> IncludeFriday
        {
            // Adding a date to the returned list changes the average quantity of every cell
            // already linked to it, since they all share this object.
            get { return includefriday; }
            set { includefriday = value; }
        }

        public List<DateTime> IncludeMonday
        {
            get { return includemonday; }
            set { includemonday = value; }
        }

        public List<DateTime> IncludeSaturday
        {
            get { return includesaturday; }
            set { includesaturday = value; }
        }

        public List<DateTime> IncludeSunday
        {
            get { return includesunday; }
            set { includesunday = value; }
        }

        public List<DateTime> IncludeThursday
        {
            get { return includethursday; }
            set { includethursday = value; }
        }

        public List<DateTime> IncludeTuesday
        {
            get { return includetuesday; }
            set { includetuesday = value; }
        }

        public List<DateTime> IncludeWednesday
        {
            get { return includewednesday; }
            set { includewednesday = value; }
        }
    }

}
