// Stand-in for IdeaBlade DevForce: PersistenceManager connection, login, single-entity and pass-through
// queries, asynchronous queries, server methods and entity sets.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using IdeaBlade.Persistence.Rdb;

namespace IdeaBlade.Persistence
{
  public partial class PersistenceManager
  {
    /// <summary>A manager with the settings (connection, login, strategies) of another; its cache starts empty.</summary>
    public PersistenceManager(PersistenceManager other)
      : this(false)
    {
      if (other == null) throw new ArgumentNullException("other");
      DefaultQueryStrategy = other.DefaultQueryStrategy;
      DataSourceExtension = other.DataSourceExtension;
      IsLoggedIn = other.IsLoggedIn;
      Principal = other.Principal;
      if (other.IsConnected) Connect();
    }

    public PersistenceManager(bool shouldConnect, string dataSourceExtension, PersistenceServiceOption serviceOption)
      : this(shouldConnect)
    {
      DataSourceExtension = dataSourceExtension;
      ServiceOption = serviceOption;
    }

    internal string DataSourceExtension { get; private set; }
    internal PersistenceServiceOption ServiceOption { get; private set; }

    /// <summary>The store is in this process: no remote service.</summary>
    public bool UsesRemotePersistenceService
    {
      get { return false; }
    }

    public bool IsLoggedIn { get; private set; }
    public System.Security.Principal.IPrincipal Principal { get; private set; }

    /// <summary>Logs in with the credential (the in-process store takes every user).</summary>
    public bool Login(ILoginCredential credential)
    {
      if (!IsConnected) Connect();
      string user = credential == null ? Environment.UserName : credential.UserName;
      Principal = new System.Security.Principal.GenericPrincipal(new System.Security.Principal.GenericIdentity(user ?? ""), new string[0]);
      IsLoggedIn = true;
      return true;
    }

    public void Logout()
    {
      IsLoggedIn = false;
      Principal = null;
    }

    /// <summary>Whether the named data source can be reached (the in-process store always can).</summary>
    public DataSourceKeyStatus CheckDataSourceKey(string dataSourceKeyName)
    {
      return Store != null ? DataSourceKeyStatus.Exists : DataSourceKeyStatus.Unavailable;
    }

    public EntityList<Entity> GetEntities(Type entityType, QueryStrategy strategy)
    {
      return new EntityList<Entity>(Answer(new EntityQuery(entityType), strategy));
    }

    public EntityList<Entity> GetEntities(Type entityType)
    {
      return GetEntities(entityType, DefaultQueryStrategy);
    }

    /// <summary>The entities with the given keys.</summary>
    public Entity[] GetEntities(IEnumerable<PrimaryKey> keys, QueryStrategy strategy)
    {
      var found = new List<Entity>();
      foreach (PrimaryKey key in keys)
      {
        Entity e = GetEntity(key, strategy);
        if (!e.IsNullEntity) found.Add(e);
      }
      return found.ToArray();
    }

    public Entity[] GetEntities(IEnumerable<PrimaryKey> keys)
    {
      return GetEntities(keys, DefaultQueryStrategy);
    }

    public EntityList<Entity> GetEntities(IEntityQuery query, QueryStrategy strategy)
    {
      return new EntityList<Entity>(Answer(query, strategy));
    }

    public EntityList<Entity> GetEntities(IEntityQuery query)
    {
      return GetEntities(query, DefaultQueryStrategy);
    }

    public Entity GetEntity(IEntityQuery query, QueryStrategy strategy)
    {
      List<Entity> found = Answer(query, strategy);
      return found.Count > 0 ? found[0] : GetNullEntity(query.EntityType);
    }

    public Entity GetEntity(IEntityQuery query)
    {
      return GetEntity(query, DefaultQueryStrategy);
    }

    public T GetEntity<T>(IEntityQuery query, QueryStrategy strategy) where T : Entity
    {
      List<Entity> found = Answer(query, strategy);
      return found.Count > 0 ? (T)found[0] : GetNullEntity<T>();
    }

    public T GetEntity<T>(IEntityQuery query) where T : Entity
    {
      return GetEntity<T>(query, DefaultQueryStrategy);
    }

    public Entity GetEntity(PrimaryKey key, QueryStrategy strategy)
    {
      return GetEntity(KeyQuery(key), strategy);
    }

    public Entity GetEntity(PrimaryKey key)
    {
      return GetEntity(KeyQuery(key), DefaultQueryStrategy);
    }

    public T GetEntity<T>(PrimaryKey key, QueryStrategy strategy) where T : Entity
    {
      return GetEntity<T>(KeyQuery(key), strategy);
    }

