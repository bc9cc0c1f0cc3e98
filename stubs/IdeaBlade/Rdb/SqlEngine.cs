// Stand-in for the SQL Server behind IdeaBlade DevForce: runs SQL text in process over the store's tables,
// handed on to SQLite (Microsoft.Data.Sqlite). The tables a batch names are copied into the store's in-memory
// SQLite database, where they stay until their store tables change; what it inserts, updates and deletes goes
// back into the store's rows and its file.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.Data.Sqlite;

namespace IdeaBlade.Persistence.Rdb
{
  /// <summary>What a batch of SQL text answered: the rows of its first result set (none where it has
  /// none) and the rows its last INSERT, UPDATE or DELETE touched.</summary>
  public sealed class StoreSqlResult
  {
    /// <summary>
    /// Runs T-SQL text in process. StoreSql.Run turns the name/value pairs into variables and hands
    /// the text to SqlEngine.Run, which locks the store, splits the text into GO batches and
    /// tokens, and walks the statements with Span and RunStatement. Control flow, DECLARE, SET,
    /// EXEC of kept procedures and DDL are handled here; other statements are rewritten for SQLite
    /// and run on one in-memory database per store, into which Load copies each table, view and
    /// INFORMATION_SCHEMA a statement names. After all batches, WriteBack matches the copies' rows
    /// to store rows by rowid, adds, changes and deletes rows, and saves; any failure rejects the
    /// store's changes and throws away the SQLite database.
    /// </summary>
    internal StoreSqlResult(DataTable rows, int recordsAffected)
    {
      Rows = rows;
      RecordsAffected = recordsAffected;
    }

    public DataTable Rows { get; private set; }
    public int RecordsAffected { get; private set; }
  }

  /// <summary>The in-process data server's SQL: T-SQL text (batches split at GO) run over the store of
  /// the data folder. Parameters are name/value pairs ("@Name", value).</summary>
  public static class StoreSql
  {
    public static StoreSqlResult Run(string sql, params object[] nameValues)
    {
      var vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
      for (int i = 0; i + 1 < (nameValues ?? new object[0]).Length; i += 2)
      {
        string name = (string)nameValues[i];
        vars[SqlEngine.VarName(name)] = nameValues[i + 1];
      }
      return SqlEngine.Run(EntityStore.Current, sql, vars);
    }
  }

  /// <summary>A failure of SQL text on the in-process data server, with the engine's message.</summary>
  [Serializable]
  public class StoreSqlException : Exception
  {
    public StoreSqlException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }

  internal sealed class SqlEngine
  {
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static bool sProviderSet;

    readonly EntityStore mStore;
    readonly Mirror mMirror;
    readonly SqliteConnection mCon;
    /// <summary>The tables (and views, as null) this run has named, each brought up to date in the SQLite database once.</summary>
    readonly Dictionary<string, Loaded> mLoaded = new Dictionary<string, Loaded>(StringComparer.OrdinalIgnoreCase);
    readonly HashSet<string> mWritten = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
    /// <summary>The variables in scope: the batch's, or while a stored procedure runs, its own.</summary>
    Dictionary<string, object> mVars;
    /// <summary>The text of the batch that runs (a stored procedure's definition is its batch).</summary>
    string mBatch;
    DataTable mResult;
    int mAffected;
    bool mSchemaChanged;

    /// <summary>A store table's copy in the SQLite database: its rows in rowid order (rowid 1 is Rows[0]) and its
    /// columns. Changed is set once the store table changes (a row, a column or its key) or a run writes the copy.</summary>
    sealed class Loaded
    {
      public DataTable Store;
      public DataRow[] Rows;
      public string[] Columns;
      public bool Changed;

      public void Watch(bool on)
      {
        if (on)
        {
          Store.RowChanged += OnRow;
          Store.RowDeleted += OnRow;
          Store.TableCleared += OnCleared;
          Store.Columns.CollectionChanged += OnSchema;
          Store.Constraints.CollectionChanged += OnSchema;
        }
        else
        {
          Store.RowChanged -= OnRow;
          Store.RowDeleted -= OnRow;
          Store.TableCleared -= OnCleared;
          Store.Columns.CollectionChanged -= OnSchema;
          Store.Constraints.CollectionChanged -= OnSchema;
        }
      }

      // Accepting changes leaves the rows' values as they are.
      void OnRow(object sender, DataRowChangeEventArgs e)
      {
        if (e.Action != DataRowAction.Commit) Changed = true;
      }

      void OnCleared(object sender, DataTableClearEventArgs e)
      {
        Changed = true;
      }

      void OnSchema(object sender, System.ComponentModel.CollectionChangeEventArgs e)
      {
        Changed = true;
      }
    }

    /// <summary>A store's in-memory SQLite database, kept from run to run: the copies of its tables (made again
    /// once Changed), and its views as created (their SQLite text).</summary>
    sealed class Mirror : IDisposable
    {
      public readonly SqliteConnection Con;
      public readonly Dictionary<string, Loaded> Tables = new Dictionary<string, Loaded>(StringComparer.OrdinalIgnoreCase);
      public readonly Dictionary<string, string> Views = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
      public bool SchemaAttached;

      public Mirror()
      {
        lock (typeof(SqlEngine))
        {
          if (!sProviderSet)
          {
            SQLitePCL.raw.SetProvider(new SQLitePCL.SQLite3Provider_e_sqlite3());
            sProviderSet = true;
          }
        }
        Con = new SqliteConnection("Data Source=:memory:");
        Con.Open();
        SqlFunctions.Register(Con);
      }

      /// <summary>Drops the copy of the table, if any.</summary>
      public void Drop(string name)
      {
        Loaded l;
        if (!Tables.TryGetValue(name, out l)) return;
        l.Watch(false);
        Tables.Remove(name);
        using (SqliteCommand cmd = Con.CreateCommand())
        {
          cmd.CommandText = "DROP TABLE \"" + name + "\"";
          cmd.ExecuteNonQuery();
        }
      }

      public void Dispose()
      {
        foreach (Loaded l in Tables.Values) l.Watch(false);
        Con.Dispose();
      }
    }

    static readonly ConditionalWeakTable<EntityStore, Mirror> sMirrors = new ConditionalWeakTable<EntityStore, Mirror>();

    SqlEngine(EntityStore store, Mirror mirror, Dictionary<string, object> vars)
    {
      mStore = store;
      mMirror = mirror;
      mCon = mirror.Con;
      mVars = vars;
    }

    /// <summary>Runs the batches of the text as one unit: its writes reach the store only when all ran.</summary>
    internal static StoreSqlResult Run(EntityStore store, string sql, Dictionary<string, object> vars)
    {
      lock (store.SyncRoot)
      {
        Mirror mirror = sMirrors.GetValue(store, s => new Mirror());
        var engine = new SqlEngine(store, mirror, vars);
        try
        {
          foreach (string batch in SqlText.Batches(sql))
          {
            List<SqlTok> t = SqlText.Tokens(batch);
            engine.mBatch = batch;
            try { engine.RunBlock(t, 0, t.Count); }
            catch (ReturnSignal) { }
          }
          engine.WriteBack();
        }
        catch (Exception ex)
        {
          store.Data.RejectChanges();
          // What the failed text changed in the SQLite database is in no store table: it is made anew.
          sMirrors.Remove(store);
          mirror.Dispose();
          if (ex is StoreSqlException) throw;
          string message = ex.Message;
          if (ex is SqliteException)
          {
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(message, @"^SQLite Error \d+: '(.*)'\.$", System.Text.RegularExpressions.RegexOptions.Singleline);
            if (m.Success) message = m.Groups[1].Value;
          }
          throw new StoreSqlException(message, ex);
        }
        return new StoreSqlResult(engine.mResult ?? new DataTable("Result"), engine.mAffected);
      }
    }

