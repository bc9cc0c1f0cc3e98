/*
 * Newtonsoft.Json body that carries only an int Quantity.
 */
using Newtonsoft.Json;

namespace BackOfficeV1_4.Web_Order.NOP_Commerce.Models
{
    [JsonObject]
    public class ProductQtyUpdate
    {
        [JsonProperty("Quantity")]
        public int Quantity { get; set; }
    }
}
