using System;
using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    public partial class cAccountAudit
    {
        /// <summary>
        /// The audit trail of one customer's account of one type from a row's time (that row
        /// included) to dateEnd, from the program's persistence manager.
        /// </summary>
        public static EntityList<AccountAudit> getFromTime(string accountType, long? customerCode, DateTime? timeStamp, DateTime? dateEnd)
        {
            return getList(Form1.mPersMgr, customerCode, timeStamp, dateEnd, accountType);
        }
    }
}
