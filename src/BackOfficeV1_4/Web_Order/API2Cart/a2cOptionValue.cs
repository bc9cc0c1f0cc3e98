/*
 * Holds one option as an id and value pair, both stored exactly as passed to the constructor.
 */
using BackOfficeV1_4.Web_Order.Api2Cart.Xml;

using BackOfficeV1_4.Settings.WebOrder;

namespace BackOfficeV1_4.Web_Order.Api2Cart {
    class a2cOptionValue {
        public a2cOptionValue(string pId, string pValue) {
            id = pId;
            value = pValue;
        }
        public string id { get; set; }
        public string value { get; set; }
    }
}
