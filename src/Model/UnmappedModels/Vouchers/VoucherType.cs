// Unmapped model (generated style): the properties the callers use.
using System;
using System.Collections.Generic;

namespace Model.UnmappedModels.Vouchers
{
  [Serializable]
  public partial class VoucherType
  {
    /// <summary>
    /// Nullable; SELECT_ALL_BY_COMPANYCODE in the other part of this class filters on this column
    /// with a plain long.
    /// </summary>
    public long? CompanyCode { get; set; }
    public string DisplayName { get; set; }
    public string Filters { get; set; }
    public Guid Guid { get; set; }
    public string LocationId { get; set; }
    /// <summary>
    /// Three separate flags, one per action (modify, redeem, void), so each can need a manager on
    /// its own.
    /// </summary>
    public bool ManagerReqOnModify { get; set; }
    public bool ManagerReqOnRedeem { get; set; }
    public bool ManagerReqOnVoid { get; set; }
    public DateTime ModifyDate { get; set; }
    public Guid Provider_Guid { get; set; }
  }
}
