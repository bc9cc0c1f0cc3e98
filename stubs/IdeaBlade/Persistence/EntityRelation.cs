// Stand-in for IdeaBlade DevForce: EntityRelation, a parent/child link between two entity types.
using System;
using System.Linq;

namespace IdeaBlade.Persistence
{
  /// <summary>A relation from a parent entity type to a child entity type over key columns.</summary>
  public class EntityRelation
  {
    public EntityRelation(string name, EntityColumn[] parentColumns, EntityColumn[] childColumns)
    {
      if (parentColumns == null || childColumns == null || parentColumns.Length == 0 || parentColumns.Length != childColumns.Length)
        throw new ArgumentException("A relation needs the same number of parent and child columns.", "parentColumns");
      Name = name;
      ParentColumns = parentColumns;
      ChildColumns = childColumns;
      EntityRelationRegistry.Add(this);
    }

    public string Name { get; private set; }
    public EntityColumn[] ParentColumns { get; private set; }
    public EntityColumn[] ChildColumns { get; private set; }
    public Type ParentType { get { return ParentColumns[0].EntityType; } }
    public Type ChildType { get { return ChildColumns[0].EntityType; } }

    /// <summary>The relations in which any of the types is the parent or the child.</summary>
    public static EntityRelation[] GetEntityRelations(Type[] entityTypes)
    {
      foreach (Type t in entityTypes) EntityRelationRegistry.LoadFrom(t.Assembly);
      return EntityRelationRegistry.All.Where(r => entityTypes.Contains(r.ParentType) || entityTypes.Contains(r.ChildType)).ToArray();
    }

    public override string ToString()
    {
      return Name;
    }
  }
}
