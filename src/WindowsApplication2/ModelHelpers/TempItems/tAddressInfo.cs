/*
 * Mutable holder for one customer's address details and minimum payment percentage, keyed by
 * customer id and code, with isNotProcessed starting true for each new instance.
 */
using System;

namespace WindowsApplication2.ModelHelpers.TempItems
{
    public class tAddressInfo
    {
        public bool isNotProcessed { get; set; } = true;

        /// <summary>
        /// Id and code default to an empty string and 0 rather than null, so a fresh holder has
        /// usable keys before they are filled.
        /// </summary>
        public string CustomerId { get; set; } = "";
        public Int64 CustomerCode { get; set; } = 0;

        public string CompanyName { get;  set; }
        public string Address1 { get;  set; }
        public string Address2 { get;  set; }
        public string City { get;  set; }
        public string State { get;  set; }
        public string Zip { get;  set; }
        public string Phone { get;  set; }
        public decimal MinPaymentPerc { get;  set; }
    }
}
