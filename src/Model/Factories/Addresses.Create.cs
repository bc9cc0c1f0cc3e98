// Factories of the Addresses entity: a new Addresses, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class Addresses
  {
    /// <summary>
    /// Builds an Addresses row with a zip reference but no company code. Its id goes into
    /// AddressIdEntityColumn, not an Id column.
    /// </summary>
    public static Addresses Create(PersistenceManager pm, string address1, string address2, long? zipId)
    {
      Addresses entity = pm.CreateEntity<Addresses>();
      pm.GenerateId(entity, AddressIdEntityColumn);
      entity.SetColumnValue(Address1EntityColumn, address1);
      entity.SetColumnValue(Address2EntityColumn, address2);
      entity.SetColumnValue(ZipIdEntityColumn, zipId);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }

    /// <summary>
    /// Overload with a company code and no ZipId, which leaves ZipId at its default.
    /// </summary>
    public static Addresses Create(PersistenceManager pm, long? companyCode, string address1, string address2)
    {
      Addresses entity = pm.CreateEntity<Addresses>();
      pm.GenerateId(entity, AddressIdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(Address1EntityColumn, address1);
      entity.SetColumnValue(Address2EntityColumn, address2);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }

    /// <summary>
    /// Overload that sets both company code and zip. All three overloads stamp ModifyDate with the
    /// local time and add the entity last.
    /// </summary>
    public static Addresses Create(PersistenceManager pm, long? companyCode, string address1, string address2, long? zipId)
    {
      Addresses entity = pm.CreateEntity<Addresses>();
      pm.GenerateId(entity, AddressIdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(Address1EntityColumn, address1);
      entity.SetColumnValue(Address2EntityColumn, address2);
      entity.SetColumnValue(ZipIdEntityColumn, zipId);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
