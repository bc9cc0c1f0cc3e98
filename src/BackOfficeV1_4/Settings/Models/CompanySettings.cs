/*
 * A plain data class that Json.NET fills from JSON or writes out as JSON. Each property is matched
 * to the key given in its JsonProperty attribute, so renaming a C# property keeps the JSON key.
 * Changing an attribute string, however, stops it matching data written under the old key. A key
 * absent from the JSON leaves the property at its type default: 0, false or null.
 */
using Newtonsoft.Json;

namespace BackOfficeV1_4.Settings.Models
{
  /// <summary>
  /// Values of the "CompanySettings" settings group as the settings manager copies them, bound by JSON name.
  /// </summary>
  [JsonObject("CompanySettings")]
  public class CompanySettings
  {
    /// <summary>
    /// An int, so JSON holding a fraction or a number beyond the int range makes deserialization
    /// throw.
    /// </summary>
    [JsonProperty("aFillMax")]
    public int aFillMax { get; set; }
    [JsonProperty("BIv2Pur_FilterBy")]
    public string BIv2Pur_FilterBy { get; set; }
    [JsonProperty("CacheKey")]
    public string CacheKey { get; set; }
    /// <summary>
    /// Typed long rather than string, so a non-numeric JSON value throws instead of being carried
    /// through.
    /// </summary>
    [JsonProperty("CompanyCode")]
    public long CompanyCode { get; set; }
    [JsonProperty("CompanyLogoFile")]
    public string CompanyLogoFile { get; set; }
    /// <summary>
    /// Plain bool: a missing key reads as false, the same as an explicit false.
    /// </summary>
    [JsonProperty("Connected")]
    public bool Connected { get; set; }
    [JsonProperty("CreatePoAsPlanned")]
    public bool CreatePoAsPlanned { get; set; }
    [JsonProperty("CurrentStoreNum")]
    public string CurrentStoreNum { get; set; }
    [JsonProperty("EnableWebAPI")]
    public bool EnableWebAPI { get; set; }
    [JsonProperty("FromReceiveMisc")]
    public bool FromReceiveMisc { get; set; }
    [JsonProperty("InvGroupId")]
    public long InvGroupId { get; set; }
    [JsonProperty("isDebugMode")]
    public bool isDebugMode { get; set; }
    [JsonProperty("isDemoVersion")]
    public bool isDemoVersion { get; set; }
    [JsonProperty("isDoneWithLocalDBFill")]
    public bool isDoneWithLocalDBFill { get; set; }
    [JsonProperty("IsLAN")]
    public bool IsLAN { get; set; }
    [JsonProperty("isPriceEditMode")]
    public bool isPriceEditMode { get; set; }
    /// <summary>
    /// Set independently of isPriceEditMode; neither property keeps the other in step.
    /// </summary>
    [JsonProperty("isPriceEditModeChanged")]
    public bool isPriceEditModeChanged { get; set; }
    [JsonProperty("JournalSkipExisting")]
    public bool JournalSkipExisting { get; set; }
    [JsonProperty("KpiDefaultMonths")]
    public int KpiDefaultMonths { get; set; }
    /// <summary>
    /// Kept as a raw string, unlike the int KpiDefaultMonths; any parsing happens in the code that
    /// reads it.
    /// </summary>
    [JsonProperty("KpiSelectedMonths")]
    public string KpiSelectedMonths { get; set; }
    [JsonProperty("Label_DefaultLayout")]
    public string Label_DefaultLayout { get; set; }
    [JsonProperty("Label_DefaultPrinter")]
    public string Label_DefaultPrinter { get; set; }
    [JsonProperty("LayoutFolderPath")]
    public string LayoutFolderPath { get; set; }
    /// <summary>
    /// Serialized as-is with the other properties, so any text in this string appears wherever the
    /// JSON is written.
    /// </summary>
    [JsonProperty("LocalDBConnectionString")]
    public string LocalDBConnectionString { get; set; }
    [JsonProperty("LocalDBPath")]
    public string LocalDBPath { get; set; }
    [JsonProperty("mNewPOLocation")]
    public string mNewPOLocation { get; set; }
    [JsonProperty("ModuleName")]
    public string ModuleName { get; set; }
    /// <summary>
    /// The three starting numbers here and startingEstimateNum are longs; a missing key gives 0.
    /// </summary>
    [JsonProperty("mStartingItemNum")]
    public long mStartingItemNum { get; set; }
    [JsonProperty("mStartingPONumber")]
    public long mStartingPONumber { get; set; }
    [JsonProperty("mStartingTransferNum")]
    public long mStartingTransferNum { get; set; }
    [JsonProperty("nVendor")]
    public long nVendor { get; set; }
    [JsonProperty("PrintPreviewPause")]
    public bool PrintPreviewPause { get; set; }
    [JsonProperty("PrintServiceBasePriceAndHours")]
    public bool PrintServiceBasePriceAndHours { get; set; }
    [JsonProperty("ProgramName")]
    public string ProgramName { get; set; }
    [JsonProperty("QtyUpdateStoredProc")]
    public string QtyUpdateStoredProc { get; set; }
    [JsonProperty("startingEstimateNum")]
    public long startingEstimateNum { get; set; }
    [JsonProperty("StoreName")]
    public string StoreName { get; set; }
    [JsonProperty("StorePhone")]
    public string StorePhone { get; set; }
    [JsonProperty("SupportPhone")]
    public string SupportPhone { get; set; }
    [JsonProperty("SupportPhoneExt")]
    public string SupportPhoneExt { get; set; }
    [JsonProperty("TransferVerifyQtyReceive")]
    public bool TransferVerifyQtyReceive { get; set; }
    [JsonProperty("TransferVerifyQtyShip")]
    public bool TransferVerifyQtyShip { get; set; }
    [JsonProperty("UseLocalDB")]
    public bool UseLocalDB { get; set; }
    /// <summary>
    /// An ordinary string with no checking; the JSON value is copied through unchanged.
    /// </summary>
    [JsonProperty("ValidationKey")]
    public string ValidationKey { get; set; }
  }
}