    public T GetEntity<T>(PrimaryKey key) where T : Entity
    {
      return GetEntity<T>(KeyQuery(key), DefaultQueryStrategy);
    }

    EntityQuery KeyQuery(PrimaryKey key)
    {
      EntityTable t = GetTable(key.EntityType);
      if (t.PrimaryKey.Length != key.Values.Length)
        throw new ArgumentException("The key of " + key.EntityType.Name + " has " + t.PrimaryKey.Length + " values.", "key");
      var q = new EntityQuery(key.EntityType);
      for (int i = 0; i < key.Values.Length; i++) q.AddClause(t.PrimaryKey[i].ColumnName, EntityQueryOp.EQ, key.Values[i]);
      return q;
    }

    /// <summary>Runs pass-through SQL in process over the manager's store (SqlEngine), with the values of its
    /// parameters; its rows join the cache as entities of the query's type. A failure comes through PersistenceServerException with the engine's message.
    /// ranAway, where given, answers what RunPassthru gave on an asynchronous query's worker.</summary>
    internal List<Entity> AnswerPassthru(PassthruRdbQuery query, Func<object> ranAway = null)
    {
      DataTable result;
      try
      {
        result = ranAway != null ? (DataTable)ranAway() : RunPassthru(query);
      }
      catch (Exception ex)
      {
        var err = new PersistenceServerException(ex.Message, ex, PersistenceFailure.Server);
        var args = new PersistenceServerErrorEventArgs(err);
        OnPersistenceServerError(args);
        throw err;
      }
      EntityTable t = GetTable(query.EntityType);
      EntityTypeInfo info = EntityTypeInfo.ForDynamicType(query.EntityType);
      DataColumnMappingCollection map = info != null && info.Mapping != null ? info.Mapping.TableMapping.ColumnMappings : null;
      string[] names = result.Columns.Cast<DataColumn>()
        .Select(c => map != null && map.Contains(c.ColumnName) ? map[c.ColumnName].DataSetColumn : c.ColumnName).ToArray();
      for (int i = 0; i < names.Length; i++)
        if (!t.Columns.Contains(names[i])) t.Columns.Add(names[i], result.Columns[i].DataType);
      // A dynamic type that answers queries of other columns too: its values start with this query's columns, in order.
      if (typeof(DynamicEntity).IsAssignableFrom(query.EntityType))
        for (int i = 0; i < names.Length; i++) t.Columns[names[i]].SetOrdinal(i);
      var list = new List<Entity>(result.Rows.Count);
      foreach (DataRow r in result.Rows)
      {
        // A row whose key is already in the cache is the same entity: its values are replaced.
        object[] values = t.Columns.Cast<DataColumn>().Select(c => (object)DBNull.Value).ToArray();
        // A date into a text column (typed by an earlier answer of only NULLs) keeps the store's date form, to the millisecond.
        for (int i = 0; i < names.Length; i++)
          values[t.Columns.IndexOf(names[i])] = r[i] is DateTime && t.Columns[names[i]].DataType == typeof(string)
            ? SqlText.FormatDate((DateTime)r[i]) : r[i];
        DataRow row = t.LoadDataRow(values, LoadOption.OverwriteChanges);
        list.Add((Entity)row);
      }
      return list.Distinct().ToList();
    }

    /// <summary>The rows of the query's SQL run over the store; its output parameters take their values.</summary>
    DataTable RunPassthru(PassthruRdbQuery query)
    {
      if (!IsConnected)
        throw new PersistenceServerException("DataSource fetch strategies are not allowed when disconnected.", null, PersistenceFailure.Connection);
      var vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
      IDbDataParameter[] parameters = query.ParameterizedSql == null ? new IDbDataParameter[0] : query.ParameterizedSql.Parameters;
      foreach (IDbDataParameter p in parameters)
        vars[SqlEngine.VarName(p.ParameterName)] = p.Value is DBNull ? null : p.Value;
      DataTable result = SqlEngine.Run(Store, query.SqlText, vars).Rows;
      foreach (IDbDataParameter p in parameters)
        if (p.Direction != ParameterDirection.Input)
          p.Value = vars[SqlEngine.VarName(p.ParameterName)] ?? DBNull.Value;
      return result;
    }

