/*
 * Holds one order as bound from JSON: status and shipping details, addresses, payment fields,
 * money amounts as strings, and lists of shipments, tax rates, gift cards, items and notes. The
 * lists sit behind private fields, and their getters never return null. Shipments, TaxRates and
 * Items store the empty list they create. GiftCards and OrderNotes hand back a new list on each
 * read while their field is null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace NOP_Commerce.Models
{
    [JsonObject]
    public class Order
    {
        /// <summary>
        /// Backing fields for the list properties below; each stays null until set, or, for three
        /// of them, until first read.
        /// </summary>
        private List<Shipment> _shipments;
        private List<TaxRates> _taxRates;
        private List<GiftCard> _giftCards;
        private List<OrderItem> _orderItems;
        private List<Notes> _orderNotes;

        [JsonProperty("PrintMode")]
        public bool PrintMode { get; set; }

        [JsonProperty("PdfInvoiceDisabled")]
        public bool PdfInvoiceDisabled { get; set; }

        [JsonProperty("CustomOrderNumber")]
        public int CustomOrderNumber { get; set; }

        /// <summary>
        /// A string, unlike Customer.CreatedOn, so the date is kept and written back in whatever
        /// text form the JSON holds.
        /// </summary>
        [JsonProperty("CreatedOn")]
        public string CreatedOn { get; set; }

        [JsonProperty("OrderStatus")]
        public string OrderStatus { get; set; }

        [JsonProperty("IsReOrderAllowed")]
        public bool IsReOrderAllowed { get; set; }

        [JsonProperty("IsReturnRequestAllowed")]
        public bool IsReturnRequestAllowed { get; set; }

        [JsonProperty("IsShippable")]
        public bool IsShippable { get; set; }

        [JsonProperty("PickupInStore")]
        public bool PickupInStore { get; set; }

        [JsonProperty("PickupAddress")]
        public Address PickupAddress { get; set; }

        [JsonProperty("ShippingStatus")]
        public string ShippingStatus { get; set; }

        [JsonProperty("ShippingAddress")]
        public Address ShippingAddress { get; set; }

        [JsonProperty("ShippingMethodName")]
        public string ShippingMethodName { get; set; }

        [JsonProperty("ShippingMethodId")]
        public string ShippingMethodId { get; set; }

        /// <summary>
        /// When unset, the first read creates and stores an empty list, so items added to it are kept.
        /// </summary>
        [JsonProperty("Shipments")]
        public List<Shipment> Shipments
        {
            get { return _shipments ?? (_shipments = new List<Shipment>()); }
            set { _shipments = value; }
        }

        [JsonProperty("BillingAddress")]
        public Address BillingAddress { get; set; }

        /// <summary>Text, as a VAT number may carry a country prefix.</summary>
        [JsonProperty("VatNumber")]
        public string VatNumber { get; set; }

        [JsonProperty("PaymentMethod")]
        public string PaymentMethod { get; set; }

        [JsonProperty("PaymentMethodStatus")]
        public string PaymentMethodStatus { get; set; }

        [JsonProperty("CanRepostProcessPayment")]
        public bool CanRepostProcessPayment { get; set; }

        /// <summary>
        /// The money amounts from here on are strings as sent, so any arithmetic on them needs
        /// parsing first.
        /// </summary>
        [JsonProperty("OrderSubtotal")]
        public string OrderSubtotal { get; set; }

        [JsonProperty("OrderSubtotalDiscount")]
        public string OrderSubtotalDiscount { get; set; }

        [JsonProperty("OrderShipping")]
        public string OrderShipping { get; set; }

        [JsonProperty("PaymentAdditionalFee")]
        public string PaymentAdditionalFee { get; set; }

        [JsonProperty("CheckoutAttributeInfo")]
        public string CheckoutAttributeInfo { get; set; }

        [JsonProperty("PricesIncludeTax")]
        public bool PricesIncludeTax { get; set; }

        [JsonProperty("DisplayTaxShippingInfo")]
        public bool DisplayTaxShippingInfo { get; set; }

        [JsonProperty("Tax")]
        public string Tax { get; set; }

        /// <summary>
        /// Same rule as Shipments: the empty default is created on first read and kept.
        /// </summary>
        [JsonProperty("TaxRates")]
        public List<TaxRates> TaxRates
        {
            get { return _taxRates ?? (_taxRates = new List<TaxRates>()); }
            set { _taxRates = value; }
        }

        [JsonProperty("DisplayTax")]
        public bool DisplayTax { get; set; }

        [JsonProperty("DisplayTaxRates")]
        public bool DisplayTaxRates { get; set; }

        [JsonProperty("OrderTotalDiscount")]
        public string OrderTotalDiscount { get; set; }

        /// <summary>
        /// Nullable, so a missing or null value stays null instead of becoming 0 as the other int
        /// fields do.
        /// </summary>
        [JsonProperty("RedeemedRewardPoints")]
        public int? RedeemedRewardPoints { get; set; }

        [JsonProperty("RedeemedRewardPointsAmount")]
        public string RedeemedRewardPointsAmount { get; set; }

        [JsonProperty("OrderTotal")]
        public string OrderTotal { get; set; }

        /// <summary>
        /// Unlike Shipments, this getter does not store the empty list it makes while _giftCards is
        /// null, so items added to that list are not kept; only the setter fills the field.
        /// </summary>
        [JsonProperty("GiftCards")]
        public List<GiftCard> GiftCards
        {
            get { return _giftCards ?? new List<GiftCard>(); }
            set { _giftCards = value; }
        }

        [JsonProperty("ShowSku")]
        public bool ShowSku { get; set; }

        /// <summary>
        /// Get-only, so callers, and Json.NET, which fills a get-only collection through its
        /// getter, can only add to the list stored in _orderItems.
        /// </summary>
        [JsonProperty("Items")]
        public List<OrderItem> Items => _orderItems ?? (_orderItems = new List<OrderItem>());

        /// <summary>
        /// Same rule as GiftCards: while _orderNotes is null, each read returns a new empty list
        /// that is not stored.
        /// </summary>
        [JsonProperty("OrderNotes")]
        public List<Notes> OrderNotes
        {
            get { return _orderNotes ?? new List<Notes>(); }
            set { _orderNotes = value; }
        }

        [JsonProperty("ShowVendorName")]
        public bool ShowVendorName { get; set; }

        [JsonProperty("Id")]
        public int Id { get; set; }

        /// <summary>
        /// Typed object, so any JSON shape binds here, unlike Product's dictionary and Shipment's
        /// CustomProperties class.
        /// </summary>
        [JsonProperty("CustomProperties")]
        public object CustomProperties { get; set; }
    }
}
