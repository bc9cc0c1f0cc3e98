using Newtonsoft.Json;

namespace BackOfficeV1_4.Settings.Models
{
  /// <summary>
  /// Values of the "LogFileSettings" settings group as the settings manager copies them, bound by JSON name.
  /// </summary>
  [JsonObject("LogFileSettings")]
  public class LogFileSettings
  {
    [JsonProperty("ExpConditional")]
    public string ExpConditional { get; set; }
    [JsonProperty("Expression")]
    public string Expression { get; set; }
  }
}
