// Unmapped model (generated style): the properties the callers use.
using System;
using System.Collections.Generic;

namespace Model.UnMappedModels
{
  [Serializable]
  public partial class SimpleInventoryItem
  {
    public string Category { get; set; }
    public string CategoryCode { get; set; }
    public string Department { get; set; }
    public string DepartmentCode { get; set; }
    public string Vendor { get; set; }
    public string VendorCode { get; set; }
  }
}
