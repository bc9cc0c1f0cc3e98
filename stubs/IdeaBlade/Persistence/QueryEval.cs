// Stand-in for IdeaBlade DevForce: how query clauses are answered over rows (SQL Server's rules:
// text compares without case and trailing blanks, a null column matches no comparison).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace IdeaBlade.Persistence
{
  /// <summary>
  /// Decides whether a row's column value meets a query clause. Test settles the null cases for
  /// each operator, then hands non-null pairs to Compare, which lines up enums, numbers of any
  /// type, bools against numbers, and text, and falls back to IComparable or to text. KeyOf uses
  /// the same trimmed upper-case text and decimal forms, so 1, 1L and (short)1, or "ab " and "AB",
  /// get one key.
  /// </summary>
  internal static class QueryEval
  {
    /// <summary>A key text for a list of values, the same for equal values of different numeric types.</summary>
    public static string KeyOf(IEnumerable<object> values)
    {
      var sb = new StringBuilder();
      foreach (object v in values)
      {
        sb.Append('|');
        sb.Append(Normal(v));
      }
      return sb.ToString();
    }

    static string Normal(object v)
    {
      if (v == null || v == DBNull.Value) return "\0null";
      if (v is Enum) v = Convert.ChangeType(v, Enum.GetUnderlyingType(v.GetType()));
      if (IsNumber(v)) return Convert.ToDecimal(v, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
      if (v is string) return ((string)v).TrimEnd().ToUpperInvariant();
      if (v is DateTime) return ((DateTime)v).Ticks.ToString(CultureInfo.InvariantCulture);
      return Convert.ToString(v, CultureInfo.InvariantCulture);
    }

    public static bool IsNumber(object v)
    {
      return v is int || v is long || v is short || v is byte || v is decimal || v is double || v is float
        || v is uint || v is ulong || v is ushort || v is sbyte;
    }

    public static bool IsNull(object v)
    {
      return v == null || v == DBNull.Value;
    }

    /// <summary>Compares two non-null values; numbers by value, text without case.</summary>
    public static int Compare(object a, object b)
    {
      if (a is Enum) a = Convert.ChangeType(a, Enum.GetUnderlyingType(a.GetType()));
      if (b is Enum) b = Convert.ChangeType(b, Enum.GetUnderlyingType(b.GetType()));
      if (IsNumber(a) && IsNumber(b))
      {
        if (a is double || a is float || b is double || b is float)
          return Convert.ToDouble(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDouble(b, CultureInfo.InvariantCulture));
        return Convert.ToDecimal(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(b, CultureInfo.InvariantCulture));
      }
      if (a is string || b is string)
      {
        string sa = Convert.ToString(a, CultureInfo.InvariantCulture).TrimEnd();
        string sb = Convert.ToString(b, CultureInfo.InvariantCulture).TrimEnd();
        return string.Compare(sa, sb, StringComparison.OrdinalIgnoreCase);
      }
      if (a is bool && IsNumber(b)) a = (bool)a ? 1 : 0;
      if (b is bool && IsNumber(a)) b = (bool)b ? 1 : 0;
      if (IsNumber(a) && IsNumber(b)) return Compare(a, b);
      if (a.GetType() != b.GetType() && a is IConvertible && b is IConvertible)
      {
        try { b = Convert.ChangeType(b, a.GetType(), CultureInfo.InvariantCulture); }
        catch (InvalidCastException) { }
        catch (FormatException) { }
      }
      var ca = a as IComparable;
      if (ca != null && a.GetType() == b.GetType()) return ca.CompareTo(b);
      return string.Compare(a.ToString(), b.ToString(), StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>Sorts like SQL Server: nulls first when ascending.</summary>
    public static int CompareForSort(object a, object b)
    {
      bool na = IsNull(a), nb = IsNull(b);
      if (na || nb) return na == nb ? 0 : (na ? -1 : 1);
      return Compare(a, b);
    }

    public static bool Test(object columnValue, EntityQueryOp op, object[] values)
    {
      object v = values.Length > 0 ? values[0] : null;
      switch (op)
      {
        case EntityQueryOp.IsNull:
          return IsNull(columnValue);
        case EntityQueryOp.IsNotNull:
          return !IsNull(columnValue);
        case EntityQueryOp.EQ:
          if (IsNull(v)) return IsNull(columnValue);
          return !IsNull(columnValue) && Compare(columnValue, v) == 0;
        case EntityQueryOp.NE:
          if (IsNull(v)) return !IsNull(columnValue);
          return !IsNull(columnValue) && Compare(columnValue, v) != 0;
      }
      if (IsNull(columnValue)) return false;
      switch (op)
      {
        case EntityQueryOp.GT: return !IsNull(v) && Compare(columnValue, v) > 0;
        case EntityQueryOp.GE: return !IsNull(v) && Compare(columnValue, v) >= 0;
        case EntityQueryOp.LT: return !IsNull(v) && Compare(columnValue, v) < 0;
        case EntityQueryOp.LE: return !IsNull(v) && Compare(columnValue, v) <= 0;
        case EntityQueryOp.Between:
          {
            // The two ends come as two values or as one two-item array.
            object[] ends = values.Length == 1 ? Flatten(values).ToArray() : values;
            object lo = ends.Length > 0 ? ends[0] : null;
            object hi = ends.Length > 1 ? ends[1] : null;
            return !IsNull(lo) && !IsNull(hi) && Compare(columnValue, lo) >= 0 && Compare(columnValue, hi) <= 0;
          }
        case EntityQueryOp.In:
          foreach (object item in Flatten(values))
            if (!IsNull(item) && Compare(columnValue, item) == 0) return true;
          return false;
        case EntityQueryOp.Contains:
          return !IsNull(v) && Text(columnValue).IndexOf(Text(v), StringComparison.OrdinalIgnoreCase) >= 0;
        case EntityQueryOp.StartsWith:
          return !IsNull(v) && Text(columnValue).StartsWith(Text(v), StringComparison.OrdinalIgnoreCase);
        case EntityQueryOp.EndsWith:
          return !IsNull(v) && Text(columnValue).TrimEnd().EndsWith(Text(v).TrimEnd(), StringComparison.OrdinalIgnoreCase);
        // The pattern takes no ESCAPE character here, unlike SQL Server's LIKE ... ESCAPE, so a
        // wildcard is matched literally only inside brackets, as in '[%]'.
        case EntityQueryOp.Like:
          return !IsNull(v) && LikeRegex(Text(v)).IsMatch(Text(columnValue).TrimEnd());
      }
      throw new NotSupportedException("Query operator " + op + " is not supported.");
    }

    static IEnumerable<object> Flatten(object[] values)
    {
      foreach (object v in values)
      {
        var e = v as IEnumerable;
        if (e != null && !(v is string))
        {
          foreach (object x in e) yield return x;
        }
        else yield return v;
      }
    }

    static string Text(object v)
    {
      return Convert.ToString(v, CultureInfo.InvariantCulture);
    }

    static Regex LikeRegex(string pattern)
    {
      var sb = new StringBuilder("^");
      for (int i = 0; i < pattern.Length; i++)
      {
        char c = pattern[i];
        if (c == '%') sb.Append(".*");
        else if (c == '_') sb.Append('.');
        else if (c == '[')
        {
          int end = pattern.IndexOf(']', i + 1);
          if (end < 0) { sb.Append("\\["); continue; }
          sb.Append('[').Append(pattern.Substring(i + 1, end - i - 1).Replace("\\", "\\\\")).Append(']');
          i = end;
        }
        else sb.Append(Regex.Escape(c.ToString()));
      }
      sb.Append('$');
      return new Regex(sb.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline);
    }
  }
}
