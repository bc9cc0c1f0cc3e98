// Stand-in for IdeaBlade DevForce: how an entity table maps to its data source table.
using System.Data.Common;

namespace IdeaBlade.Persistence
{
  /// <summary>The column mappings between a data source table and an entity table.</summary>
  public class TableMappingInfo
  {
    public TableMappingInfo()
    {
      TableMapping = new DataTableMapping();
    }

    public DataTableMapping TableMapping { get; private set; }
  }
}

namespace IdeaBlade.Persistence.Rdb
{
  /// <summary>A mapping to a relational (SQL Server) table.</summary>
  public class RdbTableMappingInfo : TableMappingInfo
  {
    public RdbTableMappingInfo(string sourceTableName)
    {
      SourceTableName = sourceTableName;
      TableMapping.SourceTable = sourceTableName;
    }

    public string SourceTableName { get; set; }
  }
}
