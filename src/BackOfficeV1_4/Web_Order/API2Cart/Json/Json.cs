/*
 * Plain data classes that hold a decoded API2Cart reply. A2CProductVariant passes each reply text
 * to a2cInterface.Deserialize<Json.response>, then reads return_message and fields of result. One
 * Result type is shared by every call, so it gathers fields for counts, product lists, options,
 * attributes, variants, stores and shipping. Each reply fills only the fields it carries; the rest
 * keep their defaults, which is null, or 0 for the int counts. Product and its option and variant
 * types nest below Result to mirror the reply's tree.
 */
using System.Xml.Serialization;

namespace BackOfficeV1_4.Web_Order.Api2Cart.Json
{
    /// <summary>
    /// Top-level reply shape. A2CProductVariant.Add sets its result to "invalid" when
    /// return_message contains "not supported", even after a variant id was read, so that text
    /// check takes precedence over the id.
    /// </summary>
    public class response
    {

        private int return_codeField;

        private string return_messageField;

        private Result resultField;

        public int return_code
        {
            get
            {
                return this.return_codeField;
            }
            set
            {
                this.return_codeField = value;
            }
        }
        public string return_message
        {
            get
            {
                return this.return_messageField;
            }
            set
            {
                this.return_messageField = value;
            }
        }
        /// <summary>
        /// Holds previous and next as plain strings; nothing in the shown code reads them.
        /// </summary>
        public Pagination pagination { get; set; }
        public Result result
        {
            get
            {
                return this.resultField;
            }
            set
            {
                this.resultField = value;
            }
        }

        /// <summary>
        /// A string here, unlike the int products_count on Result; they are separate properties at
        /// different levels of the reply.
        /// </summary>
        public string products_count { get; set; }

        public Product product { get; set; }
    }

    public class Pagination
    {
        public string previous { get; set; }
        public string next { get; set; }
    }




    /// <summary>
    /// Filled as a whole or in part depending on the call. Update formats "product_variant_id: X"
    /// only when updated_items is not null, so an update reply that has a variant id but no
    /// updated_items gives Update an empty string as its result.
    /// </summary>
    public class Result
    {

        private int products_countField;

        private Product[] prodcutField;

        public int orders_count { get; set; }
        public Order[] order { get; set; }

        /// <summary>
        /// Backed by an explicit field while the neighbouring counts are auto-properties; both read
        /// and write the same way.
        /// </summary>
        public int products_count
        {
            get
            {
                return this.products_countField;
            }
            set
            {
                this.products_countField = value;
            }
        }

        public Product[] product
        {
            get
            {
                return this.prodcutField;
            }
            set
            {
                this.prodcutField = value;
            }
        }
        public string product_id { get; set; }
        public string updated_items { get; set; }


        public int options_count { get; set; }
        public Option[] option { get; set; }
        public int total_count { get; set; }
        public Children[] children { get; set; }
        public int attributes_count { get; set; }
        public Attributes[] attribute { get; set; }
        /// <summary>
        /// Add returns this value as its result when it is not null. When it is null, Add's result
        /// stays the empty string unless the "not supported" message check applies.
        /// </summary>
        public string product_variant_id { get; set; }
        public string manufacturer_id { get; set; }
        public string name { get; set; }
        public string url { get; set; }
        public string db_prefix { get; set; }
        public string version { get; set; }
        public Stores_Info[] stores_info { get; set; }
        public Shipping_Zones[] shipping_zones { get; set; }

        public string shipment_id { get; set; }
        public string option_id { get; set; }
        public string product_option_id { get; set; }

    }
}
namespace BackOfficeV1_4.Web_Order.Api2Cart.Json
{
    /// <summary>
    /// Catalog product record. Every field is a string except price, and the nested collections are
    /// arrays. The Product in the Xml namespace instead holds single Special_Price, Images and
    /// Tax_Class objects, so the two classes cannot stand in for each other.
    /// </summary>
    public class Product
    {

        public string id { get; set; }
        public string type { get; set; }
        public string u_model { get; set; }
        public string u_sku { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public string short_description { get; set; }
        /// <summary>
        /// The only numeric field. If decoding a reply then throws, Add and Update catch the
        /// exception and return its message and stack trace as their result.
        /// </summary>
        public decimal price { get; set; }
        public string quantity { get; set; }
        public string u_brand { get; set; }
        public string categories_ids { get; set; }
        public string stores_ids { get; set; }
        public string url { get; set; }
        public string seo_url { get; set; }
        public string meta_title { get; set; }
        public string meta_keywords { get; set; }
        public string meta_description { get; set; }
        public string avail_sale { get; set; }
        public string avail_view { get; set; }
        public string weight { get; set; }
        public string weight_unit { get; set; }
        public string sort_order { get; set; }
        public string backorders { get; set; }
        public string manage_stock { get; set; }
        public string create_at { get; set; }
        public string modified_at { get; set; }
        public string tax_class_id { get; set; }
        public Special_Price[] special_price { get; set; }
        public string tier_price { get; set; }
        public string group_price { get; set; }
        public Images[] images { get; set; }
        public Product_Options[] product_options { get; set; }
        public Product_Variants[] product_variants { get; set; }
        public Stores_Info[] stores_info { get; set; }
        public string u_upc { get; set; }
        public string u_mpn { get; set; }
        public string categories { get; set; }
        public string related_products_ids { get; set; }
        public string dimensions_unit { get; set; }
        public string width { get; set; }
        public string height { get; set; }
        public string length { get; set; }
        public string discounts { get; set; }
        public string qty_increments { get; set; }
        public string in_stock { get; set; }
        public string use_config_manage_stock { get; set; }
        public string visibility { get; set; }
        public string country_of_manufacture { get; set; }
        public string price_type { get; set; }
        public string sku_type { get; set; }
        public string weight_type { get; set; }
        public string enable_googleco { get; set; }
        public Tax_Class[] tax_class { get; set; }
        public string apiStoreName { get; set; }
        public string apiPk { get; set; }
    }



    /// <summary>
    /// Adds one level of nesting: Product.product_options is an array of these, and each one holds
    /// its own Option array.
    /// </summary>
    public class Product_Options
    {
        public Option[] option { get; set; }
    }

    public class Option
    {

        public string id { get; set; }
        public string product_option_id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public string avail { get; set; }
        public string type { get; set; }
        public string required { get; set; }
        public Option_Value[] option_value { get; set; }
        public string sort_order { get; set; }
    }

    /// <summary>
    /// Same wrapper pattern: each Option's option_value array holds these, and each of them holds
    /// the actual Value entries.
    /// </summary>
    public class Option_Value
    {
        public Value[] value { get; set; }

    }

    public class Value
    {

        public string id { get; set; }
        public string product_option_value_id { get; set; }
        public string name { get; set; }
        /// <summary>
        /// Kept as text, like quantity and weight, so any arithmetic must parse it first.
        /// </summary>
        public string price { get; set; }
        public string type_price { get; set; }
        public string quantity { get; set; }
        public string weight { get; set; }
        public string sort_order { get; set; }
    }

    /// <summary>
    /// Wraps an array of Product_Variant under Product.product_variants, following the same pattern
    /// as Product_Options.
    /// </summary>
    public class Product_Variants
    {
        public Product_Variant[] product_variant { get; set; }
    }
}
