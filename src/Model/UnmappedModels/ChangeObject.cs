// Unmapped model (generated style): the properties the callers use.
using System;
using System.Collections.Generic;

namespace Model.UnmappedModels
{
  [Serializable]
  public partial class ChangeObject
  {
    public string FieldName { get; set; }
    public decimal FieldValue_New { get; set; }
    public decimal FieldValue_Old { get; set; }
    public long ItemNum { get; set; }
  }
}
