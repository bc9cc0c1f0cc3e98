/*
 * Keeps the last connection time and an online-startup flag for JSON binding, and PropertyValues
 * exposes both by name.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace BackOfficeV1_4.Settings.Models
{
  [JsonObject("AuthSettings")]
  public class AuthSettings
  {
    /// <summary>
    /// Stays DateTime.MinValue when the JSON lacks it, and PropertyValues boxes it as a DateTime.
    /// </summary>
    [JsonProperty("LastConnectionTime")]
    public DateTime LastConnectionTime { get; set; }
    [JsonProperty("OnlineStartup")]
    public Boolean OnlineStartup { get; set; }

    public Dictionary<String, Object> PropertyValues()
    {
      Dictionary<String, Object> values = new Dictionary<String, Object>
      {
        { "LastConnectionTime", LastConnectionTime },
        { "OnlineStartup", OnlineStartup }
      };
      return values;
    }
  }
}
