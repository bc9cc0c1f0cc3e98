/*
 * Data classes for store, order, child-product and attribute payloads, laid out as nested arrays
 * of plain auto-properties with no logic or shared state. A Stores_Info wraps Store_Info entries.
 * An Order fans out into arrays for customer, addresses, methods, status, totals, discounts and
 * products, and OrderStatus leads on to history and refund records. Children and itemImage
 * describe a record tied to a parent, with images, combinations and conditional prices. Many
 * single facts, such as an order's customer or currency, are typed as arrays, so a reader must
 * pick an element and allow for null or empty arrays; most scalars are strings to be parsed.
 */
namespace BackOfficeV1_4.Web_Order.Api2Cart.Json {
    using System.Collections.Generic;
    using System.Xml.Serialization;

    #pragma warning disable 1591

        /// <summary>
        /// Top-level wrapper whose only member is the store_info array.
        /// </summary>
        public class Stores_Info {
            
            public Store_Info[] store_info { get; set; }
        }
        
        /// <summary>
        /// store_id is the only integer key; price, flags and units stay strings. currency reuses
        /// OrderCurrency, additional_fields reuses Additional_Attributes, and special_price reuses
        /// the Special_Price class from the variant classes, so changing any of those changes this
        /// payload too.
        /// </summary>
        public class Store_Info
        {
            
            public int store_id { get; set; }
            
            public string name { get; set; }
            
            public string description { get; set; }
            
            public string short_description { get; set; }
            
            public string url { get; set; }
            
            public string price { get; set; }
            
            public Special_Price[] special_price { get; set; }
            
            public string discounts { get; set; }
            
            public string avail_sale { get; set; }
            
            public string avail_view { get; set; }
            
            public string tax_class_id { get; set; }
            
            public string visibility { get; set; }
            
            public string status { get; set; }
            
            public string language { get; set; }
            
            public OrderCurrency[] currency { get; set; }
            
            public string timezone { get; set; }
            
            public string country { get; set; }
            
            public string root_category_id { get; set; }
            
            public string multi_store_url { get; set; }
            
            public string active { get; set; }
            
            public string weight_unit { get; set; }
            
            public string dimension_unit { get; set; }
            
            public string prices_include_tax { get; set; }
            
            public Additional_Attributes[] additional_fields { get; set; }
            public  Carrier_Info[] carrier_info { get; set; }


            public Store_Owner_Info[] store_owener_info { get; set; }

            /// <summary>
            /// This is two levels deep: each Shipping_Zones element wraps a shipping_zone array of
            /// id, code and country entries.
            /// </summary>
            public Shipping_Zones[] shipping_zones { get; set; }

        }

        public class Tax_Rates
        {
            
            public Tax_Rate[] tax_rate { get; set; }
        }
        
        public class Order
        {
            /// <summary>
            /// id and order_id are separate long values, and nothing here keeps them equal, so code
            /// keyed on one cannot assume the other.
            /// </summary>
            public long id { get; set; }
            public long order_id { get; set; }
            public OrderCustomer[] customer { get; set; }
            public string create_at { get; set; }
            public OrderCurrency[] currency { get; set; }
            public Shipping_Address[] shipping_address { get; set; }
            /// <summary>
            /// Billing data reuses the Shipping_Address shape, so both address arrays carry the
            /// same fields.
            /// </summary>
            public Shipping_Address[] billing_address { get; set; }
            public payment_method[] payment_method { get; set; }
            /// <summary>
            /// Shipping method reuses the payment_method class, so each entry carries only a name.
            /// </summary>
            public payment_method[] shipping_method { get; set; }
            public OrderStatus[] status { get; set; }
            public OrderTotals[] totals { get; set; }
            /// <summary>
            /// total (OrderTotal, the ex-tax breakdown) and totals are separate members of
            /// different types, each bound to its own key.
            /// </summary>
            public OrderTotal[] total { get; set; }
            public OrderDiscount[] discounts { get; set; }
            public OrderProducts[] order_products { get; set; }
            public string modified_at { get; set; }
            public string finished_time { get; set; }
            public string comment { get; set; }
            /// <summary>
            /// store_id is a string here but an int in Store_Info, so matching an order to its
            /// store needs a conversion, e.g. "12" parsed to 12.
            /// </summary>
            public string store_id { get; set; }
            public string store_Key { get; set; }
            public string apiStoreName { get; set; }
        }
        
        /// <summary>
        /// Currency descriptor shared by orders and stores; rate is text and must be parsed before
        /// it can be used in arithmetic.
        /// </summary>
        public class OrderCurrency
        {
            
            public string name { get; set; }
            
            public string code { get; set; }
            
            public string iso3 { get; set; }
            
            public string symbol { get; set; }
            
            public string symbol_left { get; set; }
            
            public string symbol_right { get; set; }
            
            public string rate { get; set; }
        }

        /// <summary>
        /// value is decimal, but type is free text, so this class does not fix whether value is an
        /// amount or a percentage.
        /// </summary>
        public class OrderDiscount
        {
            
            public string code { get; set; }
            
            public decimal value { get; set; }
            
