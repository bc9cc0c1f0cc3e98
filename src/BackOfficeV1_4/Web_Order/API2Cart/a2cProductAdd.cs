/*
 * Holds product fields as strings for an add request. The constructor copies the name, SKU,
 * description and price from an InvWebField and leaves every other field null; a2cProductFind can
 * build an exact model search from its model.
 */
namespace BackOfficeV1_4.Web_Order.Api2Cart
{
    class A2CProductAdd
    {
        public A2CProductAdd(Model.InvWebField pItem)
        {

            name = pItem.WebName;
            model = pItem.WebSku;
            description = pItem.WebDescription;
            // A missing WebPrice becomes "0" rather than an empty string, so price is never null
            // after construction.
            price = (pItem.WebPrice ?? 0).ToString();
        }
        public string name { get; set; }
        public string model { get; set; }
        public string description { get; set; }
        public string price { get; set; }
        public string special_price { get; set; }
        public string sprice_create { get; set; }
        public string sprice_expire { get; set; }
        public string tier_prices { get; set; }
        public string group_prices { get; set; }
        public string available_for_view { get; set; }
        public string available_for_sale { get; set; }
        public string weight { get; set; }
        public string short_description { get; set; }
        public string quantity { get; set; }
        public string downloadable { get; set; }
        public string created_at { get; set; }
        public string manufacturer { get; set; }
        public string categories_ids { get; set; }
        public string tax_class_id { get; set; }
        public string type { get; set; }
        public string meta_title { get; set; }
        public string meta_keywords { get; set; }
        public string meta_description { get; set; }
        public string url { get; set; }
        public string attribute_set_name { get; set; }
        public string attribute_name { get; set; }
        public string viewed_count { get; set; }
    }

    
}
