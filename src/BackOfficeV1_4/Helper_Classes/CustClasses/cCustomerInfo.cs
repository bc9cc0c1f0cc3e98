/*
 * Holds a customer's numeric code with company and id strings, which the constructor sets to empty
 * rather than null so callers can read them directly.
 */
namespace BackOfficeV1_4.Helper_Classes.CustClasses
{
    public class cCustomerInfo
    {
        #region Constructor

        public cCustomerInfo(long customerCode)
        {
            CustomerCode = customerCode;
            CustomerCompany = "";
            CustomerId = "";
        }

        #endregion

        #region Properties

        public long CustomerCode { get; set; }
        public string CustomerCompany { get; set; }
        public string CustomerId { get; set; }

        #endregion
    }
}
