// Generated from the model; do not edit by hand.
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
