// Stand-in for IdeaBlade DevForce: DynamicEntity, entity types made at run time for pass-through SQL results.
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Reflection.Emit;

namespace IdeaBlade.Persistence
{
  /// <summary>An entity whose columns are those of the SQL result that filled it.</summary>
  [Serializable]
  public abstract class DynamicEntity : Entity
  {
    protected DynamicEntity(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }

  /// <summary>Makes (once per name) a DynamicEntity subclass with a (DataRowBuilder) constructor.</summary>
  public static class DynamicEntityTypeBuilder
  {
    static ModuleBuilder sModule;

    public static Type CreateType(string typeName, string dataSourceKeyName)
    {
      return CreateType(typeName, dataSourceKeyName, null, null);
    }

    /// <summary>A dynamic type whose table takes its columns and key from the schema table.</summary>
    public static Type CreateType(string typeName, string dataSourceKeyName, DataTable schema)
    {
      return CreateType(typeName, dataSourceKeyName, schema, null);
    }

    /// <summary>As above; pass-through results are named through the mapping (source column to entity column).</summary>
    public static Type CreateType(string typeName, string dataSourceKeyName, DataTable schema, TableMappingInfo mapping)
    {
      lock (typeof(DynamicEntityTypeBuilder))
      {
        EntityTypeInfo known = EntityTypeInfo.GetByDynamicTypeKey(typeName);
        if (known != null) return known.EntityType;
        if (sModule == null)
        {
          AssemblyBuilder ab = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("IdeaBlade.DynamicEntities"), AssemblyBuilderAccess.Run);
          sModule = ab.DefineDynamicModule("IdeaBlade.DynamicEntities");
        }
        TypeBuilder tb = sModule.DefineType("IdeaBlade.DynamicEntities." + typeName, TypeAttributes.Public | TypeAttributes.Class, typeof(DynamicEntity));
        ConstructorInfo baseCtor = typeof(DynamicEntity).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(DataRowBuilder) }, null);
        ConstructorBuilder cb = tb.DefineConstructor(MethodAttributes.Public, CallingConventions.Standard, new[] { typeof(DataRowBuilder) });
        ILGenerator il = cb.GetILGenerator();
        il.Emit(OpCodes.Ldarg_0);
        il.Emit(OpCodes.Ldarg_1);
        il.Emit(OpCodes.Call, baseCtor);
        il.Emit(OpCodes.Ret);
        Type t = tb.CreateType();
        EntityTypeInfo.Register(typeName, t, dataSourceKeyName, schema, mapping);
        return t;
      }
    }
  }

  /// <summary>What is known of an entity type; dynamic types are found by the name they were made under.</summary>
  public class EntityTypeInfo
  {
    static readonly Dictionary<string, EntityTypeInfo> sDynamic = new Dictionary<string, EntityTypeInfo>();

    static readonly Dictionary<Type, EntityTypeInfo> sByType = new Dictionary<Type, EntityTypeInfo>();

    EntityTypeInfo(Type entityType, string dataSourceKeyName, DataTable schema, TableMappingInfo mapping)
    {
      EntityType = entityType;
      DataSourceKeyName = dataSourceKeyName;
      Schema = schema == null ? null : schema.Clone();
      Mapping = mapping;
    }

    public Type EntityType { get; private set; }
    public string DataSourceKeyName { get; private set; }
    internal DataTable Schema { get; private set; }
    internal TableMappingInfo Mapping { get; private set; }

    internal static EntityTypeInfo ForDynamicType(Type entityType)
    {
      lock (sDynamic)
      {
        EntityTypeInfo info;
        return sByType.TryGetValue(entityType, out info) ? info : null;
      }
    }

    public static EntityTypeInfo GetByDynamicTypeKey(string typeName)
    {
      lock (sDynamic)
      {
        EntityTypeInfo info;
        return sDynamic.TryGetValue(typeName, out info) ? info : null;
      }
    }


    internal static void Register(string typeName, Type t, string dataSourceKeyName, DataTable schema, TableMappingInfo mapping)
    {
      var info = new EntityTypeInfo(t, dataSourceKeyName, schema, mapping);
      lock (sDynamic)
      {
        sDynamic[typeName] = info;
        sByType[t] = info;
      }
    }
  }
}
