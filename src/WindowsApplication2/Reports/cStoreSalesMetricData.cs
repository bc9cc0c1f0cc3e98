using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// One row of the store sales metric report: a store's units, sales and cost over the report's
    /// dates, its transactions (one per receipt), and the averages and margin worked out from them.
    /// </summary>
    public class cStoreSalesMetricData
    {
        readonly HashSet<string> receipts = new HashSet<string>();

        public cStoreSalesMetricData(string storeName) { StoreName = storeName; }

        public string StoreName { get; set; }
        public decimal TotalItems { get; set; }
        public decimal TotalSales { get; set; }
        public decimal TotalCost { get; set; }
        /// <summary>Receipts counted once each; receipt numbers repeat across locations, so a receipt is its location and number.</summary>
        public int TransactionCount { get { return receipts.Count; } }

        public decimal MarginPerc { get { return TotalSales == 0 ? 0 : Math.Round((TotalSales - TotalCost) / TotalSales, 4); } }
        public decimal UnitPerTrans { get { return TransactionCount == 0 ? 0 : Math.Round(TotalItems / TransactionCount, 2); } }
        public decimal AvgTransPrice { get { return TransactionCount == 0 ? 0 : Math.Round(TotalSales / TransactionCount, 2); } }
        public decimal AvgUnitPrice { get { return TotalItems == 0 ? 0 : Math.Round(TotalSales / TotalItems, 2); } }

        /// <summary>Adds one receipt line: its units, its adjusted price and its cost (unit cost times units).</summary>
        public void Update(ReceiptDetail pDetail)
        {
            decimal qty = cConvert.ToDecimal(pDetail.Quantity);
            TotalItems += qty;
            TotalSales += pDetail.ExtPriceAdj;
            TotalCost += cConvert.ToDecimal(pDetail.Cost) * qty;
            receipts.Add(pDetail.LocationId + "|" + pDetail.ReceiptNum);
        }

        /// <summary>The report's rows for the sale and return lines from pStart up to pEnd, one per store, by store name.</summary>
        public static List<cStoreSalesMetricData> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd)
        {
            return BuildList(pPersMgr, pStart, pEnd, null);
        }

        /// <summary>The same, for the stores (inventory groups) given; all stores when none is given.</summary>
        public static List<cStoreSalesMetricData> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, System.Collections.IList pInvGroupIds)
        {
            var rows = new SortedDictionary<string, cStoreSalesMetricData>(StringComparer.CurrentCultureIgnoreCase);
            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            if (pInvGroupIds != null && pInvGroupIds.Count > 0)
                query.AddClause(ReceiptDetail.InvGroupIdEntityColumn, EntityQueryOp.In, pInvGroupIds);
            query.AddClause(cPersistenceHelper.ReceiptTypeClause);
            foreach (ReceiptDetail detail in pPersMgr.GetEntities<ReceiptDetail>(query))
            {
                string store = detail.StoreName ?? "";
                cStoreSalesMetricData row;
                if (!rows.TryGetValue(store, out row)) rows.Add(store, row = new cStoreSalesMetricData(store));
                row.Update(detail);
            }
            return new List<cStoreSalesMetricData>(rows.Values);
        }
    }
}
