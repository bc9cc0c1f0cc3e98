using System;
using System.ComponentModel;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    public partial class cAccountAudit
    {
        /// <summary>
        /// The audit trail of one customer's account of one type from a row's time (that row
        /// included) to dateEnd, oldest first, from the program's persistence manager.
        /// </summary>
        public static EntityList<AccountAudit> getFromTime(string accountType, long? customerCode, DateTime? timeStamp, DateTime? dateEnd)
        {
            return getFromTime(accountType, customerCode, timeStamp, dateEnd, ListSortDirection.Ascending);
        }

        /// <summary>The same trail between two times, in the given time order.</summary>
        public static EntityList<AccountAudit> getFromTime(string accountType, long? customerCode, DateTime? dateStart, DateTime? dateEnd, ListSortDirection direction)
        {
            RdbQuery query = new RdbQuery(typeof(AccountAudit));
            query.AddClause(AccountAuditDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(AccountAuditDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, customerCode);
            query.AddClause(AccountAuditDataRow.AccountTypeEntityColumn, EntityQueryOp.EQ, accountType);
            query.AddClause(AccountAuditDataRow.TimeStampEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            query.AddOrderBy(AccountAuditDataRow.TimeStampEntityColumn, direction);
            EntityList<AccountAudit> result = new EntityList<AccountAudit>();
            result.AddRange(Form1.mPersMgr.GetEntities<AccountAudit>(query, cCompany.DefaultStrategy));
            return result;
        }
    }
}
