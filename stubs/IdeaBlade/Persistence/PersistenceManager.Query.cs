// Stand-in for IdeaBlade DevForce: PersistenceManager queries, answered from the cache and the store.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace IdeaBlade.Persistence
{
  public partial class PersistenceManager
  {
    /// <summary>True while the manager may reach its data source (the in-process store).</summary>
    public bool IsConnected { get; private set; }

    public bool Connect()
    {
      EntityStore store = Store;
      IsConnected = store != null;
      return IsConnected;
    }

    public void Disconnect()
    {
      IsConnected = false;
    }

    bool ShouldFetch(QueryStrategy strategy)
    {
      return IsConnected && (strategy ?? DefaultQueryStrategy).FetchStrategy != FetchStrategy.CacheOnly;
    }

    public EntityList<T> GetEntities<T>() where T : Entity
    {
      return GetEntities<T>(new EntityQuery(typeof(T)), DefaultQueryStrategy);
    }

    public EntityList<T> GetEntities<T>(QueryStrategy strategy) where T : Entity
    {
      return GetEntities<T>(new EntityQuery(typeof(T)), strategy);
    }

    public EntityList<T> GetEntities<T>(IEntityQuery query) where T : Entity
    {
      var eq = query as EntityQuery;
      return GetEntities<T>(query, eq != null && eq.QueryStrategy != null ? eq.QueryStrategy : DefaultQueryStrategy);
    }

    public EntityList<T> GetEntities<T>(IEntityQuery query, QueryStrategy strategy) where T : Entity
    {
      return new EntityList<T>(Answer(query, strategy).Cast<T>());
    }

    /// <summary>The cache's entities (not deleted) of a type in the given row states.</summary>
    public Entity[] GetEntities(DataRowState rowState)
    {
      return DataSet.Tables.OfType<EntityTable>().SelectMany(t => t.Rows.Cast<Entity>()).Where(e => (e.RowState & rowState) != 0).ToArray();
    }

    public EntityList<T> GetEntities<T>(DataRowState rowState) where T : Entity
    {
      return new EntityList<T>(GetTable(typeof(T)).Rows.Cast<T>().Where(e => (e.RowState & rowState) != 0));
    }

    public EntityList<Entity> GetEntities(Type entityType, DataRowState rowState)
    {
      return new EntityList<Entity>(GetTable(entityType).Rows.Cast<Entity>().Where(e => (e.RowState & rowState) != 0));
    }

    /// <summary>Answers a query: fetches from the store unless the strategy says cache only,
    /// merges into the cache, then answers from the cache (or, for DataSourceOnly, the fetched rows).
    /// fetchedAway, where given, answers what FetchAway read of the store on a worker.</summary>
    internal List<Entity> Answer(IEntityQuery query, QueryStrategy strategy, Func<object> fetchedAway = null)
    {
      strategy = strategy ?? DefaultQueryStrategy;
      var passthru = query as IdeaBlade.Persistence.Rdb.PassthruRdbQuery;
      if (passthru != null) return AnswerPassthru(passthru, fetchedAway);
      var paged = query as IdeaBlade.Persistence.Rdb.PagedRdbQuery;
      if (paged != null) return paged.Page(Answer(paged.Query, strategy, fetchedAway));
      var eq = query as EntityQuery;
      if (eq == null) throw new NotSupportedException("Query type " + query.GetType().Name + " is not supported here.");
      EntityTable cache = GetTable(eq.EntityType);
      List<Entity> fetched = null;
      if (ShouldFetch(strategy))
      {
        var args = new EntityFetchingEventArgs(query);
        OnFetching(args);
        if (!args.Cancel)
        {
          fetched = Fetch(eq, strategy.MergeStrategy == MergeStrategy.NotApplicable ? MergeStrategy.PreserveChanges : strategy.MergeStrategy, fetchedAway);
          OnFetched(new EntityFetchedEventArgs(query, fetched));
        }
      }
      IEnumerable<Entity> rows;
      if ((strategy.FetchStrategy == FetchStrategy.DataSourceOnly || strategy.FetchStrategy == FetchStrategy.FullRefresh) && fetched != null)
        rows = fetched.Where(e => e.RowState != DataRowState.Deleted);
      else
      {
        // The fetched entities, and those of the cache that pass the query there (new or changed
        // ones the data source does not know yet).
        Func<DataRow, bool> test = eq.BuildPredicate(t => GetTable(t));
        var seen = new HashSet<Entity>();
        var list = new List<Entity>();
        if (fetched != null)
          foreach (Entity e in fetched)
            if (e.RowState != DataRowState.Deleted && seen.Add(e)) list.Add(e);
        foreach (Entity e in cache.Rows.Cast<Entity>())
          if (!seen.Contains(e) && test(e)) list.Add(e);
        rows = list;
      }
      return eq.OrderAndTop(rows).ToList();
    }

    /// <summary>Brings the store's rows that pass the query (and their spans) into the cache.</summary>
    List<Entity> Fetch(EntityQuery eq, MergeStrategy merge, Func<object> fetchedAway)
    {
      var found = fetchedAway == null ? null : (List<Tuple<Type, List<DataRow>>>)fetchedAway();
      EntityStore store = Store;
      if (found == null)
        lock (store.SyncRoot) return MergeFound(StoreRows(store, eq, true), merge);
      return MergeFound(found, merge);
    }

    /// <summary>The store's rows that pass the query, then those of each of its spans, with their entity types
    /// (read under the store's lock; add as for GetTable).</summary>
    List<Tuple<Type, List<DataRow>>> StoreRows(EntityStore store, EntityQuery eq, bool add)
    {
      DataTable st = store.ReadTableFor(GetTable(eq.EntityType, add));
      Func<DataRow, bool> test = eq.BuildPredicate(t => store.ReadTableFor(GetTable(t, add)));
      List<DataRow> hits = eq.OrderAndTop(st.Rows.Cast<DataRow>().Where(test)).ToList();
      var found = new List<Tuple<Type, List<DataRow>>> { Tuple.Create(eq.EntityType, hits) };
      foreach (EntityRelation span in eq.mSpans) found.Add(SpanRows(store, span, eq.EntityType, hits, add));
      return found;
    }

    List<Entity> MergeFound(List<Tuple<Type, List<DataRow>>> found, MergeStrategy merge)
    {
      List<Entity> merged = Merge(GetTable(found[0].Item1), found[0].Item2, merge);
      foreach (Tuple<Type, List<DataRow>> span in found.Skip(1)) Merge(GetTable(span.Item1), span.Item2, merge);
      return merged;
    }

    Tuple<Type, List<DataRow>> SpanRows(EntityStore store, EntityRelation span, Type fromType, List<DataRow> fromRows, bool add)
    {
      bool fromParent = span.ParentType == fromType;
      Type toType = fromParent ? span.ChildType : span.ParentType;
      string[] fromCols = (fromParent ? span.ParentColumns : span.ChildColumns).Select(c => c.ColumnName).ToArray();
      string[] toCols = (fromParent ? span.ChildColumns : span.ParentColumns).Select(c => c.ColumnName).ToArray();
      var keys = new HashSet<string>(fromRows.Select(r => QueryEval.KeyOf(fromCols.Select(c => r[c]))));
      DataTable st = store.ReadTableFor(GetTable(toType, add));
      return Tuple.Create(toType, st.Rows.Cast<DataRow>().Where(r => keys.Contains(QueryEval.KeyOf(toCols.Select(c => r[c])))).ToList());
    }

    /// <summary>Copies entities (from another manager, or made by one) into this manager's cache.</summary>
    public void ImportEntities(IEnumerable<Entity> entities, MergeStrategy strategy)
    {
      if (entities == null) return;
      foreach (Entity e in entities.ToList())
      {
        if (e == null || e.IsNullEntity) continue;
        EntityTable t = GetTable(e.GetType());
        if (e.Table == t && e.RowState != DataRowState.Detached) continue;
        DataRow existing = null;
        if (t.PrimaryKey.Length > 0 && e.RowState != DataRowState.Detached)
        {
          DataRowVersion kv = e.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current;
          existing = t.Rows.Find(t.PrimaryKey.Select(c => e[c.ColumnName, kv]).ToArray());
        }
        else if (t.PrimaryKey.Length > 0 && e.HasVersion(DataRowVersion.Proposed) == false && e.HasVersion(DataRowVersion.Default))
          existing = t.Rows.Find(t.PrimaryKey.Select(c => e[c.ColumnName]).ToArray());
        if (existing != null)
        {
          bool preserve = strategy == MergeStrategy.PreserveChanges || strategy == MergeStrategy.PreserveChangesAndMarkAsUnchanged;
          if (preserve && existing.RowState != DataRowState.Unchanged) continue;
          if (existing.RowState == DataRowState.Deleted) existing.RejectChanges();
          CopyInto(existing, e);
          if (strategy == MergeStrategy.PreserveChangesAndMarkAsUnchanged && existing.RowState != DataRowState.Deleted)
            existing.AcceptChanges();
          continue;
        }
        DataRow imported;
        if (e.RowState == DataRowState.Detached)
        {
          // A detached entity joins as a new one.
          imported = t.NewRow();
          imported.ItemArray = e.ItemArray;
          t.Rows.Add(imported);
        }
        else
        {
          t.ImportRow(e);
          imported = t.Rows[t.Rows.Count - 1];
        }
        if (strategy == MergeStrategy.PreserveChangesAndMarkAsUnchanged && imported.RowState != DataRowState.Deleted)
          imported.AcceptChanges();
      }
    }

    /// <summary>Gives the cached entity the other's values and state, keeping its identity.</summary>
    static void CopyInto(DataRow target, DataRow source)
    {
      DataColumn[] cols = target.Table.Columns.Cast<DataColumn>().Where(c => source.Table.Columns.Contains(c.ColumnName)).ToArray();
      Action<DataRowVersion> copy = v =>
      {
        foreach (DataColumn c in cols) target[c] = source[c.ColumnName, v];
      };
      switch (source.RowState)
      {
        case DataRowState.Unchanged:
          copy(DataRowVersion.Current);
          target.AcceptChanges();
          break;
        case DataRowState.Modified:
          copy(DataRowVersion.Original);
          target.AcceptChanges();
          copy(DataRowVersion.Current);
          break;
        case DataRowState.Deleted:
          copy(DataRowVersion.Original);
          target.AcceptChanges();
          target.Delete();
          break;
        default:
          foreach (DataColumn c in cols) target[c] = source[c.ColumnName];
          break;
      }
    }

    public void ImportEntities(IEnumerable<Entity> entities)
    {
      ImportEntities(entities, MergeStrategy.PreserveChanges);
    }

    public event EventHandler<EntityFetchingEventArgs> Fetching;
    public event EventHandler<EntityFetchedEventArgs> Fetched;

    protected virtual void OnFetching(EntityFetchingEventArgs e)
    {
      EventHandler<EntityFetchingEventArgs> h = Fetching;
      if (h != null) h(this, e);
    }

    protected virtual void OnFetched(EntityFetchedEventArgs e)
    {
      EventHandler<EntityFetchedEventArgs> h = Fetched;
      if (h != null) h(this, e);
    }
  }

  public class EntityFetchingEventArgs : EventArgs
  {
    public EntityFetchingEventArgs(IEntityQuery query)
    {
      Query = query;
    }

    public IEntityQuery Query { get; private set; }
    public bool Cancel { get; set; }
  }

  public class EntityFetchedEventArgs : EventArgs
  {
    public EntityFetchedEventArgs(IEntityQuery query, IList<Entity> entities)
    {
      Query = query;
      Entities = entities;
    }

    public IEntityQuery Query { get; private set; }
    public IList<Entity> Entities { get; private set; }
  }
}
