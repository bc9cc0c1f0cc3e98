/*
 * Sums revenue figures for one inventory group across its locations, from receipts, service
 * orders, sales orders and their tenders. Each constructor seeds an instance from one record. The
 * matching Update overloads then add more records of those kinds into the same running totals.
 * Tender amounts go through UpdateTenderData, which adds each one to a single per-tender total
 * picked by its type string. GrossProfit is worked out on read. The ServiceTender overload that
 * takes a PersistenceManager reloads all tenders of the service header and walks them in order to
 * split one tender between net sales and tax.
 */
using System;
using System.Linq;
using Model;
using BackOfficeV1_4.Helper_Classes;
using System.Collections.Generic;
using RTModels;
using IdeaBlade.Persistence;

namespace BackOfficeV1_4.Reports
{
    /// <summary>
    /// No constructor or Update checks that a record's group or location matches this instance, so
    /// the caller decides which records are merged into which summary.
    /// </summary>
    public class cLocationRevSummData
    {
        /// <summary>
        /// Holds the distinct location ids that have fed this instance. Record constructors add
        /// their own location. Most Update overloads append a location only when Contains does not
        /// already find it, so repeated locations are stored once.
        /// </summary>
        public List<string> locationId { get; set; }
        /// <summary>
        /// Record constructors convert the record's own group id with cConvert.ToInt64. The
        /// ServiceTender and SOPayment constructors look it up from the tender's location instead.
        /// </summary>
        public long InvGroupId { get; set; }
        public string StoreName { get; set; }
        /// <summary>
        /// The per-tender totals change only through UpdateTenderData. Every constructor sets all
        /// six to 0 before any tender amount is added.
        /// </summary>
        public decimal? CashTotal { get; set; }
        public decimal? CreditCardTotal { get; set; }
        public decimal? CheckTotal { get; set; }
        public decimal? GiftCardTotal { get; set; }
        public decimal? StoreCreditTotal { get; set; }
        public decimal? ARChargeTotal { get; set; }

        /// <summary>
        /// These are decimal? sums. Lifted addition gives null when either side is null, so a null
        /// source value or a field never seeded turns the running total null.
        /// </summary>
        public decimal? NetSales { get; set; }
        public decimal? GrossSales { get; set; }
        public decimal? TotalDisc { get; set; }
        public decimal? Tax { get; set; }
        public decimal? TaxableSales { get; set; }
        public decimal? NonTaxableSales { get; set; }
        public decimal? CostOfGoodsSold { get; set; }
        /// <summary>
        /// A null operand counts as 0. For example, NetSales 120 with CostOfGoodsSold null gives
        /// 120, and NetSales 120 with cost 45 gives 75.
        /// </summary>
        public decimal? GrossProfit
        {
            get { return (NetSales ?? 0) - (CostOfGoodsSold ?? 0); }
        }

        /// <summary>
        /// Builds an empty accumulator for a group before any record is merged. Every total starts
        /// at 0 and StoreName starts empty, so later lifted additions produce numbers rather than
        /// null.
        /// </summary>
        public cLocationRevSummData(long _invGroupId)
        {
            InvGroupId = _invGroupId;

            locationId = new List<string>();
            StoreName = string.Empty;
            NetSales = 0;
            GrossSales = 0;
            TotalDisc = 0;
            Tax = 0;

            var NoTax = Tax == 0 || Tax == null;
            TaxableSales = 0;
            NonTaxableSales = 0;
            if (NoTax) NonTaxableSales = 0;
            else TaxableSales = 0;
            CostOfGoodsSold = 0;

            CashTotal = 0;
            CreditCardTotal = 0;
            CheckTotal = 0;
            GiftCardTotal = 0;
            StoreCreditTotal = 0;
            ARChargeTotal = 0;
        }

