/*
 * Produces SQL text by reading a stored script from Settings.StoredProc and appending a HAVING
 * clause that limits ReceiptHeader.ReceiptDateTime to whole calendar years. The three methods
 * differ only in which stored script they read and share no state.
 */
using System;
using System.Globalization;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cAlterScripts
    {
        public static string SalesViewYTD(int startYear, int endYear)
        {
            string final = "{0} \n HAVING ReceiptHeader.ReceiptDateTime BETWEEN '{1}' AND '{2}'";

            var lScript = Settings.StoredProc.Default.viewSales_Alter2;

            var startDate = new DateTime(startYear, 1, 1);
            var endDate = new DateTime(endYear, 12, 31);
            // For startYear S and endYear E, the bounds come out as S-01-01T00:00:00.000 and
            // E-12-31T23:59:59.999. The end is the following midnight minus one millisecond, so
            // all of the last day is covered. An endYear of 9999 throws because the added day
            // overflows DateTime, and a startYear above endYear gives an empty range.
            endDate = endDate.AddDays(1);

            // The dates are inserted in an unambiguous ISO 8601 format with milliseconds.
            return string.Format(final, lScript, startDate.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture), endDate.AddMilliseconds(-1).ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture));
        }
        public static string DailySalesYTD(int startYear, int endYear)
        {
            string final = "{0} \n HAVING ReceiptHeader.ReceiptDateTime BETWEEN '{1}' AND '{2}'";

            var lScript = Settings.StoredProc.Default.viewDailySales_Alter;

            var startDate = new DateTime(startYear, 1, 1);
            var endDate = new DateTime(endYear, 12, 31);
            endDate = endDate.AddDays(1);

            return string.Format(final, lScript, startDate.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture), endDate.AddMilliseconds(-1).ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture)); ;
        }
        public static string ReceiptsViewYTD(int startYear, int endYear)
        {
            string final = "{0} \n HAVING ReceiptHeader.ReceiptDateTime BETWEEN '{1}' AND '{2}'";

            var lScript = Settings.StoredProc.Default.viewReceiptsView_Alter;

            var startDate = new DateTime(startYear, 1, 1);
            var endDate = new DateTime(endYear, 12, 31);
            endDate = endDate.AddDays(1);

            return string.Format(final, lScript, startDate.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture), endDate.AddMilliseconds(-1).ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture)); ;
        }
    }
}
