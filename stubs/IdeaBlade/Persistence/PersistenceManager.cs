// Stand-in for IdeaBlade DevForce: PersistenceManager, the entity cache (a DataSet) over the in-process store.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace IdeaBlade.Persistence
{
  /// <summary>Holds a DataSet with one table per entity type; fetches from and saves to the store.</summary>
  public partial class PersistenceManager
  {
    static PersistenceManager sDefault;
    readonly Dictionary<Type, Entity> mNullEntities = new Dictionary<Type, Entity>();
    readonly HashSet<string> mFetchedRelations = new HashSet<string>();

    public PersistenceManager()
      : this(true)
    {
    }

    public PersistenceManager(bool shouldConnect)
    {
      DataSet = new DataSet("PersistenceManager");
      DataSet.EnforceConstraints = false;
      DefaultQueryStrategy = QueryStrategy.Normal;
      if (shouldConnect) Connect();
    }

    /// <summary>The manager of the process, made on first use.</summary>
    public static PersistenceManager DefaultManager
    {
      get
      {
        if (sDefault == null) sDefault = new PersistenceManager();
        return sDefault;
      }
      set { sDefault = value; }
    }

    public DataSet DataSet { get; private set; }

    public QueryStrategy DefaultQueryStrategy { get; set; }

    internal EntityStore Store
    {
      get { return EntityStore.For(DataSourceExtension); }
    }

    /// <summary>The cache table of an entity type, made on first use (an asynchronous query's worker, which
    /// only reads the store, is given one apart from the cache: add false).</summary>
    internal EntityTable GetTable(Type entityType, bool add = true)
    {
      lock (DataSet.Tables)
      {
        var t = DataSet.Tables[entityType.Name] as EntityTable;
        if (t != null && t.EntityType == entityType) return t;
        if (t != null)
          throw new InvalidOperationException("Two entity types are named " + entityType.Name + ".");
        t = new EntityTable(entityType, this);
        if (add) DataSet.Tables.Add(t);
        return t;
      }
    }

    /// <summary>A new entity of the type, not yet in the manager (AddToManager or AddEntity adds it).</summary>
    public Entity CreateEntity(Type entityType)
    {
      return (Entity)GetTable(entityType).NewRow();
    }

    public T CreateEntity<T>() where T : Entity
    {
      return (T)CreateEntity(typeof(T));
    }

    public void AddEntity(Entity entity)
    {
      if (entity == null) throw new ArgumentNullException("entity");
      if (entity.IsNullEntity) throw new InvalidOperationException("The null entity cannot be added.");
      if (entity.RowState != DataRowState.Detached) return;
      EntityTable t = GetTable(entity.GetType());
      if (entity.Table != t)
      {
        ImportEntities(new[] { entity }, MergeStrategy.OverwriteChanges);
        return;
      }
      t.Rows.Add(entity);
    }

    /// <summary>The entity that stands for "none" of the type: every column empty, IsNullEntity true.</summary>
    public T GetNullEntity<T>() where T : Entity
    {
      return (T)GetNullEntity(typeof(T));
    }

    public Entity GetNullEntity(Type entityType)
    {
      Entity e;
      if (!mNullEntities.TryGetValue(entityType, out e))
      {
        e = (Entity)GetTable(entityType).NewRow();
        e.mIsNullEntity = true;
        mNullEntities[entityType] = e;
      }
      return e;
    }

    /// <summary>The parent whose relation columns hold the keys, from the cache, else fetched.</summary>
    internal Entity FindParent(EntityRelation relation, Type parentType, object[] keys)
    {
      EntityTable t = GetTable(parentType);
      string[] cols = relation.ParentColumns.Select(c => c.ColumnName).ToArray();
      Entity found = FindInCache(t, cols, keys);
      if (found != null || !ShouldFetch(DefaultQueryStrategy)) return found;
      string fetchKey = "P:" + relation.Name + ":" + QueryEval.KeyOf(keys);
      if (!mFetchedRelations.Add(fetchKey)) return null;
      FetchWhere(t, cols, keys);
      return FindInCache(t, cols, keys);
    }

    /// <summary>The children whose relation columns hold the parent's keys (fetched once per parent).</summary>
    internal List<Entity> FindChildren(EntityRelation relation, Type childType, object[] keys)
    {
      EntityTable t = GetTable(childType);
      string[] cols = relation.ChildColumns.Select(c => c.ColumnName).ToArray();
      if (ShouldFetch(DefaultQueryStrategy) && mFetchedRelations.Add("C:" + relation.Name + ":" + QueryEval.KeyOf(keys)))
        FetchWhere(t, cols, keys);
      string key = QueryEval.KeyOf(keys);
      return t.Rows.Cast<Entity>()
        .Where(r => r.RowState != DataRowState.Deleted && QueryEval.KeyOf(cols.Select(c => r[c])) == key)
        .ToList();
    }

    static Entity FindInCache(EntityTable t, string[] cols, object[] keys)
    {
      string key = QueryEval.KeyOf(keys);
      if (t.PrimaryKey.Length == cols.Length && t.PrimaryKey.Select(c => c.ColumnName).SequenceEqual(cols, StringComparer.OrdinalIgnoreCase))
      {
        DataRow r = null;
        try { r = t.Rows.Find(keys); }
        catch (FormatException) { }
        catch (InvalidCastException) { }
        catch (ArgumentException) { }
        if (r != null && r.RowState != DataRowState.Deleted) return (Entity)r;
        if (r != null) return null;
      }
      return t.Rows.Cast<Entity>()
        .FirstOrDefault(r => r.RowState != DataRowState.Deleted && QueryEval.KeyOf(cols.Select(c => r[c])) == key);
    }

    /// <summary>Brings the store's rows whose columns hold the keys into the cache.</summary>
    void FetchWhere(EntityTable t, string[] cols, object[] keys)
    {
      EntityStore store = Store;
      lock (store.SyncRoot)
      {
        DataTable st = store.ReadTableFor(t);
        string key = QueryEval.KeyOf(keys);
        Merge(t, st.Rows.Cast<DataRow>().Where(r => QueryEval.KeyOf(cols.Select(c => r[c])) == key).ToList(), MergeStrategy.PreserveChanges);
      }
    }

    /// <summary>Copies store rows into the cache table; returns the cache entities.</summary>
    internal List<Entity> Merge(EntityTable t, IList<DataRow> storeRows, MergeStrategy strategy)
    {
      var result = new List<Entity>(storeRows.Count);
      if (storeRows.Count == 0) return result;
      DataTable st = storeRows[0].Table;
      int[] map = t.Columns.Cast<DataColumn>().Select(c => st.Columns.IndexOf(c.ColumnName)).ToArray();
      LoadOption opt = strategy == MergeStrategy.OverwriteChanges ? LoadOption.OverwriteChanges
        : strategy == MergeStrategy.PreserveChangesUpdateOriginal ? LoadOption.PreserveChanges
        : LoadOption.PreserveChanges;
      foreach (DataRow sr in storeRows)
      {
        object[] values = new object[map.Length];
        for (int i = 0; i < map.Length; i++) values[i] = map[i] < 0 ? DBNull.Value : sr[map[i]];
        DataRow existing = t.PrimaryKey.Length > 0 ? t.Rows.Find(t.PrimaryKey.Select(c => values[c.Ordinal]).ToArray()) : null;
        if (existing != null && existing.RowState != DataRowState.Unchanged && strategy == MergeStrategy.PreserveChanges)
        {
          result.Add((Entity)existing);
          continue;
        }
        result.Add((Entity)t.LoadDataRow(values, opt));
      }
      return result;
    }
  }
}
