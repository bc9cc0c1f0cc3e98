/*
 * Holds the inventory style report result and builds the transfer report. Each transfer method
 * reads transfer view rows for the chosen groups and date range, then merges them into one
 * cTransferData per key. The first row for a key creates the entry, later rows call Update on it,
 * and the dictionary's values are returned as a list.
 */
namespace BackOfficeV1_4.Reports {
    using BackOfficeV1_4.Filters;
    using BackOfficeV1_4.Helper_Classes;
    using IdeaBlade.Persistence;
    using IdeaBlade.Persistence.Rdb;
    using Model;
    using RTModels;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Pairs the report rows with the filters that produced them.
    /// </summary>
    public class cInvStyleResult {
        public List<cInvProfitMarginData> reportData;

        public cFilters dataFilters;

        public cInvStyleResult(List<cInvProfitMarginData> pData, cFilters pFilters) {
            reportData = pData;
            dataFilters = pFilters;
        }
    }

    public class cTransferReport {
        /// <summary>
        /// Keys rows by transfer id and item number, taking a missing item number as 0, so all
        /// lines for one item in one transfer merge into a single entry.
        /// </summary>
        public static List<cTransferData> RunReport(PersistenceManager pPersMgr, cDateRange dataFilters) {
            DateTime logDebug = DateTime.Now;

            DateTime dtStart = dataFilters.StartDate;
            DateTime dtEnd = dataFilters.getEndDate;

            Dictionary<Tuple<long, long>, cTransferData> iEntityDict = new Dictionary<Tuple<long, long>, cTransferData>();

            List<long> invGroupIds = dataFilters.InvGroupIds;

            EntityList<_viewTransfer> iEntitles = new EntityList<_viewTransfer>();
            iEntitles.ReplaceRange(cTransferView.getList(pPersMgr, invGroupIds, dtStart, dtEnd));

            foreach (_viewTransfer pData in iEntitles) {
                long transferId = pData.TransferId;
                long itemNum = pData.ItemNum ?? 0;
                Tuple<long, long> key = new Tuple<long, long>(transferId, itemNum);

                if (!iEntityDict.ContainsKey(key)) {
                    iEntityDict.Add(key, new cTransferData(pData));
                } else {
                    iEntityDict[key].Update(pData);
                }
            }

            cDebug.log_Reports("Transfer Report", logDebug);
            return iEntityDict.Values.ToList();
        }

        public static List<cTransferData> RunReportAlt(cDateRange dataFilters) {
            DateTime logDebug = DateTime.Now;

            Dictionary<Tuple<long, long>, cTransferData> iEntityDict = new Dictionary<Tuple<long, long>, cTransferData>();

            List<long> invGroupIds = dataFilters.InvGroupIds;

            //Execute the query
            IEnumerable<TransferView> iEntites = cTransferView.getList(invGroupIds, dataFilters.StartDate, dataFilters.getEndDate);

            foreach (TransferView pData in iEntites) {
                // This key uses the source group id in place of the transfer id, so rows for the
                // same item sent from the same group in different transfers fold into one entry.
                long transferId = pData.InvGroupIdSource;
                long itemNum = pData.ItemNum;
                Tuple<long, long> key = new Tuple<long, long>(transferId, itemNum);

                if (!iEntityDict.ContainsKey(key)) {
                    iEntityDict.Add(key, new cTransferData(pData));
                } else {
                    iEntityDict[key].Update(pData);
                }
            }

            cDebug.log_Reports("Transfer Report", logDebug);
            return iEntityDict.Values.ToList();
        }
    }
}
