// Generated from the model; do not edit by hand.
using System;

namespace Model.UnmappedModels.Layaways
{
  [Serializable]
  public partial class LayawayTender
  {
  }
}
