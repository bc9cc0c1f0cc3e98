/*
 * Newtonsoft.Json shape of one attribute combination for a product: stock, SKU, part number, an
 * overridden price and a picture id. Property names and keys match one to one.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace BackOfficeV1_4.Web_Order.NOP_Commerce.Models
{
    public class ProductAttributeCombination
    {
        [JsonProperty("CombinationName")]
        public string CombinationName { get; set; }

        [JsonProperty("ProductId")]
        public int ProductId { get; set; }

        [JsonProperty("StockQuantity")]
        public int StockQuantity { get; set; }

        /// <summary>
        /// Nullable, so null stays distinct from an explicit false.
        /// </summary>
        [JsonProperty("AllowOutOfStockOrders")]
        public bool? AllowOutOfStockOrders { get; set; }

        [JsonProperty("Sku")]
        public string Sku { get; set; }

        [JsonProperty("ManufacturerPartNumber")]
        public string ManufacturerPartNumber { get; set; }

        /// <summary>
        /// Typed as object, so any JSON value is kept without a fixed type and must be inspected
        /// before use.
        /// </summary>
        [JsonProperty("Gtin")]
        public object Gtin { get; set; }

        [JsonProperty("OverriddenPrice")]
        public decimal OverriddenPrice { get; set; }

        [JsonProperty("NotifyAdminForQuantityBelow")]
        public int NotifyAdminForQuantityBelow { get; set; }

        [JsonProperty("PictureId")]
        public int PictureId { get; set; }

        [JsonProperty("Id")]
        public int Id { get; set; }

        [JsonProperty("CustomProperties")]
        public Dictionary<string, string> CustomProperties { get; set; }
    }
}
