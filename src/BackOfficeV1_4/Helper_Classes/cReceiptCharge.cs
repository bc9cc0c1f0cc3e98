using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>Card charges of receipts: those of a period, and those of one receipt.</summary>
    public static class cReceiptCharge
    {
        /// <summary>The charges (not voided) made at the workstations (locations) in the period.</summary>
        public static EntityList<ReceiptCharge> getList(PersistenceManager pPersMgr, List<string> pLocationIds, DateTime pStart, DateTime pEnd)
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptCharge));
            query.AddClause(ReceiptChargeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptChargeDataRow.LocationIdEntityColumn, EntityQueryOp.In, pLocationIds.Cast<object>().ToArray());
            query.AddClause(ReceiptChargeDataRow.DateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            query.AddClause(ReceiptChargeDataRow.VoidedEntityColumn, EntityQueryOp.NE, true);
            return pPersMgr.GetEntities<ReceiptCharge>(query, cCompany.StrategyVar);
        }

        /// <summary>The charges (not voided) of the receipt with this number at the workstation; a charge carries its receipt's number as its document number.</summary>
        public static IEnumerable<ReceiptCharge> getChargeByReceipt(PersistenceManager pPersMgr, string pLocationId, long pReceiptNum)
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptCharge));
            query.AddClause(ReceiptChargeDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pLocationId);
            query.AddClause(ReceiptChargeDataRow.DocumentNumEntityColumn, EntityQueryOp.EQ, pReceiptNum.ToString());
            return pPersMgr.GetEntities<ReceiptCharge>(query, cCompany.StrategyVar).Where(x => x.Voided != true).ToList();
        }
    }
}
