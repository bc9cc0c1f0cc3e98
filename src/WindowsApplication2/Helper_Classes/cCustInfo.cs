/*
 * Keeps a flattened, display-ready copy of a Customer record, plus a static cache of these copies
 * keyed by CustomerCode that every caller shares. get_cust is the entry point. The first time a
 * code is seen, it builds a cCustInfo from the Customer. On every later call for that code it
 * hands back the same instance, so later edits to the Customer are not reflected in the copy.
 */
using System;
using System.Collections.Generic;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Helper_Classes
{
    public class cCustInfo
    {
        public string CustomerId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Company { get; set; }
        public string Phone { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Country { get; set; }
        public decimal OnAccountBalance { get; set; }
        public decimal OnAccountLimit { get; set; }
        /// <summary>
        /// Left nullable, so a customer with no AR payment keeps null here, while the nullable
        /// balance and limit above become 0.
        /// </summary>
        public DateTime? LastARPayment;
        public decimal MinPayment { get; set; }
        public decimal MinPaymentPerc { get; set; }

        public string FullName { get { return FirstName + " " + LastName; } }
        /// <summary>
        /// Null parts become empty through ?., so City "A ", State null and Zip "C" give "A,  C".
        /// </summary>
        public string CityStateZip { get { return City?.Trim() + ", " + State?.Trim() + " " + Zip?.Trim(); } }

        public cCustInfo(Customer item)
        {
            Address1 = item.Address1;
            Address2 = item.Address2;
            City = item.City;
            Company = item.Company;
            Country = "";
            CustomerId = item.CustomerId;
            FirstName = item.FirstName;
            LastName = item.LastName;
            Phone = item.Phone;
            State = item.State;
            Zip = item.Zip;
            OnAccountBalance = item.OnAccountBalance.GetValueOrDefault();
            OnAccountLimit = item.OnAccountLimit.GetValueOrDefault();
            LastARPayment = item.LastARPayment;
            MinPayment = 0;
            MinPaymentPerc = 0;
        }

        /// <summary>
        /// Shared by all callers and keyed by CustomerCode, not CustomerId.
        /// </summary>
        public static Dictionary<long, cCustInfo> custData = new Dictionary<long, cCustInfo>();

        public static cCustInfo get_cust(Customer item)
        {
            cCustInfo c = null;
            long CustomerCode = item.CustomerCode;
            if (custData.ContainsKey(CustomerCode))
                c = custData[CustomerCode];
            else
            {
                c = new cCustInfo(item);
                custData.Add(CustomerCode, c);
            }
            return c;
        }
    }
}
