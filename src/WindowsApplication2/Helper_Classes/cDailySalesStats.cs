using System;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// One row of the daily sales (X) report: the sales, taxes and tender totals of a store on a
    /// day, or of one of its documents before the rows are summed per store and day.
    /// </summary>
    public class cDailySalesStats
    {
        public DateTime Date { get; set; }
        public string ShortDate { get; set; }
        public string StoreNum { get; set; }

        public decimal Net { get; set; }
        public decimal TaxSum { get; set; }
        public decimal SalesTotal { get; set; }
        public decimal TaxableSum { get; set; }
        public decimal NonTaxableSum { get; set; }
        public decimal Discount { get; set; }
        public decimal Cost { get; set; }
        public decimal GrossProfit { get; set; }
        public decimal RefundSum { get; set; }

        public decimal CashSum { get; set; }
        /// <summary>Credit and debit cards together.</summary>
        public decimal ChargeSum { get; set; }
        public decimal CheckSum { get; set; }
        public decimal GiftCardSum { get; set; }
        public decimal StoreCredit { get; set; }
        public decimal ArChargeTotal { get; set; }
        public decimal CustomTender { get; set; }

        public decimal VisaSum { get; set; }
        public long VisaCount { get; set; }
        public decimal MCSum { get; set; }
        public long MCCount { get; set; }
        public decimal DiscSum { get; set; }
        public long DiscCount { get; set; }
        public decimal AMEXSum { get; set; }
        public long AMEXCount { get; set; }
        public decimal CreditOther { get; set; }
        public long CreditOtherCount { get; set; }

        public long ReceiptCount { get; set; }
        public long ReturnCount { get; set; }
        public long VoidCount { get; set; }
        public decimal VoidSubTotal { get; set; }
        public decimal VoidTax { get; set; }
        public decimal VoidTotal { get; set; }
        public decimal OpenAmount { get; set; }
        public decimal PaidIn { get; set; }
        public decimal PaidOut { get; set; }
        public decimal CashDrop { get; set; }
        public decimal UnitsSold { get; set; }

        // The Z-out's names of the card totals.
        public decimal Visa { get { return VisaSum; } set { VisaSum = value; } }
        public decimal MasterCard { get { return MCSum; } set { MCSum = value; } }
        public long MasterCount { get { return MCCount; } set { MCCount = value; } }
        public decimal Discover { get { return DiscSum; } set { DiscSum = value; } }
        public long DiscoverCount { get { return DiscCount; } set { DiscCount = value; } }
        public decimal Amex { get { return AMEXSum; } set { AMEXSum = value; } }
        public long AmexCount { get { return AMEXCount; } set { AMEXCount = value; } }

        /// <summary>Everything taken in: cash, cards, checks, gift cards, store credit and custom tenders.</summary>
        public decimal TenderTotal
        {
            get { return CashSum + ChargeSum + CheckSum + GiftCardSum + StoreCredit + CustomTender; }
        }

        /// <summary>The average sale per receipt; 0 with no receipts.</summary>
        public decimal ReceiptAvg
        {
            get { return ReceiptCount == 0 ? 0m : Math.Round(SalesTotal / ReceiptCount, 2); }
        }

        /// <summary>Adds another row's amounts and counts to this one (rows of one store and day).</summary>
        public void Add(cDailySalesStats pOther)
        {
            Net += pOther.Net; TaxSum += pOther.TaxSum; SalesTotal += pOther.SalesTotal;
            TaxableSum += pOther.TaxableSum; NonTaxableSum += pOther.NonTaxableSum; Discount += pOther.Discount;
            Cost += pOther.Cost; GrossProfit += pOther.GrossProfit; RefundSum += pOther.RefundSum;
            CashSum += pOther.CashSum; ChargeSum += pOther.ChargeSum; CheckSum += pOther.CheckSum;
            GiftCardSum += pOther.GiftCardSum; StoreCredit += pOther.StoreCredit; ArChargeTotal += pOther.ArChargeTotal;
            CustomTender += pOther.CustomTender;
            VisaSum += pOther.VisaSum; VisaCount += pOther.VisaCount; MCSum += pOther.MCSum; MCCount += pOther.MCCount;
            DiscSum += pOther.DiscSum; DiscCount += pOther.DiscCount; AMEXSum += pOther.AMEXSum; AMEXCount += pOther.AMEXCount;
            CreditOther += pOther.CreditOther; CreditOtherCount += pOther.CreditOtherCount;
            ReceiptCount += pOther.ReceiptCount; ReturnCount += pOther.ReturnCount;
            VoidCount += pOther.VoidCount; VoidSubTotal += pOther.VoidSubTotal; VoidTax += pOther.VoidTax; VoidTotal += pOther.VoidTotal; OpenAmount += pOther.OpenAmount;
            PaidIn += pOther.PaidIn; PaidOut += pOther.PaidOut; CashDrop += pOther.CashDrop; UnitsSold += pOther.UnitsSold;
        }
    }

    /// <summary>The total of one custom tender (a company-defined tender type, or loyalty) over the report's period.</summary>
    public class cDailySalesCustomTender
    {
        public string TenderType { get; set; }
        public long? TenderId { get; set; }
        public decimal Amount { get; set; }
        public int Count { get; set; }

        public cDailySalesCustomTender(string pTenderType)
        {
            TenderType = pTenderType;
        }

        public cDailySalesCustomTender(Model.TenderType pTenderType)
        {
            TenderType = pTenderType.TenderType;
            TenderId = pTenderType.TenderId;
        }
    }
}