        /// <summary>
        /// Seeds the header totals from a receipt header. The taxable split and cost stay at 0
        /// here; among the Update overloads, the ReceiptDetail one adds those per line.
        /// </summary>
        public cLocationRevSummData(ReceiptHeader pData)
        {
            InvGroupId = cConvert.ToInt64(pData.InvGroupId);

            locationId = new List<string>();
            locationId.Add(pData.LocationId);
            StoreName = pData.StoreName;
            NetSales = pData.SubTotalAdj;
            GrossSales = pData.Total;

            // When ReceiptDiscAmt is null, TotalDisc starts at 0, so lifted decimal? addition in
            // later Updates does not turn it null.
            TotalDisc = pData.ReceiptDiscAmt ?? 0;
            Tax = pData.Tax;

            NonTaxableSales = 0;
            TaxableSales = 0;

            CostOfGoodsSold = 0;

            CashTotal = 0;
            CreditCardTotal = 0;
            CheckTotal = 0;
            GiftCardTotal = 0;
            StoreCreditTotal = 0;
            ARChargeTotal = 0;
        }

        /// <summary>
        /// Places the whole SubTotalAdj on one side of the taxable split, depending on the row's
        /// tax. For example, a row with Tax 0 and SubTotalAdj 80 gives NonTaxableSales 80, while
        /// Tax 6.40 gives TaxableSales 80. The row's tender amount is also counted.
        /// </summary>
        public cLocationRevSummData(DailySalesView pData)
        {
            InvGroupId = cConvert.ToInt64(pData.InvGroupId);

            locationId = new List<string>();
            locationId.Add(pData.LocationId);
            StoreName = pData.DisplayName;
            NetSales = pData.SubTotalAdj;
            GrossSales = pData.Total;

            TotalDisc = pData.ReceiptDiscAmt ?? 0;
            Tax = pData.Tax;

            var NoTax = Tax == 0 || Tax == null;

            NonTaxableSales = 0;
            TaxableSales = 0;
            if (NoTax) NonTaxableSales = pData.SubTotalAdj;
            else TaxableSales = pData.SubTotalAdj;

            // cConvert.ToDecimal turns the view's cost into a plain decimal before it is stored.
            CostOfGoodsSold = cConvert.ToDecimal(pData.CostOfGoodsSold);

            CashTotal = 0;
            CreditCardTotal = 0;
            CheckTotal = 0;
            GiftCardTotal = 0;
            StoreCreditTotal = 0;
            ARChargeTotal = 0;

            // Amount.Value throws InvalidOperationException when Amount is null. The row's tender
            // therefore needs an amount for construction to finish.
            UpdateTenderData(pData.TenderType, pData.Amount.Value);
        }

        /// <summary>
        /// Seeds totals from one service line. NetSales and GrossSales both take the line's
        /// ExtPrice, and Tax is 0 because tax lives on the header.
        /// </summary>
        public cLocationRevSummData(ServiceDetail pData)
        {
            InvGroupId = cConvert.ToInt64(pData.ServiceHeader.InvGroupId);

            locationId = new List<string>();
            locationId.Add(pData.ServiceHeader.LocationId);
            StoreName = pData.ServiceHeader.StoreName;
            NetSales = pData.ExtPrice;
            GrossSales = pData.ExtPrice;

            Tax = 0;
            // Only an explicit true IsTaxable counts as taxable. A null value puts the line into
            // NonTaxableSales.
            var NoTax = !(pData.Inventory.IsTaxable ?? false);

            NonTaxableSales = 0;
            TaxableSales = 0;
            if (NoTax) NonTaxableSales = pData.ExtPrice;
            else TaxableSales = pData.ExtPrice;

            // A null Cost or Quantity counts as 0. For example, Cost 2.50 times Quantity 4 gives a
            // CostOfGoodsSold of 10.
            var Cost = pData.Cost ?? 0;
            CostOfGoodsSold = Cost * (pData.Quantity ?? 0);

            CashTotal = 0;
            CreditCardTotal = 0;
            CheckTotal = 0;
            GiftCardTotal = 0;
            StoreCreditTotal = 0;
            ARChargeTotal = 0;
        }

