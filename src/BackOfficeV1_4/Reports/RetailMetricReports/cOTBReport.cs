/*
 * Builds the open-to-buy rows by reading three views in turn (receipts by sale date, purchasing by
 * cancel date, receiving by receive date) and keeping only records whose date falls in the filter
 * range. Each record is folded into one row per item number and receipt date. The first record for
 * a key creates the row through the matching constructor, and later records for that key are
 * merged in with Update. The result is sorted by date, then by SKU.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BackOfficeV1_4.Filters;
using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4.Reports.RetailMetricReports
{
    /// <summary>
    /// Open to buy: per item and month, what was sold (the budget), what is on order and what was
    /// received, from the three open-to-buy views, for the records dated in the filter's range.
    /// </summary>
    public static class cOTBReport
    {
        public static List<cOTBDataClass> RunReport(PersistenceManager pPersMgr, cFilters dataFilters)
        {
            // The range starts at midnight of the start date, the end is used as given, and
            // InRange includes both ends.
            DateTime start = dataFilters.StartDate.Date;
            DateTime end = dataFilters.getEndDate;
            var rows = new Dictionary<Tuple<long, DateTime>, cOTBDataClass>();

            foreach (var receipt in pPersMgr.GetEntities<_viewOTBReceipts>().Where(r => InRange(r.SaleDate, start, end)))
            {
                var row = new cOTBDataClass(receipt);
                var key = Tuple.Create(row.ItemNum, row.ReceiptDateTime);
                if (rows.ContainsKey(key)) rows[key].Update(receipt); else rows.Add(key, row);
            }
            foreach (var purchase in pPersMgr.GetEntities<_viewOTBPurchasing>().Where(r => InRange(r.CancelDate, start, end)))
            {
                var row = new cOTBDataClass(purchase);
                var key = Tuple.Create(row.ItemNum, row.ReceiptDateTime);
                if (rows.ContainsKey(key)) rows[key].Update(purchase); else rows.Add(key, row);
            }
            foreach (var receive in pPersMgr.GetEntities<_viewOTBReceiving>().Where(r => InRange(r.ReceiveDateTime, start, end)))
            {
                var row = new cOTBDataClass(receive);
                var key = Tuple.Create(row.ItemNum, row.ReceiptDateTime);
                if (rows.ContainsKey(key)) rows[key].Update(receive); else rows.Add(key, row);
            }
            return rows.Values.OrderBy(r => r.ReceiptDateTime).ThenBy(r => r.Sku).ToList();
        }

        /// <summary>
        /// Records with no date are left out.
        /// </summary>
        private static bool InRange(DateTime? date, DateTime start, DateTime end)
        {
            return date != null && date.Value >= start && date.Value <= end;
        }
    }
}
