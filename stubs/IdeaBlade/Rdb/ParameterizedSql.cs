// Stand-in for IdeaBlade DevForce: ParameterizedSql, SQL text with its parameters for a pass-through query.
using System.Data;

namespace IdeaBlade.Rdb
{
  /// <summary>SQL text whose values are parameters (@name), sent with their values to the data source.</summary>
  public class ParameterizedSql
  {
    public ParameterizedSql(string sqlText, params IDbDataParameter[] parameters)
    {
      SqlText = sqlText;
      Parameters = parameters ?? new IDbDataParameter[0];
    }

    public string SqlText { get; private set; }

    /// <summary>The parameters; after the query, those of direction Output or InputOutput hold what the text set them to.</summary>
    public IDbDataParameter[] Parameters { get; private set; }

    public override string ToString()
    {
      return SqlText;
    }
  }
}
