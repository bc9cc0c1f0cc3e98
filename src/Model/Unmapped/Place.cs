// Generated from the model; do not edit by hand.
using System;
using System.Collections.Generic;

namespace Model
{
  [Serializable]
  public partial class Place
  {
  }
}
