// Stand-in for IdeaBlade DevForce: saving (SaveOptions, SaveResult, save events and errors).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace IdeaBlade.Persistence
{
  internal enum SaveOperation
  {
    Normal,
    NoOperation,
    Cancelled,
    Failed,
  }

  /// <summary>How a save runs: the order of entity types, the batch size.</summary>
  public class SaveOptions
  {
    public SaveOptions()
    {
      UpdateBatchSize = 100;
    }

    /// <summary>Entity types in the order their inserts and updates run (deletes run the other way).</summary>
    public List<Type> PersistenceOrder { get; set; }

    public int UpdateBatchSize { get; set; }

    public bool ThrowExceptionOnSaveFailure { get; set; } = true;

    /// <summary>The manager's entity types, parents before children (by the relations known so far).</summary>
    public IList<Type> GetDefaultPersistenceOrder(PersistenceManager manager)
    {
      List<Type> types = manager.DataSet.Tables.OfType<EntityTable>().Select(t => t.EntityType).ToList();
      return EntityRelationRegistry.ParentsFirst(types);
    }
  }

  /// <summary>What a save did. A save that was cancelled, or had nothing to save, answers the shared
  /// SaveResult.Cancelled or SaveResult.NoOperation.</summary>
  public class SaveResult
  {
    public static readonly SaveResult Cancelled = new SaveResult(SaveOperation.Cancelled, null, null, null);
    public static readonly SaveResult NoOperation = new SaveResult(SaveOperation.NoOperation, null, null, null);

    internal SaveResult(SaveOperation operation, IList<Entity> saved, IList<Entity> withErrors, Exception exception)
    {
      Operation = operation;
      SavedEntities = saved ?? new List<Entity>();
      EntitiesWithErrors = withErrors ?? new List<Entity>();
      Exception = exception;
    }

    internal SaveOperation Operation { get; private set; }
    public bool Ok { get { return Operation == SaveOperation.Normal || Operation == SaveOperation.NoOperation; } }
    internal IList<Entity> SavedEntities { get; private set; }
    public IList<Entity> EntitiesWithErrors { get; private set; }
    public Exception Exception { get; private set; }

    public override string ToString()
    {
      switch (Operation)
      {
        case SaveOperation.Failed: return "Save failed: " + (Exception == null ? "" : Exception.Message);
        case SaveOperation.Cancelled: return "Save cancelled";
        case SaveOperation.NoOperation: return "Nothing to save";
        default: return "Saved " + SavedEntities.Count + " entities";
      }
    }
  }

  /// <summary>A save that failed; nothing of it reached the data source.</summary>
  [Serializable]
  public class PersistenceManagerSaveException : PersistenceException
  {
    public PersistenceManagerSaveException(SaveResult saveResult, string message, Exception inner)
      : base(message, inner)
    {
      SaveResult = saveResult;
    }

    protected PersistenceManagerSaveException(SerializationInfo info, StreamingContext context) : base(info, context) { }

    [NonSerialized] SaveResult mSaveResult;

    public SaveResult SaveResult
    {
      get { return mSaveResult; }
      private set { mSaveResult = value; }
    }

    public IList<Entity> EntitiesWithErrors
    {
      get { return SaveResult == null ? new List<Entity>() : SaveResult.EntitiesWithErrors; }
    }
  }

  public class EntitySavingEventArgs : EventArgs
  {
    public EntitySavingEventArgs(IList<Entity> entities)
    {
      Entities = entities;
    }

    public IList<Entity> Entities { get; private set; }
    public bool Cancel { get; set; }
  }

  public class PersistenceServerErrorEventArgs : EventArgs
  {
    public PersistenceServerErrorEventArgs(Exception exception)
    {
      Exception = exception;
    }

    public Exception Exception { get; private set; }
    public bool Handled { get; set; }
  }
}
