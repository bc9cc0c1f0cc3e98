/*
 * Json.NET model of one order line sent in an update, with every JSON key named explicitly. Most
 * string properties keep a private field and swap a null for an empty string the first time they
 * are read, so callers and the serializer get "" instead of null. UnitPrice and SubTotal are plain
 * auto-properties that can stay null, and the int ids and counts default to zero when absent.
 */
using Newtonsoft.Json;

namespace BackOfficeV1_4.Web_Order.NOP_Commerce.Models
{
    public class UpdateOrderItem
    {
        private string _orderItemGuid;   
        private string _sku;          
        private string _productId;
        private string _productName;           
        private string _productSeName;
        private string _attributeInfo;
        private string _retailInfo;
        private string _vendorName;

        [JsonProperty("OrderItemGuid")]
        public string OrderItemGuid
        {
            // The assignment inside the null-coalescing expression stores "" in the field, so
            // later reads return that same value and a null set through the setter turns into ""
            // on its next read.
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
        /// Prices are carried as text with no null substitution, so unlike the other strings they
        /// serialize as null when unset.
        /// </summary>
        [JsonProperty("UnitPrice")]
        public string UnitPrice { get; set; }

        [JsonProperty("SubTotal")]
        public string SubTotal { get; set; }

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

        /// <summary>
        /// An absent "Id" in the incoming JSON leaves this at 0.
        /// </summary>
        [JsonProperty("Id")]
        public int Id { get; set; }
    }
}
