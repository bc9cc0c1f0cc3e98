/*
 * Builds per-item totals of voided, defective, lost or demo receipt lines for a date range and a
 * set of inventory groups. RunReport uses a PersistenceManager. It expands each group into its
 * location ids, loads rows of the requested kind, and merges rows that share an inventory group
 * and barcode into one cSalesByItem: the first row creates the entry and later rows update it.
 * RunReportAlt fetches rows by group id without the manager and merges them in a dictionary keyed
 * by group and item number. Both return the items in a cVoidDetailData and log the elapsed time.
 */
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BackOfficeV1_4.Reports
{
    /// <summary>
    /// Holds the item rows of one report. The parameterless constructor starts with an empty list.
    /// The other constructor stores the given list reference, so later changes to that list show
    /// here.
    /// </summary>
    public class cVoidDetailData
    {
        public List<cSalesByItem> mSalesByItem;

        public cVoidDetailData()
        {
            mSalesByItem = new List<cSalesByItem>();
        }

        public cVoidDetailData(List<cSalesByItem> _salesByItem)
        {
            mSalesByItem = _salesByItem;
        }
    }

    public class cVoidDetailReport
    {
        /// <summary>
        /// reportType must be "Void", "Defective", "Lost" or "Demo". Any other value matches no
        /// case, leaves both lists empty and returns an empty report. Only "Defective" also loads
        /// ReceiptDetail entities into the second list.
        /// </summary>
        public static cVoidDetailData RunReport(PersistenceManager pPersMgr, cDateRange dataFilters, string reportType)
        {
            DateTime startTime = DateTime.Now;

            cVoidDetailData reportData = new cVoidDetailData();

            EntityList<_viewReceiptsView> receiptDetailList = new EntityList<_viewReceiptsView>();
            EntityList<ReceiptDetail> ReceiptDetailList = new EntityList<ReceiptDetail>();
            EntityList<SODetail> receiptDetailListSO = new EntityList<SODetail>();

            List<long> InvGroupIds = dataFilters.InvGroupIds;
            DateTime StartDate = dataFilters.StartDate;
            DateTime EndDate = dataFilters.getEndDate;
            List<string> ValidLocations = new List<string>();
            // Location ids of all the groups are appended into one list, in group order, as each
            // lookup returns them.
            foreach (long id in InvGroupIds)
            {
                ValidLocations.AddRange(cCompanyLocation.getLocationIds(pPersMgr, id));
            }

            switch (reportType)
            {
                case "Void":
                    receiptDetailList.ReplaceRange(cReceiptView.getListVoid(pPersMgr, ValidLocations, StartDate, EndDate));
                    break;
                case "Defective":
                    receiptDetailList.ReplaceRange(cReceiptView.getListDefect(pPersMgr, ValidLocations, StartDate, EndDate));
                    ReceiptDetailList.ReplaceRange(cReceiptDetail.getListDefect2(pPersMgr, ValidLocations, StartDate, EndDate));
                    break;
                case "Lost":
                    receiptDetailList.ReplaceRange(cReceiptView.getListLost(pPersMgr, ValidLocations, StartDate, EndDate));
                    break;
                case "Demo":
                    receiptDetailList.ReplaceRange(cReceiptView.getListDemo(pPersMgr, ValidLocations, StartDate, EndDate));
                    break;
            }

            // Each row is matched by a linear Find, so the cost grows with the number of distinct
            // items already collected. A null InvGroupId is treated as group 0. For example, two
            // rows with the same barcode in group 5 give one entry: the first row creates it and
            // the second goes through Update.
            foreach (var row in receiptDetailList)
            {
                string skuNum = row.Barcode;
                long invGroupId = row.InvGroupId ?? 0;

                cSalesByItem sales = reportData.mSalesByItem.Find(x => x.InvGroupId == invGroupId && x.ItemNumber == skuNum);
                if (sales == null)
                {
                    sales = new cSalesByItem(row, 1);
                    reportData.mSalesByItem.Add(sales);
                }
                else
                {
                    sales.Update(row);
                }
            }
            // Defective rows from ReceiptDetail merge into the same list, so an item found in both
            // sources ends up as a single entry. The group id comes from the
            // cReceiptDetail.InvGroupId helper, with null mapped to 0.
            if (ReceiptDetailList.Count > 0)
            foreach (var row in ReceiptDetailList)
            {
                string skuNum = row.Barcode;
                long invGroupId = cReceiptDetail.InvGroupId(row) ?? 0;

                cSalesByItem sales = reportData.mSalesByItem.Find(x => x.InvGroupId == invGroupId && x.ItemNumber == skuNum);
                if (sales == null)
                {
                    sales = new cSalesByItem(row, 1);
                    reportData.mSalesByItem.Add(sales);
                }
                else
                {
                    sales.Update(row);
                }
            }

            cDebug.log_Reports(string.Format("{0} Detail Report Processing", reportType), startTime);
            return reportData;
        }
        
        /// <summary>
        /// Queries by inventory group ids instead of location ids and needs no persistence manager.
        /// reportType must be one of the four names, because otherwise receiptData is still null
        /// when the loop reads it.
        /// </summary>
        public static cVoidDetailData RunReportAlt(cDateRange dataFilters, string reportType)
        {
            DateTime startTime = DateTime.Now;

            // Keys are (InvGroupId, ItemNum), both numbers. A lookup is a hash probe instead of
            // the list scan RunReport uses.
            Dictionary<Tuple<long,long>, cSalesByItem> mSalesByItem = new Dictionary<Tuple<long, long>, cSalesByItem>();
            List<long> InvGroupIds = dataFilters.InvGroupIds;
            DateTime StartDate = dataFilters.StartDate;
            DateTime EndDate = dataFilters.getEndDate;
            IEnumerable<BackOfficeV1_4.Helper_Classes.ReceiptsView> receiptData = null;
            switch (reportType)
            {
                case "Void":
                    receiptData = cReceiptsViewWithoutIdeablade.getListVoid(InvGroupIds, StartDate, EndDate);
                    break;
                case "Defective":
                    receiptData = cReceiptsViewWithoutIdeablade.getListDefect(InvGroupIds, StartDate, EndDate);
                    break;
                case "Lost":
                    receiptData = cReceiptsViewWithoutIdeablade.getListLost(InvGroupIds, StartDate, EndDate);
                    break;
                case "Demo":
                    receiptData = cReceiptsViewWithoutIdeablade.getListDemo(InvGroupIds, StartDate, EndDate);
                    break;
            }

            foreach (var row in receiptData)
            {
                long skuNum = row.ItemNum;
                long invGroupId = row.InvGroupId;
                Tuple<long, long> key = new Tuple<long, long>(invGroupId, skuNum);

                if (!mSalesByItem.ContainsKey(key))
                {
                    mSalesByItem.Add(key, new cSalesByItem(row, 1));
                }
                else
                {
                    mSalesByItem[key].Update(row);
                }
            }
            cDebug.log_Reports(string.Format("{0} Detail Report Alt Processing", reportType), startTime);
            // The item order follows the dictionary's enumeration, not any sort.
            return new cVoidDetailData(mSalesByItem.Values.ToList());
        }
    }
}
