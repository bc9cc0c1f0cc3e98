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

namespace IdeaBlade.Persistence
{
  /// <summary>Why a login failed.</summary>
  public enum LoginExceptionType
  {
    Other,
    UnknownUserName,
    UnknownPassword,
    UnauthorizedAccess,
  }

  /// <summary>A login that failed, with the reason.</summary>
  [Serializable]
  public class LoginException : Exception
  {
    public LoginException(string message, LoginExceptionType exceptionType)
      : base(message)
    {
      ExceptionType = exceptionType;
    }

    protected LoginException(SerializationInfo info, StreamingContext context) : base(info, context) { }

    public LoginExceptionType ExceptionType { get; private set; }
  }
}
