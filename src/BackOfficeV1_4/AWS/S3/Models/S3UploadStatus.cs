/*
 * Outcome of fetching one image: its key, link, an error text and a small thumbnail.
 */
using Newtonsoft;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Drawing;

namespace BackOfficeV1_4.AWS.S3.Models
{
    public class S3UploadStatus
    {

        public string S3ImageKey { get; set; }
        public string imagePublicUrl { get; set; }
        public string Error { get; set; }
        public Image ThumbNail { get; set; }
        /// <summary>
        /// Only the key and link survive, because they pass through S3Image's serializer and come
        /// out as s3ImageKey and imagePublicUrl.
        /// </summary>
        public JObject ToJSON()
        {
            return JObject.Parse(new S3Image{ imagePublicUrl = this.imagePublicUrl, s3ImageKey = this.S3ImageKey}.JSONStringify());
        }
    }
}
