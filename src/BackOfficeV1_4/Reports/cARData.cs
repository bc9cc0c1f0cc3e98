/*
 * Flattens an account audit entry and a customer record into one row of report-ready properties
 * for an accounts receivable report. The audit-plus-customer constructor splits the balance change
 * into either a charge or a credit column, then copies the customer fields. The customer-only
 * constructor copies the same customer fields. Nothing is shared between instances: each object is
 * filled once at construction, and its properties can still be set afterwards.
 */
using System;
using Model;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Reports
{
    public class cARData
    {
        public cARData(AccountAudit pData, Customer pCust)
        {
            //Map values passed in, to class structure for report
            Date = pData.TimeStamp;
            StoreName = pData.StoreName;
            WkstName = pData.WkstName;
            ReceiptNum = pData.DocType + " " + pData.DocNameFull;
            PaymentInfo = pData.PaymentInfo;
            PaymentID = pData.PaymentId;

            //Break out charges & credits
            decimal chg = cConvert.ToDecimal(pData.ValueChange);
            // Missing old or new balances count as zero only for the direction test below, while
            // Balance still takes the raw nullable new value.
            decimal newBal = pData.ValueNew ?? 0M;
            decimal oldBal = pData.ValueOld ?? 0M;

            // A positive change with a falling balance is made negative. For example, old 100, new
            // 60 and change 40 give -40, so Credit becomes 40.
            if (oldBal > newBal && chg > 0)
                chg = 0M - chg;

            // A zero change leaves both ARCharge and Credit null, and BalanceChange keeps the
            // signed value either way.
            if (chg > 0)
                ARCharge = chg;
            else if (chg < 0)
                Credit = 0M - chg;

            Balance = pData.ValueNew;
            BalanceChange = chg;

            //Add customer info
            CustomerID = pCust.CustomerId;
            CustomerName = pCust.FirstName + " " + pCust.LastName;
            CustomerCompany = pCust.Company;
            CustomerAddress1 = pCust.Address1;
            CustomerAddress2 = pCust.Address2;
            CustomerCityStateZip = cAddress.CityStateZip(pCust);
            CustomerPhone = pCust.Phone;
            CustomerNum = pCust.CustomerId;
            // Limit and balance are stored as text, formatted by the default ToString.
            CreditLimit = pCust.OnAccountLimit.ToString();
            CreditBalance = pCust.OnAccountBalance.ToString();
            LastARPayment = cConvert.ToDateTime(pCust.LastARPayment);
        }

        /// <summary>
        /// Rows built only from a customer leave every audit and amount property null.
        /// </summary>
        public cARData(Customer pData)
        {
            CustomerID = pData.CustomerId;
            CustomerName = pData.FirstName + " " + pData.LastName;
            CustomerCompany = pData.Company;
            CustomerAddress1 = pData.Address1;
            CustomerAddress2 = pData.Address2;
            CustomerCityStateZip = cAddress.CityStateZip(pData);
            CustomerPhone = pData.Phone;
            CustomerNum = pData.CustomerId;

            CreditLimit = pData.OnAccountLimit.ToString();
            CreditBalance = pData.OnAccountBalance.ToString();
            // LastARPayment stays null when the customer has no recorded payment.
            if (pData.LastARPayment != null)
                LastARPayment = cConvert.ToDateTime(pData.LastARPayment);
        }

        public cARData(AccountAudit pData)
        { }


        public DateTime? Date { get; set; }
        public String StoreName { get; set; }
        public String WkstName { get; set; }
        public String ReceiptNum { get; set; }
        public String Description { get; set; }
        public decimal? BalanceChange { get; set; }
        public decimal? ARCharge { get; set; }
        public decimal? Credit { get; set; }
        public decimal? Balance { get; set; }
        public long? PaymentID { get; set; }
        public string PaymentInfo { get; set; }

        public String CustomerID { get; set; }
        public String CustomerName { get; set; }
        public String CustomerCompany { get; set; }
        public String CustomerAddress1 { get; set; }
        public String CustomerAddress2 { get; set; }
        public String CustomerCityStateZip { get; set; }
        public String CustomerPhone { get; set; }
        public String CustomerNum { get; set; }
        public String CreditLimit { get; set; }
        public String CreditBalance { get; set; }
        public DateTime? LastARPayment { get; set; }
    }
}
