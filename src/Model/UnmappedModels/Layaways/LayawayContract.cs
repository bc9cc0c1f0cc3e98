// Unmapped model (generated style): the properties the callers use.
using System;
using System.Collections.Generic;

namespace Model.UnmappedModels.Layaways
{
  [Serializable]
  public partial class LayawayContract
  {
    public Guid Guid { get; set; }
    public DateTime? LastUpdate { get; set; }
    public string Location_Id { get; set; }
    public string Notes { get; set; }
    public int? SequenceNumber { get; set; }
  }
}