            public string type { get; set; }
        }
        
        public class AddressCountry
        {
            
            public string code2 { get; set; }
            
            public string code3 { get; set; }
            
            public string name { get; set; }
        }
        
        public class AddressState
        {
            
            public string code { get; set; }
            
            public string name { get; set; }
        }


        
        /// <summary>
        /// Used for both payment_method and shipping_method on Order; it holds only a name.
        /// </summary>
        public class payment_method
        {
            
            public string name { get; set; }
        }
        
        /// <summary>
        /// history and refund_info hang off the status rather than the order itself, so status
        /// changes and refunds are read through Order.status.
        /// </summary>
        public class OrderStatus
        {
            
            public string id { get; set; }

            public string name { get; set; }
            /// <summary>
            /// This is two levels deep: each OrderHistory wraps its own history array of
            /// OrderHistoryHistory entries.
            /// </summary>
            public  OrderHistory[] history { get; set; }

            public Refund_Info[] refund_info { get; set; }
        }

        /// <summary>
        /// Money fields are decimal here, unlike the string amounts in OrderTotal, so refunds can
        /// be summed directly; time and comment stay text.
        /// </summary>
        public class Refund_Info
        {
            
            public decimal shipping { get; set; }
            
            public decimal fee { get; set; }
            
            public decimal total_refunded { get; set; }
            
            public decimal tax { get; set; }
            
            public string time { get; set; }
            
            public string comment { get; set; }
            
            /// <summary>
            /// This is two levels deep again: each Refunded_Items element wraps an items array of
            /// Refunded_ItemsItem lines.
            /// </summary>
            public Refunded_Items[] refunded_items { get; set; }
        }
        
        public class Refunded_Items
        {
            
            public Refunded_ItemsItem[] items { get; set; }
        }
        
        /// <summary>
        /// One refunded line: product_id and variant_id are text ids, qty is an int count and
        /// refund is a decimal amount.
        /// </summary>
        public class Refunded_ItemsItem
        {
            
            public string product_id { get; set; }
            
            public string variant_id { get; set; }
            
            public int qty { get; set; }
            
            public decimal refund { get; set; }
        }
        
        public class OrderHistory
        {
            
            public OrderHistoryHistory[] history { get; set; }
        }
        
        public class OrderHistoryHistory
        {
            
            public string id { get; set; }
            
            public string name { get; set; }
            
            public string modified_time { get; set; }
            
            public string notify { get; set; }
            
            public string comment { get; set; }
        }
        
        /// <summary>
        /// All amounts are strings. For example, a total of "105.50" has to be parsed before it can
        /// be compared with a decimal such as Refund_Info.total_refunded.
        /// </summary>
        public class OrderTotal
        {
            
            public string subtotal_ex_tax { get; set; }
            
            public string wrapping_ex_tax { get; set; }
            
            public string shipping_ex_tax { get; set; }
            
            public string total_discount { get; set; }
            
            public string total_tax { get; set; }
            
            public string total { get; set; }
            
            /// <summary>
            /// The tax and discount splits that the top-level fields leave out are in this array.
            /// </summary>
            public OrderTotalAdditional[] additional_attributes { get; set; }
        }
        
        public class OrderTotalAdditional
        {
            
            public string shipping_discount_ex_tax { get; set; }
            
            public string subtotal_discount_ex_tax { get; set; }
            
            public string subtotal_tax { get; set; }
            
            public string wrapping_tax { get; set; }
            
            public string shipping_tax { get; set; }
        }
        
        /// <summary>
        /// Wrapper whose product array holds the order lines.
        /// </summary>
        public class OrderProducts
        {
            
            public OrderProduct[] product { get; set; }
        }
        
        /// <summary>
        /// Record tied to another by parent_id that repeats catalog fields as strings. images,
        /// combination and advanced_price are arrays, and additional_fields and custom_fields are
        /// open string-to-string maps.
        /// </summary>
        public class Children
        {
            
            public string id { get; set; }
            
            public string parent_id { get; set; }
            
            public string sku { get; set; }
            
            public string upc { get; set; }
            
            public string ean { get; set; }
            
            public string mpn { get; set; }
            
            public string gtin { get; set; }
            
            public string sort_order { get; set; }
            
            public string created_time { get; set; }
            
            public string modfied_time { get; set; }
            
            public string name { get; set; }
            
            public string short_description { get; set; }
            
            public string full_description { get; set; }
            
            /// <summary>
            /// Uses itemImage, not ImagesItem, so these image dates come as Create_At objects.
            /// </summary>
            public itemImage[] images { get; set; }
           
            /// <summary>
            /// Reuses Combination from the variant classes to name the option and value ids of this
            /// record.
            /// </summary>
            public Combination[] combination { get; set; }
            
            public string default_price { get; set; }
            
            public string list_price { get; set; }
            
            public string wholesale_price { get; set; }
            
            /// <summary>
            /// Each entry is a conditional price with a group, a starting quantity and Create_At
            /// start and expire times.
            /// </summary>
            public Advanced_Price[] advanced_price { get; set; }
            
