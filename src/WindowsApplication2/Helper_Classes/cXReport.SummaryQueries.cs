/*
 * Fills the shared report list with per-day, per-inventory-group totals from five sources: receipt
 * headers, receipt tenders, service headers, service tenders and sales-order headers. Each method
 * builds one grouped SQL query over the given locations and the mStartTime to mEndTime window. It
 * runs that query through cDynamicEntity.GetEntities on xMainForm.mPersMgr and turns every
 * returned row into a new cDailySalesStats appended to mReportData. Header methods fill sales,
 * discount and tax figures and zero their tender fields, while tender methods fill the payment
 * breakdowns, so one day and group can appear as several separate entries. All methods reuse the
 * aDailySales field as a scratch slot, and each one logs and swallows any exception, leaving the
 * rows it had already added in place.
 */
using System;
using IdeaBlade.Persistence;
using System.Collections.Generic;
using System.Linq;

namespace WindowsApplication2.Helper_Classes
{
    public partial class cXReport
    {
        /// <summary>
        /// Adds one entry per calendar day and inventory group for receipts of the given types at
        /// the given locations, with discount, net, tax, total and a refund figure; its tender
        /// fields are set to zero. A null locationIds throws inside the try and is only logged.
        /// </summary>
        private void RetrieveReceiptHeaderData(List<string> locationIds, List<int> aTypes)
        {
            //cover more items with less queries.
            try
            {
                // Column order is what the reader below relies on: 0 day, 1 group id, 2 group
                // display name, 3 subtotal, 4 discount, 5 subtotal minus discount, 6 tax, 7 total,
                // 8 total of type-1 receipts. Ids are quoted with inner single quotes doubled and
                // null turned into an empty string; an empty locationIds gives IN (''), and an
                // empty aTypes gives IN (), which T-SQL does not accept. BETWEEN keeps receipts
                // stamped exactly at either bound, and CONVERT(DATE, ...) drops the time so all
                // receipts of one day fall in one group.
                string query = "SELECT CONVERT(DATE, rh.ReceiptDateTime), ca.InvGroupId, MAX(ig.DisplayName), SUM(rh.SubTotal), SUM(ISNULL(rh.ReceiptDiscAmt, 0)), SUM(rh.SubTotal - ISNULL(rh.ReceiptDiscAmt, 0)), SUM(rh.Tax), SUM(rh.Total), SUM(CASE WHEN rh.ReceiptType = 1 THEN rh.Total ELSE 0 END) FROM ReceiptHeader rh INNER JOIN CompanyAddress ca ON ca.LocationId = rh.LocationId INNER JOIN InvGroup ig ON ig.InvGroupId = ca.InvGroupId WHERE rh.LocationId IN ('" + string.Join("', '", locationIds.Select(id => (id ?? string.Empty).Replace("'", "''"))) + "') AND rh.ReceiptDateTime BETWEEN '" + mStartTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' AND '" + mEndTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' AND rh.ReceiptType IN (" + string.Join(", ", aTypes) + ") GROUP BY CONVERT(DATE, rh.ReceiptDateTime), ca.InvGroupId ";

                // The second argument is also the tag used when logging a failure in the catch
                // below.
                EntityList<DynamicEntity> aRows = cDynamicEntity.GetEntities(xMainForm.mPersMgr, "BuildReportAlt3_getReceiptHeaders", query);
                // A null or empty result adds nothing to mReportData, and nothing is logged for
                // it.
                if (null != aRows)
                {
                    if (aRows.Count > 0)
                    {
                        foreach (var aRow in aRows)
                        {
                            // aDailySales is a class field, not a local; each row gets a fresh
                            // object before it is added, so entries already in mReportData are not
                            // changed by later rows.
                            aDailySales = new cDailySalesStats();

                            // Column 0 is the day with no time part; it goes through a string
                            // before being parsed back as a DateTime.
                            aDailySales.Date = cConvert.ToDateTime(cConvert.ToString(cItemArray.getItem(aRow, 0)));
                            aDailySales.ShortDate = aDailySales.Date.ToShortDateString();
                            aDailySales.Cost = decimal.Zero;
                            aDailySales.TaxableSum = decimal.Zero;
                            aDailySales.NonTaxableSum = decimal.Zero;
                            aDailySales.Discount = cConvert.ToDecimal(cItemArray.getItem(aRow, 4));
                            aDailySales.Net = cConvert.ToDecimal(cItemArray.getItem(aRow, 5));
                            aDailySales.TaxSum = cConvert.ToDecimal(cItemArray.getItem(aRow, 6));
                            aDailySales.SalesTotal = cConvert.ToDecimal(cItemArray.getItem(aRow, 7));
                            // StoreNum receives the group's display name from column 2; column 1,
                            // the group id, and column 3, the plain subtotal, are not read.
                            aDailySales.StoreNum = cConvert.ToString(cItemArray.getItem(aRow, 2));
                            aDailySales.CashSum = 0;
                            aDailySales.ChargeSum = 0;
                            aDailySales.CheckSum = 0;
                            aDailySales.GiftCardSum = 0;
                            aDailySales.StoreCredit = decimal.Zero;
                            aDailySales.ArChargeTotal = decimal.Zero;
                            aDailySales.RefundSum = 0;
                            // Column 8 sums Total only for receipts with ReceiptType 1, and only
                            // among the types in aTypes. With aTypes of 1 and 2 and totals of 40
                            // (type 1) and 100 (type 2), RefundSum is 40 while SalesTotal is 140;
                            // if aTypes lacks 1 it stays 0.
                            aDailySales.RefundSum += cConvert.ToDecimal(cItemArray.getItem(aRow, 8));
                            aDailySales.GrossProfit = decimal.Zero;

                            mReportData.Add(aDailySales);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logging is the only reaction: the caller is not told, and entries added before
                // the failure remain in mReportData.
                cDebug.log_ExMessage(ex, "BuildReportAlt3_getReceiptHeaders");
            }
        }
        /// <summary>
        /// Adds one entry per day and inventory group that sums the tenders of receipts of the
        /// given types, split by tender type and card brand. Sales, tax and discount fields are
        /// zeroed, except that SalesTotal and Net end up carrying minus the AR charge total.
        /// </summary>
        private void RetrieveReceiptTenderData(List<string> locationIds, List<int> aTypes)
        {
            //cover more items with less queries.
            try
            {
                // Columns read below: 0 day, 2 group name, 4 to 10 amounts for cash, credit card,
                // debit, check, gift card, store credit and AR charge, 11 to 14 amounts for Visa,
                // Amex, Discover and MasterCard, 16 and 17 credit and debit counts, 22 to 25 brand
                // counts, 26 amount for tenders with TenderId above 100. A brand is taken from the
                // ReceiptCharge card type first and then from OfflineCardType, compared in upper
                // case, and the brand sums do not check the tender type. Tenders match their
                // receipt on LocationId and ReceiptNum, and the day and filters come from the
                // receipt header.
                string query = "SELECT CONVERT(DATE, rh.ReceiptDateTime), ca.InvGroupId, MAX(ig.DisplayName), SUM(rd.Amount), SUM(CASE WHEN rd.TenderType = 'Cash' THEN rd.Amount ELSE 0 END), SUM(CASE WHEN rd.TenderType = 'Credit Card' THEN rd.Amount ELSE 0 END), SUM(CASE WHEN rd.TenderType = 'Debit' THEN rd.Amount ELSE 0 END), SUM(CASE WHEN rd.TenderType = 'Check' THEN rd.Amount ELSE 0 END), SUM(CASE WHEN rd.TenderType = 'Gift Card' THEN rd.Amount ELSE 0 END), SUM(CASE WHEN rd.TenderType = 'Store Credit' THEN rd.Amount ELSE 0 END), SUM(CASE WHEN rd.TenderType = 'AR Charge' THEN rd.Amount ELSE 0 END), SUM(CASE WHEN UPPER(ISNULL(rc.CardType, '')) = 'VISA' THEN rd.Amount WHEN UPPER(ISNULL(rd.OfflineCardType, '')) = 'VISA' THEN rd.Amount ELSE 0 END), SUM(CASE WHEN UPPER(ISNULL(rc.CardType, '')) = 'AMEX' THEN rd.Amount WHEN UPPER(ISNULL(rd.OfflineCardType, '')) = 'AMEX' THEN rd.Amount ELSE 0 END), SUM(CASE WHEN UPPER(ISNULL(rc.CardType, '')) IN ('DISC', 'DCVR', 'DISCOVER') THEN rd.Amount WHEN UPPER(ISNULL(rd.OfflineCardType, '')) IN ('DISC', 'DCVR', 'DISCOVER') THEN rd.Amount ELSE 0 END), SUM(CASE WHEN UPPER(ISNULL(rc.CardType, '')) IN ('MC', 'M/C', 'MASTERCARD') THEN rd.Amount WHEN UPPER(ISNULL(rd.OfflineCardType, '')) IN ('MC', 'M/C', 'MASTERCARD') THEN rd.Amount ELSE 0 END), SUM(CASE WHEN rd.TenderType = 'Cash' THEN 1 ELSE 0 END), SUM(CASE WHEN rd.TenderType = 'Credit Card' THEN 1 ELSE 0 END), SUM(CASE WHEN rd.TenderType = 'Debit' THEN 1 ELSE 0 END), SUM(CASE WHEN rd.TenderType = 'Check' THEN 1 ELSE 0 END), SUM(CASE WHEN rd.TenderType = 'Gift Card' THEN 1 ELSE 0 END), SUM(CASE WHEN rd.TenderType = 'Store Credit' THEN 1 ELSE 0 END), SUM(CASE WHEN rd.TenderType = 'AR Charge' THEN 1 ELSE 0 END), SUM(CASE WHEN UPPER(ISNULL(rc.CardType, '')) = 'VISA' THEN 1 WHEN UPPER(ISNULL(rd.OfflineCardType, '')) = 'VISA' THEN 1 ELSE 0 END), SUM(CASE WHEN UPPER(ISNULL(rc.CardType, '')) = 'AMEX' THEN 1 WHEN UPPER(ISNULL(rd.OfflineCardType, '')) = 'AMEX' THEN 1 ELSE 0 END), SUM(CASE WHEN UPPER(ISNULL(rc.CardType, '')) IN ('DISC', 'DCVR', 'DISCOVER') THEN 1 WHEN UPPER(ISNULL(rd.OfflineCardType, '')) IN ('DISC', 'DCVR', 'DISCOVER') THEN 1 ELSE 0 END), SUM(CASE WHEN UPPER(ISNULL(rc.CardType, '')) IN ('MC', 'M/C', 'MASTERCARD') THEN 1 WHEN UPPER(ISNULL(rd.OfflineCardType, '')) IN ('MC', 'M/C', 'MASTERCARD') THEN 1 ELSE 0 END), SUM(CASE WHEN rd.TenderId > 100 THEN rd.Amount ELSE 0 END) FROM ReceiptTender rd INNER JOIN ReceiptHeader rh ON rh.LocationId = rd.LocationId AND rh.ReceiptNum = rd.ReceiptNum INNER JOIN CompanyAddress ca ON ca.LocationId = rh.LocationId INNER JOIN InvGroup ig ON ig.InvGroupId = ca.InvGroupId LEFT OUTER JOIN ReceiptCharge rc ON rd.Id = rc.TenderId WHERE rh.LocationId IN ('" + string.Join("', '", locationIds.Select(id => (id ?? string.Empty).Replace("'", "''"))) + "') AND rh.ReceiptDateTime BETWEEN '" + mStartTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' AND '" + mEndTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' AND rh.ReceiptType IN (" + string.Join(", ", aTypes) + ") GROUP BY CONVERT(DATE, rh.ReceiptDateTime), ca.InvGroupId ";

                EntityList<DynamicEntity> aRows = cDynamicEntity.GetEntities(xMainForm.mPersMgr, "BuildReportAlt3_getReceiptTenders", query);
                if (null != aRows)
                {
                    if (aRows.Count > 0)
                    {
                        foreach (var aRow in aRows)
                        {
                            aDailySales = new cDailySalesStats();

                            aDailySales.Date = cConvert.ToDateTime(cConvert.ToString(cItemArray.getItem(aRow, 0)));
                            aDailySales.ShortDate = cConvert.ToShortDateString(aDailySales.Date);

                            aDailySales.Cost = decimal.Zero;
                            aDailySales.TaxableSum = decimal.Zero;
                            aDailySales.NonTaxableSum = decimal.Zero;
                            aDailySales.Discount = decimal.Zero;
                            // Starting SalesTotal and Net at zero means the AR subtraction further
                            // down leaves both equal to minus the day's AR charge total.
                            aDailySales.Net = decimal.Zero;
                            aDailySales.TaxSum = decimal.Zero;
                            aDailySales.SalesTotal = decimal.Zero;
                            aDailySales.GrossProfit = decimal.Zero;

                            aDailySales.StoreNum = cConvert.ToString(cItemArray.getItem(aRow, 2));
                            // ChargeSum starts as credit-card tenders only; debit is folded in
                            // further down, after CreditOther has been worked out.
                            aDailySales.CashSum = cConvert.ToDecimal(cItemArray.getItem(aRow, 4));
                            aDailySales.ChargeSum = cConvert.ToDecimal(cItemArray.getItem(aRow, 5));
                            aDailySales.CheckSum = cConvert.ToDecimal(cItemArray.getItem(aRow, 7));
                            aDailySales.GiftCardSum = cConvert.ToDecimal(cItemArray.getItem(aRow, 8));
                            aDailySales.RefundSum = 0;
                            aDailySales.StoreCredit = cConvert.ToDecimal(cItemArray.getItem(aRow, 9));
                            aDailySales.ArChargeTotal = cConvert.ToDecimal(cItemArray.getItem(aRow, 10));

                            // Each brand count sits 11 columns after its amount: Visa amount 11,
                            // count 22; Amex 12 and 23; Discover 13 and 24; MasterCard 14 and 25.
                            aDailySales.VisaSum = cConvert.ToDecimal(cItemArray.getItem(aRow, 11));
                            aDailySales.VisaCount = cConvert.ToInt64(cItemArray.getItem(aRow, 22));
                            aDailySales.AMEXSum = cConvert.ToDecimal(cItemArray.getItem(aRow, 12));
                            aDailySales.AMEXCount = cConvert.ToInt(cItemArray.getItem(aRow, 23));
                            aDailySales.DiscSum = cConvert.ToDecimal(cItemArray.getItem(aRow, 13));
                            aDailySales.DiscCount = cConvert.ToInt(cItemArray.getItem(aRow, 24));
                            aDailySales.MCSum = cConvert.ToDecimal(cItemArray.getItem(aRow, 14));
                            aDailySales.MCCount = cConvert.ToInt(cItemArray.getItem(aRow, 25));

                            // CreditOther is the credit-card amount not attributed to any of the
                            // four brands, e.g. credit 100, Visa 60, Amex 10 and no others gives
                            // 30. Because the brand sums also take in tenders of other types that
                            // carry one of these brands, the result can fall below zero.
                            aDailySales.CreditOther = aDailySales.ChargeSum - aDailySales.VisaSum - aDailySales.AMEXSum - aDailySales.DiscSum - aDailySales.MCSum;
                            // Same remainder for counts, using the credit-card count in column 16:
                            // 5 credit tenders with 3 Visa and 1 Amex leave 1.
                            aDailySales.CreditOtherCount = cConvert.ToInt64(cItemArray.getItem(aRow, 16)) - aDailySales.VisaCount - aDailySales.AMEXCount - aDailySales.DiscCount - aDailySales.MCCount;

                            // Debit is added to both ChargeSum and CreditOther only now, because
                            // CreditOther was computed from the credit-only ChargeSum. Continuing
                            // the example, debit 30 makes ChargeSum 130 and CreditOther 60; moving
                            // this above the remainder step would count debit in CreditOther
                            // twice.
                            decimal aOfflineCredit = cConvert.ToDecimal(cItemArray.getItem(aRow, 6));
                            aDailySales.ChargeSum += aOfflineCredit;
                            aDailySales.CreditOther += aOfflineCredit;
                            // The debit count from column 17 goes into the other-credit count in
                            // the same way.
                            aDailySales.CreditOtherCount += cConvert.ToInt64(cItemArray.getItem(aRow, 17));

                            // Column 10 is read again and stored over the identical value set
                            // above; the subtraction then takes SalesTotal and Net from 0 to the
                            // negative AR total, e.g. AR charges of 25 give -25 for both.
                            decimal aArChargeTotal = cConvert.ToDecimal(cItemArray.getItem(aRow, 10));
                            aDailySales.ArChargeTotal = aArChargeTotal;
                            aDailySales.SalesTotal -= aArChargeTotal;
                            aDailySales.Net -= aArChargeTotal;

                            // Column 26 sums tender amounts whose TenderId is above 100 whatever
                            // their tender type, so these amounts may also appear in the typed
                            // columns.
                            aDailySales.CustomTender = cConvert.ToDecimal(cItemArray.getItem(aRow, 26));

                            mReportData.Add(aDailySales);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged and swallowed; entries added before the failure stay in mReportData.
                cDebug.log_ExMessage(ex, "BuildReportAlt3_getReceiptTenders");
            }
        }

        /// <summary>
        /// Adds one entry per day and inventory group for service records completed at the given
        /// locations, using the Actual subtotal, tax and total, with the same field layout as the
        /// receipt header method and RefundSum left at 0. The query filters only by location and
        /// completion time.
        /// </summary>
        private void RetrieveServiceHeaderData(List<string> locationIds, List<int> aTypes)
        {
            //cover more items with less queries.
            try
            {
                // Grouping is by the day of CompleteDate; records without one drop out, since NULL
                // never satisfies BETWEEN. Column 5 is SubTotalActual less any discount, a null
                // discount counting as 0.
                string query = "SELECT CONVERT(DATE, rh.CompleteDate), ca.InvGroupId, MAX(ig.DisplayName), SUM(rh.SubTotalActual), SUM(ISNULL(rh.ReceiptDiscAmt, 0)), SUM(rh.SubTotalActual - ISNULL(rh.ReceiptDiscAmt, 0)), SUM(rh.TaxActual), SUM(rh.TotalActual) FROM ServiceHeader rh INNER JOIN CompanyAddress ca ON ca.LocationId = rh.LocationId INNER JOIN InvGroup ig ON ig.InvGroupId = ca.InvGroupId WHERE rh.LocationId IN ('" + string.Join("', '", locationIds.Select(id => (id ?? string.Empty).Replace("'", "''"))) + "') AND rh.CompleteDate BETWEEN '" + mStartTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' AND '" + mEndTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' GROUP BY CONVERT(DATE, rh.CompleteDate), ca.InvGroupId ";

                EntityList<DynamicEntity> aRows = cDynamicEntity.GetEntities(xMainForm.mPersMgr, "BuildReportAlt3_getServiceHeaders", query);
                if (null != aRows)
                {
                    if (aRows.Count > 0)
                    {
                        foreach (var aRow in aRows)
                        {
                            aDailySales = new cDailySalesStats();

                            aDailySales.Date = cConvert.ToDateTime(cConvert.ToString(cItemArray.getItem(aRow, 0)));
                            aDailySales.ShortDate = aDailySales.Date.ToShortDateString();
                            aDailySales.Cost = decimal.Zero;
                            aDailySales.TaxableSum = decimal.Zero;
                            aDailySales.NonTaxableSum = decimal.Zero;
                            // Indexes 4 to 7 match the receipt header query: discount, net, tax,
                            // total; column 3 is not read.
                            aDailySales.Discount = cConvert.ToDecimal(cItemArray.getItem(aRow, 4));
                            aDailySales.Net = cConvert.ToDecimal(cItemArray.getItem(aRow, 5));
                            aDailySales.TaxSum = cConvert.ToDecimal(cItemArray.getItem(aRow, 6));
                            aDailySales.SalesTotal = cConvert.ToDecimal(cItemArray.getItem(aRow, 7));
                            aDailySales.StoreNum = cConvert.ToString(cItemArray.getItem(aRow, 2));
                            aDailySales.CashSum = 0;
                            aDailySales.ChargeSum = 0;
                            aDailySales.CheckSum = 0;
                            aDailySales.GiftCardSum = 0;
                            aDailySales.StoreCredit = decimal.Zero;
                            aDailySales.ArChargeTotal = decimal.Zero;
                            aDailySales.RefundSum = 0;
                            aDailySales.GrossProfit = decimal.Zero;

                            mReportData.Add(aDailySales);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged and swallowed; rows already added remain in mReportData.
                cDebug.log_ExMessage(ex, "BuildReportAlt3_getReceiptHeaders");
            }
        }
        /// <summary>
        /// Adds one entry per day and inventory group that sums service payments, split by tender
        /// type and card brand as in the receipt tender method. The day comes from each tender's
        /// TimeStamp rather than from the header, and SalesTotal and Net start from the total
        /// tender amount.
        /// </summary>
        private void RetrieveServiceTenderData(List<string> locationIds, List<int> aTypes)
        {
            //cover more items with less queries.
            try
            {
                // Tenders join their header through ServiceHeaderId; location comes from the
                // header, while the date window and the grouping day use the tender's own
                // TimeStamp, so a payment is counted on its TimeStamp day. Column layout 0 to 26
                // matches the receipt tender query.
                string query = "SELECT CONVERT(DATE, rd.TimeStamp), ca.InvGroupId, MAX(ig.DisplayName), SUM(rd.Amount), SUM(CASE WHEN rd.TenderType = 'Cash' THEN rd.Amount ELSE 0 END), SUM(CASE WHEN rd.TenderType = 'Credit Card' THEN rd.Amount ELSE 0 END), SUM(CASE WHEN rd.TenderType = 'Debit' THEN rd.Amount ELSE 0 END), SUM(CASE WHEN rd.TenderType = 'Check' THEN rd.Amount ELSE 0 END), SUM(CASE WHEN rd.TenderType = 'Gift Card' THEN rd.Amount ELSE 0 END), SUM(CASE WHEN rd.TenderType = 'Store Credit' THEN rd.Amount ELSE 0 END), SUM(CASE WHEN rd.TenderType = 'AR Charge' THEN rd.Amount ELSE 0 END), SUM(CASE WHEN UPPER(ISNULL(rc.CardType, '')) = 'VISA' THEN rd.Amount WHEN UPPER(ISNULL(rd.OfflineCardType, '')) = 'VISA' THEN rd.Amount ELSE 0 END), SUM(CASE WHEN UPPER(ISNULL(rc.CardType, '')) = 'AMEX' THEN rd.Amount WHEN UPPER(ISNULL(rd.OfflineCardType, '')) = 'AMEX' THEN rd.Amount ELSE 0 END), SUM(CASE WHEN UPPER(ISNULL(rc.CardType, '')) IN ('DISC', 'DCVR', 'DISCOVER') THEN rd.Amount WHEN UPPER(ISNULL(rd.OfflineCardType, '')) IN ('DISC', 'DCVR', 'DISCOVER') THEN rd.Amount ELSE 0 END), SUM(CASE WHEN UPPER(ISNULL(rc.CardType, '')) IN ('MC', 'M/C', 'MASTERCARD') THEN rd.Amount WHEN UPPER(ISNULL(rd.OfflineCardType, '')) IN ('MC', 'M/C', 'MASTERCARD') THEN rd.Amount ELSE 0 END), SUM(CASE WHEN rd.TenderType = 'Cash' THEN 1 ELSE 0 END), SUM(CASE WHEN rd.TenderType = 'Credit Card' THEN 1 ELSE 0 END), SUM(CASE WHEN rd.TenderType = 'Debit' THEN 1 ELSE 0 END), SUM(CASE WHEN rd.TenderType = 'Check' THEN 1 ELSE 0 END), SUM(CASE WHEN rd.TenderType = 'Gift Card' THEN 1 ELSE 0 END), SUM(CASE WHEN rd.TenderType = 'Store Credit' THEN 1 ELSE 0 END), SUM(CASE WHEN rd.TenderType = 'AR Charge' THEN 1 ELSE 0 END), SUM(CASE WHEN UPPER(ISNULL(rc.CardType, '')) = 'VISA' THEN 1 WHEN UPPER(ISNULL(rd.OfflineCardType, '')) = 'VISA' THEN 1 ELSE 0 END), SUM(CASE WHEN UPPER(ISNULL(rc.CardType, '')) = 'AMEX' THEN 1 WHEN UPPER(ISNULL(rd.OfflineCardType, '')) = 'AMEX' THEN 1 ELSE 0 END), SUM(CASE WHEN UPPER(ISNULL(rc.CardType, '')) IN ('DISC', 'DCVR', 'DISCOVER') THEN 1 WHEN UPPER(ISNULL(rd.OfflineCardType, '')) IN ('DISC', 'DCVR', 'DISCOVER') THEN 1 ELSE 0 END), SUM(CASE WHEN UPPER(ISNULL(rc.CardType, '')) IN ('MC', 'M/C', 'MASTERCARD') THEN 1 WHEN UPPER(ISNULL(rd.OfflineCardType, '')) IN ('MC', 'M/C', 'MASTERCARD') THEN 1 ELSE 0 END), SUM(CASE WHEN rd.TenderId > 100 THEN rd.Amount ELSE 0 END) FROM ServiceTender rd INNER JOIN ServiceHeader rh ON rh.ID = rd.ServiceHeaderId INNER JOIN CompanyAddress ca ON ca.LocationId = rh.LocationId INNER JOIN InvGroup ig ON ig.InvGroupId = ca.InvGroupId LEFT OUTER JOIN ReceiptCharge rc ON rd.Id = rc.TenderId WHERE rh.LocationId IN ('" + string.Join("', '", locationIds.Select(id => (id ?? string.Empty).Replace("'", "''"))) + "') AND rd.TimeStamp BETWEEN '" + mStartTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' AND '" + mEndTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' GROUP BY CONVERT(DATE, rd.TimeStamp), ca.InvGroupId ";

                EntityList<DynamicEntity> aRows = cDynamicEntity.GetEntities(xMainForm.mPersMgr, "BuildReportAlt3_getServicePayments", query);
                if (null != aRows)
                {
                    if (aRows.Count > 0)
                    {
                        foreach (var aRow in aRows)
                        {
                            aDailySales = new cDailySalesStats();

                            aDailySales.Date = cConvert.ToDateTime(cConvert.ToString(cItemArray.getItem(aRow, 0)));
                            aDailySales.ShortDate = cConvert.ToShortDateString(aDailySales.Date);

                            aDailySales.Cost = decimal.Zero;
                            aDailySales.TaxableSum = decimal.Zero;
                            aDailySales.NonTaxableSum = decimal.Zero;
                            aDailySales.Discount = decimal.Zero;
                            // Net and SalesTotal both start at column 3, the sum of every tender
                            // amount, before AR charges are taken off below. Example: tenders of
                            // 500 including 50 on AR charge leave 450 in each.
                            aDailySales.Net = cConvert.ToDecimal(cItemArray.getItem(aRow, 3));
                            aDailySales.TaxSum = decimal.Zero;
                            aDailySales.SalesTotal = cConvert.ToDecimal(cItemArray.getItem(aRow, 3));
                            aDailySales.GrossProfit = decimal.Zero;

                            aDailySales.StoreNum = cConvert.ToString(cItemArray.getItem(aRow, 2));
                            aDailySales.CashSum = cConvert.ToDecimal(cItemArray.getItem(aRow, 4));
                            aDailySales.ChargeSum = cConvert.ToDecimal(cItemArray.getItem(aRow, 5));
                            aDailySales.CheckSum = cConvert.ToDecimal(cItemArray.getItem(aRow, 7));
                            aDailySales.GiftCardSum = cConvert.ToDecimal(cItemArray.getItem(aRow, 8));
                            aDailySales.RefundSum = 0;
                            aDailySales.StoreCredit = cConvert.ToDecimal(cItemArray.getItem(aRow, 9));
                            aDailySales.ArChargeTotal = cConvert.ToDecimal(cItemArray.getItem(aRow, 10));

                            aDailySales.VisaSum = cConvert.ToDecimal(cItemArray.getItem(aRow, 11));
                            aDailySales.VisaCount = cConvert.ToInt64(cItemArray.getItem(aRow, 22));
                            aDailySales.AMEXSum = cConvert.ToDecimal(cItemArray.getItem(aRow, 12));
                            aDailySales.AMEXCount = cConvert.ToInt(cItemArray.getItem(aRow, 23));
                            aDailySales.DiscSum = cConvert.ToDecimal(cItemArray.getItem(aRow, 13));
                            aDailySales.DiscCount = cConvert.ToInt(cItemArray.getItem(aRow, 24));
                            aDailySales.MCSum = cConvert.ToDecimal(cItemArray.getItem(aRow, 14));
                            aDailySales.MCCount = cConvert.ToInt(cItemArray.getItem(aRow, 25));

                            // CreditOther is the credit-card amount outside the four brands,
                            // computed exactly as in the receipt tender method.
                            aDailySales.CreditOther = aDailySales.ChargeSum - aDailySales.VisaSum - aDailySales.AMEXSum - aDailySales.DiscSum - aDailySales.MCSum;
                            aDailySales.CreditOtherCount = cConvert.ToInt64(cItemArray.getItem(aRow, 16)) - aDailySales.VisaCount - aDailySales.AMEXCount - aDailySales.DiscCount - aDailySales.MCCount;

                            // Debit is added after the remainder step for the same reason as in
                            // the receipt tender method; doing it earlier would count it twice in
                            // CreditOther.
                            decimal aOfflineCredit = cConvert.ToDecimal(cItemArray.getItem(aRow, 6));
                            aDailySales.ChargeSum += aOfflineCredit;
                            aDailySales.CreditOther += aOfflineCredit;
                            aDailySales.CreditOtherCount += cConvert.ToInt64(cItemArray.getItem(aRow, 17));

                            // Taking AR charges off the tender total leaves only non-AR payments
                            // in SalesTotal and Net.
                            decimal aArChargeTotal = cConvert.ToDecimal(cItemArray.getItem(aRow, 10));
                            aDailySales.ArChargeTotal = aArChargeTotal;
                            aDailySales.SalesTotal -= aArChargeTotal;
                            aDailySales.Net -= aArChargeTotal;

                            // Amounts of tenders whose TenderId is above 100, whatever their type.
                            aDailySales.CustomTender = cConvert.ToDecimal(cItemArray.getItem(aRow, 26));

                            mReportData.Add(aDailySales);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged and swallowed; rows already added stay in mReportData.
                cDebug.log_ExMessage(ex, "BuildReportAlt3_getReceiptTenders");
            }
        }

        /// <summary>
        /// Adds one entry per day and inventory group for sales orders completed at the given
        /// locations, with the same field layout as the other header methods and RefundSum left at
        /// 0.
        /// </summary>
        private void RetrieveSOHeaderData(List<string> locationIds, List<int> aTypes)
        {
            try
            {
                // The grouping day is the day of OrderCompleteDate; orders without a completion
                // date drop out of BETWEEN. Column layout 0 to 7 matches the other header queries.
                string query = "SELECT CONVERT(DATE, rh.OrderCompleteDate), ca.InvGroupId, MAX(ig.DisplayName), SUM(rh.SubTotal), SUM(ISNULL(rh.ReceiptDiscAmt, 0)), SUM(rh.SubTotal - ISNULL(rh.ReceiptDiscAmt, 0)), SUM(rh.Tax), SUM(rh.Total) FROM SOHeader rh INNER JOIN CompanyAddress ca ON ca.LocationId = rh.LocationId INNER JOIN InvGroup ig ON ig.InvGroupId = ca.InvGroupId WHERE rh.LocationId IN ('" + string.Join("', '", locationIds.Select(id => (id ?? string.Empty).Replace("'", "''"))) + "') AND rh.OrderCompleteDate BETWEEN '" + mStartTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' AND '" + mEndTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' GROUP BY CONVERT(DATE, rh.OrderCompleteDate), ca.InvGroupId ";

                EntityList<DynamicEntity> aRows = cDynamicEntity.GetEntities(xMainForm.mPersMgr, "BuildReportAlt3_getSOHeaders", query);
                if (null != aRows)
                {
                    if (aRows.Count > 0)
                    {
                        foreach (var aRow in aRows)
                        {
                            aDailySales = new cDailySalesStats();

                            aDailySales.Date = cConvert.ToDateTime(cConvert.ToString(cItemArray.getItem(aRow, 0)));
                            aDailySales.ShortDate = aDailySales.Date.ToShortDateString();
                            aDailySales.Cost = decimal.Zero;
                            aDailySales.TaxableSum = decimal.Zero;
                            aDailySales.NonTaxableSum = decimal.Zero;
                            aDailySales.Discount = cConvert.ToDecimal(cItemArray.getItem(aRow, 4));
                            aDailySales.Net = cConvert.ToDecimal(cItemArray.getItem(aRow, 5));
                            aDailySales.TaxSum = cConvert.ToDecimal(cItemArray.getItem(aRow, 6));
                            aDailySales.SalesTotal = cConvert.ToDecimal(cItemArray.getItem(aRow, 7));
                            aDailySales.StoreNum = cConvert.ToString(cItemArray.getItem(aRow, 2));
                            aDailySales.CashSum = 0;
                            aDailySales.ChargeSum = 0;
                            aDailySales.CheckSum = 0;
                            aDailySales.GiftCardSum = 0;
                            aDailySales.StoreCredit = decimal.Zero;
                            aDailySales.ArChargeTotal = decimal.Zero;
                            aDailySales.RefundSum = 0;
                            aDailySales.GrossProfit = decimal.Zero;

                            // Sales-order entries sit in mReportData beside receipt and service
                            // entries for the same day and group; nothing here merges them.
                            mReportData.Add(aDailySales);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged and swallowed like the others; entries added before a failure remain.
                cDebug.log_ExMessage(ex, "BuildReportAlt3_getReceiptHeaders");
            }
        }
    }
}