        /// <summary>
        /// Seeds totals from a service header's actual amounts. Cost is left at 0 because header
        /// records carry no cost.
        /// </summary>
        public cLocationRevSummData(ServiceHeader pData)
        {
            InvGroupId = cConvert.ToInt64(pData.InvGroupId);

            locationId = new List<string>();
            locationId.Add(pData.LocationId);
            StoreName = pData.StoreName;
            NetSales = pData.SubTotalActualAdj;
            GrossSales = pData.TotalActual;

            TotalDisc = pData.ReceiptDiscAmt ?? 0;
            Tax = pData.TaxActual;

            NonTaxableSales = 0;
            TaxableSales = 0;
            // The condition holds only for a TaxActual above 0. A zero or null TaxActual puts the
            // adjusted subtotal into NonTaxableSales.
            if (pData.TaxActual > 0 && pData.TaxActual != null) TaxableSales = pData.SubTotalActualAdj;
            else NonTaxableSales = pData.SubTotalActualAdj;

            CostOfGoodsSold = 0; 

            CashTotal = 0;
            CreditCardTotal = 0;
            CheckTotal = 0;
            GiftCardTotal = 0;
            StoreCreditTotal = 0;
            ARChargeTotal = 0;
        }

        /// <summary>
        /// Seeds a summary from a single service tender. Only the location, store name, tender
        /// totals and the zeroed split and cost are set; the sales and tax fields keep their
        /// default null.
        /// </summary>
        public cLocationRevSummData(ServiceTender pData)
        {
            // The group id comes from cInvGroup.getSingle, called with the shared
            // cPersMgr.mPersMgr and the tender's LocationId, because the tender itself supplies no
            // group id here.
            InvGroupId = cConvert.ToInt64(cInvGroup.getSingle(cPersMgr.mPersMgr, pData.LocationId).InvGroupId);

            locationId = new List<string>();
            locationId.Add(pData.LocationId);
            StoreName = pData.StoreName;

            var NoTax = Tax == 0 || Tax == null;

            NonTaxableSales = 0;
            TaxableSales = 0;
            TaxableSales = 0;

            CostOfGoodsSold = 0; 

            CashTotal = 0;
            CreditCardTotal = 0;
            CheckTotal = 0;
            GiftCardTotal = 0;
            StoreCreditTotal = 0;
            ARChargeTotal = 0;
            // The tender amount goes into exactly one per-tender total. A null Amount throws here.
            UpdateTenderData(pData.TenderType, pData.Amount.Value);
        }

        /// <summary>
        /// Seeds totals from one sales-order line. The store name is taken from the order header's
        /// InvGroupName, and taxability is judged the same way as in the ServiceDetail constructor.
        /// </summary>
        public cLocationRevSummData(SODetail pData)
        {
            InvGroupId = cConvert.ToInt64(pData.SOHeader.InvGroupId);

            locationId = new List<string>();
            locationId.Add(pData.SOHeader.LocationId);
            StoreName = pData.SOHeader.InvGroupName;
            NetSales = pData.ExtPrice;
            GrossSales = pData.ExtPrice;

            Tax = 0;
            var NoTax = !(pData.Inventory.IsTaxable ?? false);

            NonTaxableSales = 0;
            TaxableSales = 0;
            if (NoTax) NonTaxableSales = pData.ExtPrice;
            else TaxableSales = pData.ExtPrice;

            var Cost = pData.Cost ?? 0;
            CostOfGoodsSold = Cost * (pData.Quantity ?? 0);

            CashTotal = 0;
            CreditCardTotal = 0;
            CheckTotal = 0;
            GiftCardTotal = 0;
            StoreCreditTotal = 0;
            ARChargeTotal = 0;
        }

        /// <summary>
        /// Seeds header totals from a sales order. The taxable split starts at 0; Update(SOHeader)
        /// fills it from the order's lines.
        /// </summary>
        public cLocationRevSummData(SOHeader pData)
        {
            InvGroupId = cConvert.ToInt64(pData.InvGroupId);

            locationId = new List<string>();
            locationId.Add(pData.LocationId);
            StoreName = pData.InvGroupName;
            NetSales = pData.SubTotalAdj;
            GrossSales = pData.Total;

            TotalDisc = pData.ReceiptDiscAmt ?? 0;
            Tax = pData.Tax;

            NonTaxableSales = 0;
            TaxableSales = 0;            

            CostOfGoodsSold = 0;

            CashTotal = 0;
            CreditCardTotal = 0;
            CheckTotal = 0;
            GiftCardTotal = 0;
            StoreCreditTotal = 0;
            ARChargeTotal = 0;
        }