    sealed class ReturnSignal : Exception
    {
    }

    void RunBlock(List<SqlTok> t, int from, int to)
    {
      int i = from;
      while (i < to)
      {
        int end = Span(t, i, to);
        RunStatement(t, i, end);
        i = end;
      }
    }

    /// <summary>Where the statement at i ends, with the bodies of IF, ELSE and BEGIN ... END.</summary>
    static int Span(List<SqlTok> t, int i, int to)
    {
      string u = t[i].Up;
      if (t[i].Is(";")) return i + 1;
      if (u == "BEGIN")
      {
        if (NamesTransaction(t, i + 1, to)) return i + 2;
        int end = MatchingEnd(t, i, to) + 1;
        // BEGIN TRY ... END TRY BEGIN CATCH ... END CATCH is one statement.
        if (t[i + 1].Up == "TRY" && end + 2 < to && t[end + 1].Up == "BEGIN" && t[end + 2].Up == "CATCH")
          return MatchingEnd(t, end + 1, to) + 2;
        return end;
      }
      if (u == "COMMIT" || u == "ROLLBACK")
        return NamesTransaction(t, i + 1, to) || i + 1 < to && t[i + 1].Up == "WORK" ? i + 2 : i + 1;
      if (u == "IF" || u == "WHILE")
      {
        int cond = SqlText.StatementEnd(t, i, to);
        if (cond >= to) throw new StoreSqlException("Incorrect syntax near '" + u + "'.", null);
        int then = Span(t, cond, to);
        if (u == "IF" && then < to && t[then].Up == "ELSE") return Span(t, then + 1, to);
        return then;
      }
      if ((u == "CREATE" || u == "ALTER") && IsModule(t, i, to)) return to;
      return SqlText.StatementEnd(t, i, to);
    }

    /// <summary>Whether t[i] is TRAN or TRANSACTION (BEGIN TRAN starts no block).</summary>
    static bool NamesTransaction(List<SqlTok> t, int i, int to)
    {
      return i < to && (t[i].Up == "TRAN" || t[i].Up == "TRANSACTION");
    }

    static bool IsModule(List<SqlTok> t, int i, int to)
    {
      int j = ModuleWord(t, i, to);
      if (j >= to) return false;
      string u = t[j].Up;
      return u == "PROC" || u == "PROCEDURE" || u == "VIEW" || u == "FUNCTION" || u == "TRIGGER";
    }

    /// <summary>Where the kind of object (PROCEDURE, VIEW, ...) stands in CREATE [OR ALTER] or ALTER at i.</summary>
    static int ModuleWord(List<SqlTok> t, int i, int to)
    {
      int j = i + 1;
      if (j + 1 < to && t[j].Up == "OR" && t[j + 1].Up == "ALTER") j += 2;
      return j;
    }

    static bool IsProcedure(List<SqlTok> t, int j, int to)
    {
      return j < to && (t[j].Up == "PROC" || t[j].Up == "PROCEDURE");
    }

    static int MatchingEnd(List<SqlTok> t, int begin, int to)
    {
      int depth = 0;
      for (int i = begin; i < to; i++)
      {
        string u = t[i].Up;
        if (u == "BEGIN" && !NamesTransaction(t, i + 1, to)) depth++;
        else if (u == "CASE") depth++;
        else if (u == "END" && --depth == 0) return i;
      }
      throw new StoreSqlException("Incorrect syntax: BEGIN without END.", null);
    }

    void RunStatement(List<SqlTok> t, int i, int end)
    {
      SqlTok k = t[i];
      string u = k.Up;
      if (k.Is(";")) return;
      switch (u)
      {
        case "BEGIN":
          if (NamesTransaction(t, i + 1, end)) return;
          if (t[i + 1].Up == "TRY" && t[end - 1].Up == "CATCH")
          {
            // A failure in the TRY block runs the CATCH block, as SQL Server does.
            int endTry = MatchingEnd(t, i, end);
            try { RunBlock(t, i + 2, endTry); }
            catch (Exception ex) when (!(ex is ReturnSignal)) { RunBlock(t, endTry + 4, end - 2); }
            return;
          }
          RunBlock(t, i + 1, end - 1);
          return;
        // BEGIN TRAN, COMMIT and ROLLBACK do nothing here, unlike SQL Server, where ROLLBACK
        // undoes the open transaction's work; the whole text is instead undone only when it fails.
        // PRINT sends no message.
        case "COMMIT":
        case "ROLLBACK":
        case "PRINT":
        case "USE":
        case "GO":
        case "DBCC":
        case "END":
          return;
        // RETURN takes no value here: it only ends the batch or procedure, so EXEC @r = proc
        // always gives @r zero, while SQL Server gives the value that RETURN names.
        case "RETURN":
          throw new ReturnSignal();
        case "IF":
        case "WHILE":
        {
          int cond = SqlText.StatementEnd(t, i, end);
          int then = Span(t, cond, end);
          int guard = 0;
          while (Condition(t, i + 1, cond))
          {
            RunStatement(t, cond, then);
            if (u == "IF") return;
            // SQL Server sets no limit on a WHILE loop; here the loop stops with an error after
            // its body has run 100000 times.
            if (++guard > 100000) throw new StoreSqlException("The loop ran too long.", null);
          }
          if (u == "IF" && then < end && t[then].Up == "ELSE") RunStatement(t, then + 1, end);
          return;
        }
        case "DECLARE":
          Declare(t, i + 1, end);
          return;
        case "SET":
          if (i + 1 < end && t[i + 1].Kind == SqlTokKind.Var)
          {
            string name = t[i + 1].Text;
            string op = t[i + 2].Text;
            // SET @v += x gives a double for numbers here (1 + 1 gives 2.0), while SQL Server
            // keeps the variable's declared type; text is joined.
            if (op == "+" || op == "-")
              mVars[name] = Combine(mVars.ContainsKey(name) ? mVars[name] : null, Scalar(t, i + 4, end), op);
            else mVars[name] = Scalar(t, i + 3, end);
          }
          return;
        case "SELECT":
          if (i + 2 < end && t[i + 1].Kind == SqlTokKind.Var && t[i + 2].Is("="))
          {
            AssignSelect(t, i, end);
            return;
          }
          if (IsUpkeep(t.Skip(i).Take(end - i).ToList())) return;
          break;
        case "EXEC":
        case "EXECUTE":
          Exec(t, i + 1, end);
          return;
        case "CREATE":
        case "ALTER":
        case "DROP":
        case "TRUNCATE":
          Ddl(t, i, end);
          return;
      }
      RunSql(t, i, end);
    }

    static object Combine(object a, object b, string op)
    {
      if (a is string || b is string) return Convert.ToString(a, Inv) + Convert.ToString(b, Inv);
      double x = Convert.ToDouble(a ?? 0, Inv), y = Convert.ToDouble(b ?? 0, Inv);
      return op == "+" ? x + y : x - y;
    }

    bool Condition(List<SqlTok> t, int from, int to)
    {
      object v = Query(t, from, to, "SELECT CASE WHEN ", " THEN 1 ELSE 0 END");
      return v != null && Convert.ToInt64(v, Inv) == 1;
    }

    object Scalar(List<SqlTok> t, int from, int to)
    {
      return Query(t, from, to, "SELECT ", "");
    }

    object Query(List<SqlTok> t, int from, int to, string before, string after)
    {
      Load(t, from, to);
      using (SqliteCommand cmd = Command(before + SqlText.ToSqlite(t, from, to, IsTextColumn) + after, t, from, to))
        return Value(cmd.ExecuteScalar());
    }

