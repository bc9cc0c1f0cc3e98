/*
 * Address record with string-only fields, including residential. Property names are lower-case, so
 * a serializer that keeps member names writes keys such as postalCode and street1 unchanged.
 */
using System;

namespace BackOfficeV1_4.ShipStation {
    public class ShipStationAddressBody {
        public String name { get; set; }
        public String company { get; set; }
        public String street1 { get; set; }
        public String street2 { get; set; }
        public String street3 { get; set; }
        public String city { get; set; }
        public String state { get; set; }
        public String postalCode { get; set; }
        public String country { get; set; }
        public String phone { get; set; }
        public String residential { get; set; }
    }
}
