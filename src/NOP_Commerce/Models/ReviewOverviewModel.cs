/*
 * Holds a product's review summary as bound from JSON. It carries the product id, rating sum,
 * review count, a flag for allowing customer reviews, and a string dictionary that stays null when
 * its key is missing.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace NOP_Commerce.Models
{
    [JsonObject]
    public class ReviewOverviewModel
    {
        [JsonProperty("ProductId")]
        public int ProductId { get; set; }

        [JsonProperty("RatingSum")]
        public int RatingSum { get; set; }

        [JsonProperty("TotalReviews")]
        public int TotalReviews { get; set; }

        [JsonProperty("AllowCustomerReviews")]
        public bool AllowCustomerReviews { get; set; }

        [JsonProperty("CustomProperties")]
        public Dictionary<string, string> CustomProperties { get; set; }
    }
}
