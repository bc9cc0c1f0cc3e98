// Factories of the InvQtyAudit entity: a new InvQtyAudit, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class InvQtyAudit
  {
    /// <summary>
    /// Records a quantity change on an InvQty row. QtyNew is derived rather than passed in, and
    /// both TimeStamp and ModifyDate are taken from the local clock.
    /// </summary>
    public static InvQtyAudit Create(PersistenceManager pm, long invQtyId, long qtyOld, long qtyDelta, long companyCode)
    {
      InvQtyAudit entity = pm.CreateEntity<InvQtyAudit>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(InvQtyIdEntityColumn, invQtyId);
      entity.SetColumnValue(QtyOldEntityColumn, qtyOld);
      entity.SetColumnValue(QtyDeltaEntityColumn, qtyDelta);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      // QtyNew is qtyOld plus qtyDelta, so 10 and -3 give 7. In an unchecked context, long
      // addition wraps around on overflow instead of throwing.
      entity.SetColumnValue(QtyNewEntityColumn, qtyOld + qtyDelta);
      entity.SetColumnValue(TimeStampEntityColumn, DateTime.Now);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }

    /// <summary>
    /// Decimal variant that also records the employee. Here QtyNew is again qtyOld plus qtyDelta,
    /// for example 4.5 plus 1.5 gives 6.0, and a decimal sum out of range throws OverflowException.
    /// </summary>
    public static InvQtyAudit CreateImportPIAudit(PersistenceManager pm, long? employeeId, long? companyCode, long invQtyId, decimal qtyOld, decimal qtyDelta)
    {
      InvQtyAudit entity = pm.CreateEntity<InvQtyAudit>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(EmployeeIdEntityColumn, employeeId);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(InvQtyIdEntityColumn, invQtyId);
      entity.SetColumnValue(QtyOldEntityColumn, qtyOld);
      entity.SetColumnValue(QtyDeltaEntityColumn, qtyDelta);
      entity.SetColumnValue(QtyNewEntityColumn, qtyOld + qtyDelta);
      entity.SetColumnValue(TimeStampEntityColumn, DateTime.Now);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
