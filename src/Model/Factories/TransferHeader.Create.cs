// Factories of the TransferHeader entity: a new TransferHeader, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class TransferHeader
  {
    public static TransferHeader Create(PersistenceManager pm, long? companyCode, long? employeeId)
    {
      // All five overloads follow one order: create, generate Id, set the given columns and both
      // dates, call SetNewDefaults, then AddToManager; SetNewDefaults must follow any
      // InvGroupIdSource assignment, because it reads that column.
      TransferHeader entity = pm.CreateEntity<TransferHeader>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(EmployeeIdEntityColumn, employeeId);
      entity.SetColumnValue(CreateDateEntityColumn, DateTime.Now);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      // This overload sets no source group, so the store name lookup in SetNewDefaults runs
      // against the column's initial value and copies a name only if an InvGroup matches it.
      SetNewDefaults(pm, entity);
      entity.AddToManager();
      return entity;
    }

    public static TransferHeader Create(PersistenceManager pm, string locationId, string storeNum, long companyCode, long? employeeId, string transferNum)
    {
      TransferHeader entity = pm.CreateEntity<TransferHeader>();
      pm.GenerateId(entity, IdEntityColumn);
      // This overload sets the location and the transfer number; the source and destination groups
      // are not set here.
      entity.SetColumnValue(LocationIdEntityColumn, locationId);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(EmployeeIdEntityColumn, employeeId);
      entity.SetColumnValue(TransferNumEntityColumn, transferNum);
      entity.SetColumnValue(CreateDateEntityColumn, DateTime.Now);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      SetNewDefaults(pm, entity);
      entity.AddToManager();
      return entity;
    }

    public static TransferHeader Create(PersistenceManager pm, string locationId, long companyCode, long? employeeId, long? transferFromId, long? transferToId)
    {
      TransferHeader entity = pm.CreateEntity<TransferHeader>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(LocationIdEntityColumn, locationId);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(EmployeeIdEntityColumn, employeeId);
      // The source group is assigned before SetNewDefaults, which looks it up to copy its store
      // name.
      entity.SetColumnValue(InvGroupIdSourceEntityColumn, transferFromId);
      entity.SetColumnValue(InvGroupIdDestEntityColumn, transferToId);
      entity.SetColumnValue(CreateDateEntityColumn, DateTime.Now);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      // This call comes after InvGroupIdSource is set, so the lookup sees this transfer's source
      // group.
      SetNewDefaults(pm, entity);
      entity.AddToManager();
      return entity;
    }

    public static TransferHeader Create(PersistenceManager pm, string locationId, string storeNum, long companyCode, long? employeeId, long? transferFromId, long transferToId)
    {
      TransferHeader entity = pm.CreateEntity<TransferHeader>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(LocationIdEntityColumn, locationId);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(EmployeeIdEntityColumn, employeeId);
      entity.SetColumnValue(InvGroupIdSourceEntityColumn, transferFromId);
      // transferToId is a non-nullable long here, so the destination group is always written.
      entity.SetColumnValue(InvGroupIdDestEntityColumn, transferToId);
      entity.SetColumnValue(CreateDateEntityColumn, DateTime.Now);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      SetNewDefaults(pm, entity);
      entity.AddToManager();
      return entity;
    }

    public static TransferHeader Create(PersistenceManager mPersMgr, string aLocationId, string StoreNum, long aCompanyCode, long? aEmployeeId, string aTransferNum, long? aTransferFromId, long aTransferToId)
    {
      TransferHeader entity = mPersMgr.CreateEntity<TransferHeader>();
      mPersMgr.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(LocationIdEntityColumn, aLocationId);
      entity.SetColumnValue(CompanyCodeEntityColumn, aCompanyCode);
      entity.SetColumnValue(EmployeeIdEntityColumn, aEmployeeId);
      // This is the fullest overload, setting the location, the number and both groups; its steps
      // match the others.
      entity.SetColumnValue(TransferNumEntityColumn, aTransferNum);
      entity.SetColumnValue(InvGroupIdSourceEntityColumn, aTransferFromId);
      entity.SetColumnValue(InvGroupIdDestEntityColumn, aTransferToId);
      entity.SetColumnValue(CreateDateEntityColumn, DateTime.Now);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      SetNewDefaults(mPersMgr, entity);
      entity.AddToManager();
      return entity;
    }

    /// <summary>What the database gives a new transfer: its key (TransferId, which the lines carry), the date and unset flags;
    /// and the source store's name, as Create Transfer gives it.</summary>
    static void SetNewDefaults(PersistenceManager pm, TransferHeader entity)
    {
      // GetEntity with an EQ query on InvGroupId returns one entity; when no InvGroup matches, it
      // returns the null entity, which the check below relies on.
      InvGroup source = pm.GetEntity<InvGroup>(new EntityQuery(typeof(InvGroup), InvGroupDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, entity.InvGroupIdSource));
      // When no group matches, StoreNameSource is left unset and no error is raised.
      if (!source.IsNullEntity) entity.SetColumnValue(StoreNameSourceEntityColumn, source.DisplayName);
      // This is a second generated key: TransferId gets its own value, separate from the Id
      // generated in the factory.
      pm.GenerateId(entity, TransferIdEntityColumn);
      // TransferDateTime is stamped when this helper runs, which is separate from the CreateDate
      // the factory already set.
      entity.SetColumnValue(TransferDateTimeEntityColumn, DateTime.Now);
      // All four status flags start false, so a new transfer is not shipped, received, canceled or
      // on hold.
      entity.SetColumnValue(IsShippedEntityColumn, false);
      entity.SetColumnValue(IsReceivedEntityColumn, false);
      entity.SetColumnValue(IsCanceledEntityColumn, false);
      entity.SetColumnValue(IsPOHoldEntityColumn, false);
    }
  }
}
