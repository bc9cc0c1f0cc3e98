/*
 * A property bag with no behaviour: every member is an auto-property that is set from outside and
 * read back unchanged, so a grid bound to a list of these gets one column per property name.
 */
using System;

namespace BackOfficeV1_4.ViewModel
{
    /// <summary>
    /// Flat row for customer grids: the customer's fields as CustomerSearchViewModel copies them.
    /// </summary>
    public class CustomerViewModel
    {
        /// <summary>
        /// The numeric CustomerCode and the text CustomerId are separate members, and both are
        /// carried.
        /// </summary>
        public long CustomerCode { get; set; }
        public string CustomerId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Country { get; set; }
        public string Phone { get; set; }
        public string Mobile { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// The nullable members carry a missing value as null, which a bound grid shows as an empty
        /// cell.
        /// </summary>
        public DateTime? LastSaleDate { get; set; }
        public string Notes { get; set; }
        public bool? AllowOnAccount { get; set; }
        public decimal? OnAccountBalance { get; set; }
        public decimal? OnAccountLimit { get; set; }
        public DateTime? LastARPayment { get; set; }
        public string ResellerId { get; set; }
        /// <summary>
        /// Unlike the other flags, IsTaxExempt is not nullable and reads false when it was never
        /// set.
        /// </summary>
        public bool IsTaxExempt { get; set; }
        public string AccountNumber { get; set; }
        public decimal? StoreCredit { get; set; }
        public string Company { get; set; }
        /// <summary>
        /// TrackDate1 to TrackDate5 and Udf1 to Udf5 are numbered slots; nothing in this class
        /// tells them apart.
        /// </summary>
        public DateTime? TrackDate1 { get; set; }
        public DateTime? TrackDate2 { get; set; }
        public DateTime? TrackDate3 { get; set; }
        public DateTime? TrackDate4 { get; set; }
        public DateTime? TrackDate5 { get; set; }
        public string Udf1 { get; set; }
        public string Udf2 { get; set; }
        public string Udf3 { get; set; }
        public string Udf4 { get; set; }
        public string Udf5 { get; set; }
        public string StoreNameCreate { get; set; }
        public string StoreNameLast { get; set; }
        public bool? Inactive { get; set; }
    }
}
