/*
 * Converts loosely typed values through a few core readers. Decimals, integers and booleans all
 * pass through ToDecimalVarNull, and dates pass through ToDateTimeVar. They therefore share one
 * meaning of empty (null, DBNull or whitespace-only text) and the same retry from the current
 * culture to the invariant one. Each plain form wraps a nullable one and swaps null for a fixed
 * default.
 */
using System;
using System.Globalization;
using System.Text;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// Null-safe conversions of grid cells, query columns, text boxes and entity values. The plain
    /// forms return the type's zero (or an empty string) for null, DBNull or unreadable input; the
    /// ...Var forms return null instead.
    /// </summary>
    public class cConvert
    {
        private static bool IsEmpty(object pValue)
        {
            return pValue == null || pValue is DBNull || (pValue is string && ((string)pValue).Trim() == "");
        }

        private static string Text(object pValue)
        {
            // Gives trimmed text in the current culture. It is used only for parsing; the public
            // ToString forms keep surrounding spaces.
            return Convert.ToString(pValue, CultureInfo.CurrentCulture).Trim();
        }

        #region Decimal
        public static decimal ToDecimal(object pValue)
        {
            return ToDecimalVarNull(pValue) ?? 0M;
        }

        /// <summary>Rounded to pDecimals places.</summary>
        public static decimal ToDecimal(object pValue, int pDecimals)
        {
            // Math.Round defaults to banker's rounding: 2.345 to two places gives 2.34, while
            // 2.355 gives 2.36.
            return Math.Round(ToDecimal(pValue), pDecimals);
        }

        public static decimal? ToDecimalVar(object pValue)
        {
            return ToDecimalVarNull(pValue);
        }

        /// <summary>Null for empty or unreadable input, so a cleared price box stays null.</summary>
        public static decimal? ToDecimalVarNull(object pValue)
        {
            if (IsEmpty(pValue)) return null;
            if (pValue is decimal) return (decimal)pValue;
            if (pValue is bool) return (bool)pValue ? 1M : 0M;
            // Non-string values convert directly. A DateTime or char throws InvalidCastException
            // here, and a value out of decimal range overflows; both come back as null.
            if (pValue is IConvertible && !(pValue is string))
            {
                try { return Convert.ToDecimal(pValue, CultureInfo.CurrentCulture); }
                catch { return null; }
            }
            decimal result;
            // Dollar signs and commas are stripped first, so "$1,234.50" parses as 1234.50.
            // NumberStyles.Any also accepts parentheses, so "(5)" reads as -5.
            string s = Text(pValue).Replace("$", "").Replace(",", "");
            if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out result)) return result;
            if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out result)) return result;
            return null;
        }

        /// <summary>The absolute value, for quantities that may carry a return sign.</summary>
        public static decimal ToDecimalABV(object pValue)
        {
            return Math.Abs(ToDecimal(pValue));
        }
        #endregion

        #region Integer
        public static long ToInt64(object pValue)
        {
            return ToInt64Var(pValue) ?? 0;
        }

        public static long ToInt64_Zero(object pValue)
        {
            return ToInt64Var(pValue) ?? 0;
        }

        public static long? ToInt64Var(object pValue)
        {
            decimal? d = ToDecimalVarNull(pValue);
            if (d == null) return null;
            // Truncates toward zero: 2.9 becomes 2, and -2.9 becomes -2.
            return (long)Math.Truncate(d.Value);
        }

        public static int ToInt(object pValue)
        {
            return ToIntVar(pValue) ?? 0;
        }

        public static int? ToIntVar(object pValue)
        {
            long? l = ToInt64Var(pValue);
            if (l == null) return null;
            // Values outside the int range clamp instead of wrapping, so 3000000000 gives
            // int.MaxValue.
            if (l > int.MaxValue) return int.MaxValue;
            if (l < int.MinValue) return int.MinValue;
            return (int)l.Value;
        }

        public static byte ToByte(object pValue)
        {
            if (pValue is bool) return (bool)pValue ? (byte)1 : (byte)0;
            // Clamps to 0..255, so -5 gives 0 and 300 gives 255.
            return (byte)Math.Max(0, Math.Min(255, ToInt(pValue)));
        }
        #endregion

        #region Bool
        public static bool ToBool(object pValue)
        {
            return ToBoolVar(pValue) ?? false;
        }

        /// <summary>Reads true/false, yes/no, y/n and numbers (non-zero is true).</summary>
        public static bool? ToBoolVar(object pValue)
        {
            if (IsEmpty(pValue)) return null;
            if (pValue is bool) return (bool)pValue;
            string s = Text(pValue).ToLowerInvariant();
            // Words are checked before numbers. So "0" falls through to the number test and reads
            // false, "2.5" reads true, and "maybe" gives null.
            if (s == "true" || s == "yes" || s == "y" || s == "t") return true;
            if (s == "false" || s == "no" || s == "n" || s == "f") return false;
            decimal? d = ToDecimalVarNull(pValue);
            if (d != null) return d.Value != 0;
            return null;
        }
        #endregion

        #region String
        public static string ToString(object pValue)
        {
            // Unlike ToStringVar, null and DBNull become an empty string here; neither form trims.
            if (pValue == null || pValue is DBNull) return "";
            return Convert.ToString(pValue, CultureInfo.CurrentCulture);
        }

        public static string ToStringVar(object pValue)
        {
            if (pValue == null || pValue is DBNull) return null;
            return Convert.ToString(pValue, CultureInfo.CurrentCulture);
        }

        /// <summary>Upper-case text of the value, as the web-store XML expects ("TRUE", "FALSE").</summary>
        public static string ToString_UC(object pValue)
        {
            // A bool true becomes "True" through Convert.ToString, then "TRUE" here.
            return ToString(pValue).ToUpperInvariant();
        }

        public static string ToShortDateString(object pValue)
        {
            DateTime? d = ToDateTimeVar(pValue);
            return d == null ? "" : d.Value.ToShortDateString();
        }

        /// <summary>Drops control characters (line breaks, tabs) that break an export line.</summary>
        public static string RemoveExtraChar(object pValue)
        {
            string s = ToString(pValue);
            StringBuilder sb = new StringBuilder(s.Length);
            foreach (char c in s)
                if (!char.IsControl(c)) sb.Append(c);
            return sb.ToString().Trim();
        }
        #endregion

        #region DateTime
        public static DateTime ToDateTime(object pValue)
        {
            // Empty or unparseable input gives DateTime.MinValue, which ToDateTime_Sql then raises
            // to its floor.
            return ToDateTimeVar(pValue) ?? DateTime.MinValue;
        }

        public static DateTime? ToDateTimeVar(object pValue)
        {
            if (IsEmpty(pValue)) return null;
            if (pValue is DateTime) return (DateTime)pValue;
            DateTime result;
            // DateTime values pass through unparsed. Text is tried in the current culture first,
            // then in the invariant one.
            if (DateTime.TryParse(Text(pValue), CultureInfo.CurrentCulture, DateTimeStyles.None, out result)) return result;
            if (DateTime.TryParse(Text(pValue), CultureInfo.InvariantCulture, DateTimeStyles.None, out result)) return result;
            return null;
        }

        /// <summary>As ToDateTime, but never earlier than the first date SQL Server's datetime holds.</summary>
        public static DateTime ToDateTime_Sql(object pValue)
        {
            DateTime sqlMin = new DateTime(1753, 1, 1);
            DateTime d = ToDateTime(pValue);
            // Any earlier date becomes the floor, including the DateTime.MinValue that empty input
            // produces, so the value fits SQL Server's datetime type.
            return d < sqlMin ? sqlMin : d;
        }

        /// <summary>A span as hours:minutes:seconds.milliseconds.</summary>
        public static string ToTimeDuration(TimeSpan pSpan)
        {
            // Whole hours come from TotalHours, so spans longer than a day keep counting: 1 day 2
            // h 3 min 4.005 s prints "26:03:04.005".
            return string.Format("{0:00}:{1:00}:{2:00}.{3:000}", Math.Floor(pSpan.TotalHours), pSpan.Minutes, pSpan.Seconds, pSpan.Milliseconds);
        }

        public static string ToTimeDuration(DateTime pStart)
        {
            // Measures from pStart to the moment of the call, in local time.
            return ToTimeDuration(DateTime.Now - pStart);
        }

        public static string ToTimeDuration(DateTime pStart, DateTime pEnd)
        {
            return ToTimeDuration(pEnd - pStart);
        }
        #endregion
    }
}
