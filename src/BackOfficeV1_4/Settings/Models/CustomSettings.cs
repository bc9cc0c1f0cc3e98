using Newtonsoft.Json;

namespace BackOfficeV1_4.Settings.Models
{
  /// <summary>
  /// Values of the "CustomSettings" settings group as the settings manager copies them, bound by JSON name.
  /// </summary>
  [JsonObject("CustomSettings")]
  public class CustomSettings
  {
    [JsonProperty("CustomAddInventory")]
    public string CustomAddInventory { get; set; }
    [JsonProperty("NewWebOrderTimer")]
    public string NewWebOrderTimer { get; set; }
    [JsonProperty("ShippedValid")]
    public string ShippedValid { get; set; }
    [JsonProperty("ShippedVia")]
    public string ShippedVia { get; set; }
    [JsonProperty("ShippedViaId")]
    public string ShippedViaId { get; set; }
    [JsonProperty("ShippingMethods")]
    public string ShippingMethods { get; set; }
    [JsonProperty("TrackingNumber")]
    public string TrackingNumber { get; set; }
  }
}
