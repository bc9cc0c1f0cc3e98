// The store back-office program's copy of the head-office program's class of the same name (src/BackOfficeV1_4/Helper_Classes), which its customer import and update wizards fill.
using System;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Wizards
{
    /// <summary>
    /// One customer read from an import file: each field as the file's text (empty when the file
    /// has no column for it), the code of the customer already on file with the same id, and
    /// whether the row is to be created.
    /// </summary>
    public class cDataImportCustomer
    {
        public cDataImportCustomer()
        {
            // ConfirmCreate starts true for every row, so a row is marked for creation unless
            // something later sets it to false.
            ConfirmCreate = true;
        }

        /// <summary>
        /// The setter is public, so the starting value of true can be overridden after
        /// construction.
        /// </summary>
        public bool ConfirmCreate { get; set; }
        /// <summary>
        /// Stays null until it is set; nothing in this class assigns it.
        /// </summary>
        public long? CustomerCode { get; set; }

        /// <summary>
        /// All text fields start empty rather than null, so a field whose column is not mapped
        /// reads as an empty string. SetField can still store null if it is passed null.
        /// </summary>
        public string CustomerId { get; set; } = "";
        public string FirstName { get; set; } = "";
        public string LastName { get; set; } = "";
        public string Company { get; set; } = "";
        public string Address1 { get; set; } = "";
        public string Address2 { get; set; } = "";
        public string City { get; set; } = "";
        public string State { get; set; } = "";
        public string Zip { get; set; } = "";
        public string Country { get; set; } = "";
        public string Phone { get; set; } = "";
        public string Fax { get; set; } = "";
        public string Cell { get; set; } = "";
        public string Email { get; set; } = "";
        /// <summary>
        /// Numbers, flags and dates below are kept as the file's text; this class never parses or
        /// checks them.
        /// </summary>
        public string StoreCredit { get; set; } = "";
        public string LastSaleDate { get; set; } = "";
        public string TrackDate1 { get; set; } = "";
        public string TrackDate2 { get; set; } = "";
        public string TrackDate3 { get; set; } = "";
        public string TrackDate4 { get; set; } = "";
        public string TrackDate5 { get; set; } = "";
        /// <summary>
        /// UDF1 to UDF8 map one to one to the names "UDF1" to "UDF8" in SetField.
        /// </summary>
        public string UDF1 { get; set; } = "";
        public string UDF2 { get; set; } = "";
        public string UDF3 { get; set; } = "";
        public string UDF4 { get; set; } = "";
        public string UDF5 { get; set; } = "";
        public string UDF6 { get; set; } = "";
        public string UDF7 { get; set; } = "";
        public string UDF8 { get; set; } = "";
        public string AllowOnAccount { get; set; } = "";
        public string OnAccountBalance { get; set; } = "";
        public string OnAccountLimit { get; set; } = "";
        public string UsePriceLevel { get; set; } = "";
        public string CustPriceLevel { get; set; } = "";
        public string LoyaltyPoints { get; set; } = "";
        public string LoyaltyLookup { get; set; } = "";
        /// <summary>
        /// DiscountPerc is text exactly as read; no range is checked here.
        /// </summary>
        public string DiscountPerc { get; set; } = "";
        public string TaxGroup { get; set; } = "";
        public string TaxOverrideReceipt { get; set; } = "";
        /// <summary>
        /// This field is filled through the cColNamesCustomer.ParentCustomerId label in SetField
        /// rather than through a literal name.
        /// </summary>
        public string ParentCustomerId { get; set; } = "";

        /// <summary>
        /// Puts the value into the field that the mapping editor's choice names ("First Name",
        /// "Store Credit", ...). "-Do Not Import-" and names of no field leave the row as it is.
        /// </summary>
        public void SetField(string pFieldName, string pValue)
        {
            // Names must match exactly, including case, because a C# string switch compares
            // ordinally, and their spelling is mixed: "First Name" has a space, while "CustomerId"
            // has none. For example, SetField("Store Credit", "12.50") sets StoreCredit to the
            // text "12.50", but SetField("StoreCredit", "12.50") changes nothing. A second call
            // for the same name overwrites the first value.
            switch (pFieldName)
            {
                case "CustomerId": CustomerId = pValue; break;
                case "First Name": FirstName = pValue; break;
                case "Last Name": LastName = pValue; break;
                case "Company": Company = pValue; break;
                case "Address 1": Address1 = pValue; break;
                case "Address 2": Address2 = pValue; break;
                case "City": City = pValue; break;
                case "State": State = pValue; break;
                case "Zip": Zip = pValue; break;
                case "Country": Country = pValue; break;
                case "Phone": Phone = pValue; break;
                case "Fax": Fax = pValue; break;
                case "Cell": Cell = pValue; break;
                case "Email": Email = pValue; break;
                case "Store Credit": StoreCredit = pValue; break;
                case "Last Sale Date": LastSaleDate = pValue; break;
                case "Track Date 1": TrackDate1 = pValue; break;
                case "Track Date 2": TrackDate2 = pValue; break;
                case "Track Date 3": TrackDate3 = pValue; break;
                case "Track Date 4": TrackDate4 = pValue; break;
                case "Track Date 5": TrackDate5 = pValue; break;
                case "UDF1": UDF1 = pValue; break;
                case "UDF2": UDF2 = pValue; break;
                case "UDF3": UDF3 = pValue; break;
                case "UDF4": UDF4 = pValue; break;
                case "UDF5": UDF5 = pValue; break;
                case "UDF6": UDF6 = pValue; break;
                case "UDF7": UDF7 = pValue; break;
                case "UDF8": UDF8 = pValue; break;
                // The on-account names mix a space with a joined word: "Allow OnAccount",
                // "OnAccount Balance" and "OnAccount Limit".
                case "Allow OnAccount": AllowOnAccount = pValue; break;
                case "OnAccount Balance": OnAccountBalance = pValue; break;
                case "OnAccount Limit": OnAccountLimit = pValue; break;
                // From here on, the names have no spaces at all.
                case "UsePriceLevel": UsePriceLevel = pValue; break;
                case "CustPriceLevel": CustPriceLevel = pValue; break;
                case "LoyaltyPoints": LoyaltyPoints = pValue; break;
                case "LoyaltyLookup": LoyaltyLookup = pValue; break;
                case "DiscountPerc": DiscountPerc = pValue; break;
                case "TaxGroup": TaxGroup = pValue; break;
                case "TaxOverrideReceipt": TaxOverrideReceipt = pValue; break;
                // This label is a constant from cColNamesCustomer instead of a literal. C#
                // requires it to be a compile-time constant that differs from every other label,
                // so a value equal to one of the strings above would not compile.
                case cColNamesCustomer.ParentCustomerId: ParentCustomerId = pValue; break;
            }
        }
    }
}
