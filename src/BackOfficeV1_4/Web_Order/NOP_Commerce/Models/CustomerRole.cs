/*
 * Newtonsoft.Json shape for a customer role: an int Id, a name and a system name, two bool flags
 * and an int product id, each bound to the key of the same name.
 */
using Newtonsoft.Json;

namespace BackOfficeV1_4.Web_Order.NOP_Commerce.Models
{
    [JsonObject("CustomerRole")]
    public class CustomerRole
    {
        [JsonProperty("Id")]
        public int Id { get; set; }
        [JsonProperty("Name")]
        public string Name { get; set; }
        [JsonProperty("Active")]
        public bool Active { get; set; }
        [JsonProperty("FreeShipping")]
        public bool FreeShipping { get; set; }
        [JsonProperty("PurchasedWithProductId")]
        public int PurchasedWithProductId { get; set; }
        [JsonProperty("SystemName")]
        public string SystemName { get; set; }
    }
}
