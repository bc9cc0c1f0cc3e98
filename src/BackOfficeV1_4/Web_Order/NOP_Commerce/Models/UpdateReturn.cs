/*
 * Json.NET model of a return request update that holds the return and order ids, the affected
 * order lines and the status as free text.
 */
using System.Collections.Generic;
using NOP_Commerce.Models;
using Newtonsoft.Json;

namespace BackOfficeV1_4.Web_Order.NOP_Commerce.Models
{
    [JsonObject("UpdateReturn")]
    public class UpdateReturn
    {
        [JsonProperty("ReturnRequestId")]
        public int ReturnRequestId { get; set; }

        [JsonProperty("OrderId")]
        public int OrderId { get; set; }

        /// <summary>
        /// This list is never initialized here, so it stays null until it is assigned or
        /// deserialized.
        /// </summary>
        [JsonProperty("OrderItems")]
        public List<global::NOP_Commerce.Models.OrderItem> OrderItems { get; set; }

        [JsonProperty("ReturnRequestStatus")]
        public string ReturnRequestStatus { get; set; }
    }
}
