using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>Transfer lines: the lines of a transfer, the lines still in transit, their SQL save.</summary>
    public static class cTransferDetail
    {
        /// <summary>The lines of the transfer.</summary>
        public static EntityList<TransferDetail> getList(TransferHeader pHeader, QueryStrategy pStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(TransferDetail));
            query.AddClause(TransferDetailDataRow.TransferIdEntityColumn, EntityQueryOp.EQ, pHeader.TransferId);
            return pHeader.PersistenceManager.GetEntities<TransferDetail>(query, pStrategy);
        }

        /// <summary>The lines of the company's transfers that are neither received nor cancelled; shipped ones only when asked.</summary>
        private static EntityList<TransferDetail> getOpen(PersistenceManager pPersMgr, bool pShippedOnly)
        {
            RdbQuery headers = new RdbQuery(typeof(TransferHeader));
            headers.AddClause(TransferHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            headers.AddClause(TransferHeaderDataRow.IsReceivedEntityColumn, EntityQueryOp.EQ, false);
            headers.AddClause(TransferHeaderDataRow.IsCanceledEntityColumn, EntityQueryOp.EQ, false);
            if (pShippedOnly) headers.AddClause(TransferHeaderDataRow.IsShippedEntityColumn, EntityQueryOp.EQ, true);
            object[] ids = pPersMgr.GetEntities<TransferHeader>(headers, cCompany.StrategyVar).Select(x => (object)x.TransferId).ToArray();
            if (ids.Length == 0) return new EntityList<TransferDetail>();

            RdbQuery query = new RdbQuery(typeof(TransferDetail));
            query.AddClause(TransferDetailDataRow.TransferIdEntityColumn, EntityQueryOp.In, ids);
            return pPersMgr.GetEntities<TransferDetail>(query, cCompany.StrategyVar);
        }

        /// <summary>Lines on their way to the receiving store: shipped, not yet received.</summary>
        public static EntityList<TransferDetail> getIncomingTransfer(PersistenceManager pPersMgr)
        {
            return getOpen(pPersMgr, true);
        }

        /// <summary>Lines committed out of the sending store: not yet received, shipped or not.</summary>
        public static EntityList<TransferDetail> getOutgoingTransfer(PersistenceManager pPersMgr)
        {
            return getOpen(pPersMgr, false);
        }

        public static int SqlSave()
        {
            return cEntitySql.SqlSave<TransferDetail>();
        }
    }
}