    /// <summary>
    /// The declared type is ignored: the variable takes its initializer's value unchanged, or null,
    /// while SQL Server converts the value to the declared type.
    /// </summary>
    void Declare(List<SqlTok> t, int from, int to)
    {
      foreach (KeyValuePair<int, int> part in SqlText.Split(t, from, to, ","))
      {
        int s = part.Key;
        if (s >= part.Value || t[s].Kind != SqlTokKind.Var) throw new StoreSqlException("Incorrect syntax near 'DECLARE'.", null);
        string name = t[s].Text;
        int eq = -1;
        for (int j = s + 1; j < part.Value; j++)
          if (t[j].Is("=")) { eq = j; break; }
        mVars[name] = eq < 0 ? null : Scalar(t, eq + 1, part.Value);
      }
    }

    /// <summary>SELECT @a = expr, @b = expr FROM ...: the variables take the last row's values.</summary>
    void AssignSelect(List<SqlTok> t, int i, int end)
    {
      int fromAt = end, depth = 0;
      for (int j = i + 1; j < end; j++)
      {
        if (t[j].Is("(")) depth++;
        else if (t[j].Is(")")) depth--;
        else if (depth == 0 && (t[j].Up == "FROM" || t[j].Up == "WHERE" || t[j].Up == "GROUP" || t[j].Up == "ORDER")) { fromAt = j; break; }
      }
      List<KeyValuePair<int, int>> items = SqlText.Split(t, i + 1, fromAt, ",");
      var names = new List<string>();
      var exprs = new List<string>();
      foreach (KeyValuePair<int, int> item in items)
      {
        if (t[item.Key].Kind != SqlTokKind.Var || !t[item.Key + 1].Is("="))
          throw new StoreSqlException("A SELECT statement that assigns a value to a variable must not be combined with data-retrieval operations.", null);
        names.Add(t[item.Key].Text);
        exprs.Add(SqlText.ToSqlite(t, item.Key + 2, item.Value, IsTextColumn));
      }
      Load(t, i, end);
      string sql = "SELECT " + string.Join(", ", exprs) + " " + SqlText.ToSqlite(t, fromAt, end, IsTextColumn);
      using (SqliteCommand cmd = Command(sql, t, i, end))
      using (SqliteDataReader r = cmd.ExecuteReader())
        while (r.Read())
          for (int c = 0; c < names.Count; c++) mVars[names[c]] = Value(r.GetValue(c));
    }

    void Exec(List<SqlTok> t, int from, int to)
    {
      string returnVar = null;
      if (from + 1 < to && t[from].Kind == SqlTokKind.Var && t[from + 1].Is("="))
      {
        returnVar = t[from].Text;
        from += 2;
      }
      var name = new System.Text.StringBuilder();
      int i = from;
      while (i < to && (t[i].IsName || t[i].Is(".")))
      {
        if (!(t[i].Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 1 < to && t[i + 1].Is("."))) name.Append(t[i].Text);
        i++;
      }
      string proc = name.ToString().TrimStart('.');
      if (proc.Equals("sp_msforeachtable", StringComparison.OrdinalIgnoreCase) || proc.Equals("sp_updatestats", StringComparison.OrdinalIgnoreCase))
      {
        string command = string.Join(" ", t.Skip(i).Take(to - i).Where(x => x.Kind == SqlTokKind.Str || x.Kind == SqlTokKind.Quoted).Select(x => x.Text));
        if (proc.Equals("sp_updatestats", StringComparison.OrdinalIgnoreCase) || IsUpkeep(SqlText.Tokens(command.Replace("?", "T"))))
          return;
      }
      DataRow kept = Procedure(proc);
      if (kept == null) throw new StoreSqlException("Could not find stored procedure '" + proc + "'.", null);
      RunProcedure(proc, (string)kept["definition"], t, i, to);
      if (returnVar != null) mVars[returnVar] = 0L;
    }

    // ---- stored procedures ----

    /// <summary>The store's table of the stored procedures created on it (name, and the text of the batch that
    /// created it), made on first use where make is set; else null while there is none.</summary>
    DataTable Procedures(bool make)
    {
      DataTable procs = mStore.Data.Tables[ProceduresTable];
      if (procs != null || !make) return procs;
      procs = mStore.Data.Tables.Add(ProceduresTable);
      procs.PrimaryKey = new[] { procs.Columns.Add("name", typeof(string)) };
      procs.Columns.Add("definition", typeof(string));
      return procs;
    }

    const string ProceduresTable = "sys.procedures";

    DataRow Procedure(string name)
    {
      DataTable procs = Procedures(false);
      return procs == null ? null : procs.Rows.Find(name);
    }

    /// <summary>CREATE [OR ALTER] or ALTER PROCEDURE: keeps the procedure's batch under its name.</summary>
    void KeepProcedure(List<SqlTok> t, int i, int end)
    {
      int j = ModuleWord(t, i, end) + 1;
      string name = TableName(t, ref j, end);
      DataTable procs = Procedures(true);
      DataRow row = procs.Rows.Find(name);
      bool create = t[i].Up == "CREATE", alter = t[i].Up == "ALTER" || t[i + 1].Up == "OR";
      if (row != null && !alter) throw new StoreSqlException("There is already an object named '" + name + "' in the database.", null);
      if (row == null && !create) throw new StoreSqlException("Cannot alter '" + name + "' because it does not exist.", null);
      if (row == null) procs.Rows.Add(name, mBatch);
      else row["definition"] = mBatch;
      mSchemaChanged = true;
    }

    /// <summary>Runs a kept procedure: its parameters take the arguments of EXEC (t[from, to): by name or in order,
    /// else their defaults), its body runs with them as its variables, and each argument marked OUTPUT takes back
    /// its parameter's value.</summary>
    void RunProcedure(string name, string definition, List<SqlTok> t, int from, int to)
    {
      List<SqlTok> p = SqlText.Tokens(definition);
      int start = 0;
      while (start < p.Count && !((p[start].Up == "CREATE" || p[start].Up == "ALTER") && IsProcedure(p, ModuleWord(p, start, p.Count), p.Count))) start++;
      int j = ModuleWord(p, start, p.Count) + 1;
      TableName(p, ref j, p.Count);
      int body = j, depth = 0;
      for (; body < p.Count; body++)
      {
        if (p[body].Is("(")) depth++;
        else if (p[body].Is(")")) depth--;
        else if (depth == 0 && p[body].Up == "AS") break;
      }
      int last = body;
      if (j < last && p[j].Is("(") && p[last - 1].Is(")")) { j++; last--; }
      var parameters = new List<string>();
      var values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
      var defaults = new Dictionary<string, KeyValuePair<int, int>>(StringComparer.OrdinalIgnoreCase);
      foreach (KeyValuePair<int, int> part in SqlText.Split(p, j, last, ","))
      {
        if (part.Key >= part.Value || p[part.Key].Kind != SqlTokKind.Var) continue;
        parameters.Add(p[part.Key].Text);
        int eq = Enumerable.Range(part.Key, part.Value - part.Key).FirstOrDefault(x => p[x].Is("="));
        int stop = part.Value;
        while (stop > eq + 1 && (p[stop - 1].Up == "OUTPUT" || p[stop - 1].Up == "OUT" || p[stop - 1].Up == "READONLY")) stop--;
        if (eq > 0) defaults[p[part.Key].Text] = new KeyValuePair<int, int>(eq + 1, stop);
      }
      var outputs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
      int position = 0;
      foreach (KeyValuePair<int, int> arg in SqlText.Split(t, from, to, ","))
      {
        int s = arg.Key, e = arg.Value;
        if (s >= e) continue;
        string param;
        if (t[s].Kind == SqlTokKind.Var && s + 1 < e && t[s + 1].Is("="))
        {
          param = t[s].Text;
          s += 2;
          if (!parameters.Contains(param, StringComparer.OrdinalIgnoreCase))
            throw new StoreSqlException(param + " is not a parameter for procedure " + name + ".", null);
        }
        else if (position < parameters.Count) param = parameters[position];
        else throw new StoreSqlException("Procedure or function " + name + " has too many arguments specified.", null);
        position++;
        bool output = e > s + 1 && (t[e - 1].Up == "OUTPUT" || t[e - 1].Up == "OUT");
        if (output) e--;
        if (output && e == s + 1 && t[s].Kind == SqlTokKind.Var) outputs[param] = t[s].Text;
        if (e == s + 1 && t[s].Up == "DEFAULT") continue;
        values[param] = e == s + 1 && t[s].Kind == SqlTokKind.Var ? VarValue(t[s].Text) : Scalar(t, s, e);
      }
      foreach (string param in parameters)
      {
        if (values.ContainsKey(param)) continue;
        KeyValuePair<int, int> d;
        if (!defaults.TryGetValue(param, out d))
          throw new StoreSqlException("Procedure or function '" + name + "' expects parameter '" + param + "', which was not supplied.", null);
        values[param] = Scalar(p, d.Key, d.Value);
      }
      Dictionary<string, object> caller = mVars;
      mVars = values;
      try { RunBlock(p, body + 1, p.Count); }
      catch (ReturnSignal) { }
      finally { mVars = caller; }
      foreach (KeyValuePair<string, string> o in outputs) mVars[o.Value] = values[o.Key];
    }

