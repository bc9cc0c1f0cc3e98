/*
 * A name and value pair of strings, bound to the lowercase JSON keys name and value.
 */
using Newtonsoft.Json;

namespace NOP_Commerce.Models
{
    [JsonObject]
    public class CustomAttributes
    {
        [JsonProperty("name")]
        public string name { get; set; }
        [JsonProperty("value")]
        public string value { get; set; }
    }
}
