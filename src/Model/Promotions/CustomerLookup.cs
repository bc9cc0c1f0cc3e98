// Unmapped model (generated style): the properties the callers use.
using System;
using System.Collections.Generic;

namespace Model.UnMappedModels
{
  [Serializable]
  public partial class CustomerLookup
  {
    public long CustomerCode { get; set; }
    public bool Inactive { get; set; }
    public DateTime ModifyDate { get; set; }
  }
}