        /// <summary>
        /// Seeds a summary from a sales-order payment. The group is looked up by location as in the
        /// ServiceTender constructor, and only the tender totals receive an amount.
        /// </summary>
        public cLocationRevSummData(SOPayment pData)
        {
            InvGroupId = cConvert.ToInt64(cInvGroup.getSingle(cPersMgr.mPersMgr, pData.LocationId).InvGroupId);

            locationId = new List<string>();
            locationId.Add(pData.LocationId);
            StoreName = pData.StoreName;

            var NoTax = Tax == 0 || Tax == null;

            NonTaxableSales = 0;
            TaxableSales = 0;
            TaxableSales = 0;

            CostOfGoodsSold = 0;

            CashTotal = 0;
            CreditCardTotal = 0;
            CheckTotal = 0;
            GiftCardTotal = 0;
            StoreCreditTotal = 0;
            ARChargeTotal = 0;

            UpdateTenderData(pData.TenderType, pData.Amount.Value);
        }

        /// <summary>
        /// Seeds totals from a sales-order payment view. The whole SubTotalAdj goes to the taxable
        /// or non-taxable side according to whether Tax is nonzero.
        /// </summary>
        public cLocationRevSummData(SOPaymentView pData)
        {
            InvGroupId = cConvert.ToInt64(pData.InvGroupId);

            locationId = new List<string>();
            locationId.Add(pData.LocationId);
            StoreName = pData.DisplayName;
            NetSales = pData.SubTotalAdj;
            GrossSales = pData.Total;
            var discAmt = pData.ReceiptDiscAmt;
            // ReceiptDiscAmt is copied as is, with no ?? 0, so a null discount leaves TotalDisc
            // null.
            TotalDisc = pData.ReceiptDiscAmt;
            Tax = pData.Tax;

            var NoTax = Tax == 0 || Tax == null;

            NonTaxableSales = 0;
            TaxableSales = 0;
            if (NoTax) NonTaxableSales = pData.SubTotalAdj;
            else TaxableSales = pData.SubTotalAdj;

            CostOfGoodsSold = 0;

            CashTotal = 0;
            CreditCardTotal = 0;
            CheckTotal = 0;
            GiftCardTotal = 0;
            StoreCreditTotal = 0;
            ARChargeTotal = 0;
        }

