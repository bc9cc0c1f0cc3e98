// Generated from the model; do not edit by hand.
using System;

namespace Model.UnmappedModels.Vouchers
{
  [Serializable]
  public partial class VoucherDocImportResult
  {
    public string Error { get; set; }
    public string Guid { get; set; }
    public bool ImportSucceeded { get; set; }
    public string VoucherNumber { get; set; }
  }
}
