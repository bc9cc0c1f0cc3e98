// Stand-in for IdeaBlade DevForce: the exceptions the persistence layer throws.
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IdeaBlade.Persistence
{
  [Serializable]
  public class PersistenceException : Exception
  {
    public PersistenceException() { }
    public PersistenceException(string message) : base(message) { }
    public PersistenceException(string message, Exception inner) : base(message, inner) { }
    protected PersistenceException(SerializationInfo info, StreamingContext context) : base(info, context) { }
  }

  /// <summary>The data source (server) failed: connection, SQL or server method errors.</summary>
  [Serializable]
  public class PersistenceServerException : PersistenceException
  {
    public PersistenceServerException() { }
    public PersistenceServerException(string message) : base(message) { }
    public PersistenceServerException(string message, Exception inner) : base(message, inner) { }
    public PersistenceServerException(string message, Exception inner, PersistenceFailure failureType) : base(message, inner)
    {
      FailureType = failureType;
    }
    protected PersistenceServerException(SerializationInfo info, StreamingContext context) : base(info, context) { }

    public PersistenceFailure FailureType { get; private set; }
  }
}
