using System;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// One store's row of the sales comparison: week, month and year to date of this year against
    /// the same periods of last year (sales total, receipts, units, profit), and the change.
    /// </summary>
    public class cSalesComparisonData
    {
        public cSalesComparisonData(InvGroup pInvGroup)
        {
            InvGroupId = pInvGroup.InvGroupId;
            StoreName = ((InvGroupDataRow)pInvGroup).DisplayName;
        }

        public long? InvGroupId { get; set; }
        public string StoreName { get; set; }

        public decimal WtdTotal { get; set; }
        public long WtdReceiptCount { get; set; }
        public decimal WtdQtyCount { get; set; }
        public decimal WtdProfit { get; set; }
        public decimal WtdTotalLY { get; set; }
        public long WtdReceiptCountLY { get; set; }
        public decimal WtdQtyCountLY { get; set; }
        public decimal WtdProfitLY { get; set; }

        public decimal MtdTotal { get; set; }
        public long MtdReceiptCount { get; set; }
        public decimal MtdQtyCount { get; set; }
        public decimal MtdProfit { get; set; }
        public decimal MtdTotalLY { get; set; }
        public long MtdReceiptCountLY { get; set; }
        public decimal MtdQtyCountLY { get; set; }
        public decimal MtdProfitLY { get; set; }

        public decimal YtdTotal { get; set; }
        public long YtdReceiptCount { get; set; }
        public decimal YtdQtyCount { get; set; }
        public decimal YtdProfit { get; set; }
        public decimal YtdTotalLY { get; set; }
        public long YtdReceiptCountLY { get; set; }
        public decimal YtdQtyCountLY { get; set; }
        public decimal YtdProfitLY { get; set; }

        /// <summary>Sales change against last year in percent; 0 when last year had none.</summary>
        public decimal WtdChangePerc { get { return Change(WtdTotal, WtdTotalLY); } }
        public decimal MtdChangePerc { get { return Change(MtdTotal, MtdTotalLY); } }
        public decimal YtdChangePerc { get { return Change(YtdTotal, YtdTotalLY); } }

        private static decimal Change(decimal pCurrent, decimal pLast)
        {
            if (pLast == 0m) return 0m;
            return Math.Round((pCurrent - pLast) / Math.Abs(pLast) * 100m, 2);
        }
    }
}
