using System;
using System.Collections;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes.Reporting
{
    /// <summary>
    /// One line of the location revenue summary: a store location's (register's) revenue over the
    /// report's dates from its receipts and sales order payments: net sales, discounts, tax,
    /// taxable and untaxed sales, cost of goods and gross profit, and what each of the usual tenders took.
    /// </summary>
    public class cLocationRevenueData
    {
        public string StoreName { get; set; }
        public string LocationId { get; set; }
        public decimal NetSales { get; set; }
        public decimal TotalDisc { get; set; }
        public decimal Tax { get; set; }
        public decimal TaxableSales { get; set; }
        public decimal NonTaxableSales { get; set; }
        public decimal CostOfGoodsSold { get; set; }
        public decimal GrossProfit { get { return NetSales - CostOfGoodsSold; } }
        public decimal CashTotal { get; set; }
        public decimal CreditCardTotal { get; set; }
        public decimal CheckTotal { get; set; }
        public decimal GiftCardTotal { get; set; }
        public decimal StoreCreditTotal { get; set; }
        public decimal ARChargeTotal { get; set; }

        /// <summary>The lines for the dates given in the stores (inventory groups) given; all stores when none is given. By store, then location.</summary>
        public static List<cLocationRevenueData> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, IList pStores)
        {
            bool allStores = pStores == null || pStores.Count == 0;
            var rows = new Dictionary<string, cLocationRevenueData>();

            // Receipts (sales and returns): the totals from the receipt, the taxable split and cost from its lines.
            RdbQuery receipts = new RdbQuery(typeof(ReceiptHeader));
            receipts.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            receipts.AddClause(cReceiptHeaderHelper.ReceiptTypeSaleReturn);
            if (!allStores) receipts.AddClause(ReceiptHeader.InvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            foreach (ReceiptHeader header in pPersMgr.GetEntities<ReceiptHeader>(receipts))
            {
                cLocationRevenueData row = Location(rows, header.LocationId, header.StoreName);
                row.NetSales += header.SubTotalAdj;
                row.Tax += cConvert.ToDecimal(header.Tax);
                row.TotalDisc += cConvert.ToDecimal(header.ReceiptDiscAmt);
                foreach (ReceiptDetail line in header.ReceiptDetails)
                {
                    if (line.IsTaxable) row.TaxableSales += line.ExtPriceAdj;
                    else row.NonTaxableSales += line.ExtPriceAdj;
                    row.TotalDisc += line.DiscAmount;
                    row.CostOfGoodsSold += cConvert.ToDecimal(line.Cost) * cConvert.ToDecimal(line.Quantity);
                }
                foreach (ReceiptTender tender in header.ReceiptTenders) row.AddTender(tender.TenderType, cConvert.ToDecimal(tender.Amount));
            }

            // Sales order payments: each is a sale of its amount (taxed when it carries tax) at the location that took it.
            RdbQuery payments = new RdbQuery(typeof(SOPayment));
            payments.AddClause(SOPayment.PaymentDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            payments.AddClause(SOPayment.IsVoidedEntityColumn, EntityQueryOp.EQ, false);
            if (!allStores) payments.AddClause(SOPayment.DocInvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            foreach (SOPayment payment in pPersMgr.GetEntities<SOPayment>(payments))
            {
                cLocationRevenueData row = Location(rows, payment.LocationId, payment.StoreName);
                decimal amount = cConvert.ToDecimal(payment.Amount), tax = cConvert.ToDecimal(payment.Tax);
                row.NetSales += amount;
                row.Tax += tax;
                if (tax == 0) row.NonTaxableSales += amount; else row.TaxableSales += amount;
                row.AddTender(payment.TenderType, amount);
            }

            List<cLocationRevenueData> result = new List<cLocationRevenueData>(rows.Values);
            result.Sort((a, b) =>
            {
                int r = string.Compare(a.StoreName, b.StoreName, StringComparison.CurrentCultureIgnoreCase);
                return r != 0 ? r : string.Compare(a.LocationId, b.LocationId, StringComparison.OrdinalIgnoreCase);
            });
            return result;
        }

        /// <summary>The location's line, made at its first document.</summary>
        static cLocationRevenueData Location(Dictionary<string, cLocationRevenueData> pRows, string pLocationId, string pStoreName)
        {
            string key = pLocationId ?? "";
            cLocationRevenueData row;
            if (!pRows.TryGetValue(key, out row))
            {
                row = new cLocationRevenueData { LocationId = key, StoreName = pStoreName ?? "" };
                pRows.Add(key, row);
            }
            return row;
        }

        void AddTender(string pTenderType, decimal pAmount)
        {
            switch (pTenderType)
            {
                case "Cash": CashTotal += pAmount; break;
                case cCreditTotals.CreditCardTender: CreditCardTotal += pAmount; break;
                case "Check": CheckTotal += pAmount; break;
                case "Gift Card": GiftCardTotal += pAmount; break;
                case "Store Credit": StoreCreditTotal += pAmount; break;
                case "AR Charge": ARChargeTotal += pAmount; break;
            }
        }
    }
}
