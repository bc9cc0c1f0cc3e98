// Generated from the model; do not edit by hand.
using System;

namespace Model.UnmappedModels.Lookups
{
  [Serializable]
  public partial class DurationLookup
  {
    public string Display { get; set; }
    public int Value { get; set; }
  }
}
