using Newtonsoft.Json;

namespace BackOfficeV1_4.Settings.Models
{
  /// <summary>
  /// Values of the "PISettings" settings group as the settings manager copies them, bound by JSON name.
  /// </summary>
  [JsonObject("PISettings")]
  public class PISettings
  {
    [JsonProperty("ColumnNumBarcode")]
    public int ColumnNumBarcode { get; set; }
    [JsonProperty("ColumnNumDate")]
    public int ColumnNumDate { get; set; }
    [JsonProperty("ColumnNumDateTime")]
    public int ColumnNumDateTime { get; set; }
    [JsonProperty("ColumnNumQty")]
    public int ColumnNumQty { get; set; }
    [JsonProperty("ColumnNumTime")]
    public int ColumnNumTime { get; set; }
    [JsonProperty("ImportPath")]
    public string ImportPath { get; set; }
    [JsonProperty("ImportTemplateId")]
    public long ImportTemplateId { get; set; }
  }
}
