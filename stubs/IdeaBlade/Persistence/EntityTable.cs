// Stand-in for IdeaBlade DevForce: the per-type DataTable behind a PersistenceManager's entities.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace IdeaBlade.Persistence
{
  /// <summary>One table per entity type: named after the type, one column per public static EntityColumn
  /// field of the type and its bases, rows made through the type's (DataRowBuilder) constructor.</summary>
  public class EntityTable : DataTable
  {
    static readonly Dictionary<Type, Func<DataRowBuilder, DataRow>> sFactories = new Dictionary<Type, Func<DataRowBuilder, DataRow>>();
    static readonly Dictionary<Type, EntityColumn[]> sColumns = new Dictionary<Type, EntityColumn[]>();

    readonly Func<DataRowBuilder, DataRow> mFactory;

    /// <summary>A table of the entity type that belongs to no manager (a generated XxxDataTable's base).</summary>
    public EntityTable(Type entityType)
      : this(entityType, null, true)
    {
    }

    internal EntityTable(Type entityType, PersistenceManager manager)
      : this(entityType, manager, true)
    {
    }

    EntityTable(Type entityType, PersistenceManager manager, bool addColumns)
      : base(entityType.Name)
    {
      EntityType = entityType;
      Manager = manager;
      mFactory = FactoryFor(entityType);
      if (!addColumns) return;
      var keys = new List<DataColumn>();
      foreach (EntityColumn col in ColumnsOf(entityType))
      {
        DataColumn dc = Columns.Add(col.ColumnName, col.StorageType);
        if (col.IsPrimaryKey) keys.Add(dc);
      }
      EntityTypeInfo dynamicInfo = EntityTypeInfo.ForDynamicType(entityType);
      if (dynamicInfo != null && dynamicInfo.Schema != null)
      {
        foreach (DataColumn c in dynamicInfo.Schema.Columns)
          if (!Columns.Contains(c.ColumnName)) Columns.Add(c.ColumnName, c.DataType);
        foreach (DataColumn c in dynamicInfo.Schema.PrimaryKey) keys.Add(Columns[c.ColumnName]);
      }
      if (keys.Count > 0) PrimaryKey = keys.ToArray();
    }

    public Type EntityType { get; private set; }
    public PersistenceManager Manager { get; internal set; }

    /// <summary>How the table maps to its SQL Server table: the type's name (or its SourceTable), each column to the column of the same name.</summary>
    public TableMappingInfo CreateTableMappingInfo()
    {
      var info = new IdeaBlade.Persistence.Rdb.RdbTableMappingInfo(SourceTableName(EntityType));
      info.TableMapping.DataSetTable = TableName;
      foreach (DataColumn c in Columns) info.TableMapping.ColumnMappings.Add(c.ColumnName, c.ColumnName);
      return info;
    }

    /// <summary>The name of the entity type's table in the data source.</summary>
    internal static string SourceTableName(Type entityType)
    {
      var a = (SourceTableAttribute)Attribute.GetCustomAttribute(entityType, typeof(SourceTableAttribute), true);
      return a != null ? a.SourceTableName : entityType.Name;
    }

    protected override Type GetRowType()
    {
      return EntityType;
    }

    protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
    {
      return mFactory(builder);
    }

    protected override DataTable CreateInstance()
    {
      return new EntityTable(EntityType, Manager, false);
    }

    /// <summary>The EntityColumn fields of a type and its bases (first one of each name wins).</summary>
    internal static EntityColumn[] ColumnsOf(Type entityType)
    {
      lock (sColumns)
      {
        EntityColumn[] cols;
        if (sColumns.TryGetValue(entityType, out cols)) return cols;
        var list = new List<EntityColumn>();
        var names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        for (Type t = entityType; t != null && t != typeof(Entity); t = t.BaseType)
        {
          foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly))
          {
            if (!typeof(EntityColumn).IsAssignableFrom(f.FieldType)) continue;
            var col = f.GetValue(null) as EntityColumn;
            if (col != null && names.Add(col.ColumnName)) list.Add(col);
          }
        }
        cols = list.ToArray();
        sColumns[entityType] = cols;
        return cols;
      }
    }

    static Func<DataRowBuilder, DataRow> FactoryFor(Type entityType)
    {
      lock (sFactories)
      {
        Func<DataRowBuilder, DataRow> f;
        if (sFactories.TryGetValue(entityType, out f)) return f;
        if (entityType.IsAbstract)
          throw new InvalidOperationException("Entity type " + entityType.FullName + " is abstract.");
        ConstructorInfo ctor = entityType.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance,
          null, new[] { typeof(DataRowBuilder) }, null);
        if (ctor == null)
          throw new InvalidOperationException("Entity type " + entityType.FullName + " has no (DataRowBuilder) constructor.");
        ParameterExpression p = Expression.Parameter(typeof(DataRowBuilder), "builder");
        f = Expression.Lambda<Func<DataRowBuilder, DataRow>>(Expression.New(ctor, p), p).Compile();
        sFactories[entityType] = f;
        return f;
      }
    }
  }
}
