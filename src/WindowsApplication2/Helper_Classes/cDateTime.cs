using System;
using System.Globalization;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>Date helpers for report ranges and for dates written into SQL text.</summary>
    public static class cDateTime
    {
        /// <summary>The last moment of the given day (23:59:59.997, the last time SQL Server's datetime holds), so a range includes that whole day.</summary>
        public static DateTime FormatEndDate(DateTime value)
        {
            return value.Date.AddDays(1).AddMilliseconds(-3);
        }

        /// <summary>The date as SQL Server reads it whatever its language setting: yyyy-MM-ddTHH:mm:ss.fff.</summary>
        public static string toSql(DateTime value)
        {
            return value.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture);
        }
    }
}
