/*
 * Newtonsoft.Json body for updating an order: an int id, a list of items and three text fields.
 * Each getter other than OrderId replaces a null backing field with a new empty list or empty
 * string and keeps it. As a result, reads never return null, and serialization writes [] or ""
 * where nothing was set.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;

namespace BackOfficeV1_4.Web_Order.NOP_Commerce.Models
{
    [JsonObject("OrderUpdate")]
    public class OrderUpdate
    {
        [JsonProperty("OrderId")]
        public int OrderId { get; set; }

        /// <summary>
        /// The key is Orderitems, with a lower-case i, while the property is OrderItems.
        /// </summary>
        [JsonProperty("Orderitems")]
        public List<UpdateOrderItem> OrderItems
        {
            get
            {
                return this._orderItems ?? (this._orderItems = new List<UpdateOrderItem>());
            }
            set
            {
                // A null assigned here is not kept for readers: the next get stores and returns a
                // new empty list.
                this._orderItems = value;
            }
        }

        [JsonProperty("DeliveryStatus")]
        public string DeliveryStatus
        {
            get
            {
                return this._deliverystatus ?? (this._deliverystatus = string.Empty);
            }
            set
            {
                this._deliverystatus = value;
            }
        }

        [JsonProperty("PaymentStatus")]
        public string PaymentStatus
        {
            get
            {
                return this._paymentStatus ?? (this._paymentStatus = string.Empty);
            }
            set
            {
                this._paymentStatus = value;
            }
        }

        [JsonProperty("OrderRemarks")]
        public string OrderRemarks
        {
            get
            {
                return this._orderRemarks ?? (this._orderRemarks = string.Empty);
            }
            set
            {
                this._orderRemarks = value;
            }
        }

        private string _orderRemarks;

        private string _deliverystatus;

        private List<UpdateOrderItem> _orderItems;

        private string _paymentStatus;
    }
}
