/*
 * Carries saved layout data as byte arrays, plus one int, in a flat object that Newtonsoft.Json
 * reads and writes by the key in each JsonProperty attribute. Newtonsoft.Json writes each byte[]
 * as a base64 string and decodes it back on reading, so a layout comes back byte for byte. A null
 * array is written as JSON null. Nothing here inspects or checks the bytes; they pass through
 * unchanged.
 */
using Newtonsoft.Json;

namespace BackOfficeV1_4.Settings.Models
{
  /// <summary>
  /// Values of the "FormLayoutSettings" settings group as the settings manager copies them, bound by JSON name.
  /// </summary>
  [JsonObject("FormLayoutSettings")]
  public class FormLayoutSettings
  {
    /// <summary>
    /// A key absent from the JSON leaves this array null. Text that is not valid base64 makes
    /// reading fail rather than giving a partial array.
    /// </summary>
    [JsonProperty("AutoTransferPreview")]
    public byte[] AutoTransferPreview { get; set; }
    [JsonProperty("CustomerListLayout")]
    public byte[] CustomerListLayout { get; set; }
    [JsonProperty("CustomerMarketingData")]
    public byte[] CustomerMarketingData { get; set; }
    [JsonProperty("EmployeeListLayout")]
    public byte[] EmployeeListLayout { get; set; }
    [JsonProperty("InventoryQuantities")]
    public byte[] InventoryQuantities { get; set; }
    /// <summary>
    /// The only non-array member. A missing key gives 0, and a JSON null fails because an int
    /// cannot hold it.
    /// </summary>
    [JsonProperty("InventoryQuantitiesRowHeight")]
    public int InventoryQuantitiesRowHeight { get; set; }
    [JsonProperty("InvListLayout")]
    public byte[] InvListLayout { get; set; }
    [JsonProperty("InvManagement")]
    public byte[] InvManagement { get; set; }
    [JsonProperty("InvManagementManual")]
    public byte[] InvManagementManual { get; set; }
    [JsonProperty("InvQtys")]
    public byte[] InvQtys { get; set; }
    [JsonProperty("InvSimpleLayout")]
    public byte[] InvSimpleLayout { get; set; }
    [JsonProperty("InvSNs")]
    public byte[] InvSNs { get; set; }
    [JsonProperty("InvVend")]
    public byte[] InvVend { get; set; }
    [JsonProperty("MarkDownSellThrough")]
    public byte[] MarkDownSellThrough { get; set; }
    [JsonProperty("PIVariance")]
    public byte[] PIVariance { get; set; }
    [JsonProperty("POListLayout1")]
    public byte[] POListLayout1 { get; set; }
    [JsonProperty("POListLayout2")]
    public byte[] POListLayout2 { get; set; }
    [JsonProperty("PurchaseEditLayout")]
    public byte[] PurchaseEditLayout { get; set; }
    [JsonProperty("PurchaseReceiveLayout")]
    public byte[] PurchaseReceiveLayout { get; set; }
    [JsonProperty("ReceiveListLayout")]
    public byte[] ReceiveListLayout { get; set; }
    [JsonProperty("ReceiveView")]
    public byte[] ReceiveView { get; set; }
    [JsonProperty("RequestStockEdit")]
    public byte[] RequestStockEdit { get; set; }
    [JsonProperty("ServiceOrderEdit1")]
    public byte[] ServiceOrderEdit1 { get; set; }
    [JsonProperty("ServiceOrderEdit2")]
    public byte[] ServiceOrderEdit2 { get; set; }
    /// <summary>
    /// ServiceOrderList and ServiceOrderList1 through ServiceOrderList4 are five separate keys;
    /// nothing in the class relates them.
    /// </summary>
    [JsonProperty("ServiceOrderList")]
    public byte[] ServiceOrderList { get; set; }
    [JsonProperty("ServiceOrderList1")]
    public byte[] ServiceOrderList1 { get; set; }
    [JsonProperty("ServiceOrderList2")]
    public byte[] ServiceOrderList2 { get; set; }
    [JsonProperty("ServiceOrderList3")]
    public byte[] ServiceOrderList3 { get; set; }
    [JsonProperty("ServiceOrderList4")]
    public byte[] ServiceOrderList4 { get; set; }
    [JsonProperty("TransferListLayout")]
    public byte[] TransferListLayout { get; set; }
    [JsonProperty("VendorListLayout")]
    public byte[] VendorListLayout { get; set; }
    [JsonProperty("WebOrderList")]
    public byte[] WebOrderList { get; set; }
  }
}
