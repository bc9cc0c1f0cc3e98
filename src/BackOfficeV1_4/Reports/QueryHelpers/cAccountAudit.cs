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
    public class cAccountAudit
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
    }
}
