// Unmapped model (generated style): the properties the callers use.
using System;
using System.Collections.Generic;

namespace Model.UnmappedModels.Vouchers
{
  [Serializable]
  public partial class CustomerVoucherProvider
  {
    public Guid Guid { get; set; }
  }
}
