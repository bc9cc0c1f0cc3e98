// Factories of the ReceivingReverse entity: a new ReceivingReverse, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class ReceivingReverse
  {
    public static ReceivingReverse Create(PersistenceManager pm, long? companyCode)
    {
      ReceivingReverse entity = pm.CreateEntity<ReceivingReverse>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.AddToManager();
      return entity;
    }
  }
}
