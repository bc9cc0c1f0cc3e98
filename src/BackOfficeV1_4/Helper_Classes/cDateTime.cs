using System;
using System.Globalization;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>Period boundaries the reports and filters use, and dates written for SQL.</summary>
    public class cDateTime
    {
        /// <summary>
        /// The first day of the week holding pDate, at midnight. The week starts on the company's
        /// start day (CompanyInfo.StartDayOfWeek), Sunday when none is set.
        /// </summary>
        public static DateTime StartOfWeek(DateTime pDate)
        {
            DayOfWeek first = DayOfWeek.Sunday;
            CompanyInfo company = cCompany.aCurrentCompany;
            if (company != null && !company.IsNullEntity)
            {
                DayOfWeek parsed;
                if (Enum.TryParse(((CompanyInfoDataRow)company).StartDayOfWeek, true, out parsed)) first = parsed;
            }
            int back = ((int)pDate.DayOfWeek - (int)first + 7) % 7;
            return pDate.Date.AddDays(-back);
        }

        /// <summary>The last moment of pDate's day, so a range ending on it includes the whole day.</summary>
        public static DateTime FormatEndDate(DateTime pDate)
        {
            return pDate.Date.AddDays(1).AddMilliseconds(-3);
        }

        public static DateTime getStartOfMonth(DateTime pDate)
        {
            return new DateTime(pDate.Year, pDate.Month, 1);
        }

        public static DateTime getStartOfMonth(DateTime? pDate)
        {
            return getStartOfMonth(pDate ?? DateTime.Today);
        }

        public static DateTime StartOfMonth { get { return getStartOfMonth(DateTime.Today); } }
        public static DateTime EndOfMonth { get { return FormatEndDate(StartOfMonth.AddMonths(1).AddDays(-1)); } }
        public static DateTime StartOfYear { get { return new DateTime(DateTime.Today.Year, 1, 1); } }
        public static DateTime EndOfYear { get { return FormatEndDate(new DateTime(DateTime.Today.Year, 12, 31)); } }
        public static DateTime StartOfLastYear { get { return StartOfYear.AddYears(-1); } }
        public static DateTime EndOfLastYear { get { return FormatEndDate(new DateTime(DateTime.Today.Year - 1, 12, 31)); } }

        /// <summary>The date as SQL Server reads it in a literal: yyyy-MM-dd HH:mm:ss.fff.</summary>
        public static string toSql(DateTime? pDate)
        {
            if (pDate == null) return "";
            return pDate.Value.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
        }
    }
}
