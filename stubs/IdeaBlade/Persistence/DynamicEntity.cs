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
        EntityTypeInfo.Register(typeName, t, dataSourceKeyName);
        return t;
      }
    }
  }

  /// <summary>What is known of an entity type; dynamic types are found by the name they were made under.</summary>
  public class EntityTypeInfo
  {
    static readonly Dictionary<string, EntityTypeInfo> sDynamic = new Dictionary<string, EntityTypeInfo>();

    EntityTypeInfo(Type entityType, string dataSourceKeyName)
    {
      EntityType = entityType;
      DataSourceKeyName = dataSourceKeyName;
    }

    public Type EntityType { get; private set; }
    public string DataSourceKeyName { get; private set; }

    public static EntityTypeInfo GetByDynamicTypeKey(string typeName)
    {
      lock (sDynamic)
      {
        EntityTypeInfo info;
        return sDynamic.TryGetValue(typeName, out info) ? info : null;
      }
    }


    internal static void Register(string typeName, Type t, string dataSourceKeyName)
    {
      lock (sDynamic) sDynamic[typeName] = new EntityTypeInfo(t, dataSourceKeyName);
    }
  }
}
