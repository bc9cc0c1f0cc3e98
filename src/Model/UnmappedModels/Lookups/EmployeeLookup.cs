// Generated from the model; do not edit by hand.
using System;

namespace Model.UnmappedModels.Lookups
{
  [Serializable]
  public partial class EmployeeLookup
  {
  }
}
