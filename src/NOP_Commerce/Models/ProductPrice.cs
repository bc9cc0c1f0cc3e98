using System.Collections.Generic;
using Newtonsoft.Json;

namespace NOP_Commerce.Models
{
    /// <summary>
    /// Price block of a product.
    /// </summary>
    [JsonObject]
    public class ProductPrice
    {
        private Dictionary<string, string> _customProperties;

        /// <summary>
        /// A null old price is left out of the JSON written by this class.
        /// </summary>
        [JsonProperty("OldPrice", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string OldPrice { get; set; }

        [JsonProperty("Price")]
        public string Price { get; set; }

        /// <summary>
        /// Numeric price, next to the formatted Price text.
        /// </summary>
        [JsonProperty("PriceValue")]
        public decimal PriceValue { get; set; }

        [JsonProperty("CustomProperties")]
        public Dictionary<string, string> CustomProperties 
        { 
          // When unset, a new dictionary is created on first read and stored, so entries added to
          // it are kept.
          get => _customProperties ?? (_customProperties = new Dictionary<string, string>());
          set => _customProperties = value;
        }
    }
}
