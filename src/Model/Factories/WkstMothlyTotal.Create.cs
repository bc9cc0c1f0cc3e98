// Factories of the WkstMothlyTotal entity: a new WkstMothlyTotal, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class WkstMothlyTotal
  {
    public static WkstMothlyTotal Create(PersistenceManager pm, long? companyCode, string locationId, long? invGroupId, DateTime monthStart)
    {
      WkstMothlyTotal entity = pm.CreateEntity<WkstMothlyTotal>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(LocationIdEntityColumn, locationId);
      entity.SetColumnValue(InvGroupIdEntityColumn, invGroupId);
      entity.SetColumnValue(MonthStartEntityColumn, monthStart);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
