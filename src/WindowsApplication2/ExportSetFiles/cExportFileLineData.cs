/*
 * Carries the values for one line of an exported formatted file: account and sub-account
 * identifiers, an amount, the export date, and store, document and vendor fields. The constructor
 * sets every field-backed string, plus StoreId and StoreName, to an empty string rather than null,
 * so callers can read or concatenate them without null checks.
 */
using System;

namespace WindowsApplication2.ExportSetFiles
{
    // --------------------------------------------
    // Date:        1/9/2009
    // Purpose:     General class to hold data on a single line for 
    //              exporting formatted file
    // DateModified: 6/9/2013 added storeName and qbAccountName
    //              -this is to be compatible with QB accountants software
    // DateModified: 10/3/2013 added more fields for AR Bill Payments

    // --------------------------------------------
    public class cExportFileLineData
    {
        //-----------------VARIABLE DECLARATIONS -----------------
        string accountnum;
        string accountname;
        string qbaccountname;
        string qbvendname;
        string subname;
        string subnumber;
        /// <summary>
        /// Decimal keeps money exact in base ten, so line amounts add up without binary
        /// floating-point rounding.
        /// </summary>
        decimal amount;
        DateTime exportdate;
        //---------------------METHODS BELOW-------------------
        //--------------------------------------------
        // Evn: Constructor
        // 
        // --------------------------------------------
        public cExportFileLineData()
        {
            accountname = "";
            accountnum = "";
            subname = "";
            subnumber = "";
            qbaccountname = "";
            qbvendname = "";
            amount = 0;
            // new DateTime() equals DateTime.MinValue, which stays the export date until
            // ExportDate is assigned, so an unset date can be told apart by comparing against
            // MinValue.
            exportdate = new DateTime();
            StoreId = "";
            StoreName = "";
        }
        //-------------------PROPERTIES---------------------
        public String AccountName
        {
            get { return accountname; }
            set { accountname = value; }
        }
        public String AccountNum
        {
            get { return accountnum; }
            set { accountnum = value; }
        }
        public String SubName
        {
            get { return subname; }
            set { subname = value; }
        }
        public String SubNumber
        {
            get { return subnumber; }
            set { subnumber = value; }
        }
        public String QBAccountName
        {
            get { return qbaccountname; }
            set { qbaccountname = value; }
        }
        public String QBVendName
        {
            get { return qbvendname; }
            set { qbvendname = value; }
        }
        /// <summary>
        /// The setter does no checking, so a negative, zero or any other decimal value is stored as
        /// given.
        /// </summary>
        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        public DateTime ExportDate
        {
            get { return exportdate; }
            set { exportdate = value; }
        }

        /// <summary>
        /// These auto-properties get no field; StoreName and StoreId only start empty because the
        /// constructor assigns them.
        /// </summary>
        public string StoreName { get; set; }
        public string StoreId { get; set; }
        /// <summary>
        /// The constructor does not assign DocName, VendorListId or VendorName, so they are null
        /// until a caller sets them.
        /// </summary>
        public string DocName { get; set; }
        public string VendorListId { get; set; }
        public string VendorName { get; set; }

    }
}
