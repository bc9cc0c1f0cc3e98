// Factories of the ZipCodes entity: a new ZipCodes, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class ZipCodes
  {
    public static ZipCodes Create(PersistenceManager pm, string city, string state, string zip)
    {
      ZipCodes entity = pm.CreateEntity<ZipCodes>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CityEntityColumn, city);
      entity.SetColumnValue(StateEntityColumn, state);
      entity.SetColumnValue(ZipEntityColumn, zip);
      entity.AddToManager();
      return entity;
    }
  }
}
