/*
 * Mutable holder for one customer's contact details and on-account figures, with a processed flag
 * that starts true and a computed one-line city, state and zip.
 */
using System;

namespace WindowsApplication2.ModelHelpers.TempItems
{
    public class tCustomerInfo
    {
        public Int64 CustomerCode { get; set; } = 0;
        public string CustomerId { get; set; } = "";
        public bool isNotProcessed { get; set; } = true;

        public string FullName { get;  set; }
        public string Company { get;  set; }
        public string Address1 { get;  set; }
        public string Address2 { get;  set; }
        public string City { get;  set; }
        public string State { get;  set; }
        public string Zip { get;  set; }
        /// <summary>
        /// City, State and Zip must all be set before this is read, since each is trimmed; for
        /// example City " Austin ", State "TX", Zip "78701 " gives "Austin, TX 78701".
        /// </summary>
        public string CityStateZip { get { return City.Trim() + ", " + State.Trim() + " " + Zip.Trim(); } }
        public string Phone { get;  set; }
        public decimal OnAccountLimit { get;  set; }
        public decimal OnAccountBalance { get;  set; }
        public DateTime? LastARPayment { get;  set; }        
    }
}
