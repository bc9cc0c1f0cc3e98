using System;
using System.Globalization;
using RTModels.Interface;

namespace RTModels.BaseModel
{
    /// <summary>
    /// Columns that every synchronised record has, in the order in which each table starts:
    /// DocKey, Id, Company_Key, Company_Id, Location_Key, Location_Id, InvGroup_Key, InvGroup_Id,
    /// CreatedOn, CreatedBy, LastUpdate, LastUpdateTicks, UpdatedBy.
    /// </summary>
    public abstract class RTModelBase : IRTModel
    {
        /// <summary>Number of leading columns read by <see cref="ReadBase"/>.</summary>
        protected const int BaseColumnCount = 13;

        public string DocKey { get; set; }
        public long Id { get; set; }
        public string Company_Key { get; set; }
        public long Company_Id { get; set; }
        public string Location_Key { get; set; }
        public long Location_Id { get; set; }
        public string InvGroup_Key { get; set; }
        public long InvGroup_Id { get; set; }
        public DateTime CreatedOn { get; set; }
        public long CreatedBy { get; set; }
        public DateTime? LastUpdate { get; set; }
        public long LastUpdateTicks { get; set; }
        public long UpdatedBy { get; set; }

        protected RTModelBase() { }

        /// <summary>
        /// Reads the common columns from the start of a row (the values of a data row or of a
        /// query result, in table column order).
        /// </summary>
        protected void ReadBase(object[] data)
        {
            DocKey = ToStr(data, 0);
            Id = ToLong(data, 1);
            Company_Key = ToStr(data, 2);
            Company_Id = ToLong(data, 3);
            Location_Key = ToStr(data, 4);
            Location_Id = ToLong(data, 5);
            InvGroup_Key = ToStr(data, 6);
            InvGroup_Id = ToLong(data, 7);
            CreatedOn = ToDate(data, 8) ?? DateTime.MinValue;
            CreatedBy = ToLong(data, 9);
            LastUpdate = ToDate(data, 10);
            LastUpdateTicks = ToLong(data, 11);
            UpdatedBy = ToLong(data, 12);
        }

        protected static object Value(object[] data, int index)
        {
            if (data == null || index < 0 || index >= data.Length) return null;
            var v = data[index];
            return v is DBNull ? null : v;
        }

        protected static string ToStr(object[] data, int index) => Value(data, index)?.ToString();

        protected static long ToLong(object[] data, int index)
        {
            var v = Value(data, index);
            if (v == null) return 0;
            if (v is string s) return long.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out var l) ? l : 0;
            return Convert.ToInt64(v, CultureInfo.InvariantCulture);
        }

        protected static int ToInt(object[] data, int index) => (int)ToLong(data, index);

        protected static decimal ToDecimal(object[] data, int index)
        {
            var v = Value(data, index);
            if (v == null) return 0m;
            if (v is string s) return decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out var d) ? d : 0m;
            return Convert.ToDecimal(v, CultureInfo.InvariantCulture);
        }

        protected static bool ToBool(object[] data, int index)
        {
            var v = Value(data, index);
            if (v == null) return false;
            if (v is bool b) return b;
            if (v is string s) return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
            return Convert.ToInt64(v, CultureInfo.InvariantCulture) != 0;
        }

        protected static DateTime? ToDate(object[] data, int index)
        {
            var v = Value(data, index);
            if (v == null) return null;
            if (v is DateTime d) return d;
            if (v is string s) return DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out var p) ? p : (DateTime?)null;
            return Convert.ToDateTime(v, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A row that cannot be read is reported to the logger (when there is one) and not sent on.
        /// </summary>
        protected static void Report(ILoggingService logger, Exception ex)
        {
            logger?.HandleExceptionLogging(ex, false);
        }
    }
}
