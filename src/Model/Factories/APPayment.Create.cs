// Factories of the APPayment entity: a new APPayment, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class APPayment
  {
    /// <summary>
    /// Builds a new APPayment from a vendor, an employee and an optional workstation location; gets
    /// its id from the manager before any column is set, and adds it to the manager only after
    /// every column is filled.
    /// </summary>
    public static APPayment Create(PersistenceManager pm, long companyCode, string vendorCode, long? employeeId, CompanyLocation wkst)
    {
      APPayment entity = pm.CreateEntity<APPayment>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(VendorCodeEntityColumn, vendorCode);
      entity.SetColumnValue(EmployeeIdEntityColumn, employeeId);
      // A non-null wkst overrides the companyCode argument, so companyCode 5 with wkst.CompanyCode
      // 7 stores 7. With a null wkst the argument stays, and InvGroupId is left unset.
      if (wkst != null) entity.SetColumnValue(CompanyCodeEntityColumn, wkst.CompanyCode);
      if (wkst != null) entity.SetColumnValue(InvGroupIdEntityColumn, wkst.InvGroupId);
      // Each DateTime.Now call is made separately in local time, so CreateDate and ModifyDate can
      // differ by a few ticks.
      entity.SetColumnValue(CreateDateEntityColumn, DateTime.Now);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }

    /// <summary>
    /// Overload that takes every value directly instead of from a CompanyLocation. The employee id
    /// is required here, and the workstation name and payment date are stored as given.
    /// </summary>
    public static APPayment Create(PersistenceManager pm, long companyCode, long employeeId, long? invGroupId, string wkstName, DateTime paymentDate, string vendorCode)
    {
      APPayment entity = pm.CreateEntity<APPayment>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(EmployeeIdEntityColumn, employeeId);
      entity.SetColumnValue(InvGroupIdEntityColumn, invGroupId);
      entity.SetColumnValue(WkstNameEntityColumn, wkstName);
      entity.SetColumnValue(PaymentDateEntityColumn, paymentDate);
      entity.SetColumnValue(VendorCodeEntityColumn, vendorCode);
      entity.SetColumnValue(CreateDateEntityColumn, DateTime.Now);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
