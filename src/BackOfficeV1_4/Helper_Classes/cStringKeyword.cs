/*
 * Fills template text by replacing asterisk-wrapped tags with company, store, user, customer and
 * vendor values. Every overload first runs the company, store and user pass. It then runs the
 * customer step, the vendor step, or both. Each of those steps does nothing when its entity is
 * null. Tags that get no value stay in the text exactly as written.
 */
using Model;
using System;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cStringKeyword
    {
        #region Template Tags
        /// <summary>
        /// Tags match case-sensitively, and the surrounding asterisks are part of the match.
        /// </summary>
        public const string CompanyName  = "*CompanyName*";
        public const string StoreName    = "*StoreName*";
        public const string StorePhone   = "*StorePhone*";
        public const string CustomerName = "*CustomerName*";
        public const string CustomerFirstName = "*CustFirstName*";
        public const string CustomerLastName  = "*CustLastName*";
        public const string VendorName   = "*VendorName*";
        public const string VendorContact = "*VendorContact*";
        public const string Username = "*Username*";
        #endregion

        public static string ReplaceKeywords(string aInput)
        {
            // String.Replace fills every occurrence, so a tag used twice is filled twice; e.g. "Hi
            // *Username*" becomes "Hi " followed by cEmployee.Username.
            aInput = aInput.Replace(CompanyName, cCompany.CompanyName);
            aInput = aInput.Replace(StoreName, cCompany.StoreName);
            aInput = aInput.Replace(StorePhone, cCompany.StorePhone);
            aInput = aInput.Replace(Username, cEmployee.Username);
            return aInput;
        }

        public static string ReplaceKeywords(string aInput, Customer currentCustomer)
        {
            aInput = ReplaceKeywords(aInput);
            aInput = ReplaceKeywords_Customer(aInput, currentCustomer);
            return aInput;
        }

        public static string ReplaceKeywords(string aInput, Vendor currentVendor)
        {
            aInput = ReplaceKeywords(aInput);
            aInput = ReplaceKeywords_Vendor(aInput, currentVendor);
            return aInput;
        }

        public static string ReplaceKeywords(string aInput, Customer currentCustomer, Vendor currentVendor)
        {
            aInput = ReplaceKeywords(aInput);
            aInput = ReplaceKeywords_Customer(aInput, currentCustomer);
            aInput = ReplaceKeywords_Vendor(aInput, currentVendor);
            return aInput;
        }

        /// <summary>
        /// CustomerName takes FullName, while the first and last name tags take their own fields; a
        /// null customer leaves all three tags in place.
        /// </summary>
        private static string ReplaceKeywords_Customer(string aInput, Customer currentCustomer)
        {
            if (currentCustomer != null)
            {
                aInput = aInput.Replace(CustomerName, currentCustomer.FullName);
                aInput = aInput.Replace(CustomerFirstName, currentCustomer.FirstName);
                aInput = aInput.Replace(CustomerLastName, currentCustomer.LastName);
            }
            return aInput;

        }
        /// <summary>
        /// Only VendorName is filled, and it takes the vendor's Company value.
        /// </summary>
        private static string ReplaceKeywords_Vendor(string aInput, Vendor currentVendor)
        {
            if (currentVendor != null)
            {
                aInput = aInput.Replace(VendorName, currentVendor.Company);
            }
            return aInput;
        }
    }
}
