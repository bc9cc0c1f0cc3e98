/*
 * Holds the criteria for a customer search and a queue of filter tokens. Most criteria come as a
 * value, a _Check flag and a _Type match-mode string. The constructor sets the defaults: text
 * criteria are empty and "Starts With", track dates are today and "Exact", and every flag is off
 * except Inactive_Check. filterString_addRange appends space-split tokens, putting "And" between
 * groups, and filterString_get takes them back from the front one at a time. getAddressFilter
 * wraps the instance in a cAddressFilter, and cStoreName pairs a store name with a nullable group
 * id.
 */
using BackOfficeV1_4.Common.Filters;
using BackOfficeV1_4.Helper_Classes;
using RTModels;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BackOfficeV1_4.CustForms
{
    /// <summary>
    /// Each criterion keeps its value next to its own _Check flag, so a value can stay filled in
    /// while its flag is off.
    /// </summary>
    public class cCustBuildFilter
    {
        /// <summary>
        /// Text values start as empty strings rather than null, and date values start at today
        /// rather than null. Criteria not set here keep the language defaults: the StoreCredit,
        /// InvGroupId, showParentOnly and excludeCustCode members start false or null, and
        /// StoreCredit_Type and LastSaleDate_FilterString start null.
        /// </summary>
        public cCustBuildFilter()
        {
            isContinue = false;
            //-----------------CustomerCode--------------
            CustomerCode = null;
            CustomerCode_Check = false;
            //-----------------CustomerId--------------
            CustomerId = "";
            CustomerId_Check = false;
            CustomerId_Type = "Starts With";
            //-----------------FirstName--------------
            FirstName = "";
            FirstName_Check = false;
            FirstName_Type = "Starts With";
            //-----------------LastName--------------
            LastName = "";
            LastName_Check = false;
            LastName_Type = "Starts With";
            //-----------------Phone--------------
            Phone = "";
            Phone_Check = false;
            Phone_Type = "Starts With";
            //-----------------Email--------------
            Email = "";
            Email_Check = false;
            Email_Type = "Starts With";
            //-----------------Address1--------------
            Address1 = "";
            Address1_Check = false;
            Address1_Type = "Starts With";
            //-----------------Address2--------------
            Address2 = "";
            Address2_Check = false;
            Address2_Type = "Starts With";
            //-----------------City--------------
            City = "";
            City_Check = false;
            City_Type = "Starts With";
            //-----------------State--------------
            State = "";
            State_Check = false;
            State_Type = "Starts With";
            //-----------------Zip--------------
            Zip = "";
            Zip_Check = false;
            Zip_Type = "Starts With";
            //-----------------Country--------------
            Country = "";
            Country_Check = false;
            Country_Type = "Starts With";
            //-----------------TrackDate1--------------
            TrackDate1 = DateTime.Today;
            TrackDate1_Check = false;
            TrackDate1_Type = "Exact";
            //-----------------TrackDate2--------------
            TrackDate2 = DateTime.Today;
            TrackDate2_Check = false;
            TrackDate2_Type = "Exact";
            //-----------------TrackDate3--------------
            TrackDate3 = DateTime.Today;
            TrackDate3_Check = false;
            TrackDate3_Type = "Exact";
            //-----------------TrackDate4--------------
            TrackDate4 = DateTime.Today;
            TrackDate4_Check = false;
            TrackDate4_Type = "Exact";
            //-----------------TrackDate5--------------
            TrackDate5 = DateTime.Today;
            TrackDate5_Check = false;
            TrackDate5_Type = "Exact";
            //-----------------Inactive--------------
            Inactive = false;
            // This is the only _Check flag set to true here, so Inactive starts switched on with
            // the value false.
            Inactive_Check = true;
            //-----------------Last Sale Date--------------
            LastSaleDate_Check = false;
            LastSaleDate_var1 = DateTime.Today;
            // The second last-sale date goes through cDateTime.FormatEndDate, while the first is
            // plain DateTime.Today.
            LastSaleDate_var2 = cDateTime.FormatEndDate(DateTime.Today);
            
            Company = "";
            Company_Check = false;
            Company_Type = "Starts With";

            // The list is created here so that filterString_addRange and filterString_get can use
            // Count and indexing on a new instance.
            filterString = new List<string>();

        }
        /// <summary>
        /// Starts false, and nothing in this class changes it.
        /// </summary>
        public bool isContinue { get; set; }

        //-----------------CustomerCode--------------
        public long? CustomerCode { get; set; }
        public bool CustomerCode_Check { get; set; }
        //-----------------CustomerId--------------
        public string CustomerId { get; set; }
        public bool CustomerId_Check { get; set; }
        public string CustomerId_Type { get; set; }
        //-----------------FirstName--------------
        public string FirstName { get; set; }
        public bool FirstName_Check { get; set; }
        public string FirstName_Type { get; set; }
        //-----------------LastName--------------
        public string LastName { get; set; }
        public bool LastName_Check { get; set; }
        public string LastName_Type { get; set; }
        //-----------------Phone--------------
        public string Phone { get; set; }
        public bool Phone_Check { get; set; }
        public string Phone_Type { get; set; }
        //-----------------Email--------------
        public string Email { get; set; }
        public bool Email_Check { get; set; }
        public string Email_Type { get; set; }
        //-----------------Address1 --------------
        public string Address1 { get; set; }
        public bool Address1_Check { get; set; }
        public string Address1_Type { get; set; }
        //-----------------Address2 --------------
        public string Address2 { get; set; }
        public bool Address2_Check { get; set; }
        public string Address2_Type { get; set; }
        //-----------------City--------------
        public string City { get; set; }
        public bool City_Check { get; set; }
        public string City_Type { get; set; }
        //-----------------State--------------
        public string State { get; set; }
        public bool State_Check { get; set; }
        public string State_Type { get; set; }
        //-----------------Zip--------------
        public string Zip { get; set; }
        public bool Zip_Check { get; set; }
        public string Zip_Type { get; set; }
        //-----------------Country--------------
        public string Country { get; set; }
        public bool Country_Check { get; set; }
        public string Country_Type { get; set; }
        //-----------------TrackDate1--------------
        public DateTime? TrackDate1 { get; set; }
        public bool TrackDate1_Check { get; set; }
        public string TrackDate1_Type { get; set; }
        //-----------------TrackDate2--------------
        public DateTime? TrackDate2 { get; set; }
        public bool TrackDate2_Check { get; set; }
        public string TrackDate2_Type { get; set; }
        //-----------------TrackDate3--------------
        public DateTime? TrackDate3 { get; set; }
        public bool TrackDate3_Check { get; set; }
        public string TrackDate3_Type { get; set; }
        //-----------------TrackDate4--------------
        public DateTime? TrackDate4 { get; set; }
        public bool TrackDate4_Check { get; set; }
        public string TrackDate4_Type { get; set; }
        //-----------------TrackDate5--------------
        public DateTime? TrackDate5 { get; set; }
        public bool TrackDate5_Check { get; set; }
        public string TrackDate5_Type { get; set; }
        //-----------------Inactive--------------
        public bool? Inactive { get; set; }
        public bool Inactive_Check { get; set; }
        //-----------------StoreCredit--------------
        public bool StoreCredit_Check { get; set; }
        public string StoreCredit_Type { get; set; }
        public decimal? StoreCredit_var1 { get; set; }
        /// <summary>
        /// An unset lower bound becomes decimal.MinValue, so the range has no lower limit. For
        /// example, with var1 null and var2 set to 50, the two getters give MinValue and 50. A set
        /// value is passed through cConvert.ToDecimal.
        /// </summary>
        public decimal StoreCredit_var1get { get { if (StoreCredit_var1.HasValue) return cConvert.ToDecimal(StoreCredit_var1); else return decimal.MinValue; } }
        public decimal? StoreCredit_var2 { get; set; }
        /// <summary>
        /// An unset upper bound becomes decimal.MaxValue, so the range has no upper limit.
        /// </summary>
        public decimal StoreCredit_var2get { get { if (StoreCredit_var2.HasValue) return cConvert.ToDecimal(StoreCredit_var2); else return decimal.MaxValue; } }
        //-----------------InvGroupId--------------
        public long? InvGroupIdCreate { get; set; }
        public bool InvGroupIdCreate_Check { get; set; }
        public long? InvGroupIdLast { get; set; }
        public bool InvGroupIdLast_Check { get; set; }
        //-----------------Last Sale Date--------------
        public bool LastSaleDate_Check { get; set; }
        /// <summary>
        /// Not set in the constructor, so it starts null.
        /// </summary>
        public string LastSaleDate_FilterString { get; set; }
        public DateTime? LastSaleDate_var1 { get; set; }
        public DateTime? LastSaleDate_var2 { get; set; }
        //-----------------Company--------------
        public string Company { get; set; }
        public bool Company_Check { get; set; }
        public string Company_Type { get; set; }


        ////--------------If Clause-----------------
        public List<string> filterString { get; set; }
        /// <summary>
        /// Each read takes the first token out of the list, so two reads in a row return successive
        /// tokens, not the same one.
        /// </summary>
        public string filterString_get {
            get
            {
                // An empty list makes the index throw. That exception is caught, so reading past
                // the last token returns "". A null list set through the public setter also
                // returns "".
                try
                {
                    string get = filterString[0];
                    filterString.RemoveAt(0);
                    return get;
                } catch { return ""; }
            }
        }
        /// <summary>
        /// Appends one group of tokens taken from input. For example, with the list ["a","b"] and
        /// input "x y", the list becomes ["a","b","And","x","y"].
        /// </summary>
        public void filterString_addRange(string input)
        {
            // The split is on single spaces, so two spaces in a row give an empty token between
            // them. A null input throws here, and nothing catches it.
            string[] str = input.Split(' ');
            List<string> newString = new List<string>(str);
            if (newString.Count > 0)
            {
                // "And" is added only when tokens are already in the list, so the first group has
                // no "And" before it.
                if (filterString.Count > 0) filterString.Add("And");
                filterString.AddRange(newString);
            }
        }
        /// <summary>
        /// Not set in the constructor, so it starts false.
        /// </summary>
        public bool showParentOnly { get; set; }

        /// <summary>
        /// Not set in the constructor, so it starts null.
        /// </summary>
        public long? excludeCustCode { get; set; }

        /// <summary>
        /// Each call builds a new cAddressFilter from this instance, so later changes here affect
        /// only filters built after them.
        /// </summary>
        public cAddressFilter getAddressFilter()
        {
            return new cAddressFilter(this);
        }
    }
    /// <summary>
    /// Pairs a store name with a group id that may be null. Both are set by the constructor and can
    /// be changed later through the public setters.
    /// </summary>
    public class cStoreName
    {
        public cStoreName(string storeName, long? invGroupId)
        {
            InvGroupId = invGroupId;
            StoreName = storeName;
        }
        public long? InvGroupId { get; set; }
        public string StoreName { get; set; }
    }
}
