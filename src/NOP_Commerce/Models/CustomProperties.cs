/*
 * A string-to-string property bag whose get-only Properties creates and stores an empty dictionary
 * on first read, so it never returns null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace NOP_Commerce.Models
{
    [JsonObject]
    public class CustomProperties
    {
        private Dictionary<string, string> _properties;

        [JsonProperty("Properties")]
        public Dictionary<string, string> Properties => _properties ?? (_properties = new Dictionary<string, string>());
    }
}
