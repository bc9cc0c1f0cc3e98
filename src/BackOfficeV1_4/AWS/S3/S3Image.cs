/*
 * Key and link for one stored image, serialized under its property names.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BackOfficeV1_4.AWS.S3
{
    [JsonObject("S3Image")]
    public class S3Image
    {
        [JsonProperty("s3ImageKey")]
        public string s3ImageKey { get; set; }

        [JsonProperty("imagePublicUrl")]
        public string imagePublicUrl { get; set; }

        /// <summary>
        /// Json.NET default settings write null properties as null values.
        /// </summary>
        public string JSONStringify()
        {
            return JsonConvert.SerializeObject(this).ToString();

        }
    }
}
