using System;
using System.Globalization;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Forgiving conversions of entity values (often nullable, boxed or DBNull) and of screen text.
    /// A value that is null, DBNull or cannot be read gives the type's default (or null for the
    /// ...Var conversions, which return nullable types).
    /// </summary>
    public static class cConvert
    {
        private static bool IsEmpty(object value)
        {
            return value == null || value == DBNull.Value || (value is string && ((string)value).Trim() == "");
        }

        private static string Clean(object value)
        {
            // Screen text may carry currency symbols, thousands separators and percent signs.
            return Convert.ToString(value, CultureInfo.CurrentCulture).Trim()
                .Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "")
                .Replace("%", "");
        }

        public static decimal ToDecimal(object value)
        {
            decimal? result = ToDecimalVar(value);
            return result ?? 0m;
        }

        /// <summary>The decimal rounded to the given number of places (midpoint away from zero).</summary>
        public static decimal ToDecimal(object value, int decimals)
        {
            return Math.Round(ToDecimal(value), decimals, MidpointRounding.AwayFromZero);
        }

        public static decimal? ToDecimalVar(object value)
        {
            if (IsEmpty(value)) return null;
            if (value is decimal) return (decimal)value;
            if (value is IConvertible && !(value is string))
            {
                try { return Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
                catch { return null; }
            }
            decimal parsed;
            if (decimal.TryParse(Clean(value), NumberStyles.Any, CultureInfo.CurrentCulture, out parsed)) return parsed;
            return null;
        }

        /// <summary>The absolute value of the decimal.</summary>
        public static decimal ToDecimalABV(object value)
        {
            return Math.Abs(ToDecimal(value));
        }

        public static double ToDouble(object value)
        {
            return (double)ToDecimal(value);
        }

        public static long ToInt64(object value)
        {
            long? result = ToInt64Var(value);
            return result ?? 0L;
        }

        /// <summary>Same as ToInt64: an empty value counts as zero.</summary>
        public static long ToInt64_Zero(object value)
        {
            return ToInt64(value);
        }

        public static long? ToInt64Var(object value)
        {
            if (IsEmpty(value)) return null;
            if (value is long) return (long)value;
            if (value is bool) return ((bool)value) ? 1L : 0L;
            decimal? d = ToDecimalVar(value);
            if (d == null) return null;
            return (long)Math.Round(d.Value, MidpointRounding.AwayFromZero);
        }

        public static int ToInt(object value)
        {
            int? result = ToIntVar(value);
            return result ?? 0;
        }

        public static int? ToIntVar(object value)
        {
            long? l = ToInt64Var(value);
            if (l == null) return null;
            if (l.Value > int.MaxValue || l.Value < int.MinValue) return null;
            return (int)l.Value;
        }

        public static bool ToBool(object value)
        {
            if (IsEmpty(value)) return false;
            if (value is bool) return (bool)value;
            string s = Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
            bool b;
            if (bool.TryParse(s, out b)) return b;
            switch (s.ToUpperInvariant())
            {
                case "Y":
                case "YES":
                case "T":
                case "1":
                case "-1":
                    return true;
            }
            decimal? d = ToDecimalVar(value);
            return d.HasValue && d.Value != 0m;
        }

        /// <summary>The value as a bool, or null when it is empty.</summary>
        public static bool? ToBoolVar(object value)
        {
            if (IsEmpty(value)) return null;
            return ToBool(value);
        }

        public static DateTime ToDateTime(object value)
        {
            DateTime? result = ToDateTimeVar(value);
            return result ?? DateTime.MinValue;
        }

        public static DateTime? ToDateTimeVar(object value)
        {
            if (IsEmpty(value)) return null;
            if (value is DateTime) return (DateTime)value;
            DateTime parsed;
            if (DateTime.TryParse(Convert.ToString(value, CultureInfo.CurrentCulture), CultureInfo.CurrentCulture, DateTimeStyles.None, out parsed)) return parsed;
            if (DateTime.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed)) return parsed;
            return null;
        }

        /// <summary>The date in the short date format, or "" when there is none.</summary>
        public static string ToShortDateString(object value)
        {
            DateTime? d = ToDateTimeVar(value);
            return d.HasValue ? d.Value.ToShortDateString() : "";
        }

        /// <summary>The text of the value; "" for null or DBNull.</summary>
        public static string ToString(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>The text of the value; null for null, DBNull or blank text.</summary>
        public static string ToString_Null(object value)
        {
            if (IsEmpty(value)) return null;
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>A duration as hours, minutes, seconds and milliseconds, e.g. "00:01:02.345".</summary>
        public static string ToTimeDuration(this TimeSpan span)
        {
            return String.Format("{0:00}:{1:00}:{2:00}.{3:000}", (int)Math.Floor(span.TotalHours), Math.Abs(span.Minutes), Math.Abs(span.Seconds), Math.Abs(span.Milliseconds));
        }

        /// <summary>The time passed since the start.</summary>
        public static string ToTimeDuration(this DateTime start)
        {
            return ToTimeDuration(DateTime.Now.Subtract(start));
        }

        /// <summary>The time from start to end.</summary>
        public static string ToTimeDuration(DateTime start, DateTime end)
        {
            return ToTimeDuration(end.Subtract(start));
        }

        /// <summary>The time passed since the start, as days, hours, minutes and seconds.</summary>
        public static string ToTimeDuration_DHMS(DateTime start)
        {
            TimeSpan span = DateTime.Now.Subtract(start);
            return String.Format("{0}d {1}h {2}m {3}s", span.Days, span.Hours, span.Minutes, span.Seconds);
        }

        /// <summary>A duration as hours and minutes, e.g. "7:05".</summary>
        public static string ToTime_Short(TimeSpan span)
        {
            return String.Format("{0}:{1:00}", (int)Math.Floor(span.TotalHours), Math.Abs(span.Minutes));
        }
    }
}
