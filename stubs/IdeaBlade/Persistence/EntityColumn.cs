// Stand-in for IdeaBlade DevForce: EntityColumn, one column of an entity's table.
using System;

namespace IdeaBlade.Persistence
{
  /// <summary>Describes one column of an entity type; the entity's table gets one DataColumn for it.</summary>
  public class EntityColumn
  {
    public EntityColumn(Type entityType, string columnName, Type dataType, bool isPrimaryKey)
    {
      EntityType = entityType;
      ColumnName = columnName;
      DataType = dataType;
      IsPrimaryKey = isPrimaryKey;
    }

    public Type EntityType { get; private set; }
    public string ColumnName { get; private set; }
    public Type DataType { get; private set; }
    public bool IsPrimaryKey { get; private set; }

    public bool IsPrimaryKeyColumn
    {
      get { return IsPrimaryKey; }
    }

    /// <summary>The columns of an entity type: its public static EntityColumn fields and its bases'.</summary>
    public static EntityColumn[] GetEntityColumns(Type entityType)
    {
      return EntityTable.ColumnsOf(entityType);
    }

    /// <summary>The type the DataColumn stores (DataTables hold no Nullable&lt;T&gt;).</summary>
    internal Type StorageType
    {
      get { return Nullable.GetUnderlyingType(DataType) ?? DataType; }
    }

    public override string ToString()
    {
      return EntityType.Name + "." + ColumnName;
    }
  }
}