    /// <summary>A parameter's name as the text names its variable: with its leading @.</summary>
    internal static string VarName(string name)
    {
      return name.StartsWith("@") ? name : "@" + name;
    }

    object VarValue(string name)
    {
      object v;
      if (!mVars.TryGetValue(name, out v)) throw new StoreSqlException("Must declare the scalar variable \"" + name + "\".", null);
      return v;
    }

    /// <summary>Commands that only keep a SQL Server in order (constraint checks, indexes, statistics, the
    /// list of its disabled check constraints): the in-process store always enforces its own constraints,
    /// so they have nothing to do.</summary>
    static bool IsUpkeep(List<SqlTok> t)
    {
      if (t.Count == 0) return true;
      string text = " " + string.Join(" ", t.Select(x => x.Kind == SqlTokKind.Word ? x.Up : x.Kind == SqlTokKind.Op ? x.Text : "X")) + " ";
      string u = t[0].Up;
      if (u == "DBCC" || u == "SET" && t.Count > 1 && t[1].Kind == SqlTokKind.Word) return true;
      if (text.StartsWith(" UPDATE STATISTICS ") || text.StartsWith(" ALTER INDEX ") || text.StartsWith(" DROP INDEX ")
          || text.StartsWith(" CREATE STATISTICS ") || text.StartsWith(" DROP STATISTICS ")) return true;
      // CREATE INDEX is skipped, UNIQUE too, so duplicate values are not refused as SQL Server
      // would refuse them.
      if (u == "CREATE" && (text.Contains(" INDEX ") && !text.Contains(" TABLE "))) return true;
      if (u == "SELECT" && text.Contains(" FROM SYS . CHECK_CONSTRAINTS ")) return true;
      // SQL Server applies these changes; here an ALTER TABLE that adds or drops a constraint,
      // key, default or check, switches a trigger or rebuilds changes no table.
      if (text.StartsWith(" ALTER TABLE "))
        return text.Contains(" CHECK CONSTRAINT ") || text.Contains(" NOCHECK ") || text.Contains(" SET ( ")
          || text.Contains(" ADD CONSTRAINT ") || text.Contains(" ADD DEFAULT ") || text.Contains(" DROP CONSTRAINT ")
          || text.Contains(" ADD PRIMARY KEY ") || text.Contains(" ADD FOREIGN KEY ") || text.Contains(" ADD CHECK ")
          || text.Contains(" ENABLE TRIGGER ") || text.Contains(" DISABLE TRIGGER ") || text.Contains(" REBUILD ");
      return false;
    }

    void Ddl(List<SqlTok> t, int i, int end)
    {
      if (t[i].Up != "DROP" && IsProcedure(t, ModuleWord(t, i, end), end))
      {
        KeepProcedure(t, i, end);
        return;
      }
      List<SqlTok> part = t.Skip(i).Take(end - i).ToList();
      if (IsUpkeep(part)) return;
      if (t[i].Up == "DROP" && IsProcedure(t, i + 1, end))
      {
        int j = i + 2;
        bool ifExists = j + 1 < end && t[j].Up == "IF" && t[j + 1].Up == "EXISTS";
        if (ifExists) j += 2;
        string name = TableName(t, ref j, end);
        DataRow row = Procedure(name);
        if (row == null && !ifExists) throw new StoreSqlException("Cannot drop the procedure '" + name + "', because it does not exist or you do not have permission.", null);
        if (row != null) row.Delete();
        mSchemaChanged = true;
        return;
      }
      if (t[i].Up == "TRUNCATE" && i + 2 < end && t[i + 1].Up == "TABLE")
      {
        var del = new List<SqlTok> { new SqlTok(SqlTokKind.Word, "DELETE"), new SqlTok(SqlTokKind.Word, "FROM") };
        del.AddRange(t.Skip(i + 2).Take(end - i - 2));
        RunSql(del, 0, del.Count);
        return;
      }
      if (t[i].Up == "CREATE" && i + 2 < end && t[i + 1].Up == "TABLE")
      {
        CreateTable(t, i + 2, end);
        return;
      }
      if (t[i].Up == "ALTER" && i + 3 < end && t[i + 1].Up == "TABLE")
      {
        int j = i + 2;
        TableName(t, ref j, end);
        if (j < end && t[j].Up == "ADD")
        {
          AddColumns(t, i + 2, end);
          return;
        }
      }
      // ALTER COLUMN is skipped, so the column keeps its type, unlike SQL Server, which changes
      // it.
      if (t[i].Up == "ALTER" && i + 5 < end && t[i + 1].Up == "TABLE" && Enumerable.Range(i + 3, end - i - 3).Any(j => t[j].Up == "ALTER" && j + 1 < end && t[j + 1].Up == "COLUMN"))
        return; // a column's type is its entity's
      throw new StoreSqlException("The in-process data server keeps the tables of the entity model: '"
        + string.Join(" ", part.Take(4).Select(x => x.Text)) + " ...' is not run here.", null);
    }

    /// <summary>The table name at i (dbo. skipped); i moves past it.</summary>
    static string TableName(List<SqlTok> t, ref int i, int end)
    {
      if (i + 1 < end && t[i].Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && t[i + 1].Is(".")) i += 2;
      if (i >= end || !t[i].IsName) throw new StoreSqlException("Incorrect syntax: a table name is missing.", null);
      return t[i++].Text;
    }

