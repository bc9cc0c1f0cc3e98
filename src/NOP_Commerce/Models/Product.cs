/*
 * Holds one product as bound from JSON, with nested price, tier price, picture, review summary,
 * attribute, category and manufacturer models. Every property sets DefaultValueHandling.Ignore. So
 * when serializing, Json.NET leaves out any property equal to its type's default: null references,
 * a null Id, ProductType 0, a false MarkAsNew or UseMultiWarehouses, and a StockQuantity of 0.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

using BackOfficeV1_4.Web_Order.NOP_Commerce.Models;

namespace NOP_Commerce.Models
{
    [JsonObject]
    public class Product
    {
        /// <summary>
        /// Nullable, so only a null Id is left out; an Id of 0 is written, because the default of
        /// int? is null.
        /// </summary>
        [JsonProperty(PropertyName = "Id", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? Id { get; set; }

        [JsonProperty("Name", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty("ShortDescription", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ShortDescription { get; set; }

        [JsonProperty("FullDescription", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string FullDescription { get; set; }

        [JsonProperty("SeName", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SeName { get; set; }

        [JsonProperty("Sku", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Sku { get; set; }

        [JsonProperty("ProductGuid",
        DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ProductGuid { get; set; }

        /// <summary>
        /// A ProductType of 0 is left out when serializing, while any other value such as 5 is
        /// written.
        /// </summary>
        [JsonProperty("ProductType",
        DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int ProductType { get; set; }

        /// <summary>
        /// A false MarkAsNew is not written, so a receiver sees no key rather than false;
        /// UseMultiWarehouses follows the same rule.
        /// </summary>
        [JsonProperty("MarkAsNew",
        DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool MarkAsNew { get; set; }

        [JsonProperty("ProductPrice",
        DefaultValueHandling = DefaultValueHandling.Ignore)]
        public ProductPrice ProductPrice { get; set; }

        [JsonProperty("TierPrice",
        DefaultValueHandling = DefaultValueHandling.Ignore)]
        public TierPrice TierPrice { get; set; }

        [JsonProperty("DefaultPictureModel",
        DefaultValueHandling = DefaultValueHandling.Ignore)]
        public Structural.PictureModel DefaultPictureModel { get; set; }

        /// <summary>
        /// Lists of object, so the entries here and in AssociatedProducts and
        /// ProductWarrentyInventory bind as untyped JSON values.
        /// </summary>
        [JsonProperty("SpecificationAttributeModels",
        DefaultValueHandling = DefaultValueHandling.Ignore)]
        public List<object> SpecificationAttributeModels { get; set; }

        [JsonProperty("ParentGroupProduct",
        DefaultValueHandling = DefaultValueHandling.Ignore)]
        public ParentGroupProduct ParentGroupProduct { get; set; }

        [JsonProperty("ReviewOverviewModel",
        DefaultValueHandling = DefaultValueHandling.Ignore)]
        public ReviewOverviewModel ReviewOverviewModel { get; set; }

        [JsonProperty("AssociatedProducts",
        DefaultValueHandling = DefaultValueHandling.Ignore)]
        public List<object> AssociatedProducts { get; set; }

        [JsonProperty("ProductAttribute",
        DefaultValueHandling = DefaultValueHandling.Ignore)]
        public List<ProductAttribute> ProductAttribute { get; set; }

        [JsonProperty("ProductAttributeCombination",
        DefaultValueHandling = DefaultValueHandling.Ignore)]
        public List<ProductAttributeCombination> ProductAttributeCombination { get; set; }

        [JsonProperty("UseMultiWarehouses",
        DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool UseMultiWarehouses { get; set; }

        [JsonProperty("ProductWarrentyInventory",
        DefaultValueHandling = DefaultValueHandling.Ignore)]
        public List<object> ProductWarrentyInventory { get; set; }

        [JsonProperty("ProductCategory",
        DefaultValueHandling = DefaultValueHandling.Ignore)]
        public List<Category> ProductCategory { get; set; }

        /// <summary>
        /// The key ProductManfacturer is spelled as written, and renaming the property does not
        /// change it while the attribute stays.
        /// </summary>
        [JsonProperty("ProductManfacturer",
        DefaultValueHandling = DefaultValueHandling.Ignore)]
        public List<Manufacturer> ProductManfacturer { get; set; }

        /// <summary>
        /// A stock of 0 is not written, so a receiver sees the key missing rather than 0.
        /// </summary>
        [JsonProperty("StockQuantity",
        DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int StockQuantity { get; set; }

        /// <summary>
        /// A plain dictionary here, whereas Shipment uses the CustomProperties class for the same
        /// key.
        /// </summary>
        [JsonProperty("CustomProperties",
        DefaultValueHandling = DefaultValueHandling.Ignore)]
        public Dictionary<string, string> CustomProperties { get; set; }
    }
}
