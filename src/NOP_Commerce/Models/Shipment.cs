/*
 * Holds one shipment from JSON. Its dates are kept as strings, so no date parsing happens here.
 * Its custom properties are a CustomProperties object whose Properties dictionary is created on
 * first read.
 */
using Newtonsoft.Json;

namespace NOP_Commerce.Models
{
    [JsonObject]
    public class Shipment
    {
        [JsonProperty("TrackingNumber")]
        public string TrackingNumber { get; set; }

        [JsonProperty("ShippedDate")]
        public string ShippedDate { get; set; }

        [JsonProperty("DeliveryDate")]
        public string DeliveryDate { get; set; }

        [JsonProperty("Id")]
        public int Id { get; set; }

        [JsonProperty("CustomProperties")]
        public CustomProperties CustomProperties { get; set; }
    }
}
