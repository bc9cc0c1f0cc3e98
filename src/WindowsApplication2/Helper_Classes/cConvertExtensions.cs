using System;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// The conversions of cConvert as extension methods on entity values (nullable dates and
    /// amounts), for the report data classes that read them that way.
    /// </summary>
    public static class cConvertExtensions
    {
        public static DateTime ToDateTime(this object value)
        {
            return cConvert.ToDateTime(value);
        }

        /// <summary>The date without its time of day.</summary>
        public static DateTime ToDateTime_DateOnly(this object value)
        {
            return cConvert.ToDateTime(value).Date;
        }

        /// <summary>The value in the given column of a row that a pass-through query returned.</summary>
        public static object getItem(this IdeaBlade.Persistence.DynamicEntity entity, int index)
        {
            return cItemArray.getItem(entity, index);
        }

        public static decimal ToDecimal(this object value)
        {
            return cConvert.ToDecimal(value);
        }

        /// <summary>A long duration as days, hours and minutes, e.g. "3 days 04:15".</summary>
        public static string ToTimeDuration_LongTimeSpan(this TimeSpan span)
        {
            if (span.Days == 0) return String.Format("{0:00}:{1:00}", span.Hours, span.Minutes);
            return String.Format("{0} day{1} {2:00}:{3:00}", span.Days, span.Days == 1 ? "" : "s", span.Hours, span.Minutes);
        }
    }
}
