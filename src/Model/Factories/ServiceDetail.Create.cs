// Factories of the ServiceDetail entity: a new ServiceDetail, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class ServiceDetail
  {
    public static ServiceDetail Create(PersistenceManager pm, long? companyCode, long serviceHeaderId, long? itemNum, string barcode)
    {
      ServiceDetail entity = pm.CreateEntity<ServiceDetail>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(ServiceHeaderIdEntityColumn, serviceHeaderId);
      entity.SetColumnValue(ItemNumEntityColumn, itemNum);
      entity.SetColumnValue(BarcodeEntityColumn, barcode);
      entity.AddToManager();
      return entity;
    }
  }
}