            public string tax_class_id { get; set; }
            
            public string avail_for_sale { get; set; }
            
            public string allow_backorders { get; set; }
            
            public string in_stock { get; set; }
            
            public string manage_stock { get; set; }
            
            public string inventory_level { get; set; }
            
            public string min_quantity { get; set; }
            
            public string default_qty_in_pack { get; set; }
            
            public string is_qty_in_pack_fixed { get; set; }
            
            public string weight_unit { get; set; }
            
            public string weight { get; set; }
            
            public string dimensions_unit { get; set; }
            
            public string width { get; set; }
            
            public string height { get; set; }
            
            public string length { get; set; }
            
            /// <summary>
            /// Both maps are null until assigned, so lookups need a null check first.
            /// </summary>
            public Dictionary<string, string> additional_fields { get; set; }
            
            public Dictionary<string, string> custom_fields { get; set; }
        }
        
        /// <summary>
        /// Image record whose create_at and modified_at are Create_At pairs of value and format
        /// rather than plain strings.
        /// </summary>
        public class itemImage
        {
            
            public string id { get; set; }
            
            public string http_path { get; set; }
            
            public string file_name { get; set; }
            
            public string mime_type { get; set; }
            
            public string size { get; set; }
            
            public Create_At create_at { get; set; }
            
            public Create_At modified_at { get; set; }
            
            public string alt { get; set; }
            
            public string avail { get; set; }
            
            public string sort_order { get; set; }
            
            public string type { get; set; }
            
            public Dictionary<string, string> additional_fields { get; set; }
            
            public Dictionary<string, string> custom_fields { get; set; }
        }
        
        /// <summary>
        /// Timestamp kept as its raw value plus the format text; turning it into a date is left to
        /// the reader. itemImage and Advanced_Price both use it.
        /// </summary>
        public class Create_At
        {
            
            public string value { get; set; }
            
            public string format { get; set; }
            
            public Dictionary<string, string> additional_fields { get; set; }
            
            public Dictionary<string, string> custom_fields { get; set; }
        }
        
        public class Advanced_Price
        {
            
            public string id { get; set; }
            
            public string value { get; set; }
            
            public string avail { get; set; }
            
            public string group_id { get; set; }
            
            public string quantity_from { get; set; }
            
            public Create_At start_time { get; set; }
            
            public Create_At expire_time { get; set; }
            
            public Dictionary<string, string> additional_fields { get; set; }
            
            public Dictionary<string, string> custom_fields { get; set; }
        }
        
        /// <summary>
        /// Mixes definition fields (code, type, required, values, default_values) with fields tied
        /// to one product and store (product_id, store_id, lang_id, value).
        /// </summary>
        public class Attributes
        {
            
            public string attribute_id { get; set; }
            
            public string code { get; set; }
            
            public string type { get; set; }
            
            public string name { get; set; }
            
            public string[] default_values { get; set; }
            
            public string position { get; set; }
            
            public string visible { get; set; }
            
            public string required { get; set; }
            
            public string system { get; set; }
            
            public AttributeValue[] values { get; set; }
            
            public string lang_id { get; set; }
            
            public string store_id { get; set; }
            
            public string value { get; set; }
            
            public string attribute_group { get; set; }
            
            public string product_id { get; set; }
            
            /// <summary>
            /// Reuses Additional_Attributes, the same class Store_Info exposes as
            /// additional_fields.
            /// </summary>
            public Additional_Attributes[] additional_attributes { get; set; }
            
            public Dictionary<string, string> additional_fields { get; set; }
            
            public Dictionary<string, string> custom_fields { get; set; }
        }
        
        /// <summary>
        /// Every flag here is a string, not a bool, so tests compare text rather than reading a
        /// boolean.
        /// </summary>
        public class Additional_Attributes
        {
            
            public string is_global { get; set; }

            public string apply_to { get; set; }

            public string note { get; set; }
            
            public string is_unique { get; set; }
            
            public string is_searchable { get; set; }
            public string is_filterable { get; set; }

            public string is_comparable { get; set; }
            
            public string is_filterable_in_search { get; set; }
            
            public string is_visible_in_advanced_search { get; set; }
            
            public string is_used_for_promo_rules { get; set; }
            
            public string is_used_for_price_rules { get; set; }
            
            public string is_html_allowed_on_front { get; set; }
            
            public string is_configurable { get; set; }
            
            public string used_for_sort_by { get; set; }
            
            public string used_in_product_listing { get; set; }
        }

        /// <summary>
        /// active is a real bool, unlike the string flags elsewhere in these classes.
        /// </summary>
        public class Carrier_Info
        {
            public string id { get; set; }

            public string name { get; set; }

            public bool active { get; set; }

        }

        /// <summary>
        /// Wrapper for the shipping_zone array, reached through Store_Info.shipping_zones.
        /// </summary>
        public class Shipping_Zones
        {
            public Shipping_Zone[] shipping_zone { get; set; }
        }

        public class Shipping_Zone
        {
            public string id { get; set; }

            public string code { get; set; }

            public string country { get; set; }
        }

    #pragma warning restore 1591
}
