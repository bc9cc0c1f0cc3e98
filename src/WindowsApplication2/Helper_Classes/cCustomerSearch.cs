/*
 * Copies a Model.Customer into a flat object of settable properties. The constructor reads the
 * customer's own fields plus city, state, zip and the combined city-state-zip from its Addresses
 * object. The values are read once here, and nothing links the object back to the customer, so
 * later changes to the customer are not reflected.
 */
using System;

namespace WindowsApplication2.Helper_Classes
{
    public class cCustomerSearch
    {
        /// <summary>
        /// pCustomer must not be null, because every line dereferences it.
        /// </summary>
        public cCustomerSearch(Model.Customer pCustomer)
        {
            this.CustomerCode = pCustomer.CustomerCode;
            this.CustomerId = pCustomer.CustomerId;
            this.FirstName = pCustomer.FirstName;
            this.LastName = pCustomer.LastName;
            this.Address1 = pCustomer.Address1;
            this.Address2 = pCustomer.Address2;
            // Unlike the inventory lookups, Addresses is read without a guard, so a customer whose
            // Addresses is null makes the constructor throw instead of leaving the address fields
            // empty.
            this.City = pCustomer.Addresses.City;
            this.State = pCustomer.Addresses.State;
            this.Zip = pCustomer.Addresses.Zip;
            this.Phone = pCustomer.Phone;
            this.Fax = pCustomer.Fax;
            this.Email = pCustomer.Email;
            // CityStateZip is copied as Addresses supplies it, not built from the City, State and
            // Zip values above.
            this.CityStateZip = pCustomer.Addresses.CityStateZip;
            this.TrackDate1 = pCustomer.TrackDate1;
            this.TrackDate2 = pCustomer.TrackDate2;
            this.TrackDate3 = pCustomer.TrackDate3;
            this.TrackDate4 = pCustomer.TrackDate4;
            this.TrackDate5 = pCustomer.TrackDate5;
            this.Udf1 = pCustomer.Udf1;
            this.Udf2 = pCustomer.Udf2;
            this.Udf3 = pCustomer.Udf3;
        }

        public long CustomerCode { get; set; }
        public string CustomerId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string CityStateZip { get; set; }
        public DateTime? TrackDate1 { get; set; }
        public DateTime? TrackDate2 { get; set; }
        public DateTime? TrackDate3 { get; set; }
        public DateTime? TrackDate4 { get; set; }
        public DateTime? TrackDate5 { get; set; }
        public string Udf1 { get; set; }
        public string Udf2 { get; set; }
        public string Udf3 { get; set; }
    }
}
