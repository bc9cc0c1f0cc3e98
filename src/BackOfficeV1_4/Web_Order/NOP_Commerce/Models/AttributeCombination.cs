/*
 * Newtonsoft.Json payload that pairs a product id with attribute ids, mapping ids, a stock count
 * and a SKU.
 */
using Newtonsoft.Json;

namespace BackOfficeV1_4.Web_Order.NOP_Commerce.Models
{
    [JsonObject("AttributeCombination")]
    public class AttributeCombination
    {
        [JsonProperty("ProductId")]
        public int ProductId { get; set; }

        [JsonProperty("AttributeIds")]
        public int[] AttributeIds { get; set; }

        /// <summary>
        /// The JSON key is AttributeMappings, not the property name.
        /// </summary>
        [JsonProperty("AttributeMappings")]
        public int[] AttributeMappingIds { get; set; }

        [JsonProperty("StockQuantity")]
        public int StockQuantity { get; set; }

        [JsonProperty("Sku")]
        public string Sku { get; set; }
    }
}
