namespace BackOfficeV1_4.Web_Order.Api2Cart.Json {

    #pragma warning disable 1591

        // Record shapes of the cart service's order, store and product replies. As in the
        // neighbouring files there are no JsonProperty attributes; the callers read no field of
        // these records yet, so they carry none.

        public class Tax_Class {
        }

        public class Tax_Rate {
        }

        public class Store_Owner_Info {
        }

        public class OrderCustomer {
        }

        public class Shipping_Address {
        }

        public class OrderTotals {
        }

        public class OrderProduct {
        }

        public class AttributeValue {
        }
}
