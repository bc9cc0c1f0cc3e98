/*
 * Builds per-store, per-day daily sales rows from receipts, sales order payments, completed sales
 * orders, service tenders and gift card tenders whose dates fall in the range and locations held
 * in CompanySettings. BuildReportAlt2 first loads each entity set through the shared persistence
 * manager mPersMgr into class-level lists, then walks those sets in a fixed order, reporting
 * through progressBox and timing each stage with cDebug. Receipt rows are meant to be merged by
 * store name and short date through one captured match predicate, while sales order, service and
 * gift card rows are appended one per record. Each newly created row goes into mReportData, only
 * rows created in the receipt tender loop also go into reportData, and custom tender amounts and
 * counts build up in mCustomTenderTotals.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Model;
using IdeaBlade.Persistence;
using DevExpress.XtraVerticalGrid;
using IdeaBlade.Persistence.Rdb;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;
using System.Transactions;

namespace WindowsApplication2.Helper_Classes
{
    public partial class cXReport
    {

        #region OLD BuildReport of Surrogate Data - not sure if we really need this, but has the normal/faster queries option if we need them

        /// <summary>
        /// Fills mReportData and mCustomTenderTotals for the current filter settings and reports
        /// through progressBox. Each stage reads what the load block put into the class-level
        /// lists, so the loads must finish before any processing loop runs. Any exception that
        /// escapes the inner try blocks ends the run: a message box shows it, and the rows added so
        /// far stay in mReportData.
        /// </summary>
        private void BuildReportAlt2()
        {
            // mTimerCycle times the whole run for the final log line. mTimer is moved forward at
            // each stage so that every stage log covers only its own stage.
            DateTime mTimerCycle = DateTime.Now;
            DateTime mTimer = DateTime.Now;

            try
            {
                int mCounter = 0;
                int mCountMax = 0;
                // reportData starts empty and is the only list the match predicate searches. Only
                // the receipt tender loop adds to it, so in the header and detail loops Find
                // returns null and each row creates its own entry.
                this.reportData = new List<cDailySalesStats>();
                // Both receipt queries are limited to these two receipt types, so only sale and
                // return receipts are loaded.
                ArrayList lDocType = new ArrayList();
                lDocType.Add((int)ReceiptTypes.Sale);
                lDocType.Add((int)ReceiptTypes.Return);
                // These class-level lists are recreated on every run, so nothing from an earlier
                // report carries over into this one.
                mReceiptHeader = new EntityList<ReceiptHeader>();
                mReceiptDetails = new EntityList<ReceiptDetail>();
                mSoHeader = new EntityList<SOHeader>();
                mSoDetails = new EntityList<SODetail>();

                // The end date is widened to the last millisecond of its day. For example, an end
                // filter of 14:30 on some day becomes midnight of that day, then midnight of the
                // next day, then 23:59:59.999 of the original day. The Between clauses below
                // therefore include the whole final day.
                mStartTime = CompanySettings.Default.mDateFilter1start;
                mEndTime = CompanySettings.Default.mDateFilter1end;
                DateTime mDayHolder = new DateTime(mEndTime.Year, mEndTime.Month, mEndTime.Day);
                mEndTime = mDayHolder.AddDays(1);
                mEndTime = mEndTime.AddMilliseconds(-1);

                // Accumulated timings for the receipt header loop. mSpanSpent3 covers new rows,
                // mSpanSpent covers updated rows and mSpanSpent2 covers the per-header setup.
                // mSpanSpent is also added to in the detail and tender loops after it has been
                // logged.
                System.TimeSpan mSpanSpent = new System.TimeSpan();
                System.TimeSpan mSpanSpent2 = new System.TimeSpan();
                System.TimeSpan mSpanSpent3 = new System.TimeSpan();

                // A range of 0 of 1 shows the status text during the loads, which report no
                // progress of their own.
                this.progressBox.UpdateProgress(0, 1, "Retrieving Data");

                // Get Data
                this.mReceiptTender = new EntityList<ReceiptTender>();

                // New Setting to use Faster/Light Queries
                QueryStrategy lQueryStrategy = QueryStrategy.Normal;
                // lQueryStrategy is Normal whichever way queryStratNormal is set, so the header
                // query and the SOPayment query both run with QueryStrategy.Normal.
                if (xMainForm.queryStratNormal)
                    lQueryStrategy = QueryStrategy.Normal;

                // Headers, details and tenders are all filtered by the same location list, date
                // range and receipt types, so the three loops below cover the same set of
                // receipts.
                this.mReceiptHeader.ReplaceRange((IEnumerable<ReceiptHeader>)cReceiptHeader.getList_Paged(this.mPersMgr, CompanySettings.Default.mLocationFilter, mStartTime, mEndTime, lDocType, lQueryStrategy));
                this.mReceiptDetails.ReplaceRange(cPersistenceHelper.GetReceiptDetail_WkstDate(this.mPersMgr, CompanySettings.Default.mLocationFilter, mStartTime, mEndTime, lDocType));
                if (this.mReceiptTender == null)
                    this.mReceiptTender = new EntityList<ReceiptTender>();
                // The tender query takes QueryStrategy.Normal directly rather than lQueryStrategy.
                this.mReceiptTender.ReplaceRange(cPersistenceHelper.GetReceiptTender_WkstDateReceiptType(this.mPersMgr, CompanySettings.Default.mLocationFilter, mStartTime, mEndTime, lDocType, QueryStrategy.Normal));
                // Completed sales orders in the range feed the SOHeader loop, which loads the
                // details of each order separately.
                this.mSoHeader.ReplaceRange(cPersistenceHelper.GetSOHeader_Completed(this.mPersMgr, CompanySettings.Default.mLocationFilter, mStartTime, mEndTime));

                this.progressBox.UpdateProgress(0, 1, "Loading Paid Out Tenders");

                // Replacement for SoPayments Entities = fetch through Historical Sales Orders - to be DISCONTINUED
                this.progressBox.UpdateProgress(0, 1, "Loading SoPayments");
                // SO payments are chosen by PaymentDate in range and by a subquery on the parent
                // SOHeader's LocationId, so a payment counts where its order's location matches
                // the filter.
                EntityList<SOPayment> lSoPayments = new EntityList<SOPayment>();
                RdbQuery lqSoPayments = new RdbQuery(typeof(SOPayment));
                lqSoPayments.AddClause(SOPaymentDataRow.PaymentDateEntityColumn, EntityQueryOp.Between, mStartTime, mEndTime);
                RdbSubquery lqSoPaymentsSoHeaderQuerySubquery = lqSoPayments.AddSubquery(EntityRelations.SOHeader_SOPayment);
                lqSoPaymentsSoHeaderQuerySubquery.AddClause(SOHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, CompanySettings.Default.mLocationFilter);
                lSoPayments.ReplaceRange(mPersMgr.GetEntities<SOPayment>(lqSoPayments, lQueryStrategy));


                // Procure the ServiceTenders of this set of data
                this.progressBox.UpdateProgress(0, 1, "Loading Service Tenders");
                // Service tenders are chosen by tender TimeStamp and by the LocationId of their
                // ServiceHeader, in the same way as the SO payments above.
                EntityList<ServiceTender> lServiceTenders = new EntityList<ServiceTender>();
                RdbQuery lqService = new RdbQuery(typeof(ServiceTender));
                lqService.AddClause(ServiceTenderDataRow.TimeStampEntityColumn, EntityQueryOp.Between, mStartTime, mEndTime);
                RdbSubquery lqServiceSubQuery2 = lqService.AddSubquery(EntityRelations.ServiceHeader_ServiceTender);
                lqServiceSubQuery2.AddClause(ServiceHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, CompanySettings.Default.mLocationFilter);
                lServiceTenders.ReplaceRange(mPersMgr.GetEntities<ServiceTender>(lqService, QueryStrategy.Normal));

                // RetrieveInvGroups runs before the gift card filter, which reads
                // CompanySettings.Default.mInvGroupFilter.
                RetrieveInvGroups();

                // mReportData is recreated here, after the loads, and gets every new row from all
                // the processing loops below.
                mReportData = new ArrayList();

                // Procure and add the Gift Card Tenders
                this.progressBox.UpdateProgress(0, 1, "Load Gift Card Tenders");
                EntityList<GiftCardTender> mGiftCardTenderCollection = new EntityList<GiftCardTender>();
                // When DSRincludeGiftCardMaint is off, mGiftCardTenderCollection stays empty and
                // the gift card loop at the end does nothing.
                bool mIncludeGiftCardItems = FilterSettings.Default.DSRincludeGiftCardMaint;
                if (mIncludeGiftCardItems)
                {
                    if (mGiftCardTenderCollection == null)
                        mGiftCardTenderCollection = new EntityList<GiftCardTender>();

                    // Gift card tenders are fetched into a temporary list first and then copied
                    // into mGiftCardTenderCollection, keeping only those whose header belongs to
                    // an inventory group in the filter.
                    EntityList<GiftCardTender> lTempMGiftCardTender = new EntityList<GiftCardTender>();
                    RdbQuery lGCTQuery = new RdbQuery(typeof(GiftCardTender));
                    // CompanyCodeClause limits gift card tenders to the current company. AddSpan
                    // loads each tender's GiftCardHeader in the same fetch, so the group filter
                    // below reads a header that is already present.
                    lGCTQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                    lGCTQuery.AddClause(GiftCardTenderDataRow.TimeStampEntityColumn, EntityQueryOp.Between, mStartTime, mEndTime);
                    lGCTQuery.AddSpan(EntityRelations.GiftCardHeader_GiftCardTender);
                    lTempMGiftCardTender.ReplaceRange(mPersMgr.GetEntities<GiftCardTender>(lGCTQuery, QueryStrategy.Normal));

                    // Each tender is tested on its own. A tender with no GCHeaderId, or with a
                    // header InvGroupId outside mInvGroupFilter, is left out. Any exception while
                    // reading a tender is swallowed and drops only that tender.
                    mGiftCardTenderCollection.Clear();
                    foreach (GiftCardTender lTempRow in lTempMGiftCardTender)
                    {
                        try
                        {
                            if (lTempRow.GCHeaderId != null)
                            {
                                // InvGroupId is converted to Int64 before the Contains check, so
                                // the filter list is compared against long values.
                                if (CompanySettings.Default.mInvGroupFilter.Contains(cConvert.ToInt64(lTempRow.GiftCardHeader.InvGroupId)))
                                {
                                    mGiftCardTenderCollection.Add(lTempRow);
                                }
                            }
                        }
                        catch { }
                    }
                }
                // mTimer takes the value returned by the log call, so the next stage log is
                // measured from this point.
                mTimer = cDebug.log_Reports("Daily Sales Load Entities", mTimer);

                // Count the amount of records we are going to be processing
                progressCount = 0;
                // progressCountTotal counts headers, SO payments and gift card tenders.
                // progressCount is raised in the header, SO payment, SO header, service tender and
                // gift card loops.
                progressCountTotal = this.mReceiptHeader.Count + lSoPayments.Count + mGiftCardTenderCollection.Count;

                // Setup the Custom Tender Totals
                EntityList<TenderType> mTenderType = new EntityList<TenderType>();
                // Only custom, active tender types are loaded. Each one becomes a named total in
                // mCustomTenderTotals.
                mTenderType.ReplaceRange(cPersistenceHelper.GetTenderType_CustomActive(this.mPersMgr, QueryStrategy.Normal));

                // The list starts with a "Loyalty" entry, followed by the active custom tender
                // types in query order. The custom tender Find calls below return the first entry
                // that matches, so this order decides which total gets the amount.
                mCustomTenderTotals = new List<cDailySalesCustomTender>();
                cDailySalesCustomTender newTender = new cDailySalesCustomTender("Loyalty");
                mCustomTenderTotals.Add(newTender);

                foreach (TenderType lRow in mTenderType)
                {
                    newTender = new cDailySalesCustomTender(lRow);
                    mCustomTenderTotals.Add(newTender);
                }

                mTimer = cDebug.log_Reports("Daily Sales Prep Custom Tender Totals", mTimer);

                // Setup the Matches
                string storeNum = "";
                string shortDate = "";

                // The predicate captures the local storeNum and shortDate. Each loop assigns them
                // before calling Find, so the same delegate searches for the current record's
                // store and day. It uses the non-short-circuit & operator, which gives the same
                // result as && for these two bool tests.
                Predicate<cDailySalesStats> match;
                match = delegate (cDailySalesStats pData)
                {
                    return pData.StoreNum == storeNum & pData.ShortDate == shortDate;
                };

                mCounter = 0;
                // The receipt progress range counts headers, details and tenders, but mCounter is
                // advanced only in the header and detail loops.
                mCountMax = this.mReceiptHeader.Count + this.mReceiptDetails.Count + this.mReceiptTender.Count;
                this.progressBox.UpdateProgress(mCounter, mCountMax, "Processing Receipts");

                // Process ReceiptHeaders
                foreach (ReceiptHeader lRow in this.mReceiptHeader)
                {
                    // Per-header step: reset the shared accumulators, work out the net after
                    // discount, pick taxable or non-taxable, then add to an existing store/day row
                    // or create a new one.
                    mCounter = mCounter + 1;
                    this.progressBox.UpdateProgress(mCounter, mCountMax, "Processing Receipts");

                    DateTime lStopWatch = DateTime.Now;
                    // The row key is the receipt's StoreName plus the short date string of
                    // ReceiptDateTime, so two receipts from the same store on the same day share a
                    // key.
                    storeNum = lRow.StoreName;
                    DateTime rDate = cConvert.ToDateTime(lRow.ReceiptDateTime);
                    shortDate = cConvert.ToShortDateString(rDate);
                    // lTestNegativeCount is always 1, so the condition below holds for every
                    // header whatever its Total.
                    int lTestNegativeCount = 1;
                    mSpanSpent2 = mSpanSpent2.Add(DateTime.Now.Subtract(lStopWatch));

                    if (lTestNegativeCount > 0 | lRow.Total == 0)
                    {
                        mTaxable = 0;
                        mNonTaxable = 0;
                        mCost = 0;
                        progressCount = progressCount + 1;

                        // The net receipt amount is SubTotal less the receipt discount. For
                        // example, SubTotal 100 and ReceiptDiscAmt 10 give mRcptCost 90. A null
                        // discount counts as 0.
                        decimal lRdtlCost = cConvert.ToDecimal(lRow.SubTotal);
                        decimal lRdtlDiscAmt = 0;
                        if (lRow.ReceiptDiscAmt != null)
                            lRdtlDiscAmt = cConvert.ToDecimal(lRow.ReceiptDiscAmt);
                        decimal mRcptCost = lRdtlCost - lRdtlDiscAmt;

                        aDailySales = reportData.Find(match);
                        // Only a zero or null tax makes the receipt non-taxable. A taxed receipt
                        // leaves mTaxable and mNonTaxable at 0 here, and its detail lines set them
                        // in the next loop.
                        if (lRow.Tax == 0 | lRow.Tax == null)
                            mNonTaxable = mRcptCost;

                        // When a row for this store and day already exists, the receipt's amounts
                        // are added to it, including Discount, Net, TaxSum and SalesTotal.
                        if (aDailySales != null)
                        {
                            lStopWatch = DateTime.Now;

                            aDailySales.TaxableSum = aDailySales.TaxableSum + mTaxable;
                            aDailySales.NonTaxableSum = aDailySales.NonTaxableSum + mNonTaxable;
                            aDailySales.Discount = aDailySales.Discount + lRdtlDiscAmt;
                            aDailySales.Net = aDailySales.Net + mRcptCost;
                            aDailySales.TaxSum = aDailySales.TaxSum + cConvert.ToDecimal(lRow.Tax);
                            aDailySales.SalesTotal = aDailySales.SalesTotal + cConvert.ToDecimal(lRow.Total);

                            mSpanSpent = mSpanSpent.Add(DateTime.Now.Subtract(lStopWatch));
                        }
                        else
                        {
                            // A new row starts from this receipt's values with every tender total
                            // at zero. RefundSum is set only for return receipts, to the receipt
                            // Total.
                            DateTime lTimer = DateTime.Now;
                            aDailySales = new cDailySalesStats();
                            aDailySales.Date = rDate;
                            aDailySales.ShortDate = shortDate;
                            aDailySales.Cost = 0;
                            aDailySales.TaxableSum = mTaxable;
                            aDailySales.NonTaxableSum = mNonTaxable;
                            aDailySales.Discount = lRdtlDiscAmt;
                            aDailySales.Net = mRcptCost;
                            aDailySales.TaxSum = cConvert.ToDecimal(lRow.Tax);
                            aDailySales.SalesTotal = cConvert.ToDecimal(lRow.Total);
                            aDailySales.GrossProfit = 0;
                            aDailySales.StoreNum = storeNum;
                            aDailySales.CashSum = 0;
                            aDailySales.ChargeSum = 0;
                            aDailySales.CheckSum = 0;
                            aDailySales.GiftCardSum = 0;
                            aDailySales.RefundSum = 0;
                            aDailySales.StoreCredit = 0;
                            aDailySales.ArChargeTotal = 0;
                            aDailySales.VisaCount = 0;
                            aDailySales.AMEXCount = 0;
                            aDailySales.DiscCount = 0;
                            aDailySales.MCCount = 0;
                            if (lRow.ReceiptType == (int)ReceiptTypes.Return)
                                aDailySales.RefundSum = aDailySales.RefundSum + cConvert.ToDecimal(lRow.Total);
                            // The new row goes only into mReportData, so later Find calls in this
                            // method cannot reach it.
                            this.mReportData.Add(aDailySales);

                            mSpanSpent3 = mSpanSpent3.Add(DateTime.Now.Subtract(lTimer));
                        }
                    }
                }
                cDebug.log_Reports("Span Create New cDailySalesStats", mSpanSpent3);
                cDebug.log_Reports("Span Update New cDailySalesStats", mSpanSpent);
                cDebug.log_Reports("Span Get ReceiptTender Count", mSpanSpent2);

                mTimer = cDebug.log_Reports("Daily Sales Cycle ReceiptHeaders", mTimer);

                // Each detail line is keyed through its parent ReceiptHeader's store and date, so
                // every detail needs its header reachable through lRow.ReceiptHeader.
                foreach (ReceiptDetail lRow in this.mReceiptDetails)
                {
                    mTaxable = 0;
                    mNonTaxable = 0;
                    mCounter = mCounter + 1;

                    mCost = 0;
                    this.progressBox.UpdateProgress(mCounter, mCountMax, "Processing Receipts");

                    storeNum = lRow.ReceiptHeader.StoreName;
                    DateTime rDate = cConvert.ToDateTime(lRow.ReceiptHeader.ReceiptDateTime);
                    shortDate = cConvert.ToShortDateString(rDate);

                    // Both loaded receipt types pass this test, so every loaded detail line is
                    // processed.
                    if (lRow.ReceiptHeader.ReceiptType == (int)ReceiptTypes.Sale | lRow.ReceiptHeader.ReceiptType == (int)ReceiptTypes.Return)
                    {
                        // Taxable and non-taxable amounts are taken from the line's ExtPriceAdj
                        // only when the parent receipt carries tax. On an untaxed receipt both
                        // stay 0 for the line, because the header loop already counted its whole
                        // net as non-taxable.
                        if (lRow.ReceiptHeader.Tax != 0 & lRow.ReceiptHeader.Tax != null)
                        {
                            if (lRow.IsTaxable == true)
                                mTaxable = cConvert.ToDecimal(lRow.ExtPriceAdj);
                            else
                                mNonTaxable = cConvert.ToDecimal(lRow.ExtPriceAdj);
                        }
                       

                        aDailySales = reportData.Find(match);
                        if (aDailySales != null)
                        {
                            DateTime lTimer = DateTime.Now;

                            // Line cost is unit Cost times Quantity. For example, Cost 4.50 and
                            // Quantity 2 give mCost 9.00.
                            mCost = cConvert.ToDecimal(lRow.Cost) * cConvert.ToDecimal(lRow.Quantity);

                            aDailySales.Cost = aDailySales.Cost + mCost;
                            aDailySales.TaxableSum = aDailySales.TaxableSum + mTaxable;
                            aDailySales.NonTaxableSum = aDailySales.NonTaxableSum + mNonTaxable;
                            aDailySales.Net = aDailySales.Net + 0;
                            aDailySales.TaxSum = aDailySales.TaxSum + 0;
                            aDailySales.SalesTotal = aDailySales.SalesTotal + 0;
                            // Gross profit adds the per-unit Price minus Cost and does not
                            // multiply by Quantity. With Price 10, Cost 4.50 and Quantity 2 it
                            // adds 5.50 while Cost grows by 9.00.
                            decimal lGP = cConvert.ToDecimal(lRow.Price) - cConvert.ToDecimal(lRow.Cost);
                            aDailySales.GrossProfit = aDailySales.GrossProfit + lGP;

                            mSpanSpent = mSpanSpent.Add(DateTime.Now.Subtract(lTimer));
                        }
                        else
                        {
                            // A new row made from a detail line takes the line's DiscAmount as its
                            // discount and zero for Net, TaxSum and SalesTotal, because those come
                            // from receipt headers.
                            aDailySales = new cDailySalesStats();
                            aDailySales.StoreNum = storeNum;
                            aDailySales.Date = cConvert.ToDateTime(lRow.ReceiptHeader.ReceiptDateTime);
                            aDailySales.ShortDate = shortDate;
                            mCost = cConvert.ToDecimal(lRow.Cost) * cConvert.ToDecimal(lRow.Quantity);
                            aDailySales.Discount = cConvert.ToDecimal(lRow.DiscAmount);
                            aDailySales.Cost = mCost;
                            aDailySales.TaxableSum = mTaxable;
                            aDailySales.NonTaxableSum = mNonTaxable;
                            aDailySales.Net = 0;
                            aDailySales.TaxSum = 0;
                            aDailySales.SalesTotal = 0;
                            aDailySales.GrossProfit = cConvert.ToDecimal(lRow.Price) - cConvert.ToDecimal(lRow.Cost);
                            aDailySales.CashSum = 0;
                            aDailySales.ChargeSum = 0;
                            aDailySales.CheckSum = 0;
                            aDailySales.GiftCardSum = 0;
                            aDailySales.RefundSum = 0;
                            aDailySales.StoreCredit = 0;
                            aDailySales.ArChargeTotal = 0;
                            aDailySales.VisaCount = 0;
                            aDailySales.AMEXCount = 0;
                            aDailySales.DiscCount = 0;
                            aDailySales.MCCount = 0;
                            this.mReportData.Add(aDailySales);
                        }
                    }
                }
                mTimer = cDebug.log_Reports("Daily Sales Cycle ReceiptDetails", mTimer);


                // Each tender is added to the row for its receipt's store and day. Rows made here
                // are also put into reportData, so later tenders for the same store and day add to
                // the same row.
                foreach (ReceiptTender lRow in this.mReceiptTender)
                {
                    storeNum = lRow.ReceiptHeader.StoreName;
                    DateTime rDate = cConvert.ToDateTime(lRow.ReceiptHeader.ReceiptDateTime);
                    shortDate = cConvert.ToShortDateString(rDate);
                    mTaxable = 0;
                    mNonTaxable = 0;
                    aDailySales = reportData.Find(match);
                    // An existing row gets nothing extra here. Its tender totals are added in the
                    // branches below, which run for found and new rows alike.
                    if (aDailySales != null)
                    {
                        DateTime lTimer = DateTime.Now;
                        mSpanSpent = mSpanSpent.Add(DateTime.Now.Subtract(lTimer));
                    }
                    else
                    {
                        aDailySales = new cDailySalesStats();

                        aDailySales.Date = cConvert.ToDateTime(lRow.ReceiptHeader.ReceiptDateTime);
                        aDailySales.ShortDate = shortDate;
                        aDailySales.Cost = 0;
                        aDailySales.TaxableSum = 0;
                        aDailySales.NonTaxableSum = 0;
                        aDailySales.Discount = 0;
                        aDailySales.Net = 0;
                        aDailySales.TaxSum = 0;
                        aDailySales.SalesTotal = 0;
                        aDailySales.GrossProfit = 0;
                        aDailySales.StoreNum = storeNum;
                        aDailySales.CashSum = 0;
                        aDailySales.ChargeSum = 0;
                        aDailySales.CheckSum = 0;
                        aDailySales.GiftCardSum = 0;
                        aDailySales.RefundSum = 0;
                        aDailySales.StoreCredit = 0;
                        aDailySales.ArChargeTotal = 0;
                        aDailySales.VisaCount = 0;
                        aDailySales.AMEXCount = 0;
                        aDailySales.DiscCount = 0;
                        aDailySales.MCCount = 0;
                        // A new tender row goes into both lists. Its presence in reportData is what
                        // lets later Find calls in this loop reach it.
                        this.mReportData.Add(aDailySales);
                        this.reportData.Add(aDailySales);
                    }


                    // TenderType is compared as an exact, case-sensitive string, and at most one
                    // branch of this chain applies to each tender.
                    if (lRow.TenderType == "Cash")
                    {
                        aDailySales.CashSum = aDailySales.CashSum + cConvert.ToDecimal(lRow.Amount);
                    }
                    else if (lRow.TenderType == "Credit Card")
                    {
                        aDailySales.ChargeSum = aDailySales.ChargeSum + cConvert.ToDecimal(lRow.Amount);

                        // Each charge record on the tender is tested on its own, and the card
                        // tests form an else-if chain. Each card sum is added to.
                        for (int i = 0; i < lRow.ReceiptCharges.Count; i++)
                        {

                            // The full tender Amount is added once for each charge record. For
                            // example, a 50.00 credit card tender with two VISA charges adds
                            // 100.00 to VisaSum and 2 to VisaCount, while ChargeSum rises by 50.00
                            // only once.
                            if (lRow.ReceiptCharges[i].CardType == "VISA")
                            {
                                aDailySales.VisaSum = aDailySales.VisaSum + cConvert.ToDecimal(lRow.Amount);
                                aDailySales.VisaCount = aDailySales.VisaCount + 1;
                            }

                            else if (lRow.ReceiptCharges[i].CardType == "AMEX")
                            {
                                aDailySales.AMEXSum = aDailySales.AMEXSum + cConvert.ToDecimal(lRow.Amount);
                                aDailySales.AMEXCount = aDailySales.AMEXCount + 1;
                            }

                            else if (lRow.ReceiptCharges[i].CardType == "DISC" | lRow.ReceiptCharges[i].CardType == "DCVR")
                            {
                                aDailySales.DiscSum = aDailySales.DiscSum + cConvert.ToDecimal(lRow.Amount);
                                aDailySales.DiscCount = aDailySales.DiscCount + 1;
                            }

                            else if (lRow.ReceiptCharges[i].CardType == "MC" | lRow.ReceiptCharges[i].CardType == "M/C")
                            {
                                aDailySales.MCSum = aDailySales.MCSum + cConvert.ToDecimal(lRow.Amount);
                                aDailySales.MCCount = aDailySales.MCCount + 1;
                            }
                            else
                            {
                                // Card types that match none of the listed brands are added to
                                // CreditOther and counted in CreditOtherCount.
                                aDailySales.CreditOther = aDailySales.CreditOther + cConvert.ToDecimal(lRow.Amount);
                                aDailySales.CreditOtherCount = aDailySales.CreditOtherCount + 1;
                            }

                        }
                    }
                    else if (lRow.TenderType == "Debit")
                    {
                        // A debit tender is counted in ChargeSum and also in CreditOther, but not
                        // under any card brand.
                        aDailySales.ChargeSum = aDailySales.ChargeSum + cConvert.ToDecimal(lRow.Amount);
                        aDailySales.CreditOther = aDailySales.CreditOther + cConvert.ToDecimal(lRow.Amount);
                        aDailySales.CreditOtherCount = aDailySales.CreditOtherCount + 1;
                    }
                    else if (lRow.TenderType == "Check")
                    {
                        aDailySales.CheckSum = aDailySales.CheckSum + cConvert.ToDecimal(lRow.Amount);
                    }
                    else if (lRow.TenderType == "Gift Card")
                    {
                        aDailySales.GiftCardSum = aDailySales.GiftCardSum + cConvert.ToDecimal(lRow.Amount);
                    }
                    else if (lRow.TenderType == "Store Credit")
                    {
                        aDailySales.StoreCredit = aDailySales.StoreCredit + cConvert.ToDecimal(lRow.Amount);
                    }
                    else if (lRow.TenderType == "AR Charge")
                    {
                        // An AR Charge tender is added to ArChargeTotal and taken off SalesTotal
                        // and Net, so the row's sales and net leave out amounts put on account.
                        aDailySales.ArChargeTotal = aDailySales.ArChargeTotal + cConvert.ToDecimal(lRow.Amount);
                        aDailySales.SalesTotal = aDailySales.SalesTotal - cConvert.ToDecimal(lRow.Amount);
                        aDailySales.Net = aDailySales.Net - cConvert.ToDecimal(lRow.Amount);
                    }
                    else
                    {
                        //Populate Appropriate Custom Tender
                        string lTenderType = lRow.TenderType;
                        // The tender's type name and id are copied into locals that the predicate
                        // below captures for this one search.
                        long? lTenderId = lRow.TenderId;
                        Predicate<cDailySalesCustomTender> lCustomTender;
                        // An entry matches when its TenderType equals this tender's name.
                        // Otherwise it matches only when its TenderId is above 100 and equals this
                        // tender's id. A null TenderId on either side fails the lifted
                        // comparisons.
                        lCustomTender = delegate (cDailySalesCustomTender pData)
                        {
                            if (pData.TenderType == lTenderType)
                                return true;
                            else
                                return ((pData.TenderId > 100) && (pData.TenderId == lTenderId));
                        };

                        // A tender with no matching custom entry is dropped. It is added to no
                        // total on the row.
                        cDailySalesCustomTender foundCustomRow = mCustomTenderTotals.Find(lCustomTender);
                        if (foundCustomRow != null)
                        {
                            // The amount is added both to this row's CustomTender total and to the
                            // matching entry's running Amount and Count for the whole report.
                            aDailySales.CustomTender = aDailySales.CustomTender + cConvert.ToDecimal(lRow.Amount);
                            foundCustomRow.Amount = foundCustomRow.Amount + cConvert.ToDecimal(lRow.Amount);
                            foundCustomRow.Count = foundCustomRow.Count + 1;
                        }
                    }
                }
                mTimer = cDebug.log_Reports("Daily Sales Cycle ReceiptTenders", mTimer);


                mCounter = 0;
                // The progress counter restarts for SO payments, so the bar shows each stage
                // separately.
                mCountMax = lSoPayments.Count;
                this.progressBox.UpdateProgress(mCounter, mCountMax, "Processing Sales Orders");


                // Process SOPayments
                foreach (SOPayment lRow in lSoPayments)
                {

                    // Each SO payment gets a new row of its own, and no match lookup merges it
                    // with others. Its store is the order's InvGroupName and its date is the
                    // PaymentDate.
                    mTaxable = 0;
                    mNonTaxable = 0;
                    mCost = 0;
                    mCounter = mCounter + 1;
                    this.progressBox.UpdateProgress(mCounter, mCountMax, "Processing Sales Orders");

                    progressCount = progressCount + 1;
                    aDailySales = new cDailySalesStats();
                    aDailySales.CashSum = 0;
                    aDailySales.ChargeSum = 0;
                    aDailySales.CheckSum = 0;
                    aDailySales.GiftCardSum = 0;
                    aDailySales.RefundSum = 0;
                    aDailySales.StoreCredit = 0;
                    aDailySales.VisaCount = 0;
                    aDailySales.AMEXCount = 0;
                    aDailySales.DiscCount = 0;
                    aDailySales.MCCount = 0;

                    // The tender branches below mirror the receipt tender loop, except that the
                    // card sums, and CreditOther for debit, are assigned rather than added.
                    if (lRow.TenderType == "Cash")
                        aDailySales.CashSum = aDailySales.CashSum + cConvert.ToDecimal(lRow.Amount);
                    else if (lRow.TenderType == "Credit Card")
                    {
                        aDailySales.ChargeSum = aDailySales.ChargeSum + cConvert.ToDecimal(lRow.Amount);

                        // The card tests here form an else-if chain. A charge counts toward at
                        // most one brand, and unlike the receipt tender loop no CreditOther is
                        // kept for credit cards.
                        foreach (ReceiptCharge lRowChrg in lRow.ReceiptCharges)
                        {
                            if (lRowChrg.CardType == "VISA")
                            {
                                // With several charges of one brand, VisaSum stays at one Amount
                                // while VisaCount counts every charge. For example, two VISA
                                // charges on a 50.00 payment give VisaSum 50.00 and VisaCount 2.
                                aDailySales.VisaSum = cConvert.ToDecimal(lRow.Amount);
                                aDailySales.VisaCount = aDailySales.VisaCount + 1;
                            }
                            else if (lRowChrg.CardType == "AMEX")
                            {
                                aDailySales.AMEXSum = cConvert.ToDecimal(lRow.Amount);
                                aDailySales.AMEXCount = aDailySales.AMEXCount + 1;
                            }
                            else if (lRowChrg.CardType == "DISC" | lRowChrg.CardType == "DCVR")
                            {
                                aDailySales.DiscSum = cConvert.ToDecimal(lRow.Amount);
                                aDailySales.DiscCount = aDailySales.DiscCount + 1;
                            }
                            else if (lRowChrg.CardType == "MC" | lRowChrg.CardType == "M/C")
                            {
                                aDailySales.MCSum = cConvert.ToDecimal(lRow.Amount);
                                aDailySales.MCCount = aDailySales.MCCount + 1;
                            }
                        }

                    }
                    else if (lRow.TenderType == "Debit")
                    {
                        aDailySales.ChargeSum = aDailySales.ChargeSum + cConvert.ToDecimal(lRow.Amount);
                        aDailySales.CreditOther = cConvert.ToDecimal(lRow.Amount);
                        aDailySales.CreditOtherCount = aDailySales.CreditOtherCount + 1;
                    }
                    else if (lRow.TenderType == "Check")
                    {
                        aDailySales.CheckSum = aDailySales.CheckSum + cConvert.ToDecimal(lRow.Amount);
                    }
                    else if (lRow.TenderType == "Gift Card")
                    {
                        aDailySales.GiftCardSum = aDailySales.GiftCardSum + cConvert.ToDecimal(lRow.Amount);
                    }
                    else if (lRow.TenderType == "Store Credit")
                    {
                        aDailySales.StoreCredit = aDailySales.StoreCredit + cConvert.ToDecimal(lRow.Amount);
                    }
                    else if (lRow.TenderType == "AR Charge")
                    {
                        // AR Charge subtracts the Amount here, and SalesTotal adds it back below,
                        // so an AR Charge payment leaves SalesTotal at 0.
                        aDailySales.ArChargeTotal = aDailySales.ArChargeTotal + cConvert.ToDecimal(lRow.Amount);
                        aDailySales.SalesTotal = aDailySales.SalesTotal - cConvert.ToDecimal(lRow.Amount);
                    }
                    else
                    {
                        //Populate Appropriate Custom Tender
                        string lTenderType = lRow.TenderType;
                        long? lTenderId = lRow.TenderId;
                        Predicate<cDailySalesCustomTender> lCustomTender;
                        lCustomTender = delegate (cDailySalesCustomTender pData)
                        {
                            if (pData.TenderType == lTenderType)
                                return true;
                            else
                                return ((pData.TenderId > 100) && (pData.TenderId == lTenderId));
                        };

                        cDailySalesCustomTender foundCustomRow = mCustomTenderTotals.Find(lCustomTender);
                        if (foundCustomRow != null)
                        {
                            aDailySales.CustomTender = aDailySales.CustomTender + cConvert.ToDecimal(lRow.Amount);
                            foundCustomRow.Amount = foundCustomRow.Amount + cConvert.ToDecimal(lRow.Amount);
                            foundCustomRow.Count = foundCustomRow.Count + 1;
                        }
                    }

                    aDailySales.Date = cConvert.ToDateTime(lRow.PaymentDate);
                    aDailySales.StoreNum = lRow.SOHeader.InvGroupName;
                    // Every payment adds its Amount to SalesTotal after the tender branch has run,
                    // whatever its type.
                    aDailySales.SalesTotal = aDailySales.SalesTotal + cConvert.ToDecimal(lRow.Amount);

                    // mCalcSubT is the part of the order still to be covered by payments before
                    // money counts as tax. When the order has no tax, the whole Total is used, so
                    // every payment goes to Net.
                    decimal mCalcSubT = cConvert.ToDecimal(lRow.SOHeader.SubTotal);
                    decimal mCalcTax = cConvert.ToDecimal(lRow.SOHeader.Tax);
                    decimal mTaxDifference = 0;

                    if (mCalcTax == 0)
                        mCalcSubT = cConvert.ToDecimal(lRow.SOHeader.Total);

                    // Grab the associated tenders of the Sales Order
                    try
                    {
                        // All payments of the same order are reloaded in PaymentDate order.
                        // Walking them in that order splits each one into net and tax, and the
                        // walk stops at the payment being reported.
                        EntityList<SOPayment> mSoPaymentCollection = new EntityList<SOPayment>();
                        RdbQuery lqPayments = new RdbQuery(typeof(SOPayment));
                        // The order's payments are matched on SOId, so payments outside the
                        // report's date range still take their share of the subtotal before this
                        // one is reached.
                        lqPayments.AddClause(SOPaymentDataRow.SOIdEntityColumn, EntityQueryOp.EQ, lRow.SOId);
                        lqPayments.AddOrderBy(SOPaymentDataRow.PaymentDateEntityColumn, ListSortDirection.Ascending);
                        mSoPaymentCollection.ReplaceRange(mPersMgr.GetEntities<SOPayment>(lqPayments, QueryStrategy.Normal));
                        foreach (SOPayment lPayRow in mSoPaymentCollection)
                        {

                            // Positive payments use up the subtotal first, and any excess counts
                            // as tax. For example, with SubTotal 100, Tax 8 and payments of 60
                            // then 48, the first leaves 40, and the second gives Net 40 and TaxSum
                            // 8.
                            decimal mTenderCalc = cConvert.ToDecimal(lPayRow.Amount);
                            // Negative payments are refunds. mTaxDifference holds the tax
                            // collected so far in this walk, and a refund takes back tax before
                            // net.
                            if (mTenderCalc < 0)
                            {
                                // When no tax has been collected yet, the whole refund on the
                                // reported payment goes to Net.
                                if (mTaxDifference <= 0)
                                {
                                    if (lPayRow.Id == lRow.Id)
                                    {
                                        aDailySales.Net = mTenderCalc;
                                        break;
                                    }
                                }

                                // A refund larger than the collected tax returns all of that tax.
                                // For example, with 8 collected, a refund of -20 gives TaxSum -8
                                // and Net -12.
                                if (mTenderCalc < mTaxDifference)
                                {
                                    if (lPayRow.Id == lRow.Id)
                                    {
                                        mTenderCalc = mTenderCalc + mTaxDifference;
                                        if (mTenderCalc > 0)
                                            mTaxDifference = mTaxDifference - mTenderCalc;
                                        aDailySales.TaxSum = 0 - mTaxDifference;

                                        if (mTenderCalc < 0)
                                        {
                                            aDailySales.Net = mTenderCalc;
                                        }

                                        break;
                                    }
                                    else
                                    {
                                        // An earlier refund in the walk puts its non-tax part back
                                        // into the remaining subtotal and clears the collected
                                        // tax, so later payments are split again from that point.
                                        if (mTenderCalc < 0)
                                        {
                                            if (mTaxDifference > 0)
                                                mTenderCalc = mTenderCalc + mTaxDifference;
                                            mCalcSubT = mCalcSubT - mTenderCalc;
                                        }
                                        mTaxDifference = 0;
                                    }
                                }
                                else if (mTenderCalc < 0)
                                {
                                    // A refund no larger than the collected tax comes out of tax
                                    // only. For example, -5 against 8 collected leaves 3, and the
                                    // reported refund gets TaxSum -5.
                                    mTaxDifference = mTaxDifference + mTenderCalc;
                                    if (lPayRow.Id == lRow.Id)
                                    {
                                        aDailySales.TaxSum = mTenderCalc;
                                        break;
                                    }
                                }
                                else
                                {
                                    if (lPayRow.Id == lRow.Id)
                                    {
                                        aDailySales.TaxSum = mTenderCalc;
                                        break;
                                    }

                                }

                            }

                            // Once the subtotal is used up, the whole reported payment is tax. For
                            // example, with SubTotal 100 paid by an earlier 100, a later payment
                            // of 8 gets TaxSum 8 and Net is not set.
                            if (mCalcSubT <= 0)
                            {
                                if (lPayRow.Id == lRow.Id)
                                {
                                    aDailySales.TaxSum = mTenderCalc;
                                    mTaxDifference = mTaxDifference + mTenderCalc;
                                    break;
                                }
                            }


                            // This payment covers the rest of the subtotal. The part above the
                            // remainder counts as tax, and for an earlier payment the remainder
                            // drops to 0.
                            if (mTenderCalc > mCalcSubT)
                            {
                                mTenderCalc = mTenderCalc - mCalcSubT;
                                mTaxDifference = mTaxDifference + mTenderCalc;
                                if (lPayRow.Id == lRow.Id)
                                {
                                    // AR Charge payments never take Net from the subtotal share.
                                    // When there is a tax part, Net is set to minus that tax
                                    // instead.
                                    if (lRow.TenderType != "AR Charge")
                                        aDailySales.Net = (mCalcSubT);

                                    if (mTenderCalc > 0)
                                    {
                                        aDailySales.TaxSum = mTenderCalc;
                                        if (lRow.TenderType == "AR Charge")
                                            aDailySales.Net = (0 - mTenderCalc);
                                    }
                                    break;
                                }
                                else
                                {
                                    mCalcSubT = 0;
                                }
                            }
                            else if (mTenderCalc > 0)
                            {
                                // A payment within the remaining subtotal is all net and lowers
                                // the remainder for the payments after it.
                                mCalcSubT = mCalcSubT - mTenderCalc;
                                if ((lPayRow.Id == lRow.Id))
                                {
                                    if (lRow.TenderType != "AR Charge")
                                        aDailySales.Net = (mTenderCalc);
                                    break;
                                }

                            }
                            else
                            {
                                // A zero payment that reaches this point sets Net to its own
                                // amount of 0.
                                if (lPayRow.Id == lRow.Id)
                                {
                                    if (lRow.TenderType != "AR Charge")
                                        aDailySales.Net = (mTenderCalc);
                                    break;
                                }
                            }
                        }
                    }
                    catch { }


                    // The row is added even when the split above threw and was swallowed. In that
                    // case Net and TaxSum keep whatever had been set before the exception.
                    this.mReportData.Add(aDailySales);
                }
                mTimer = cDebug.log_Reports("Daily Sales Cycle SO Payments", mTimer);

                mCounter = 0;
                mCountMax = this.mSoHeader.Count;
                this.progressBox.UpdateProgress(mCounter, mCountMax, "Processing Completed Sales Orders");

                // Process SOHeaders
                foreach (SOHeader lRow in this.mSoHeader)
                {
                    // Each completed order becomes one row of taxable and non-taxable sales. mCost
                    // is reset and never set in this loop, so the row's Cost is 0.
                    mTaxable = 0;
                    mNonTaxable = 0;
                    mCost = 0;
                    mCounter = mCounter + 1;
                    this.progressBox.UpdateProgress(mCounter, mCountMax, "Processing Completed Sales Orders");

                    progressCount = progressCount + 1;
                    aDailySales = new cDailySalesStats();
                    aDailySales.CashSum = 0;
                    aDailySales.ChargeSum = 0;
                    aDailySales.CheckSum = 0;
                    aDailySales.GiftCardSum = 0;
                    aDailySales.RefundSum = 0;
                    aDailySales.StoreCredit = 0;
                    aDailySales.VisaCount = 0;
                    aDailySales.AMEXCount = 0;
                    aDailySales.DiscCount = 0;
                    aDailySales.MCCount = 0;
                    mTaxable = 0;
                    mNonTaxable = 0;
                    mCost = 0;

                    // The shared mSoDetails list is replaced with this order's details on every
                    // pass, so it only ever holds the current order's lines.
                    this.mSoDetails.ReplaceRange(cPersistenceHelper.GetSODetail_ByHeader(this.mPersMgr, lRow.Id));
                    // An order with zero or null tax counts its whole SubTotalAdj as non-taxable.
                    // Otherwise each line's ExtPrice is put into taxable or non-taxable by its
                    // Inventory's IsTaxable.
                    if (lRow.Tax == 0 | lRow.Tax == null)
                    {
                        mNonTaxable = cConvert.ToDecimal(lRow.SubTotalAdj);
                    }
                    else
                    {
                        for (int i = 0; mSoDetails.Count > i; i++)
                        {
                            if (cConvert.ToBool(mSoDetails[i].Inventory.IsTaxable == true))
                            {

                                mTaxable = mTaxable + cConvert.ToDecimal(mSoDetails[i].ExtPrice);
                            }
                            else
                            {
                                mNonTaxable = mNonTaxable + cConvert.ToDecimal(mSoDetails[i].ExtPrice);
                            }
                        }
                    }

                    // The row is dated by OrderCompleteDate, and Discount comes from the order's
                    // TotalDiscounts.
                    aDailySales.Date = cConvert.ToDateTime(lRow.OrderCompleteDate);
                    aDailySales.Discount = lRow.TotalDiscounts;
                    aDailySales.Cost = mCost;

                    aDailySales.TaxableSum = mTaxable;
                    aDailySales.NonTaxableSum = mNonTaxable;
                    aDailySales.StoreNum = lRow.InvGroupName;
                    // With Cost at 0, gross profit equals taxable plus non-taxable. For example,
                    // 70 taxable and 30 non-taxable give GrossProfit 100.
                    aDailySales.GrossProfit = aDailySales.TaxableSum + aDailySales.NonTaxableSum - aDailySales.Cost;

                    this.mReportData.Add(aDailySales);
                }
                mTimer = cDebug.log_Reports("Daily Sales Cycle Completed SOs", mTimer);


                mCounter = 0;
                mCountMax = lServiceTenders.Count;
                this.progressBox.UpdateProgress(mCounter, mCountMax, "Processing Service Tenders");

                // lCheck holds the Ids of service tenders already processed, so a tender that
                // appears twice in the list adds only one row.
                ArrayList lCheck = new ArrayList();
                // Process ServiceTenders
                foreach (ServiceTender lRow in lServiceTenders)
                {
                    mTaxable = 0;
                    mNonTaxable = 0;
                    mCounter = mCounter + 1;
                    this.progressBox.UpdateProgress(mCounter, mCountMax, "Processing Service Tenders");

                    progressCount = progressCount + 1;

                    if (!lCheck.Contains(lRow.Id))
                    {
                        lCheck.Add(lRow.Id);

                        aDailySales = new cDailySalesStats();
                        aDailySales.CashSum = 0;
                        aDailySales.ChargeSum = 0;
                        aDailySales.CheckSum = 0;
                        aDailySales.GiftCardSum = 0;
                        aDailySales.RefundSum = 0;
                        aDailySales.StoreCredit = 0;
                        aDailySales.VisaCount = 0;
                        aDailySales.AMEXCount = 0;
                        aDailySales.DiscCount = 0;
                        aDailySales.MCCount = 0;

                        // Service tender branches follow the SO payment pattern: brand sums and
                        // CreditOther are assigned rather than added, and unknown card types go to
                        // CreditOther.
                        if (lRow.TenderType == "Cash")
                            aDailySales.CashSum = aDailySales.CashSum + cConvert.ToDecimal(lRow.Amount);
                        else if (lRow.TenderType == "Credit Card")
                        {
                            aDailySales.ChargeSum = aDailySales.ChargeSum + cConvert.ToDecimal(lRow.Amount);

                            foreach (ReceiptCharge lRowChrg in lRow.ReceiptCharges)
                            {
                                if (lRowChrg.CardType == "VISA")
                                {
                                    aDailySales.VisaSum = cConvert.ToDecimal(lRow.Amount);
                                    aDailySales.VisaCount = aDailySales.VisaCount + 1;
                                }
                                else if (lRowChrg.CardType == "AMEX")
                                {
                                    aDailySales.AMEXSum = cConvert.ToDecimal(lRow.Amount);
                                    aDailySales.AMEXCount = aDailySales.AMEXCount + 1;
                                }
                                else if (lRowChrg.CardType == "DISC" | lRowChrg.CardType == "DCVR")
                                {
                                    aDailySales.DiscSum = cConvert.ToDecimal(lRow.Amount);
                                    aDailySales.DiscCount = aDailySales.DiscCount + 1;
                                }
                                else if (lRowChrg.CardType == "MC" | lRowChrg.CardType == "M/C")
                                {
                                    aDailySales.MCSum = cConvert.ToDecimal(lRow.Amount);
                                    aDailySales.MCCount = aDailySales.MCCount + 1;
                                }
                                else
                                {
                                    aDailySales.CreditOther = cConvert.ToDecimal(lRow.Amount);
                                    aDailySales.CreditOtherCount = aDailySales.CreditOtherCount + 1;
                                }
                            }
                        }
                        else if (lRow.TenderType == "Debit")
                        {
                            aDailySales.ChargeSum = aDailySales.ChargeSum + cConvert.ToDecimal(lRow.Amount);
                            aDailySales.CreditOther = cConvert.ToDecimal(lRow.Amount);
                            aDailySales.CreditOtherCount = aDailySales.CreditOtherCount + 1;
                        }
                        else if (lRow.TenderType == "Check")
                        {
                            aDailySales.CheckSum = aDailySales.CheckSum + cConvert.ToDecimal(lRow.Amount);
                        }
                        else if (lRow.TenderType == "Gift Card")
                        {
                            aDailySales.GiftCardSum = aDailySales.GiftCardSum + cConvert.ToDecimal(lRow.Amount);
                        }
                        else if (lRow.TenderType == "Store Credit")
                        {
                            aDailySales.StoreCredit = aDailySales.StoreCredit + cConvert.ToDecimal(lRow.Amount);
                        }
                        else if (lRow.TenderType == "AR Charge")
                        {
                            aDailySales.ArChargeTotal = aDailySales.ArChargeTotal + cConvert.ToDecimal(lRow.Amount);
                            // As with SO payments, the AR Charge subtraction here is balanced by
                            // the SalesTotal addition below, which leaves SalesTotal at 0.
                            aDailySales.SalesTotal = aDailySales.SalesTotal - cConvert.ToDecimal(lRow.Amount);
                        }
                        else
                        {
                            //Populate Appropriate Custom Tender
                            string lTenderType = lRow.TenderType;
                            long? lTenderId = lRow.TenderId;
                            Predicate<cDailySalesCustomTender> lCustomTender;
                            lCustomTender = delegate (cDailySalesCustomTender pData)
                            {
                                if (pData.TenderType == lTenderType)
                                    return true;
                                else
                                    return ((pData.TenderId > 100) && (pData.TenderId == lTenderId));
                            };

                            cDailySalesCustomTender foundCustomRow = mCustomTenderTotals.Find(lCustomTender);
                            if (foundCustomRow != null)
                            {
                                aDailySales.CustomTender = aDailySales.CustomTender + cConvert.ToDecimal(lRow.Amount);
                                foundCustomRow.Amount = foundCustomRow.Amount + cConvert.ToDecimal(lRow.Amount);
                                foundCustomRow.Count = foundCustomRow.Count + 1;
                            }
                        }

                        // The row is dated by the tender's TimeStamp and keyed by the service
                        // header's StoreName.
                        aDailySales.Date = cConvert.ToDateTime(lRow.TimeStamp);
                        aDailySales.StoreNum = lRow.ServiceHeader.StoreName;
                        aDailySales.SalesTotal = aDailySales.SalesTotal + cConvert.ToDecimal(lRow.Amount);

                        // The actual figures of the service header are used. When TaxActual is 0,
                        // TotalActual stands in for the subtotal and tax is forced to 0 below.
                        decimal mCalcSubT = cConvert.ToDecimal(lRow.ServiceHeader.SubTotalActual);
                        decimal mCalcTax = cConvert.ToDecimal(lRow.ServiceHeader.TaxActual);
                        decimal mTaxDifference = 0;

                        if (mCalcTax == 0)
                            mCalcSubT = cConvert.ToDecimal(lRow.ServiceHeader.TotalActual);

                        // Grab the associated tenders of the Service Order
                        try
                        {
                            // All tenders of the same service header are reloaded in TimeStamp
                            // order to work out this tender's share of tax.
                            EntityList<ServiceTender> mSoPaymentCollection = new EntityList<ServiceTender>();
                            RdbQuery lqPayments = new RdbQuery(typeof(ServiceTender));
                            lqPayments.AddClause(ServiceTenderDataRow.ServiceHeaderIdEntityColumn, EntityQueryOp.EQ, lRow.ServiceHeaderId);
                            lqPayments.AddOrderBy(ServiceTenderDataRow.TimeStampEntityColumn, ListSortDirection.Ascending);
                            mSoPaymentCollection.ReplaceRange(mPersMgr.GetEntities<ServiceTender>(lqPayments, QueryStrategy.Normal));

                            decimal mTaxDiff = 0;

                            // mTaxDifference is a running balance that starts at minus the
                            // subtotal. Tenders raise it, and the part of the reported tender that
                            // lifts it above zero is tax.
                            mTaxDifference = mTaxDifference - mCalcSubT;
                            foreach (ServiceTender lPayRow in mSoPaymentCollection)
                            {
                                // For example, SubTotalActual 100, TaxActual 8 and tenders of 60
                                // then 48 give balances of -40 and 8. The 48 tender moves from -40
                                // to 8, so mTaxDiff is 8 and Net is 40.
                                decimal mTaxDifferenceLast = mTaxDifference;
                                mTaxDifference = mTaxDifference + (cConvert.ToDecimal(lPayRow.Amount));
                                if (lPayRow.Id == lRow.Id)
                                {
                                    // If the balance was already positive, only the increase is
                                    // tax. If the balance falls back to 0 or below from a positive
                                    // value, the tax is minus the previous balance. For example, a
                                    // later -20 refund from 8 gives TaxSum -8 and Net -12.
                                    if (mTaxDifference > 0)
                                    {
                                        if (mTaxDifferenceLast > 0)
                                            mTaxDiff = mTaxDifference - mTaxDifferenceLast;
                                        else
                                            mTaxDiff = mTaxDifference;
                                    }
                                    else if (mTaxDifferenceLast > 0)
                                    {
                                        mTaxDiff = (0 - mTaxDifferenceLast);
                                    }

                                    // An untaxed service order reports no tax, so the whole tender
                                    // becomes Net.
                                    if (mCalcTax == 0)
                                        mTaxDiff = 0;
                                    break;
                                }
                            }

                            // Net is the tender Amount less its tax share. If the query throws,
                            // both keep their defaults and the row is still added.
                            aDailySales.TaxSum = mTaxDiff;
                            aDailySales.Net = cConvert.ToDecimal(lRow.Amount) - mTaxDiff;
                        }
                        catch { }

                        this.mReportData.Add(aDailySales);

                    }
                }
                mTimer = cDebug.log_Reports("Daily Sales Cycle ServiceTenders", mTimer);




                mCounter = 0;
                // Gift card tenders were filtered by inventory group during loading. Each one adds
                // a row, even when its amounts stay zero.
                mCountMax = mGiftCardTenderCollection.Count;
                this.progressBox.UpdateProgress(mCounter, mCountMax, "Processing Gift Card Tenders");
                foreach (GiftCardTender lRow in mGiftCardTenderCollection)
                {
                    mTaxable = 0;
                    mNonTaxable = 0;
                    mCounter = mCounter + 1;
                    this.progressBox.UpdateProgress(mCounter, mCountMax, "Processing Gift Card Tenders");

                    progressCount = progressCount + 1;
                    aDailySales = new cDailySalesStats();
                    aDailySales.CashSum = 0;
                    aDailySales.ChargeSum = 0;
                    aDailySales.CheckSum = 0;
                    aDailySales.GiftCardSum = 0;
                    aDailySales.RefundSum = 0;
                    aDailySales.StoreCredit = 0;
                    aDailySales.VisaCount = 0;
                    aDailySales.AMEXCount = 0;
                    aDailySales.DiscCount = 0;
                    aDailySales.MCCount = 0;
                    // A null TenderId is read as -1, so such a tender adds only a zeroed row.
                    long lGiftTenderId = lRow.TenderId ?? -1;
                    // Only tenders whose TenderId is from 0 to 6 add to Net and SalesTotal and
                    // fill store, date and tender totals. Other ids still add a zeroed row with no
                    // store or date.
                    if (lGiftTenderId >= 0 && lGiftTenderId < 7)
                    {
                        //If it is a closing gift card tender it is a addition of funds not a check
                        aDailySales.Net = aDailySales.Net + cConvert.ToDecimal(lRow.Amount);
                        // Any failure reading the inventory group's DisplayName, such as a missing
                        // header or group, leaves StoreNum as an empty string.
                        aDailySales.SalesTotal = aDailySales.SalesTotal + cConvert.ToDecimal(lRow.Amount);
                        try
                        {
                            aDailySales.StoreNum = lRow.GiftCardHeader.InvGroup.DisplayName.Trim();
                        }
                        catch
                        {
                            aDailySales.StoreNum = "";
                        }
                        // The row is dated by the gift card header's SaleDate, not the tender's
                        // TimeStamp, so it can fall on a day outside the tender range used to
                        // select it.
                        aDailySales.Date = cConvert.ToDateTime(lRow.GiftCardHeader.SaleDate);
                        if (lRow.TenderType == "Cash")
                            aDailySales.CashSum = aDailySales.CashSum + cConvert.ToDecimal(lRow.Amount);
                        // Only the first charge record is read. A known brand adds to that brand's
                        // sum and count, but not to ChargeSum. An unknown brand, or no charge
                        // records at all, adds the amount to ChargeSum only.
                        if (lRow.TenderType == "Credit Card")
                        {
                            if (lRow.ReceiptCharges.Count > 0)
                            {
                                if (lRow.ReceiptCharges[0].CardType == "VISA")
                                {
                                    aDailySales.VisaSum = aDailySales.VisaSum + cConvert.ToDecimal(lRow.Amount);
                                    aDailySales.VisaCount = aDailySales.VisaCount + 1;
                                }
                                else if (lRow.ReceiptCharges[0].CardType == "MC" | lRow.ReceiptCharges[0].CardType == "M/C")
                                {
                                    aDailySales.MCSum = aDailySales.MCSum + cConvert.ToDecimal(lRow.Amount);
                                    aDailySales.MCCount = aDailySales.MCCount + 1;
                                }
                                else if (lRow.ReceiptCharges[0].CardType == "AMEX")
                                {
                                    aDailySales.AMEXSum = aDailySales.AMEXSum + cConvert.ToDecimal(lRow.Amount);
                                    aDailySales.AMEXCount = aDailySales.AMEXCount + 1;
                                }
                                else if (lRow.ReceiptCharges[0].CardType == "DISC" | lRow.ReceiptCharges[0].CardType == "DCVR")
                                {
                                    aDailySales.DiscSum = aDailySales.DiscSum + cConvert.ToDecimal(lRow.Amount);
                                    aDailySales.DiscCount = aDailySales.DiscCount + 1;
                                }
                                else
                                {
                                    aDailySales.ChargeSum = aDailySales.ChargeSum + cConvert.ToDecimal(lRow.Amount);
                                }
                            }
                            else
                            {
                                aDailySales.ChargeSum = aDailySales.ChargeSum + cConvert.ToDecimal(lRow.Amount);
                            }
                        }
                        // These tender checks are separate if statements rather than an else-if
                        // chain. A tender equals at most one name, so at most one applies.
                        if (lRow.TenderType == "Check")
                        {
                            aDailySales.CheckSum = aDailySales.CheckSum + cConvert.ToDecimal(lRow.Amount);
                        }
                        if (lRow.TenderType == "Gift Card")
                        {
                            aDailySales.GiftCardSum = aDailySales.GiftCardSum + cConvert.ToDecimal(lRow.Amount);
                        }
                        if (lRow.TenderType == "Store Credit")
                        {
                            aDailySales.StoreCredit = aDailySales.StoreCredit + cConvert.ToDecimal(lRow.Amount);
                        }
                    }
                    // The row is added whether or not the TenderId test passed.
                    this.mReportData.Add(aDailySales);
                }
                mTimer = cDebug.log_Reports("Daily Sales Gift Card Tenders", mTimer);

            }
            catch (Exception ex)
            {
                // Any exception not swallowed above ends processing here. The message is shown,
                // and the rows built so far stay in mReportData.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }

            // The total run time is logged whether the run finished or stopped on an exception.
            cDebug.log_Reports("BuildReportAlt2", mTimerCycle);
        }

        #endregion
    }
}