    /// <summary>An asynchronous query's work on the store, done on a worker under the store's lock (the SQL of a
    /// pass-through query; the store rows, copied, of an entity query and its spans): Answer takes it on the caller's
    /// thread, where the rows join the cache. A failure is thrown there.</summary>
    Func<object> FetchAway(IEntityQuery query, QueryStrategy strategy)
    {
      try
      {
        var paged = query as PagedRdbQuery;
        if (paged != null) return FetchAway(paged.Query, strategy);
        var passthru = query as PassthruRdbQuery;
        var eq = query as EntityQuery;
        object found = null;
        if (passthru != null) found = RunPassthru(passthru);
        else if (eq != null && ShouldFetch(strategy))
        {
          EntityStore store = Store;
          lock (store.SyncRoot)
            found = StoreRows(store, eq, false).Select(f => Tuple.Create(f.Item1, CopyRows(f.Item2))).ToList();
        }
        return () => found;
      }
      catch (Exception ex)
      {
        var error = System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex);
        return () => { error.Throw(); return null; };
      }
    }

    /// <summary>Store rows copied into a table of their own, to be read after the store's lock is let go.</summary>
    static List<DataRow> CopyRows(List<DataRow> rows)
    {
      if (rows.Count == 0) return rows;
      DataTable copy = rows[0].Table.Clone();
      foreach (DataRow r in rows) copy.ImportRow(r);
      return copy.Rows.Cast<DataRow>().ToList();
    }

    public event EventHandler<GetEntitiesCompletedEventArgs> GetEntitiesCompleted;

    /// <summary>Runs the query's work on the store on a worker; its rows join the cache, and GetEntitiesCompleted
    /// reports with the user state, on the caller's thread (its synchronization context; with none, on the worker).</summary>
    public void GetEntitiesAsync<T>(IEntityQuery query, QueryStrategy strategy, object userState) where T : Entity
    {
      RunAsync(query, strategy, userState, 0);
    }

    /// <summary>As above; the query runs again every period until a handler sets the completed
    /// arguments' TimerInterval to 0.</summary>
    public void GetEntitiesAsync<T>(IEntityQuery query, QueryStrategy strategy, object userState, TimeSpan period) where T : Entity
    {
      RunAsync(query, strategy, userState, (int)period.TotalMilliseconds);
    }

    void RunAsync(IEntityQuery query, QueryStrategy strategy, object userState, int interval)
    {
      SynchronizationContext ctx = SynchronizationContext.Current;
      WaitCallback run = null;
      run = _ =>
      {
        Func<object> fetched = FetchAway(query, strategy);
        SendOrPostCallback complete = __ =>
        {
          GetEntitiesCompletedEventArgs args;
          try
          {
            List<Entity> found;
            lock (DataSet) found = Answer(query, strategy, fetched);
            args = new GetEntitiesCompletedEventArgs(new EntityList<Entity>(found), null, false, userState);
          }
          catch (Exception ex)
          {
            args = new GetEntitiesCompletedEventArgs(new EntityList<Entity>(), ex, false, userState);
          }
          args.TimerInterval = interval;
          EventHandler<GetEntitiesCompletedEventArgs> h = GetEntitiesCompleted;
          if (h != null) h(this, args);
          if (args.TimerInterval > 0)
          {
            Timer timer = null;
            timer = new Timer(___ =>
            {
              timer.Dispose();
              run(null);
            }, null, args.TimerInterval, Timeout.Infinite);
          }
        };
        if (ctx != null) ctx.Post(complete, null);
        else complete(null);
      };
      ThreadPool.QueueUserWorkItem(run);
    }

    /// <summary>Calls the server method on a worker, as on a server: with a manager of its own (this one's
    /// settings, its own cache); a failure is reported through this manager's PersistenceServerError, on the caller's thread.</summary>
    public void InvokeServerMethodAsync(ServerRpcPersistenceDelegate serverMethod, params object[] args)
    {
      if (serverMethod == null) throw new ArgumentNullException("serverMethod");
      SynchronizationContext ctx = SynchronizationContext.Current;
      var server = new PersistenceManager(this);
      ThreadPool.QueueUserWorkItem(_ =>
      {
        try { serverMethod(server, args ?? new object[0]); }
        catch (PersistenceServerException) { }
        catch (Exception ex)
        {
          var err = new PersistenceServerException(ex.Message, ex, PersistenceFailure.Server);
          SendOrPostCallback report = __ => OnPersistenceServerError(new PersistenceServerErrorEventArgs(err));
          if (ctx != null) ctx.Post(report, null);
          else report(null);
        }
      });
    }

    /// <summary>Calls the server method in this process.</summary>
    public object InvokeServerMethod(ServerRpcPersistenceDelegate serverMethod, params object[] args)
    {
      if (serverMethod == null) throw new ArgumentNullException("serverMethod");
      try
      {
        return serverMethod(this, args ?? new object[0]);
      }
      catch (PersistenceServerException)
      {
        throw;
      }
      catch (Exception ex)
      {
        var err = new PersistenceServerException(ex.Message, ex, PersistenceFailure.Server);
        OnPersistenceServerError(new PersistenceServerErrorEventArgs(err));
        throw err;
      }
    }

