// Stand-in for the SQL Server behind IdeaBlade DevForce: one DataSet per data folder, kept in an XML file.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;

namespace IdeaBlade.Persistence
{
  /// <summary>The data source the PersistenceManagers of the process fetch from and save to.
  /// It is read from, and written on each save to, Store.xml in the data folder: the environment
  /// variable RETAILSUITE_DATA, else the app setting "DataFolder", else
  /// ApplicationData/RetailSuite/Data. A manager made with a data source extension ("Local") has a
  /// store of its own beside it, Store_Local.xml.</summary>
  internal sealed class EntityStore
  {
    public const string FileName = "Store.xml";
    static readonly Dictionary<string, EntityStore> sStores = new Dictionary<string, EntityStore>(StringComparer.OrdinalIgnoreCase);

    readonly Dictionary<string, long> mLastIds = new Dictionary<string, long>(StringComparer.OrdinalIgnoreCase);
    DateTime mFileTime;

    EntityStore(string path)
    {
      FilePath = path;
      Data = new DataSet("Store");
      Load();
    }

    public string FilePath { get; private set; }
    public DataSet Data { get; private set; }
    public object SyncRoot { get { return this; } }

    public static string DataFolder
    {
      get
      {
        string folder = Environment.GetEnvironmentVariable("RETAILSUITE_DATA");
        if (string.IsNullOrEmpty(folder))
        {
          try { folder = ConfigurationManager.AppSettings["DataFolder"]; }
          catch (ConfigurationErrorsException) { folder = null; }
        }
        if (string.IsNullOrEmpty(folder))
          folder = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "RetailSuite"), "Data");
        return folder;
      }
    }

    public static EntityStore Current
    {
      get { return For(null); }
    }

    /// <summary>The store of a data source extension: none (or "Default") is the data server's.</summary>
    public static EntityStore For(string dataSourceExtension)
    {
      string name = string.IsNullOrEmpty(dataSourceExtension) || dataSourceExtension == "Default" ? FileName
        : Path.GetFileNameWithoutExtension(FileName) + "_" + dataSourceExtension + Path.GetExtension(FileName);
      string path = Path.GetFullPath(Path.Combine(DataFolder, name));
      lock (sStores)
      {
        EntityStore store;
        if (!sStores.TryGetValue(path, out store))
        {
          store = new EntityStore(path);
          sStores[path] = store;
        }
        store.ReloadIfChanged();
        return store;
      }
    }

    void Load()
    {
      Data.Clear();
      Data.Tables.Clear();
      if (File.Exists(FilePath))
      {
        Data.ReadXml(FilePath, XmlReadMode.ReadSchema);
        Data.AcceptChanges();
        mFileTime = File.GetLastWriteTimeUtc(FilePath);
      }
    }

    /// <summary>Another process may have saved since: read the file again.</summary>
    void ReloadIfChanged()
    {
      lock (SyncRoot)
      {
        if (!File.Exists(FilePath)) return;
        if (File.GetLastWriteTimeUtc(FilePath) != mFileTime) Load();
      }
    }

    public void Save()
    {
      lock (SyncRoot)
      {
        Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
        string tmp = FilePath + ".tmp";
        Data.WriteXml(tmp, XmlWriteMode.WriteSchema);
        if (File.Exists(FilePath)) File.Delete(FilePath);
        File.Move(tmp, FilePath);
        mFileTime = File.GetLastWriteTimeUtc(FilePath);
      }
    }

    /// <summary>The store's table for a cache table, made or widened to hold its columns.</summary>
    public DataTable TableFor(DataTable cacheTable)
    {
      lock (SyncRoot)
      {
        DataTable t = Data.Tables[cacheTable.TableName];
        if (t == null) t = Data.Tables.Add(cacheTable.TableName);
        foreach (DataColumn c in cacheTable.Columns)
        {
          DataColumn sc = t.Columns[c.ColumnName];
          if (sc == null)
            t.Columns.Add(c.ColumnName, c.DataType);
          else if (sc.DataType != c.DataType && t.Rows.Count == 0)
          {
            t.Columns.Remove(sc);
            t.Columns.Add(c.ColumnName, c.DataType);
          }
        }
        if (t.PrimaryKey.Length == 0 && cacheTable.PrimaryKey.Length > 0)
        {
          try { t.PrimaryKey = cacheTable.PrimaryKey.Select(k => t.Columns[k.ColumnName]).ToArray(); }
          catch (DataException) { }
        }
        return t;
      }
    }

    /// <summary>The rows that queries of an entity type read: its table, or for a view of the model the
    /// view's rows computed now from their tables (Rdb.SqlEngine).</summary>
    public DataTable ReadTableFor(DataTable cacheTable)
    {
      if (IdeaBlade.Persistence.Rdb.SqlEngine.IsView(cacheTable.TableName))
        return IdeaBlade.Persistence.Rdb.SqlEngine.ViewRows(this, cacheTable);
      return TableFor(cacheTable);
    }

    /// <summary>The next id for a column: above every id in the store, in the cache and already given out, and not below the column's identity seed.</summary>
    public long NextId(DataTable cacheTable, string column, long cacheMax)
    {
      lock (SyncRoot)
      {
        DataTable t = TableFor(cacheTable);
        long max = cacheMax;
        // A key column the data file declares with an identity seed starts its new ids there.
        DataColumn idColumn = t.Columns[column];
        if (idColumn != null && idColumn.AutoIncrement) max = Math.Max(max, idColumn.AutoIncrementSeed - 1);
        foreach (DataRow r in t.Rows)
        {
          long v;
          if (PersistenceManager.TryId(r[column], out v)) max = Math.Max(max, v);
        }
        string key = cacheTable.TableName + "." + column;
        long last;
        if (mLastIds.TryGetValue(key, out last)) max = Math.Max(max, last);
        mLastIds[key] = max + 1;
        return max + 1;
      }
    }
  }
}