        /// <summary>
        /// Adds the amount to exactly one tender total by case-sensitive match on the full type
        /// string. Any other string, including null, matches no case, so the amount is not counted
        /// anywhere.
        /// </summary>
        void UpdateTenderData(String tenderType, decimal amount)
        {
            switch (tenderType)
            { 
                case "Cash":
                    CashTotal = CashTotal + amount;
                    break;
                case "Credit Card":
                    CreditCardTotal = CreditCardTotal + amount;
                    break;
                case "Check":
                    CheckTotal = CheckTotal + amount;
                    break;
                case "Gift Card":
                    GiftCardTotal = GiftCardTotal + amount;
                    break;
                case "Store Credit":
                    StoreCreditTotal = StoreCreditTotal + amount;
                    break;
                case "AR Charge":
                    ARChargeTotal = ARChargeTotal + amount;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Merges another receipt header. Total and ReceiptDiscAmt pass through cConvert.ToDecimal
        /// before being added, while SubTotalAdj and Tax are added as decimal? values.
        /// </summary>
        public void Update(ReceiptHeader pData)
        {
            NetSales = NetSales + pData.SubTotalAdj;
            Tax = Tax + pData.Tax;
            GrossSales = GrossSales + cConvert.ToDecimal(pData.Total);
            TotalDisc = TotalDisc + cConvert.ToDecimal(pData.ReceiptDiscAmt);

            if(!locationId.Contains(pData.LocationId))
                locationId.Add(pData.LocationId);
        }

        /// <summary>
        /// Merges one receipt line into the taxable split, discount and cost only; NetSales and
        /// GrossSales come from the receipt header. Only an IsTaxable of true counts as taxable, so
        /// false or null puts the line into NonTaxableSales.
        /// </summary>
        public void Update(ReceiptDetail pData)
        {
            decimal TaxableAmt = 0;
            decimal NonTaxableAmt = 0;

            var ExtPrice = cConvert.ToDecimal(pData.ExtPriceAdj);
            if (pData.IsTaxable == true) TaxableAmt = ExtPrice;
            else NonTaxableAmt = ExtPrice;

            TotalDisc = TotalDisc + cConvert.ToDecimal(pData.DiscAmount);

            var Cost = pData.Cost ?? 0;
            var Quantity = pData.Quantity ?? 0;
            // For example, Cost 3 times Quantity 5 adds 15 to CostOfGoodsSold, and a null Quantity
            // adds 0.
            var CostForRecord = (Cost * Quantity);

            CostOfGoodsSold = CostOfGoodsSold + CostForRecord;
            TaxableSales = TaxableSales + TaxableAmt;
            NonTaxableSales = NonTaxableSales + NonTaxableAmt;
        }

        /// <summary>
        /// Merges a sales-order line. Its ExtPrice is added to NetSales, GrossSales and one side of
        /// the taxable split, and Cost times Quantity is added to the cost.
        /// </summary>
        public void Update(SODetail pData)
        {
            decimal TaxableAmt = 0;
            decimal NonTaxableAmt = 0;

            var ExtPrice = cConvert.ToDecimal(pData.ExtPrice);
            if (pData.Inventory.IsTaxable == true) TaxableAmt = ExtPrice;
            else NonTaxableAmt = ExtPrice;

            NetSales = NetSales + ExtPrice;

            var Cost = pData.Cost ?? 0;
            var Quantity = pData.Quantity ?? 0;
            var CostForRecord = (Cost * Quantity);
            
            CostOfGoodsSold = CostOfGoodsSold + CostForRecord;

            TaxableSales = TaxableSales + TaxableAmt;
            NonTaxableSales = NonTaxableSales + NonTaxableAmt;
            GrossSales = GrossSales + ExtPrice;

            var profit = ExtPrice - CostForRecord;
        }

        /// <summary>
        /// Works the same way as the SODetail overload, but for a service line. Its taxability
        /// comes from the line's Inventory record.
        /// </summary>
        public void Update(ServiceDetail pData)
        {
            decimal TaxableAmt = 0;
            decimal NonTaxableAmt = 0;

            var ExtPrice = cConvert.ToDecimal(pData.ExtPrice);
            if (pData.Inventory.IsTaxable == true) TaxableAmt = ExtPrice;
            else NonTaxableAmt = ExtPrice;

            NetSales = NetSales + ExtPrice;

            var Cost = pData.Cost ?? 0;
            var Quantity = pData.Quantity ?? 0;
            var CostForRecord = (Cost * Quantity);

            CostOfGoodsSold = CostOfGoodsSold + CostForRecord;

            TaxableSales = TaxableSales + TaxableAmt;
            NonTaxableSales = NonTaxableSales + NonTaxableAmt;
            GrossSales = GrossSales + ExtPrice;

            var profit = ExtPrice - CostForRecord;
        }

        public void Update(ServiceHeader pData)
        {
            // This test is true only when TaxActual is above 0. A null or 0 TaxActual sends the
            // amount to NonTaxableSales.
            if (pData.TaxActual > 0 && pData.TaxActual != null)
                TaxableSales = TaxableSales + pData.SubTotalActualAdj;
            else NonTaxableSales = NonTaxableSales + pData.SubTotalActualAdj;            

            NetSales = NetSales + pData.SubTotalActualAdj;            
            Tax = Tax + pData.TaxActual;

            GrossSales = GrossSales + cConvert.ToDecimal(pData.TotalActual);
            TotalDisc = TotalDisc + cConvert.ToDecimal(pData.ReceiptDiscAmt);

            if (!locationId.Contains(pData.LocationId))
                locationId.Add(pData.LocationId);
        }

        /// <summary>
        /// Merges one receipt-view row. Sales totals are not touched; only the taxable split,
        /// discount, cost and tax change.
        /// </summary>
        public void Update(_viewReceiptsView pData)
        {
            // This takes the taxable branch only when Tax is above 0.
            if (pData.Tax > 0 && pData.Tax != null)
                TaxableSales = TaxableSales + pData.ExtPriceAdj;
            else NonTaxableSales = NonTaxableSales + pData.ExtPriceAdj;

            // The discount is DiscPerc multiplied by ExtPriceAdj. For example, 0.1 times 50 adds
            // 5, and a null on either side makes the product null, so TotalDisc becomes null.
            TotalDisc = TotalDisc + (pData.DiscPerc * pData.ExtPriceAdj);
            CostOfGoodsSold = CostOfGoodsSold + cConvert.ToDecimal(pData.RecCost);
            Tax = Tax + pData.Tax;

            if (!locationId.Contains(pData.LocationId))
                locationId.Add(pData.LocationId);
        }

        /// <summary>
        /// Merges another daily-sales row with the same fields the DailySalesView constructor
        /// seeds. It also adds the row's tender amount, which throws if Amount is null.
        /// </summary>
        public void Update(DailySalesView pData)
        {
            if (pData.Tax > 0 && pData.Tax != null)
                TaxableSales = TaxableSales + pData.SubTotalAdj;
            else NonTaxableSales = NonTaxableSales + pData.SubTotalAdj;
            NetSales = NetSales + pData.SubTotalAdj;
            // GrossSales takes Total here, as the DailySalesView constructor seeds it from
            // Total.
            GrossSales = GrossSales + pData.Total;
            CostOfGoodsSold = CostOfGoodsSold + pData.CostOfGoodsSold;
            Tax = Tax + pData.Tax;

            if (!locationId.Contains(pData.LocationId))
                locationId.Add(pData.LocationId);

            UpdateTenderData(pData.TenderType, pData.Amount.Value);
        }

        /// <summary>
        /// Counts a receipt tender in the per-tender totals and records its location. Sales and tax
        /// totals are left unchanged.
        /// </summary>
        public void Update(ReceiptTender pData)
        {
            UpdateTenderData(pData.TenderType, pData.Amount.Value);

            if (!locationId.Contains(pData.LocationId))
                locationId.Add(pData.LocationId);
        }

        /// <summary>
        /// Does the same as the single-argument ReceiptTender overload.
        /// </summary>
        public void Update(PersistenceManager pPersMgr, ReceiptTender pData)
        {
            UpdateTenderData(pData.TenderType, pData.Amount.Value);

            if (!locationId.Contains(pData.LocationId))
                locationId.Add(pData.LocationId);
        }
        
        /// <summary>
        /// Counts a sales-order payment in the per-tender totals only.
        /// </summary>
        public void Update(SOPayment pData)
        {
            UpdateTenderData(pData.TenderType, pData.Amount.Value);

            if (!locationId.Contains(pData.LocationId))
                locationId.Add(pData.LocationId);
        }

        /// <summary>
        /// Counts a service tender in the per-tender totals only, without the net-sales and tax
        /// split that the PersistenceManager overload performs.
        /// </summary>
        public void Update(ServiceTender pData)
        {
            UpdateTenderData(pData.TenderType, pData.Amount.Value);

            if (!locationId.Contains(pData.LocationId))
                locationId.Add(pData.LocationId);
        }

        /// <summary>
        /// Counts the tender, then decides how much of it is net sales and how much is tax. It
        /// replays every tender of the same service header in list order until it reaches this
        /// tender's Id. Any exception while loading or walking the tenders is caught and ignored,
        /// which keeps the tender and location updates already made.
        /// </summary>
        public void Update(PersistenceManager pPersMgr, ServiceTender pData)
        {
            UpdateTenderData(pData.TenderType, pData.Amount.Value);

            if (!locationId.Contains(pData.LocationId))
                locationId.Add(pData.LocationId);

            var chargesAmt = cConvert.ToDecimal(pData.ServiceHeader.SubTotalActual);
            var taxAmt = cConvert.ToDecimal(pData.ServiceHeader.TaxActual);
            // Charges are the actual subtotal, or the actual total when the header has no tax. For
            // example, SubTotalActual 100 with TaxActual 8 gives charges of 100.
            chargesAmt = taxAmt == 0 ? cConvert.ToDecimal(pData.ServiceHeader.TotalActual) : chargesAmt;

            var tenderCol = new EntityList<ServiceTender>();
            try
            {
                // The list comes from cServiceTender.getList with the given PersistenceManager.
                // Its order sets which earlier tenders have already used up the charges.
                tenderCol.ReplaceRange(cServiceTender.getList(pPersMgr, pData.ServiceHeader));

                // Running amount paid beyond the charges. Positive tender excess adds to it, and
                // negative tenders draw it down.
                decimal directChargeTenderTotalAmt = 0;
                foreach (var tender in tenderCol)
                {
                    var tmpTenderAmt = cConvert.ToDecimal(tender.Amount);
                    // Refund path. If nothing has gone past the charges and this refund is the
                    // target, all of it reduces NetSales.
                    if (tmpTenderAmt < 0)
                    {
                        if (directChargeTenderTotalAmt <= 0)
                        {
                            //if less than sals/SA charges total then break out
                            if (tender.Id == pData.Id)
                            {
                                NetSales = NetSales + tmpTenderAmt;
                                break;
                            }
                        }
                        // For example, with 8 already paid past the charges, a target refund of
                        // -20 gives -12 after netting. Tax then drops by 8 and NetSales by 12.
                        if (tmpTenderAmt + directChargeTenderTotalAmt < 0)
                        {
                            if (tender.Id == pData.Id)
                            {
                                //see what remains for next
                                tmpTenderAmt = tmpTenderAmt + directChargeTenderTotalAmt;
                                if (tmpTenderAmt > 0) directChargeTenderTotalAmt = directChargeTenderTotalAmt - tmpTenderAmt;
                                Tax = Tax + (0 - directChargeTenderTotalAmt);
                                if (tmpTenderAmt < 0)
                                    NetSales = NetSales + tmpTenderAmt;
                                break;
                            }
                            else
                            {
                                if(tmpTenderAmt < 0)
                                {
                                    // A refund that is not the target is netted against any excess
                                    // first. The remainder is added back to the charges still due,
                                    // because subtracting a negative amount raises chargesAmt.
                                    if (directChargeTenderTotalAmt > 0) tmpTenderAmt = tmpTenderAmt + directChargeTenderTotalAmt;
                                    chargesAmt = chargesAmt - tmpTenderAmt;
                                }
                                
                            }
                            directChargeTenderTotalAmt = 0;
                        }
                        else
                        {
                            // A refund that the excess fully covers only reduces the excess. When
                            // it is the target, the whole refund comes off Tax.
                            if (tmpTenderAmt < 0)
                                directChargeTenderTotalAmt = directChargeTenderTotalAmt + tmpTenderAmt;
                            if (tender.Id == pData.Id)
                            {
                                Tax = Tax + tmpTenderAmt;
                                break;
                            }                            
                        }
                    }

                    // Once the charges are used up, a target tender counts entirely as tax.
                    if (chargesAmt <= 0)
                    {
                        if (tender.Id == pData.Id)
                        {
                            Tax = Tax + tmpTenderAmt;
                            directChargeTenderTotalAmt = directChargeTenderTotalAmt + tmpTenderAmt;
                            break;
                        }
                    }

                    // The tender passes the remaining charges. For example, with 40 of charges
                    // left, a target tender of 48 adds 40 to NetSales and 8 to Tax, or takes 8 off
                    // NetSales for an AR Charge. A non-target tender here sets the remaining
                    // charges to 0.
                    if (tmpTenderAmt > chargesAmt)
                    {
                        tmpTenderAmt = tmpTenderAmt - chargesAmt;
                        directChargeTenderTotalAmt = directChargeTenderTotalAmt + tmpTenderAmt;

                        if (tender.Id == pData.Id)
                        {
                            if (pData.TenderType != "AR Charge")
                                NetSales = NetSales + chargesAmt;
                            if (tmpTenderAmt > 0)
                            {
                                Tax = Tax + tmpTenderAmt;
                                if (pData.TenderType == "AR Charge")
                                    NetSales = NetSales + (0 - tmpTenderAmt);
                            }
                            break;
                        }
                        else
                            chargesAmt = 0;
                    }
                    else if (tmpTenderAmt > 0)
                    {
                        // The tender fits within the remaining charges. It reduces them, and when
                        // it is the target its amount is added to NetSales, unless the tender is
                        // an AR Charge.
                        chargesAmt = chargesAmt - tmpTenderAmt;

                        if (tender.Id == pData.Id)
                        {
                            if(pData.TenderType != "AR Charge")
                                NetSales = NetSales + tmpTenderAmt;
                            break;
                        }
                    }
                    else
                    {
                        // Reached for a zero amount, or a negative one that no refund branch
                        // consumed. The target's amount is added to NetSales unless the tender is
                        // an AR Charge.
                        if (tender.Id == pData.Id)
                        {
                            if (pData.TenderType != "AR Charge")
                                NetSales = NetSales + tmpTenderAmt;
                            break;
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Merges a sales order, splitting taxable from non-taxable by line only when the order
        /// carries tax. Cost is not taken from the lines here; CostForRecs stays 0.
        /// </summary>
        public void Update(SOHeader pData)
        {
            decimal TaxableAmt = 0;
            decimal NonTaxableAmt = 0;
            decimal CostForRecs = 0;

            var SODCol = pData.SODetails;
            //if tax is 0 not worry about breaking out taxable/nontaxable as it will all be nontaxable
            if (pData.Tax == 0 || pData.Tax == null)
            {
                NonTaxableAmt = cConvert.ToDecimal(pData.SubTotalAdj);
            }
            else
            {
                // Each line goes by its Inventory.IsTaxable; only true counts as taxable. For
                // example, lines of 30 taxable and 20 not give TaxableAmt 30 and NonTaxableAmt 20.
                for (int idx = 0; idx < SODCol.Count; idx++)
                {
                    if (cConvert.ToBool(SODCol[idx].Inventory.IsTaxable == true))
                    {
                        TaxableAmt = TaxableAmt + cConvert.ToDecimal(SODCol[idx].ExtPrice);
                    }
                    else
                    {
                        NonTaxableAmt = NonTaxableAmt + cConvert.ToDecimal(SODCol[idx].ExtPrice);
                    }
                }
            }

            // Line discounts are OrigExtPrice minus ExtPrice for each line. For example, 30 down
            // to 25 adds 5, and a header ReceiptDiscAmt of 2 then brings the added discount to 7.
            var ExtPriceAdjs = from x in (ICollection<SODetail>)(SODCol)
                               select x.OrigExtPrice - x.ExtPrice;            
            TotalDisc = TotalDisc + ExtPriceAdjs.Sum();

            if(pData.ReceiptDiscAmt != null)
                TotalDisc = TotalDisc + cConvert.ToDecimal(pData.ReceiptDiscAmt);

            CostOfGoodsSold = CostOfGoodsSold + CostForRecs;

            NetSales = NetSales + pData.SubTotalAdj;
            Tax = Tax + pData.Tax;
            GrossSales = GrossSales + pData.Total;

            // The taxable/non-taxable totals come from the per-line split above.
            TaxableSales = TaxableSales + TaxableAmt;
            NonTaxableSales = NonTaxableSales + NonTaxableAmt;
        }

        /// <summary>
        /// Treats the whole payment amount as net sales. It goes to the taxable side only when the
        /// payment's Tax is neither 0 nor null. UpdateTenderData runs first, so a null Amount
        /// throws before the ?? 0 below can apply.
        /// </summary>
        public void Update(PersistenceManager pPersMgr, SOPayment pData)
        {
            UpdateTenderData(pData.TenderType, pData.Amount.Value);

            if (!locationId.Contains(pData.LocationId))
                locationId.Add(pData.LocationId);


            NetSales = NetSales + (pData.Amount ?? 0);
            Tax = Tax + pData.Tax;
            if (pData.Tax == 0 || pData.Tax == null)
                NonTaxableSales = NonTaxableSales + (pData.Amount ?? 0);
            else
                TaxableSales = TaxableSales + (pData.Amount ?? 0);
                        
            TotalDisc = TotalDisc + 0;
        }

        /// <summary>
        /// Merges a payment-view row's subtotal, tax and discount without counting any tender. Both
        /// equality tests check for zero, so a null Tax fails them and its SubTotalAdj goes to
        /// TaxableSales.
        /// </summary>
        public void Update(SOPaymentView pData)
        {
            NetSales = NetSales + pData.SubTotalAdj;
            Tax = Tax + pData.Tax;
            if (pData.Tax == decimal.Zero || pData.Tax == 0)
                NonTaxableSales = NonTaxableSales + pData.SubTotalAdj;
            else
                TaxableSales = TaxableSales + pData.SubTotalAdj;
            TotalDisc = TotalDisc + pData.ReceiptDiscAmt;
        }
    }
}
