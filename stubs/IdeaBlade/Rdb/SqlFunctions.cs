// Stand-in for the SQL Server behind IdeaBlade DevForce: the T-SQL functions that the programs' SQL text
// calls and SQLite lacks (or has with another meaning), given to each in-process SQLite connection.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace IdeaBlade.Persistence.Rdb
{
  internal static class SqlFunctions
  {
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    /// <summary>Text compares as on SQL Server: without case and trailing blanks.</summary>
    public const string Collation = "TSQL";

    public static void Register(SqliteConnection con)
    {
      // Orders text by upper-cased code points, not by SQL Server's linguistic collation order, so
      // punctuation and accented letters can sort differently; '_' sorts after letters here but
      // before them there.
      con.CreateCollation(Collation, (a, b) => string.Compare(a.TrimEnd(), b.TrimEnd(), StringComparison.OrdinalIgnoreCase));
      Add(con, "T_GETDATE", a => SqlText.FormatDate(DateTime.Now));
      Add(con, "T_GETUTCDATE", a => SqlText.FormatDate(DateTime.UtcNow));
      Add(con, "T_SYSDATETIME", a => SqlText.FormatDate(DateTime.Now));
      Add(con, "T_CONVERT", a => Convert(Text(a[0]), a[1], a.Length > 2 ? a[2] : null));
      Add(con, "T_LEN", a => IsNull(a[0]) ? null : (object)(long)Text(a[0]).TrimEnd().Length);
      Add(con, "T_CHARINDEX", a =>
      {
        if (IsNull(a[0]) || IsNull(a[1])) return null;
        int start = a.Length > 2 && !IsNull(a[2]) ? Math.Max(1, (int)Long(a[2])) : 1;
        string s = Text(a[1]);
        if (start > s.Length + 1) return 0L;
        return (long)(s.IndexOf(Text(a[0]), start - 1, StringComparison.OrdinalIgnoreCase) + 1);
      });
      Add(con, "T_LEFT", a =>
      {
        if (IsNull(a[0]) || IsNull(a[1])) return null;
        string s = Text(a[0]);
        // A negative length gives an empty string here, in LEFT and in RIGHT below, where SQL
        // Server fails with an invalid length error.
        return s.Substring(0, (int)Math.Max(0, Math.Min(s.Length, Long(a[1]))));
      });
      Add(con, "T_RIGHT", a =>
      {
        if (IsNull(a[0]) || IsNull(a[1])) return null;
        string s = Text(a[0]);
        int n = (int)Math.Max(0, Math.Min(s.Length, Long(a[1])));
        return s.Substring(s.Length - n);
      });
      Add(con, "T_DATEFROMPARTS", a => a.Any(IsNull) ? null : SqlText.FormatDate(new DateTime((int)Long(a[0]), (int)Long(a[1]), (int)Long(a[2]))));
      Add(con, "T_YEAR", a => Part("year", a[0]));
      Add(con, "T_MONTH", a => Part("month", a[0]));
      Add(con, "T_DAY", a => Part("day", a[0]));
      Add(con, "T_DATEPART", a => Part(Text(a[0]), a[1]));
      Add(con, "T_DATENAME", a =>
      {
        DateTime? d = Date(a[1]);
        if (d == null) return null;
        string p = Text(a[0]).ToLowerInvariant();
        if (p == "month" || p == "mm" || p == "m") return d.Value.ToString("MMMM", Inv);
        if (p == "weekday" || p == "dw") return d.Value.ToString("dddd", Inv);
        return System.Convert.ToString(Part(p, a[1]), Inv);
      });
      Add(con, "T_DATEADD", a =>
      {
        DateTime? d = Date(a[2]);
        if (d == null || IsNull(a[1])) return null;
        return SqlText.FormatDate(AddPart(Text(a[0]), Long(a[1]), d.Value));
      });
      Add(con, "T_DATEDIFF", a =>
      {
        DateTime? x = Date(a[1]), y = Date(a[2]);
        if (x == null || y == null) return null;
        return Diff(Text(a[0]), x.Value, y.Value);
      });
      Add(con, "T_EOMONTH", a =>
      {
        DateTime? d = Date(a[0]);
        if (d == null) return null;
        DateTime m = new DateTime(d.Value.Year, d.Value.Month, 1).AddMonths(1 + (a.Length > 1 && !IsNull(a[1]) ? (int)Long(a[1]) : 0)).AddDays(-1);
        return SqlText.FormatDate(m);
      });
      Add(con, "T_NEWID", a => Guid.NewGuid().ToString());
      Add(con, "T_CONCAT", a => string.Concat(a.Where(x => !IsNull(x)).Select(Text)));
      // A negative count gives an empty string here, in SPACE and in REPLICATE below, where SQL
      // Server gives NULL.
      Add(con, "T_SPACE", a => IsNull(a[0]) ? null : new string(' ', (int)Math.Max(0, Long(a[0]))));
      Add(con, "T_REPLICATE", a => IsNull(a[0]) || IsNull(a[1]) ? null : string.Concat(Enumerable.Repeat(Text(a[0]), (int)Math.Max(0, Long(a[1])))));
      Add(con, "T_STR", a =>
      {
        if (IsNull(a[0])) return null;
        int len = a.Length > 1 ? (int)Long(a[1]) : 10, dec = a.Length > 2 ? (int)Long(a[2]) : 0;
        // Text longer than len is returned whole, where SQL Server's STR gives len asterisks
        // instead.
        return Math.Round(Double(a[0]), dec, MidpointRounding.AwayFromZero).ToString("F" + dec, Inv).PadLeft(len);
      });
      Add(con, "T_ISNUMERIC", a =>
      {
        double d;
        return !IsNull(a[0]) && double.TryParse(Text(a[0]), NumberStyles.Any, Inv, out d) ? 1L : 0L;
      });
      // Always a floating value here, in FLOOR and in CEILING below, while SQL Server keeps the
      // argument's type, so an int stays an int.
      Add(con, "T_FLOOR", a => IsNull(a[0]) ? null : (object)Math.Floor(Double(a[0])));
      Add(con, "T_CEILING", a => IsNull(a[0]) ? null : (object)Math.Ceiling(Double(a[0])));
      Add(con, "T_SQUARE", a => IsNull(a[0]) ? null : (object)(Double(a[0]) * Double(a[0])));
      // Always floating here, while SQL Server's POWER takes the first argument's type, so
      // POWER(2, 0.5) gives 1 there and about 1.414 here.
      Add(con, "T_POWER", a => IsNull(a[0]) || IsNull(a[1]) ? null : (object)Math.Pow(Double(a[0]), Double(a[1])));
    }

    static void Add(SqliteConnection con, string name, Func<object[], object> f)
    {
      con.CreateFunction(name, (object[] args) => f(args.Select(x => x is DBNull ? null : x).ToArray()));
    }

    static bool IsNull(object v)
    {
      return v == null || v is DBNull;
    }

    static string Text(object v)
    {
      if (v is double) return ((double)v).ToString("R", Inv);
      if (v is byte[]) return BitConverter.ToString((byte[])v).Replace("-", "");
      return System.Convert.ToString(v, Inv);
    }

    static long Long(object v)
    {
      if (v is string) return (long)decimal.Parse((string)v, NumberStyles.Any, Inv);
      if (v is double) return (long)Math.Truncate((double)v);
      return System.Convert.ToInt64(v, Inv);
    }

    static double Double(object v)
    {
      if (v is string) return double.Parse((string)v, NumberStyles.Any, Inv);
      return System.Convert.ToDouble(v, Inv);
    }

    static readonly string[] sFormats =
    {
      "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-M-d H:m:s.FFFFFFF", "yyyy-M-d H:m:s",
      "yyyy-M-d", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss", "M/d/yyyy h:mm:ss tt", "M/d/yyyy H:mm:ss", "M/d/yyyy", "yyyyMMdd", "HH:mm:ss"
    };

    /// <summary>A date from a stored date text (or another date text SQL Server reads).</summary>
    public static DateTime? Date(object v)
    {
      if (IsNull(v)) return null;
      if (v is DateTime) return (DateTime)v;
      string s = Text(v).Trim();
      DateTime d;
      if (DateTime.TryParseExact(s, sFormats, Inv, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
      if (DateTime.TryParse(s, Inv, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
      throw new FormatException("Conversion failed when converting date and/or time from character string '" + s + "'.");
    }

    static string Unit(string part)
    {
      switch (part.ToLowerInvariant())
      {
        case "yy": case "yyyy": case "year": return "year";
        case "qq": case "q": case "quarter": return "quarter";
        case "mm": case "m": case "month": return "month";
        case "dy": case "y": case "dayofyear": return "dayofyear";
        case "dd": case "d": case "day": return "day";
        case "wk": case "ww": case "week": return "week";
        case "dw": case "w": case "weekday": return "weekday";
        case "hh": case "hour": return "hour";
        case "mi": case "n": case "minute": return "minute";
        case "ss": case "s": case "second": return "second";
        case "ms": case "millisecond": return "millisecond";
        default: throw new ArgumentException("'" + part + "' is not a recognized datepart option.");
      }
    }

    static object Part(string part, object v)
    {
      DateTime? n = Date(v);
      if (n == null) return null;
      DateTime d = n.Value;
      switch (Unit(part))
      {
        case "year": return (long)d.Year;
        case "quarter": return (long)((d.Month - 1) / 3 + 1);
        case "month": return (long)d.Month;
        case "dayofyear": return (long)d.DayOfYear;
        case "day": return (long)d.Day;
        // Weeks and weekdays are counted with Sunday first, as under SQL Server's DATEFIRST 7,
        // whatever DATEFIRST is set to.
        case "week": return (long)Inv.Calendar.GetWeekOfYear(d, CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
        case "weekday": return (long)d.DayOfWeek + 1;
        case "hour": return (long)d.Hour;
        case "minute": return (long)d.Minute;
        case "second": return (long)d.Second;
        default: return (long)d.Millisecond;
      }
    }

    static DateTime AddPart(string part, long n, DateTime d)
    {
      switch (Unit(part))
      {
        case "year": return d.AddYears((int)n);
        case "quarter": return d.AddMonths((int)n * 3);
        case "month": return d.AddMonths((int)n);
        case "week": return d.AddDays(n * 7);
        case "hour": return d.AddHours(n);
        case "minute": return d.AddMinutes(n);
        case "second": return d.AddSeconds(n);
        case "millisecond": return d.AddMilliseconds(n);
        default: return d.AddDays(n);
      }
    }

    /// <summary>DATEDIFF counts the boundaries of the part crossed between the two dates.</summary>
    static long Diff(string part, DateTime a, DateTime b)
    {
      switch (Unit(part))
      {
        case "year": return b.Year - a.Year;
        case "quarter": return (b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3;
        case "month": return (b.Year - a.Year) * 12 + b.Month - a.Month;
        case "week": return (long)((b.Date.AddDays(-(int)b.DayOfWeek) - a.Date.AddDays(-(int)a.DayOfWeek)).TotalDays / 7);
        case "hour": return (Trunc(b, TimeSpan.TicksPerHour) - Trunc(a, TimeSpan.TicksPerHour)) / TimeSpan.TicksPerHour;
        case "minute": return (Trunc(b, TimeSpan.TicksPerMinute) - Trunc(a, TimeSpan.TicksPerMinute)) / TimeSpan.TicksPerMinute;
        case "second": return (Trunc(b, TimeSpan.TicksPerSecond) - Trunc(a, TimeSpan.TicksPerSecond)) / TimeSpan.TicksPerSecond;
        case "millisecond": return (long)(b - a).TotalMilliseconds;
        default: return (long)(b.Date - a.Date).TotalDays;
      }
    }

    static long Trunc(DateTime d, long unit)
    {
      return d.Ticks - d.Ticks % unit;
    }

    /// <summary>CONVERT(type, value[, style]) and CAST(value AS type).</summary>
    static object Convert(string type, object v, object style)
    {
      if (IsNull(v)) return null;
      string t = type.ToLowerInvariant();
      int size = -1;
      int p = t.IndexOf('(');
      if (p >= 0)
      {
        int.TryParse(t.Substring(p + 1).TrimEnd(')').Split(',')[0], out size);
        if (t.Contains("(max)")) size = -1;
        t = t.Substring(0, p);
      }
      switch (t)
      {
        case "date":
          return SqlText.FormatDate(Date(v).Value.Date);
        case "datetime":
        case "datetime2":
        case "smalldatetime":
        case "datetimeoffset":
          if (v is long || v is double) return SqlText.FormatDate(new DateTime(1900, 1, 1).AddDays(Double(v)));
          return SqlText.FormatDate(Date(v).Value);
        case "time":
          return Date(v).Value.ToString("HH:mm:ss.fff", Inv);
        case "int":
        case "bigint":
        case "smallint":
        case "tinyint":
          if (v is byte[]) return BinaryNumber((byte[])v, t == "bigint" ? 8 : t == "int" ? 4 : t == "smallint" ? 2 : 1);
          // Text with a decimal point, such as '1.5', goes on to Long and is cut to 1, where SQL
          // Server fails the conversion. No range is checked either, so 300 as tinyint stays 300
          // here but overflows on SQL Server.
          if (v is string && Text(v).Contains('.') == false)
          {
            long l;
            if (!long.TryParse(Text(v).Trim(), NumberStyles.AllowLeadingSign | NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, Inv, out l))
              throw new FormatException("Conversion failed when converting the varchar value '" + v + "' to data type " + t + ".");
            return l;
          }
          return Long(v);
        case "bit":
          if (v is string)
          {
            string s = Text(v).Trim();
            if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return 1L;
            if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) return 0L;
          }
          return Double(v) != 0 ? 1L : 0L;
        case "decimal":
        case "numeric":
        case "money":
        case "smallmoney":
        case "float":
        case "real":
          // Returned as a double with no precision or scale applied, so CAST(1.005 AS
          // decimal(10,2)) stays about 1.005 here, where SQL Server gives 1.01.
          return Double(v);
        case "uniqueidentifier":
          // Any text passes unchecked, where SQL Server rejects text that is not a GUID.
          return Text(v);
        case "varbinary":
        case "binary":
          // A uniqueidentifier's 16 bytes, in the order SQL Server keeps them (Guid.ToByteArray's).
          Guid g;
          // Only text that parses as a GUID becomes bytes, and all other text stays text. On SQL
          // Server, varchar cast to binary gives the bytes of its characters.
          if (v is string && Guid.TryParse((string)v, out g)) return g.ToByteArray();
          goto default;
        default:
          string text;
          DateTime? d;
          if (style != null && !IsNull(style) && v is string && (d = TryDate(v)) != null)
            text = DateStyle(d.Value, (int)Long(style));
          else text = Text(v);
          // With no length given, text is not cut, where SQL Server's CAST and CONVERT to varchar
          // without a length keep 30 characters.
          if (size >= 0 && text.Length > size) text = text.Substring(0, size);
          return text;
      }
    }

    /// <summary>A binary value cast to a whole number, as SQL Server does: its last size bytes, big-endian, signed (tinyint not).</summary>
    static long BinaryNumber(byte[] b, int size)
    {
      long n = 0;
      for (int i = Math.Max(0, b.Length - size); i < b.Length; i++) n = (n << 8) | b[i];
      return size == 4 ? (int)n : size == 2 ? (short)n : n;
    }

    static DateTime? TryDate(object v)
    {
      try { return Date(v); }
      catch (FormatException) { return null; }
    }

    static string DateStyle(DateTime d, int style)
    {
      switch (style)
      {
        case 1: return d.ToString("MM/dd/yy", Inv);
        case 101: return d.ToString("MM/dd/yyyy", Inv);
        case 103: return d.ToString("dd/MM/yyyy", Inv);
        case 108: return d.ToString("HH:mm:ss", Inv);
        case 110: return d.ToString("MM-dd-yyyy", Inv);
        case 112: return d.ToString("yyyyMMdd", Inv);
        case 23: return d.ToString("yyyy-MM-dd", Inv);
        case 20: case 120: return d.ToString("yyyy-MM-dd HH:mm:ss", Inv);
        // Styles not listed, 0 among them, give the stored form here, where SQL Server's style 0
        // gives mon dd yyyy hh:miAM.
        default: return SqlText.FormatDate(d);
      }
    }
  }
}
