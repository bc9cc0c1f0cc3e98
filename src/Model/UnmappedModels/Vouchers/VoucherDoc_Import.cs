// Generated from the model; do not edit by hand.
using System;

namespace Model.UnmappedModels.Vouchers
{
  [Serializable]
  public partial class VoucherDoc_Import
  {
    public string MaxValue { get; set; }
    public string VoucherDescription { get; set; }
    public Guid? VoucherDoc_Guid { get; set; }
    public string VoucherNumber { get; set; }
    public string VoucherProvider { get; set; }
    public string VoucherSubscriber { get; set; }
    public string VoucherType { get; set; }
  }
}
