// Generated from the model; do not edit by hand.
using System;

namespace Model.UnmappedModels
{
  [Serializable]
  public partial class ReceiptItemDetail
  {
  }
}
