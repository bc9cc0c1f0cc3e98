// Unmapped model (generated style): the properties the callers use.
using System;
using System.Collections.Generic;

namespace Model.UnmappedModels.Lookups
{
  [Serializable]
  public partial class DepartmentLookup
  {
    public string DepartmentCode { get; set; }
    public string Name { get; set; }
  }
}
