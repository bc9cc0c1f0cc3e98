/*
 * Holds one row of finance-charge report data: customer, amount change, time, store, document type
 * and user.
 */
using System;

namespace WindowsApplication2.Helper_Classes.Reporting
{
    public partial class cFinanceChargeReportData
    {
        public cFinanceChargeReportData()
        {
        }

        public string CustomerId { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public decimal ValueChange { get; set; }

        public DateTime TimeStamp { get; set; }

        public string StoreName { get; set; }

        public string DocType { get; set; }

        public string Username { get; set; }

        public string CustomerName
        {
            // Concatenation treats a null part as empty, so a missing first name gives a leading
            // space.
            get { return FirstName + " " + LastName; }
        }
    }
}
