// Stand-in for IdeaBlade DevForce: PassthruRdbQuery, SQL text sent as it is to the SQL Server data source.
using System;

namespace IdeaBlade.Persistence.Rdb
{
  /// <summary>SQL text for the data source's SQL Server; its rows come back as entities of the
  /// (usually dynamic) entity type, one column per result column.</summary>
  [Serializable]
  public class PassthruRdbQuery : IEntityQuery
  {
    public PassthruRdbQuery(Type entityType, string sqlText)
      : this(entityType, sqlText, "Default")
    {
    }

    public PassthruRdbQuery(Type entityType, string sqlText, string dataSourceKeyName)
    {
      EntityType = entityType;
      SqlText = sqlText;
      DataSourceKeyName = dataSourceKeyName;
    }

    /// <summary>SQL text with parameters (ParameterizedSql's values are bound to its @names).</summary>
    public PassthruRdbQuery(Type entityType, IdeaBlade.Rdb.ParameterizedSql parameterizedSql)
      : this(entityType, parameterizedSql.SqlText)
    {
      ParameterizedSql = parameterizedSql;
    }

    public Type EntityType { get; private set; }
    public IdeaBlade.Rdb.ParameterizedSql ParameterizedSql { get; private set; }
    public string SqlText { get; set; }
    public string DataSourceKeyName { get; set; }
    public int CommandTimeout { get; set; }

    public override string ToString()
    {
      return SqlText;
    }
  }
}
