/*
 * Builds the rows of a daily sales report for the date range and locations held in
 * CompanySettings.Default. BuildReportAlt3 sets the time window, then calls three receipt
 * retrieval methods and then ProcessSoPaymentsAndServiceTenders. That last step turns each
 * sales-order payment and each service tender in the window into its own cDailySalesStats row.
 * Each row gets the tender bucket, the net amount and the tax share of that payment.
 * RetrieveReceiptDetailData adds one item-total row per day and inventory group from a grouped SQL
 * query. All of these methods share the class fields mStartTime, mEndTime, mReportData,
 * aDailySales and mCustomTenderTotals, so the window must be set before any of them runs.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

using WindowsApplication2.Prompts;

#endregion

namespace WindowsApplication2.Helper_Classes
{
    public partial class cXReport
    {
        #region Build Report NEW METHOD
        /// <summary>
        /// Entry point for this report build. It resets the output lists, computes the inclusive
        /// time window, and runs the retrieval and processing steps in a fixed order. Any exception
        /// is logged and the build stops at that point. The timing log after the try block runs
        /// either way, so partial results can remain in mReportData.
        /// </summary>
        private void BuildReportAlt3()
        {
            DateTime funcStartTime = DateTime.Now;
            try
            {
                // New list instances are created, so rows from an earlier build never carry over
                // into this one.
                mReportData = new ArrayList();
                reportData = new List<cDailySalesStats>();

                // Only sale and return receipts are selected; the enum values are passed as ints
                // because the detail query places them directly into a SQL IN list.
                var Types = new List<int> { (int)ReceiptTypes.Sale, (int)ReceiptTypes.Return };

                mStartTime = CompanySettings.Default.mDateFilter1start;
                mEndTime = CompanySettings.Default.mDateFilter1end;
                
                // Truncates the end filter to midnight, adds one day and subtracts one
                // millisecond, so an end filter of any time on a day becomes 23:59:59.999 of that
                // same day. The inclusive BETWEEN comparisons used below then cover the whole last
                // day.
                var tempDateEnd = new DateTime(mEndTime.Year, mEndTime.Month, mEndTime.Day);
                mEndTime = tempDateEnd.AddDays(1);
                mEndTime = mEndTime.AddMilliseconds(-1);

                progressBox.UpdateProgress(0, 1, "Retrieving Data"); 

                var Location = CompanySettings.Default.mLocationFilter;

                var Locations = new List<string>();

                // The location filter is copied element by element into a List<string>, casting
                // each entry to string, because the retrieval methods take a typed list.
                foreach (string loc in Location)
                {
                    Locations.Add(loc);  
                }

                // These calls read the mStartTime and mEndTime fields set above and append to
                // mReportData, so they must follow the window setup.
                // ProcessSoPaymentsAndServiceTenders runs last and adds payment and tender rows
                // after the receipt rows.
                RetrieveReceiptHeaderData(Locations, Types);

                RetrieveReceiptDetailData(Locations, Types);

                RetrieveReceiptTenderData(Locations, Types);
                
                ProcessSoPaymentsAndServiceTenders();

            }
            catch (Exception ex)
            {
                // An exception from any step ends the remaining steps; rows added before the
                // failure stay in mReportData.
                cDebug.log_ExMessage(ex, "cXReport BuildReportAlt3()");
            }
            cDebug.log_Reports("BuildReportAlt3", funcStartTime); 
        }
        /// <summary>
        /// Loads sales-order payments and service tenders in the window for the filtered locations
        /// and appends one row per payment or tender. It then appends the rows returned by
        /// getServiceDetailSums. For each record, the amount is placed in one tender bucket, and
        /// then split into net and tax by replaying all payments of the same order in date order.
        /// </summary>
        private void ProcessSoPaymentsAndServiceTenders()
        {
            DateTime procSoPTimeStart = DateTime.Now;

            var aCounter = 0;
            var aTotalCount = 0;

            progressBox.UpdateProgress(0, 1, "Loading SoPayments");

            var soPayments = new EntityList<SOPayment>();
            var sopQuery = new RdbQuery(typeof(SOPayment));
            // Selects SOPayment records whose PaymentDate falls inside the inclusive window built
            // by BuildReportAlt3.
            sopQuery.AddClause(SOPaymentDataRow.PaymentDateEntityColumn, EntityQueryOp.Between, mStartTime, mEndTime);

            // The subquery follows the SOHeader relation, so a payment is kept only when its order
            // header's LocationId is in the location filter.
            var sopsQuery = sopQuery.AddSubquery(EntityRelations.SOHeader_SOPayment);
            sopsQuery.AddClause(SOHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, CompanySettings.Default.mLocationFilter);
            
            soPayments.ReplaceRange(mPersMgr.GetEntities<SOPayment>(sopQuery, QueryStrategy.Normal));

            progressBox.UpdateProgress(0, 1, "Loading Service Tenders");
            var serviceTenders = new EntityList<ServiceTender>();
            
            // Service tenders are filtered by their TimeStamp rather than a payment date, and by
            // their ServiceHeader's LocationId through the relation subquery below.
            var serviceQuery = new RdbQuery(typeof(ServiceTender));
            serviceQuery.AddClause(ServiceTenderDataRow.TimeStampEntityColumn, EntityQueryOp.Between, mStartTime, mEndTime);


            var serviceQSub = serviceQuery.AddSubquery(EntityRelations.ServiceHeader_ServiceTender);
            serviceQSub.AddClause(ServiceHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, CompanySettings.Default.mLocationFilter);
            
            serviceTenders.ReplaceRange(mPersMgr.GetEntities<ServiceTender>(serviceQuery, QueryStrategy.Normal));

            aCounter = 0;
            aTotalCount = soPayments.Count;
            progressBox.UpdateProgress(aCounter, aTotalCount, "Processing Sales Orders"); 

            // Each payment produces a separate row; rows for the same day and store are not
            // combined in this loop.
            foreach (SOPayment sop in soPayments)
            {
                mTaxable = (decimal)(0.00);
                mNonTaxable = (decimal)(0.00);
                mCost = (decimal)(0.00);

                
                aCounter++;
                progressBox.UpdateProgress(aCounter, aTotalCount, "Processing Sales Orders");
                progressCount++;
                
                // A fresh row with zeroed cash, charge, check, gift card, refund and store credit
                // sums and zeroed card counts. This way, += on those buckets starts from zero for
                // this payment.
                aDailySales = new cDailySalesStats();
                aDailySales.CashSum = new decimal(0);
                aDailySales.ChargeSum = new decimal(0);
                aDailySales.CheckSum = new decimal(0);
                aDailySales.GiftCardSum = new decimal(0);
                aDailySales.RefundSum = new decimal(0);
                aDailySales.StoreCredit = decimal.Zero;
                aDailySales.VisaCount = 0;
                aDailySales.AMEXCount = 0;
                aDailySales.DiscCount = 0;
                aDailySales.MCCount = 0;

                
                // The tender type string is compared exactly, including case and spaces. Any text
                // not matching one of these cases falls through to the custom tender branch at the
                // end.
                if (sop.TenderType == "Cash")
                    aDailySales.CashSum += cConvert.ToDecimal(sop.Amount);
                else if (sop.TenderType == "Credit Card")
                {
                    aDailySales.ChargeSum += cConvert.ToDecimal(sop.Amount);

                    // The full payment amount goes to ChargeSum once. Then, for each attached
                    // charge with a recognized card code, the card sum is set to that amount and
                    // the card's count is raised by one. Both DISC and DCVR go to DiscSum, and
                    // both MC and M/C go to MCSum; other codes change nothing.
                    foreach (ReceiptCharge charge in sop.ReceiptCharges)
                    {
                        if (charge.CardType == "VISA")
                        {
                            aDailySales.VisaSum = cConvert.ToDecimal(sop.Amount);
                            aDailySales.VisaCount += 1;
                        }
                        else if (charge.CardType == "AMEX")
                        {
                            aDailySales.AMEXSum = cConvert.ToDecimal(sop.Amount);
                            aDailySales.AMEXCount += 1;
                        }
                        else if (charge.CardType == "DISC" || charge.CardType == "DCVR")
                        {
                            aDailySales.DiscSum = cConvert.ToDecimal(sop.Amount);
                            aDailySales.DiscCount += 1;
                        }
                        else if (charge.CardType == "MC" || charge.CardType == "M/C")
                        {
                            aDailySales.MCSum = cConvert.ToDecimal(sop.Amount);
                            aDailySales.MCCount += 1;
                        }
                    }
                }
                else if (sop.TenderType == "Debit")
                {
                    // Debit counts toward ChargeSum like a card payment and is also recorded in
                    // CreditOther with its own count.
                    aDailySales.ChargeSum += cConvert.ToDecimal(sop.Amount);
                    aDailySales.CreditOther =  cConvert.ToDecimal(sop.Amount);
                    aDailySales.CreditOtherCount += 1;
                }
                else if (sop.TenderType == "Check")
                {
                    aDailySales.CheckSum += cConvert.ToDecimal(sop.Amount);
                }
                else if (sop.TenderType == "Gift Card")
                {
                    aDailySales.GiftCardSum += cConvert.ToDecimal(sop.Amount);
                }
                else if (sop.TenderType == "Store Credit")
                {
                    aDailySales.StoreCredit += cConvert.ToDecimal(sop.Amount);
                }
                else if (sop.TenderType == "AR Charge")
                {
                    aDailySales.ArChargeTotal += cConvert.ToDecimal(sop.Amount);
                }
                else
                {

                    // Tender type and id are copied to locals so the predicate closure below
                    // captures this payment's values.
                    var Tender = sop.TenderType;
                    var aTenderId = sop.TenderId;
                    
                    // An existing custom total matches when its TenderType equals this one, or
                    // when its stored TenderId is above 100 and equals this tender's id. Ids of
                    // 100 or below therefore match only by name.
                    var predicate = new Predicate<cDailySalesCustomTender>(
                        pData => (pData.TenderType == Tender || pData.TenderId > 100 && pData.TenderId == aTenderId)
                        );

                    // mCustomTenderTotals is a class field created on first use and never cleared
                    // here. Totals keep accumulating across both loops and across all rows of this
                    // build.
                    if (mCustomTenderTotals == null)
                    {
                        mCustomTenderTotals = new List<cDailySalesCustomTender>();
                    }

                    cDailySalesCustomTender currData = mCustomTenderTotals.Find(predicate);

                    // Both branches add the amount to the row's CustomTender and to the shared
                    // per-tender total; they differ only in whether that total must first be
                    // created and added to the list.
                    if (currData != null)
                    {
                        aDailySales.CustomTender += cConvert.ToDecimal(sop.Amount);
                        currData.Amount += cConvert.ToDecimal(sop.Amount);
                        currData.Count += 1;
                    }
                    else
                    {
                        currData = new cDailySalesCustomTender(Tender);
                        currData.TenderId = aTenderId;

                        aDailySales.CustomTender += cConvert.ToDecimal(sop.Amount);
                        currData.Amount += cConvert.ToDecimal(sop.Amount);
                        currData.Count += 1;
                        mCustomTenderTotals.Add(currData);
                    }
                }

                // The row's date is the payment date truncated to the calendar day, and the store
                // comes from the order header's InvGroupName.
                aDailySales.Date = cConvert.ToDateTime(sop.PaymentDate).Date;
                aDailySales.ShortDate = aDailySales.Date.ToShortDateString();
                aDailySales.StoreNum = sop.SOHeader.InvGroupName; 
                aDailySales.SalesTotal += cConvert.ToDecimal(sop.Amount);
                
                Decimal sopHdrSub = cConvert.ToDecimal(sop.SOHeader.SubTotal);
                Decimal sopHdrTax = cConvert.ToDecimal(sop.SOHeader.Tax);
                Decimal aTaxSumRunningTotal = decimal.Zero;
                
                // When the order has no tax, the order total is used as the amount to consume, so
                // no part of any payment is treated as tax.
                if (sopHdrTax == decimal.Zero)
                        sopHdrSub = cConvert.ToDecimal(sop.SOHeader.Total);
                
                // Splits this payment into Net and TaxSum. Payments of the order, in date order,
                // first consume the header subtotal, and whatever exceeds the remaining subtotal
                // counts as tax. For example, with subtotal 100, tax 8 and payments of 60 then 48,
                // the 60 leaves 40 unpaid. The 48 then exceeds 40 by 8, so for the 48 payment Net
                // = 40 and TaxSum = 8. The loop stops at this payment's own Id, so later payments
                // never affect it.
                try
                {
                    // All payments of the order are reloaded, including those outside the report
                    // window. This makes the subtotal already consumed by earlier payments count
                    // toward the split.
                    var soPay = new EntityList<SOPayment>();

                    var spQuery = new RdbQuery(typeof(SOPayment));
                    spQuery.AddClause(SOPaymentDataRow.SOIdEntityColumn, EntityQueryOp.EQ, sop.SOId);
                    spQuery.AddOrderBy(SOPaymentDataRow.PaymentDateEntityColumn, ListSortDirection.Ascending);
                    soPay.ReplaceRange(mPersMgr.GetEntities<SOPayment>(spQuery, QueryStrategy.Normal));

                    foreach (SOPayment Payment in soPay)
                    {
                        Decimal mCheckForTaxAmt = cConvert.ToDecimal(Payment.Amount);
                        
                        // Negative amounts are refunds. They are matched against the tax collected
                        // so far (aTaxSumRunningTotal) before the subtotal checks below run.
                        if (mCheckForTaxAmt < decimal.Zero)
                        {
                            if (aTaxSumRunningTotal <= decimal.Zero)
                            {
                                // If no positive tax has been collected yet, a refund for this
                                // payment is reported entirely as negative Net.
                                if (Payment.Id == sop.Id)
                                {
                                    aDailySales.Net = mCheckForTaxAmt;
                                    break;
                                }

                            }

                            // A refund larger than the collected tax is split. For example, with 8
                            // tax collected, a refund of -50 gives -50 + 8 = -42. TaxSum becomes 0
                            // - 8 = -8 and Net becomes -42, so the refund reverses the tax first.
                            if (mCheckForTaxAmt < aTaxSumRunningTotal)
                            {
                                if (Payment.Id == sop.Id)
                                {
                                    mCheckForTaxAmt += aTaxSumRunningTotal;
                                    if (mCheckForTaxAmt > decimal.Zero)
                                        aTaxSumRunningTotal -= mCheckForTaxAmt;


                                    aDailySales.TaxSum = decimal.Zero - aTaxSumRunningTotal;

                                    if (mCheckForTaxAmt < decimal.Zero)
                                    {
                                        aDailySales.Net = mCheckForTaxAmt;
                                    }
                                    break;
                                }

                                // When the refund belongs to an earlier payment, its non-tax part
                                // is subtracted from the negative amount, which adds it back to
                                // the remaining subtotal. The collected tax resets to zero, so
                                // later payments are split against the restored balance.
                                if (mCheckForTaxAmt < decimal.Zero)
                                {
                                    if (aTaxSumRunningTotal > decimal.Zero)
                                        mCheckForTaxAmt += aTaxSumRunningTotal;

                                    sopHdrSub -= mCheckForTaxAmt;
                                }
                                aTaxSumRunningTotal = decimal.Zero;

                            }
                            else if (mCheckForTaxAmt < decimal.Zero)
                            {
                                aTaxSumRunningTotal += mCheckForTaxAmt;
                                if (Payment.Id == sop.Id)
                                {
                                    aDailySales.TaxSum = mCheckForTaxAmt;
                                    break;
                                }
                            }
                            else
                            {
                                if (Payment.Id == sop.Id)
                                {
                                    aDailySales.TaxSum = mCheckForTaxAmt;
                                    break;
                                }
                            }
                        }

                        // Once the subtotal is fully consumed, this payment's whole amount is
                        // reported as tax. For example, with subtotal 100, a first payment of 100
                        // and a later payment of 8, the 8 becomes TaxSum 8.
                        if (sopHdrSub <= decimal.Zero)
                        {
                            if (Payment.Id == sop.Id)
                            {
                                aDailySales.TaxSum = mCheckForTaxAmt;

                                aTaxSumRunningTotal += mCheckForTaxAmt;
                                break;
                            }
                        }

                        // A payment larger than what is left of the subtotal covers the rest of
                        // the subtotal, and the excess is tax. For this payment, Net is the
                        // remaining subtotal and TaxSum is the excess, but only when that excess
                        // is positive.
                        if (mCheckForTaxAmt > sopHdrSub)
                        {
                            mCheckForTaxAmt -= sopHdrSub;
                            aTaxSumRunningTotal += mCheckForTaxAmt;

                            if (Payment.Id == sop.Id)
                            {
                                aDailySales.Net = sopHdrSub;
                                if (mCheckForTaxAmt > decimal.Zero)
                                {
                                    aDailySales.TaxSum = mCheckForTaxAmt;

                                }

                                break;
                            }
                            else
                            {

                                // An earlier payment that exceeded the subtotal leaves nothing
                                // unpaid, so every later payment of the order is treated as tax by
                                // the check above.
                                sopHdrSub = decimal.Zero;
                            }
                        }
                        else if (mCheckForTaxAmt > decimal.Zero)
                        {
                            // A positive payment within the remaining subtotal is all net and
                            // reduces the subtotal for the payments that follow.
                            sopHdrSub -= mCheckForTaxAmt;

                            if (Payment.Id == sop.Id)
                            {
                                aDailySales.Net = mCheckForTaxAmt;

                                break;
                            }
                        }
                        else
                        {
                            // Zero amounts, and negative amounts that reach this point, are
                            // reported as Net unchanged.
                            if (Payment.Id == sop.Id)
                            {
                                aDailySales.Net = mCheckForTaxAmt;

                                break;
                            }
                        }
                    }
                }
                catch
                {
                }

                // Any exception in the reload or split is discarded, and the row is still added
                // with whatever Net and TaxSum were set before the failure.
                mReportData.Add(aDailySales);
            }



            procSoPTimeStart = cDebug.log_Reports("Daily Sales Cycle SO Payments", procSoPTimeStart);
            aCounter = 0;
            aTotalCount = serviceTenders.Count;
            progressBox.UpdateProgress(aCounter, aTotalCount, "Processing Service Tenders");

            // Service tenders go through the same bucket, custom tender and split rules as
            // sales-order payments. The differences are that they use the service header's actual
            // subtotal, tax and total, TimeStamp for date and ordering, and StoreName for the
            // store.
            foreach (ServiceTender serviceTender in serviceTenders)
            {
                mTaxable = (decimal)(0.00);
                mNonTaxable = (decimal)(0.00);
                mCost = (decimal)(0.00);

                
                aCounter++;
                progressBox.UpdateProgress(aCounter, aTotalCount, "Processing Sales Orders");
                progressCount++;
                
                aDailySales = new cDailySalesStats();
                aDailySales.CashSum = new decimal(0);
                aDailySales.ChargeSum = new decimal(0);
                aDailySales.CheckSum = new decimal(0);
                aDailySales.GiftCardSum = new decimal(0);
                aDailySales.RefundSum = new decimal(0);
                aDailySales.StoreCredit = decimal.Zero;
                aDailySales.VisaCount = 0;
                aDailySales.AMEXCount = 0;
                aDailySales.DiscCount = 0;
                aDailySales.MCCount = 0;

                
                if (serviceTender.TenderType == "Cash")
                    aDailySales.CashSum += cConvert.ToDecimal(serviceTender.Amount);
                else if (serviceTender.TenderType == "Credit Card")
                {
                    aDailySales.ChargeSum += cConvert.ToDecimal(serviceTender.Amount);

                    foreach (ReceiptCharge charge in serviceTender.ReceiptCharges)
                    {
                        if (charge.CardType == "VISA")
                        {
                            aDailySales.VisaSum = cConvert.ToDecimal(serviceTender.Amount);
                            aDailySales.VisaCount += 1;
                        }
                        else if (charge.CardType == "AMEX")
                        {
                            aDailySales.AMEXSum = cConvert.ToDecimal(serviceTender.Amount);
                            aDailySales.AMEXCount += 1;
                        }
                        else if (charge.CardType == "DISC" || charge.CardType == "DCVR")
                        {
                            aDailySales.DiscSum = cConvert.ToDecimal(serviceTender.Amount);
                            aDailySales.DiscCount += 1;
                        }
                        else if (charge.CardType == "MC" || charge.CardType == "M/C")
                        {
                            aDailySales.MCSum = cConvert.ToDecimal(serviceTender.Amount);
                            aDailySales.MCCount += 1;
                        }
                    }
                }
                else if (serviceTender.TenderType == "Debit")
                {
                    aDailySales.ChargeSum += cConvert.ToDecimal(serviceTender.Amount);
                    aDailySales.CreditOther = cConvert.ToDecimal(serviceTender.Amount);
                    aDailySales.CreditOtherCount += 1;
                }
                else if (serviceTender.TenderType == "Check")
                {
                    aDailySales.CheckSum += cConvert.ToDecimal(serviceTender.Amount);
                }
                else if (serviceTender.TenderType == "Gift Card")
                {
                    aDailySales.GiftCardSum += cConvert.ToDecimal(serviceTender.Amount);
                }
                else if (serviceTender.TenderType == "Store Credit")
                {
                    aDailySales.StoreCredit += cConvert.ToDecimal(serviceTender.Amount);
                }
                else if (serviceTender.TenderType == "AR Charge")
                {
                    aDailySales.ArChargeTotal += cConvert.ToDecimal(serviceTender.Amount);
                }
                else
                {
                    string Tender = serviceTender.TenderType;
                    var aTenderId = serviceTender.TenderId;
                    
                    var predicate = new Predicate<cDailySalesCustomTender>(
                        pData => (pData.TenderType == Tender || pData.TenderId > 100 && pData.TenderId == aTenderId)
                        );
                    
                    if (mCustomTenderTotals == null)
                        mCustomTenderTotals = new List<cDailySalesCustomTender>();

                    cDailySalesCustomTender currData = mCustomTenderTotals.Find(predicate);

                    // The first time a custom tender is seen, a new total for it is created in
                    // mCustomTenderTotals. This tender's amount is then added to it and to the row.
                    if (currData == null)
                    {
                        currData = new cDailySalesCustomTender(Tender);
                        currData.TenderId = aTenderId;
                        mCustomTenderTotals.Add(currData);
                    }

                    aDailySales.CustomTender += cConvert.ToDecimal(serviceTender.Amount);
                    currData.Amount += cConvert.ToDecimal(serviceTender.Amount);
                    currData.Count += 1;
                    
                }

                // The row date is the tender's timestamp truncated to the calendar day.
                aDailySales.Date = cConvert.ToDateTime(serviceTender.TimeStamp).Date;
                aDailySales.ShortDate = aDailySales.Date.ToShortDateString();
                aDailySales.StoreNum = serviceTender.ServiceHeader.StoreName; 
                aDailySales.SalesTotal += cConvert.ToDecimal(serviceTender.Amount);

                // The actual subtotal and tax of the service header drive the split. If the actual
                // tax is zero, the actual total replaces the subtotal, as in the sales-order loop.
                Decimal serviceHdrSub = cConvert.ToDecimal(serviceTender.ServiceHeader.SubTotalActual);
                Decimal serviceHdrTax = cConvert.ToDecimal(serviceTender.ServiceHeader.TaxActual);

                Decimal aTaxSumRunningTotal = decimal.Zero;
                if (serviceHdrTax == decimal.Zero)
                        serviceHdrSub = cConvert.ToDecimal(serviceTender.ServiceHeader.TotalActual);
                
                try
                {
                    // All tenders of the same service header are reloaded in timestamp order,
                    // including those outside the report window, to replay the consumption of the
                    // subtotal.
                    var serviceTenders2 = new EntityList<ServiceTender>();

                    var serviceQuery2 = new RdbQuery(typeof(ServiceTender));
                    serviceQuery2.AddClause(ServiceTenderDataRow.ServiceHeaderIdEntityColumn, EntityQueryOp.EQ, serviceTender.ServiceHeaderId);
                    serviceQuery2.AddOrderBy(ServiceTenderDataRow.TimeStampEntityColumn, ListSortDirection.Ascending);
                    
                    serviceTenders2.ReplaceRange(mPersMgr.GetEntities<ServiceTender>(serviceQuery2, QueryStrategy.Normal));


                    // Each tender is classified by the same rules as the sales-order payments:
                    // refunds against collected tax, then the remaining-subtotal comparison. The
                    // loop stops at this tender's own Id.
                    foreach (ServiceTender Payment in serviceTenders2)
                    {
                        Decimal mCheckForTaxAmt = cConvert.ToDecimal(Payment.Amount);


                        if (mCheckForTaxAmt < decimal.Zero)
                        {
                            if (aTaxSumRunningTotal <= decimal.Zero)
                            {
                                if (Payment.Id == serviceTender.Id)
                                {
                                    aDailySales.Net = mCheckForTaxAmt;
                                    break;
                                }

                            }

                            if (mCheckForTaxAmt < aTaxSumRunningTotal)
                            {
                                if (Payment.Id == serviceTender.Id)
                                {
                                    mCheckForTaxAmt += aTaxSumRunningTotal;
                                    if (mCheckForTaxAmt > decimal.Zero)
                                        aTaxSumRunningTotal -= mCheckForTaxAmt;


                                    aDailySales.TaxSum = decimal.Zero - aTaxSumRunningTotal;

                                    if (mCheckForTaxAmt < decimal.Zero)
                                    {
                                        aDailySales.Net = mCheckForTaxAmt;
                                    }
                                    break;
                                }

                                if (mCheckForTaxAmt < decimal.Zero)
                                {
                                    if (aTaxSumRunningTotal > decimal.Zero)
                                        mCheckForTaxAmt += aTaxSumRunningTotal;

                                    serviceHdrSub -= mCheckForTaxAmt;
                                }
                                aTaxSumRunningTotal = decimal.Zero;

                            }
                            else if (mCheckForTaxAmt < decimal.Zero)
                            {
                                aTaxSumRunningTotal += mCheckForTaxAmt;
                                if (Payment.Id == serviceTender.Id)
                                {
                                    aDailySales.TaxSum = mCheckForTaxAmt;
                                    break;
                                }
                            }
                            else
                            {
                                if (Payment.Id == serviceTender.Id)
                                {
                                    aDailySales.TaxSum = mCheckForTaxAmt;
                                    break;
                                }
                            }
                        }

                        if (serviceHdrSub <= decimal.Zero)
                        {
                            if (Payment.Id == serviceTender.Id)
                            {
                                aDailySales.TaxSum = mCheckForTaxAmt;

                                aTaxSumRunningTotal += mCheckForTaxAmt;
                                break;
                            }
                        }

                        if (mCheckForTaxAmt > serviceHdrSub)
                        {
                            mCheckForTaxAmt -= serviceHdrSub;
                            aTaxSumRunningTotal += mCheckForTaxAmt;

                            if (Payment.Id == serviceTender.Id)
                            {
                                aDailySales.Net = serviceHdrSub;
                                if (mCheckForTaxAmt > decimal.Zero)
                                {
                                    aDailySales.TaxSum = mCheckForTaxAmt;

                                }

                                break;
                            }
                            else
                            {

                                serviceHdrSub = decimal.Zero;
                            }
                        }
                        else if (mCheckForTaxAmt > decimal.Zero)
                        {
                            serviceHdrSub -= mCheckForTaxAmt;

                            if (Payment.Id == serviceTender.Id)
                            {
                                aDailySales.Net = mCheckForTaxAmt;

                                break;
                            }
                        }
                        else
                        {
                            if (Payment.Id == serviceTender.Id)
                            {
                                aDailySales.Net = mCheckForTaxAmt;

                                break;
                            }
                        }
                    }
                }                               
                catch
                {
                }

                // As above, the row is added even if the reload or split threw.
                mReportData.Add(aDailySales);
            }

            procSoPTimeStart = cDebug.log_Reports("Daily Sales Cycle ServiceTenders", procSoPTimeStart);

            // The rows from getServiceDetailSums come after all payment and tender rows in
            // mReportData.
            mReportData.AddRange(getServiceDetailSums());
        }
         
        /// <summary>
        /// Adds one row per calendar day and inventory group with item totals (cost, discount,
        /// taxable and non-taxable sums, gross profit) from receipt detail lines. Its tender, net,
        /// tax and sales totals are all zero, so these rows carry item figures while payment rows
        /// carry tender figures. Failures are logged and add no rows.
        /// </summary>
        private void RetrieveReceiptDetailData(List<string> locationIds, List<int> aTypes)
        {
            try
            {
                // Result columns are read by position below: 0 day, 1 InvGroupId, 2 group display
                // name, 3 extended price sum, 4 discount percent sum, 5 cost, 6 discount amount, 7
                // taxable, 8 null-taxable, 9 non-taxable, 10 average price. Each location id has
                // single quotes doubled, and a null id becomes an empty string, before it is
                // placed in the quoted IN list. The window times use millisecond precision, so the
                // BETWEEN bounds match the ones built in BuildReportAlt3. The discount column
                // computes OrigPrice times DiscPerc/100 times Quantity, so 20 at 10% for 3 units
                // gives 6.
                string aQuery = @"SELECT 
                    CONVERT(DATE, rh.ReceiptDateTime),
                    ca.InvGroupId, 
                    MAX(ig.DisplayName), 
                    SUM(rd.ExtPrice), 
                    SUM(ISNULL(rd.DiscPerc, 0)),
                    SUM(rd.Quantity * ISNULL(rd.Cost, 0)),
                    SUM((rd.OrigPrice * (ISNULL(rd.DiscPerc, 0) / 100)) * rd.Quantity),
                    SUM(CASE WHEN inv.isTaxable = 1 THEN rd.ExtPrice ELSE 0 END),
                    SUM(CASE WHEN inv.isTaxable IS NULL THEN rd.ExtPrice ELSE 0 END),
                    SUM(CASE WHEN inv.isTaxable <> 1 THEN rd.ExtPrice ELSE 0 END),
                    AVG(rd.Price) 

                    FROM ReceiptDetail rd
                        INNER JOIN ReceiptHeader rh ON rh.LocationId = rd.LocationId AND rh.ReceiptNum = rd.ReceiptNum
                        INNER JOIN CompanyAddress ca ON ca.LocationId = rh.LocationId
                        INNER JOIN InvGroup ig ON ig.InvGroupId = ca.InvGroupId
                        INNER JOIN Inventory inv ON inv.ItemNum = rd.ItemNum
                   WHERE 
                        rh.LocationId IN ('" + string.Join(@"', '", locationIds.Select(l => (l ?? string.Empty).Replace("'", "''"))) + @"') 
                        AND rh.ReceiptDateTime BETWEEN '" + mStartTime.ToString("yyyy-MM-dd HH:mm:ss.fff")
                        + "' AND '" + mEndTime.ToString("yyyy-MM-dd HH:mm:ss.fff")
                        + @"' AND rh.ReceiptType IN ("
                        + string.Join(", ", aTypes) + @")
                    GROUP BY CONVERT(DATE, rh.ReceiptDateTime),                         ca.InvGroupId ";

                // The query runs through the main form's persistence manager; the name string is
                // passed along with the SQL text.
                EntityList<DynamicEntity> qResults = cDynamicEntity.GetEntities(xMainForm.mPersMgr,
                    "BuildReportAlt3_getReceiptDetails", aQuery);

                // A null or empty result adds no rows.
                if (qResults != null)
                {
                    if (qResults.Count > 0)
                    {
                        foreach (DynamicEntity aRow in qResults)
                        {
                            aDailySales = new cDailySalesStats();
                            aDailySales.StoreNum = cConvert.ToString(cItemArray.getItem(aRow, 2));
                            // The day value is converted to a string and then parsed back to a
                            // DateTime, giving midnight of that day.
                            aDailySales.Date = cConvert.ToDateTime(cConvert.ToString(cItemArray.getItem(aRow, 0)));
                            aDailySales.ShortDate = cConvert.ToShortDateString(aDailySales.Date);
                            mCost = cConvert.ToDecimal(cItemArray.getItem(aRow, 5));

                            aDailySales.Discount = cConvert.ToDecimal(cItemArray.getItem(aRow, 6));
                            aDailySales.Cost = mCost;

                            // Lines whose item has a null isTaxable are added to the taxable sum.
                            // Column 9 uses isTaxable <> 1, which in SQL excludes nulls, so those
                            // lines are not counted as non-taxable too.
                            aDailySales.TaxableSum = cConvert.ToDecimal(cItemArray.getItem(aRow, 7));
                            aDailySales.TaxableSum += cConvert.ToDecimal(cItemArray.getItem(aRow, 8));

                            aDailySales.NonTaxableSum = cConvert.ToDecimal(cItemArray.getItem(aRow, 9));
                            // These are zero so that summing rows never double counts amounts that
                            // the payment rows already report.
                            aDailySales.Net = decimal.Zero;
                            aDailySales.TaxSum = decimal.Zero;
                            aDailySales.SalesTotal = decimal.Zero;


                            // Gross profit is the extended price sum minus cost; for example, 500
                            // in extended price and 320 in cost gives 180.
                            aDailySales.GrossProfit = cConvert.ToDecimal(cItemArray.getItem(aRow, 3)) - mCost;

                            aDailySales.CashSum = new decimal(0);
                            aDailySales.ChargeSum = new decimal(0);
                            aDailySales.CheckSum = new decimal(0);
                            aDailySales.GiftCardSum = new decimal(0);
                            aDailySales.RefundSum = new decimal(0);
                            aDailySales.StoreCredit = decimal.Zero;
                            aDailySales.ArChargeTotal = decimal.Zero;

                            aDailySales.VisaCount = 0;
                            aDailySales.AMEXCount = 0;
                            aDailySales.DiscCount = 0;
                            aDailySales.MCCount = 0;

                            mReportData.Add(aDailySales);
                        }
                    }
                }

            }
            catch (Exception aX)
            {
                // The exception is logged under the query's name, and rows added before the
                // failure stay in mReportData.
                cDebug.log_ExMessage(aX, "BuildReportAlt3_getReceiptDetails");
            }
        }
        #endregion

    }
}
