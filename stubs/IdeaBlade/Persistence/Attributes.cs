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

  /// <summary>Marks a static method that InvokeServerMethod may call.</summary>
  [AttributeUsage(AttributeTargets.Method)]
  public class AllowRpcAttribute : Attribute
  {
  }

  /// <summary>A server method: the manager that calls it and the caller's arguments.</summary>
  public delegate object ServerRpcPersistenceDelegate(PersistenceManager persistenceManager, params object[] args);

  public enum DataSourceKeyStatus
  {
    Unknown,
    Valid,
    Available,
    Unavailable,
    Invalid,
  }

  public enum PersistenceServiceOption
  {
    Default,
    UseDefaultService,
    UseLocalService,
    UseRemoteService,
  }
}
