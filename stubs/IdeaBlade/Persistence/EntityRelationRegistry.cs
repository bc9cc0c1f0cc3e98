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

    public static List<EntityRelation> All
    {
      get { lock (sRelations) return sRelations.ToList(); }
    }

    /// <summary>The types ordered so that a relation's parent comes before its child where it can.</summary>
    public static IList<Type> ParentsFirst(IList<Type> types)
    {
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
