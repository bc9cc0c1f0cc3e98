/*
 * A vendor's name and email as strings, bound to JSON keys of the same names.
 */
using Newtonsoft.Json;

namespace NOP_Commerce.Models
{
    [JsonObject]
    public class Vendor
    {
        [JsonProperty("VendorName")]
        public string VendorName { get; set; }
        [JsonProperty("Email")]
        public string Email { get; set; }
    }
}
