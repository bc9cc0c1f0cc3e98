using Newtonsoft.Json;

namespace BackOfficeV1_4.Settings.Models
{
  /// <summary>
  /// Values of the "OptionalSettings" settings group as the settings manager copies them, bound by JSON name.
  /// </summary>
  [JsonObject("OptionalSettings")]
  public class OptionalSettings
  {
  }
}
