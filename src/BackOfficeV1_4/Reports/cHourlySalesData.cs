/*
 * Holds a sales figure for one weekday and point in time: a DayOfWeek, a DateTime, and a decimal
 * extended price and quantity that start at zero.
 */
using System;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Reports
{
    public class cHourlySalesData
    {
        /// <summary>
        /// The day is stored separately from pTime; nothing here checks that they agree.
        /// </summary>
        public cHourlySalesData(DayOfWeek pDay, DateTime pTime)
        {
            DayOfWeek = pDay;
            ExtPrice = 0;
            Quantity = 0;
            DateTime = pTime;
        }

        public DayOfWeek DayOfWeek
        {
            set;
            get;
        }

        public decimal ExtPrice
        {
            set;
            get;
        }

        public decimal Quantity
        {
            set;
            get;
        }

        public DateTime DateTime
        {
            set;
            get;
        }
    }

    
}
