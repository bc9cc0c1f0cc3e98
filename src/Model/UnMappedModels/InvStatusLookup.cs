// Generated from the model; do not edit by hand.
using System;

namespace Model.UnMappedModels
{
  [Serializable]
  public partial class InvStatusLookup
  {
  }
}
