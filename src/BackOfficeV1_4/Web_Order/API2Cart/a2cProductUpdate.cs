/*
 * Carries optional product fields in which null means "not set". a2cProduct.update sends only the
 * non-null ones, so a fresh instance with just an id changes nothing else. The id constructor also
 * creates an empty attributes list and nulls the manufacturer fields and imageBase64, which the
 * parameterless constructor leaves at their defaults. Neither constructor sets cartType, inactive
 * or manage_stock.
 */
namespace BackOfficeV1_4.Web_Order.Api2Cart
{
    using System.Collections.Generic;

    using System.Net.Http;

    public class a2cProductUpdate
    {
        public a2cProductUpdate()
        {
            cost_price = null;
            description = null;
            id = null;
            increase_quantity = null;
            name = null;
            price = null;
            quantity = null;
            reduce_quantity = null;
            retail_price = null;
            short_description = null;
            sku = null;
            special_price = null;
            weight = null;
            model = null;
            status = null;
            visible = null;
        }

        /// <summary>
        /// Use this constructor when attributes will be added, since it creates the list; the
        /// parameterless one leaves attributes null.
        /// </summary>
        public a2cProductUpdate(string pId)
        {
            cost_price = null;
            description = null;
            id = pId;
            increase_quantity = null;
            name = null;
            price = null;
            quantity = null;
            reduce_quantity = null;
            retail_price = null;
            short_description = null;
            sku = null;
            special_price = null;
            weight = null;
            model = null;
            imageBase64 = null;
            attributes = new List<a2cAttribute>();
            manufacturer = null;
            manufacturer_id = null;
            status = null;
            visible = null;
        }

        public string cartType { get; set; }
        public decimal? cost_price { get; set; }
        public string description { get; set; }
        public string id { get; set; }
        /// <summary>
        /// update sends increase_quantity and reduce_quantity as their own parameters next to
        /// quantity whenever each is non-null.
        /// </summary>
        public decimal? increase_quantity { get; set; }
        public string name { get; set; }
        public decimal? price { get; set; }
        public decimal? quantity { get; set; }
        public decimal? reduce_quantity { get; set; }
        public decimal? retail_price { get; set; }
        public string short_description { get; set; }
        public decimal? sku { get; set; }
        public decimal? special_price { get; set; }
        public decimal? weight { get; set; }
        public string model { get; set; }
        public string imageBase64 { get; set; }
        public List<a2cAttribute> attributes { get; set; }
        public string manufacturer { get; set; }
        public string manufacturer_id { get; set; }
        public string status { get; set; }
        public string visible { get; set; }
        public bool? inactive { get; set; }
        public string manage_stock { get; set; }

    }
}
