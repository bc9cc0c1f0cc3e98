/*
 * JSON wrapper whose "images" array deserializes into a list of S3Image records, each a key and a
 * link.
 */
using BackOfficeV1_4.AWS.S3;
using BackOfficeV1_4.AWS.S3.Models;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Resources;

namespace BackOfficeV1_4.AWS.S3.Models
{
    [JsonObject]
    public class ImageJSON
    {
        [JsonProperty("images")]
        public List<S3Image> images { get; set; }
    }
}
