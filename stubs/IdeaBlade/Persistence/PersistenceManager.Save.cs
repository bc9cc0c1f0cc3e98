// Stand-in for IdeaBlade DevForce: PersistenceManager saves, ids, checkpoints and cache removal.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace IdeaBlade.Persistence
{
  public partial class PersistenceManager
  {
    readonly Dictionary<string, long> mTempIds = new Dictionary<string, long>();
    readonly List<KeyValuePair<Entity, EntityColumn>> mTempIdEntities = new List<KeyValuePair<Entity, EntityColumn>>();
    readonly Stack<Dictionary<DataRow, RowSnapshot>> mCheckpoints = new Stack<Dictionary<DataRow, RowSnapshot>>();

    public SaveOptions DefaultSaveOptions { get; set; } = new SaveOptions();

    /// <summary>Checked by the save: a save breaking a key fails as a whole.</summary>
    public bool EnforceConstraints { get; set; } = true;

    public event EventHandler<EntitySavingEventArgs> Saving;
    public event EventHandler<PersistenceServerErrorEventArgs> PersistenceServerError;

    public bool HasChanges()
    {
      return DataSet.Tables.OfType<EntityTable>().Any(t => t.Rows.Cast<DataRow>().Any(r => r.RowState != DataRowState.Unchanged));
    }

    /// <summary>Gives the column a temporary (negative) id; the save (or ForceIdFixup) swaps it for the next free real id.</summary>
    public void GenerateId(Entity entity, EntityColumn column)
    {
      if (entity == null || entity.IsNullEntity) throw new ArgumentException("No entity to give an id.", "entity");
      string key = column.EntityType.Name + "." + column.ColumnName;
      long last;
      mTempIds.TryGetValue(key, out last);
      long id = last - 1;
      mTempIds[key] = id;
      entity[column.ColumnName] = Convert.ChangeType(id, column.StorageType);
      mTempIdEntities.Add(new KeyValuePair<Entity, EntityColumn>(entity, column));
    }

    /// <summary>Swaps every temporary id for a real one now, and the keys of related entities with it.</summary>
    public void ForceIdFixup()
    {
      EntityStore store = Store;
      foreach (KeyValuePair<Entity, EntityColumn> pair in mTempIdEntities.ToList()) EntityRelationRegistry.LoadFrom(pair.Key.GetType().Assembly);
      List<EntityRelation> relations = EntityRelationRegistry.All;
      foreach (KeyValuePair<Entity, EntityColumn> pair in mTempIdEntities.ToList())
      {
        Entity e = pair.Key;
        EntityColumn col = pair.Value;
        if (e.RowState == DataRowState.Deleted || e.RowState == DataRowState.Detached && e.Table == null) continue;
        object v = e.ReadValue(col.ColumnName);
        long temp;
        if (!TryId(v, out temp) || temp >= 0) continue;
        EntityTable t = GetTable(e.GetType());
        long cacheMax = t.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted)
          .Select(r => { long id; return TryId(r[col.ColumnName], out id) ? id : 0; }).DefaultIfEmpty(0).Max();
        cacheMax = Math.Max(0, cacheMax);
        long real = store.NextId(t, col.ColumnName, cacheMax);
        object newValue = Convert.ChangeType(real, col.StorageType);
        e[col.ColumnName] = newValue;
        foreach (EntityRelation rel in relations)
        {
          if (rel.ParentColumns.Length != 1 || rel.ParentType != e.GetType() || !string.Equals(rel.ParentColumns[0].ColumnName, col.ColumnName, StringComparison.OrdinalIgnoreCase)) continue;
          DataTable ct = DataSet.Tables[rel.ChildType.Name];
          if (ct == null) continue;
          string childCol = rel.ChildColumns[0].ColumnName;
          foreach (DataRow child in ct.Rows)
            if (child.RowState != DataRowState.Deleted && !QueryEval.IsNull(child[childCol]) && QueryEval.Compare(child[childCol], v) == 0)
              child[childCol] = Convert.ChangeType(real, ct.Columns[childCol].DataType);
        }
      }
      mTempIdEntities.RemoveAll(p =>
      {
        long id;
        return p.Key.RowState == DataRowState.Detached && p.Key.Table == null || !TryId(p.Key.ReadValue(p.Value.ColumnName), out id) || id >= 0;
      });
    }

    /// <summary>A key value as a whole number; false for one that is none (a code such as "V1" keeps its own type).</summary>
    internal static bool TryId(object v, out long id)
    {
      id = 0;
      if (QueryEval.IsNull(v)) return false;
      if (QueryEval.IsNumber(v))
      {
        decimal d = Convert.ToDecimal(v, System.Globalization.CultureInfo.InvariantCulture);
        if (d != decimal.Truncate(d)) return false;
        id = (long)d;
        return true;
      }
      return v is string && long.TryParse((string)v, System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out id);
    }

    public SaveResult SaveChanges()
    {
      return SaveChanges(AllChanged(), DefaultSaveOptions);
    }

    public SaveResult SaveAllChanges()
    {
      return SaveChanges(AllChanged(), DefaultSaveOptions);
    }

    public SaveResult SaveChanges(System.Collections.IEnumerable entities)
    {
      return SaveChanges(entities, DefaultSaveOptions);
    }

    public SaveResult SaveChanges(Entity entity)
    {
      return SaveChanges(new[] { entity }, DefaultSaveOptions);
    }

    /// <summary>Writes the given entities' changes to the store, all or none, then to its file.</summary>
    public SaveResult SaveChanges(System.Collections.IEnumerable entities, SaveOptions options)
    {
      // A save first clears the open checkpoints, so a later rollback can't undo what was saved.
      mCheckpoints.Clear();
      options = options ?? DefaultSaveOptions;
      List<Entity> list = entities == null ? new List<Entity>() : entities.OfType<Entity>()
        .Where(e => !e.IsNullEntity && e.PersistenceManager == this && e.RowState != DataRowState.Detached && e.RowState != DataRowState.Unchanged)
        .Distinct().ToList();
      var saving = new EntitySavingEventArgs(list);
      OnSaving(saving);
      if (saving.Cancel)
        return SaveResult.Cancelled;
      if (list.Count == 0)
        return SaveResult.NoOperation;

      ForceIdFixup();
      EntityStore store = Store;
      var errors = new List<Entity>();
      Exception failure = null;
      lock (store.SyncRoot)
      {
        IList<Type> order = options.PersistenceOrder != null && options.PersistenceOrder.Count > 0
          ? options.PersistenceOrder
          : options.GetDefaultPersistenceOrder(this);
        Func<Entity, int> rank = e =>
        {
          int i = order.IndexOf(e.GetType());
          return i < 0 ? order.Count : i;
        };
        List<Entity> upserts = list.Where(e => e.RowState != DataRowState.Deleted).OrderBy(rank).ToList();
        List<Entity> deletes = list.Where(e => e.RowState == DataRowState.Deleted).OrderByDescending(rank).ToList();
        try
        {
          foreach (Entity e in upserts.Concat(deletes))
          {
            string error = ApplyToStore(store, e);
            if (error == null) continue;
            e.RowError = error;
            errors.Add(e);
            if (failure == null) failure = new PersistenceServerException(error, null, PersistenceFailure.Server);
          }
        }
        catch (Exception ex)
        {
          failure = new PersistenceServerException(ex.Message, ex, PersistenceFailure.Server);
        }
        if (failure != null)
          store.Data.RejectChanges();
        else
        {
          store.Data.AcceptChanges();
          store.Save();
        }
      }

      if (failure != null)
      {
        var failed = new SaveResult(SaveOperation.Failed, null, errors, failure);
        var args = new PersistenceServerErrorEventArgs(failure);
        OnPersistenceServerError(args);
        if (options.ThrowExceptionOnSaveFailure && !args.Handled)
          throw new PersistenceManagerSaveException(failed, "The save failed: " + failure.Message, failure);
        return failed;
      }

      foreach (Entity e in list)
      {
        e.ClearErrors();
        e.AcceptChanges();
      }
      return new SaveResult(SaveOperation.Normal, list, null, null);
    }

    List<Entity> AllChanged()
    {
      return DataSet.Tables.OfType<EntityTable>().SelectMany(t => t.Rows.Cast<Entity>())
        .Where(e => e.RowState != DataRowState.Unchanged).ToList();
    }

    /// <summary>Applies one entity's change to the store; answers the error text, or null.</summary>
    static string ApplyToStore(EntityStore store, Entity e)
    {
      DataTable cache = e.Table;
      // A view of the model is read-only: its rows come from its tables.
      if (IdeaBlade.Persistence.Rdb.SqlEngine.IsView(cache.TableName)) return null;
      DataTable st = store.TableFor(cache);
      DataColumn[] pk = cache.PrimaryKey;
      if (pk.Length == 0) return "Entity type " + cache.TableName + " has no primary key.";
      if (e.RowState == DataRowState.Deleted)
      {
        DataRow gone = st.Rows.Find(pk.Select(c => e[c, DataRowVersion.Original]).ToArray());
        if (gone != null) gone.Delete();
        return null;
      }
      object[] key = pk.Select(c => e[c]).ToArray();
      if (key.Any(QueryEval.IsNull)) return "Cannot insert the value NULL into the key of " + cache.TableName + ".";
      DataRow target;
      if (e.RowState == DataRowState.Added)
      {
        if (st.Rows.Find(key) != null)
          return "Violation of PRIMARY KEY constraint 'PK_" + cache.TableName + "'. Cannot insert duplicate key in object '" + cache.TableName + "'. The duplicate key value is (" + string.Join(", ", key) + ").";
        target = st.NewRow();
      }
      else
      {
        target = st.Rows.Find(pk.Select(c => e[c, DataRowVersion.Original]).ToArray());
        if (target == null)
          return "Concurrency violation: the " + cache.TableName + " row (" + string.Join(", ", key) + ") is no longer in the data source.";
      }
      // A changed row writes the columns it changed, as an UPDATE of them: what SQL text wrote to its other columns stays.
      // A date is kept to the millisecond, as the SQL text's stored date form and a datetime column keep it.
      foreach (DataColumn c in cache.Columns)
        if (e.RowState == DataRowState.Added || !Equals(e[c], e[c, DataRowVersion.Original]))
          target[c.ColumnName] = e[c] is DateTime ? ((DateTime)e[c]).AddTicks(-(((DateTime)e[c]).Ticks % TimeSpan.TicksPerMillisecond)) : e[c];
      if (target.RowState == DataRowState.Detached) st.Rows.Add(target);
      return null;
    }

    protected virtual void OnSaving(EntitySavingEventArgs e)
    {
      EventHandler<EntitySavingEventArgs> h = Saving;
      if (h != null) h(this, e);
    }

    protected virtual void OnPersistenceServerError(PersistenceServerErrorEventArgs e)
    {
      EventHandler<PersistenceServerErrorEventArgs> h = PersistenceServerError;
      if (h != null) h(this, e);
    }

    /// <summary>Takes entities out of the cache (their unsaved changes with them); a relation that named them is read again.</summary>
    public void RemoveEntities(System.Collections.IEnumerable entities)
    {
      if (entities == null) return;
      foreach (Entity e in entities.OfType<Entity>().ToList()) RemoveEntity(e);
    }

    public void RemoveEntity(Entity entity)
    {
      if (entity == null || entity.IsNullEntity || entity.Table == null) return;
      if (entity.RowState == DataRowState.Detached) return;
      if (entity.RowState == DataRowState.Deleted) entity.RejectChanges();
      entity.Table.Rows.Remove(entity);
      mFetchedRelations.Clear();
    }

    public void RemoveUnchangedEntities()
    {
      foreach (EntityTable t in DataSet.Tables.OfType<EntityTable>())
        RemoveEntities(t.Rows.Cast<Entity>().Where(e => e.RowState == DataRowState.Unchanged).ToList());
      mFetchedRelations.Clear();
    }

    /// <summary>Reads the entities again from the store.</summary>
    public void RefetchEntities(System.Collections.IEnumerable entities, MergeStrategy strategy)
    {
      if (entities == null) return;
      EntityStore store = Store;
      lock (store.SyncRoot)
      {
        // Each type's rows are read once (a view's are computed from its tables).
        var read = new Dictionary<EntityTable, DataTable>();
        foreach (Entity e in entities.OfType<Entity>().Where(x => !x.IsNullEntity && x.Table != null && x.RowState != DataRowState.Added && x.RowState != DataRowState.Detached).ToList())
        {
          var t = (EntityTable)e.Table;
          DataTable st;
          if (!read.TryGetValue(t, out st)) read[t] = st = store.ReadTableFor(t);
          DataRow sr = st.Rows.Find(t.PrimaryKey.Select(c => e[c, e.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current]).ToArray());
          if (sr == null)
          {
            if (strategy == MergeStrategy.OverwriteChanges || e.RowState == DataRowState.Unchanged) RemoveEntity(e);
            continue;
          }
          if (strategy == MergeStrategy.OverwriteChanges)
          {
            if (e.RowState != DataRowState.Unchanged) e.RejectChanges();
            Merge(t, new[] { sr }, MergeStrategy.OverwriteChanges);
          }
          else if (strategy == MergeStrategy.PreserveChangesUpdateOriginal)
          {
            object[] values = t.Columns.Cast<DataColumn>().Select(c => sr.Table.Columns.Contains(c.ColumnName) ? sr[c.ColumnName] : DBNull.Value).ToArray();
            t.LoadDataRow(values, LoadOption.PreserveChanges);
          }
          else Merge(t, new[] { sr }, MergeStrategy.PreserveChanges);
        }
      }
    }

    public void RefetchEntities<T>(IEnumerable<T> entities, MergeStrategy strategy) where T : Entity
    {
      RefetchEntities((System.Collections.IEnumerable)entities, strategy);
    }

    /// <summary>Remembers every entity's state so RollbackCheckpoint can return to it; answers how
    /// many checkpoints are now open.</summary>
    public int BeginCheckpoint()
    {
      var snap = new Dictionary<DataRow, RowSnapshot>();
      foreach (EntityTable t in DataSet.Tables.OfType<EntityTable>())
        foreach (DataRow r in t.Rows) snap[r] = new RowSnapshot(r);
      mCheckpoints.Push(snap);
      return mCheckpoints.Count;
    }

    public bool IsCheckpointing
    {
      get { return mCheckpoints.Count > 0; }
    }

    /// <summary>Returns every entity to its state at the last BeginCheckpoint; answers how many
    /// checkpoints are still open.</summary>
    public int RollbackCheckpoint()
    {
      if (mCheckpoints.Count == 0) throw new InvalidOperationException("No checkpoint to roll back.");
      Dictionary<DataRow, RowSnapshot> snap = mCheckpoints.Pop();
      foreach (EntityTable t in DataSet.Tables.OfType<EntityTable>())
        foreach (DataRow r in t.Rows.Cast<DataRow>().ToList())
          if (!snap.ContainsKey(r))
          {
            if (r.RowState == DataRowState.Deleted) r.RejectChanges();
            t.Rows.Remove(r);
          }
      foreach (KeyValuePair<DataRow, RowSnapshot> p in snap) p.Value.Restore(p.Key);
      return mCheckpoints.Count;
    }

    public void RollbackCheckpoints()
    {
      while (mCheckpoints.Count > 0) RollbackCheckpoint();
    }

    sealed class RowSnapshot
    {
      readonly DataRowState mState;
      readonly object[] mOriginal;
      readonly object[] mCurrent;

      public RowSnapshot(DataRow r)
      {
        mState = r.RowState;
        if (r.HasVersion(DataRowVersion.Original)) mOriginal = r.Table.Columns.Cast<DataColumn>().Select(c => r[c, DataRowVersion.Original]).ToArray();
        if (r.HasVersion(DataRowVersion.Current)) mCurrent = r.Table.Columns.Cast<DataColumn>().Select(c => r[c, DataRowVersion.Current]).ToArray();
      }

      public void Restore(DataRow r)
      {
        DataTable t = r.Table;
        if (r.RowState == DataRowState.Detached)
        {
          if (mState == DataRowState.Added) { r.ItemArray = mCurrent; t.Rows.Add(r); return; }
          r.ItemArray = mOriginal;
          t.Rows.Add(r);
          r.AcceptChanges();
        }
        else if (r.RowState == DataRowState.Deleted) r.RejectChanges();
        if (mState == DataRowState.Added) { r.ItemArray = mCurrent; return; }
        if (mOriginal != null && r.HasVersion(DataRowVersion.Original)
            && !mOriginal.SequenceEqual(t.Columns.Cast<DataColumn>().Select(c => r[c, DataRowVersion.Original])))
        {
          r.ItemArray = mOriginal;
          r.AcceptChanges();
        }
        else if (r.RowState != DataRowState.Unchanged) r.RejectChanges();
        if (mState == DataRowState.Modified) r.ItemArray = mCurrent;
        else if (mState == DataRowState.Deleted) r.Delete();
      }
    }
  }
}
