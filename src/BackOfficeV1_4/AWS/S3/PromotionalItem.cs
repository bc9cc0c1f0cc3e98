/*
 * One promotion as a JSON record: an id, a description, an image link and three flags for being
 * active and for service or sales orders. Every key is spelled like its property, and absent flags
 * read as false.
 */
using Newtonsoft.Json;

namespace BackOfficeV1_4.AWS.S3
{
    [JsonObject("PromotionalItem")]
    public class PromotionalItem
    {
        [JsonProperty("PromotionId")]
        public string PromotionId { get; set; }
        [JsonProperty("Description")]
        public string Description { get; set; }
        [JsonProperty("PromotionImageUrl")]
        public string PromotionImageUrl { get; set; }
        [JsonProperty("IsActive")]
        public bool IsActive { get; set; }
        [JsonProperty("IsServiceOrder")]
        public bool IsServiceOrder { get; set; }
        [JsonProperty("IsSalesOrder")]
        public bool IsSalesOrder { get; set; }
    }
}
