// Stand-in for IdeaBlade DevForce: PrimaryKey, an entity type with its key values.
using System;
using System.Linq;

namespace IdeaBlade.Persistence
{
  /// <summary>An entity type and key values; equal when the type and the values are.</summary>
  [Serializable]
  public class PrimaryKey
  {
    public PrimaryKey(Type entityType, params object[] values)
    {
      EntityType = entityType;
      Values = values ?? new object[0];
    }

    public Type EntityType { get; private set; }
    public object[] Values { get; private set; }

    public override bool Equals(object obj)
    {
      var other = obj as PrimaryKey;
      return other != null && other.EntityType == EntityType && QueryEval.KeyOf(other.Values) == QueryEval.KeyOf(Values);
    }

    public override int GetHashCode()
    {
      return (EntityType == null ? 0 : EntityType.GetHashCode()) ^ QueryEval.KeyOf(Values).GetHashCode();
    }

    public override string ToString()
    {
      return (EntityType == null ? "" : EntityType.Name) + ": " + string.Join(", ", Values.Select(v => v == null ? "null" : v.ToString()));
    }
  }
}
