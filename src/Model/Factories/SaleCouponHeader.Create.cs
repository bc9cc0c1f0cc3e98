// Factories of the SaleCouponHeader entity: a new SaleCouponHeader, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class SaleCouponHeader
  {
    public static SaleCouponHeader Create(PersistenceManager pm, long? companyCode, long? employeeId, string displayName, long? invGroupId, bool isSale, bool isWholeReceipt, decimal discAmt, bool discIsPerc, long maxItems, bool applyLowest, long minItems, bool isCombo, bool qtyApplyReq, bool isWhole2, long comboMaxItems)
    {
      SaleCouponHeader entity = pm.CreateEntity<SaleCouponHeader>();
      // The generated Id is assigned before any other column is set.
      pm.GenerateId(entity, IdEntityColumn);
      // The nullable company, employee and group values are stored exactly as passed, so a null
      // leaves its column null.
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(EmployeeIdEntityColumn, employeeId);
      entity.SetColumnValue(DisplayNameEntityColumn, displayName);
      entity.SetColumnValue(InvGroupIdEntityColumn, invGroupId);
      entity.SetColumnValue(IsSaleEntityColumn, isSale);
      // IsAutoApply has no argument of its own and takes isSale's value: a sale (isSale true) is
      // also auto-applied, and with isSale false it is not.
      entity.SetColumnValue(IsAutoApplyEntityColumn, isSale);
      entity.SetColumnValue(IsWholeReceiptEntityColumn, isWholeReceipt);
      // discAmt is stored as given, and discIsPerc is stored beside it; nothing here checks the
      // range, so 10 with discIsPerc true and 10 with false are both accepted.
      entity.SetColumnValue(DiscAmtEntityColumn, discAmt);
      entity.SetColumnValue(DiscIsPercEntityColumn, discIsPerc);
      entity.SetColumnValue(MaxItemsEntityColumn, maxItems);
      entity.SetColumnValue(ApplyLowestEntityColumn, applyLowest);
      entity.SetColumnValue(MinItemsEntityColumn, minItems);
      entity.SetColumnValue(IsComboEntityColumn, isCombo);
      entity.SetColumnValue(QtyApplyReqEntityColumn, qtyApplyReq);
      // comboMaxItems and maxItems are separate columns, and neither one is derived from the
      // other.
      entity.SetColumnValue(ComboMaxItemsEntityColumn, comboMaxItems);
      // ModifyDate is the only date this factory stamps.
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
