/*
 * Holds cart-integration settings that Newtonsoft reads from and writes to JSON. PropertyValues
 * flattens them into a name-to-value dictionary whose keys match the JSON names.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace BackOfficeV1_4.Settings.Models
{
  [JsonObject("A2CartSettings")]
  public class A2CartSettings
  {

    [JsonProperty("a2cAutoAssign")]
    public Boolean a2cAutoAssign { get; set; }
    [JsonProperty("a2cAutoProcess")]
    public Boolean a2cAutoProcess { get; set; }
    [JsonProperty("a2cShippedOnly")]
    public Boolean a2cShippedOnly { get; set; }
    [JsonProperty("a2cUpdateOrder")]
    public Boolean a2cUpdateOrder { get; set; }
    [JsonProperty("a2cUpdateQtyFirstAdd")]
    public Boolean a2cUpdateQtyFirstAdd { get; set; }
    [JsonProperty("a2cUpdateQty")]
    public Boolean a2cUpdateQty { get; set; }
    [JsonProperty("EnableNewOrderQuery")]
    public Boolean EnableNewOrderQuery { get; set; }
    [JsonProperty("AsyncTimer")]
    public long AsyncTimer { get; set; }
    [JsonProperty("AsyncTimerMin")]
    public long AsyncTimerMin { get; set; }
    [JsonProperty("ShippingMethods")]
    public List<String> ShippingMethods { get; set; }

    /// <summary>
    /// Builds a new dictionary on each call. The Boolean and long values are boxed copies taken at
    /// that moment, while ShippingMethods is the same list reference, or null if it was never set.
    /// </summary>
    public Dictionary<String, Object> PropertyValues()
    {
      // The collection initializer calls Add, so a repeated key throws ArgumentException when this
      // runs.
      Dictionary<String, Object> values = new Dictionary<String, Object>
      {
        { "a2cAutoAssign", a2cAutoAssign },
        { "a2cAutoProcess", a2cAutoProcess },
        { "a2cShippedOnly", a2cShippedOnly },
        { "a2cUpdateOrder", a2cUpdateOrder },
        { "a2cUpdateQtyFirstAdd", a2cUpdateQtyFirstAdd },
        { "a2cUpdateQty", a2cUpdateQty },
        { "EnableNewOrderQuery", EnableNewOrderQuery },
        { "AsyncTimer", AsyncTimer },
        { "AsyncTimerMin", AsyncTimerMin },
        { "ShippingMethods", ShippingMethods }
      };
      return values;
    }
  }
}
