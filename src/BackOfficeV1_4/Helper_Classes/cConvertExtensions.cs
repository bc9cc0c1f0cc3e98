using System;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// The conversions of cConvert and cString written as calls on the value itself, for example
    /// pDetail.Quantity.ToDecimal() or pItem.Sku.ToUpperTrim().
    /// </summary>
    public static class cConvertExtensions
    {
        public static decimal ToDecimal(this object pValue) { return cConvert.ToDecimal(pValue); }
        public static decimal? ToDecimalVar(this object pValue) { return cConvert.ToDecimalVar(pValue); }
        public static long ToInt64(this object pValue) { return cConvert.ToInt64(pValue); }
        public static int ToInt(this object pValue) { return cConvert.ToInt(pValue); }
        public static bool ToBool(this object pValue) { return cConvert.ToBool(pValue); }
        public static DateTime ToDateTime(this object pValue) { return cConvert.ToDateTime(pValue); }
        public static DateTime? ToDateTimeVar(this object pValue) { return cConvert.ToDateTimeVar(pValue); }
        public static string ToShortDateString(this DateTime? pValue) { return cConvert.ToShortDateString(pValue); }
        /// <summary>A null value (a tender with no offline card type, say) gives an empty string.</summary>
        public static string ToUpperTrim(this object pValue) { return pValue == null ? string.Empty : cString.ToUpperTrim(pValue); }
    }
}
