// Setting a parent through a navigation property: the child takes the parent's key values.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  internal static class EntityParents
  {
    /// <summary>Sets the relation's child key columns (through set) to the parent's key values, or to null for no parent.</summary>
    internal static void CopyKeys(EntityRelation relation, Entity parent, Action<EntityColumn, object> set)
    {
      bool none = parent == null || parent.IsNullEntity || !parent.HasVersion(DataRowVersion.Default);
      for (int i = 0; i < relation.ChildColumns.Length; i++)
        set(relation.ChildColumns[i], none ? null : parent[relation.ParentColumns[i].ColumnName]);
    }
  }
}
