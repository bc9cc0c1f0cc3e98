/*
 * Wraps a Customer entity in a flat list row whose properties copy the entity's fields at
 * construction time. BuildList turns a whole entity list into rows, and Update refreshes an
 * existing row from an entity. Because the values are copied, later edits to the entity do not
 * show in the row until Update is called with it. Missing Inactive, balance and limit values
 * become false or zero, so OnAccountAvail always has two numbers to subtract.
 */
using Model;
using System;
using System.Collections.Generic;

namespace BackOfficeV1_4.Helper_Classes {
    public class cCustListItem {
        /// <summary>
        /// Reads each field of pItem once, so a null pItem throws NullReferenceException at the
        /// first member read.
        /// </summary>
        public cCustListItem(Customer pItem) {
            this.Customer = pItem;
            CustomerCode = pItem.CustomerCode;
            CustomerId = pItem.CustomerId;
            FirstName = pItem.FirstName;
            LastName = pItem.LastName;
            Company = pItem.Company;
            Address1 = pItem.Address1;
            Address2 = pItem.Address2;
            City = pItem.City;
            State = pItem.State;
            Zip = pItem.Zip;
            Country = pItem.Country;
            TrackDate1 = pItem.TrackDate1;
            TrackDate2 = pItem.TrackDate2;
            TrackDate3 = pItem.TrackDate3;
            TrackDate4 = pItem.TrackDate4;
            TrackDate5 = pItem.TrackDate5;
            // A null Inactive on the entity becomes false, so after construction or Update this
            // property holds true or false even though its type allows null.
            Inactive = pItem.Inactive ?? false;
            StoreCredit = pItem.StoreCredit;
            StoreNameCreate = pItem.StoreNameCreate;
            StoreNameLast = pItem.StoreNameLast;
            LastSaleDate = pItem.LastSaleDate;
            Phone = pItem.Phone;
            Email = pItem.Email;
            // Balance and limit default to zero here so that OnAccountAvail never works with a
            // null value.
            OnAccountBalance = pItem.OnAccountBalance ?? 0.0M;
            OnAccountLimit = pItem.OnAccountLimit ?? 0.0M;
        }

        public Customer Customer { get; set; }
        public Int64 CustomerCode { get; set; }
        public String CustomerId { get; set; }
        public String FirstName { get; set; }
        public String LastName { get; set; }
        public String Company { get; set; }
        public String Address1 { get; set; }
        public String Address2 { get; set; }
        public String City { get; set; }
        public String State { get; set; }
        public String Zip { get; set; }
        public String Country { get; set; }
        public DateTime? TrackDate1 { get; set; }
        public DateTime? TrackDate2 { get; set; }
        public DateTime? TrackDate3 { get; set; }
        public DateTime? TrackDate4 { get; set; }
        public DateTime? TrackDate5 { get; set; }
        public Boolean? Inactive { get; set; }
        public Decimal? StoreCredit { get; set; }
        public String StoreNameCreate { get; set; }
        public String StoreNameLast { get; set; }
        public DateTime? LastSaleDate { get; set; }
        public String Phone { get; set; }
        public String Email { get; set; }
        /// <summary>
        /// Computed on every read from the two stored values rather than from the entity. With
        /// limit 500 and balance 120 it gives 380; with balance 650 it gives -150; with both
        /// missing it gives 0.
        /// </summary>
        public Decimal OnAccountAvail { get { return OnAccountLimit - OnAccountBalance; } }
        public Decimal OnAccountBalance { get; set; }
        public Decimal OnAccountLimit { get; set; }

        /// <summary>
        /// Makes one row per entity in the list's enumeration order; an empty list gives an empty
        /// result.
        /// </summary>
        public static List<cCustListItem> BuildList(IdeaBlade.Persistence.EntityList<Customer> pList) {
            List<cCustListItem> lItems = new List<cCustListItem>();
            foreach (Customer c in pList) {
                lItems.Add(new cCustListItem(c));
            }
            return lItems;
        }

        /// <summary>
        /// Uses the same field mapping as the constructor and also swaps the held Customer
        /// reference, so a field added to one mapping must be added to the other to keep rows
        /// consistent.
        /// </summary>
        public void Update(Customer pItem) {
            this.Customer = pItem;
            CustomerCode = pItem.CustomerCode;
            CustomerId = pItem.CustomerId;
            FirstName = pItem.FirstName;
            LastName = pItem.LastName;
            Company = pItem.Company;
            Address1 = pItem.Address1;
            Address2 = pItem.Address2;
            City = pItem.City;
            State = pItem.State;
            Zip = pItem.Zip;
            Country = pItem.Country;
            TrackDate1 = pItem.TrackDate1;
            TrackDate2 = pItem.TrackDate2;
            TrackDate3 = pItem.TrackDate3;
            TrackDate4 = pItem.TrackDate4;
            TrackDate5 = pItem.TrackDate5;
            Inactive = pItem.Inactive ?? false;
            StoreCredit = pItem.StoreCredit;
            StoreNameCreate = pItem.StoreNameCreate;
            StoreNameLast = pItem.StoreNameLast;
            LastSaleDate = pItem.LastSaleDate;
            Phone = pItem.Phone;
            Email = pItem.Email;
            OnAccountBalance = pItem.OnAccountBalance ?? 0.0M;
            OnAccountLimit = pItem.OnAccountLimit ?? 0.0M;
        }
    }
}
