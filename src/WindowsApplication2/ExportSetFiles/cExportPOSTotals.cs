/*
 * Carries point-of-sale totals for one export: per-tender amounts, subtotal, tax, cost of goods,
 * total and AR payments, plus store, workstation, document, customer and vendor fields. The
 * constructor zeroes every decimal, empties most strings and creates an empty CustomTendList, so
 * callers can add into amounts and append custom tenders straight away. CustomTendListContains
 * finds a custom tender in that list by exact account name and returns null when none matches.
 */
using System;
using System.Collections.Generic;

namespace WindowsApplication2.ExportSetFiles
{
    //=======================================================================
    // Name:            cExportPOSTotals
    // Purpose:         clas layout to communicat pos totaal data betw
    //                     export modules
    // Date Created:    3/21/2014
    //=======================================================================
    public class cExportPOSTotals
    {
        
        //--------------------VARIABLE DECLARATIONS----------------------------
        System.Decimal subtotal;
        System.Decimal cash;
        System.Decimal check;
        System.Decimal visa;
        System.Decimal mastercard;
        System.Decimal discover;
        System.Decimal amex;
        System.Decimal onaccount;
        System.Decimal credit;
        System.Decimal storecredit;
        System.Decimal sodeposits;
        System.Decimal giftcards;
        System.Decimal salestax;
        System.Decimal costofgoods;
        /// <summary>
        /// Total is stored, not computed; setting Subtotal, SalesTax or the tender amounts leaves
        /// it unchanged.
        /// </summary>
        System.Decimal total;
        System.Decimal arpayment;
        String customername;
        //--------------------METHODS-------------------------

        public cExportPOSTotals()
        {
            subtotal = 0;
            cash = 0;
            check = 0;
            credit = 0;
            visa = 0;
            mastercard = 0;
            discover = 0;
            amex = 0;
            onaccount = 0;
            storecredit = 0;
            // Loyalty, CustomTender and ReceiptDiscAmt are auto-properties, yet are zeroed here
            // alongside the field-backed totals, so every decimal starts at zero.
            Loyalty = 0;
            sodeposits = 0;
            giftcards = 0;
            salestax = 0;
            costofgoods = 0;
            total = 0;
            arpayment = 0;
            customername = "";
            // InvGroupId is set to null explicitly; WkstName, DocName and TimeStamp are not
            // assigned here and also start null.
            InvGroupId = null;
            StoreName = "";
            CustomTender = 0;
            // CustomTendListContains calls Find on this list directly, so it must exist; if a
            // caller sets CustomTendList to null, that lookup throws a NullReferenceException.
            CustomTendList = new List<cExportPOSCustomTend>();
            VendorListId = "";
            VendorName = "";
            ReceiptDiscAmt = 0;
        }

        public System.Decimal Subtotal
        {
            get { return subtotal; }
            set { subtotal = value; }
        }
        public System.Decimal Cash
        {
            get { return cash; }
            set { cash = value; }
        }
        public System.Decimal Check
        {
            get { return check; }
            set { check = value; }
        }
        public System.Decimal Credit
        {
            get { return credit; }
            set { credit = value; }
        }
        public System.Decimal Visa
        {
            get { return visa; }
            set { visa = value; }
        }
        public System.Decimal MasterCard
        {
            get { return mastercard; }
            set { mastercard = value; }
        }
        public System.Decimal Discover
        {
            get { return discover; }
            set { discover = value; }
        }
        public System.Decimal AMEX
        {
            get { return amex; }
            set { amex = value; }
        }
        public System.Decimal OnAccount
        {
            get { return onaccount; }
            set { onaccount = value; }
        }
        public System.Decimal StoreCredit
        {
            get { return storecredit; }
            set { storecredit = value; }
        }
        public System.Decimal Loyalty { get; set; }

        public System.Decimal SODeposits
        {
            get { return sodeposits; }
            set { sodeposits = value; }
        }
        public System.Decimal GiftCards
        {
            get { return giftcards; }
            set { giftcards = value; }
        }
        public System.Decimal SalesTax
        {
            get { return salestax; }
            set { salestax = value; }
        }
        public System.Decimal CostOfGoods
        {
            get { return costofgoods; }
            set { costofgoods = value; }
        }
        public System.Decimal Total
        {
            get { return total; }
            set { total = value; }
        }
        public System.Decimal ARPayment
        {
            get { return arpayment; }
            set { arpayment = value; }
        }

        public System.String CustomerName
        {
            get { return customername; }
            set { customername = value; }
        }
        /// <summary>
        /// Nullable, and left null by the constructor, so readers must handle a missing timestamp.
        /// </summary>
        public System.DateTime? TimeStamp { get; set; }

        public System.Int64? InvGroupId { get; set; }
        public System.String StoreName { get; set; }
        public System.String WkstName { get; set; }
        public System.String DocName { get; set; }
        /// <summary>
        /// CustomTender is a separate single amount; nothing in this class sums CustomTendList into
        /// it, so the two are kept in step only by callers.
        /// </summary>
        public System.Decimal CustomTender { get; set; }
        public List<cExportPOSCustomTend> CustomTendList { get; set; }

        public string VendorListId { get; set; }
        public string VendorName { get; set; }
        public System.Decimal ReceiptDiscAmt { get; set; }

        /// <summary>
        /// Returns the matching entry itself, not a copy, so a caller can add to its Amount in
        /// place after a hit, or create and add a new entry on null.
        /// </summary>
        public cExportPOSCustomTend CustomTendListContains(String accountName)
        {
            Predicate<cExportPOSCustomTend> criteria =
                delegate(cExportPOSCustomTend pData)
                {
                    // String equality here is ordinal and case-sensitive: "Visa" does not match
                    // "visa", and a null accountName matches only entries whose AccountName is
                    // null.
                    if (pData.AccountName == accountName) return true;
                    else return false;
                };
            // List.Find scans in insertion order and returns the first match, or null when none;
            // if two entries share a name, the later one is never returned.
            return CustomTendList.Find(criteria);
        }
    }
}
