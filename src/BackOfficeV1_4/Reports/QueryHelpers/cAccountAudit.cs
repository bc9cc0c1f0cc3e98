using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// Customer account audit rows (each change to a customer's account balance: the account
    /// type, the document, the old and new value) for the A/R reports and the account audit list.
    /// Every query is limited to cCompany.CompanyCode and ordered by time.
    /// </summary>
    public partial class cAccountAudit
    {
        private static RdbQuery newQuery(DateTime? dateStart, DateTime? dateEnd)
        {
            RdbQuery query = new RdbQuery(typeof(AccountAudit));
            query.AddClause(AccountAuditDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(AccountAuditDataRow.TimeStampEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            query.AddOrderBy(AccountAuditDataRow.TimeStampEntityColumn);
            return query;
        }

        /// <summary>One customer's rows of one account type (for example "AR Charge") in the range.</summary>
        public static EntityList<AccountAudit> getList(PersistenceManager pPersMgr, long? customerCode, DateTime? dateStart, DateTime? dateEnd, string accountType)
        {
            RdbQuery query = newQuery(dateStart, dateEnd);
            query.AddClause(AccountAuditDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, customerCode);
            query.AddClause(AccountAuditDataRow.AccountTypeEntityColumn, EntityQueryOp.EQ, accountType);
            EntityList<AccountAudit> result = new EntityList<AccountAudit>();
            result.AddRange(pPersMgr.GetEntities<AccountAudit>(query, cCompany.DefaultStrategy));
            return result;
        }

        /// <summary>
        /// One customer's A/R payments in the range: "AR Charge" rows that lower the balance.
        /// </summary>
        public static EntityList<AccountAudit> getListWithPayment(PersistenceManager pPersMgr, long? customerCode, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<AccountAudit> result = new EntityList<AccountAudit>();
            foreach (AccountAudit row in getList(pPersMgr, customerCode, dateStart, dateEnd, "AR Charge"))
            {
                if ((row.ValueNew ?? 0M) < (row.ValueOld ?? 0M))
                    result.Add(row);
            }
            return result;
        }

        /// <summary>Every row of the given customers in the range; with no customers, every customer's.</summary>
        public static EntityList<AccountAudit> getListAll(PersistenceManager pPersMgr, List<long> customerCodes, DateTime? dateStart, DateTime? dateEnd)
        {
            RdbQuery query = newQuery(dateStart, dateEnd);
            if (customerCodes != null && customerCodes.Count > 0)
                query.AddClause(AccountAuditDataRow.CustomerCodeEntityColumn, EntityQueryOp.In, customerCodes);
            EntityList<AccountAudit> result = new EntityList<AccountAudit>();
            result.AddRange(pPersMgr.GetEntities<AccountAudit>(query, cCompany.DefaultStrategy));
            return result;
        }

        /// <summary>Every customer's rows in the range.</summary>
        public static EntityList<AccountAudit> getTimeSpan(PersistenceManager pPersMgr, DateTime? dateStart, DateTime? dateEnd)
        {
            return getListAll(pPersMgr, null, dateStart, dateEnd);
        }

        /// <summary>One customer's rows in the range.</summary>
        public static EntityList<AccountAudit> getCustomerTimeSpan(PersistenceManager pPersMgr, long? customerCode, DateTime? dateStart, DateTime? dateEnd)
        {
            RdbQuery query = newQuery(dateStart, dateEnd);
            query.AddClause(AccountAuditDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, customerCode);
            EntityList<AccountAudit> result = new EntityList<AccountAudit>();
            result.AddRange(pPersMgr.GetEntities<AccountAudit>(query, cCompany.DefaultStrategy));
            return result;
        }

        /// <summary>The other document's type, number and time of one application (an invoice paid, or a payment made).</summary>
        public string Invoice_DocType { get; set; }
        public string Invoice_DocNameFull { get; set; }
        public DateTime? Invoice_TimeStamp { get; set; }
        /// <summary>The part of the amount applied between the two documents.</summary>
        public decimal AmtPaid { get; set; }

        /// <summary>The payments that paid this A/R charge, with the part each one paid.</summary>
        public static List<cAccountAudit> GetAppliedPayments(AccountAudit pCharge)
        {
            return applied(pCharge, true);
        }

        /// <summary>The A/R charges (invoices) this payment was applied to, with the part applied to each.</summary>
        public static List<cAccountAudit> GetAppliedInvoices(AccountAudit pPayment)
        {
            return applied(pPayment, false);
        }

        /// <summary>
        /// Replays the customer's "AR Charge" trail in time order: each payment (a negative change)
        /// pays the oldest charges still open first, and what is left of it waits for the next
        /// charge. Gives the applications that involve pItem, naming the other document.
        /// </summary>
        private static List<cAccountAudit> applied(AccountAudit pItem, bool itemIsCharge)
        {
            List<cAccountAudit> result = new List<cAccountAudit>();
            RdbQuery query = new RdbQuery(typeof(AccountAudit));
            query.AddClause(AccountAuditDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, pItem.CompanyCode);
            query.AddClause(AccountAuditDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, pItem.CustomerCode);
            query.AddClause(AccountAuditDataRow.AccountTypeEntityColumn, EntityQueryOp.EQ, pItem.AccountType);
            List<AccountAudit> trail = new List<AccountAudit>(pItem.PersistenceManager.GetEntities<AccountAudit>(query, cCompany.DefaultStrategy));
            trail.Sort((a, b) => { int c = Nullable.Compare(a.TimeStamp, b.TimeStamp); return c != 0 ? c : a.Id.CompareTo(b.Id); });

            List<KeyValuePair<AccountAudit, decimal>> openCharges = new List<KeyValuePair<AccountAudit, decimal>>();
            List<KeyValuePair<AccountAudit, decimal>> openPayments = new List<KeyValuePair<AccountAudit, decimal>>();
            foreach (AccountAudit row in trail)
            {
                decimal change = row.ValueChange ?? 0M;
                if (change == 0M) continue;
                bool isCharge = change > 0M;
                List<KeyValuePair<AccountAudit, decimal>> others = isCharge ? openPayments : openCharges;
                decimal left = Math.Abs(change);
                while (left > 0M && others.Count > 0)
                {
                    decimal part = Math.Min(left, others[0].Value);
                    AccountAudit charge = isCharge ? row : others[0].Key;
                    AccountAudit payment = isCharge ? others[0].Key : row;
                    AccountAudit mine = itemIsCharge ? charge : payment;
                    AccountAudit other = itemIsCharge ? payment : charge;
                    if (mine.Id == pItem.Id)
                        result.Add(new cAccountAudit { Invoice_DocType = other.DocType, Invoice_DocNameFull = other.DocNameFull, Invoice_TimeStamp = other.TimeStamp, AmtPaid = part });
                    left -= part;
                    if (part == others[0].Value) others.RemoveAt(0);
                    else others[0] = new KeyValuePair<AccountAudit, decimal>(others[0].Key, others[0].Value - part);
                }
                if (left > 0M)
                    (isCharge ? openCharges : openPayments).Add(new KeyValuePair<AccountAudit, decimal>(row, left));
            }
            return result;
        }
    }
}
