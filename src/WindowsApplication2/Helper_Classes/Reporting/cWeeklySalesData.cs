using System;
using System.Collections;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes.Reporting
{
    /// <summary>
    /// One line of the weekly sales report: a store's day, its sales (receipts) and tax, what was
    /// taken by cash, each card brand, check and gift card, and the same day last year.
    /// </summary>
    public class cWeeklySalesData
    {
        readonly HashSet<string> mReceipts = new HashSet<string>();
        readonly HashSet<string> mReceiptsLY = new HashSet<string>();

        public long InvGroupId { get; set; }
        public string StoreName { get; set; }
        public DateTime Date { get; set; }
        public decimal Cash { get; set; }
        public decimal Visa { get; set; }
        public decimal MasterCard { get; set; }
        public decimal Discover { get; set; }
        public decimal Amex { get; set; }
        /// <summary>Card payments of another brand or none known.</summary>
        public decimal OtherCredit { get; set; }
        public decimal Check { get; set; }
        public decimal GiftCard { get; set; }
        public decimal Tax { get; set; }
        public decimal TotalLY { get; set; }

        /// <summary>Receipts counted once each; receipt numbers repeat across locations, so a receipt is its location and number.</summary>
        public int SalesCount { get { return mReceipts.Count; } }
        public int SalesCountLY { get { return mReceiptsLY.Count; } }
        /// <summary>All the payments but tax: cash, cards, checks and gift cards (other tenders are not counted).</summary>
        public decimal Total { get { return Cash + Visa + MasterCard + Discover + Amex + OtherCredit + Check + GiftCard; } }
        public decimal AvgSale { get { return SalesCount == 0 ? 0 : Math.Round(Total / SalesCount, 2); } }
        public decimal AvgSaleLY { get { return SalesCountLY == 0 ? 0 : Math.Round(TotalLY / SalesCountLY, 2); } }

        /// <summary>
        /// A line a store and day for the dates given in the stores (inventory groups) given (all
        /// stores when none is given), with a sale this year or on the same date last year; by
        /// store, then day.
        /// </summary>
        public static List<cWeeklySalesData> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, IList pStores)
        {
            var rows = new Dictionary<string, cWeeklySalesData>();
            foreach (ReceiptHeader header in Receipts(pPersMgr, pStart, pEnd, pStores))
            {
                cWeeklySalesData row = Day(rows, header, cConvert.ToDateTime(header.ReceiptDateTime).Date);
                if (row.mReceipts.Add(header.LocationId + "|" + header.ReceiptNum)) row.Tax += cConvert.ToDecimal(header.Tax);
                foreach (ReceiptTender tender in header.ReceiptTenders) row.Add(tender);
            }
            foreach (ReceiptHeader header in Receipts(pPersMgr, pStart.AddYears(-1), pEnd.AddYears(-1), pStores))
            {
                cWeeklySalesData row = Day(rows, header, cConvert.ToDateTime(header.ReceiptDateTime).Date.AddYears(1));
                row.mReceiptsLY.Add(header.LocationId + "|" + header.ReceiptNum);
                foreach (ReceiptTender tender in header.ReceiptTenders)
                    if (Counted(tender.TenderType)) row.TotalLY += cConvert.ToDecimal(tender.Amount);
            }
            List<cWeeklySalesData> result = new List<cWeeklySalesData>(rows.Values);
            result.Sort((a, b) =>
            {
                int r = string.Compare(a.StoreName, b.StoreName, StringComparison.CurrentCultureIgnoreCase);
                return r != 0 ? r : a.Date.CompareTo(b.Date);
            });
            return result;
        }

        /// <summary>The sale and return receipts between the two dates in the stores given.</summary>
        static IEnumerable<ReceiptHeader> Receipts(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, IList pStores)
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            query.AddClause(cReceiptHeaderHelper.ReceiptTypeSaleReturn);
            if (pStores != null && pStores.Count > 0) query.AddClause(ReceiptHeader.InvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            return pPersMgr.GetEntities<ReceiptHeader>(query);
        }

        /// <summary>The receipt's store's line for the day, made when it is the first sale of that day.</summary>
        static cWeeklySalesData Day(Dictionary<string, cWeeklySalesData> pRows, ReceiptHeader pHeader, DateTime pDate)
        {
            long store = pHeader.InvGroupId ?? 0;
            string key = store + "|" + pDate.ToString("yyyyMMdd");
            cWeeklySalesData row;
            if (!pRows.TryGetValue(key, out row))
            {
                row = new cWeeklySalesData { InvGroupId = store, StoreName = pHeader.StoreName ?? "", Date = pDate };
                pRows.Add(key, row);
            }
            return row;
        }

        static bool Counted(string pTenderType)
        {
            return pTenderType == "Cash" || pTenderType == cCreditTotals.CreditCardTender || pTenderType == "Check" || pTenderType == "Gift Card";
        }

        /// <summary>Adds a payment to its tender's amount; a card payment to its brand (from its card charge, or the card type keyed in offline).</summary>
        void Add(ReceiptTender pTender)
        {
            decimal amount = cConvert.ToDecimal(pTender.Amount);
            switch (pTender.TenderType)
            {
                case "Cash": Cash += amount; break;
                case "Check": Check += amount; break;
                case "Gift Card": GiftCard += amount; break;
                case cCreditTotals.CreditCardTender:
                    string card = pTender.ReceiptCharges.Count > 0 ? pTender.ReceiptCharges[0].CardType : pTender.OfflineCardType;
                    switch ((card ?? "").Trim().ToUpperInvariant())
                    {
                        case "VISA": Visa += amount; break;
                        case "MC": case "M/C": case "MASTERCARD": MasterCard += amount; break;
                        case "AMEX": Amex += amount; break;
                        case "DISC": case "DCVR": case "DISCOVER": Discover += amount; break;
                        default: OtherCredit += amount; break;
                    }
                    break;
            }
        }
    }
}
