using System;
using System.Collections.Generic;
using Model;
using WindowsApplication2.ModelHelpers.TempItems;
using WindowsApplication2.ViewModels;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// One line of a customer's AR statement: an on-account document (charge, payment or void)
    /// or the customer's outstanding balance, with the customer's details repeated on each line
    /// so that a multi-customer statement can group on them.
    /// </summary>
    public class cARLineItem
    {
        public long? Id { get; set; }
        public string DocType { get; set; }
        public DateTime Date { get; set; }
        public string StoreName { get; set; }
        public string WkstName { get; set; }
        public string ReceiptNum { get; set; }
        public string Description { get; set; }
        public decimal Charge { get; set; }
        public decimal Credit { get; set; }
        /// <summary>The account balance after this line.</summary>
        public decimal Balance { get; set; }
        public decimal BalanceChange { get; set; }
        public decimal PaidOffAmount { get; set; }
        public bool IsPaidOff { get; set; }

        public string CustomerName { get; set; }
        public string CustomerCompany { get; set; }
        public string CustomerAddress1 { get; set; }
        public string CustomerAddress2 { get; set; }
        public string CustomerCityStateZip { get; set; }
        public string CustomerPhone { get; set; }
        public string CustomerNum { get; set; }
        public string CreditLimit { get; set; }
        public decimal CreditBalance { get; set; }
        public DateTime LastARPayment { get; set; }

        public cARLineItem() { }

        /// <summary>A line for an account audit row (as the account audit statement reads it).</summary>
        public cARLineItem(AccountAuditViewModel pAudit, Customer pCustomer)
        {
            Id = pAudit.Id;
            SetDocument(pAudit.TimeStamp, pAudit.StoreName, pAudit.WkstName, pAudit.DocNameFull, pAudit.DocType, pAudit.ValueChange, pAudit.ValueNew);
            PaidOffAmount = pAudit.PaidOffAmount;
            IsPaidOff = pAudit.IsPaidOff;
            SetCustomer(pCustomer);
        }

        /// <summary>
        /// A line for an account audit row, with the customer's address taken from the statement
        /// address record read once for the customer.
        /// </summary>
        public cARLineItem(AccountAudit pAudit, Customer pCustomer, tAddressInfo pInfo)
        {
            Id = pAudit.Id;
            SetDocument(pAudit.TimeStamp, pAudit.StoreName, pAudit.WkstName, pAudit.DocNameFull, pAudit.DocType, pAudit.ValueChange, pAudit.ValueNew);
            SetCustomer(pCustomer);
            if (pInfo != null)
            {
                CustomerAddress1 = pInfo.Address1;
                CustomerAddress2 = pInfo.Address2;
                CustomerCityStateZip = cString.Trim(pInfo.City) + ", " + cString.Trim(pInfo.State) + " " + cString.Trim(pInfo.Zip);
                if (!string.IsNullOrEmpty(pInfo.Phone)) CustomerPhone = pInfo.Phone;
                if (!string.IsNullOrEmpty(pInfo.CustomerId)) CustomerNum = pInfo.CustomerId;
            }
        }

        /// <summary>
        /// A void receipt keeps its signed change as a credit; otherwise a negative change is a
        /// credit of its size and any other change a charge (as the statement runs do it).
        /// </summary>
        private void SetDocument(DateTime? pTimeStamp, string pStore, string pWkst, string pDocName, string pDocType, decimal? pValueChange, decimal? pValueNew)
        {
            Date = cConvert.ToDateTime(pTimeStamp);
            StoreName = pStore;
            WkstName = pWkst;
            ReceiptNum = pDocName;
            DocType = pDocType;
            Description = "OnAccount Payment";
            decimal balanceChange = cConvert.ToDecimal(pValueChange);
            if (pDocType == "Void Receipt")
                Credit = balanceChange;
            else if (balanceChange < 0)
                Credit = 0 - balanceChange;
            else
                Charge = balanceChange;
            Balance = cConvert.ToDecimal(pValueNew);
            BalanceChange = balanceChange;
        }

        private void SetCustomer(Customer pCustomer)
        {
            if (pCustomer == null) return;
            CustomerName = pCustomer.FullName;
            CustomerCompany = pCustomer.Company;
            CustomerAddress1 = pCustomer.Address1;
            CustomerAddress2 = pCustomer.Address2;
            CustomerCityStateZip = cAddress.CityStateZip(pCustomer);
            CustomerPhone = pCustomer.Phone;
            CustomerNum = pCustomer.CustomerId;
            CreditLimit = cConvert.ToString(pCustomer.OnAccountLimit);
            CreditBalance = pCustomer.OnAccountBalance ?? 0;
            LastARPayment = cConvert.ToDateTime(pCustomer.LastARPayment);
        }
    }

    /// <summary>Statement order: by customer, then oldest line first.</summary>
    public class cARLineItemSort : IComparer<cARLineItem>
    {
        public int Compare(cARLineItem x, cARLineItem y)
        {
            if (ReferenceEquals(x, y)) return 0;
            if (x == null) return -1;
            if (y == null) return 1;
            int result = string.Compare(x.CustomerNum, y.CustomerNum, StringComparison.OrdinalIgnoreCase);
            if (result != 0) return result;
            result = x.Date.CompareTo(y.Date);
            if (result != 0) return result;
            return string.Compare(x.ReceiptNum, y.ReceiptNum, StringComparison.OrdinalIgnoreCase);
        }
    }

    /// <summary>The heading of an AR statement: the company and store, and the customer's account.</summary>
    public class cARStatementHeader
    {
        public string CompanyName { get; set; }
        public string StatementDate { get; set; }
        public string EmployeeName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string CityStateZip { get; set; }
        public string Phone { get; set; }

        public string CustomerName { get; set; }
        public string CustomerAddress1 { get; set; }
        public string CustomerAddress2 { get; set; }
        public string CustomerCityStateZip { get; set; }
        public string CustomerPhone { get; set; }
        public string CustomerNum { get; set; }
        public string CreditLimit { get; set; }
        public string CreditBalance { get; set; }
    }
}
