// Unmapped model (generated style): the properties the callers use.
using System;
using System.Collections.Generic;

namespace Model.UnMappedModels
{
  [Serializable]
  public partial class InvStatusLookup
  {
  }
}
