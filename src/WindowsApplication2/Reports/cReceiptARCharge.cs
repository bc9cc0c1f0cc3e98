using System;
using System.Collections.Generic;
using System.Drawing;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// One line of the customer account history: a charge or payment on a customer's account (an
    /// account audit entry), with the balance before and after it.
    /// </summary>
    public class cReceiptARCharge
    {
        public cReceiptARCharge(AccountAudit pAudit)
        {
            this.ReceiptNumFull = pAudit.DocNameFull;
            this.Customer = pAudit.CustomerFullName;
            this.CustomerCompany = pAudit.CustomerCompany;
            this.OldBalance = cConvert.ToDecimal(pAudit.ValueOld);
            this.NewBalance = cConvert.ToDecimal(pAudit.ValueNew);
            this.ChargeAmount = cConvert.ToDecimal(pAudit.ValueChange);
            this.TimeStamp = cConvert.ToDateTime(pAudit.TimeStamp);
            this.DocType = pAudit.DocType;
            this.DocNotes1 = pAudit.Notes;
        }

        public string ReceiptNumFull { get; set; }
        public string Customer { get; set; }
        public string CustomerCompany { get; set; }
        public decimal OldBalance { get; set; }
        public decimal NewBalance { get; set; }
        public decimal ChargeAmount { get; set; }
        public Bitmap SignatureImage { get; set; }
        public DateTime TimeStamp { get; set; }
        public string DocType { get; set; }
        public string DocNotes1 { get; set; }
        public string DocNotes2 { get; set; }
        public string DocNotes3 { get; set; }
        public string DocNotes4 { get; set; }
        public string DocNotes5 { get; set; }

        /// <summary>
        /// The account entries from pStart up to pEnd, ordered by customer and then time: the report
        /// groups on the customer, so one customer's entries must follow each other.
        /// </summary>
        public static List<cReceiptARCharge> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd)
        {
            return BuildList(pPersMgr, pStart, pEnd, null);
        }

        /// <summary>The same, for the stores (inventory groups) given; all stores when none is given.</summary>
        public static List<cReceiptARCharge> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, System.Collections.IList pInvGroupIds)
        {
            RdbQuery query = new RdbQuery(typeof(AccountAudit));
            query.AddClause(AccountAudit.TimeStampEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            if (pInvGroupIds != null && pInvGroupIds.Count > 0)
                query.AddClause(AccountAudit.InvGroupIdEntityColumn, EntityQueryOp.In, pInvGroupIds);
            var result = new List<cReceiptARCharge>();
            foreach (AccountAudit audit in pPersMgr.GetEntities<AccountAudit>(query))
                result.Add(new cReceiptARCharge(audit));
            result.Sort((a, b) =>
            {
                int c = string.Compare(a.Customer, b.Customer, StringComparison.CurrentCultureIgnoreCase);
                return c != 0 ? c : a.TimeStamp.CompareTo(b.TimeStamp);
            });
            return result;
        }
    }
}
