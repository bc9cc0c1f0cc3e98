/*
 * Holds one customer row for a selection list, with a selection flag and a combined display name.
 * It is filled field by field or copied from a Model.Customer.
 */
using System;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cCustSelect
    {
        public cCustSelect()
        {
            // Every string starts empty rather than null and the row starts unselected.
            CustCode = 0;
            CustomerID = "";
            FName = "";
            LName = "";
            Company = "";
            Address1 = "";
            Address2 = "";
            City = "";
            State = "";
            Zip = "";
            isSelected = false;
        }

      

        /// <summary>
        /// Copies the customer's own fields; isSelected starts false. A null pData throws.
        /// </summary>
        public cCustSelect(Model.Customer pData)
        {
            CustCode = pData.CustomerCode;
            CustomerID = pData.CustomerId;
            FName = pData.FirstName;
            LName = pData.LastName;
            Company = pData.Company;
            Address1 = pData.Address1;
            Address2 = pData.Address2;
            City = pData.City;
            State = pData.State;
            Zip = pData.Zip;
            isSelected = false;
        }

        public long CustCode { get; set; }
        public string CustomerID { get; set; }
        public string FName { get; set; }
        public string LName { get; set; }
        /// <summary>
        /// Built on each read from FName and LName. C# concatenation treats null as empty, so FName
        /// "Ann" with LName null gives "Ann ".
        /// </summary>
        public string FullName
        {
            get
            {
                string xVal = "";
                try
                {
                    xVal = FName + " " + LName;
                }

                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return xVal;
            }
        }
        public string Company { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }

        public bool isSelected { get; set; }
    }
}
