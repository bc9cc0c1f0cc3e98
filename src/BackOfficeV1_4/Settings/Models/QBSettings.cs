/*
 * Settings record holding one file name under the JSON key "FileName".
 */
using Newtonsoft;
using Newtonsoft.Json;

namespace BackOfficeV1_4.Settings.Models
{
    [JsonObject("QBSettings")]
    public class QBSettings
    {
        [JsonProperty("FileName")]
        public string FileName { get; set; }
    }
}
