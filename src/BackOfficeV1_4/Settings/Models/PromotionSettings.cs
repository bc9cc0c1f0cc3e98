/*
 * JSON container whose "Promotions" array holds PromotionalItem entries; a missing key leaves the
 * list null rather than empty.
 */
using BackOfficeV1_4.AWS.S3;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace BackOfficeV1_4.Settings.Models
{
    [JsonObject("PromotionSettings")]
    public class PromotionSettings
    {
        [JsonProperty("Promotions")]
        public List<PromotionalItem> Promotions { get; set; }


    }
}
