// Stand-in for IdeaBlade DevForce: the relations made so far, for save order and key fix-up.
using System;
using System.Collections.Generic;
using System.Linq;

namespace IdeaBlade.Persistence
{
  internal static class EntityRelationRegistry
  {
    static readonly List<EntityRelation> sRelations = new List<EntityRelation>();

    public static void Add(EntityRelation relation)
    {
      lock (sRelations) sRelations.Add(relation);
    }

    static readonly HashSet<System.Reflection.Assembly> sLoaded = new HashSet<System.Reflection.Assembly>();

    /// <summary>Reads every public static EntityRelation field of the assembly's types, so that all its relations are made.</summary>
    public static void LoadFrom(System.Reflection.Assembly assembly)
    {
      lock (sLoaded)
        if (!sLoaded.Add(assembly)) return;
      Type[] types;
      try { types = assembly.GetTypes(); }
      catch (System.Reflection.ReflectionTypeLoadException ex) { types = ex.Types.Where(t => t != null).ToArray(); }
      foreach (Type t in types)
      {
        if (t.ContainsGenericParameters) continue;
        foreach (System.Reflection.FieldInfo f in t.GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
          if (f.FieldType == typeof(EntityRelation))
          {
            try { f.GetValue(null); }
            catch (TypeInitializationException) { }
          }
      }
    }

    public static List<EntityRelation> All
    {
      get { lock (sRelations) return sRelations.ToList(); }
    }

    /// <summary>The types ordered so that a relation's parent comes before its child where it can.</summary>
    public static IList<Type> ParentsFirst(IList<Type> types)
    {
      foreach (Type t in types) LoadFrom(t.Assembly);
      List<EntityRelation> rels = All;
      var result = new List<Type>();
      var visiting = new HashSet<Type>();
      Action<Type> visit = null;
      visit = t =>
      {
        if (result.Contains(t) || !visiting.Add(t)) return;
        foreach (EntityRelation r in rels)
          if (r.ChildType == t && r.ParentType != t && types.Contains(r.ParentType)) visit(r.ParentType);
        result.Add(t);
      };
      foreach (Type t in types) visit(t);
      return result;
    }
  }
}
