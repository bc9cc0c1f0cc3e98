// Unmapped model (generated style): the properties the callers use.
using System;
using System.Collections.Generic;

namespace Model
{
  [Serializable]
  public partial class Place
  {
  }
}
