/*
 * Carries a flat set of string and int values that Newtonsoft.Json reads and writes by the key
 * named in each JsonProperty attribute. The class has no logic and no shared state, and every
 * property is set on its own. The JsonObject argument only sets the contract's Id, so the
 * serialized output has no named wrapper around these keys.
 */
using Newtonsoft.Json;

namespace BackOfficeV1_4.Settings.Models
{
  /// <summary>
  /// Values of the "EmailSettings" settings group as the settings manager copies them, bound by JSON name.
  /// </summary>
  [JsonObject("EmailSettings")]
  public class EmailSettings
  {
    [JsonProperty("ArStatementBody")]
    public string ArStatementBody { get; set; }
    [JsonProperty("ArStatementSubject")]
    public string ArStatementSubject { get; set; }
    [JsonProperty("BugsCC")]
    public string BugsCC { get; set; }
    [JsonProperty("BugsEmailAddress")]
    public string BugsEmailAddress { get; set; }
    [JsonProperty("DefEmailAddress")]
    public string DefEmailAddress { get; set; }
    [JsonProperty("DefPassword")]
    public string DefPassword { get; set; }
    /// <summary>
    /// DefPort and SmtpPort are the only non-string members here. A missing key leaves them at 0,
    /// and a JSON null for either makes Newtonsoft.Json throw, because an int cannot hold null.
    /// </summary>
    [JsonProperty("DefPort")]
    public int DefPort { get; set; }
    [JsonProperty("DefServer")]
    public string DefServer { get; set; }
    [JsonProperty("DefUsername")]
    public string DefUsername { get; set; }
    [JsonProperty("PoBody")]
    public string PoBody { get; set; }
    [JsonProperty("PoSubject")]
    public string PoSubject { get; set; }
    [JsonProperty("SmtpEmailAddress")]
    public string SmtpEmailAddress { get; set; }
    [JsonProperty("SmtpPassword")]
    public string SmtpPassword { get; set; }
    [JsonProperty("SmtpPort")]
    public int SmtpPort { get; set; }
    [JsonProperty("SmtpServer")]
    public string SmtpServer { get; set; }
    [JsonProperty("SmtpUsername")]
    public string SmtpUsername { get; set; }
    [JsonProperty("SupportEmailAddress")]
    public string SupportEmailAddress { get; set; }
  }
}
