/*
 * Represents one payment parsed from an account audit's payment info text. The constructor splits
 * a single entry on commas and assigns id, timestamp and amount by position, and records the id of
 * the audit header it came from. The Orig* properties are not set by the constructor and stay null
 * until assigned. OrigInfoReportLine1 combines the original document name with this payment's
 * timestamp for report text.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.ViewModels
{
    /// <summary>
    /// Created to view the Account Audit payment info - PaymentInfo field of the table is ';' for each payment and ',' in each payment part
    /// </summary>
    public class AccountAuditPaymentInfoViewModel
    {
        private Int64 _id = 0;
        private DateTime _timeStamp;
        private Decimal _amount;

        //Attributes below hold the original audit record info this payment is based upon
        private string _origCustomerName;   //let us have origination info also
        private string _origDocName;
        private DateTime? _origTimeStamp;
        private Decimal? _origAmount;
        private Int64 _headerId;

        public AccountAuditPaymentInfoViewModel()
        {
            
        }
        
        /// <summary>
        /// Fields missing from the entry keep their defaults. "12,&lt;time&gt;,25.00" sets Id 12,
        /// TimeStamp and Amount 25.00, while "12" sets only Id, leaving TimeStamp at
        /// DateTime.MinValue and Amount 0. Parts after the third are ignored.
        /// </summary>
        public AccountAuditPaymentInfoViewModel(string paymentInfo, Int64 headerId)
        {
            this.HeaderId = headerId;
            List<string> payment = paymentInfo.Split(',').ToList();

            if (payment.Count > 0)
                this.Id = cConvert.ToInt64(payment[0]);

            if (payment.Count > 1)
                this.TimeStamp = cConvert.ToDateTime(payment[1]);

            if (payment.Count > 2)
                this.Amount = cConvert.ToDecimal(payment[2]);

        }

        public Int64 Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public DateTime TimeStamp
        {
            get { return _timeStamp; }
            set { _timeStamp = value; }
        }

        public Decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        public string OrigCustomerName
        {
            get { return _origCustomerName; }
            set { _origCustomerName = value; }
        }

        public string OrigDocName
        {
            get { return _origDocName; }
            set { _origDocName = value; }
        }

        public DateTime? OrigTimeStamp
        {
            get { return _origTimeStamp; }
            set { _origTimeStamp = value; }
        }

        public Decimal? OrigAmount
        {
            get { return _origAmount; }
            set { _origAmount = value; }
        }

        public Int64 HeaderId
        {
            get { return _headerId; }
            set { _headerId = value; }
        }


        /// <summary>
        /// Uses this payment's TimeStamp, not OrigTimeStamp, as month/day/year; a null OrigDocName
        /// leaves just " From: " and the date.
        /// </summary>
        public string OrigInfoReportLine1 { get { return this.OrigDocName + " From: " + TimeStamp.ToString("MM/dd/yyyy"); } }

    }
}
