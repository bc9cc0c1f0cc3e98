// Factories of the Vendor entity: a new Vendor, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class Vendor
  {
    public static Vendor Create(PersistenceManager pm, string company, string vendorAbvName, long companyCode)
    {
      Vendor entity = pm.CreateEntity<Vendor>();
      entity.SetColumnValue(CompanyEntityColumn, company);
      entity.SetColumnValue(VendorAbvNameEntityColumn, vendorAbvName);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      pm.GenerateId(entity, VendorCodeEntityColumn);
      entity.SetColumnValue(InactiveEntityColumn, false);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
