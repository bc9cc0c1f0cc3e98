/*
 * Three string settings stored under JSON keys that match their property names: two keys and an
 * API name.
 */
using Newtonsoft;
using Newtonsoft.Json;

namespace BackOfficeV1_4.Settings.Models
{
    [JsonObject("WebOrderSettings")]
    public class WebOrderSettings
    {
        [JsonProperty("API_Key")]
        public string API_Key { get; set; }

        [JsonProperty("Store_Key")]
        public string Store_Key { get; set; }

        [JsonProperty("WebApiName")]
        public string WebApiName { get; set; }
    }
}
