using Newtonsoft.Json;

namespace BackOfficeV1_4.Settings.Models
{
  /// <summary>
  /// Values of the "PingSettings" settings group as the settings manager copies them, bound by JSON name.
  /// </summary>
  [JsonObject("PingSettings")]
  public class PingSettings
  {
  }
}
