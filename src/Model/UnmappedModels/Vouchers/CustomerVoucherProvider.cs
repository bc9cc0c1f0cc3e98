// Generated from the model; do not edit by hand.
using System;

namespace Model.UnmappedModels.Vouchers
{
  [Serializable]
  public partial class CustomerVoucherProvider
  {
    public Guid Guid { get; set; }
  }
}
