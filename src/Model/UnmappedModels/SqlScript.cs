// SQL text for the unmapped models: their columns are their public settable properties, in declaration order,
// so that a row read with the model's own SELECT fills the model back in the same order.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Model.UnmappedModels
{
  internal static class SqlScript
  {
    static readonly Dictionary<Type, PropertyInfo[]> sColumns = new Dictionary<Type, PropertyInfo[]>();

    internal static PropertyInfo[] Columns(Type type)
    {
      lock (sColumns)
      {
        PropertyInfo[] cols;
        if (!sColumns.TryGetValue(type, out cols))
        {
          cols = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && IsColumnType(p.PropertyType))
            .OrderBy(p => p.MetadataToken).ToArray();
          sColumns[type] = cols;
        }
        return cols;
      }
    }

    static bool IsColumnType(Type t)
    {
      t = Nullable.GetUnderlyingType(t) ?? t;
      return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(Guid);
    }

    /// <summary>SELECT of the model's columns from its table, with an optional WHERE condition.</summary>
    internal static string Select(Type type, string table, string where)
    {
      string sql = "SELECT " + string.Join(", ", Columns(type).Select(p => "[" + p.Name + "]")) + " FROM [" + table + "]";
      return string.IsNullOrEmpty(where) ? sql : sql + " WHERE " + where;
    }

    internal static string Insert(object item, string table)
    {
      PropertyInfo[] cols = Columns(item.GetType());
      return "INSERT INTO [" + table + "] (" + string.Join(", ", cols.Select(p => "[" + p.Name + "]")) + ") VALUES (" +
        string.Join(", ", cols.Select(p => Literal(p.GetValue(item, null)))) + ")";
    }

    /// <summary>UPDATE of every column but the key ones, for the row with the item's key values.</summary>
    internal static string Update(object item, string table, params string[] keys)
    {
      PropertyInfo[] cols = Columns(item.GetType());
      return "UPDATE [" + table + "] SET " +
        string.Join(", ", cols.Where(p => !keys.Contains(p.Name)).Select(p => "[" + p.Name + "] = " + Literal(p.GetValue(item, null)))) +
        " WHERE " + KeyWhere(item, keys);
    }

    internal static string Delete(object item, string table, params string[] keys)
    {
      return "DELETE FROM [" + table + "] WHERE " + KeyWhere(item, keys);
    }

    static string KeyWhere(object item, string[] keys)
    {
      Type t = item.GetType();
      return string.Join(" AND ", keys.Select(k => "[" + k + "] = " + Literal(t.GetProperty(k).GetValue(item, null))));
    }

    /// <summary>A condition "[a] = value AND [b] = value" from name, value pairs.</summary>
    internal static string Where(params object[] nameValues)
    {
      var parts = new List<string>();
      for (int i = 0; i + 1 < nameValues.Length; i += 2)
        parts.Add(nameValues[i + 1] == null ? "[" + nameValues[i] + "] IS NULL" : "[" + nameValues[i] + "] = " + Literal(nameValues[i + 1]));
      return string.Join(" AND ", parts);
    }

    /// <summary>A value as SQL text: NULL (also for an unset date), a quoted (escaped) string, date or guid, or an invariant number.</summary>
    internal static string Literal(object value)
    {
      if (value == null || value is DBNull) return "NULL";
      if (value is string) return "N'" + ((string)value).Replace("'", "''") + "'";
      if (value is bool) return (bool)value ? "1" : "0";
      if (value is DateTime && ((DateTime)value).Year < 1753) return "NULL";
      if (value is DateTime) return "'" + ((DateTime)value).ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";
      if (value is Guid) return "'" + value + "'";
      if (value is Enum) return Convert.ToInt64(value).ToString(CultureInfo.InvariantCulture);
      if (value is IFormattable) return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
      return "N'" + value.ToString().Replace("'", "''") + "'";
    }

    /// <summary>Sets the model's columns, in order, from a row's values.</summary>
    internal static void Fill(object item, object[] values)
    {
      if (values == null) return;
      PropertyInfo[] cols = Columns(item.GetType());
      for (int i = 0; i < cols.Length && i < values.Length; i++)
        cols[i].SetValue(item, ConvertTo(values[i], cols[i].PropertyType), null);
    }

    internal static object ConvertTo(object v, Type type)
    {
      Type target = Nullable.GetUnderlyingType(type) ?? type;
      if (v == null || v is DBNull)
        return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
      if (target.IsInstanceOfType(v)) return v;
      if (target == typeof(Guid)) return v is string ? Guid.Parse((string)v) : new Guid((byte[])v);
      if (target.IsEnum) return Enum.ToObject(target, v);
      if (target == typeof(string)) return Convert.ToString(v, CultureInfo.InvariantCulture);
      return Convert.ChangeType(v, target, CultureInfo.InvariantCulture);
    }
  }
}
