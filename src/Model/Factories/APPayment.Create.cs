// Factories of the APPayment entity: a new APPayment, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class APPayment
  {
    public static APPayment Create(PersistenceManager pm, object p1, string vendorCode, object employeeId, CompanyLocation p4)
    {
      APPayment entity = pm.CreateEntity<APPayment>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(VendorCodeEntityColumn, vendorCode);
      entity.SetColumnValue(EmployeeIdEntityColumn, employeeId);
      if (p4 != null) entity.SetColumnValue(CompanyCodeEntityColumn, p4.CompanyCode);
      entity.SetColumnValue(CreateDateEntityColumn, DateTime.Now);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }

    public static APPayment Create(PersistenceManager pm, long p1, long p2, long? p3, string p4, DateTime p5, string vendorCode)
    {
      APPayment entity = pm.CreateEntity<APPayment>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(VendorCodeEntityColumn, vendorCode);
      entity.SetColumnValue(CreateDateEntityColumn, DateTime.Now);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
