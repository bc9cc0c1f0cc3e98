/*
 * Binds database version numbers, a last-update time and one string setting to JSON; unlike the
 * other settings classes it has no PropertyValues method.
 */
using Newtonsoft.Json;
using System;

namespace BackOfficeV1_4.Settings.Models
{
  [JsonObject("AppSettings")]
  public class HO_AppSettings
  {
    [JsonProperty("reqDBVersion")]
    public long reqDBVersion { get; set; }
    [JsonProperty("currDBVersion")]
    public long currDBVersion { get; set; }
    [JsonProperty("currDBLastUpdate")]
    public DateTime currDBLastUpdate { get; set; }
    [JsonProperty("CK_AccountAudit_IdIsPositive")]
    public String CK_AccountAudit_IdIsPositive { get; set; }
  }
}
