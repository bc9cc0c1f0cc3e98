// Generated from the model; do not edit by hand.
using System;

namespace Model
{
  [Serializable]
  public partial class Place
  {
  }
}
