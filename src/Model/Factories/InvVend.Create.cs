// Factories of the InvVend entity: a new InvVend, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class InvVend
  {
    public static InvVend Create(PersistenceManager pm, long companyCode, long? itemNum, string vendorCode)
    {
      InvVend entity = pm.CreateEntity<InvVend>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(ItemNumEntityColumn, itemNum);
      entity.SetColumnValue(VendorCodeEntityColumn, vendorCode);
      entity.SetColumnValue(CreateDateEntityColumn, DateTime.Now);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
