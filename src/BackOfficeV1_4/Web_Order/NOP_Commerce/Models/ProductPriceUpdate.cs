/*
 * Newtonsoft.Json body that carries only a decimal Price.
 */
using Newtonsoft.Json;

namespace BackOfficeV1_4.Web_Order.NOP_Commerce.Models
{
    [JsonObject]
    public class ProductPriceUpdate
    {
        [JsonProperty("Price")]
        public decimal Price { get; set; }
    }
}
