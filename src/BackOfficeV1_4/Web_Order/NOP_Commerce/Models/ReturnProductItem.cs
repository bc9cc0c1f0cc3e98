/*
 * One returned line: order item id, product id, product name, an int quantity and a decimal price,
 * each under the key of the same name.
 */
using Newtonsoft.Json;

namespace BackOfficeV1_4.Web_Order.NOP_Commerce.Models
{
    [JsonObject("ReturnProductItem")]
    public class ReturnProductItem
    {
        [JsonProperty("OrderItemId")]
        public int OrderItemId { get; set; }

        [JsonProperty("ProductId")]
        public int ProductId { get; set; }

        [JsonProperty("ProductName")]
        public string ProductName { get; set; }

        [JsonProperty("Quantity")]
        public int Quantity { get; set; }

        [JsonProperty("Price")]
        public decimal Price { get; set; }
    }
}
