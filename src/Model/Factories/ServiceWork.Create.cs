// Factories of the ServiceWork entity: a new ServiceWork, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class ServiceWork
  {
    /// <summary>
    /// Builds a new ServiceWork with a generated id and adds it to the manager; its company code
    /// and service number are written in layers, each later write replacing the earlier one.
    /// </summary>
    public static ServiceWork Create(PersistenceManager pm, long? companyCode, ServiceItem item, ServiceHeader header, string serviceNum)
    {
      ServiceWork entity = pm.CreateEntity<ServiceWork>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      if (item != null) entity.SetColumnValue(CompanyCodeEntityColumn, item.CompanyCode);
      if (item != null) entity.SetColumnValue(ServiceNumEntityColumn, item.ServiceNum);
      // For example, an argument of 5, an item company of 6 and a header company of 7 leave 7.
      if (header != null) entity.SetColumnValue(CompanyCodeEntityColumn, header.CompanyCode);
      if (header != null) entity.SetColumnValue(ServiceNumEntityColumn, header.ServiceNum);
      // This write comes last and has no condition, so the argument, even null, is the service
      // number kept.
      entity.SetColumnValue(ServiceNumEntityColumn, serviceNum);
      entity.AddToManager();
      return entity;
    }
  }
}
