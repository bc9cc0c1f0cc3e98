/*
 * Groups the returned items of one order; Returncount is set on its own, and nothing here ties it
 * to the length of Item.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace BackOfficeV1_4.Web_Order.NOP_Commerce.Models
{
    [JsonObject("ReturnProduct")]
    public class ReturnProduct
    {
        [JsonProperty("Returncount")]
        public int Returncount { get; set; }

        [JsonProperty("Item")]
        public List<ReturnProductItem> Item { get; set; }
    }
}
