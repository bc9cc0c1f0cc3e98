/*
 * One tax rate entry from JSON. Rate and Value are both strings as sent, and CustomProperties is a
 * dictionary that stays null when the key is absent.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace NOP_Commerce.Models
{
    [JsonObject]
    public class TaxRates
    {
        [JsonProperty("Rate")]
        public string Rate { get; set; }

        [JsonProperty("Value")]
        public string Value { get; set; }

        [JsonProperty("CustomProperties")]
        public Dictionary<string, string> CustomProperties { get; set; }
    }
}