    /// <summary>CREATE TABLE makes the store's table (where it has none): its columns and primary key.</summary>
    void CreateTable(List<SqlTok> t, int i, int end)
    {
      string name = TableName(t, ref i, end);
      if (i >= end || !t[i].Is("(")) throw new StoreSqlException("Incorrect syntax near '" + name + "'.", null);
      int close = SqlText.Close(t, i, end);
      if (StoreTable(name) != null) throw new StoreSqlException("There is already an object named '" + name + "' in the database.", null);
      var table = new DataTable(name);
      var keys = new List<string>();
      foreach (KeyValuePair<int, int> part in SqlText.Split(t, i + 1, close - 1, ","))
      {
        int s = part.Key;
        if (s >= part.Value) continue;
        string u = t[s].Up;
        // Only PRIMARY KEY is kept from the table's constraints. UNIQUE, FOREIGN KEY and CHECK,
        // and a column's NOT NULL, DEFAULT and IDENTITY clauses, are not applied here, while SQL
        // Server enforces them.
        if (u == "CONSTRAINT" || u == "PRIMARY" || u == "UNIQUE" || u == "FOREIGN" || u == "CHECK")
        {
          int pk = Enumerable.Range(s, part.Value - s).FirstOrDefault(j => t[j].Up == "KEY" && t[j - 1].Up == "PRIMARY");
          if (pk > 0)
          {
            int open = Enumerable.Range(pk, part.Value - pk).First(j => t[j].Is("("));
            foreach (KeyValuePair<int, int> k in SqlText.Split(t, open + 1, SqlText.Close(t, open, part.Value) - 1, ",")) keys.Add(t[k.Key].Text);
          }
          continue;
        }
        table.Columns.Add(t[s].Text, SqlType(t, s + 1, part.Value));
        for (int j = s + 1; j + 1 < part.Value; j++)
          if (t[j].Up == "PRIMARY" && t[j + 1].Up == "KEY") keys.Add(t[s].Text);
      }
      if (keys.Count > 0) table.PrimaryKey = keys.Select(k => table.Columns[k]).ToArray();
      mStore.Data.Tables.Add(table);
      mSchemaChanged = true;
    }

    /// <summary>ALTER TABLE ... ADD column type[, ...]: the store's table gets the columns it lacks, and so does its
    /// copy where this run has read it already.</summary>
    void AddColumns(List<SqlTok> t, int i, int end)
    {
      string name = TableName(t, ref i, end);
      DataTable st = StoreTable(name);
      if (st == null) throw new StoreSqlException("Cannot find the object \"" + name + "\" because it does not exist or you do not have permissions.", null);
      Loaded copy;
      mLoaded.TryGetValue(name, out copy);
      while (i < end && t[i].Up != "ADD") i++;
      foreach (KeyValuePair<int, int> part in SqlText.Split(t, i + 1, end, ","))
      {
        int s = part.Key;
        if (s >= part.Value || !t[s].IsName) continue;
        string column = t[s].Text;
        if (st.Columns.Contains(column)) throw new StoreSqlException("Column names in each table must be unique. Column name '" + column + "' in table '" + name + "' is specified more than once.", null);
        Type type = SqlType(t, s + 1, part.Value);
        st.Columns.Add(column, type);
        if (copy == null) continue;
        using (SqliteCommand cmd = mCon.CreateCommand())
        {
          cmd.CommandText = "ALTER TABLE \"" + name + "\" ADD COLUMN \"" + column + "\" " + Decl(type);
          cmd.ExecuteNonQuery();
        }
        copy.Columns = copy.Columns.Concat(new[] { column }).ToArray();
      }
      mSchemaChanged = true;
    }

    /// <summary>The .NET type of a SQL Server column type.</summary>
    static Type SqlType(List<SqlTok> t, int i, int end)
    {
      // Lengths and precisions such as varchar(10) are dropped, so text longer than the column is
      // stored whole, where SQL Server refuses it as truncated. A datetimeoffset loses its offset.
      string u = i < end ? t[i].Text.ToLowerInvariant() : "";
      switch (u)
      {
        case "bigint": return typeof(long);
        case "int": return typeof(int);
        case "smallint": return typeof(short);
        case "tinyint": return typeof(byte);
        case "bit": return typeof(bool);
        case "decimal": case "numeric": case "money": case "smallmoney": return typeof(decimal);
        case "float": return typeof(double);
        case "real": return typeof(float);
        case "date": case "datetime": case "datetime2": case "smalldatetime": case "datetimeoffset": return typeof(DateTime);
        case "uniqueidentifier": return typeof(Guid);
        case "varbinary": case "binary": case "image": case "timestamp": case "rowversion": return typeof(byte[]);
        case "time": return typeof(TimeSpan);
        default: return typeof(string);
      }
    }

    void RunSql(List<SqlTok> t, int i, int end)
    {
      Load(t, i, end);
      List<SqlTok> named = t[i].Up == "INSERT" ? NameValuesColumns(t, i, end) : null;
      if (named != null) { t = named; i = 0; end = named.Count; }
      string sql = SqlText.ToSqlite(t, i, end, IsTextColumn);
      string u = t[i].Up;
      using (SqliteCommand cmd = Command(sql, t, i, end))
      {
        if (u == "INSERT" || u == "UPDATE" || u == "DELETE" || u == "MERGE")
        {
          mAffected = cmd.ExecuteNonQuery();
          MarkWritten(t, i, end);
          return;
        }
        using (SqliteDataReader r = cmd.ExecuteReader())
        {
          if (r.FieldCount > 0)
          {
            DataTable rows = Read(r);
            if (mResult == null) mResult = rows;
          }
          // What a statement of another form wrote (SQLite's REPLACE, say) is not written back: the copies it
          // names are made again from their store tables next time.
          if (r.RecordsAffected >= 0)
            foreach (string n in SqlText.Names(t, i, end))
            {
              Loaded l;
              if (mLoaded.TryGetValue(n, out l) && l != null) l.Changed = true;
            }
        }
      }
    }

    /// <summary>INSERT INTO name VALUES (...) naming no columns, with fewer values than the table has columns: the
    /// statement naming the table's first columns, in the data file's order (the model's further columns, which the data
    /// server computes or reads through views, come after them); else null.</summary>
    List<SqlTok> NameValuesColumns(List<SqlTok> t, int i, int end)
    {
      int j = i + 1 < end && t[i + 1].Up == "INTO" ? i + 2 : i + 1;
      if (j + 1 < end && t[j].Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && t[j + 1].Is(".")) j += 2;
      Loaded l;
      if (j + 2 >= end || t[j + 1].Up != "VALUES" || !t[j + 2].Is("(") || !mLoaded.TryGetValue(t[j].Text, out l) || l == null) return null;
      int count = SqlText.Split(t, j + 3, SqlText.Close(t, j + 2, end) - 1, ",").Count;
      // SQL Server refuses an INSERT ... VALUES with fewer values than the table has columns; here
      // the values fill the table's first columns. For example, two values into a table of five
      // columns fill its first two columns.
      if (count >= l.Columns.Length) return null;
      List<SqlTok> named = t.GetRange(i, end - i);
      named.InsertRange(j + 1 - i, SqlText.Tokens("(" + string.Join(", ", l.Columns.Take(count).Select(c => "[" + c + "]")) + ")"));
      return named;
    }

    void MarkWritten(List<SqlTok> t, int i, int end)
    {
      int j = i + 1;
      while (j < end && (t[j].Up == "INTO" || t[j].Up == "FROM" || t[j].Up == "TOP")) j++;
      if (j + 1 < end && t[j].Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && t[j + 1].Is(".")) j += 2;
      if (j < end && mLoaded.ContainsKey(t[j].Text))
      {
        mWritten.Add(t[j].Text);
        return;
      }
      // UPDATE alias ... FROM: every table the statement names may have changed.
      foreach (string n in SqlText.Names(t, i, end)) if (mLoaded.ContainsKey(n)) mWritten.Add(n);
    }

    SqliteCommand Command(string sql, List<SqlTok> t, int from, int to)
    {
      SqliteCommand cmd = mCon.CreateCommand();
      cmd.CommandText = sql;
      var bound = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
      for (int i = from; i < to; i++)
      {
        if (t[i].Kind != SqlTokKind.Var || t[i].Text.StartsWith("@@") || !bound.Add(t[i].Text)) continue;
        cmd.Parameters.AddWithValue(t[i].Text, ToSqlite(VarValue(t[i].Text)));
      }
      return cmd;
    }

