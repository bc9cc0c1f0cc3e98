// Stand-in for the SQL Server behind IdeaBlade DevForce: reads T-SQL text into tokens and statements, and
// writes each statement again in the form SQLite runs (only the T-SQL forms that the programs' SQL text uses).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace IdeaBlade.Persistence.Rdb
{
  internal enum SqlTokKind { Word, Quoted, Str, Num, Var, Op }

  internal sealed class SqlTok
  {
    public SqlTokKind Kind;
    public string Text;

    public SqlTok(SqlTokKind kind, string text)
    {
      Kind = kind;
      Text = text;
    }

    /// <summary>The keyword or name in upper case ("" for literals and operators).</summary>
    public string Up
    {
      get { return Kind == SqlTokKind.Word ? Text.ToUpperInvariant() : ""; }
    }

    public bool IsName
    {
      get { return Kind == SqlTokKind.Word || Kind == SqlTokKind.Quoted; }
    }

    public bool Is(string op)
    {
      return (Kind == SqlTokKind.Op || Kind == SqlTokKind.Word) && string.Equals(Text, op, StringComparison.OrdinalIgnoreCase);
    }

    public override string ToString()
    {
      return Text;
    }
  }

  internal static class SqlText
  {
    /// <summary>The batches of a script, split at lines that hold only GO.</summary>
    public static string[] Batches(string script)
    {
      // A GO with a repeat count (GO 5), which sqlcmd and SSMS accept, does not match and stays in
      // the batch text.
      return Regex.Split(script ?? "", @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
    }

    /// <summary>The tokens of T-SQL text, without blanks and comments. Quoted names ([x], "x") keep their
    /// inner text; string literals (N'..' too) their value.</summary>
    public static List<SqlTok> Tokens(string sql)
    {
      var list = new List<SqlTok>();
      int i = 0, n = sql.Length;
      while (i < n)
      {
        char c = sql[i];
        if (char.IsWhiteSpace(c)) { i++; continue; }
        if (c == '-' && i + 1 < n && sql[i + 1] == '-')
        {
          while (i < n && sql[i] != '\n') i++;
          continue;
        }
        if (c == '/' && i + 1 < n && sql[i + 1] == '*')
        {
          int e = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
          i = e < 0 ? n : e + 2;
          continue;
        }
        // Only the N or n prefix is taken before a quote; any other letter before a quote starts a
        // word instead.
        if (c == '\'' || (c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'')
        {
          if (c != '\'') i++;
          var sb = new StringBuilder();
          i++;
          while (i < n)
          {
            if (sql[i] == '\'')
            {
              if (i + 1 < n && sql[i + 1] == '\'') { sb.Append('\''); i += 2; continue; }
              i++;
              break;
            }
            sb.Append(sql[i++]);
          }
          list.Add(new SqlTok(SqlTokKind.Str, sb.ToString()));
          continue;
        }
        if (c == '[' || c == '"')
        {
          char close = c == '[' ? ']' : '"';
          var sb = new StringBuilder();
          i++;
          while (i < n)
          {
            if (sql[i] == close)
            {
              if (i + 1 < n && sql[i + 1] == close) { sb.Append(close); i += 2; continue; }
              i++;
              break;
            }
            sb.Append(sql[i++]);
          }
          list.Add(new SqlTok(SqlTokKind.Quoted, sb.ToString()));
          continue;
        }
        if (char.IsDigit(c) || c == '.' && i + 1 < n && char.IsDigit(sql[i + 1]))
        {
          int s = i;
          if (c == '0' && i + 1 < n && (sql[i + 1] == 'x' || sql[i + 1] == 'X'))
          {
            i += 2;
            while (i < n && Uri.IsHexDigit(sql[i])) i++;
          }
          else
          {
            while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
            if (i < n && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < n && (char.IsDigit(sql[i + 1]) || sql[i + 1] == '-' || sql[i + 1] == '+'))
            {
              i += 2;
              while (i < n && char.IsDigit(sql[i])) i++;
            }
          }
          list.Add(new SqlTok(SqlTokKind.Num, sql.Substring(s, i - s)));
          continue;
        }
        if (c == '@' || char.IsLetter(c) || c == '_' || c == '#')
        {
          int s = i;
          i++;
          while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$')) i++;
          string w = sql.Substring(s, i - s);
          list.Add(new SqlTok(c == '@' ? SqlTokKind.Var : SqlTokKind.Word, w));
          continue;
        }
        string two = i + 1 < n ? sql.Substring(i, 2) : "";
        if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "||" || two == "!<" || two == "!>")
        {
          list.Add(new SqlTok(SqlTokKind.Op, two));
          i += 2;
          continue;
        }
        list.Add(new SqlTok(SqlTokKind.Op, c.ToString()));
        i++;
      }
      return list;
    }

    static readonly HashSet<string> sStarts = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
    {
      "SELECT", "INSERT", "UPDATE", "DELETE", "DECLARE", "SET", "IF", "ELSE", "BEGIN", "END", "EXEC", "EXECUTE",
      "PRINT", "CREATE", "ALTER", "DROP", "TRUNCATE", "COMMIT", "ROLLBACK", "RETURN", "WHILE", "MERGE", "GO", "USE", "DBCC"
    };

    /// <summary>Where the statement that begins at start ends: at the next token (outside parentheses and
    /// CASE ... END) that begins another statement, since T-SQL needs no semicolon between them.</summary>
    public static int StatementEnd(List<SqlTok> t, int start, int limit)
    {
      string first = t[start].Up;
      bool sawMain = first != "WITH", sawValues = false, sawSet = false;
      int depth = 0, caseDepth = 0;
      for (int i = start + 1; i < limit; i++)
      {
        SqlTok k = t[i];
        if (k.Is("(")) { depth++; continue; }
        if (k.Is(")")) { if (depth > 0) depth--; continue; }
        if (depth > 0 || k.Kind != SqlTokKind.Word && !k.Is(";")) continue;
        if (k.Is(";")) return i;
        string u = k.Up;
        string prev = t[i - 1].Up;
        if (u == "CASE") { caseDepth++; continue; }
        if (caseDepth > 0)
        {
          if (u == "END") caseDepth--;
          continue;
        }
        if (u == "VALUES") sawValues = true;
        if (!sStarts.Contains(u)) continue;
        switch (u)
        {
          case "SELECT":
            if (prev == "UNION" || prev == "ALL" || prev == "EXCEPT" || prev == "INTERSECT") continue;
            if (first == "INSERT" && !sawValues) { sawValues = true; continue; }
            if ((first == "CREATE" || first == "ALTER") && prev == "AS") continue;
            if (!sawMain) { sawMain = true; continue; }
            return i;
          case "INSERT":
          case "UPDATE":
          case "DELETE":
            if (!sawMain) { sawMain = true; continue; }
            if (prev == "ON" || prev == "FOR") continue;
            return i;
          case "SET":
            if (first == "UPDATE" && !sawSet) { sawSet = true; continue; }
            if (first == "ALTER") continue;
            return i;
          case "ALTER":
          case "DROP":
            if (first == "ALTER") continue;
            return i;
          case "IF":
            if (prev == "TABLE" || prev == "VIEW" || prev == "PROCEDURE" || prev == "PROC" || prev == "INDEX") continue;
            return i;
          default:
            return i;
        }
      }
      return limit;
    }

    /// <summary>The index just past the parenthesis that closes the one at open.</summary>
    public static int Close(List<SqlTok> t, int open, int limit)
    {
      int depth = 0;
      for (int i = open; i < limit; i++)
      {
        if (t[i].Is("(")) depth++;
        else if (t[i].Is(")") && --depth == 0) return i + 1;
      }
      return limit;
    }

    /// <summary>The comma-separated parts of t[from, to), outside parentheses.</summary>
    public static List<KeyValuePair<int, int>> Split(List<SqlTok> t, int from, int to, string separator)
    {
      var parts = new List<KeyValuePair<int, int>>();
      int depth = 0, s = from;
      for (int i = from; i < to; i++)
      {
        if (t[i].Is("(")) depth++;
        else if (t[i].Is(")")) depth--;
        else if (depth == 0 && t[i].Is(separator))
        {
          parts.Add(new KeyValuePair<int, int>(s, i));
          s = i + 1;
        }
      }
      if (to > s) parts.Add(new KeyValuePair<int, int>(s, to));
      return parts;
    }

    // T-SQL functions that the in-process engine answers with its own (SqlFunctions), renamed so that
    // SQLite's keywords and built-ins of other meaning don't take them.
    static readonly HashSet<string> sOwnFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
    {
      "GETDATE", "GETUTCDATE", "SYSDATETIME", "LEN", "CHARINDEX", "LEFT", "RIGHT", "DATEFROMPARTS", "YEAR", "MONTH", "DAY",
      "NEWID", "CONCAT", "SPACE", "REPLICATE", "STR", "ISNUMERIC", "FLOOR", "CEILING", "EOMONTH", "SQUARE", "POWER"
    };

    static readonly HashSet<string> sDateParts = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "DATEPART", "DATEADD", "DATEDIFF", "DATENAME" };

    /// <summary>The statement t[from, to) as SQLite text. stringColumns names the columns that hold text
    /// (for T-SQL's + between strings).</summary>
    public static string ToSqlite(List<SqlTok> t, int from, int to, Func<string, bool> isTextColumn)
    {
      var sb = new StringBuilder();
      List<SqlTok> part = AliasFirst(t.GetRange(from, to - from));
      Write(part, 0, part.Count, sb, isTextColumn);
      return sb.ToString();
    }

    /// <summary>T-SQL's "alias = expression" in a SELECT list becomes "expression AS alias".</summary>
    static List<SqlTok> AliasFirst(List<SqlTok> t)
    {
      for (int i = 0; i < t.Count; i++)
      {
        if (t[i].Up != "SELECT") continue;
        int end = t.Count, depth = 0;
        for (int j = i + 1; j < t.Count; j++)
        {
          if (t[j].Is("(")) depth++;
          else if (t[j].Is(")")) { if (depth == 0) { end = j; break; } depth--; }
          else if (depth == 0 && (t[j].Up == "FROM" || t[j].Up == "WHERE" || t[j].Up == "UNION" || t[j].Up == "INTO")) { end = j; break; }
        }
        List<KeyValuePair<int, int>> items = Split(t, i + 1, end, ",");
        for (int x = items.Count - 1; x >= 0; x--)
        {
          int a = items[x].Key, b = items[x].Value;
          if (b - a < 3 || !t[a].IsName || !t[a + 1].Is("=")) continue;
          SqlTok alias = t[a];
          t.RemoveRange(a, 2);
          t.Insert(b - 2, alias);
          t.Insert(b - 2, new SqlTok(SqlTokKind.Word, "AS"));
        }
      }
      return t;
    }

    static void Write(List<SqlTok> t, int from, int to, StringBuilder sb, Func<string, bool> isText)
    {
      // TOP n of each SELECT becomes LIMIT n at the end of that SELECT (its parentheses, or the
      // statement, or the next UNION).
      var limits = new Dictionary<int, string>();
      for (int i = from; i < to; i++)
      {
        SqlTok k = t[i];
        SqlTok next = i + 1 < to ? t[i + 1] : null;
        // dbo. and the table hints (WITH (NOLOCK)) have no meaning here.
        if (k.IsName && k.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && next != null && next.Is(".")) { i++; continue; }
        if (k.Up == "WITH" && next != null && next.Is("(") && i + 2 < to && (t[i + 2].Up == "NOLOCK" || t[i + 2].Up == "READUNCOMMITTED" || t[i + 2].Up == "ROWLOCK" || t[i + 2].Up == "UPDLOCK"))
        {
          i = Close(t, i + 1, to) - 1;
          continue;
        }
        string lim;
        if (limits.TryGetValue(i, out lim)) { sb.Append(" LIMIT ").Append(lim).Append(' '); limits.Remove(i); }
        if (k.Up == "SELECT")
        {
          sb.Append("SELECT ");
          int j = i + 1;
          if (j < to && (t[j].Up == "DISTINCT" || t[j].Up == "ALL")) { sb.Append(t[j].Text).Append(' '); j++; }
          if (j < to && t[j].Up == "TOP")
          {
            int e;
            string count;
            if (j + 1 < to && t[j + 1].Is("("))
            {
              e = Close(t, j + 1, to);
              count = ToSqlite(t, j + 2, e - 1, isText);
            }
            else
            {
              e = j + 2;
              count = t[j + 1].Text;
            }
            bool percent = e < to && t[e].Up == "PERCENT";
            // TOP ... PERCENT is dropped with no LIMIT, so every row comes back, where SQL Server
            // returns that share of the rows.
            if (percent) e++;
            // WITH TIES is dropped as well, so rows tied with the last one are cut off as by a
            // plain TOP, where SQL Server returns them too.
            if (e + 1 < to && t[e].Up == "WITH" && t[e + 1].Up == "TIES") e += 2;
            if (!percent) limits[ScopeEnd(t, i, to)] = count;
            j = e;
          }
          i = j - 1;
          continue;
        }
        if (k.Up == "OFFSET")
        {
          // OFFSET n ROWS [FETCH NEXT m ROWS ONLY] becomes LIMIT m OFFSET n.
          int r = i + 1;
          while (r < to && t[r].Up != "ROWS" && t[r].Up != "ROW") r++;
          if (r < to)
          {
            string skip = ToSqlite(t, i + 1, r, isText), take = "-1";
            int e = r + 1;
            if (e + 1 < to && t[e].Up == "FETCH")
            {
              int f = e + 2;
              while (f < to && t[f].Up != "ROWS" && t[f].Up != "ROW") f++;
              take = ToSqlite(t, e + 2, f, isText);
              e = Math.Min(f + 2, to);
            }
            sb.Append("LIMIT ").Append(take).Append(" OFFSET ").Append(skip).Append(' ');
            i = e - 1;
            continue;
          }
        }
        if (k.Kind == SqlTokKind.Word && next != null && next.Is("(") && (i == from || !t[i - 1].Is(".")))
        {
          int close = Close(t, i + 1, to);
          if (WriteCall(t, i, close, sb, isText)) { i = close - 1; continue; }
        }
        // The + becomes || only next to a string literal or a name that isText accepts. SQL Server
        // chooses by the operands' types, so text from a variable, a function or a parenthesis is
        // added as numbers by SQLite here.
        if (k.Is("+") && IsTextOperand(t, i - 1, from, isText, false) | IsTextOperand(t, i + 1, to, isText, true))
        {
          sb.Append("|| ");
          continue;
        }
        WriteToken(k, sb);
      }
      string last;
      if (limits.TryGetValue(to, out last)) sb.Append(" LIMIT ").Append(last).Append(' ');
    }

    /// <summary>Where the SELECT at i ends: its closing parenthesis, a UNION, or the end.</summary>
    static int ScopeEnd(List<SqlTok> t, int i, int to)
    {
      int depth = 0;
      for (int j = i + 1; j < to; j++)
      {
        if (t[j].Is("(")) depth++;
        else if (t[j].Is(")")) { if (depth == 0) return j; depth--; }
        else if (depth == 0 && (t[j].Up == "UNION" || t[j].Up == "EXCEPT" || t[j].Up == "INTERSECT")) return j;
      }
      return to;
    }

    static bool IsTextOperand(List<SqlTok> t, int i, int bound, Func<string, bool> isText, bool forward)
    {
      if (forward ? i >= bound : i < bound) return false;
      SqlTok k = t[i];
      if (k.Kind == SqlTokKind.Str) return true;
      if (k.IsName && isText != null) return isText(k.Text);
      return false;
    }

    /// <summary>Writes a call whose form differs in SQLite; answers false for one written as it is.</summary>
    static bool WriteCall(List<SqlTok> t, int i, int close, StringBuilder sb, Func<string, bool> isText)
    {
      string name = t[i].Up;
      List<KeyValuePair<int, int>> args = Split(t, i + 2, close - 1, ",");
      Func<int, string> arg = a => ToSqlite(t, args[a].Key, args[a].Value, isText);
      if (name == "ISNULL")
      {
        sb.Append("IFNULL(").Append(string.Join(", ", args.Select((a, x) => arg(x)))).Append(") ");
        return true;
      }
      if (name == "CONVERT" && args.Count >= 2)
      {
        sb.Append("T_CONVERT('").Append(TypeText(t, args[0].Key, args[0].Value)).Append("', ").Append(arg(1));
        if (args.Count > 2) sb.Append(", ").Append(arg(2));
        sb.Append(") ");
        return true;
      }
      if (name == "CAST")
      {
        int asAt = -1, depth = 0;
        for (int j = i + 2; j < close - 1; j++)
        {
          if (t[j].Is("(")) depth++;
          else if (t[j].Is(")")) depth--;
          else if (depth == 0 && t[j].Up == "AS") asAt = j;
        }
        if (asAt < 0) return false;
        sb.Append("T_CONVERT('").Append(TypeText(t, asAt + 1, close - 1)).Append("', ").Append(ToSqlite(t, i + 2, asAt, isText)).Append(") ");
        return true;
      }
      if (sDateParts.Contains(name) && args.Count >= 2)
      {
        sb.Append("T_").Append(name).Append("('").Append(t[args[0].Key].Text.Replace("'", "")).Append('\'');
        for (int a = 1; a < args.Count; a++) sb.Append(", ").Append(arg(a));
        sb.Append(") ");
        return true;
      }
      if (sOwnFunctions.Contains(name))
      {
        sb.Append("T_").Append(name).Append('(').Append(string.Join(", ", args.Select((a, x) => arg(x)))).Append(") ");
        return true;
      }
      return false;
    }

    static string TypeText(List<SqlTok> t, int from, int to)
    {
      var sb = new StringBuilder();
      for (int i = from; i < to; i++) sb.Append(t[i].Text);
      return sb.ToString().Replace("'", "");
    }

    static void WriteToken(SqlTok k, StringBuilder sb)
    {
      switch (k.Kind)
      {
        case SqlTokKind.Quoted:
          sb.Append('"').Append(k.Text.Replace("\"", "\"\"")).Append("\" ");
          break;
        case SqlTokKind.Str:
          // Every string literal shaped like a date is rewritten, even where it is stored as plain
          // text. '1/2/2020' put into a varchar column arrives as '2020-01-02 00:00:00.000', where
          // SQL Server keeps the literal as written.
          sb.Append('\'').Append(DateLiteral(k.Text).Replace("'", "''")).Append("' ");
          break;
        case SqlTokKind.Word:
          if (k.Up == "CURRENT_TIMESTAMP") sb.Append("T_GETDATE() ");
          else sb.Append(k.Text).Append(' ');
          break;
        case SqlTokKind.Var:
          // SQLite's changes() counts only the rows of the last INSERT, UPDATE or DELETE, where
          // SQL Server's @@ROWCOUNT also counts the rows a SELECT returned. @@TRANCOUNT is always
          // 0 here, even inside a transaction.
          if (k.Text.Equals("@@ROWCOUNT", StringComparison.OrdinalIgnoreCase)) sb.Append("changes() ");
          else if (k.Text.Equals("@@TRANCOUNT", StringComparison.OrdinalIgnoreCase)) sb.Append("0 ");
          else sb.Append(k.Text).Append(' ');
          break;
        default:
          sb.Append(k.Text).Append(' ');
          break;
      }
    }

    static readonly Regex sIsoDate = new Regex(@"^\d{4}-\d{1,2}-\d{1,2}([ T]\d{1,2}:\d{1,2}(:\d{1,2}(\.\d{1,7})?)?)?$");
    static readonly Regex sUsDate = new Regex(@"^\d{1,2}/\d{1,2}/\d{4}( \d{1,2}:\d{2}(:\d{2})?( ?[AaPp][Mm])?)?$");
    static readonly string[] sDateFormats =
    {
      "yyyy-M-d", "yyyy-M-d H:m", "yyyy-M-d H:m:s", "yyyy-M-d H:m:s.FFFFFFF", "yyyy-M-dTH:m:s", "yyyy-M-dTH:m:s.FFFFFFF",
      "M/d/yyyy", "M/d/yyyy h:mm tt", "M/d/yyyy h:mm:ss tt", "M/d/yyyy H:mm", "M/d/yyyy H:mm:ss", "M/d/yyyy h:mm:sstt"
    };

    /// <summary>A literal that is a date or time is written the way the store's dates are kept
    /// (yyyy-MM-dd HH:mm:ss.fff), so that comparing them as text compares the dates.</summary>
    internal static string DateLiteral(string s)
    {
      if (s.Length < 8 || s.Length > 30 || !(sIsoDate.IsMatch(s) || sUsDate.IsMatch(s))) return s;
      DateTime d;
      if (!DateTime.TryParseExact(s, sDateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return s;
      return FormatDate(d);
    }

    internal static string FormatDate(DateTime d)
    {
      return d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
    }

    /// <summary>The names (tables, views) that t[from, to) may read or write.</summary>
    public static IEnumerable<string> Names(List<SqlTok> t, int from, int to)
    {
      for (int i = from; i < to; i++)
        if (t[i].IsName && (i == from || !t[i - 1].Is(".") || i >= 2 && t[i - 2].Text.Equals("dbo", StringComparison.OrdinalIgnoreCase)))
          yield return t[i].Text;
    }
  }
}
