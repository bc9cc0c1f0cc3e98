using System;
using System.Collections;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes.Reporting
{
    /// <summary>
    /// One row of the AR payment detail report: a payment on a customer's account (an "AR Charge"
    /// account audit entry that lowered the balance), where it was taken, how it was paid and the
    /// balance it left.
    /// </summary>
    public class cArPaymentDetail
    {
        public cArPaymentDetail(AccountAudit pAudit, Customer pCustomer)
        {
            Date = cConvert.ToDateTime(pAudit.TimeStamp);
            StoreName = pAudit.StoreName;
            WkstName = pAudit.WkstName;
            DocNum = cString.Trim(pAudit.DocType + " " + pAudit.DocNameFull);
            PaymentInfo = pAudit.PaymentInfo;
            // The change may be stored without its sign: the payment is what the balance fell by.
            Amount = (pAudit.ValueOld ?? 0m) - (pAudit.ValueNew ?? 0m);
            Balance = pAudit.ValueNew ?? 0m;
            CustomerName = cString.Trim(pCustomer.CustomerId) + " - " + cString.Trim(pCustomer.FirstName + " " + pCustomer.LastName);
        }

        public DateTime Date { get; set; }
        public string StoreName { get; set; }
        public string WkstName { get; set; }
        public string DocNum { get; set; }
        public string PaymentInfo { get; set; }
        public decimal Amount { get; set; }
        /// <summary>The account balance after the payment.</summary>
        public decimal Balance { get; set; }
        public string CustomerName { get; set; }

        /// <summary>The payments from pStart to pEnd on the accounts of the customers given, by customer, oldest first.</summary>
        public static List<cArPaymentDetail> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, IList pCustomers)
        {
            var result = new List<cArPaymentDetail>();
            foreach (Customer customer in pCustomers)
            {
                RdbQuery query = new RdbQuery(typeof(AccountAudit));
                query.AddClause(AccountAudit.CustomerCodeEntityColumn, EntityQueryOp.EQ, customer.CustomerCode);
                query.AddClause(AccountAudit.AccountTypeEntityColumn, EntityQueryOp.EQ, "AR Charge");
                query.AddClause(AccountAudit.TimeStampEntityColumn, EntityQueryOp.Between, pStart, pEnd);
                foreach (AccountAudit audit in pPersMgr.GetEntities<AccountAudit>(query))
                    if ((audit.ValueNew ?? 0m) < (audit.ValueOld ?? 0m))
                        result.Add(new cArPaymentDetail(audit, customer));
            }
            result.Sort((a, b) => { int c = string.Compare(a.CustomerName, b.CustomerName, StringComparison.CurrentCultureIgnoreCase); return c != 0 ? c : a.Date.CompareTo(b.Date); });
            return result;
        }
    }
}