    /// <summary>Writes every entity of the cache, with its row state, to the stream.</summary>
    public void SaveEntitySet(Stream stream, bool closeStream)
    {
      var copy = new DataSet("EntitySet");
      foreach (EntityTable t in DataSet.Tables.OfType<EntityTable>())
      {
        var pt = new DataTable(t.TableName);
        foreach (DataColumn c in t.Columns) pt.Columns.Add(c.ColumnName, c.DataType);
        foreach (DataRow r in t.Rows) pt.ImportRow(r);
        pt.ExtendedProperties["EntityType"] = t.EntityType.AssemblyQualifiedName;
        copy.Tables.Add(pt);
      }
      copy.RemotingFormat = SerializationFormat.Binary;
      new BinaryFormatter().Serialize(stream, copy);
      stream.Flush();
      if (closeStream) stream.Close();
    }

    public void SaveEntitySet(Stream stream)
    {
      SaveEntitySet(stream, false);
    }

    /// <summary>Reads entities written by SaveEntitySet into the cache, row states kept.</summary>
    public void RestoreEntitySet(Stream stream, RestoreStrategy strategy, bool closeStream)
    {
      var set = (DataSet)new BinaryFormatter().Deserialize(stream);
      if (closeStream) stream.Close();
      MergeStrategy merge = strategy == null ? MergeStrategy.PreserveChanges : strategy.MergeStrategy;
      foreach (DataTable pt in set.Tables)
      {
        Type type = Type.GetType(pt.ExtendedProperties["EntityType"] as string ?? "", false);
        if (type == null) continue;
        EntityTable t = GetTable(type);
        foreach (DataColumn c in pt.Columns)
          if (!t.Columns.Contains(c.ColumnName)) t.Columns.Add(c.ColumnName, c.DataType);
        foreach (DataRow r in pt.Rows)
        {
          DataRow existing = null;
          if (t.PrimaryKey.Length > 0)
          {
            DataRowVersion v = r.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current;
            existing = t.Rows.Find(t.PrimaryKey.Select(c => r[c.ColumnName, v]).ToArray());
          }
          if (existing != null)
          {
            if (merge == MergeStrategy.PreserveChanges && existing.RowState != DataRowState.Unchanged) continue;
            if (existing.RowState == DataRowState.Deleted) existing.RejectChanges();
            t.Rows.Remove(existing);
          }
          t.ImportRow(r);
        }
      }
    }

    public void RestoreEntitySet(Stream stream, RestoreStrategy strategy)
    {
      RestoreEntitySet(stream, strategy, false);
    }
  }

  /// <summary>How RestoreEntitySet merges what it reads.</summary>
  public class RestoreStrategy
  {
    public static readonly RestoreStrategy Normal = new RestoreStrategy(false, false, MergeStrategy.PreserveChanges);

    public RestoreStrategy(bool restoreDataSourceKeys, bool restoreQueryCache, MergeStrategy mergeStrategy)
    {
      RestoreDataSourceKeys = restoreDataSourceKeys;
      RestoreQueryCache = restoreQueryCache;
      MergeStrategy = mergeStrategy;
    }

    public bool RestoreDataSourceKeys { get; private set; }
    public bool RestoreQueryCache { get; private set; }
    public MergeStrategy MergeStrategy { get; private set; }
  }

  public interface ILoginCredential
  {
    string UserName { get; }
    string Password { get; }
    string Domain { get; }
  }

  public class LoginCredential : ILoginCredential
  {
    public LoginCredential(string userName, string password, string domain)
    {
      UserName = userName;
      Password = password;
      Domain = domain;
    }

    public string UserName { get; private set; }
    public string Password { get; private set; }
    public string Domain { get; private set; }
  }

  /// <summary>The answer of GetEntitiesAsync.</summary>
  public class GetEntitiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
  {
    public GetEntitiesCompletedEventArgs(EntityList<Entity> entities, Exception error, bool cancelled, object userState)
      : base(error, cancelled, userState)
    {
      Entities = entities;
    }

    public IList<Entity> Entities { get; private set; }

    /// <summary>Milliseconds until the query runs again (0: it does not).</summary>
    public int TimerInterval { get; set; }

    public Exception Exception
    {
      get { return Error; }
    }
  }

  /// <summary>Where the persistence service runs; here it is this process.</summary>
  public static class PersistenceService
  {
    public static string RemoteBaseURL
    {
      get { return IdeaBlade.Util.IdeaBladeConfig.Instance.Remoting.RemoteBaseUrl; }
    }

    public static string RemoteServerURL
    {
      get { return IdeaBlade.Util.IdeaBladeConfig.Instance.Remoting.RemoteServerUrl; }
    }
  }
}
