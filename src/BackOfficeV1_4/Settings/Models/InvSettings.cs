using Newtonsoft.Json;

namespace BackOfficeV1_4.Settings.Models
{
  /// <summary>
  /// Values of the "InvSettings" settings group as the settings manager copies them, bound by JSON name.
  /// </summary>
  [JsonObject("InvSettings")]
  public class InvSettings
  {
    [JsonProperty("InvPageSize")]
    public int InvPageSize { get; set; }
    [JsonProperty("LastSysCreatedSku")]
    public string LastSysCreatedSku { get; set; }
    [JsonProperty("PreventOverReceive")]
    public bool PreventOverReceive { get; set; }
  }
}
