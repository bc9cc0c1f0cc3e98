// Generated from the model; do not edit by hand.
using System;

namespace Model.UnmappedModels.Taxes
{
  [Serializable]
  public partial class TaxGroupV2
  {
  }
}
