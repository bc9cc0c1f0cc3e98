/*
 * Plain data classes hold one product variant as a nested document. A Product_Variant owns arrays
 * of Special_Price, Images and Combinations. Images and Combinations are wrappers whose own arrays
 * (item, combination) hold the real entries, so reaching an image or an option takes two indexes.
 * No member has a mapping attribute, so a serializer that matches by name binds them exactly as
 * spelled. There is no logic and no shared state: each member is an auto-property that starts at
 * null, except weight, which starts at zero.
 */
namespace BackOfficeV1_4.Web_Order.Api2Cart.Json {
    using System.Xml.Serialization;

    #pragma warning disable 1591

        /// <summary>
        /// Almost every scalar here is text, including price, quantity and the availability flags,
        /// so they must be parsed before any arithmetic or comparison; weight is the only typed
        /// value, as decimal.
        /// </summary>
        public class Product_Variant {
            
            public string id { get; set; }
            
            public string attribute_set_name { get; set; }
            
            public string type { get; set; }
            
            public string u_model { get; set; }
            
            public string u_sku { get; set; }
            
            public string name { get; set; }
            
            public string description { get; set; }
            
            public string price { get; set; }
            
            public string quantity { get; set; }
            
            public string u_brand_id { get; set; }
            
            public string u_brand { get; set; }
            
            public string categories_ids { get; set; }
            
            public string url { get; set; }
            
            public string seo_url { get; set; }
            
            public string meta_title { get; set; }
            
            public string meta_keywords { get; set; }
            
            public string meta_description { get; set; }
            
            public string avail_sale { get; set; }
            
            public string avail_view { get; set; }
            
            public decimal weight { get; set; }
            
            public string sort_order { get; set; }
            
            public string create_at { get; set; }
            
            public string modified_at { get; set; }
            
            /// <summary>
            /// Each entry keeps its value and its created, modified and expiry times as strings;
            /// nothing in this class marks which entry is in force.
            /// </summary>
            public Special_Price[] special_price { get; set; }
            
            public string tax_class_id { get; set; }
            
            public Images[] images { get; set; }
            
            public string u_upc { get; set; }
            
            public string u_mpn { get; set; }
            
            public string categories { get; set; }
            
            /// <summary>
            /// This is two levels deep: each Combinations element wraps a combination array, and
            /// each Combination names one option and its value by id.
            /// </summary>
            public Combinations[] combinations { get; set; }
        }

        public class Combinations {
            
            public Combination[] combination { get; set; }
        }
        
        /// <summary>
        /// Children.combination also uses this class, so a change to its members affects both the
        /// variant and the child shapes.
        /// </summary>
        public class Combination {
            
            public string name { get; set; }
            
            public string option_id { get; set; }
            
            public string value_id { get; set; }
            
            public string option_value_id { get; set; }
        }
        
        /// <summary>
        /// Store_Info.special_price also uses this class, so changing its shape changes both the
        /// store and the variant payloads.
        /// </summary>
        public class Special_Price {
            
            public string value { get; set; }
            
            public string avail { get; set; }
            
            public string created_at { get; set; }
            
            public string modified_at { get; set; }
            
            public string expired_at { get; set; }
        }
        
        /// <summary>
        /// Wrapper whose item array holds the image records; Product_Variant.images is an array of
        /// these wrappers.
        /// </summary>
        public class Images {
            
            public ImagesItem[] item { get; set; }
        }
        
        /// <summary>
        /// Its create_at and modified_at are plain strings, unlike itemImage, which uses Create_At
        /// objects for the same names.
        /// </summary>
        public class ImagesItem {
            
            public string id { get; set; }
            
            public string http_path { get; set; }
            
            public string type { get; set; }
            
            public string mime_type { get; set; }
            
            public string alt { get; set; }
            
            public string avail { get; set; }
            
            public string file_name { get; set; }
            
            public string create_at { get; set; }

            public string modified_at { get; set; }
            
            public string size { get; set; }
            
            public string sort_order { get; set; }
        }

    #pragma warning restore 1591
}
