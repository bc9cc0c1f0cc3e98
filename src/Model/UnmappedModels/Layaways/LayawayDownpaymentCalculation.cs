// Generated from the model; do not edit by hand.
using System;
using System.Collections.Generic;

namespace Model.UnmappedModels.Layaways
{
  [Serializable]
  public partial class LayawayDownpaymentCalculation
  {
    public Guid Guid { get; set; }
    public DateTime LastUpdate { get; set; }
  }
}
