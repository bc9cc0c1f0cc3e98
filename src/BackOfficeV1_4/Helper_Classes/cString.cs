/*
 * Static string helpers for filtering characters, trimming and upper-casing, labelling elapsed
 * times, and testing whether text is numeric.
 */
using System;
using System.Text.RegularExpressions;


namespace BackOfficeV1_4.Helper_Classes
{
    class cString
    {
        public static string alphaNumOnly(string input)
        {
            // On null input ToCharArray throws, the empty catch swallows it, and null comes back
            // unchanged.
            string rtnValue = input;
            char[] tmp;

            try
            {
                tmp = rtnValue.ToCharArray();
                // Keeps letters, digits, whitespace and hyphens; e.g. "A-1 b!" becomes "A-1 b".
                tmp = Array.FindAll<char>(tmp, (c => char.IsLetterOrDigit(c)
                                                        || char.IsWhiteSpace(c)
                                                        || c == '-'));
                rtnValue = new string(tmp);
            }
            catch { }
            return rtnValue;
        }

        public static string alphaNumOnly2(string input)
        {
            string rtnValue = input;
            char[] tmp;

            try
            {
                tmp = rtnValue.ToCharArray();
                // Keeps letters and digits only, so "A-1 b!" becomes "A1b".
                tmp = Array.FindAll<char>(tmp, (c => char.IsLetterOrDigit(c)));
                rtnValue = new string(tmp);
            }
            catch { }
            return rtnValue;
        }

        public static string ToTimeDuration(string comment, DateTime startTime)
        {
            // Puts the comment before the duration text from cConvert, giving e.g. "Load Time: "
            // followed by that text.
            return string.Format("{0} Time: {1}", comment, cConvert.ToTimeDuration(startTime));
        }

        public static string ToTimeDuration(string comment, TimeSpan startTime)
        {
            return string.Format("{0} Time: {1}", comment, cConvert.ToTimeDuration(startTime));
        }

        public static string ToUpperTrim(string aInput)
        {
            return aInput.ToUpper().Trim() ?? aInput;
        }

        public static string ToUpperTrim(object aInput)
        {
            return ToUpperTrim(aInput.ToString());
        }

        public static string Trim(string aInput)
        {
            // A null string gives an empty string instead of throwing.
            return aInput?.Trim() ?? string.Empty;
        }

        public static string Trim(object aInput)
        {
            return ((string)aInput).Trim() ?? string.Empty;
        }

        /// <summary>
        /// Matches every non-digit, so Replace deletes them all; e.g. "a1-b2" becomes "12".
        /// </summary>
        static Regex digitsOnly = new Regex(@"[^\d]");
        public static string RemoveNonNumeric(string aInput)
        {
            return digitsOnly.Replace(aInput, "");
        }

        public static bool IsNumeric(string aInput)
        {
            float o;
            // Parses with the current culture's float rules, so "1.5" and "-3" count as numeric;
            // the parsed value itself is discarded.
            return float.TryParse(aInput, out o);
        }

    }
}
