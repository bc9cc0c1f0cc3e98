using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// The next free stock-transfer number: the sending store's number, a space, then a counter
    /// that starts at 1000 and runs past the highest number that store has used.
    /// </summary>
    public static class cTransfers
    {
        /// <summary>A number for a transfer sent from this workstation's store; "" when it can't be made.</summary>
        public static string GetNewTransferNum(PersistenceManager pPersMgr)
        {
            try
            {
                CompanyLocation wkst = cCompany.CurrentWkst(pPersMgr);
                if (wkst == null || wkst.IsNullEntity) return "";
                return GetNewTransferNum(pPersMgr, wkst.StoreNum);
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "cTransfers.GetNewTransferNum");
                return "";
            }
        }

        /// <summary>A number for a transfer sent from the given store; "" when the store has no location.</summary>
        public static string GetNewTransferNum(PersistenceManager pPersMgr, long? invGroupId)
        {
            try
            {
                RdbQuery query = new RdbQuery(typeof(CompanyLocation));
                query.AddClause(CompanyLocationDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);
                CompanyLocation location = pPersMgr.GetEntities<CompanyLocation>(query, cCompany.StrategyVar(pPersMgr)).FirstOrDefault();
                if (location == null) return "";
                return GetNewTransferNum(pPersMgr, location.StoreNum);
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "cTransfers.GetNewTransferNum");
                return "";
            }
        }

        private static string GetNewTransferNum(PersistenceManager pPersMgr, string pStoreNum)
        {
            string prefix = cString.Trim(pStoreNum);
            if (prefix == "") return "";

            RdbQuery query = new RdbQuery(typeof(TransferHeader));
            query.AddClause(TransferHeaderDataRow.TransferNumEntityColumn, EntityQueryOp.StartsWith, prefix);
            List<TransferHeader> used = pPersMgr.GetEntities<TransferHeader>(query, cCompany.StrategyVar(pPersMgr)).ToList();

            long next = 1000 + used.Count;
            foreach (TransferHeader transfer in used)
            {
                long counter = cConvert.ToInt64(cString.Trim(transfer.TransferNum).Substring(prefix.Length));
                if (counter >= next) next = counter + 1;
            }
            HashSet<string> taken = new HashSet<string>(used.Select(t => cString.Trim(t.TransferNum)), StringComparer.OrdinalIgnoreCase);
            while (taken.Contains(prefix + " " + next)) next++;
            return prefix + " " + next;
        }
    }
}
