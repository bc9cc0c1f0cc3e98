/*
 * Quantity-tier price for a product. CustomerId and CustomerRoleId are nullable and, under default
 * Newtonsoft settings, are written as null when unset.
 */
using Newtonsoft.Json;

namespace BackOfficeV1_4.Web_Order.NOP_Commerce.Models
{
    [JsonObject("TierPrice")]
    public class TierPrice
    {
        [JsonProperty("ProductId")]
        public int ProductId { get; set; }

        [JsonProperty("Quantity")]
        public int Quantity { get; set; }

        [JsonProperty("Price")]
        public decimal Price { get; set; }

        [JsonProperty("CustomerId")]
        public int? CustomerId { get; set; }

        [JsonProperty("CustomerRoleId")]
        public int? CustomerRoleId { get; set; }
    }
}
