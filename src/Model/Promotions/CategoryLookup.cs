// Unmapped model (generated style): the properties the callers use.
using System;
using System.Collections.Generic;

namespace Model.UnMappedModels
{
  [Serializable]
  public partial class CategoryLookup
  {
    public string CategoryCode { get; set; }
    public string Name { get; set; }
  }
}
