// Generated from the model; do not edit by hand.
using System;

namespace Model.UnmappedModels.Vouchers
{
  [Serializable]
  public partial class VoucherType_Import
  {
    public string DisplayName { get; set; }
    public string Filters { get; set; }
    public string ManagerReqToModify { get; set; }
    public string ManagerReqToRedeem { get; set; }
    public string ManagerReqToVoid { get; set; }
    public string Provider_Guid { get; set; }
  }
}
