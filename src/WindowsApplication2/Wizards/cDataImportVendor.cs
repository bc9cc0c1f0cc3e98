using System;

namespace WindowsApplication2.Wizards
{
    /// <summary>
    /// One vendor read from an import file: each field as the file's text (empty when the file has
    /// no column for it), the code of the vendor already on file with the same company name, whether
    /// the row is to be created and whether creating it worked.
    /// </summary>
    public class cDataImportVendor
    {
        public cDataImportVendor()
        {
            ConfirmCreate = true;
        }

        public bool ConfirmCreate { get; set; }
        public bool CreateSuccessful { get; set; }
        public string VendorCode { get; set; } = "";
        public string Description { get; set; } = "";
        public string AbvName { get; set; } = "";
        public string Address1 { get; set; } = "";
        public string Address2 { get; set; } = "";
        public string City { get; set; } = "";
        public string State { get; set; } = "";
        public string Zip { get; set; } = "";
        public string Country { get; set; } = "";
        public string Phone { get; set; } = "";
        public string Contact { get; set; } = "";
        public string FirstName { get; set; } = "";
        public string LastName { get; set; } = "";
        public string Fax { get; set; } = "";
        public string Cell { get; set; } = "";
        public string Email { get; set; } = "";
        public string BillingTerms { get; set; } = "";
        public string Udf1 { get; set; } = "";
        public string Udf2 { get; set; } = "";
        public string Udf3 { get; set; } = "";
        public string Udf4 { get; set; } = "";
        public string Udf5 { get; set; } = "";
        public string Udf6 { get; set; } = "";
        public string Udf7 { get; set; } = "";
        public string Udf8 { get; set; } = "";
        public string Contact2 { get; set; } = "";
        public string Contact2Cell { get; set; } = "";
        public string Contact2Email { get; set; } = "";
        public string Contact2Fax { get; set; } = "";
        public string Contact2Phone { get; set; } = "";
        public string Contact2PhoneExt { get; set; } = "";

        /// <summary>Sets the field that the mapping names (as the wizard lists them) to the cell's text; other names are ignored.</summary>
        public void SetField(string FieldName, string aValue)
        {
            switch (FieldName)
            {
                case "Description": Description = aValue; break;
                case "Abv Name": AbvName = aValue; break;
                case "Address 1": Address1 = aValue; break;
                case "Address 2": Address2 = aValue; break;
                case "City": City = aValue; break;
                case "State": State = aValue; break;
                case "Zip": Zip = aValue; break;
                case "Country": Country = aValue; break;
                case "Phone": Phone = aValue; break;
                case "Contact": Contact = aValue; break;
                case "First Name": FirstName = aValue; break;
                case "Last Name": LastName = aValue; break;
                case "Fax": Fax = aValue; break;
                case "Cell": Cell = aValue; break;
                case "Email": Email = aValue; break;
                case "Billing Terms": BillingTerms = aValue; break;
                case "UDF1": Udf1 = aValue; break;
                case "UDF2": Udf2 = aValue; break;
                case "UDF3": Udf3 = aValue; break;
                case "UDF4": Udf4 = aValue; break;
                case "UDF5": Udf5 = aValue; break;
                case "UDF6": Udf6 = aValue; break;
                case "UDF7": Udf7 = aValue; break;
                case "UDF8": Udf8 = aValue; break;
                case "Contact2": Contact2 = aValue; break;
                case "Contact2Cell": Contact2Cell = aValue; break;
                case "Contact2Email": Contact2Email = aValue; break;
                case "Contact2Fax": Contact2Fax = aValue; break;
                case "Contact2Phone": Contact2Phone = aValue; break;
                case "Contact2PhoneExt": Contact2PhoneExt = aValue; break;
            }
        }
    }

    /// <summary>A contact of an imported vendor, kept to be written once the vendors exist.</summary>
    public class cVendorContactImport
    {
        public string VendorCode { get; set; }
        public string Contact { get; set; }
        public string Phone { get; set; }
        public string PhoneExt { get; set; }
        public string Cell { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
    }
}
