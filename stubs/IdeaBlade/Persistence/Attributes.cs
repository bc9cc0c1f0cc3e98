// Stand-in for IdeaBlade DevForce: attributes and small types of the persistence namespace.
using System;

namespace IdeaBlade.Persistence
{
  public enum QueryDirection
  {
    ParentQuery,
    ChildQuery,
  }

  /// <summary>Marks a property that navigates the named relation.</summary>
  [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
  public class RelationPropertyAttribute : Attribute
  {
    public RelationPropertyAttribute(string relationName, QueryDirection queryDirection)
    {
      RelationName = relationName;
      QueryDirection = queryDirection;
    }

    public string RelationName { get; private set; }
    public QueryDirection QueryDirection { get; private set; }
  }

  /// <summary>Names the data source's table of an entity type where it differs from the type's name.</summary>
  [AttributeUsage(AttributeTargets.Class, Inherited = true)]
  public class SourceTableAttribute : Attribute
  {
    public SourceTableAttribute(string sourceTableName)
    {
      SourceTableName = sourceTableName;
    }

    public string SourceTableName { get; private set; }
  }

  /// <summary>A server method: the manager that calls it and the caller's arguments.</summary>
  public delegate object ServerRpcPersistenceDelegate(PersistenceManager persistenceManager, params object[] args);

  /// <summary>What CheckDataSourceKey found. The in-process store is either there or not, so the
  /// names the code uses for "there" (Exists, Valid, Available) are one state.</summary>
  public enum DataSourceKeyStatus
  {
    Unknown = 0,
    Exists = 1,
    Valid = Exists,
    Available = Exists,
    Unavailable = 2,
  }

  /// <summary>Where a persistence server failure happened.</summary>
  public enum PersistenceFailure
  {
    Unknown,
    /// <summary>The data source (SQL Server) could not be reached.</summary>
    Connection,
    /// <summary>The channel to a remote persistence server failed (none here: the store is in process).</summary>
    Channel,
    /// <summary>The data source answered with an error.</summary>
    Server,
  }

  public enum PersistenceServiceOption
  {
    Default,
    UseDefaultService,
    UseLocalService,
    UseRemoteService,
  }
}
