/*
 * Builds the rows of a daily sales report for the locations and date range saved in
 * CompanySettings.Default. It first loads every source through mPersMgr: receipt headers, details
 * and tenders of receipt types 0 and 1, sales order payments, service tenders and, when a filter
 * setting allows it, gift card tenders. It then walks each source in a fixed order and turns every
 * record into one or more cDailySalesStats rows appended to mReportData. Tender types it does not
 * recognize are tallied in mCustomTenderTotals. The loops share the class fields aDailySales,
 * mTaxable, mNonTaxable and mCost, which each iteration resets before use, and they report through
 * progressBox and cDebug timing logs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using DevExpress.XtraEditors;


using Model;
using IdeaBlade.Util;
namespace WindowsApplication2.Helper_Classes
{
    public partial class cXReport
    {
        /// <summary>
        /// Rebuilds mReportData, reportData and mCustomTenderTotals from scratch on each call. It
        /// takes no arguments and reads its filters from CompanySettings.Default and
        /// Settings.FilterSettings.Default. An exception inside the main block stops all remaining
        /// sections. The exception is shown to the user and not rethrown, so the rows appended
        /// before the failure stay in mReportData and the caller gets no signal that the build
        /// stopped early.
        /// </summary>
        private void BuildReportAlt()
        {
            #region setup
            // Debug
            DateTime dtBuildReport = DateTime.Now;
            // Marks the start of the current timed segment. Each cDebug.log_Reports call below
            // stores its return value back into this variable, and that value becomes the start of
            // the next segment.
            DateTime dtBegin = DateTime.Now;

            // The try covers loading and every processing section. The final timing log after the
            // catch runs whether or not a section failed.
            try
            {
            // These are the position and upper bound passed to progressBox. The receipt sections
            // share one run of them, and every later section resets them to its own record count.
            Int32 progressCurrent = 0;
            Int32 progressMax = 0;

                // Starts empty on each call and receives only the receipt tender rows built below,
                // which also go to mReportData. The header loop searches this list with pred.
                reportData = new List<cDailySalesStats>();

            //Initialize local variables
            ArrayList arRecTypesForXReport = new ArrayList();
            // Receipt types 0 and 1 are the only ones queried. The header loop handles both the
            // same way, except that a new type 1 row also records RefundSum.
            arRecTypesForXReport.Add(0);
            arRecTypesForXReport.Add(1);

            #endregion

            #region determine count of each record ready to process

            // Receipt Header

            mReceiptHeader = new EntityList<ReceiptHeader>();
            // Fresh lists replace any lists a previous call left in these fields.
            mReceiptDetails = new EntityList<ReceiptDetail>();

            mSoHeader = new EntityList<SOHeader>();
            mSoDetails = new EntityList<SODetail>();

            mServiceHeader = new EntityList<ServiceHeader>();
            mServiceDetails = new EntityList<ServiceDetail>();

            // The report's start and end come from the saved date filter. The end is widened below
            // so that it covers its whole day.
            mStartTime = CompanySettings.Default.mDateFilter1start;
            mEndTime = CompanySettings.Default.mDateFilter1end;

            // The time of day is dropped, then one day is added and one millisecond taken away. An
            // end of 14:30 becomes midnight of that day, then midnight of the next day, then
            // 23:59:59.999 of the original day. Every Between clause below therefore includes all
            // records stamped on the end day.
            DateTime dtTempEnd = new DateTime(mEndTime.Year, mEndTime.Month, mEndTime.Day);
            mEndTime = dtTempEnd.AddDays(1);
            mEndTime = mEndTime.AddMilliseconds(-1);

            // Receives the duration of the receipt tender loop once that loop ends.
            TimeSpan spanRecTend = new TimeSpan();

            // The two numbers are the progress position and maximum; 0 of 1 shows a bar at its
            // start while the data loads.
            progressBox.UpdateProgress(0, 1, "Retrieving Data");

            mReceiptTender = new EntityList<ReceiptTender>();
            QueryStrategy mStrat = QueryStrategy.Normal;
            if(xMainForm.queryStratNormal)
                mStrat = QueryStrategy.Normal;
            // Loads headers matching the location filter, the widened date range and receipt types
            // 0 and 1. ReplaceRange swaps the list's contents for the query result.
            mReceiptHeader.ReplaceRange(cReceiptHeader.getList_Paged(mPersMgr, CompanySettings.Default.mLocationFilter, mStartTime, mEndTime, arRecTypesForXReport, mStrat));
            // Details are loaded with the same filters as their headers. The detail loop can then
            // reach each detail's receipt through rDetail.ReceiptHeader for its type, tax, store
            // and date.
            mReceiptDetails.ReplaceRange(cPersistenceHelper.GetReceiptDetail_WkstDate(mPersMgr,CompanySettings.Default.mLocationFilter, mStartTime, mEndTime,arRecTypesForXReport, mStrat));
            if (mReceiptTender == null)
                mReceiptTender = new EntityList<ReceiptTender>();
            // Tenders use the same location, date and receipt type filters. The tender loop later
            // reads each tender's date and store through rTender.ReceiptHeader.
            mReceiptTender.ReplaceRange(cPersistenceHelper.GetReceiptTender_WkstDateReceiptType(mPersMgr, CompanySettings.Default.mLocationFilter, mStartTime, mEndTime, arRecTypesForXReport, mStrat));

            // Loads the completed sales order headers in the range. In this method their count
            // only sizes the progress bar of their section.
            mSoHeader.ReplaceRange(cPersistenceHelper.GetSOHeader_Completed(mPersMgr,CompanySettings.Default.mLocationFilter, mStartTime, mEndTime, mStrat));

            // Loads the service headers in the range. As with sales orders, their count here only
            // sizes a progress bar.
            mServiceHeader.ReplaceRange(cPersistenceHelper.GetServiceHeader(mPersMgr, CompanySettings.Default.mLocationFilter, mStartTime, mEndTime, mStrat));

            // Holds the tender type names used by the In clause of the query built next.
            ArrayList arTenders = new ArrayList();
            arTenders.Add("Paid In");
            arTenders.Add("Paid Out");
            arTenders.Add("Cash Drop");

            progressBox.UpdateProgress(0, 1, "Loading Paid Out Tenders");
            // Builds a ReceiptTender query on three filters: location in the filter list, DateTime
            // inclusively between start and end, and tender type in the list above.
            RdbQuery qServiceTendersPaidOut = new RdbQuery(typeof(ReceiptTender));
            qServiceTendersPaidOut.AddClause("LocationId", EntityQueryOp.In, CompanySettings.Default.mLocationFilter);
            qServiceTendersPaidOut.AddClause("DateTime", EntityQueryOp.Between, mStartTime, mEndTime);
            qServiceTendersPaidOut.AddClause("TenderType", EntityQueryOp.In, arTenders);

            progressBox.UpdateProgress(0, 1, "Loading SoPayments");
            EntityList<SOPayment> eSoPayments = new EntityList<SOPayment>();
            // A sales order payment row has no location of its own to test here. The subquery over
            // the SOHeader_SOPayment relation keeps only payments whose owning order's LocationId
            // is in the location filter, and the payment's own PaymentDate must fall in the range.
            RdbQuery qSoPayments = new RdbQuery(typeof(SOPayment));
            qSoPayments.AddClause("PaymentDate", EntityQueryOp.Between, mStartTime, mEndTime);
            RdbSubquery sub2 = (RdbSubquery)qSoPayments.AddSubquery(EntityRelations.SOHeader_SOPayment);
            sub2.AddClause(SOHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, CompanySettings.Default.mLocationFilter);
            // This fetch uses mStrat, while the service and gift card fetches below pass
            // QueryStrategy.Normal directly.
            eSoPayments.ReplaceRange(mPersMgr.GetEntities<SOPayment>(qSoPayments, mStrat));

            progressBox.UpdateProgress(0, 1, "Loading Service Tenders");
            EntityList<ServiceTender> mServiceTender = new EntityList<ServiceTender>();

            // Loads service tenders whose TimeStamp is in the range. The subquery over
            // ServiceHeader_ServiceTender keeps only tenders whose service header has a LocationId
            // in the location filter.
            RdbQuery qServTenders = new RdbQuery(typeof(ServiceTender));
            qServTenders.AddClause(ServiceTenderDataRow.TimeStampEntityColumn, EntityQueryOp.Between, mStartTime, mEndTime);
            RdbSubquery sub3 = (RdbSubquery)qServTenders.AddSubquery(EntityRelations.ServiceHeader_ServiceTender);
            sub3.AddClause(ServiceHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, CompanySettings.Default.mLocationFilter);
            mServiceTender.ReplaceRange(mPersMgr.GetEntities<ServiceTender>(qServTenders, QueryStrategy.Normal));

            EntityList<InvGroup> retInvGroup = RetrieveInvGroups();

            // Every section below appends its rows here. The list ends up holding cDailySalesStats
            // rows and whatever getSODetailSums and getServiceDetailSums return.
            mReportData = new ArrayList();

            progressBox.UpdateProgress(0, 1, "Load Gift Card Tenders");
            EntityList<GiftCardTender> giftCardTenders = new EntityList<GiftCardTender>();
            // When DSRincludeGiftCardMaint is false, giftCardTenders stays empty, the gift card
            // section adds no rows, and the progress total counts no gift tenders.
            bool blnIncGmc = Settings.FilterSettings.Default.DSRincludeGiftCardMaint;
            if (blnIncGmc)
            {
                blnIncGmc = false;
                if (giftCardTenders == null) giftCardTenders = new EntityList<GiftCardTender>();

                EntityList<GiftCardTender> tmpGiftCardTenders = new EntityList<GiftCardTender>();
                // Loads gift card tenders for the company code whose TimeStamp falls in the report
                // range. No location clause is used; the inventory group filter below takes its
                // place.
                RdbQuery gQuery = new RdbQuery(typeof(GiftCardTender));
                gQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                gQuery.AddClause("TimeStamp", EntityQueryOp.Between, mStartTime, mEndTime);
                // Asks the query to fetch each tender's GiftCardHeader along with it, because the
                // filter loop reads gc.GiftCardHeader.InvGroupId.
                gQuery.AddSpan(EntityRelations.GiftCardHeader_GiftCardTender);
                tmpGiftCardTenders.ReplaceRange(mPersMgr.GetEntities<GiftCardTender>(gQuery, QueryStrategy.Normal));

                // Keeps only the tenders that have a header and whose header's InvGroupId,
                // converted with cConvert.ToInt64, is contained in mInvGroupFilter.
                giftCardTenders.Clear();
                foreach (GiftCardTender gc in tmpGiftCardTenders)
                {
                    // An exception while reading one tender's header is swallowed. Only that
                    // tender is dropped, and the loop moves on to the next one.
                    try
                    {
                        if (gc.GCHeaderId != null)
                        {
                            if (CompanySettings.Default.mInvGroupFilter.Contains(cConvert.ToInt64(gc.GiftCardHeader.InvGroupId)))
                            {
                                giftCardTenders.Add(gc);
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }


            #endregion
            #region Initialize Counters
            // Logs the time spent loading entities and starts the next segment.
            dtBegin = cDebug.log_Reports("Daily Sales Load Entities", dtBegin);

            progressCount = 0;
            // The counter total is the sum of receipt headers, sales order payments and kept gift
            // card tenders. The header, sales order payment, service tender and gift card loops
            // each raise progressCount.
            progressCountTotal = mReceiptHeader.Count + eSoPayments.Count + giftCardTenders.Count;
            #endregion

            #region Contruct Custom Payments
            //Get Custom tenders...
            EntityList<TenderType> entCustomTenders = new EntityList<TenderType>();
            // Loads the active custom tender types. Each one becomes a total entry that unmatched
            // tenders are checked against.
            entCustomTenders.ReplaceRange(cPersistenceHelper.GetTenderType_CustomActive(mPersMgr, QueryStrategy.Normal));
            // Rebuilt on each call, so no amounts or counts carry over from a previous build.
            mCustomTenderTotals = new List<cDailySalesCustomTender>();

            // The Loyalty entry goes in first. List.Find returns the first match, so a tender that
            // matches both this entry and a custom type is counted under Loyalty.
            cDailySalesCustomTender lylDST = new cDailySalesCustomTender("Loyalty");
            mCustomTenderTotals.Add(lylDST);

            cDailySalesCustomTender tempDst;
            // Custom entries follow in the order the query returned them, and that order breaks
            // ties among them in Find.
            foreach (TenderType ctt in entCustomTenders)
            {
                tempDst = new cDailySalesCustomTender(ctt);
                mCustomTenderTotals.Add(tempDst);
            }
            dtBegin = cDebug.log_Reports("Daily Sales Prep Custom Tender Totals", dtBegin);

            #endregion

            #region Process Receipt Headers

            // pred captures storeNum. The header loop reassigns storeNum before each Find, so the
            // lookup always tests the current header's store.
            string storeNum = "";
            string shortDate = "";
            // The match is on StoreNum alone. shortDate is assigned per header but is not part of
            // the test.
            Predicate<cDailySalesStats> pred = delegate(cDailySalesStats pData)
            {
                return pData.StoreNum == storeNum;
            };


            progressCurrent = 0;
            // The bound covers headers, details and tenders together, because the three receipt
            // loops keep counting on progressCurrent without resetting it.
            progressMax = mReceiptHeader.Count + mReceiptDetails.Count + mReceiptTender.Count;
            progressBox.UpdateProgress(progressCurrent, progressMax, "Processing Receipts");
            // These are running totals across all headers. totRecSub and totSales add every Total,
            // totSale adds Total for types 0 and 1, and totRecNet adds each receipt's net.
            decimal totRecNet = 0m;
            decimal totRecSub = 0m;
            decimal totSales = 0m;
            decimal totSale = 0m;
            // These spans accumulate the time spent creating rows, updating found rows and reading
            // tender counts. All three are logged after the header loop.
            TimeSpan spanCreateDSR = new TimeSpan();
            TimeSpan spanUpdateDSR = new TimeSpan();
            TimeSpan spanGetTender = new TimeSpan();


            DateTime dtInstance;
            Int32 intRecTendCount;
            bool blnNotTaxable;
            // Each header contributes net, discount, tax and total for its store and date. For
            // taxed receipts, the taxable and nontaxable split comes from the detail rows, not
            // from here.
            foreach (ReceiptHeader rHdr in mReceiptHeader)
            {
            #region Each Receipt
                progressCurrent++;
                progressBox.UpdateProgress(progressCurrent, progressMax, "Processing Receipts");
                // Times the read of ReceiptTenders.Count and adds that time to spanGetTender.
                DateTime dtTenderCountStart = DateTime.Now;
                intRecTendCount = rHdr.ReceiptTenders.Count;


                totRecSub += cConvert.ToDecimal(rHdr.Total);
                spanGetTender = spanGetTender.Add(DateTime.Now.Subtract(dtTenderCountStart));
                blnNotTaxable = true;
                totSales += cConvert.ToDecimal(rHdr.Total);

                // A null Tax fails the == 0m test, so null is checked on its own; either case
                // marks the receipt as untaxed.
                if (rHdr.Tax == 0m || rHdr.Tax == null)
                {
                    blnNotTaxable = true;
                }
                else
                {
                    blnNotTaxable = false;
                }
                // Clears the shared fields for this header. mTaxable is not set again in this
                // loop, so the TaxableSum updates below add or store zero.
                mTaxable = 0;
                mNonTaxable = 0;
                mCost = 0m;

                progressCount++;

                // Net is SubTotal minus the receipt discount, with a null discount read as 0. A
                // SubTotal of 50 with ReceiptDiscAmt 5 gives tNet 45.
                decimal tSub = cConvert.ToDecimal(rHdr.SubTotal);
                decimal rDiscount = 0;

                rDiscount = cConvert.ToDecimal(rHdr.ReceiptDiscAmt ?? 0);

                decimal tNet = tSub - rDiscount; 

                totRecNet += tNet;

                // The header's StoreName becomes the row's store key and is the value pred
                // compares.
                storeNum = rHdr.StoreName;
                dtInstance = cConvert.ToDateTime(rHdr.ReceiptDateTime);
                shortDate = cConvert.ToShortDateString(dtInstance);
                // A found row belongs to the same store. Its sums are raised instead of adding a
                // new row; otherwise a new zeroed row is created and appended.
                aDailySales = reportData.Find(pred);

                if (rHdr.ReceiptType == 0)
                {
                    totSale += cConvert.ToDecimal(rHdr.Total);
                    // On an untaxed receipt the whole net counts as nontaxable. A taxed receipt
                    // leaves mNonTaxable at zero here.
                    if (rHdr.Tax == null || rHdr.Tax == 0)
                        mNonTaxable = tNet;

                    if (aDailySales != null)
                    {
                        //Debug
                        DateTime dtT1 = DateTime.Now;

                        // Raises the found row's sums by this receipt's figures. Cost, GrossProfit
                        // and the tender fields of that row are left unchanged.
                        aDailySales.TaxableSum += mTaxable;
                        aDailySales.NonTaxableSum += mNonTaxable;
                        aDailySales.Discount += rDiscount;
                        aDailySales.Net += tNet;
                        aDailySales.TaxSum += cConvert.ToDecimal(rHdr.Tax);
                        aDailySales.SalesTotal += cConvert.ToDecimal(rHdr.Total);
                        //Debug
                        spanUpdateDSR = spanUpdateDSR.Add(DateTime.Now.Subtract(dtT1));
                    }
                    else
                    {
                        //Debug
                        DateTime dtT2 = DateTime.Now;

                        // Builds a new row with every tender and card field zeroed and this
                        // receipt's figures in place. It is appended to mReportData only, not to
                        // reportData.
                        aDailySales = new cDailySalesStats();
                        aDailySales.Date = dtInstance;
                        aDailySales.ShortDate = shortDate;
                        aDailySales.Cost = decimal.Zero;
                        aDailySales.TaxableSum = mTaxable;
                        aDailySales.NonTaxableSum = mNonTaxable;
                        aDailySales.Discount = rDiscount;
                        aDailySales.Net = tNet;
                        aDailySales.TaxSum = cConvert.ToDecimal(rHdr.Tax);
                        aDailySales.SalesTotal = cConvert.ToDecimal(rHdr.Total);
                        aDailySales.GrossProfit = decimal.Zero;
                        aDailySales.StoreNum = storeNum;
                        aDailySales.CashSum = 0;
                        aDailySales.ChargeSum = 0;
                        aDailySales.CheckSum = 0;
                        aDailySales.GiftCardSum = 0;
                        aDailySales.RefundSum = 0;
                        aDailySales.StoreCredit = decimal.Zero;
                        aDailySales.ArChargeTotal = decimal.Zero;
                        aDailySales.VisaCount = 0;
                        aDailySales.AMEXCount = 0;
                        aDailySales.DiscCount = 0;
                        aDailySales.MCCount = 0;
                        mReportData.Add(aDailySales);

                        //Debug
                        spanCreateDSR = spanCreateDSR.Add(DateTime.Now.Subtract(dtT2));
                    }
                }
                else if (rHdr.ReceiptType == 1)
                {
                     // Type 1 receipts follow the same steps as type 0.
                     totSale += cConvert.ToDecimal(rHdr.Total);
                     if (rHdr.Tax == null||rHdr.Tax == 0)
                        mNonTaxable = tNet;

                    if (aDailySales != null)
                    {
                        //Debug
                        DateTime dtT3 = DateTime.Now;

                        aDailySales.TaxableSum += mTaxable;
                        aDailySales.NonTaxableSum += mNonTaxable;
                        aDailySales.Discount += rDiscount;
                        aDailySales.Net += tNet;
                        aDailySales.TaxSum += cConvert.ToDecimal(rHdr.Tax);
                        aDailySales.SalesTotal += cConvert.ToDecimal(rHdr.Total);
                        //Debug
                        spanUpdateDSR = spanUpdateDSR.Add(DateTime.Now.Subtract(dtT3));
                    }
                    else
                    {
                        //Debug
                        DateTime dtT4 = DateTime.Now;

                        // A new row for a type 1 receipt also starts RefundSum at the receipt's
                        // Total, taken through cConvert.ToDecimal.
                        aDailySales = new cDailySalesStats();
                        aDailySales.Date = dtInstance;
                        aDailySales.ShortDate = shortDate;
                        aDailySales.Cost = decimal.Zero;
                        aDailySales.TaxableSum = mTaxable;
                        aDailySales.NonTaxableSum = mNonTaxable;
                        aDailySales.Discount = rDiscount;
                        aDailySales.Net = tNet;
                        aDailySales.TaxSum = cConvert.ToDecimal(rHdr.Tax);
                        aDailySales.SalesTotal = cConvert.ToDecimal(rHdr.Total);
                        aDailySales.StoreNum = storeNum;
                        aDailySales.CashSum = 0;
                        aDailySales.ChargeSum = 0;
                        aDailySales.CheckSum = 0;
                        aDailySales.GiftCardSum = 0;
                        aDailySales.StoreCredit = decimal.Zero;
                        aDailySales.ArChargeTotal = decimal.Zero;
                        aDailySales.RefundSum = 0m;
                        aDailySales.RefundSum += cConvert.ToDecimal(rHdr.Total);
                        aDailySales.GrossProfit = decimal.Zero;
                        mReportData.Add(aDailySales);

                        spanCreateDSR = spanCreateDSR.Add(DateTime.Now.Subtract(dtT4));

                    }
                }
            #endregion
            }
            // Logs the three accumulated spans, then the elapsed time of the whole header loop.
            cDebug.log_Reports("Span Create New cDailySalesStats", spanCreateDSR);
            cDebug.log_Reports("Span Update New cDailySalesStats", spanUpdateDSR);
            cDebug.log_Reports("Span Get ReceiptTender Count", spanGetTender);
            dtBegin = cDebug.log_Reports("Daily Sales Cycle ReceiptHeaders", dtBegin);

            #endregion

            #region Receipt Details
            // Sums the taxable amounts of all details that take the taxed path.
            decimal taxableRecDiscSum = 0;
            // Each detail of a type 0 or 1 receipt becomes its own row with cost, gross profit,
            // discount and the taxable split. Net, TaxSum and SalesTotal stay zero because the
            // header row already carries them.
            foreach (ReceiptDetail rDetail in mReceiptDetails)
            {
                mTaxable = 0;
                mNonTaxable = 0;

            #region Each Detail
                progressCurrent++;
                mCost = 0m;
                progressBox.UpdateProgress(progressCurrent, progressMax, "Processing Receipts");
                    // Details of other receipt types add no row, though they still advance the
                    // progress bar.
                    if (rDetail.ReceiptHeader.ReceiptType == 0 || rDetail.ReceiptHeader.ReceiptType == 1)
                    {
                        // The split applies only to taxed receipts. For an untaxed receipt both
                        // amounts stay zero here, since the header loop already put its whole net
                        // under NonTaxableSum; this keeps that net from being counted twice.
                        if (rDetail.ReceiptHeader.Tax != null && rDetail.ReceiptHeader.Tax != 0)
                        {
                            // A detail marked taxable puts its ExtPriceAdj under taxable; any
                            // other detail puts it under nontaxable.
                            if (rDetail.IsTaxable == true)
                                mTaxable = cConvert.ToDecimal(rDetail.ExtPriceAdj);
                            else
                                mNonTaxable = cConvert.ToDecimal(rDetail.ExtPriceAdj);
                        }

                        aDailySales = new cDailySalesStats();

                        aDailySales.StoreNum = rDetail.ReceiptHeader.StoreName;
                        aDailySales.Date = cConvert.ToDateTime(rDetail.ReceiptHeader.ReceiptDateTime);
                        aDailySales.ShortDate = cConvert.ToShortDateString(rDetail.ReceiptHeader.ReceiptDateTime);

                        decimal curExtCost;
                        decimal curQty;
                        // The row's Cost is unit Cost times Quantity, both taken through
                        // cConvert.ToDecimal.
                        mCost = cConvert.ToDecimal(rDetail.Cost) * cConvert.ToDecimal(rDetail.Quantity);
                        aDailySales.Discount = cConvert.ToDecimal(rDetail.DiscAmount);
                        aDailySales.Cost = mCost;
                        aDailySales.TaxableSum = mTaxable;
                        taxableRecDiscSum += mTaxable;
                        aDailySales.NonTaxableSum = mNonTaxable;
                        aDailySales.Net = 0m;
                        aDailySales.TaxSum = 0m;
                        aDailySales.SalesTotal = 0m;
                        // Gross profit is Price times Quantity minus Cost times Quantity, with
                        // null values read as 0. Price 5, cost 3 and quantity 2 give 10 − 6 = 4.
                        decimal curPrice = rDetail.Price ?? 0m;
                        decimal curCost = rDetail.Cost ?? 0m;
                        curQty = rDetail.Quantity ?? 0m;
                        curExtCost = curPrice * curQty;
                        decimal tCost = curCost * curQty;
                        decimal tGP = curExtCost - tCost;
                        aDailySales.GrossProfit = tGP;


                        aDailySales.CashSum = 0;
                        aDailySales.ChargeSum = 0;
                        aDailySales.CheckSum = 0;
                        aDailySales.GiftCardSum = 0;
                        aDailySales.RefundSum = 0;
                        aDailySales.StoreCredit = decimal.Zero;
                        aDailySales.ArChargeTotal = decimal.Zero;
                        aDailySales.VisaCount = 0;
                        aDailySales.AMEXCount = 0;
                        aDailySales.DiscCount = 0;
                        aDailySales.MCCount = 0;
                        mReportData.Add(aDailySales);
                    }
            #endregion
            }

            dtBegin = cDebug.log_Reports("Daily Sales Cycle ReceiptDetails", dtBegin);
            #endregion

            #region Receipt Tenders

            DateTime dtStartTender = DateTime.Now;
            // Each tender adds one row to both report lists. The row's Date and StoreNum come from
            // the tender's receipt header, and the Amount goes into the field for its tender type;
            // every other money field stays zero.
            foreach (ReceiptTender rTender in mReceiptTender)
            {
            #region Receipt Tender
                mTaxable = 0;
                mNonTaxable = 0;
                aDailySales = new cDailySalesStats();
                aDailySales.Date = cConvert.ToDateTime(rTender.ReceiptHeader.ReceiptDateTime);
                aDailySales.ShortDate = cConvert.ToShortDateString(aDailySales.Date);
                aDailySales.Cost = decimal.Zero;
                aDailySales.TaxableSum = decimal.Zero;
                aDailySales.NonTaxableSum = decimal.Zero;
                aDailySales.Discount = decimal.Zero;
                aDailySales.Net = decimal.Zero;
                aDailySales.TaxSum = decimal.Zero;
                aDailySales.SalesTotal = decimal.Zero;
                aDailySales.GrossProfit = decimal.Zero;
                aDailySales.StoreNum = rTender.ReceiptHeader.StoreName;
                aDailySales.CashSum = 0;
                aDailySales.ChargeSum = 0;
                aDailySales.CheckSum = 0;
                aDailySales.GiftCardSum = 0;
                aDailySales.RefundSum = 0;
                aDailySales.StoreCredit = decimal.Zero;
                aDailySales.ArChargeTotal = decimal.Zero;
                aDailySales.VisaCount = 0;
                aDailySales.AMEXCount = 0;
                aDailySales.DiscCount = 0;
                aDailySales.MCCount = 0;

                // Tender types are matched by exact, case-sensitive string comparison. A name
                // outside the listed ones falls through to the custom tender lookup.
                if (rTender.TenderType == "Cash")
                {
                    aDailySales.CashSum += cConvert.ToDecimal(rTender.Amount);
                }
                else if (rTender.TenderType == "Credit Card")
                {
                    // A credit card tender always adds to ChargeSum, and then each attached charge
                    // is checked for its card brand.
                    aDailySales.ChargeSum += cConvert.ToDecimal(rTender.Amount);

                    // Each charge sets its brand's sum to the whole tender amount and raises that
                    // brand's count by one. A 50 tender with two VISA charges gives VisaSum 50 and
                    // VisaCount 2. A tender with no charges adds only to ChargeSum.
                    for (int chargeIndex = 0; chargeIndex < rTender.ReceiptCharges.Count; chargeIndex++)
                    {

                        if (rTender.ReceiptCharges[chargeIndex].CardType == "VISA")
                        {
                            aDailySales.VisaSum = cConvert.ToDecimal(rTender.Amount);
                            aDailySales.VisaCount += 1;
                        }
                        else if (rTender.ReceiptCharges[chargeIndex].CardType == "AMEX")
                        {
                            aDailySales.AMEXSum = cConvert.ToDecimal(rTender.Amount);
                            aDailySales.AMEXCount += 1;
                        }
                        else if (rTender.ReceiptCharges[chargeIndex].CardType == "DISC" ||
                            rTender.ReceiptCharges[chargeIndex].CardType == "DCVR")
                        {
                            aDailySales.DiscSum = cConvert.ToDecimal(rTender.Amount);
                            aDailySales.DiscCount += 1;
                        }
                        // Only a card type matched by none of the tests above sets CreditOther
                        // and raises CreditOtherCount.
                        else if (rTender.ReceiptCharges[chargeIndex].CardType == "MC" || rTender.ReceiptCharges[chargeIndex].CardType == "M/C")
                        {
                            aDailySales.MCSum = cConvert.ToDecimal(rTender.Amount);
                            aDailySales.MCCount += 1;
                        }
                        else
                        {
                            aDailySales.CreditOther = cConvert.ToDecimal(rTender.Amount);
                            aDailySales.CreditOtherCount += 1;
                        }

                    }
                }
                else if (rTender.TenderType == "Debit")
                {
                    // Debit counts toward ChargeSum and is also recorded as CreditOther with its
                    // own count.
                    aDailySales.ChargeSum += cConvert.ToDecimal(rTender.Amount);
                    aDailySales.CreditOther = cConvert.ToDecimal(rTender.Amount);
                    aDailySales.CreditOtherCount += 1;
                }
                else if (rTender.TenderType == "Check")
                {
                    aDailySales.CheckSum += cConvert.ToDecimal(rTender.Amount);
                }
                else if (rTender.TenderType == "Gift Card")
                {
                    aDailySales.GiftCardSum += cConvert.ToDecimal(rTender.Amount);
                }
                else if (rTender.TenderType == "Store Credit")
                {
                    aDailySales.StoreCredit += cConvert.ToDecimal(rTender.Amount);

                }
                else if (rTender.TenderType == "AR Charge")
                {
                    // A sale charged to an account counts as a sale; the charge shows in ArChargeTotal.
                    aDailySales.ArChargeTotal += cConvert.ToDecimal(rTender.Amount);
                }
                else
                {
                    // An unlisted tender type is looked up among the custom totals. A match adds
                    // the amount to the row's CustomTender and to the entry's Amount, and raises
                    // the entry's Count. With no match, the row carries no amount at all.
                    string ctrCheck = rTender.TenderType;
                    long? ctrCheck2 = rTender.TenderId;

                    Predicate<cDailySalesCustomTender> ctrPred = delegate(cDailySalesCustomTender pData)
                    {
                        //if not custom - return true if names match
                        //OR if tenderids match.
                        if (pData.TenderType == ctrCheck)
                            return true;
                        else
                        {
                            // A match by id counts only for entries whose TenderId is above 100.
                            // An entry with TenderId 100 or below can match only by name.
                            if (pData.TenderId > 100 && pData.TenderId == ctrCheck2)
                            {
                                return true;
                            }
                            else
                                return false;
                        }
                    };
                    cDailySalesCustomTender customTenderTotal = mCustomTenderTotals.Find(ctrPred);
                    if (customTenderTotal != null)
                    {
                        aDailySales.CustomTender += cConvert.ToDecimal(rTender.Amount);
                        customTenderTotal.Amount += cConvert.ToDecimal(rTender.Amount);
                        customTenderTotal.Count += 1;
                    }

                }
                // Tender rows are the only ones appended to both mReportData and reportData.
                mReportData.Add(aDailySales);
                reportData.Add(aDailySales);
            #endregion
            }
            // Records how long the receipt tender loop took.
            spanRecTend = spanRecTend.Add(DateTime.Now.Subtract(dtStartTender));
            dtBegin = cDebug.log_Reports("Daily Sales Cycle ReceiptTenders", dtBegin);
            #endregion

            #region SO Payments
            // Progress restarts from zero, bounded by the number of sales order payments.
            progressCurrent = 0;
            progressMax = eSoPayments.Count;
            progressBox.UpdateProgress(progressCurrent, progressMax, "Processing Sales Orders");




            // Each sales order payment becomes one row. Its amount goes into the field for its
            // tender type and into SalesTotal, and the replay below splits it into Net and TaxSum.
            foreach (SOPayment sp in eSoPayments)
            {
                mTaxable = 0;
                mNonTaxable = 0;
                mCost = 0m;
                progressCurrent++;
                progressBox.UpdateProgress(progressCurrent, progressMax, "Processing Sales Orders");
                progressCount++;
                aDailySales = new cDailySalesStats();

                aDailySales.CashSum = 0;
                aDailySales.ChargeSum = 0;
                aDailySales.CheckSum = 0;
                aDailySales.GiftCardSum = 0;
                aDailySales.RefundSum = 0;
                aDailySales.StoreCredit = decimal.Zero;
                aDailySales.VisaCount = 0;
                aDailySales.AMEXCount = 0;
                aDailySales.DiscCount = 0;
                aDailySales.MCCount = 0;


                #region Transactions Tenders
                //so tenders payments
                if (sp.TenderType == "Cash")
                    aDailySales.CashSum += cConvert.ToDecimal(sp.Amount);
                else if (sp.TenderType == "Credit Card")
                {
                    aDailySales.ChargeSum += cConvert.ToDecimal(sp.Amount);

                    // The brand breakdown works as in the receipt tender loop. Here a brand
                    // outside the four listed ones changes nothing beyond ChargeSum.
                    foreach (ReceiptCharge charge in sp.ReceiptCharges)
                    {
                        if (charge.CardType == "VISA")
                        {
                            aDailySales.VisaSum = cConvert.ToDecimal(sp.Amount);
                            aDailySales.VisaCount += 1;
                        }
                        else if (charge.CardType == "AMEX")
                        {
                            aDailySales.AMEXSum = cConvert.ToDecimal(sp.Amount);
                            aDailySales.AMEXCount += 1;
                        }
                        else if (charge.CardType == "DISC" || charge.CardType == "DCVR")
                        {
                            aDailySales.DiscSum = cConvert.ToDecimal(sp.Amount);
                            aDailySales.DiscCount += 1;
                        }
                        else if (charge.CardType == "MC" || charge.CardType == "M/C")
                        {
                            aDailySales.MCSum = cConvert.ToDecimal(sp.Amount);
                            aDailySales.MCCount += 1;
                        }
                    }
                }
                else if (sp.TenderType == "Debit")
                {
                    aDailySales.ChargeSum += cConvert.ToDecimal(sp.Amount);
                    aDailySales.CreditOther = cConvert.ToDecimal(sp.Amount);
                    aDailySales.CreditOtherCount += 1;
                }
                else if (sp.TenderType == "Check")
                {
                    aDailySales.CheckSum += cConvert.ToDecimal(sp.Amount);
                }
                else if (sp.TenderType == "Gift Card")
                {
                    aDailySales.GiftCardSum += cConvert.ToDecimal(sp.Amount);
                }
                else if (sp.TenderType == "Store Credit")
                {
                    aDailySales.StoreCredit += cConvert.ToDecimal(sp.Amount);

                }
                else if (sp.TenderType == "AR Charge")
                {
                    aDailySales.ArChargeTotal += cConvert.ToDecimal(sp.Amount);
                }
                else
                {
                    //Custom Tender Check and processing
                    string ctrCheck = sp.TenderType;
                    // The custom lookup uses the same rules as the receipt tender loop: a match by
                    // name, or by TenderId for entries whose id is above 100.
                    long? ctrCheck2 = sp.TenderId;

                    Predicate<cDailySalesCustomTender> ctrPred = delegate(cDailySalesCustomTender pData)
                    {
                        //if not custom - return true if names match
                        //OR if tenderids match.
                        if (pData.TenderType == ctrCheck)
                            return true;
                        else
                        {
                            if (pData.TenderId > 100 && pData.TenderId == ctrCheck2)
                            {
                                return true;
                            }
                            else
                                return false;
                        }
                    };
                    cDailySalesCustomTender customTenderTotal = mCustomTenderTotals.Find(ctrPred);
                    if (customTenderTotal != null)
                    {
                        aDailySales.CustomTender += cConvert.ToDecimal(sp.Amount);
                        customTenderTotal.Amount += cConvert.ToDecimal(sp.Amount);
                        customTenderTotal.Count += 1;
                    }
                }
                #endregion

                #region Store DSR Entry
                // The row's date is the payment date, and its store is the order's InvGroupName,
                // while receipt rows use StoreName.
                aDailySales.Date = cConvert.ToDateTime(sp.PaymentDate);
                aDailySales.StoreNum = sp.SOHeader.InvGroupName;
                aDailySales.SalesTotal += cConvert.ToDecimal(sp.Amount);

                // tSub is the amount still owed before tax; for an untaxed order it is the full
                // Total instead of SubTotal.
                decimal tSub = cConvert.ToDecimal(sp.SOHeader.SubTotal);
                decimal tTax = cConvert.ToDecimal(sp.SOHeader.Tax);

                // Tracks how much of the payments replayed so far went beyond the subtotal, that
                // is, toward tax. Refunds bring it back down.
                decimal tSOPayTaxOffSet = 0m;
                if (tTax == 0)
                {
                    tSub = cConvert.ToDecimal(sp.SOHeader.Total);
                }


                // Replays every payment of this order in date order to find how much of this
                // payment went to subtotal (Net) and how much to tax (TaxSum). This issues one
                // query for each payment. Any exception is discarded, and the row is added with
                // whatever Net and TaxSum had been set by then.
                try
                {
                    EntityList<SOPayment> mSoPayments = new EntityList<SOPayment>();
                    RdbQuery mQryPay = new RdbQuery(typeof(SOPayment));
                    mQryPay.AddClause(SOPaymentDataRow.SOIdEntityColumn, EntityQueryOp.EQ, sp.SOId);
                    mQryPay.AddOrderBy(SOPaymentDataRow.PaymentDateEntityColumn, System.ComponentModel.ListSortDirection.Ascending);
                    mSoPayments.ReplaceRange(mPersMgr.GetEntities<SOPayment>(mQryPay, QueryStrategy.Normal));

                    // With SubTotal 100, Tax 8 and payments 60 then 48, the first payment lowers
                    // tSub to 40. The 48 then exceeds 40, so the 48 payment gets Net 40 and TaxSum
                    // 8, while the 60 payment gets Net 60.
                    foreach (SOPayment tPay in mSoPayments)
                    {
                        decimal loopPaymentAmt = cConvert.ToDecimal(tPay.Amount);
                        //pay is a negative balance
                        if (loopPaymentAmt < 0)
                        {
                            // When no tax has been paid yet, a refund that is this payment counts
                            // wholly as Net.
                            if (tSOPayTaxOffSet <= 0)
                            {
                                if (tPay.Id == sp.Id)
                                {
                                    aDailySales.Net = loopPaymentAmt;
                                    break;
                                }
                            }

                            // A refund larger than the tax paid so far first gives back that tax.
                            // For this payment, TaxSum becomes the negated offset and any
                            // remainder becomes Net.
                            if (loopPaymentAmt < tSOPayTaxOffSet)
                            {
                                //this is the payment that we need
                                if (tPay.Id == sp.Id)
                                {
                                    loopPaymentAmt += tSOPayTaxOffSet;
                                    if (loopPaymentAmt > 0)
                                        tSOPayTaxOffSet = tSOPayTaxOffSet - loopPaymentAmt;
                                    aDailySales.TaxSum = 0 - tSOPayTaxOffSet;
                                    if (loopPaymentAmt < 0)
                                    {
                                        aDailySales.Net = loopPaymentAmt;
                                    }
                                    break;
                                }

                                // An earlier refund that is not this payment takes back the tax
                                // offset first, and the rest raises tSub. A refund of −20 with
                                // offset 8 raises tSub by 12 and clears the offset.
                                if (loopPaymentAmt < 0)
                                {
                                    if (tSOPayTaxOffSet > 0)
                                        loopPaymentAmt += tSOPayTaxOffSet;
                                    tSub = tSub - loopPaymentAmt;
                                }
                                tSOPayTaxOffSet = 0;
                            }
                            else if (loopPaymentAmt < 0)
                            {
                                // When the offset is already negative, a further refund lowers it
                                // again, and this payment gets its whole amount as TaxSum.
                                tSOPayTaxOffSet = tSOPayTaxOffSet + loopPaymentAmt;
                                if (tPay.Id == sp.Id)
                                {
                                    aDailySales.TaxSum = (loopPaymentAmt);
                                    break;
                                }
                            }
                            else
                            {
                                if (tPay.Id == sp.Id)
                                {
                                    aDailySales.TaxSum = (loopPaymentAmt);
                                    break;
                                }
                            }

                        }

                        // Once the subtotal is covered, this payment counts wholly as tax. With
                        // payments of 100 then 8, the second gets TaxSum 8.
                        if (tSub <= 0)
                        {
                            if (tPay.Id == sp.Id)
                            {
                                aDailySales.TaxSum = (loopPaymentAmt);
                                tSOPayTaxOffSet += loopPaymentAmt;
                                break;
                            }
                        }
                        // A payment that crosses the remaining subtotal is split: the part up to
                        // tSub is Net, and the excess is TaxSum and raises the offset.
                        if (loopPaymentAmt > tSub)
                        {
                            loopPaymentAmt = loopPaymentAmt - tSub;

                            tSOPayTaxOffSet = tSOPayTaxOffSet + loopPaymentAmt;
                            if (tPay.Id == sp.Id)
                            {
                                aDailySales.Net = tSub;
                                if (loopPaymentAmt > 0)
                                {
                                    aDailySales.TaxSum = loopPaymentAmt;
                                }
                                break;
                            }

                            // A payment that crossed the subtotal but is not this one leaves tSub
                            // at zero, so later payments take the tSub <= 0 path.
                            tSub = decimal.Zero;
                        }
                        else if (loopPaymentAmt > 0)
                        {
                            // A payment that fits within the subtotal lowers it; if it is this
                            // payment, its whole amount is Net.
                            tSub = tSub - loopPaymentAmt;
                            if (tPay.Id == sp.Id)
                            {
                                aDailySales.Net = loopPaymentAmt;
                                break;
                            }
                        }
                        else
                        {
                            // A zero amount, or a refund that reached this point, is taken as Net
                            // when it is this payment.
                            if (tPay.Id == sp.Id)
                            {
                                aDailySales.Net = loopPaymentAmt;
                                break;
                            }
                        }
                    }
                }
                catch { }
                #endregion

                mReportData.Add(aDailySales);
            }

            dtBegin = cDebug.log_Reports("Daily Sales Cycle SO Payments", dtBegin);
            // Appends the rows returned by getSODetailSums after all payment rows.
            mReportData.AddRange(getSODetailSums());

            #endregion 

            #region Completed SO Headers
            // This section only resets the progress bar to the completed order count and logs the
            // elapsed time.
            progressCurrent = 0;
            progressMax = mSoHeader.Count;
            progressBox.UpdateProgress(progressCurrent, progressMax, "Processing Completed Sales Orders");

            dtBegin = cDebug.log_Reports("Daily Sales Cycle Completed SOs", dtBegin);
            #endregion

            #region Completed Service Headers
            // As with sales orders, this section only resets the progress bar and logs the elapsed
            // time.
            progressCurrent = 0;
            progressMax = mServiceHeader.Count;
            progressBox.UpdateProgress(progressCurrent, progressMax, "Processing Completed Service Orders");

            dtBegin = cDebug.log_Reports("Daily Sales Cycle Completed Service Orders", dtBegin);
            #endregion

            #region Service Tenders
            progressCurrent = 0;
            progressMax = mServiceTender.Count;
            progressBox.UpdateProgress(progressCurrent, progressMax, "Processing Service Tenders");

            ArrayList mIds = new ArrayList();
            // Each service tender becomes one row, handled like a sales order payment. The tender
            // fields work the same way, and Net and TaxSum are split by replaying the tenders of
            // the same service header.
            foreach (ServiceTender mStender in mServiceTender)
            {
                  mTaxable = 0;
                  mNonTaxable = 0;

                #region Each Service Tender
                mCost = 0m;
                progressCurrent++;
                progressBox.UpdateProgress(progressCurrent, progressMax, "Processing Sales Orders");
                progressCount++;
                aDailySales = new cDailySalesStats();

                aDailySales.CashSum = 0;
                aDailySales.ChargeSum = 0;
                aDailySales.CheckSum = 0;
                aDailySales.GiftCardSum = 0;
                aDailySales.RefundSum = 0;
                aDailySales.StoreCredit = decimal.Zero;
                aDailySales.VisaCount = 0;
                aDailySales.AMEXCount = 0;
                aDailySales.DiscCount = 0;
                aDailySales.MCCount = 0;


                #region Transactions Tenders
                //so tenders payments
                if (mStender.TenderType == "Cash")
                    aDailySales.CashSum += cConvert.ToDecimal(mStender.Amount);
                else if (mStender.TenderType == "Credit Card")
                {
                    aDailySales.ChargeSum += cConvert.ToDecimal(mStender.Amount);

                    foreach (ReceiptCharge charge in mStender.ReceiptCharges)
                    {
                        if (charge.CardType == "VISA")
                        {
                            aDailySales.VisaSum = cConvert.ToDecimal(mStender.Amount);
                            aDailySales.VisaCount += 1;
                        }
                        else if (charge.CardType == "AMEX")
                        {
                            aDailySales.AMEXSum = cConvert.ToDecimal(mStender.Amount);
                            aDailySales.AMEXCount += 1;
                        }
                        else if (charge.CardType == "DISC" || charge.CardType == "DCVR")
                        {
                            aDailySales.DiscSum = cConvert.ToDecimal(mStender.Amount);
                            aDailySales.DiscCount += 1;
                        }
                        else if (charge.CardType == "MC" || charge.CardType == "M/C")
                        {
                            aDailySales.MCSum = cConvert.ToDecimal(mStender.Amount);
                            aDailySales.MCCount += 1;
                        }
                    }
                }
                else if (mStender.TenderType == "Debit")
                {
                    aDailySales.ChargeSum += cConvert.ToDecimal(mStender.Amount);
                    aDailySales.CreditOther = cConvert.ToDecimal(mStender.Amount);
                    aDailySales.CreditOtherCount += 1;
                }
                else if (mStender.TenderType == "Check")
                {
                    aDailySales.CheckSum += cConvert.ToDecimal(mStender.Amount);
                }
                else if (mStender.TenderType == "Gift Card")
                {
                    aDailySales.GiftCardSum += cConvert.ToDecimal(mStender.Amount);
                }
                else if (mStender.TenderType == "Store Credit")
                {
                    aDailySales.StoreCredit += cConvert.ToDecimal(mStender.Amount);

                }
                else if (mStender.TenderType == "AR Charge")
                {
                    aDailySales.ArChargeTotal += cConvert.ToDecimal(mStender.Amount);
                }
                else
                {
                    //Custom Tender Check and processing
                    string ctrCheck = mStender.TenderType;
                    // The custom lookup uses the same name and id rules as the receipt and sales
                    // order loops.
                    long? ctrCheck2 = mStender.TenderId;

                    Predicate<cDailySalesCustomTender> ctrPred = delegate(cDailySalesCustomTender pData)
                    {
                        //if not custom - return true if names match
                        //OR if tenderids match.
                        if (pData.TenderType == ctrCheck)
                            return true;
                        else
                        {
                            if (pData.TenderId > 100 && pData.TenderId == ctrCheck2)
                            {
                                return true;
                            }
                            else
                                return false;
                        }
                    };
                    cDailySalesCustomTender customTenderTotal = mCustomTenderTotals.Find(ctrPred);
                    if (customTenderTotal != null)
                    {
                        aDailySales.CustomTender += cConvert.ToDecimal(mStender.Amount);
                        customTenderTotal.Amount += cConvert.ToDecimal(mStender.Amount);
                        customTenderTotal.Count += 1;
                    }
                }
                #endregion

                #region Store DSR Entry
                // The row's date is the tender's TimeStamp, and its store is the service header's
                // StoreName.
                aDailySales.Date = cConvert.ToDateTime(mStender.TimeStamp);
                aDailySales.StoreNum = mStender.ServiceHeader.StoreName;
                aDailySales.SalesTotal += cConvert.ToDecimal(mStender.Amount);

                // The split uses the header's actual figures: SubTotalActual, or TotalActual when
                // TaxActual is zero.
                decimal tSub = cConvert.ToDecimal(mStender.ServiceHeader.SubTotalActual);
                decimal tTax = cConvert.ToDecimal(mStender.ServiceHeader.TaxActual);

                decimal tSOPayTaxOffSet = 0m;
                if (tTax == 0)
                {
                    tSub = cConvert.ToDecimal(mStender.ServiceHeader.TotalActual);
                }


                // Replays all tenders with the same ServiceHeaderId in TimeStamp order, using the
                // same allocation as the sales order payments, so the 60 and 48 example there
                // applies. Exceptions are discarded and the row is still added.
                try
                {
                    EntityList<ServiceTender> eHeaderTenders = new EntityList<ServiceTender>();
                    RdbQuery mQryPay = new RdbQuery(typeof(ServiceTender));
                    mQryPay.AddClause(ServiceTender.ServiceHeaderIdEntityColumn, EntityQueryOp.EQ, mStender.ServiceHeaderId);
                    mQryPay.AddOrderBy(ServiceTender.TimeStampEntityColumn, System.ComponentModel.ListSortDirection.Ascending);
                    eHeaderTenders.ReplaceRange(mPersMgr.GetEntities<ServiceTender>(mQryPay, QueryStrategy.Normal));

                    foreach (ServiceTender tPay in eHeaderTenders)
                    {
                        decimal loopPaymentAmt = cConvert.ToDecimal(tPay.Amount);
                        //pay is a negative balance
                        if (loopPaymentAmt < 0)
                        {
                            if (tSOPayTaxOffSet <= 0)
                            {
                                if (tPay.Id == mStender.Id)
                                {
                                    aDailySales.Net = loopPaymentAmt;
                                    break;
                                }
                            }

                            if (loopPaymentAmt < tSOPayTaxOffSet)
                            {
                                //this is the payment that we need
                                if (tPay.Id == mStender.Id)
                                {
                                    loopPaymentAmt += tSOPayTaxOffSet;
                                    if (loopPaymentAmt > 0)
                                        tSOPayTaxOffSet = tSOPayTaxOffSet - loopPaymentAmt;
                                    aDailySales.TaxSum = 0 - tSOPayTaxOffSet;
                                    if (loopPaymentAmt < 0)
                                    {
                                        aDailySales.Net = loopPaymentAmt;
                                    }
                                    break;
                                }

                                if (loopPaymentAmt < 0)
                                {
                                    if (tSOPayTaxOffSet > 0)
                                        loopPaymentAmt += tSOPayTaxOffSet;
                                    tSub = tSub - loopPaymentAmt;
                                }
                                tSOPayTaxOffSet = 0;
                            }
                            else if (loopPaymentAmt < 0)
                            {
                                tSOPayTaxOffSet = tSOPayTaxOffSet + loopPaymentAmt;
                                if (tPay.Id == mStender.Id)
                                {
                                    aDailySales.TaxSum = (loopPaymentAmt);
                                    break;
                                }
                            }
                            else
                            {
                                if (tPay.Id == mStender.Id)
                                {
                                    aDailySales.TaxSum = (loopPaymentAmt);
                                    break;
                                }
                            }

                        }

                        if (tSub <= 0)
                        {
                            if (tPay.Id == mStender.Id)
                            {
                                aDailySales.TaxSum = (loopPaymentAmt);
                                tSOPayTaxOffSet += loopPaymentAmt;
                                break;
                            }
                        }
                        if (loopPaymentAmt > tSub)
                        {
                            loopPaymentAmt = loopPaymentAmt - tSub;

                            tSOPayTaxOffSet = tSOPayTaxOffSet + loopPaymentAmt;
                            if (tPay.Id == mStender.Id)
                            {
                                aDailySales.Net = tSub;
                                if (loopPaymentAmt > 0)
                                {
                                    aDailySales.TaxSum = loopPaymentAmt;
                                }
                                break;
                            }

                            tSub = decimal.Zero;
                        }
                        else if (loopPaymentAmt > 0)
                        {
                            tSub = tSub - loopPaymentAmt;
                            if (tPay.Id == mStender.Id)
                            {
                                aDailySales.Net = loopPaymentAmt;
                                break;
                            }
                        }
                        else
                        {
                            if (tPay.Id == mStender.Id)
                            {
                                aDailySales.Net = loopPaymentAmt;
                                break;
                            }
                        }
                    }
                }
                catch { }
                #endregion

                mReportData.Add(aDailySales);
                #endregion
            }

            dtBegin = cDebug.log_Reports("Daily Sales Cycle ServiceTenders", dtBegin);
            // Appends the rows returned by getServiceDetailSums after the service tender rows.
            mReportData.AddRange(getServiceDetailSums());
            #endregion

            #region Gift Card Tenders
            // Progress restarts from zero, bounded by the number of kept gift card tenders.
            progressCurrent = 0;
            progressMax = giftCardTenders.Count;
            progressBox.UpdateProgress(progressCurrent, progressMax, "Processing Gift Card Tenders");

            // Each kept gift card tender adds one row, whether or not its TenderId passes the
            // range test below.
            foreach (GiftCardTender gift in giftCardTenders)
            {
                mTaxable = 0;
                mNonTaxable = 0;
                progressCurrent++;
                progressBox.UpdateProgress(progressCurrent, progressMax, "Processing Gift Card Tenders");
                progressCount++;
                aDailySales = new cDailySalesStats();

                aDailySales.CashSum = 0;
                aDailySales.ChargeSum = 0;
                aDailySales.CheckSum = 0;
                aDailySales.GiftCardSum = 0;
                aDailySales.RefundSum = 0;
                aDailySales.StoreCredit = decimal.Zero;
                aDailySales.VisaCount = 0;
                aDailySales.AMEXCount = 0;
                aDailySales.DiscCount = 0;
                aDailySales.MCCount = 0;

                // A null TenderId is read as -1, so such a tender adds only a zeroed row.
                long curRow = gift.TenderId ?? -1;

                // Only TenderId 0 through 6 count; the amount goes to both Net and SalesTotal. Any
                // other id adds a row with no date, store or amount set.
                if (curRow >= 0 && curRow < 7)
                {
                    aDailySales.Net += cConvert.ToDecimal(gift.Amount);
                    aDailySales.SalesTotal += cConvert.ToDecimal(gift.Amount);
                    // The store is the trimmed display name of the card header's inventory group.
                    // Any failure reading it leaves the store empty instead of stopping the build.
                    try
                    {
                        aDailySales.StoreNum = gift.GiftCardHeader.InvGroup.DisplayName.Trim();
                    }
                    catch
                    {
                        aDailySales.StoreNum = "";
                    }
                    // The date comes from the card header's SaleDate, not from the tender's
                    // TimeStamp that the query filtered on.
                    aDailySales.Date = cConvert.ToDateTime(gift.GiftCardHeader.SaleDate);

                    if (gift.TenderType == "Cash")
                        aDailySales.CashSum += cConvert.ToDecimal(gift.Amount);
                    if (gift.TenderType == "Credit Card")
                    {
                        // Only the first charge's brand is read. A recognized brand adds to its
                        // own sum and count but not to ChargeSum. An unknown brand, or a tender
                        // with no charges, adds to ChargeSum only.
                        if (gift.ReceiptCharges.Count > 0)
                        {
                            if (gift.ReceiptCharges[0].CardType == "VISA")
                            {
                                aDailySales.VisaSum += cConvert.ToDecimal(gift.Amount);
                                aDailySales.VisaCount += 1;
                            }
                            else if (gift.ReceiptCharges[0].CardType == "MC" || gift.ReceiptCharges[0].CardType == "M/C")
                            {
                                aDailySales.MCSum += cConvert.ToDecimal(gift.Amount);
                                aDailySales.MCCount += 1;
                            }
                            else if (gift.ReceiptCharges[0].CardType == "AMEX")
                            {
                                aDailySales.AMEXSum += cConvert.ToDecimal(gift.Amount);
                                aDailySales.AMEXCount += 1;
                            }
                            else if (gift.ReceiptCharges[0].CardType == "DISC" || gift.ReceiptCharges[0].CardType == "DCVR")
                            {
                                aDailySales.DiscSum += cConvert.ToDecimal(gift.Amount);
                                aDailySales.DiscCount += 1;
                            }
                            else
                            {
                                aDailySales.ChargeSum += cConvert.ToDecimal(gift.Amount);
                            }
                        }
                        else
                        {
                            aDailySales.ChargeSum += cConvert.ToDecimal(gift.Amount);
                        }
                    }
                    // These are separate if tests, but only one can match because each one
                    // compares the same TenderType string.
                    if (gift.TenderType == "Check")//check
                        aDailySales.CheckSum += cConvert.ToDecimal(gift.Amount);
                    if (gift.TenderType == "Gift Card")//giftcard
                        aDailySales.GiftCardSum += cConvert.ToDecimal(gift.Amount);
                    if (gift.TenderType == "Store Credit")//store credit
                    {
                        aDailySales.StoreCredit += cConvert.ToDecimal(gift.Amount);
                    }
                }
                mReportData.Add(aDailySales);
            }
            dtBegin = cDebug.log_Reports("Daily Sales Gift Card Tenders", dtBegin);
            #endregion
            }
            catch (Exception error)
            {
                // Shows only the exception's Message. The rows built so far remain, and later
                // sections are skipped.
                XtraMessageBox.Show(error.Message);
            }


            // Logs the time of the whole build, measured from dtBuildReport, even after a failure.
            cDebug.log_Reports("BuildReportAlt2", dtBuildReport);


        }
    }
}
