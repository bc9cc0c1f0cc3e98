/*
 * Holds label and printer choices as a flat set of strings that Newtonsoft.Json fills and writes
 * by the key in each JsonProperty attribute. Every member is a string, including LabelCount and
 * PrintStorePrice, so values pass through as text with no parsing. A key missing from the JSON
 * leaves its property null.
 */
using Newtonsoft.Json;

namespace BackOfficeV1_4.Settings.Models
{
  /// <summary>
  /// Values of the "LabelSettings" settings group as the settings manager copies them, bound by JSON name.
  /// </summary>
  [JsonObject("LabelSettings")]
  public class LabelSettings
  {
    [JsonProperty("Avery5160")]
    public string Avery5160 { get; set; }
    [JsonProperty("ItemLabelPref")]
    public string ItemLabelPref { get; set; }
    [JsonProperty("LabelCount")]
    public string LabelCount { get; set; }
    [JsonProperty("LabelPrinter")]
    public string LabelPrinter { get; set; }
    [JsonProperty("LabelSize")]
    public string LabelSize { get; set; }
    /// <summary>
    /// The PrinterSize-prefixed keys and the Size-prefixed keys further down share suffixes such as
    /// 1_20x0_85, but they are separate JSON names with separate values.
    /// </summary>
    [JsonProperty("PrinterSize1_19x1_00_2Across")]
    public string PrinterSize1_19x1_00_2Across { get; set; }
    [JsonProperty("PrinterSize1_20x0_85")]
    public string PrinterSize1_20x0_85 { get; set; }
    [JsonProperty("PrinterSize1_25x1_00")]
    public string PrinterSize1_25x1_00 { get; set; }
    [JsonProperty("PrinterSize2_20x0_50")]
    public string PrinterSize2_20x0_50 { get; set; }
    [JsonProperty("PrinterSize2_25x1_25")]
    public string PrinterSize2_25x1_25 { get; set; }
    [JsonProperty("PrinterSize2_25x1_37")]
    public string PrinterSize2_25x1_37 { get; set; }
    [JsonProperty("PrintStorePrice")]
    public string PrintStorePrice { get; set; }
    [JsonProperty("ReportPrinter")]
    public string ReportPrinter { get; set; }
    [JsonProperty("Size1_19x1_00_2Across")]
    public string Size1_19x1_00_2Across { get; set; }
    [JsonProperty("Size1_20x0_85")]
    public string Size1_20x0_85 { get; set; }
    [JsonProperty("Size1_25x1_00")]
    public string Size1_25x1_00 { get; set; }
    [JsonProperty("Size2_20x0_50")]
    public string Size2_20x0_50 { get; set; }
    /// <summary>
    /// Size2_20x0_50, Size2_20x0_50LargeFont and Size2_20x0_50noBarcode are three unrelated keys;
    /// matching is by the full JsonProperty string.
    /// </summary>
    [JsonProperty("Size2_20x0_50LargeFont")]
    public string Size2_20x0_50LargeFont { get; set; }
    [JsonProperty("Size2_20x0_50noBarcode")]
    public string Size2_20x0_50noBarcode { get; set; }
    [JsonProperty("Size2_25x1_25")]
    public string Size2_25x1_25 { get; set; }
    [JsonProperty("Size2_25x1_37")]
    public string Size2_25x1_37 { get; set; }
    [JsonProperty("Size3_00x1_00")]
    public string Size3_00x1_00 { get; set; }
  }
}
