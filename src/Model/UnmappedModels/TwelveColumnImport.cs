// Unmapped model (generated style): the properties the callers use.
using System;
using System.Collections.Generic;

namespace Model.UnmappedModels
{
  [Serializable]
  public partial class TwelveColumnImport
  {
    /// <summary>
    /// The properties are declared in text order (Col_1, Col_10, Col_11, Col_12, Col_2 and so on),
    /// so match file columns by property name, not by position.
    /// </summary>
    public string Col_1 { get; set; }
    public string Col_10 { get; set; }
    public string Col_11 { get; set; }
    public string Col_12 { get; set; }
    public string Col_2 { get; set; }
    public string Col_3 { get; set; }
    public string Col_4 { get; set; }
    public string Col_5 { get; set; }
    public string Col_6 { get; set; }
    public string Col_7 { get; set; }
    public string Col_8 { get; set; }
    public string Col_9 { get; set; }
  }
}
