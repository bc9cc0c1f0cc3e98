/*
 * Fetches the APPayment entities for the current company code whose vendor code is in vendCodes
 * and whose payment date falls between dateStart and dateEnd. It runs the query through the
 * supplied persistence manager with cCompany's default strategy and returns the results in a new
 * EntityList.
 */
using IdeaBlade.Persistence;
using System;
using System.Collections.Generic;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cAPPayment
    {

        #region functions
        public static EntityList<Model.APPayment> getPayments(PersistenceManager pPersMgr, List<string> vendCodes, DateTime dateStart, DateTime dateEnd)
        {
            EntityList<Model.APPayment> payList = new EntityList<Model.APPayment>();

            IdeaBlade.Persistence.Rdb.RdbQuery query = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Model.APPayment));
            query.AddClause(Model.APPaymentDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(Model.APPaymentDataRow.VendorCodeEntityColumn, EntityQueryOp.In, vendCodes);
            // Between takes the two dates as given, so any time parts of dateStart and dateEnd set
            // the exact bounds.
            query.AddClause(Model.APPaymentDataRow.PaymentDateEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            payList.ReplaceRange(pPersMgr.GetEntities<Model.APPayment>(query, cCompany.DefaultStrategy));
            return payList;
        }
        #endregion functions

    }
}