    // ---- tables ----

    /// <summary>The loaded assemblies of the model: those that use the stand-in (and the stand-in itself). Each
    /// call answers the ones loaded since the last, so each is read once.</summary>
    sealed class ModelAssemblies
    {
      readonly HashSet<Assembly> mSeen = new HashSet<Assembly>();
      int mCount;

      public List<Assembly> New()
      {
        var found = new List<Assembly>();
        Assembly[] all = AppDomain.CurrentDomain.GetAssemblies();
        if (all.Length == mCount) return found;
        mCount = all.Length;
        Assembly own = typeof(Entity).Assembly;
        string ownName = own.GetName().Name;
        foreach (Assembly a in all)
          if (mSeen.Add(a) && !a.IsDynamic && (a == own || a.GetReferencedAssemblies().Any(r => r.Name == ownName))) found.Add(a);
        return found;
      }
    }

    static readonly ModelAssemblies sTypeAssemblies = new ModelAssemblies();
    static Dictionary<string, Type> sEntityTypes = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);

    /// <summary>The entity types of the loaded assemblies, by name and by their data source table's name
    /// (SourceTable): each is a table of the data server. The map answered is not changed afterwards.</summary>
    static Dictionary<string, Type> EntityTypes()
    {
      lock (sTypeAssemblies)
      {
        List<Assembly> added = sTypeAssemblies.New();
        if (added.Count == 0) return sEntityTypes;
        var map = new Dictionary<string, Type>(sEntityTypes, StringComparer.OrdinalIgnoreCase);
        foreach (Assembly a in added)
        {
          Type[] types;
          try { types = a.GetTypes(); }
          catch (ReflectionTypeLoadException ex) { types = ex.Types.Where(x => x != null).ToArray(); }
          foreach (Type x in types)
            if (x.IsClass && !x.IsAbstract && typeof(Entity).IsAssignableFrom(x) && !typeof(DynamicEntity).IsAssignableFrom(x)
                && !x.ContainsGenericParameters && !map.ContainsKey(x.Name))
            {
              map[x.Name] = x;
              string source = EntityTable.SourceTableName(x);
              if (!map.ContainsKey(source)) map[source] = x;
            }
        }
        sEntityTypes = map;
        return map;
      }
    }

    /// <summary>The store's table of the name (widened to its entity type's columns), or null.</summary>
    DataTable StoreTable(string name)
    {
      Type type;
      DataTable st = mStore.Data.Tables[name];
      if (EntityTypes().TryGetValue(name, out type))
        return mStore.TableFor(new EntityTable(type));
      return st;
    }

