// Unmapped model (generated style): the properties the callers use.
using System;
using System.Collections.Generic;

namespace Model.UnMappedModels
{
  [Serializable]
  public partial class VendorLookup
  {
    public string Name { get; set; }
    public string VendorCode { get; set; }
  }
}
