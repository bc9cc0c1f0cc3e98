// Unmapped model (generated style): the properties the callers use.
using System;
using System.Collections.Generic;

namespace Model
{
  [Serializable]
  public partial class cmXZdataCustomTender
  {
    public decimal Amount { get; set; }
    public int Count { get; set; }
    public long TenderId { get; set; }
    public string TenderType { get; set; }
  }
}
