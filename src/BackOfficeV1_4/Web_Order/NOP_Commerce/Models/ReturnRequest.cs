/*
 * Envelope with an int Status and a message, plus Orders, each a ReturnProduct holding its
 * ReturnProductItem lines.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace BackOfficeV1_4.Web_Order.NOP_Commerce.Models
{
    [JsonObject("ReturnRequest")]
    public class ReturnRequest
    {
        [JsonProperty("Status")]
        public int Status { get; set; }

        [JsonProperty("Orders")]
        public List<ReturnProduct> Orders { get; set; }

        [JsonProperty("ResponseMessage")]
        public string ResponseMessage { get; set; }
    }
}
