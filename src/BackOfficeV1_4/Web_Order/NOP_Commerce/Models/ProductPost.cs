/*
 * Newtonsoft.Json body for creating a product. Every property asks for nulls to be skipped, but
 * that only affects the strings and the two id lists, so the int, bool and decimal members are
 * always written. For example, a post with only Name set still sends ProductType 0, MarkAsNew
 * false, Price 0, StockQuantity 0, ProductTypeId 0 and ManageInventoryMethodId 0.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace BackOfficeV1_4.Web_Order.NOP_Commerce.Models
{
    [JsonObject]
    public class ProductPost
    {
        [JsonProperty("Name", NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty("ProductSeName", NullValueHandling = NullValueHandling.Ignore)]
        public string ProductSeName { get; set; }

        [JsonProperty("ShortDescription", NullValueHandling = NullValueHandling.Ignore)]
        public string ShortDescription { get; set; }

        [JsonProperty("FullDescription", NullValueHandling = NullValueHandling.Ignore)]
        public string FullDescription { get; set; }

        [JsonProperty("Sku", NullValueHandling = NullValueHandling.Ignore)]
        public string Sku { get; set; }

        /// <summary>
        /// ProductType and ProductTypeId are separate keys, and both are always sent.
        /// </summary>
        [JsonProperty("ProductType", NullValueHandling = NullValueHandling.Ignore)]
        public int ProductType { get; set; }

        [JsonProperty("MarkAsNew", NullValueHandling = NullValueHandling.Ignore)]
        public bool MarkAsNew { get; set; }

        [JsonProperty("Price", NullValueHandling = NullValueHandling.Ignore)]
        public decimal Price { get; set; }

        [JsonProperty("StockQuantity", NullValueHandling = NullValueHandling.Ignore)]
        public int StockQuantity { get; set; }

        /// <summary>
        /// A null list drops its key, while an empty list is still written as [].
        /// </summary>
        [JsonProperty("SelectedCategoryIds", NullValueHandling = NullValueHandling.Ignore)]
        public List<int> SelectedCategoryIds { get; set; }

        [JsonProperty("SelectedManufacturersIds", NullValueHandling = NullValueHandling.Ignore)]
        public List<int> SelectedManufacturersIds { get; set; }

        [JsonProperty("ProductTypeId", NullValueHandling = NullValueHandling.Ignore)]
        public int ProductTypeId { get; set; }

        [JsonProperty("ManageInventoryMethodId", NullValueHandling = NullValueHandling.Ignore)]
        public int ManageInventoryMethodId { get; set; }
    }
}
