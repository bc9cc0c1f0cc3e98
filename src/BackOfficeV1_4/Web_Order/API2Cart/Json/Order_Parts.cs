namespace BackOfficeV1_4.Web_Order.Api2Cart.Json {

    #pragma warning disable 1591

        // Record shapes of the cart service's order, store and product replies. As in the
        // neighbouring files there are no JsonProperty attributes; the records carry the fields
        // that the web order conversion reads.

        public class Tax_Class {
        }

        public class Tax_Rate {
        }

        public class Store_Owner_Info {
        }

        public class OrderCustomer {
            public string id { get; set; }
            public string email { get; set; }
            public string first_name { get; set; }
            public string last_name { get; set; }
            public string phone { get; set; }
        }

        public class Shipping_Address {
            public string first_name { get; set; }
            public string last_name { get; set; }
            public string address1 { get; set; }
            public string address2 { get; set; }
            public string city { get; set; }
            public string postcode { get; set; }
            public string phone { get; set; }
            public AddressState state { get; set; }
            public AddressCountry country { get; set; }
        }

        public class OrderTotals {
        }

        public class OrderProduct {
            public string product_id { get; set; }
            public string variant_id { get; set; }
            public string model { get; set; }
            public string name { get; set; }
            public decimal price { get; set; }
            public decimal quantity { get; set; }
        }

        public class AttributeValue {
        }
}
