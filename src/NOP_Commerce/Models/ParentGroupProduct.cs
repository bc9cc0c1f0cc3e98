/*
 * Names a parent product by an id held as a string, plus its name. The JSON key
 * ParentGroupProdectId is spelled exactly as the property.
 */
using Newtonsoft.Json;

namespace NOP_Commerce.Models
{
    [JsonObject("ParentGroupProduct")]
    public class ParentGroupProduct
    {
        [JsonProperty("ParentGroupProdectId")]
        public string ParentGroupProdectId { get; set; }
        [JsonProperty("ProductName")]
        public string ProductName { get; set; }
    }
}
