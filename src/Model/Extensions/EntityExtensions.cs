// Helpers the programs call on any entity.
using IdeaBlade.Persistence;

namespace Model
{
  public static class EntityExtensions
  {
    /// <summary>True for a missing entity: null, or the manager's null entity of its type.</summary>
    public static bool isNullEntity(this Entity entity)
    {
      return entity == null || entity.IsNullEntity;
    }
  }
}
