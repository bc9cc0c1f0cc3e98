// Factories of the WebOrderDetail entity: a new WebOrderDetail, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class WebOrderDetail
  {
    public static WebOrderDetail Create(PersistenceManager pm, long companyCode, long webOrderHeaderId, long? itemNum)
    {
      WebOrderDetail entity = pm.CreateEntity<WebOrderDetail>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(WebOrderHeaderIdEntityColumn, webOrderHeaderId);
      entity.SetColumnValue(ItemNumEntityColumn, itemNum);
      entity.AddToManager();
      return entity;
    }
  }
}
