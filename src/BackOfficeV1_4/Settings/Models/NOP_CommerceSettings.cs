/*
 * Gathers endpoint paths, request body and parameter texts, progress markers and on/off switches
 * for the NOP_Commerce group into one flat object that Newtonsoft.Json reads and writes by the key
 * in each JsonProperty attribute. Four members are bool and QueryInterval is long; a JSON null for
 * any of those five fails, while the string members simply take null. The class does no date
 * handling, URL building or checking: the Last…Update values and every endpoint stay as the text
 * received.
 */
using Newtonsoft.Json;

namespace BackOfficeV1_4.Settings.Models
{
  /// <summary>
  /// Values of the "NOP_Commerce" settings group as the settings manager copies them, bound by JSON name.
  /// </summary>
  [JsonObject("NOP_CommerceSettings")]
  public class NOP_CommerceSettings
  {
    [JsonProperty("AccessToken")]
    public string AccessToken { get; set; }
    [JsonProperty("AllCustomersEndpoint")]
    public string AllCustomersEndpoint { get; set; }
    [JsonProperty("AllOrdersEndpoint")]
    public string AllOrdersEndpoint { get; set; }
    [JsonProperty("AllProductsEndpoint")]
    public string AllProductsEndpoint { get; set; }
    [JsonProperty("AllStoresEndpoint")]
    public string AllStoresEndpoint { get; set; }
    [JsonProperty("BaseUrl")]
    public string BaseUrl { get; set; }
    [JsonProperty("CategoryEndpoint")]
    public string CategoryEndpoint { get; set; }
    /// <summary>
    /// A missing key leaves false, which here cannot be told apart from an explicit false in the
    /// JSON.
    /// </summary>
    [JsonProperty("CheckForNewOrders")]
    public bool CheckForNewOrders { get; set; }
    [JsonProperty("CreateProductEndpoint")]
    public string CreateProductEndpoint { get; set; }
    /// <summary>
    /// The JSON key is GetOrderEnpoint, spelled exactly as written; JSON that uses another spelling
    /// leaves this null.
    /// </summary>
    [JsonProperty("GetOrderEnpoint")]
    public string GetOrderEnpoint { get; set; }
    [JsonProperty("LastManufacturerUpdate")]
    public string LastManufacturerUpdate { get; set; }
    [JsonProperty("LastOrderUpdate")]
    public string LastOrderUpdate { get; set; }
    [JsonProperty("LastProductUpdatedDate")]
    public string LastProductUpdatedDate { get; set; }
    [JsonProperty("ManufacturerBody")]
    public string ManufacturerBody { get; set; }
    [JsonProperty("ManufacturerParamDefinitions")]
    public string ManufacturerParamDefinitions { get; set; }
    [JsonProperty("ManufacturerParams")]
    public string ManufacturerParams { get; set; }
    [JsonProperty("ManufacturersEndpoint")]
    public string ManufacturersEndpoint { get; set; }
    [JsonProperty("OrderBody")]
    public string OrderBody { get; set; }
    [JsonProperty("OrderParamDefinitions")]
    public string OrderParamDefinitions { get; set; }
    [JsonProperty("OrderParams")]
    public string OrderParams { get; set; }
    [JsonProperty("ProductBody")]
    public string ProductBody { get; set; }
    [JsonProperty("ProductParamDefinition")]
    public string ProductParamDefinition { get; set; }
    [JsonProperty("ProductParams")]
    public string ProductParams { get; set; }
    /// <summary>
    /// PushManufacturers is a string, while PushOrders and PushProduct below are bools, so a JSON
    /// true arrives here as text rather than as a flag.
    /// </summary>
    [JsonProperty("PushManufacturers")]
    public string PushManufacturers { get; set; }
    [JsonProperty("PushOrders")]
    public bool PushOrders { get; set; }
    [JsonProperty("PushProduct")]
    public bool PushProduct { get; set; }
    /// <summary>
    /// A long with no unit attached here; a missing key gives 0.
    /// </summary>
    [JsonProperty("QueryInterval")]
    public long QueryInterval { get; set; }
    [JsonProperty("RefreshProducts")]
    public bool RefreshProducts { get; set; }
    [JsonProperty("StoreBody")]
    public string StoreBody { get; set; }
    [JsonProperty("StoreParameterNames")]
    public string StoreParameterNames { get; set; }
    [JsonProperty("StoreParameterValues")]
    public string StoreParameterValues { get; set; }
    [JsonProperty("UpdateProductEndpoint")]
    public string UpdateProductEndpoint { get; set; }
  }
}