    /// <summary>Brings each table that t[from, to) names, and this run has not yet read, into the SQLite database:
    /// its copy from an earlier run where its store table is unchanged, else a new copy.</summary>
    void Load(List<SqlTok> t, int from, int to)
    {
      foreach (string name in SqlText.Names(t, from, to).Distinct(StringComparer.OrdinalIgnoreCase).ToList())
      {
        if (mLoaded.ContainsKey(name)) continue;
        if (name.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase))
        {
          LoadInformationSchema();
          continue;
        }
        string view = ViewText(name);
        if (view != null)
        {
          LoadView(name, view);
          continue;
        }
        DataTable st = StoreTable(name);
        Loaded copy;
        if (mMirror.Tables.TryGetValue(name, out copy) && (copy.Changed || copy.Store != st))
        {
          mMirror.Drop(name);
          copy = null;
        }
        if (st == null) continue;
        mLoaded[name] = copy ?? LoadTable(name, st);
      }
    }

    // ---- views ----

    static readonly ModelAssemblies sViewAssemblies = new ModelAssemblies();
    static readonly Dictionary<string, string> sViews = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

    /// <summary>The definition (one SELECT) of a view of the entity model: a resource "Views.Name.sql" of
    /// an assembly that uses the stand-in; null for a name that is no view.</summary>
    internal static string ViewText(string name)
    {
      lock (sViews)
      {
        foreach (Assembly a in sViewAssemblies.New())
          foreach (string res in a.GetManifestResourceNames())
          {
            if (!res.StartsWith("Views.", StringComparison.Ordinal) || !res.EndsWith(".sql", StringComparison.OrdinalIgnoreCase)) continue;
            string viewName = res.Substring(6, res.Length - 10);
            if (sViews.ContainsKey(viewName)) continue;
            using (var reader = new System.IO.StreamReader(a.GetManifestResourceStream(res))) sViews[viewName] = reader.ReadToEnd();
          }
        string text;
        return sViews.TryGetValue(name, out text) ? text : null;
      }
    }

    internal static bool IsView(string name)
    {
      return ViewText(name) != null;
    }

    /// <summary>Brings the view's tables up to date and creates the view, where it is not made yet in that form.</summary>
    void LoadView(string name, string text)
    {
      mLoaded[name] = null;
      List<SqlTok> t = SqlText.Tokens(text);
      Load(t, 0, t.Count);
      string sql = SqlText.ToSqlite(t, 0, t.Count, IsTextColumn), made;
      if (mMirror.Views.TryGetValue(name, out made) && made == sql) return;
      using (SqliteCommand cmd = mCon.CreateCommand())
      {
        cmd.CommandText = (made != null ? "DROP VIEW \"" + name + "\"; " : "") + "CREATE TEMP VIEW \"" + name + "\" AS " + sql;
        cmd.ExecuteNonQuery();
      }
      mMirror.Views[name] = sql;
    }

    /// <summary>A view's rows now, as a table with the columns (and key) of the entity type's cache table.</summary>
    internal static DataTable ViewRows(EntityStore store, DataTable cacheTable)
    {
      DataTable rows = Run(store, "SELECT * FROM \"" + cacheTable.TableName + "\"", new Dictionary<string, object>()).Rows;
      var view = new DataTable(cacheTable.TableName) { Locale = Inv };
      foreach (DataColumn c in cacheTable.Columns) view.Columns.Add(c.ColumnName, c.DataType);
      int[] map = view.Columns.Cast<DataColumn>().Select(c => rows.Columns.IndexOf(c.ColumnName)).ToArray();
      view.BeginLoadData();
      foreach (DataRow r in rows.Rows)
        view.Rows.Add(map.Select((m, i) => m < 0 ? DBNull.Value : FromSqlite(ToSqlite(r[m]), view.Columns[i].DataType)).ToArray());
      view.EndLoadData();
      try { view.PrimaryKey = cacheTable.PrimaryKey.Select(k => view.Columns[k.ColumnName]).ToArray(); }
      catch (DataException) { }
      view.AcceptChanges();
      return view;
    }

    /// <summary>Copies the store table into the SQLite database under the name, and watches it for changes.</summary>
    Loaded LoadTable(string name, DataTable st)
    {
      DataColumn[] cols = st.Columns.Cast<DataColumn>().ToArray();
      var ddl = new System.Text.StringBuilder("CREATE TABLE \"" + name + "\" (");
      ddl.Append(string.Join(", ", cols.Select(c => "\"" + c.ColumnName + "\" " + Decl(c.DataType))));
      if (st.PrimaryKey.Length > 0)
        ddl.Append(", PRIMARY KEY (").Append(string.Join(", ", st.PrimaryKey.Select(c => "\"" + c.ColumnName + "\""))).Append(")");
      ddl.Append(")");
      DataRow[] rows = st.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).ToArray();
      using (SqliteTransaction tx = mCon.BeginTransaction())
      {
        using (SqliteCommand cmd = mCon.CreateCommand())
        {
          cmd.Transaction = tx;
          cmd.CommandText = ddl.ToString();
          cmd.ExecuteNonQuery();
        }
        using (SqliteCommand ins = mCon.CreateCommand())
        {
          ins.Transaction = tx;
          ins.CommandText = "INSERT INTO \"" + name + "\" (rowid" + string.Concat(cols.Select(c => ", \"" + c.ColumnName + "\""))
            + ") VALUES ($r" + string.Concat(cols.Select((c, x) => ", $p" + x)) + ")";
          SqliteParameter rowid = ins.Parameters.Add("$r", SqliteType.Integer);
          SqliteParameter[] ps = cols.Select((c, x) => ins.Parameters.Add("$p" + x, SqliteType.Text)).ToArray();
          for (int r = 0; r < rows.Length; r++)
          {
            rowid.Value = (long)(r + 1);
            for (int c = 0; c < cols.Length; c++)
            {
              object v = ToSqlite(rows[r][cols[c]]);
              ps[c].SqliteType = v is long ? SqliteType.Integer : v is double ? SqliteType.Real : v is byte[] ? SqliteType.Blob : SqliteType.Text;
              ps[c].Value = v;
            }
            ins.ExecuteNonQuery();
          }
        }
        tx.Commit();
      }
      var copy = new Loaded { Store = st, Rows = rows, Columns = cols.Select(c => c.ColumnName).ToArray() };
      copy.Watch(true);
      mMirror.Tables[name] = copy;
      return copy;
    }

    static readonly Dictionary<Type, string> sSqlTypeNames = new Dictionary<Type, string>
    {
      { typeof(int), "int" }, { typeof(long), "bigint" }, { typeof(short), "smallint" }, { typeof(byte), "tinyint" }, { typeof(bool), "bit" },
      { typeof(decimal), "decimal" }, { typeof(double), "float" }, { typeof(float), "real" }, { typeof(DateTime), "datetime" },
      { typeof(Guid), "uniqueidentifier" }, { typeof(byte[]), "varbinary" }, { typeof(TimeSpan), "time" }, { typeof(string), "varchar" }
    };

    /// <summary>INFORMATION_SCHEMA's TABLES, COLUMNS and TABLE_CONSTRAINTS (primary keys) over the store's
    /// tables and the entity model's.</summary>
    void LoadInformationSchema()
    {
      mLoaded["INFORMATION_SCHEMA"] = null;
      if (mMirror.SchemaAttached)
        using (SqliteCommand cmd = mCon.CreateCommand())
        {
          cmd.CommandText = "DETACH DATABASE INFORMATION_SCHEMA";
          cmd.ExecuteNonQuery();
        }
      var tables = new Dictionary<string, DataTable>(StringComparer.OrdinalIgnoreCase);
      foreach (DataTable st in mStore.Data.Tables)
      {
        if (st.TableName == ProceduresTable) continue;
        Type type;
        string name = EntityTypes().TryGetValue(st.TableName, out type) ? EntityTable.SourceTableName(type) : st.TableName;
        if (!tables.ContainsKey(name)) tables[name] = StoreTable(st.TableName) ?? st;
      }
      foreach (KeyValuePair<string, Type> e in EntityTypes().ToList())
        if (e.Key == EntityTable.SourceTableName(e.Value) && !tables.ContainsKey(e.Key)) tables[e.Key] = new EntityTable(e.Value);
      using (SqliteTransaction tx = mCon.BeginTransaction())
      {
        Action<string, object[]> exec = (sql, args) =>
        {
          using (SqliteCommand cmd = mCon.CreateCommand())
          {
            cmd.Transaction = tx;
            cmd.CommandText = sql;
            for (int a = 0; a < args.Length; a++) cmd.Parameters.AddWithValue("$" + a, args[a]);
            cmd.ExecuteNonQuery();
          }
        };
        string text = " NVARCHAR COLLATE " + SqlFunctions.Collation;
        exec("ATTACH DATABASE ':memory:' AS INFORMATION_SCHEMA", new object[0]);
        exec("CREATE TABLE INFORMATION_SCHEMA.TABLES (TABLE_CATALOG" + text + ", TABLE_SCHEMA" + text + ", TABLE_NAME" + text + ", TABLE_TYPE" + text + ")", new object[0]);
        exec("CREATE TABLE INFORMATION_SCHEMA.COLUMNS (TABLE_CATALOG" + text + ", TABLE_SCHEMA" + text + ", TABLE_NAME" + text + ", COLUMN_NAME" + text
          + ", ORDINAL_POSITION INT32, IS_NULLABLE" + text + ", DATA_TYPE" + text + ")", new object[0]);
        exec("CREATE TABLE INFORMATION_SCHEMA.TABLE_CONSTRAINTS (CONSTRAINT_CATALOG" + text + ", CONSTRAINT_SCHEMA" + text + ", CONSTRAINT_NAME" + text
          + ", TABLE_CATALOG" + text + ", TABLE_SCHEMA" + text + ", TABLE_NAME" + text + ", CONSTRAINT_TYPE" + text + ")", new object[0]);
        foreach (KeyValuePair<string, DataTable> e in tables)
        {
          DataTable st = e.Value;
          // TABLE_CATALOG is always 'Store' and TABLE_TYPE always 'BASE TABLE' here; views are not
          // listed, as SQL Server would list them.
          exec("INSERT INTO INFORMATION_SCHEMA.TABLES VALUES ('Store', 'dbo', $0, 'BASE TABLE')", new object[] { e.Key });
          int pos = 0;
          foreach (DataColumn c in st.Columns)
          {
            string type;
            sSqlTypeNames.TryGetValue(c.DataType, out type);
            // DATA_TYPE falls back to varchar for an unmapped type, and text columns show as
            // varchar rather than their declared type. IS_NULLABLE is "NO" only for primary key
            // columns.
            exec("INSERT INTO INFORMATION_SCHEMA.COLUMNS VALUES ('Store', 'dbo', $0, $1, $2, $3, $4)",
              new object[] { e.Key, c.ColumnName, (long)++pos, st.PrimaryKey.Contains(c) ? "NO" : "YES", type ?? "varchar" });
          }
          if (st.PrimaryKey.Length > 0)
            exec("INSERT INTO INFORMATION_SCHEMA.TABLE_CONSTRAINTS VALUES ('Store', 'dbo', $0, 'Store', 'dbo', $1, 'PRIMARY KEY')", new object[] { "PK_" + e.Key, e.Key });
        }
        tx.Commit();
      }
      mMirror.SchemaAttached = true;
    }

    bool IsTextColumn(string name)
    {
      bool text = false;
      foreach (Loaded l in mLoaded.Values)
      {
        if (l == null) continue;
        DataColumn c = l.Store.Columns[name];
        if (c == null) continue;
        if (c.DataType != typeof(string)) return false;
        text = true;
      }
      return text;
    }

    /// <summary>Puts what the batch changed in the written tables back into the store, then saves it.</summary>
    void WriteBack()
    {
      if (mWritten.Count == 0)
      {
        if (!mSchemaChanged) return;
        mStore.Data.AcceptChanges();
        mStore.Save();
        return;
      }
      foreach (string name in mWritten)
      {
        Loaded l = mLoaded[name];
        if (l == null) continue;
        DataTable st = l.Store;
        var seen = new bool[l.Rows.Length];
        using (SqliteCommand cmd = mCon.CreateCommand())
        {
          cmd.CommandText = "SELECT rowid" + string.Concat(l.Columns.Select(c => ", \"" + c + "\"")) + " FROM \"" + name + "\"";
          using (SqliteDataReader r = cmd.ExecuteReader())
            while (r.Read())
            {
              long id = r.GetInt64(0);
              DataRow row;
              if (id >= 1 && id <= l.Rows.Length)
              {
                row = l.Rows[id - 1];
                seen[id - 1] = true;
              }
              else row = st.NewRow();
              for (int c = 0; c < l.Columns.Length; c++)
              {
                DataColumn col = st.Columns[l.Columns[c]];
                object v = FromSqlite(r.GetValue(c + 1), col.DataType);
                if (!Equals(row[col], v)) row[col] = v;
              }
              if (row.RowState == DataRowState.Detached)
              {
                FillKeys(st, row);
                st.Rows.Add(row);
              }
            }
        }
        for (int x = 0; x < seen.Length; x++)
          if (!seen[x]) l.Rows[x].Delete();
        // The copy's rowids and value forms are no longer the store table's: it is made again next time.
        l.Changed = true;
      }
      mStore.Data.AcceptChanges();
      mStore.Save();
    }

    /// <summary>A new row's key left empty gets what the data server would give it: the next id, or a new GUID.</summary>
    void FillKeys(DataTable st, DataRow row)
    {
      foreach (DataColumn k in st.PrimaryKey)
      {
        if (row[k] != DBNull.Value) continue;
        // A null key gets a new GUID or the store's next id even when the column was declared
        // without IDENTITY, where SQL Server would refuse the NULL.
        if (k.DataType == typeof(Guid)) row[k] = Guid.NewGuid();
        else if (QueryEval.IsNumber(Activator.CreateInstance(k.DataType)))
          row[k] = Convert.ChangeType(mStore.NextId(st, k.ColumnName, 0), k.DataType, Inv);
        else throw new StoreSqlException("Cannot insert the value NULL into column '" + k.ColumnName + "', table '" + st.TableName + "'; column does not allow nulls. INSERT fails.", null);
      }
    }

    // ---- values ----

    static readonly Dictionary<Type, string> sDecl = new Dictionary<Type, string>
    {
      { typeof(int), "INT32" }, { typeof(long), "INT64" }, { typeof(short), "INT16" }, { typeof(byte), "TINYINT" },
      { typeof(bool), "BITINT" }, { typeof(decimal), "DECIMAL_REAL" }, { typeof(double), "DOUBLE" }, { typeof(float), "FLOAT" },
      { typeof(DateTime), "DATETIME_TEXT" }, { typeof(Guid), "GUID_TEXT" }, { typeof(byte[]), "VARBINARY_BLOB" }, { typeof(TimeSpan), "TIME_TEXT" }
    };

    static string Decl(Type t)
    {
      string d;
      if (sDecl.TryGetValue(t, out d)) return d;
      return "NVARCHAR COLLATE " + SqlFunctions.Collation;
    }

    static Type TypeOfDecl(string decl)
    {
      if (string.IsNullOrEmpty(decl)) return null;
      if (decl.Equals("NVARCHAR", StringComparison.OrdinalIgnoreCase)) return typeof(string);
      foreach (KeyValuePair<Type, string> p in sDecl)
        if (p.Value.Equals(decl, StringComparison.OrdinalIgnoreCase)) return p.Key;
      return null;
    }

    internal static object ToSqlite(object v)
    {
      if (v == null || v == DBNull.Value) return DBNull.Value;
      if (v is DateTime) return SqlText.FormatDate((DateTime)v);
      if (v is bool) return (bool)v ? 1L : 0L;
      if (v is Guid) return v.ToString();
      if (v is decimal || v is float) return Convert.ToDouble(v, Inv);
      if (v is Enum) return Convert.ToInt64(v, Inv);
      if (v is int || v is short || v is byte || v is uint || v is ushort || v is sbyte) return Convert.ToInt64(v, Inv);
      if (v is TimeSpan) return ((TimeSpan)v).ToString();
      if (v is char) return v.ToString();
      return v;
    }

    static object Value(object v)
    {
      return v == null || v is DBNull ? null : v;
    }

    internal static object FromSqlite(object v, Type type)
    {
      if (v == null || v is DBNull) return DBNull.Value;
      if (type == typeof(object) || type.IsInstanceOfType(v) && type != typeof(string)) return v;
      if (type == typeof(string))
        return v is double ? ((double)v).ToString("R", Inv) : v is byte[] ? Convert.ToBase64String((byte[])v) : Convert.ToString(v, Inv);
      if (type == typeof(DateTime)) return SqlFunctions.Date(v).Value;
      if (type == typeof(Guid)) return v is byte[] ? new Guid((byte[])v) : new Guid(Convert.ToString(v, Inv));
      if (type == typeof(bool))
      {
        string s = v as string;
        if (s != null && (s.Equals("true", StringComparison.OrdinalIgnoreCase) || s.Equals("false", StringComparison.OrdinalIgnoreCase)))
          return s.Equals("true", StringComparison.OrdinalIgnoreCase);
        return Convert.ToDouble(v, Inv) != 0;
      }
      if (type == typeof(TimeSpan)) return TimeSpan.Parse(Convert.ToString(v, Inv), Inv);
      if (type == typeof(byte[])) return v as byte[] ?? System.Text.Encoding.UTF8.GetBytes(Convert.ToString(v, Inv));
      if (v is string)
      {
        decimal d = decimal.Parse((string)v, NumberStyles.Any, Inv);
        return Convert.ChangeType(d, type, Inv);
      }
      if (v is double && (type == typeof(int) || type == typeof(long) || type == typeof(short) || type == typeof(byte)))
        v = Math.Truncate((double)v);
      return Convert.ChangeType(v, type, Inv);
    }

    /// <summary>A result set as a table: a column that comes from a table keeps that column's type; a
    /// computed one takes the type its values have (whole numbers Int32 where they fit, else Int64;
    /// other numbers Decimal; text in the stored date form DateTime).</summary>
    static DataTable Read(SqliteDataReader r)
    {
      int n = r.FieldCount;
      var decls = new string[n];
      for (int c = 0; c < n; c++)
      {
        try { decls[c] = r.GetDataTypeName(c); }
        catch (Exception) { }
      }
      var raw = new List<object[]>();
      while (r.Read())
      {
        var values = new object[n];
        r.GetValues(values);
        raw.Add(values);
      }
      var table = new DataTable("Result") { Locale = Inv };
      var types = new Type[n];
      for (int c = 0; c < n; c++)
      {
        Type t = TypeOfDecl(decls[c]) ?? Infer(raw.Select(v => v[c]));
        types[c] = t;
        string name = r.GetName(c);
        if (string.IsNullOrEmpty(name)) name = "Column" + (c + 1);
        string unique = name;
        for (int x = 1; table.Columns.Contains(unique); x++) unique = name + x;
        table.Columns.Add(unique, t);
      }
      table.BeginLoadData();
      foreach (object[] values in raw)
        table.Rows.Add(values.Select((v, c) => FromSqlite(v, types[c])).ToArray());
      table.EndLoadData();
      return table;
    }

    static readonly System.Text.RegularExpressions.Regex sStoredDate =
      new System.Text.RegularExpressions.Regex(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}(\.\d{1,7})?$");

    static Type Infer(IEnumerable<object> values)
    {
      List<object> vs = values.Where(v => v != null && !(v is DBNull)).ToList();
      if (vs.Count == 0) return typeof(string);
      // SQL Server types a computed column by its expression; here the type comes from the
      // returned values, so a sum gives Int32 when every value fits and Int64 when one does not.
      if (vs.All(v => v is long)) return vs.All(v => (long)v >= int.MinValue && (long)v <= int.MaxValue) ? typeof(int) : typeof(long);
      if (vs.All(v => v is long || v is double)) return typeof(decimal);
      if (vs.All(v => v is string && sStoredDate.IsMatch((string)v))) return typeof(DateTime);
      if (vs.All(v => v is byte[])) return typeof(byte[]);
      return typeof(string);
    }
  }
}
