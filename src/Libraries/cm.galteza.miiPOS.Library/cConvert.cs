/*
 * Turns loosely typed values, such as boxed nullable entity properties or DBNull from a data row,
 * into decimal or DateTime without throwing.
 */
using System;
using System.Globalization;

namespace cm.galteza.miiPOS.Library
{
    /// <summary>
    /// Forgiving conversions of entity values (often nullable, boxed or DBNull): a value that is
    /// null, DBNull, blank or cannot be read gives the type's default.
    /// </summary>
    public static class cConvert
    {
        static bool IsEmpty(object value)
        {
            // Whitespace-only text also counts as empty, so "  " gives 0 or DateTime.MinValue.
            return value == null || value == DBNull.Value || (value is string && ((string)value).Trim() == "");
        }

        public static decimal ToDecimal(object value)
        {
            if (IsEmpty(value)) return 0m;
            if (value is decimal) return (decimal)value;
            // Numbers of other types, and bool (true gives 1), go through Convert. An overflow,
            // such as a double of 1e30, or a type Convert cannot take, such as DateTime, gives 0.
            if (value is IConvertible && !(value is string))
            {
                try { return Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
                catch (Exception) { return 0m; }
            }
            decimal parsed;
            // Text is parsed with NumberStyles.Any in the current culture, so under en-US
            // "$1,234.50" gives 1234.50 and "(5)" gives -5.
            return decimal.TryParse(Convert.ToString(value, CultureInfo.CurrentCulture).Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out parsed) ? parsed : 0m;
        }

        public static DateTime ToDateTime(object value)
        {
            if (IsEmpty(value)) return DateTime.MinValue;
            // A DateTime? with a value is boxed as a plain DateTime, so it comes back here
            // unchanged.
            if (value is DateTime) return (DateTime)value;
            DateTime parsed;
            if (DateTime.TryParse(Convert.ToString(value, CultureInfo.CurrentCulture), CultureInfo.CurrentCulture, DateTimeStyles.None, out parsed)) return parsed;
            // Text the current culture cannot read is tried once more with the invariant culture
            // before giving DateTime.MinValue.
            if (DateTime.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed)) return parsed;
            return DateTime.MinValue;
        }
    }
}
