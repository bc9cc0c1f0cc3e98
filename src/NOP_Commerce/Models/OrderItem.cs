/*
 * Holds one line of an order as bound from JSON. Each string property is backed by a private field
 * whose getter turns null into an empty string and stores it. Reads therefore never return null,
 * and later reads see the same value. A setter still accepts null, and the next read replaces it.
 * ProductId, Quantity, DownloadId, LicenseId and Id are plain ints that default to 0.
 */
using Newtonsoft.Json;

namespace NOP_Commerce.Models
{
    [JsonObject]
    public class OrderItem
    {
        private string _orderItemGuid;
        private string _sku;
        private string _productName;
        private string _productSeName;
        private string _unitPrice;
        private string _subTotal;
        private string _attributeInfo;
        private string _retailInfo;
        private string _vendorName;

        /// <summary>
        /// Json.NET serializes through these getters, so a null field is written as an empty
        /// string, never as null.
        /// </summary>
        [JsonProperty("OrderItemGuid")]
        public string OrderItemGuid
        {
            // Example: after OrderItemGuid = null, the next read returns "" and stores "", so the
            // field is no longer null.
            get { return _orderItemGuid ?? (_orderItemGuid = string.Empty); }
            set { _orderItemGuid = value; }
        }

        [JsonProperty("Sku")]
        public string Sku
        {
            get { return _sku ?? (_sku = string.Empty); }
            set { _sku = value; }
        }

        [JsonProperty("ProductId")]
        public int ProductId { get; set; }

        [JsonProperty("ProductName")]
        public string ProductName
        {
            get { return _productName ?? (_productName = string.Empty); }
            set { _productName = value; }
        }

        [JsonProperty("ProductSeName")]
        public string ProductSeName
        {
            get { return _productSeName ?? (_productSeName = string.Empty); }
            set { _productSeName = value; }
        }

        /// <summary>
        /// UnitPrice and SubTotal are text as sent; nothing here ties SubTotal to UnitPrice times
        /// Quantity.
        /// </summary>
        [JsonProperty("UnitPrice")]
        public string UnitPrice
        {
            get { return _unitPrice ?? (_unitPrice = string.Empty); }
            set { _unitPrice = value; }
        }

        [JsonProperty("SubTotal")]
        public string SubTotal
        {
            get { return _subTotal ?? (_subTotal = string.Empty); }
            set { _subTotal = value; }
        }

        [JsonProperty("Quantity")]
        public int Quantity { get; set; }

        [JsonProperty("AttributeInfo")]
        public string AttributeInfo
        {
            get { return _attributeInfo ?? (_attributeInfo = string.Empty); }
            set { _attributeInfo = value; }
        }

        [JsonProperty("RetailInfo")]
        public string RetailInfo
        {
            get { return _retailInfo ?? (_retailInfo = string.Empty); }
            set { _retailInfo = value; }
        }

        [JsonProperty("VendorName")]
        public string VendorName
        {
            get { return _vendorName ?? (_vendorName = string.Empty); }
            set { _vendorName = value; }
        }

        [JsonProperty("DownloadId")]
        public int DownloadId { get; set; }

        [JsonProperty("LicenseId")]
        public int LicenseId { get; set; }

        [JsonProperty("Id")]
        public int Id { get; set; }
    }
}
