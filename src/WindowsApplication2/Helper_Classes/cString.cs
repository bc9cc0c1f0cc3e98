using System;
using System.Text;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>Null-safe string helpers for entity text and for timing lines in the debug log.</summary>
    public static class cString
    {
        /// <summary>The text without surrounding blanks; "" for null.</summary>
        public static string Trim(object value)
        {
            return cConvert.ToString(value).Trim();
        }

        /// <summary>The trimmed text in upper case; "" for null (used to compare codes such as SKUs and barcodes).</summary>
        public static string ToUpperTrim(object value)
        {
            return Trim(value).ToUpperInvariant();
        }

        /// <summary>Only the digits of the text.</summary>
        public static string RemoveNonNumeric(string value)
        {
            if (value == null) return "";
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (char.IsDigit(c)) sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>A log line: the comment followed by the time passed since the start.</summary>
        public static string ToTimeDuration(string comment, DateTime startTime)
        {
            return ToTimeDuration(comment, DateTime.Now.Subtract(startTime));
        }

        /// <summary>A log line: the comment followed by the duration.</summary>
        public static string ToTimeDuration(string comment, TimeSpan duration)
        {
            return comment + " Time: " + cConvert.ToTimeDuration(duration);
        }
    }
}
