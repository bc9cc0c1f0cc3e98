/*
 * Wraps an AccountAudit entity for display, exposing its columns through null-safe properties and
 * adding computed balance and age values. When built with loadChildren, the constructor splits
 * PaymentInfo on ';' into AccountAuditPaymentInfoViewModel entries, each parsed further on ',' and
 * tagged with this audit's Id. The PaymentInfo setter does the same for newly assigned text.
 * PaidTemp is a working amount kept only in this object, subtracted in BalanceTemp and cleared by
 * RejectChanges.
 */
using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;

using Model;

namespace WindowsApplication2.ViewModels
{
    public class AccountAuditViewModel
    {
        private AccountAudit _accountAudit;
        private decimal _paidTemp;  //it is helpful if we can keep in the object
        private List<AccountAuditPaymentInfoViewModel> _paymentDetails;

        /// <summary>
        /// Kept so the PaymentInfo setter knows whether to parse new text into PaymentDetails.
        /// </summary>
        private Boolean _loadChildren = false;
        private String _docType;

		public AccountAuditViewModel(AccountAudit audit, bool loadChildren)
		{
            this._accountAudit = audit;

            this._paymentDetails = new List<AccountAuditPaymentInfoViewModel>();

            this._loadChildren = loadChildren;

            if (this._loadChildren)
            {
                // A null audit or null PaymentInfo gives null, which the loop replaces with an
                // empty list. Blank segments, such as the trailing one in "1,t,5;2,t,7;", are
                // skipped.
                List<string> payments = audit?.PaymentInfo?.Split(';').ToList();

                foreach (string payment in payments ?? new List<string>())
                {
                    if (!string.IsNullOrWhiteSpace(payment))
                        this._paymentDetails.Add(new AccountAuditPaymentInfoViewModel(payment, this.Id ?? 0));
                }
            }

        }

        // ============================= ACCESS METHODS TO AccountAudit OBJECT attributes


        public AccountAudit AccountAudit
        {
            get { return _accountAudit; }
            set { _accountAudit = value; }
        }


        public long? Id
        {
            get { return _accountAudit?.Id; }
        }

        public long? CompanyCode
        {
            get { return _accountAudit?.CompanyCode; }
        }

        public long? CustomerCode
        {
            get { return _accountAudit?.CustomerCode; }
        }
        public string CustomerFullName
        {
            get { return _accountAudit?.CustomerFullName; }
        }

        public decimal? ValueOld
        {
            get { return _accountAudit?.ValueOld; }
        }

        public decimal? ValueChange
        {
            get { return _accountAudit?.ValueChange; }
        }

        public decimal? ValueNew  // new total so far
        {
            get { return _accountAudit?.ValueNew; }
        }

        public DateTime? ModifyDate
        {
            get { return _accountAudit?.ModifyDate; }
        }


        public DateTime? TimeStamp
        {
            get { return _accountAudit?.TimeStamp; }
        }

        public string StoreName
        {
            get { return _accountAudit?.StoreName; }
        }

        public string WkstName
        {
            get { return _accountAudit?.WkstName; }
        }

        public decimal PaidOffAmount
        {
            get { return _accountAudit?.PaidOffAmount ?? 0; }
        }

        public string PaymentInfo
        {
            get { return this._accountAudit?.PaymentInfo; }
            set
            {
                // Assignments to a missing audit or to one flagged IsNullEntity are ignored
                // entirely, including the parsing below.
                if (this._accountAudit != null && !this._accountAudit.IsNullEntity)
                {
                    this._accountAudit.PaymentInfo = value;

                    if (_loadChildren)
                    {
                        // New entries are appended to PaymentDetails; entries parsed from earlier
                        // text remain in the list.
                        List<string> payments = value.Split(';').ToList();

                        foreach (string payment in payments)
                        {
                            if (!string.IsNullOrWhiteSpace(payment))
                                this._paymentDetails.Add(new AccountAuditPaymentInfoViewModel(payment, this.Id ?? 0));
                        }
                    }
                }
            }
        }

        public DataRowState RowState
        {
            // Reports Detached when no audit is wrapped.
            get { return this._accountAudit?.RowState ?? DataRowState.Detached; }
        }

        public string AccountType
        {
            get { return this._accountAudit?.AccountType; }
        }

        public bool IsPaidOff
        {
            get { return this._accountAudit?.IsPaidOff ?? false; }
        }

        public string Username
        {
            get { return this._accountAudit?.Username; }
        }
        public string DocNameFull
        {
            get { return this._accountAudit?.DocNameFull; }
        }
        public string DocType
        {
            get { return this._accountAudit?.DocType; }
        }


        // ============================= AccountAudit row attribute access

        public void RejectChanges()
        {
            // PaidTemp is reset even when there is no audit to roll back.
            _paidTemp = 0;
            if (_accountAudit != null)
            {
                _accountAudit.RejectChanges();
            }
        }

        public decimal PaidTemp   
        {
            get { return _paidTemp; }
            set { _paidTemp = value; }
        }

        public decimal Balance // This returns the running balance
        {
            // ValueChange 100 with PaidOffAmount 30 gives 70; a null ValueChange counts as 0.
            get { return (this.ValueChange ?? 0) - this.PaidOffAmount; }
        }

        public decimal BalanceTemp
        {
            // Continuing that example with PaidTemp 20 gives 50, without touching the entity.
            get { return this.Balance - this.PaidTemp; }
        }

        public TimeSpan Age  // This is the difference between now and when the Expense was first created.
        {
            // Measured from today's midnight, so a TimeStamp of yesterday at 18:00 gives 6 hours;
            // a missing timestamp gives zero.
            get { return DateTime.Today.Subtract(_accountAudit?.TimeStamp ?? DateTime.Today); }
        }

        public List<AccountAuditPaymentInfoViewModel> PaymentDetails
        {
            get { return _paymentDetails; }
            set { _paymentDetails = value; }
        }

    }


}
