// Unmapped model (generated style): the properties the callers use.
using System;
using System.Collections.Generic;

namespace Model.UnmappedModels.Lookups
{
  [Serializable]
  public partial class DurationLookup
  {
    public string Display { get; set; }
    public int Value { get; set; }
  }
}
