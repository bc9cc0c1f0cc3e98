/*
 * Holds three strings, key, value and type, bound to lowercase JSON keys of the same names.
 */
using Newtonsoft.Json;

namespace NOP_Commerce.Models
{
    [JsonObject]
    public class RequestDetails
    {
        [JsonProperty("key")]
        public string key { get; set; }

        [JsonProperty("value")]
        public string value { get; set; }

        [JsonProperty("type")]
        public string type { get; set; }
    }
}
