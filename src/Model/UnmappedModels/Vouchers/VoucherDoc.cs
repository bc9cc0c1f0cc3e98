// Unmapped model (generated style): the properties the callers use.
using System;
using System.Collections.Generic;

namespace Model.UnmappedModels.Vouchers
{
  [Serializable]
  public partial class VoucherDoc
  {
    /// <summary>
    /// Nullable, unlike EmployeeId, so a voucher can be stored with no company code at all.
    /// </summary>
    public long? CompanyCode { get; set; }
    public DateTime CreateDate { get; set; }
    public long EmployeeId { get; set; }
    public Guid Guid { get; set; }
    public DateTime ModifyDate { get; set; }
    /// <summary>
    /// Kept as decimal, the same type the other money values in these files use, so no rounding
    /// comes from binary floating point.
    /// </summary>
    public decimal ValueMax { get; set; }
    public string VoucherBarcode { get; set; }
    public string VoucherDescription { get; set; }
    public string VoucherNumber { get; set; }
    public string VoucherProvider { get; set; }
    public Guid VoucherState_Guid { get; set; }
    public string VoucherSubscriber { get; set; }
    public Guid VoucherType_Guid { get; set; }
  }
}
