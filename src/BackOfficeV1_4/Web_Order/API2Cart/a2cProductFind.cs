/*
 * Holds the four product.find parameters. Built from an A2CProductAdd, it searches the model field
 * for the whole SKU; built from a string, it runs a regex search on name.
 */
namespace BackOfficeV1_4.Web_Order.Api2Cart
{
    class a2cProductFind
    {
        public a2cProductFind(A2CProductAdd pItem)
        {
            find_params = "whole_words";
            find_value = pItem.model;
            find_what = "";
            find_where = "model";
        }

        public a2cProductFind(string fValue)
        {
            find_params = "regex";
            find_value = fValue;
            find_what= "";
            find_where = "name";
        }

        public string find_value { get; set; }
        public string find_where { get; set; }
        public string find_params { get; set; }
        public string find_what { get; set; }
    }
}
