/*
 * Builds a daily sales summary for chosen inventory groups over a date range, turning receipts,
 * receipt tenders, order payments and service tenders into cXZdata totals per group and day.
 * DailySalesReportAsync clears the static results, runs BuildReport3 (one SQL query through
 * Dapper) or BuildReport2 (entity loads through the PersistenceManager), and returns returnData.
 * Each build sorts amounts by tender type and card brand, adds custom-tender totals, and splits
 * order payments between net and tax. BuildReport2 and BuildReport3 first keep one bucket per
 * receipt or payment and then merge them per group and day, while BuildReport and the Retrieve
 * helpers add into shared buckets directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using Model;

using RTModels;

using IdeaBlade.Util;
using System.ComponentModel;
using System.Collections;
using DevExpress.XtraGrid.Views.Grid;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Prompts;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Data.SqlClient;
using Dapper;


using BackOfficeV1_4.Settings;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cXoutZout
    {
        private EntityList<Entity> retrievedEntities;
        private List<string> aLocationIds;
        private List<cXZparams> dataParams;
        private BackgroundWorker bgDailySales01;
        private BackgroundWorker bgDailySales02;

        private int bgRunningCount;
        private bool bgRunningActive;
        /// <summary>
        /// Report range copied from the cDateRange at the start of each build. The Retrieve helpers
        /// and RunReport_processWkst read these fields instead of taking the range as parameters,
        /// so whatever calls them must set both first or they query with the default DateTime
        /// values.
        /// </summary>
        public DateTime dateStart;
        public DateTime dateEnd;

        /// <summary>
        /// Single running bucket that RetrieveSalesTotals(QueryStrategy),
        /// RetrieveTenderTotals(QueryStrategy), RetrieveCancelledReceipts and
        /// RetrieveVoidedReceipts add into. Those helpers dereference it directly, so it must be
        /// assigned before any of them runs.
        /// </summary>
        public cXZdata reportData;
        /// <summary>
        /// Group-and-day buckets for BuildReport and the parameterless Retrieve helpers. Each build
        /// starts it empty; a bucket created during a row is appended at the end of that row, and
        /// the Contains check keeps a bucket that was found by lookup from being added a second
        /// time.
        /// </summary>
        private List<cXZdata> reportDataList;
        /// <summary>
        /// returnList and returnData are static, so every instance shares the last published
        /// result. DailySalesReportAsync resets both before a build, and a build overwrites them
        /// only when it produced at least one bucket.
        /// </summary>
        static List<cXZdata> returnList;
        static cXZdataResult returnData;

        /// <summary>
        /// True only while DailySalesReportAsync is inside a build. Every build wraps its whole
        /// body in a try that logs and swallows exceptions, so control always returns and the flag
        /// is set back to false even when a build fails.
        /// </summary>
        public static bool asyncRunning = false;

        private EntityList<CompanyLocation> mCompanyLocation;
        private EntityList<ReceiptHeader> mReceiptHeader;
        private EntityList<ReceiptDetail> mReceiptDetails;
        private EntityList<ReceiptTender> mReceiptTender;
        private EntityList<_viewDailySalesView> mReceipts;
        private EntityList<ServiceTender> mServiceTender;
        private EntityList<SOPayment> mSOPayment;
        private EntityList<SOHeader> mSoHeader;
        private EntityList<SODetail> mSoDetails;
        /// <summary>
        /// Per-tender running totals for custom tenders. Each build replaces the list, adding a
        /// Loyalty entry first and then one entry per active custom tender type; tender branches
        /// look entries up here and add amount and count to the one they find.
        /// </summary>
        private List<cDailySalesCustomTender> mCustomTenderTotals;
        /// <summary>
        /// Row tally increased by the QueryStrategy overloads of RetrieveSalesTotals and
        /// RetrieveTenderTotals by the size of each list they load; nothing shown resets it, so it
        /// keeps growing across calls on the same instance.
        /// </summary>
        private long dataCount;

        /// <summary>
        /// Location filter passed straight to the loaders in the QueryStrategy Retrieve helpers and
        /// the cancelled and voided receipt helpers; it has to be set before those run.
        /// </summary>
        private string locationId;
        /// <summary>
        /// Lookup key for predicateLocations in RetrieveTenderTotals. The loop writes a tender's
        /// location here right before calling Find, because the delegate reads this field at call
        /// time rather than taking a parameter.
        /// </summary>
        private string locationId2;
        private string locId;
        /// <summary>
        /// invGroupId and itemDate together form the current lookup key for every DataPredicate in
        /// this class. The delegates read the fields when Find runs, so each loop sets both before
        /// searching, and after a build they hold the values of the last row processed.
        /// </summary>
        private long invGroupId;
        private DateTime itemDate;
        /// <summary>
        /// Per-receipt scratch totals for cost and for taxable and non-taxable sales; the receipt
        /// loops zero them at the start of each row before any detail or header value is added.
        /// </summary>
        private decimal mCost;
        private decimal mNonTaxable;
        private decimal mTaxable;

        /// <summary>
        /// count and countTotal feed getProgressUnit. Each build zeroes both, sets countTotal to
        /// the number of rows it expects to walk once the loads are done, and increments count as
        /// rows are handled; being static, they are shared by all instances.
        /// </summary>
        private static int count;
        private static int countTotal;

        /// <summary>
        /// Stage text set by BuildReport2 and BuildReport3 as they move from initializing to
        /// loading to processing, for a progress display to read alongside getProgressUnit.
        /// </summary>
        public static string progressString = "";

        /// <summary>
        /// Builds group-and-day buckets straight into reportDataList: receipts add net, tax and
        /// sales totals, then receipt tenders, order payments and service tenders add tender sums,
        /// and order payments are also split into a net and a tax share. It runs only when
        /// aResult.NextAction is ToReport. Any exception is logged at low severity and swallowed,
        /// which leaves returnList and returnData as they were before the call.
        /// </summary>
        public void BuildReport(PersistenceManager localPM, cDateRange aResult) {
            try {
                // Fixed false, so the per-line detail load and the cost and taxable split below
                // never run; receipt figures come from the header totals alone.
                bool include_Details = false;

                reportDataList = new List<cXZdata>();
                if (aResult.NextAction == Actions.ToReport) {
                    DateTime startMsg = DateTime.Now;

                    dateStart = aResult.StartDate;
                    dateEnd = aResult.getEndDate;

                    // Reset before the loads; countTotal stays zero until every list is loaded, so
                    // getProgressUnit reports 0 while loading is in progress.
                    count = 0;
                    countTotal = 0;

                    // Boxed long values 0 and 1 passed to cReceiptHeader.getList together with the
                    // locations and the range; they match the two receipt types the header loop
                    // below handles.
                    ArrayList indexA = new ArrayList { 0L, 1L };

                    mReceiptHeader = new EntityList<ReceiptHeader>();
                    mReceiptDetails = new EntityList<ReceiptDetail>();
                    mReceiptTender = new EntityList<ReceiptTender>();
                    mSoHeader = new EntityList<SOHeader>();
                    mSoDetails = new EntityList<SODetail>();
                    // These locals shadow the mServiceTender and mSOPayment fields, so the loops
                    // in this method read the local lists and the fields keep whatever they held
                    // before.
                    EntityList<ServiceTender> mServiceTender = new EntityList<ServiceTender>();
                    EntityList<SOPayment> mSOPayment = new EntityList<SOPayment>();

                    dateStart = aResult.StartDate;
                    dateEnd = aResult.getEndDate;

                    // Unlike the DateTime starts taken per stage, these spans add up small
                    // intervals measured inside loops and are logged as totals once the loops
                    // finish.
                    TimeSpan taxSpan = new TimeSpan();
                    TimeSpan detailSpan = new TimeSpan();

                    if (mCompanyLocation == null)
                        mCompanyLocation = new EntityList<CompanyLocation>();

                    // Reloads all company locations into the reused field; the predicate below
                    // keeps only those whose InvGroupId, converted with ToInt64, is one of the
                    // requested groups, and their LocationId values drive the location-based
                    // loads.
                    mCompanyLocation.ReplaceRange(cCompanyLocation.getList(localPM));

                    List<long> invGroupIdList = aResult.InvGroupIds;

                    Predicate<CompanyLocation> predicateLocations = delegate (CompanyLocation pData) {
                        return invGroupIdList.Contains(pData.InvGroupId.ToInt64());
                    };

                    var compLocations = mCompanyLocation.FindAll(predicateLocations);

                    var locIds1 = new List<string>();
                    var locIds2 = new List<string>();

                    foreach (CompanyLocation l in compLocations) {
                        locIds1.Add(l.LocationId);
                        locIds2.Add(l.LocationId);
                    }



                    DateTime tableLoadStart = DateTime.Now;

                    // Loads every source list for the selected locations and range in one go; all
                    // later loops work on these in-memory lists, apart from the per-order payment
                    // reload inside the order payment split.
                    mReceiptHeader.ReplaceRange(cReceiptHeader.getList(localPM, locIds2, dateStart, dateEnd, indexA));
                    mReceiptTender.ReplaceRange(cReceiptTender.getWkstDate(localPM, locIds1, dateStart, dateEnd));
                    EntityList<ReceiptCharge> mReceiptCharge = new EntityList<ReceiptCharge>();
                    mReceiptCharge.ReplaceRange(cReceiptCharge.getList(localPM, locIds1, dateStart, dateEnd));
                    mSOPayment.ReplaceRange(cSoPayment.getList(localPM, locIds1, dateStart, dateEnd));
                    mServiceTender.ReplaceRange(cServiceTender.getList(localPM, locIds1, dateStart, dateEnd));

                    cDebug.log_Reports("Daily Sales Load Entities", tableLoadStart);

                    EntityList<InvGroup> invGroups = RetrieveInvGroups(localPM);

                    DateTime customTenderStartMsg = DateTime.Now;
                    EntityList<TenderType> mCustomTenderTypes = new EntityList<TenderType>();
                    mCustomTenderTypes.AddRange(cTenderType.getCustomActive(localPM));

                    // Seeded fresh per build. Because Loyalty is added first, a Find by the name
                    // Loyalty returns this entry even if a custom tender type carries the same
                    // name, and the Loyalty branches rely on that to use the result without a null
                    // check.
                    mCustomTenderTotals = new List<cDailySalesCustomTender>();
                    cDailySalesCustomTender tenderLoyalty = new cDailySalesCustomTender("Loyalty");
                    mCustomTenderTotals.Add(tenderLoyalty);

                    foreach (TenderType t in mCustomTenderTypes)
                    {
                        cDailySalesCustomTender tender = new cDailySalesCustomTender(t);
                        mCustomTenderTotals.Add(tender);
                    }
                    cDebug.log_Reports("Daily Sales Prep Custom Tender Totals", customTenderStartMsg);


                    // Linear search over reportDataList, so each row costs one pass over the
                    // buckets built so far; with G groups over D days that is at most G times D
                    // comparisons per row.
                    Predicate<cXZdata> DataPredicate = delegate (cXZdata pData) {
                        return (pData.InvGroupId == invGroupId) && (pData.dateStart == itemDate);
                    };
                    count = 0;
                    // countTotal sums the row counts of the five lists, and getProgressUnit
                    // divides the running count by it to get a percentage.
                    countTotal = mReceiptHeader.Count + mReceiptTender.Count + mSOPayment.Count + mSoHeader.Count + mServiceTender.Count;

                    DateTime receiptLoopStart = new DateTime();
                    receiptLoopStart = DateTime.Now;
                    foreach (ReceiptHeader receiptHeader in mReceiptHeader) {
                        count++;
                        // A header with no group falls into group 0, so all such receipts of one
                        // day share a single bucket.
                        invGroupId = receiptHeader.InvGroupId ?? 0;
                        // Dropping the time keeps all receipts of one calendar day in one bucket;
                        // receipts at 10:15 and 18:40 on the same day both key on midnight of that
                        // day.
                        itemDate = receiptHeader.ReceiptDateTime.ToDateTime().Date;

                        // A bucket created here is not in the list yet; the Contains check at the
                        // end of this iteration appends it after its figures are added.
                        cXZdata data = reportDataList.Find(DataPredicate);
                        if (data == null) {
                            data = new cXZdata(itemDate, invGroupId, receiptHeader.StoreName);
                        }

                        mTaxable = 0;
                        mNonTaxable = 0;
                        mCost = 0;

                        if (include_Details)
                            mReceiptDetails.ReplaceRange(cReceiptDetail.getList(localPM, receiptHeader, QueryStrategy.CacheOnly));

                        // Sales receipts add their adjusted subtotal to Net, tax to TaxSum and
                        // total to SalesTotal. Example: SubTotalAdj 100, Tax 8 and Total 108 raise
                        // the bucket by 100, 8 and 108.
                        if (receiptHeader.ReceiptType == 0) {
                            // A null or zero header tax marks the whole adjusted subtotal as
                            // non-taxable, replacing whatever the detail loop put in mNonTaxable.
                            bool noTax = (receiptHeader.Tax == 0 || receiptHeader.Tax == null);

                            DateTime detailStart = DateTime.Now;
                            if (include_Details) {
                                foreach (ReceiptDetail receiptDetail in mReceiptDetails) {
                                    mCost += receiptDetail.Cost.ToDecimal();
                                    if (!noTax) {
                                        if (receiptDetail.IsTaxable == true)
                                            mTaxable += receiptDetail.ExtPrice.ToDecimal();
                                        else
                                            mNonTaxable += receiptDetail.ExtPrice.ToDecimal();
                                    }
                                }
                            }
                            // Adds only the detail-loop time for this receipt to detailSpan, which
                            // is logged after all receipts as the receipt details timing.
                            detailSpan = detailSpan.Add(DateTime.Now.Subtract(detailStart));

                            if (noTax)
                                mNonTaxable = cConvert.ToDecimal(receiptHeader.SubTotalAdj);

                            data.Net += cConvert.ToDecimal(receiptHeader.SubTotalAdj);
                            data.TaxSum += receiptHeader.Tax.ToDecimal();
                            data.SalesTotal += cConvert.ToDecimal(receiptHeader.Total);
                        } else if (receiptHeader.ReceiptType == 1) {
                            bool noTax = (receiptHeader.Tax == 0 || receiptHeader.Tax == null);

                            if (include_Details) {
                                foreach (ReceiptDetail receiptDetail in mReceiptDetails) {
                                    mCost += receiptDetail.Cost.ToDecimal();
                                    if (!noTax) {
                                        if (receiptDetail.IsTaxable == true)
                                            mTaxable += receiptDetail.ExtPrice.ToDecimal();
                                        else
                                            mNonTaxable += receiptDetail.ExtPrice.ToDecimal();
                                    }
                                }
                            }

                            if (noTax)
                                mNonTaxable = cConvert.ToDecimal(receiptHeader.SubTotalAdj);

                            data.Net += cConvert.ToDecimal(receiptHeader.SubTotalAdj);
                            data.TaxSum += receiptHeader.Tax.ToDecimal();
                            data.SalesTotal += cConvert.ToDecimal(receiptHeader.Total);
                            data.RefundSum += cConvert.ToDecimal(receiptHeader.Total);
                        }

                        // Appends only a bucket created in this iteration; a bucket found by
                        // DataPredicate is already in the list.
                        if (!reportDataList.Contains(data))
                            reportDataList.Add(data);
                    }

                    DateTime receiptTenderLoopStart = new DateTime();
                    receiptTenderLoopStart = DateTime.Now;
                    // Tenders are bucketed by their receipt header's group and receipt date rather
                    // than anything on the tender itself, so a tender always lands on the same day
                    // as its receipt.
                    foreach (ReceiptTender receiptTender in mReceiptTender) {
                        invGroupId = receiptTender.ReceiptHeader.InvGroupId ?? 0;
                        itemDate = receiptTender.ReceiptHeader.ReceiptDateTime.ToDateTime().Date;

                        cXZdata data = reportDataList.Find(DataPredicate);
                        if (data == null) {
                            data = new cXZdata(itemDate, invGroupId, receiptTender.ReceiptHeader.StoreName);
                        }
                        decimal amt = receiptTender.Amount.ToDecimal();

                        // Tender types are matched by exact, case-sensitive name; a name that
                        // matches none of the fixed types falls through to the custom-tender
                        // lookup in the last branch.
                        if (receiptTender.TenderType == "Cash") {
                            data.CashSum += amt;
                        } else if (receiptTender.TenderType == "Credit Card") {
                            data.ChargeSum += amt;
                            // The brand comes from the offline card type unless the tender has
                            // charges, in which case the first charge's CardType wins; both pass
                            // through ToUpperTrim before being compared with the upper-case codes
                            // below.
                            string cardType = receiptTender.OfflineCardType.ToUpperTrim();
                            if (receiptTender.ReceiptCharges.Count > 0)
                                cardType = receiptTender.ReceiptCharges[0].CardType.ToUpperTrim();
                            // DISC and DCVR both count as Discover, MC and M/C both as MasterCard;
                            // any other brand goes to CreditOtherCount and CreditOtherTotal.
                            if (cardType == "VISA") {
                                data.VisaCount += 1;
                                data.VisaTotal += amt;
                            } else if (cardType == "AMEX") {
                                data.AmexCount += 1;
                                data.AmexTotal += amt;
                            } else if ((cardType == "DISC") || (cardType == "DCVR")) {
                                data.DiscoverCount += 1;
                                data.DiscoverTotal += amt;
                            } else if ((cardType == "MC") || (cardType == "M/C")) {
                                data.MasterCount += 1;
                                data.MasterTotal += amt;
                            } else {
                                data.CreditOtherCount += 1;
                                data.CreditOtherTotal += amt;
                            }
                        } else if (receiptTender.TenderType == "Debit") {
                            data.ChargeSum += amt;
                            data.CreditOtherCount += 1;
                            data.CreditOtherTotal += amt;
                        } else if (receiptTender.TenderType == "Check") {
                            data.CheckSum += amt;
                        } else if (receiptTender.TenderType == "Gift Card") {
                            data.GiftCardSum += amt;
                        } else if (receiptTender.TenderType == "Store Credit") {
                            data.StoreCreditSum += amt;
                        } else if (receiptTender.TenderType == "AR Charge") {
                            data.ArChargeTotal += amt;
                            data.SalesTotal -= amt;
                            data.Net -= amt;
                        } else if (receiptTender.TenderType == "Loyalty") {
                            string tenderType = receiptTender.TenderType;
                            long? tenderId = receiptTender.TenderId;
                            Predicate<cDailySalesCustomTender> customTenderPredicate = delegate (cDailySalesCustomTender pData) {
                                if (pData.TenderType == tenderType)
                                    return true;
                                else
                                    return false;
                            };
                            cDailySalesCustomTender tender = mCustomTenderTotals.Find(customTenderPredicate);
                            data.CustomTenderSum += amt;
                            tender.Amount += amt;
                            tender.Count += 1;
                        } else {
                            string tenderType = receiptTender.TenderType;
                            long? tenderId = receiptTender.TenderId;
                            Predicate<cDailySalesCustomTender> customTenderPredicate = delegate (cDailySalesCustomTender pData) {
                                if (pData.TenderType == tenderType)
                                    return true;
                                else if ((pData.TenderId > 100) && (pData.TenderId == tenderId))
                                    return true;
                                else
                                    return false;
                            };
                            cDailySalesCustomTender tender = mCustomTenderTotals.Find(customTenderPredicate);
                            if (tender != null) {
                                data.CustomTenderSum += amt;
                                tender.Amount += amt;
                                tender.Count += 1;
                            }
                        }

                    }
                    // taxSpan receives the time of the whole receipt-tender loop, logged below
                    // under the tenders label.
                    taxSpan = taxSpan.Add(DateTime.Now.Subtract(receiptTenderLoopStart));

                    cDebug.log_Reports("Daily Sales Cycle Receipt Details", detailSpan);
                    cDebug.log_Reports("Daily Sales Cycle Receipt Tenders", taxSpan);
                    cDebug.log_Reports("Daily Sales Cycle Receipts", receiptLoopStart);

                    DateTime so_payment_loop_start = new DateTime();
                    so_payment_loop_start = DateTime.Now;
                    // Order payments are bucketed by their order's group and the payment's own
                    // date, so payments on one order made on different days go to different day
                    // buckets.
                    foreach (SOPayment so in mSOPayment) {
                        count++;
                        decimal amt = so.Amount.ToDecimal();
                        invGroupId = so.SOHeader.InvGroupId ?? 0;
                        itemDate = so.PaymentDate.ToDateTime().Date;

                        cXZdata data = reportDataList.Find(DataPredicate);
                        if (data == null) {
                            data = new cXZdata(itemDate, invGroupId, so.StoreName);
                        }

                        if (so.TenderType == "Cash") {
                            data.CashSum += amt;
                        } else if (so.TenderType == "Credit Card") {
                            data.ChargeSum += amt;
                            string cardType = so.OfflineCardType.ToUpperTrim();
                            if (so.ReceiptCharges.Count > 0)
                                cardType = so.ReceiptCharges[0].CardType.ToUpperTrim();
                            if (cardType == "VISA") {
                                data.VisaCount += 1;
                                data.VisaTotal += amt;
                            } else if (cardType == "AMEX") {
                                data.AmexCount += 1;
                                data.AmexTotal += amt;
                            } else if ((cardType == "DISC") || (cardType == "DCVR")) {
                                data.DiscoverCount += 1;
                                data.DiscoverTotal += amt;
                            } else if ((cardType == "MC") || (cardType == "M/C")) {
                                data.MasterCount += 1;
                                data.MasterTotal += amt;
                            } else {
                                data.CreditOtherCount += 1;
                                data.CreditOtherTotal += amt;
                            }
                        } else if (so.TenderType == "Debit") {
                            data.ChargeSum += amt;
                            data.CreditOtherCount += 1;
                            data.CreditOtherTotal += amt;
                        } else if (so.TenderType == "Check") {
                            data.CheckSum += amt;
                        } else if (so.TenderType == "Gift Card") {
                            data.GiftCardSum += amt;
                        } else if (so.TenderType == "Store Credit") {
                            data.StoreCreditSum += amt;
                        } else if (so.TenderType == "AR Charge") {
                            data.ArChargeTotal += amt;
                            data.SalesTotal -= amt;
                            data.Net -= amt;
                        } else if (so.TenderType == "Loyalty") {
                            string tenderType = so.TenderType;
                            long? tenderId = so.TenderId;
                            Predicate<cDailySalesCustomTender> customTenderPredicate = delegate (cDailySalesCustomTender pData) {
                                if (pData.TenderType == tenderType)
                                    return true;
                                else
                                    return false;
                            };
                            cDailySalesCustomTender tender = mCustomTenderTotals.Find(customTenderPredicate);
                            data.CustomTenderSum += amt;
                            tender.Amount += amt;
                            tender.Count += 1;
                        } else {
                            string tenderType = so.TenderType;
                            long? tenderId = so.TenderId;
                            Predicate<cDailySalesCustomTender> customTenderPredicate = delegate (cDailySalesCustomTender pData) {
                                if (pData.TenderType == tenderType)
                                    return true;
                                else if ((pData.TenderId > 100) && (pData.TenderId == tenderId))
                                    return true;
                                else
                                    return false;
                            };
                            cDailySalesCustomTender tender = mCustomTenderTotals.Find(customTenderPredicate);
                            if (tender != null) {
                                data.CustomTenderSum += amt;
                                tender.Amount += amt;
                                tender.Count += 1;
                            }
                        }

                        // Every order payment adds its full amount to SalesTotal whatever its
                        // tender type; for AR charges this follows the subtraction in the AR
                        // branch, so an AR payment leaves SalesTotal unchanged.
                        data.SalesTotal += amt;

                        decimal subTotal;
                        decimal tax;
                        decimal paymentTotal;
                        decimal taxPortion;
                        decimal changeActual;
                        // The split works against the order's subtotal; when the order has zero
                        // tax the full order total is used instead, so payments up to that total
                        // all count as net.
                        subTotal = so.SOHeader.SubTotal.ToDecimal();
                        tax = so.SOHeader.Tax.ToDecimal();
                        changeActual = 0;
                        if (tax == 0m)
                            subTotal = so.SOHeader.Total.ToDecimal();
                        // Replays all payments of this order in the loader's order, using up
                        // subTotal as it goes; what a payment carries beyond the subtotal still
                        // remaining counts as tax, and the loop stops at the current payment to
                        // take its share. Example: subtotal 100, tax 8, payments 50 then 58; for
                        // the 58 payment the first leaves 50 of subtotal, 58 exceeds it, so net 50
                        // and tax 8 are added, while for the 50 payment net is 50 and tax 0.
                        try {
                            decimal netPortion = 0m;
                            taxPortion = 0m;
                            EntityList<SOPayment> payments = new EntityList<SOPayment>();
                            payments.ReplaceRange(cSoPayment.getList(localPM, so.SOHeader));
                            foreach (SOPayment payment in payments) {
                                paymentTotal = payment.Amount.ToDecimal();
                                // Negative payments are weighed against changeActual, the running
                                // excess of earlier payments over the subtotal. With no excess, a
                                // negative current payment is taken whole as net and the loop
                                // stops. With an excess, a current payment is combined with it to
                                // set the tax share and any still-negative remainder as net, while
                                // an earlier payment adjusts subTotal instead; changeActual is
                                // then reset to zero and the subtotal checks below still run.
                                if (paymentTotal < 0) {
                                    if (changeActual <= 0) {
                                        if (payment.Id == so.Id) {
                                            netPortion = paymentTotal;
                                            break;
                                        }
                                    }
                                    if (paymentTotal < changeActual) {
                                        if (payment.Id == so.Id) {
                                            paymentTotal += changeActual;
                                            if (paymentTotal > 0)
                                                changeActual -= paymentTotal;
                                            taxPortion = 0 - changeActual;
                                            if (paymentTotal < 0)
                                                netPortion = paymentTotal;
                                        } else {
                                            if (paymentTotal < 0) {
                                                if (changeActual > 0)
                                                    paymentTotal = paymentTotal + (changeActual);
                                                subTotal -= (paymentTotal);
                                            }
                                        }
                                        changeActual = 0;
                                    } else if (paymentTotal < 0) {
                                        changeActual = changeActual + paymentTotal;
                                        if (payment.Id == so.Id) {
                                            taxPortion = paymentTotal;
                                            break;
                                        }
                                    } else {
                                        if (payment.Id == so.Id) {
                                            taxPortion = paymentTotal;
                                            break;
                                        }
                                    }
                                }

                                // Once the subtotal is used up, the current payment is all tax and
                                // the loop stops. Example: subtotal 100 covered by a first payment
                                // of 100, then a payment of 8 adds tax 8 and net 0.
                                if (subTotal <= 0) {
                                    if (payment.Id == so.Id) {
                                        taxPortion = paymentTotal;
                                        changeActual += (paymentTotal);
                                        break;
                                    }
                                }

                                // A payment larger than the remaining subtotal is split: the
                                // remaining subtotal is net and the excess is tax, and the excess
                                // is also added to changeActual for later negative payments. For
                                // AR charges the net share is not set from the subtotal; when
                                // there is an excess it becomes the negative of that excess.
                                if (paymentTotal > subTotal) {
                                    paymentTotal -= subTotal;
                                    changeActual += (paymentTotal);

                                    if ((payment.Id == so.Id)) {
                                        if ((so.TenderType != "AR Charge"))
                                            netPortion = (subTotal);
                                        if ((paymentTotal > 0)) {
                                            taxPortion = paymentTotal;
                                            if ((so.TenderType == "AR Charge"))
                                                netPortion = (0 - paymentTotal);
                                        }
                                        break;
                                    }
                                    // A payment before the current one that overran the subtotal
                                    // has used it all, so later payments start from a zero
                                    // subtotal and are all tax.
                                    subTotal = 0m;
                                } else if (paymentTotal > 0) {
                                    subTotal -= paymentTotal;
                                    if (payment.Id == so.Id) {
                                        if (so.TenderType != "AR Charge")
                                            netPortion = (paymentTotal);
                                        break;
                                    }
                                } else {
                                    if (payment.Id == so.Id) {
                                        if ((so.TenderType != "AR Charge"))
                                            netPortion = (paymentTotal);
                                        break;
                                    }

                                }

                            }
                            // Only the current payment's shares are added, so each payment of an
                            // order contributes its own part of the order's tax. A failure while
                            // loading or splitting is logged and skips just this split, leaving
                            // the payment's tender sums and SalesTotal in place.
                            data.Net += (netPortion);
                            data.TaxSum += (taxPortion);
                        } catch (Exception ex) {
                            cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                        }

                        if (!reportDataList.Contains(data))
                            reportDataList.Add(data);
                    }
                    cDebug.log_Reports("Daily Sales Cycle So Payments", so_payment_loop_start);

                    DateTime so_header_loop_start = new DateTime();
                    so_header_loop_start = DateTime.Now;
                    // For each order header, loads its detail lines and sorts sales into taxable
                    // and non-taxable: with no tax the adjusted subtotal replaces mNonTaxable,
                    // otherwise each line's ExtPrice goes by its inventory item's IsTaxable flag.
                    // The scratch totals are not reset between headers in this loop.
                    foreach (SOHeader soHeader in mSoHeader) {
                        count++;
                        mSoDetails.ReplaceRange(cSoDetail.getList(localPM, soHeader, QueryStrategy.Normal));

                        if (soHeader.Tax == null || soHeader.Tax == 0.0m)
                            mNonTaxable = cConvert.ToDecimal(soHeader.SubTotalAdj);
                        else {
                            foreach (SODetail detail in mSoDetails) {
                                if (detail.Inventory.IsTaxable == true)
                                    mTaxable += detail.ExtPrice.ToDecimal();
                                else
                                    mNonTaxable += detail.ExtPrice.ToDecimal();
                            }
                        }
                    }
                    cDebug.log_Reports("Daily Sales Cycle So Headers", so_header_loop_start);

                    DateTime service_tender_loop_start = new DateTime();
                    service_tender_loop_start = DateTime.Now;

                    // Ids of service tenders already handled; the Contains check makes each Id
                    // count once even when it appears several times in mServiceTender.
                    // ArrayList.Contains compares the boxed Ids by value with a linear scan.
                    ArrayList serviceList = new ArrayList();
                    foreach (ServiceTender serviceTender in mServiceTender) {
                        count++;
                        // Only the first occurrence of an Id is processed, but every occurrence
                        // increments count for progress.
                        if (!serviceList.Contains(serviceTender.Id)) {
                            serviceList.Add(serviceTender.Id);

                            decimal amt = serviceTender.Amount.ToDecimal();

                            invGroupId = serviceTender.ServiceHeader.InvGroupId ?? 0;
                            // Service tenders are dated by their own TimeStamp and grouped by
                            // their service header's group, with a missing group mapped to 0.
                            itemDate = serviceTender.TimeStamp.ToDateTime().Date;

                            cXZdata data = reportDataList.Find(DataPredicate);
                            if (data == null) {
                                data = new cXZdata(itemDate, invGroupId, serviceTender.ServiceHeader.StoreName);
                            }

                            if (serviceTender.TenderType == "Cash") {
                                data.CashSum += amt;
                            } else if (serviceTender.TenderType == "Credit Card") {
                                data.ChargeSum += amt;
                                string cardType = serviceTender.OfflineCardType.ToUpperTrim();
                                if (serviceTender.ReceiptCharges.Count > 0)
                                    cardType = serviceTender.ReceiptCharges[0].CardType.ToUpperTrim();
                                if (cardType == "VISA") {
                                    data.VisaCount += 1;
                                    data.VisaTotal += amt;
                                } else if (cardType == "AMEX") {
                                    data.AmexCount += 1;
                                    data.AmexTotal += amt;
                                } else if ((cardType == "DISC") || (cardType == "DCVR")) {
                                    data.DiscoverCount += 1;
                                    data.DiscoverTotal += amt;
                                } else if ((cardType == "MC") || (cardType == "M/C")) {
                                    data.MasterCount += 1;
                                    data.MasterTotal += amt;
                                } else {
                                    data.CreditOtherCount += 1;
                                    data.CreditOtherTotal += amt;
                                }
                            } else if (serviceTender.TenderType == "Debit") {
                                data.ChargeSum += amt;
                                data.CreditOtherCount += 1;
                                data.CreditOtherTotal += amt;
                            } else if (serviceTender.TenderType == "Check") {
                                data.CheckSum += amt;
                            } else if (serviceTender.TenderType == "Gift Card") {
                                data.GiftCardSum += amt;
                            } else if (serviceTender.TenderType == "Store Credit") {
                                data.StoreCreditSum += amt;
                            } else if (serviceTender.TenderType == "AR Charge") {
                                data.ArChargeTotal += amt;
                                data.SalesTotal -= amt;
                                data.Net -= amt;
                            } else if (serviceTender.TenderType == "Loyalty") {
                                string tenderType = serviceTender.TenderType;
                                long? tenderId = serviceTender.TenderId;
                                Predicate<cDailySalesCustomTender> customTenderPredicate = delegate (cDailySalesCustomTender pData) {
                                    if (pData.TenderType == tenderType)
                                        return true;
                                    else
                                        return false;
                                };
                                cDailySalesCustomTender tender = mCustomTenderTotals.Find(customTenderPredicate);
                                data.CustomTenderSum += amt;
                                tender.Amount += amt;
                                tender.Count += 1;
                            } else {
                                string tenderType = serviceTender.TenderType;
                                long? tenderId = serviceTender.TenderId;
                                Predicate<cDailySalesCustomTender> customTenderPredicate = delegate (cDailySalesCustomTender pData) {
                                    if (pData.TenderType == tenderType)
                                        return true;
                                    else if ((pData.TenderId > 100) && (pData.TenderId == tenderId))
                                        return true;
                                    else
                                        return false;
                                };
                                cDailySalesCustomTender tender = mCustomTenderTotals.Find(customTenderPredicate);
                                if (tender != null) {
                                    data.CustomTenderSum += amt;
                                    tender.Amount += amt;
                                    tender.Count += 1;
                                }
                            }

                            if (!reportDataList.Contains(data))
                                reportDataList.Add(data);
                        }
                    }
                    cDebug.log_Reports("Daily Sales Cycle ServiceTenders", service_tender_loop_start);


                    cDebug.log_Reports("Daily Sales BuildReport", startMsg);


                    // With no buckets nothing is published, so a call through
                    // DailySalesReportAsync returns the empty result it created rather than null.
                    if (reportDataList.Count > 0) {
                        returnList = reportDataList;
                        returnData = new cXZdataResult(aResult, reportDataList);

                    }
                }
            } catch (Exception ex) {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
        }


        /// <summary>
        /// Builds the report from the daily sales view plus order payments and service tenders,
        /// first into one resultsDict bucket per receipt, order payment or service tender, then
        /// merged per group and day. It runs for any NextAction other than None. Each view row
        /// carries one tender amount; receipt header figures are assigned rather than added, so
        /// several rows of one receipt set them repeatedly while only the tender sums grow.
        /// Exceptions are logged and swallowed.
        /// </summary>
        public void BuildReport2(PersistenceManager localPM, cDateRange filters) {
            try {
                progressString = "Initializing";
                // Stays empty through the whole method, so each bucket's LocationIds ends up
                // holding the empty string once.
                string storeName = "";

                reportDataList = new List<cXZdata>();
                if (filters.NextAction != Actions.None) {
                    // Receipts are keyed by location and receipt number; order payments and
                    // service tenders by location plus a source suffix and their own Id, so the
                    // three sources never share a bucket even when an Id equals a receipt number.
                    Dictionary<Tuple<string, long>, cXZdata> resultsDict = new Dictionary<Tuple<string, long>, cXZdata>();
                    DateTime startMsg = DateTime.Now;

                    dateStart = filters.StartDate;
                    dateEnd = filters.getEndDate;

                    cDebug.log_Reports($"Daily Sales dateStart: {dateStart}, dateEnd: {dateEnd}");
                    cDebug.log_Reports($"Daily Sales InvGroupIds Count: {filters.InvGroupIds.Count}");


                    count = 0;
                    countTotal = 0;

                    ArrayList indexA = new ArrayList { 0L, 1L };

                    mReceipts = new EntityList<_viewDailySalesView>();
                    mSoHeader = new EntityList<SOHeader>();
                    mSoDetails = new EntityList<SODetail>();
                    EntityList<ServiceTender> mServiceTender = new EntityList<ServiceTender>();
                    EntityList<SOPayment> mSOPayment = new EntityList<SOPayment>();

                    dateStart = filters.StartDate;
                    dateEnd = filters.getEndDate;

                    TimeSpan taxSpan = new TimeSpan();
                    TimeSpan detailSpan = new TimeSpan();

                    if (mCompanyLocation == null)
                        mCompanyLocation = new EntityList<CompanyLocation>();

                    mCompanyLocation.ReplaceRange(cCompanyLocation.getList(localPM));

                    List<long> invGroupIdList = filters.InvGroupIds;

                    Predicate<CompanyLocation> predicateLocations = delegate (CompanyLocation pData) {
                        return invGroupIdList.Contains(pData.InvGroupId.ToInt64());
                    };

                    var compLocations = mCompanyLocation.FindAll(predicateLocations);

                    var locIds1 = new List<string>();
                    var locIds2 = new List<string>();

                    foreach (CompanyLocation l in compLocations) {
                        locIds1.Add(l.LocationId);
                        locIds2.Add(l.LocationId);
                    }



                    DateTime tableLoadStart = DateTime.Now;
                    progressString = "Loading Data";

                    // Receipts are read from the view filtered by group ids directly, while order
                    // payments and service tenders below are filtered by the location ids derived
                    // from the same groups.
                    mReceipts.ReplaceRange(cReceiptView.getList(localPM, filters.InvGroupIds, dateStart, dateEnd));

                    EntityList<ReceiptHeader> zeroTotalReceipts = new EntityList<ReceiptHeader>();
                    // Zero-total receipts come from a separate loader and are bucketed under the
                    // same location and receipt-number key as view rows, so a receipt returned by
                    // both loads ends up in one bucket.
                    zeroTotalReceipts.ReplaceRange(cReceiptHeader.getZeroTotals(localPM, filters.InvGroupIds, dateStart, dateEnd));

                    cDebug.log_Reports($"mReceipts Row Count: {mReceipts.Count}");

                    mSOPayment.ReplaceRange(cSoPayment.getList(localPM, locIds1, dateStart, dateEnd));
                    mServiceTender.ReplaceRange(cServiceTender.getList(localPM, locIds1, dateStart, dateEnd));

                    cDebug.log_Reports("Daily Sales Load Entities", tableLoadStart);

                    EntityList<InvGroup> invGroups = RetrieveInvGroups(localPM);

                    DateTime customTenderStartMsg = DateTime.Now;
                    EntityList<TenderType> mCustomTenderTypes = new EntityList<TenderType>();
                    mCustomTenderTypes.AddRange(cTenderType.getCustomActive(localPM));

                    mCustomTenderTotals = new List<cDailySalesCustomTender>();
                    cDailySalesCustomTender tenderLoyalty = new cDailySalesCustomTender("Loyalty");
                    mCustomTenderTotals.Add(tenderLoyalty);

                    foreach (TenderType t in mCustomTenderTypes) {
                        cDailySalesCustomTender tender = new cDailySalesCustomTender(t);
                        mCustomTenderTotals.Add(tender);
                    }
                    cDebug.log_Reports("Daily Sales Prep Custom Tender Totals", customTenderStartMsg);

                    count = 0;
                    // Progress total for this build: view rows, zero-total receipts, order
                    // payments, order headers and service tenders.
                    countTotal = mReceipts.Count + zeroTotalReceipts.Count + mSOPayment.Count + mSoHeader.Count + mServiceTender.Count;

                    progressString = "Processing Data";

                    DateTime receiptLoopStart = new DateTime();
                    receiptLoopStart = DateTime.Now;
                    List<long> receiptIdsTest = new List<long>();

                    foreach (_viewDailySalesView r in mReceipts) {
                        count++;
                        // Rows with no receipt time are skipped entirely, though they still count
                        // toward progress.
                        if(r.ReceiptDateTime.HasValue)
                        {

                            string locationId = r.LocationId;

                            itemDate = r.ReceiptDateTime.Value.Date;

                            Tuple<string, long> tupleKey = new Tuple<string, long>(locationId, r.ReceiptNum);
                            cXZdata data = null;

                            if (!resultsDict.ContainsKey(tupleKey)) {
                                resultsDict.Add(tupleKey, new cXZdata(itemDate, r.InvGroupId, r.DisplayName));
                            }
                            data = resultsDict[tupleKey];
                            if (!data.LocationIds.Contains(storeName))
                                data.LocationIds.Add(storeName);

                            {



                                mTaxable = 0;
                                mNonTaxable = 0;
                                mCost = 0;

                                // Keeps a store name once one is seen: a row's non-empty StoreName
                                // wins, otherwise the bucket's existing name is kept, and a bucket
                                // that never saw one ends with String.Empty.
                                data.StoreName = (String.IsNullOrEmpty(r.StoreName)) ? (String.IsNullOrEmpty(data.StoreName)) ? String.Empty : data.StoreName : r.StoreName;

                                // Receipt types other than 0 and 1 still create their bucket above
                                // but set nothing on it, so it reaches the merge with the figures
                                // its constructor gave it.
                                if (r.ReceiptType == 0) {
                                    bool noTax = (r.Tax == 0 || r.Tax == null);

                                    if (noTax)
                                        mNonTaxable = cConvert.ToDecimal(r.SubTotalAdj);

                                    // Subtracting ArChargeTotal keeps AR amounts from earlier rows
                                    // of the same receipt out of the freshly assigned totals.
                                    // Example: SubTotalAdj 100, Total 108, rows Cash 58 then AR
                                    // Charge 50; row one gives Net 100 and SalesTotal 108, row two
                                    // resets them and then removes 50, ending at Net 50 and
                                    // SalesTotal 58. Reversing the row order gives the same
                                    // result.
                                    data.Net = cConvert.ToDecimal(r.SubTotalAdj) - data.ArChargeTotal;
                                    data.TaxSum = r.Tax.ToDecimal();
                                    data.SalesTotal = cConvert.ToDecimal(r.Total) - data.ArChargeTotal;

                                    DateTime itemTime = DateTime.Now;
                                    decimal val3 = r.Amount.ToDecimal();
                                    // Unlike the order-payment and service-tender branches, credit
                                    // cards from view rows add only to ChargeSum; no card-brand
                                    // counts or totals are recorded here.
                                    if (r.TenderType == "Cash") {
                                        data.CashSum += val3;
                                    } else if (r.TenderType == "Credit Card") {
                                        data.ChargeSum += val3;
                                    } else if (r.TenderType == "Debit") {
                                        data.ChargeSum += val3;
                                        data.CreditOtherCount += 1;
                                        data.CreditOtherTotal += val3;
                                    } else if (r.TenderType == "Check") {
                                        data.CheckSum += val3;
                                    } else if (r.TenderType == "Gift Card") {
                                        data.GiftCardSum += val3;
                                    } else if (r.TenderType == "Store Credit") {
                                        data.StoreCreditSum += val3;
                                    } else if (r.TenderType == "AR Charge") {
                                        data.ArChargeTotal += val3;
                                        data.SalesTotal -= val3;
                                        data.Net -= val3;
                                    } else if (r.TenderType == "Loyalty") {
                                        string tenderType = r.TenderType;
                                        long? tenderId = r.TenderId;
                                        Predicate<cDailySalesCustomTender> customTenderPredicate = delegate (cDailySalesCustomTender pData) {
                                            if (pData.TenderType == tenderType)
                                                return true;
                                            else
                                                return false;
                                        };
                                        cDailySalesCustomTender tender = mCustomTenderTotals.Find(customTenderPredicate);
                                        data.CustomTenderSum += val3;
                                        tender.Amount += val3;
                                        tender.Count += 1;
                                    } else {
                                        string tenderType = r.TenderType;
                                        long? tenderId = r.TenderId;
                                        Predicate<cDailySalesCustomTender> customTenderPredicate = delegate (cDailySalesCustomTender pData) {
                                            if (pData.TenderType == tenderType)
                                                return true;
                                            else if ((pData.TenderId > 100) && (pData.TenderId == tenderId))
                                                return true;
                                            else
                                                return false;
                                        };
                                        cDailySalesCustomTender tender = mCustomTenderTotals.Find(customTenderPredicate);
                                        if (tender != null) {
                                            data.CustomTenderSum += val3;
                                            tender.Amount += val3;
                                            tender.Count += 1;
                                        }
                                    }
                                    // Adds this row's tender-classification time to taxSpan; the
                                    // total is not logged in this method.
                                    taxSpan = taxSpan.Add(DateTime.Now.Subtract(itemTime));
                                } else if (r.ReceiptType == 1) {
                                    bool noTax = (r.Tax == 0 || r.Tax == null);
                                    DateTime taxStart = DateTime.Now;
                                    if (noTax)
                                        mNonTaxable = cConvert.ToDecimal(r.SubTotalAdj);

                                    data.Net = cConvert.ToDecimal(r.SubTotalAdj) - data.ArChargeTotal;
                                    data.TaxSum = r.Tax.ToDecimal();
                                    data.SalesTotal = cConvert.ToDecimal(r.Total) - data.ArChargeTotal;
                                    data.RefundSum = cConvert.ToDecimal(r.Total);

                                    DateTime val2 = DateTime.Now;
                                    decimal val3 = r.Amount.ToDecimal();
                                    if (r.TenderType == "Cash") {
                                        data.CashSum += val3;
                                    } else if (r.TenderType == "Credit Card") {
                                        data.ChargeSum += val3;
                                    } else if (r.TenderType == "Debit") {
                                        data.ChargeSum += val3;
                                        data.CreditOtherCount += 1;
                                        data.CreditOtherTotal += val3;
                                    } else if (r.TenderType == "Check") {
                                        data.CheckSum += val3;
                                    } else if (r.TenderType == "Gift Card") {
                                        data.GiftCardSum += val3;
                                    } else if (r.TenderType == "Store Credit") {
                                        data.StoreCreditSum += val3;
                                    } else if (r.TenderType == "AR Charge") {
                                        data.ArChargeTotal += val3;
                                        data.SalesTotal -= val3;
                                        data.Net -= val3;
                                    } else if (r.TenderType == "Loyalty") {
                                        string tenderType = r.TenderType;
                                        long? tenderId = r.TenderId;
                                        Predicate<cDailySalesCustomTender> customTenderPredicate = delegate (cDailySalesCustomTender pData) {
                                            if (pData.TenderType == tenderType)
                                                return true;
                                            else
                                                return false;
                                        };
                                        cDailySalesCustomTender tender = mCustomTenderTotals.Find(customTenderPredicate);
                                        data.CustomTenderSum += val3;
                                        tender.Amount += val3;
                                        tender.Count += 1;
                                    } else {
                                        string tenderType = r.TenderType;
                                        long? tenderId = r.TenderId;
                                        Predicate<cDailySalesCustomTender> customTenderPredicate = delegate (cDailySalesCustomTender pData) {
                                            if (pData.TenderType == tenderType)
                                                return true;
                                            else if ((pData.TenderId > 100) && (pData.TenderId == tenderId))
                                                return true;
                                            else
                                                return false;
                                        };
                                        cDailySalesCustomTender tender = mCustomTenderTotals.Find(customTenderPredicate);
                                        if (tender != null) {
                                            data.CustomTenderSum += val3;
                                            tender.Amount += val3;
                                            tender.Count += 1;
                                        }
                                    }

                                    taxSpan = taxSpan.Add(DateTime.Now.Subtract(val2));
                                }
                            }
                        }
                    }

                    // This loop reads no tender fields, so only Net, TaxSum, SalesTotal and, for
                    // refunds, RefundSum are set. A bucket shared with view rows of the same
                    // receipt gets these plain values, with no AR subtraction.
                    foreach (ReceiptHeader r in zeroTotalReceipts) {
                        count++;
                        if(r.ReceiptDateTime.HasValue)
                        {

                            string locationId = r.LocationId;
                            itemDate = r.ReceiptDateTime.Value.Date;

                            Tuple<string, long> tupleKey = new Tuple<string, long>(locationId, r.ReceiptNum);
                            cXZdata data = null;

                            if (!resultsDict.ContainsKey(tupleKey)) {
                                resultsDict.Add(tupleKey, new cXZdata(itemDate, r.InvGroupId, r.StoreName));
                            }
                            data = resultsDict[tupleKey];
                            if (!data.LocationIds.Contains(storeName))
                                data.LocationIds.Add(storeName);

                            {



                                mTaxable = 0;
                                mNonTaxable = 0;
                                mCost = 0;

                                data.StoreName = (String.IsNullOrEmpty(r.StoreName)) ? (String.IsNullOrEmpty(data.StoreName)) ? String.Empty : data.StoreName : r.StoreName;

                                if (r.ReceiptType == 0) {
                                    bool noTax = (r.Tax == 0 || r.Tax == null);

                                    if (noTax)
                                        mNonTaxable = cConvert.ToDecimal(r.SubTotalAdj);

                                    data.Net = cConvert.ToDecimal(r.SubTotalAdj);
                                    data.TaxSum = r.Tax.ToDecimal();
                                    data.SalesTotal = cConvert.ToDecimal(r.Total);
                                    DateTime itemTime = DateTime.Now;
                                    taxSpan = taxSpan.Add(DateTime.Now.Subtract(itemTime));
                                } else if (r.ReceiptType == 1) {
                                    bool noTax = (r.Tax == 0 || r.Tax == null);
                                    DateTime taxStart = DateTime.Now;
                                    if (noTax)
                                        mNonTaxable = cConvert.ToDecimal(r.SubTotalAdj);

                                    data.Net = cConvert.ToDecimal(r.SubTotalAdj);
                                    data.TaxSum = r.Tax.ToDecimal();
                                    data.SalesTotal = cConvert.ToDecimal(r.Total);
                                    data.RefundSum = cConvert.ToDecimal(r.Total);

                                    DateTime itemTime = DateTime.Now;
                                    taxSpan = taxSpan.Add(DateTime.Now.Subtract(itemTime));
                                }
                            }
                        }
                    }

                    cDebug.log_Reports("Daily Sales Cycle Receipt Details", detailSpan);
                    cDebug.log_Reports("Daily Sales Cycle Receipts", receiptLoopStart);

                    DateTime so_payment_loop_start = new DateTime();
                    so_payment_loop_start = DateTime.Now;
                    #region SO Payments
                    // Unlike BuildReport, the bucket key here uses the payment's LocationId, while
                    // the bucket's group comes from the order header and falls back to 0.
                    foreach (SOPayment so in mSOPayment) {
                        count++;
                        decimal amt = so.Amount.ToDecimal();

                        string locationId = so.LocationId;
                        itemDate = so.PaymentDate.ToDateTime().Date;

                        // With one bucket per payment, the bucket holds exactly this payment's
                        // tender sums and split until the final merge folds it into its group and
                        // day.
                        Tuple<string, long> tupleKey = new Tuple<string, long>(locationId + "|SOPayment", so.Id);
                        cXZdata data = null;

                        if (!resultsDict.ContainsKey(tupleKey)) {
                            resultsDict.Add(tupleKey, new cXZdata(itemDate, so.SOHeader.InvGroupId ?? 0, so.StoreName));
                        }
                        data = resultsDict[tupleKey];
                            if(!data.LocationIds.Contains(storeName))
                                data.LocationIds.Add(storeName);




                        if (so.TenderType == "Cash") {
                            data.CashSum += amt;
                        } else if (so.TenderType == "Credit Card") {
                            data.ChargeSum += amt;
                            string cardType = so.OfflineCardType.ToUpperTrim();
                            if (so.ReceiptCharges.Count > 0)
                                cardType = so.ReceiptCharges[0].CardType.ToUpperTrim();
                            if (cardType == "VISA") {
                                data.VisaCount += 1;
                                data.VisaTotal += amt;
                            } else if (cardType == "AMEX") {
                                data.AmexCount += 1;
                                data.AmexTotal += amt;
                            } else if ((cardType == "DISC") || (cardType == "DCVR")) {
                                data.DiscoverCount += 1;
                                data.DiscoverTotal += amt;
                            } else if ((cardType == "MC") || (cardType == "M/C")) {
                                data.MasterCount += 1;
                                data.MasterTotal += amt;
                            } else {
                                data.CreditOtherCount += 1;
                                data.CreditOtherTotal += amt;
                            }
                        } else if (so.TenderType == "Debit") {
                            data.ChargeSum += amt;
                            data.CreditOtherCount += 1;
                            data.CreditOtherTotal += amt;
                        } else if (so.TenderType == "Check") {
                            data.CheckSum += amt;
                        } else if (so.TenderType == "Gift Card") {
                            data.GiftCardSum += amt;
                        } else if (so.TenderType == "Store Credit") {
                            data.StoreCreditSum += amt;
                        } else if (so.TenderType == "AR Charge") {
                            data.ArChargeTotal += amt;
                            data.SalesTotal -= amt;
                            data.Net -= amt;
                        } else if (so.TenderType == "Loyalty") {
                            string tenderType = so.TenderType;
                            long? tenderId = so.TenderId;
                            Predicate<cDailySalesCustomTender> customTenderPredicate = delegate (cDailySalesCustomTender pData) {
                                if (pData.TenderType == tenderType)
                                    return true;
                                else
                                    return false;
                            };
                            cDailySalesCustomTender tender = mCustomTenderTotals.Find(customTenderPredicate);
                            data.CustomTenderSum += amt;
                            tender.Amount += amt;
                            tender.Count += 1;
                        } else {
                            string tenderType = so.TenderType;
                            long? tenderId = so.TenderId;
                            Predicate<cDailySalesCustomTender> customTenderPredicate = delegate (cDailySalesCustomTender pData) {
                                if (pData.TenderType == tenderType)
                                    return true;
                                else if ((pData.TenderId > 100) && (pData.TenderId == tenderId))
                                    return true;
                                else
                                    return false;
                            };
                            cDailySalesCustomTender tender = mCustomTenderTotals.Find(customTenderPredicate);
                            if (tender != null) {
                                data.CustomTenderSum += amt;
                                tender.Amount += amt;
                                tender.Count += 1;
                            }

                        }

                        // Same SalesTotal rule as in BuildReport: the full amount is added for
                        // every tender type, which cancels the AR branch's subtraction for AR
                        // payments.
                        data.SalesTotal += amt;

                        decimal subTotal;
                        decimal tax;
                        decimal paymentTotal;
                        decimal taxPortion;
                        decimal changeActual;
                        // Example for the zero-tax case: an order with total 50 and a single
                        // payment of 50 uses subTotal 50; the payment does not exceed it, so the
                        // split adds net 50 and tax 0.
                        subTotal = so.SOHeader.SubTotal.ToDecimal();
                        tax = so.SOHeader.Tax.ToDecimal();
                        changeActual = 0;
                        if (tax == 0m)
                            subTotal = so.SOHeader.Total.ToDecimal();
                        // The split matches the one in BuildReport. Example: a single 120 payment
                        // against subtotal 100 exceeds it by 20, so it adds net 100 and tax 20,
                        // and the 20 also stays in changeActual where a later negative payment on
                        // the same order is weighed against it.
                        try {
                            decimal netPortion = 0m;
                            taxPortion = 0m;
                            EntityList<SOPayment> payments = new EntityList<SOPayment>();
                            // Loads every payment of the same order, the current one included,
                            // because the split only stops when it meets the current payment; if
                            // that payment is not in the list the loop runs to the end and both
                            // shares stay zero.
                            payments.ReplaceRange(cSoPayment.getList(localPM, so.SOHeader));
                            foreach (SOPayment payment in payments) {
                                paymentTotal = payment.Amount.ToDecimal();
                                if (paymentTotal < 0) {
                                    if (changeActual <= 0) {
                                        if (payment.Id == so.Id) {
                                            netPortion = paymentTotal;
                                            break;
                                        }
                                    }
                                    if (paymentTotal < changeActual) {
                                        if (payment.Id == so.Id) {
                                            paymentTotal += changeActual;
                                            if (paymentTotal > 0)
                                                changeActual -= paymentTotal;
                                            taxPortion = 0 - changeActual;
                                            if (paymentTotal < 0)
                                                netPortion = paymentTotal;
                                        } else {
                                            if (paymentTotal < 0) {
                                                if (changeActual > 0)
                                                    paymentTotal = paymentTotal + (changeActual);
                                                subTotal -= (paymentTotal);
                                            }
                                        }
                                        changeActual = 0;
                                    } else if (paymentTotal < 0) {
                                        changeActual = changeActual + paymentTotal;
                                        if (payment.Id == so.Id) {
                                            taxPortion = paymentTotal;
                                            break;
                                        }
                                    } else {
                                        if (payment.Id == so.Id) {
                                            taxPortion = paymentTotal;
                                            break;
                                        }
                                    }
                                }

                                if (subTotal <= 0) {
                                    if (payment.Id == so.Id) {
                                        taxPortion = paymentTotal;
                                        changeActual += (paymentTotal);
                                        break;
                                    }
                                }

                                if (paymentTotal > subTotal) {
                                    paymentTotal -= subTotal;
                                    changeActual += (paymentTotal);

                                    if ((payment.Id == so.Id)) {
                                        if ((so.TenderType != "AR Charge"))
                                            netPortion = (subTotal);
                                        if ((paymentTotal > 0)) {
                                            taxPortion = paymentTotal;
                                            if ((so.TenderType == "AR Charge"))
                                                netPortion = (0 - paymentTotal);
                                        }
                                        break;
                                    }
                                    subTotal = 0m;
                                } else if (paymentTotal > 0) {
                                    subTotal -= paymentTotal;
                                    if (payment.Id == so.Id) {
                                        if (so.TenderType != "AR Charge")
                                            netPortion = (paymentTotal);
                                        break;
                                    }
                                } else {
                                    if (payment.Id == so.Id) {
                                        if ((so.TenderType != "AR Charge"))
                                            netPortion = (paymentTotal);
                                        break;
                                    }

                                }

                            }
                            data.Net += (netPortion);
                            data.TaxSum += (taxPortion);
                        } catch (Exception ex) {
                            cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                        }
                    }
                    #endregion
                    cDebug.log_Reports("Daily Sales Cycle So Payments", so_payment_loop_start);

                    DateTime so_header_loop_start = new DateTime();
                    so_header_loop_start = DateTime.Now;

                    #region SO Headers
                    // Same taxable and non-taxable split of order detail lines as in BuildReport,
                    // with the scratch totals again not reset between headers.
                    foreach (SOHeader soHeader in mSoHeader) {
                        count++;
                        mSoDetails.ReplaceRange(cSoDetail.getList(localPM, soHeader, QueryStrategy.Normal));

                        if (soHeader.Tax == null || soHeader.Tax == 0.0m)
                            mNonTaxable = cConvert.ToDecimal(soHeader.SubTotalAdj);
                        else {
                            foreach (SODetail detail in mSoDetails) {
                                if (detail.Inventory.IsTaxable == true)
                                    mTaxable += detail.ExtPrice.ToDecimal();
                                else
                                    mNonTaxable += detail.ExtPrice.ToDecimal();
                            }
                        }

                    }
                    #endregion
                    cDebug.log_Reports("Daily Sales Cycle So Headers", so_header_loop_start);

                    DateTime service_tender_loop_start = new DateTime();
                    service_tender_loop_start = DateTime.Now;

                    ArrayList serviceList = new ArrayList();
                    #region Service Tender
                    foreach (ServiceTender serviceTender in mServiceTender) {
                        count++;
                        // Repeated Ids are skipped as in BuildReport; each distinct service tender
                        // is processed once and gets one bucket.
                        if (!serviceList.Contains(serviceTender.Id)) {
                            serviceList.Add(serviceTender.Id);

                            decimal amt = serviceTender.Amount.ToDecimal();

                            string locationId = serviceTender.LocationId;
                            invGroupId = serviceTender.ServiceHeader.InvGroupId ?? 0;
                            itemDate = serviceTender.TimeStamp.ToDateTime().Date;

                            // One bucket per service tender, keyed by location plus
                            // "|ServiceTender" and the tender Id; the bucket's group comes from
                            // the service header.
                            Tuple<string, long> tupleKey = new Tuple<string, long>(locationId + "|ServiceTender", serviceTender.Id);
                            cXZdata data = null;

                            if (!resultsDict.ContainsKey(tupleKey)) {
                                resultsDict.Add(tupleKey, new cXZdata(itemDate, invGroupId, serviceTender.ServiceHeader.StoreName));
                            }
                            data = resultsDict[tupleKey];

                            if (serviceTender.TenderType == "Cash") {
                                data.CashSum += amt;
                            } else if (serviceTender.TenderType == "Credit Card") {
                                data.ChargeSum += amt;

                                string cardType = serviceTender.OfflineCardType.ToUpperTrim();
                                if (serviceTender.ReceiptCharges.Count > 0)
                                    cardType = serviceTender.ReceiptCharges[0].CardType.ToUpperTrim();
                                if (cardType == "VISA") {
                                    data.VisaCount += 1;
                                    data.VisaTotal += amt;
                                } else if (cardType == "AMEX") {
                                    data.AmexCount += 1;
                                    data.AmexTotal += amt;
                                } else if ((cardType == "DISC") || (cardType == "DCVR")) {
                                    data.DiscoverCount += 1;
                                    data.DiscoverTotal += amt;
                                } else if ((cardType == "MC") || (cardType == "M/C")) {
                                    data.MasterCount += 1;
                                    data.MasterTotal += amt;
                                } else {
                                    data.CreditOtherCount += 1;
                                    data.CreditOtherTotal += amt;
                                }
                            } else if (serviceTender.TenderType == "Debit") {
                                data.ChargeSum += amt;
                                data.CreditOtherCount += 1;
                                data.CreditOtherTotal += amt;
                            } else if (serviceTender.TenderType == "Check") {
                                data.CheckSum += amt;
                            } else if (serviceTender.TenderType == "Gift Card") {
                                data.GiftCardSum += amt;
                            } else if (serviceTender.TenderType == "Store Credit") {
                                data.StoreCreditSum += amt;
                            } else if (serviceTender.TenderType == "AR Charge") {
                                data.ArChargeTotal += amt;
                                data.Net -= amt;
                                data.SalesTotal -= amt;
                            } else if (serviceTender.TenderType == "Loyalty") {
                                string tenderType = serviceTender.TenderType;
                                long? tenderId = serviceTender.TenderId;
                                Predicate<cDailySalesCustomTender> customTenderPredicate = delegate (cDailySalesCustomTender pData) {
                                    if (pData.TenderType == tenderType)
                                        return true;
                                    else
                                        return false;
                                };
                                cDailySalesCustomTender tender = mCustomTenderTotals.Find(customTenderPredicate);

                                data.CustomTenderSum += amt;
                                tender.Amount += amt;
                                tender.Count += 1;
                            } else {
                                string tenderType = serviceTender.TenderType;
                                long? tenderId = serviceTender.TenderId;

                                Predicate<cDailySalesCustomTender> customTenderPredicate = delegate (cDailySalesCustomTender pData) {
                                    if (pData.TenderType == tenderType)
                                        return true;
                                    else if ((pData.TenderId > 100) && (pData.TenderId == tenderId))
                                        return true;
                                    else
                                        return false;
                                };
                                cDailySalesCustomTender tender = mCustomTenderTotals.Find(customTenderPredicate);
                                if (tender != null) {
                                    data.CustomTenderSum += amt;
                                    tender.Amount += amt;
                                    tender.Count += 1;
                                }
                            }

                            decimal serviceHeaderSubTotal;
                            decimal serviceHeadertax;
                            decimal taxTotal;

                            // The split uses the header's actual subtotal and tax; with zero tax
                            // the actual total replaces the subtotal, and the tax share is forced
                            // to zero further down.
                            serviceHeaderSubTotal = serviceTender.ServiceHeader.SubTotalActual.ToDecimal();
                            serviceHeadertax = serviceTender.ServiceHeader.TaxActual.ToDecimal();
                            taxTotal = 0m;
                            if (serviceHeadertax == 0m)
                                serviceHeaderSubTotal = serviceTender.ServiceHeader.TotalActual.ToDecimal();

                            // Any failure while loading the header's tenders or splitting them is
                            // caught with nothing logged; the tender sums added above stay in the
                            // bucket while its Net, TaxSum and SalesTotal additions are skipped.
                            try {
                                var payments = new EntityList<ServiceTender>();
                                // Loads every tender of the same service header ordered by
                                // TimeStamp ascending, because each tender's tax share depends on
                                // the tenders that came before it.
                                RdbQuery rq = new RdbQuery(typeof(ServiceTender));
                                rq.AddClause(ServiceTenderDataRow.ServiceHeaderIdEntityColumn, EntityQueryOp.EQ, serviceTender.ServiceHeaderId);
                                rq.AddOrderBy(ServiceTenderDataRow.TimeStampEntityColumn, ListSortDirection.Ascending);
                                payments.ReplaceRange(cPersMgr.GetEntities<ServiceTender>(rq, QueryStrategy.Normal));
                                decimal runningTotal1 = 0m;
                                decimal runningTotal2 = 0m;
                                // taxTotal starts at minus the subtotal and each tender raises it,
                                // so it turns positive exactly when the tenders so far exceed the
                                // subtotal; runningTax holds its value before the current tender
                                // is added.
                                taxTotal -= serviceHeaderSubTotal;
                                foreach (ServiceTender payment in payments) {
                                    decimal runningPortion = runningTotal1;
                                    decimal runningTax = taxTotal;

                                    runningTotal1 += payment.Amount.ToDecimal();
                                    taxTotal += payment.Amount.ToDecimal();


                                    // The current tender's tax share is the part of its amount
                                    // above the subtotal: all of it if the subtotal was already
                                    // covered, just the excess if this tender crossed it, and
                                    // minus the earlier excess if this tender takes the running
                                    // total back below it. Example: subtotal 100, tax 8, tenders
                                    // 60 then 48; taxTotal goes -100, -40, 8, so the 48 tender
                                    // gets tax 8 and net 40.
                                    if (payment.Id == serviceTender.Id) {
                                        if (taxTotal > 0) {
                                            if (runningTax > 0)
                                                runningTotal2 = (taxTotal - runningTax);
                                            else
                                                runningTotal2 = taxTotal;
                                        } else if (runningTax > 0) {
                                            runningTotal2 = (0 - runningTax);
                                        }
                                        // A header with zero actual tax gives every tender a zero
                                        // tax share, so its whole amount goes to net.
                                        if (serviceHeadertax == 0m)
                                            runningTotal2 = 0m;

                                        break;
                                    }
                                }
                                decimal arTax = serviceTender.Amount.ToDecimal();
                                if (serviceTender.TenderType == "AR Charge")
                                    arTax = 0;

                                // Adds to what the tender branch above set. Each service tender has its own
                                // dictionary bucket, keyed by location and tender Id, so the
                                // bucket holds exactly this payment's split.
                                data.TaxSum += (runningTotal2);
                                data.Net += serviceTender.Amount.ToDecimal() - runningTotal2;

                                // SalesTotal for a service bucket adds this payment's amount,
                                // as order payments do.
                                data.SalesTotal += (serviceTender.Amount.ToDecimal());
                            } catch {
                            }
                        }
                    } 
                    #endregion
                    cDebug.log_Reports("Daily Sales Cycle ServiceTenders", service_tender_loop_start);


                    cDebug.log_Reports("Daily Sales BuildReport", startMsg);


                    // Merges the per-receipt and per-payment buckets into one per group and day:
                    // the first bucket met for a key becomes the result and later ones are folded
                    // into it through Update. Example: three receipts of one group on one day
                    // become a single entry that is the first receipt's bucket object.
                    if (resultsDict.Keys.Count > 0) {
                        Dictionary<Tuple<long, DateTime>, cXZdata> resultsLocations = new Dictionary<Tuple<long, DateTime>, cXZdata>();
                        foreach (cXZdata item in resultsDict.Values) {
                            Tuple<long, DateTime> resultKey = new Tuple<long, DateTime>(item.InvGroupId.Value, item.dateStart);
                            if (!resultsLocations.ContainsKey(resultKey)) {
                                resultsLocations.Add(resultKey, item);
                            } else {
                                resultsLocations[resultKey].Update(item);
                            }
                        }
                        // returnList and returnData get two separate lists built from the same
                        // merged bucket objects.
                        returnList = resultsLocations.Values.ToList();
                        returnData = new cXZdataResult(filters, resultsLocations.Values.ToList());

                    }
                }
            } catch (Exception ex) {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
        }

        /// <summary>
        /// Variant of BuildReport2 that loads receipts with a single SQL query through Dapper
        /// instead of the entity view, loads no separate zero-total receipts, keys receipt buckets
        /// by group rather than location, and records card brands for receipt tenders. Service
        /// tenders here add only tender sums, with no net and tax split. It runs only when
        /// NextAction is ToReport, and exceptions are logged and swallowed.
        /// </summary>
        public void BuildReport3(PersistenceManager localPM, cDateRange filters) {
            try {
                progressString = "Initializing";
                string storeName = "";
                Dictionary<Tuple<string, long>, cXZdata> resultsDict = new Dictionary<Tuple<string, long>, cXZdata>();

                if (filters.NextAction == Actions.ToReport) {
                    DateTime startMsg = DateTime.Now;

                    dateStart = filters.StartDate;
                    dateEnd = filters.getEndDate;

                    count = 0;
                    countTotal = 0;

                    ArrayList indexA = new ArrayList { 0L, 1L };

                    mReceiptHeader = new EntityList<ReceiptHeader>();
                    mReceiptDetails = new EntityList<ReceiptDetail>();
                    mReceiptTender = new EntityList<ReceiptTender>();
                    mReceipts = new EntityList<_viewDailySalesView>();
                    mSoHeader = new EntityList<SOHeader>();
                    mSoDetails = new EntityList<SODetail>();
                    EntityList<ServiceTender> mServiceTender = new EntityList<ServiceTender>();
                    EntityList<SOPayment> mSOPayment = new EntityList<SOPayment>();

                    dateStart = filters.StartDate;
                    dateEnd = filters.getEndDate;

                    TimeSpan taxSpan = new TimeSpan();
                    TimeSpan detailSpan = new TimeSpan();

                    if (mCompanyLocation == null)
                        mCompanyLocation = new EntityList<CompanyLocation>();

                    mCompanyLocation.ReplaceRange(cCompanyLocation.getList(localPM));

                    List<long> invGroupIdList = filters.InvGroupIds;

                    Predicate<CompanyLocation> predicateLocations = delegate (CompanyLocation pData) {
                        return invGroupIdList.Contains(pData.InvGroupId.ToInt64());
                    };

                    var compLocations = mCompanyLocation.FindAll(predicateLocations);

                    var locIds1 = new List<string>();
                    var locIds2 = new List<string>();

                    foreach (CompanyLocation l in compLocations) {
                        locIds1.Add(l.LocationId);
                        locIds2.Add(l.LocationId);
                    }



                    DateTime tableLoadStart = DateTime.Now;
                    progressString = "Loading Data";

                    IEnumerable<DailySalesView> dataSet = null;

                    DateTime fullStart = DateTime.Now;

                    // The connection lives only for this query; the using block disposes it once
                    // the rows have been read.
                    using (SqlConnection db = new SqlConnection(@"Data Source=(localdb)\MSSQLLocalDB;Initial Catalog=Realtime_HO"))
                     {
                        // The base query text comes from Queries.Default.DailySalesQuery; the
                        // requested group ids are joined with commas into an IN list, and the
                        // range is bound through @dateStart and @dateEnd, which Dapper fills from
                        // the anonymous object's properties of the same names.
                        string sql = Queries.Default.DailySalesQuery + " ";
                        sql += "HAVING InvGroup.InvGroupId IN( " + String.Join(",", invGroupIdList)  + ")";
                        sql += "AND ReceiptHeader.ReceiptDateTime BETWEEN @dateStart AND @dateEnd";

                        // Dapper's Query buffers all rows by default, so the result stays readable
                        // after the connection is disposed, and the later Count() calls walk the
                        // buffered rows.
                        dataSet = db.Query<DailySalesView>(sql, new { dateStart, dateEnd });
                    }

                    cDebug.log_Reports("GET DATA WITHOUT IDEABLADE", fullStart);

                    cDebug.log_Reports($"dataSet Row Count: {dataSet.Count()}");

                    mSOPayment.ReplaceRange(cSoPayment.getList(localPM, locIds1, dateStart, dateEnd));
                    mServiceTender.ReplaceRange(cServiceTender.getList(localPM, locIds1, dateStart, dateEnd));

                    cDebug.log_Reports("Daily Sales Load Entities", tableLoadStart);

                    EntityList<InvGroup> invGroups = RetrieveInvGroups(localPM);

                    DateTime customTenderStartMsg = DateTime.Now;
                    EntityList<TenderType> mCustomTenderTypes = new EntityList<TenderType>();
                    mCustomTenderTypes.AddRange(cTenderType.getCustomActive(localPM));

                    mCustomTenderTotals = new List<cDailySalesCustomTender>();
                    cDailySalesCustomTender tenderLoyalty = new cDailySalesCustomTender("Loyalty");
                    mCustomTenderTotals.Add(tenderLoyalty);

                    foreach (TenderType t in mCustomTenderTypes) {
                        cDailySalesCustomTender tender = new cDailySalesCustomTender(t);
                        mCustomTenderTotals.Add(tender);
                    }
                    cDebug.log_Reports("Daily Sales Prep Custom Tender Totals", customTenderStartMsg);

                    count = 0;
                    // Progress total from the query rows plus order payments, order headers and
                    // service tenders; there is no zero-total list in this variant.
                    countTotal = dataSet.Count() + mSOPayment.Count + mSoHeader.Count + mServiceTender.Count;

                    progressString = "Processing Data";

                    DateTime receiptLoopStart = new DateTime();
                    receiptLoopStart = DateTime.Now;

                    // ReceiptDateTime is used directly as a date here, with no check for a missing
                    // value as BuildReport2 makes on its view rows.
                    foreach (DailySalesView r in dataSet) {
                        count++;
                        invGroupId = r.InvGroupId;

                        itemDate = r.ReceiptDateTime.Date;

                        // Receipt buckets are keyed by group id text and receipt number, so
                        // receipts with the same number from two locations of one group share a
                        // bucket.
                        Tuple<string, long> tupleKey = new Tuple<string, long>(invGroupId.ToString(), r.ReceiptNum);
                        cXZdata data = null;

                        if (!resultsDict.ContainsKey(tupleKey)) {
                            resultsDict.Add(tupleKey, new cXZdata(itemDate, invGroupId, r.DisplayName));
                        }
                        data = resultsDict[tupleKey];
                        if (!data.LocationIds.Contains(storeName))
                            data.LocationIds.Add(storeName);

                        {

                            mTaxable = 0;
                            mNonTaxable = 0;
                            mCost = 0;

                            if (r.ReceiptType == 0) {
                                bool noTax = (r.Tax == 0 || r.Tax == null);

                                if (noTax)
                                    mNonTaxable = cConvert.ToDecimal(r.SubTotalAdj);

                                // Same assign-and-subtract rule as in BuildReport2, keeping AR
                                // amounts from earlier rows of the same receipt out of Net and
                                // SalesTotal.
                                data.Net = cConvert.ToDecimal(r.SubTotalAdj) - data.ArChargeTotal;
                                data.TaxSum = r.Tax.ToDecimal();
                                data.SalesTotal = cConvert.ToDecimal(r.Total) - data.ArChargeTotal;
                                DateTime itemTime = DateTime.Now;
                                decimal amt = r.Amount.ToDecimal();
                                if (r.TenderType == "Cash") {
                                    data.CashSum += amt;
                                } else if (r.TenderType == "Credit Card") {
                                    data.ChargeSum += amt;
                                    string cardType = r.OfflineCardType.ToUpperTrim();
                                    // A row with a ChargeId takes its brand from the row's
                                    // CardType; without one the offline card type is used, and
                                    // both are compared after ToUpperTrim.
                                    if (r.ChargeId != null)
                                        cardType = r.CardType.ToUpperTrim();
                                    if (cardType == "VISA") {
                                        data.VisaCount += 1;
                                        data.VisaTotal += amt;
                                    } else if (cardType == "AMEX") {
                                        data.AmexCount += 1;
                                        data.AmexTotal += amt;
                                    } else if ((cardType == "DISC") || (cardType == "DCVR")) {
                                        data.DiscoverCount += 1;
                                        data.DiscoverTotal += amt;
                                    } else if ((cardType == "MC") || (cardType == "M/C")) {
                                        data.MasterCount += 1;
                                        data.MasterTotal += amt;
                                    } else {
                                        data.CreditOtherCount += 1;
                                        data.CreditOtherTotal += amt;
                                    }
                                } else if (r.TenderType == "Debit") {
                                    data.ChargeSum += amt;
                                    data.CreditOtherCount += 1;
                                    data.CreditOtherTotal += amt;
                                } else if (r.TenderType == "Check") {
                                    data.CheckSum += amt;
                                } else if (r.TenderType == "Gift Card") {
                                    data.GiftCardSum += amt;
                                } else if (r.TenderType == "Store Credit") {
                                    data.StoreCreditSum += amt;
                                } else if (r.TenderType == "AR Charge") {
                                    data.ArChargeTotal += amt;
                                    data.SalesTotal -= amt;
                                    data.Net -= amt;
                                } else if (r.TenderType == "Loyalty") {
                                    string tenderType = r.TenderType;
                                    long? tenderId = r.TenderId;
                                    Predicate<cDailySalesCustomTender> customTenderPredicate = delegate (cDailySalesCustomTender pData) {
                                        if (pData.TenderType == tenderType)
                                            return true;
                                        else
                                            return false;
                                    };
                                    cDailySalesCustomTender tender = mCustomTenderTotals.Find(customTenderPredicate);
                                    data.CustomTenderSum += amt;
                                    tender.Amount += amt;
                                    tender.Count += 1;
                                } else {
                                    string tenderType = r.TenderType;
                                    long? tenderId = r.TenderId;
                                    Predicate<cDailySalesCustomTender> customTenderPredicate = delegate (cDailySalesCustomTender pData) {
                                        if (pData.TenderType == tenderType)
                                            return true;
                                        else if ((pData.TenderId > 100) && (pData.TenderId == tenderId))
                                            return true;
                                        else
                                            return false;
                                    };
                                    cDailySalesCustomTender tender = mCustomTenderTotals.Find(customTenderPredicate);
                                    if (tender != null) {
                                        data.CustomTenderSum += amt;
                                        tender.Amount += amt;
                                        tender.Count += 1;
                                    }
                                }
                                taxSpan = taxSpan.Add(DateTime.Now.Subtract(itemTime));
                            } else if (r.ReceiptType == 1) {
                                bool noTax = (r.Tax == 0 || r.Tax == null);
                                DateTime taxStart = DateTime.Now;
                                if (noTax)
                                    mNonTaxable = cConvert.ToDecimal(r.SubTotalAdj);

                                data.Net = cConvert.ToDecimal(r.SubTotalAdj) - data.ArChargeTotal;
                                data.TaxSum = r.Tax.ToDecimal();
                                data.SalesTotal = cConvert.ToDecimal(r.Total) - data.ArChargeTotal;
                                // RefundSum is assigned the receipt total on each row, so repeated
                                // rows of one refund leave it at that total.
                                data.RefundSum = cConvert.ToDecimal(r.Total);

                                DateTime itemTime = DateTime.Now;
                                decimal amt = r.Amount.ToDecimal();
                                if (r.TenderType == "Cash") {
                                    data.CashSum += amt;
                                } else if (r.TenderType == "Credit Card") {
                                    data.ChargeSum += amt;
                                    string cardType = r.OfflineCardType.ToUpperTrim();
                                    if (r.ChargeId != null)
                                        cardType = r.CardType.ToUpperTrim();
                                    if (cardType == "VISA") {
                                        data.VisaCount += 1;
                                        data.VisaTotal += amt;
                                    } else if (cardType == "AMEX") {
                                        data.AmexCount += 1;
                                        data.AmexTotal += amt;
                                    } else if ((cardType == "DISC") || (cardType == "DCVR")) {
                                        data.DiscoverCount += 1;
                                        data.DiscoverTotal += amt;
                                    } else if ((cardType == "MC") || (cardType == "M/C")) {
                                        data.MasterCount += 1;
                                        data.MasterTotal += amt;
                                    } else {
                                        data.CreditOtherCount += 1;
                                        data.CreditOtherTotal += amt;
                                    }
                                } else if (r.TenderType == "Debit") {
                                    data.ChargeSum += amt;
                                    data.CreditOtherCount += 1;
                                    data.CreditOtherTotal += amt;
                                } else if (r.TenderType == "Check") {
                                    data.CheckSum += amt;
                                } else if (r.TenderType == "Gift Card") {
                                    data.GiftCardSum += amt;
                                } else if (r.TenderType == "Store Credit") {
                                    data.StoreCreditSum += amt;
                                } else if (r.TenderType == "AR Charge") {
                                    data.ArChargeTotal += amt;
                                    data.SalesTotal -= amt;
                                    data.Net -= amt;
                                } else if (r.TenderType == "Loyalty") {
                                    string tenderType = r.TenderType;
                                    long? tenderId = r.TenderId;
                                    Predicate<cDailySalesCustomTender> customTenderPredicate = delegate (cDailySalesCustomTender pData) {
                                        if (pData.TenderType == tenderType)
                                            return true;
                                        else
                                            return false;
                                    };
                                    cDailySalesCustomTender tender = mCustomTenderTotals.Find(customTenderPredicate);
                                    data.CustomTenderSum += amt;
                                    tender.Amount += amt;
                                    tender.Count += 1;
                                } else {
                                    string tenderType = r.TenderType;
                                    long? tenderId = r.TenderId;
                                    Predicate<cDailySalesCustomTender> customTenderPredicate = delegate (cDailySalesCustomTender pData) {
                                        if (pData.TenderType == tenderType)
                                            return true;
                                        else if ((pData.TenderId > 100) && (pData.TenderId == tenderId))
                                            return true;
                                        else
                                            return false;
                                    };
                                    cDailySalesCustomTender tender = mCustomTenderTotals.Find(customTenderPredicate);
                                    if (tender != null) {
                                        data.CustomTenderSum += amt;
                                        tender.Amount += amt;
                                        tender.Count += 1;
                                    }
                                }

                                taxSpan = taxSpan.Add(DateTime.Now.Subtract(itemTime));
                            }
                        }
                    }

                    cDebug.log_Reports("Daily Sales Cycle Receipt Details", detailSpan);
                    cDebug.log_Reports("Daily Sales Cycle Receipts", receiptLoopStart);

                    DateTime so_payment_loop_start = new DateTime();
                    so_payment_loop_start = DateTime.Now;

                    #region SO Payments
                    foreach (SOPayment so in mSOPayment) {
                        count++;
                        decimal amt = so.Amount.ToDecimal();
                        // Order payments take the group from their order header, with a missing
                        // group mapped to 0, and the date from the payment itself.
                        invGroupId = so.SOHeader.InvGroupId ?? 0;
                        itemDate = so.PaymentDate.ToDateTime().Date;

                        // Order payments are keyed by group and payment Id. The key names the
                        // source, so a payment Id equal to a receipt number gets its own bucket.
                        Tuple<string, long> tupleKey = new Tuple<string, long>(invGroupId + "|SOPayment", so.Id);
                        cXZdata data = null;

                        if (!resultsDict.ContainsKey(tupleKey)) {
                            resultsDict.Add(tupleKey, new cXZdata(itemDate, invGroupId, so.StoreName));
                        }
                        data = resultsDict[tupleKey];
                        if (!data.LocationIds.Contains(storeName))
                            data.LocationIds.Add(storeName);


                        if (so.TenderType == "Cash") {
                            data.CashSum += amt;
                        } else if (so.TenderType == "Credit Card") {
                            data.ChargeSum += amt;
                            string cardType = so.OfflineCardType.ToUpperTrim();
                            if (so.ReceiptCharges.Count > 0)
                                cardType = so.ReceiptCharges[0].CardType.ToUpperTrim();
                            if (cardType == "VISA") {
                                data.VisaCount += 1;
                                data.VisaTotal += amt;
                            } else if (cardType == "AMEX") {
                                data.AmexCount += 1;
                                data.AmexTotal += amt;
                            } else if ((cardType == "DISC") || (cardType == "DCVR")) {
                                data.DiscoverCount += 1;
                                data.DiscoverTotal += amt;
                            } else if ((cardType == "MC") || (cardType == "M/C")) {
                                data.MasterCount += 1;
                                data.MasterTotal += amt;
                            } else {
                                data.CreditOtherCount += 1;
                                data.CreditOtherTotal += amt;
                            }
                        } else if (so.TenderType == "Debit") {
                            data.ChargeSum += amt;
                            data.CreditOtherCount += 1;
                            data.CreditOtherTotal += amt;
                        } else if (so.TenderType == "Check") {
                            data.CheckSum += amt;
                        } else if (so.TenderType == "Gift Card") {
                            data.GiftCardSum += amt;
                        } else if (so.TenderType == "Store Credit") {
                            data.StoreCreditSum += amt;
                        } else if (so.TenderType == "AR Charge") {
                            data.ArChargeTotal += amt;
                            data.SalesTotal -= amt;
                            data.Net -= amt;
                        } else if (so.TenderType == "Loyalty") {
                            string tenderType = so.TenderType;
                            long? tenderId = so.TenderId;
                            Predicate<cDailySalesCustomTender> customTenderPredicate = delegate (cDailySalesCustomTender pData) {
                                if (pData.TenderType == tenderType)
                                    return true;
                                else
                                    return false;
                            };
                            cDailySalesCustomTender tender = mCustomTenderTotals.Find(customTenderPredicate);
                            data.CustomTenderSum += amt;
                            tender.Amount += amt;
                            tender.Count += 1;
                        } else {
                            string tenderType = so.TenderType;
                            long? tenderId = so.TenderId;
                            Predicate<cDailySalesCustomTender> customTenderPredicate = delegate (cDailySalesCustomTender pData) {
                                if (pData.TenderType == tenderType)
                                    return true;
                                else if ((pData.TenderId > 100) && (pData.TenderId == tenderId))
                                    return true;
                                else
                                    return false;
                            };
                            cDailySalesCustomTender tender = mCustomTenderTotals.Find(customTenderPredicate);
                            if (tender != null) {
                                data.CustomTenderSum += amt;
                                tender.Amount += amt;
                                tender.Count += 1;
                            }

                        }

                        // As in the other builds, every order payment adds its full amount to
                        // SalesTotal, which cancels the AR branch's subtraction for AR payments.
                        data.SalesTotal += amt;

                        decimal subTotal;
                        decimal tax;
                        decimal paymentTotal;
                        decimal taxPortion;
                        decimal changeActual;
                        subTotal = so.SOHeader.SubTotal.ToDecimal();
                        tax = so.SOHeader.Tax.ToDecimal();
                        changeActual = 0;
                        if (tax == 0m)
                            subTotal = so.SOHeader.Total.ToDecimal();
                        try {
                            decimal netPortion = 0m;
                            taxPortion = 0m;
                            EntityList<SOPayment> payments = new EntityList<SOPayment>();
                            // The same order-payment split as in BuildReport and BuildReport2, run
                            // against all payments of this payment's order.
                            payments.ReplaceRange(cSoPayment.getList(localPM, so.SOHeader));
                            foreach (SOPayment payment in payments) {
                                paymentTotal = payment.Amount.ToDecimal();
                                if (paymentTotal < 0) {
                                    if (changeActual <= 0) {
                                        if (payment.Id == so.Id) {
                                            netPortion = paymentTotal;
                                            break;
                                        }
                                    }
                                    if (paymentTotal < changeActual) {
                                        if (payment.Id == so.Id) {
                                            paymentTotal += changeActual;
                                            if (paymentTotal > 0)
                                                changeActual -= paymentTotal;
                                            taxPortion = 0 - changeActual;
                                            if (paymentTotal < 0)
                                                netPortion = paymentTotal;
                                        } else {
                                            if (paymentTotal < 0) {
                                                if (changeActual > 0)
                                                    paymentTotal = paymentTotal + (changeActual);
                                                subTotal -= (paymentTotal);
                                            }
                                        }
                                        changeActual = 0;
                                    } else if (paymentTotal < 0) {
                                        changeActual = changeActual + paymentTotal;
                                        if (payment.Id == so.Id) {
                                            taxPortion = paymentTotal;
                                            break;
                                        }
                                    } else {
                                        if (payment.Id == so.Id) {
                                            taxPortion = paymentTotal;
                                            break;
                                        }
                                    }
                                }

                                if (subTotal <= 0) {
                                    if (payment.Id == so.Id) {
                                        taxPortion = paymentTotal;
                                        changeActual += (paymentTotal);
                                        break;
                                    }
                                }

                                if (paymentTotal > subTotal) {
                                    paymentTotal -= subTotal;
                                    changeActual += (paymentTotal);

                                    if ((payment.Id == so.Id)) {
                                        if ((so.TenderType != "AR Charge"))
                                            netPortion = (subTotal);
                                        if ((paymentTotal > 0)) {
                                            taxPortion = paymentTotal;
                                            if ((so.TenderType == "AR Charge"))
                                                netPortion = (0 - paymentTotal);
                                        }
                                        break;
                                    }
                                    subTotal = 0m;
                                } else if (paymentTotal > 0) {
                                    subTotal -= paymentTotal;
                                    if (payment.Id == so.Id) {
                                        if (so.TenderType != "AR Charge")
                                            netPortion = (paymentTotal);
                                        break;
                                    }
                                } else {
                                    if (payment.Id == so.Id) {
                                        if ((so.TenderType != "AR Charge"))
                                            netPortion = (paymentTotal);
                                        break;
                                    }

                                }

                            }
                            data.Net += (netPortion);
                            data.TaxSum += (taxPortion);
                        } catch (Exception ex) {
                            cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                        }
                    }
                    #endregion
                    cDebug.log_Reports("Daily Sales Cycle So Payments", so_payment_loop_start);


                    DateTime so_header_loop_start = new DateTime();
                    so_header_loop_start = DateTime.Now;
                    #region SO Headers
                    foreach (SOHeader soHeader in mSoHeader) {
                        count++;
                        // Same taxable and non-taxable split of order detail lines as in the other
                        // builds.
                        mSoDetails.ReplaceRange(cSoDetail.getList(localPM, soHeader, QueryStrategy.Normal));

                        if (soHeader.Tax == null || soHeader.Tax == 0.0m) {
                            mNonTaxable = cConvert.ToDecimal(soHeader.SubTotalAdj);
                        } else {
                            foreach (SODetail detail in mSoDetails) {
                                if (detail.Inventory.IsTaxable == true) {
                                    mTaxable += detail.ExtPrice.ToDecimal();
                                } else {
                                    mNonTaxable += detail.ExtPrice.ToDecimal();
                                }
                            }
                        }
                    }
                    #endregion
                    cDebug.log_Reports("Daily Sales Cycle So Headers", so_header_loop_start);

                    DateTime service_tender_loop_start = new DateTime();
                    service_tender_loop_start = DateTime.Now;

                    //Serice Tenders are repeating for each tender, the service header has one tender listed, but if you have
                    //multiple tenders, it pulls multiple tenders, but then mixes up how to process them, thus this has been
                    //modified to status all unprocessed tender id numbers into a list.
                    ArrayList serviceList = new ArrayList();
                    #region Service Tender
                    foreach (ServiceTender serviceTender in mServiceTender) {
                        count++;

                        // Only the first occurrence of each service tender Id is processed; later
                        // occurrences only advance count.
                        bool processed = serviceList.Contains(serviceTender.Id);

                        if (!processed) {
                            serviceList.Add(serviceTender.Id);

                            decimal amt = serviceTender.Amount.ToDecimal();

                            invGroupId = serviceTender.ServiceHeader.InvGroupId ?? 0;
                            itemDate = serviceTender.TimeStamp.ToDateTime().Date;

                            Tuple<string, long> tupleKey = new Tuple<string, long>(invGroupId + "|ServiceTender", serviceTender.Id);
                            cXZdata data = null;


                            if (!resultsDict.ContainsKey(tupleKey)) {
                                resultsDict.Add(tupleKey, new cXZdata(itemDate, invGroupId, serviceTender.ServiceHeader.StoreName));
                            }
                            data = resultsDict[tupleKey];

                            // This loop records only tender sums; Net and SalesTotal change here
                            // only through the AR Charge branch, and service amounts are never
                            // added to SalesTotal or TaxSum.
                            if (serviceTender.TenderType == "Cash") {
                                data.CashSum += amt;
                            } else if (serviceTender.TenderType == "Credit Card") {
                                data.ChargeSum += amt;
                                string cardType = serviceTender.OfflineCardType.ToUpperTrim();
                                if (serviceTender.ReceiptCharges.Count > 0)
                                    cardType = serviceTender.ReceiptCharges[0].CardType.ToUpperTrim();
                                if (cardType == "VISA") {
                                    data.VisaCount += 1;
                                    data.VisaTotal += amt;
                                } else if (cardType == "AMEX") {
                                    data.AmexCount += 1;
                                    data.AmexTotal += amt;
                                } else if ((cardType == "DISC") || (cardType == "DCVR")) {
                                    data.DiscoverCount += 1;
                                    data.DiscoverTotal += amt;
                                } else if ((cardType == "MC") || (cardType == "M/C")) {
                                    data.MasterCount += 1;
                                    data.MasterTotal += amt;
                                } else {
                                    data.CreditOtherCount += 1;
                                    data.CreditOtherTotal += amt;
                                }
                            } else if (serviceTender.TenderType == "Debit") {
                                data.ChargeSum += amt;
                                data.CreditOtherCount += 1;
                                data.CreditOtherTotal += amt;
                            } else if (serviceTender.TenderType == "Check") {
                                data.CheckSum += amt;
                            } else if (serviceTender.TenderType == "Gift Card") {
                                data.GiftCardSum += amt;
                            } else if (serviceTender.TenderType == "Store Credit") {
                                data.StoreCreditSum += amt;
                            } else if (serviceTender.TenderType == "AR Charge") {
                                data.ArChargeTotal += amt;
                                data.SalesTotal -= amt;
                                data.Net -= amt;
                            } else if (serviceTender.TenderType == "Loyalty") {
                                string tenderType = serviceTender.TenderType;
                                long? tenderId = serviceTender.TenderId;
                                Predicate<cDailySalesCustomTender> customTenderPredicate = delegate (cDailySalesCustomTender pData) {
                                    if (pData.TenderType == tenderType)
                                        return true;
                                    else
                                        return false;
                                };
                                cDailySalesCustomTender tender = mCustomTenderTotals.Find(customTenderPredicate);
                                data.CustomTenderSum += amt;
                                tender.Amount += amt;
                                tender.Count += 1;
                            } else {
                                string tenderType = serviceTender.TenderType;
                                long? tenderId = serviceTender.TenderId;

                                Predicate<cDailySalesCustomTender> customTenderPredicate = delegate (cDailySalesCustomTender pData) {
                                    if (pData.TenderType == tenderType)
                                        return true;
                                    else if ((pData.TenderId > 100) && (pData.TenderId == tenderId))
                                        return true;
                                    else
                                        return false;
                                };
                                cDailySalesCustomTender tender = mCustomTenderTotals.Find(customTenderPredicate);
                                if (tender != null) {
                                    data.CustomTenderSum += amt;
                                    tender.Amount += amt;
                                    tender.Count += 1;
                                }
                            }

                        }

                    }
                    #endregion
                    cDebug.log_Reports("Daily Sales Cycle ServiceTenders", service_tender_loop_start);


                    cDebug.log_Reports("Daily Sales BuildReport", startMsg);

                    // Same merge as in BuildReport2: buckets are folded per group and day with
                    // Update, the first bucket for each key becoming the published entry.
                    if (resultsDict.Keys.Count > 0) {
                        Dictionary<Tuple<long, DateTime>, cXZdata> resultsLocations = new Dictionary<Tuple<long, DateTime>, cXZdata>();
                        foreach (cXZdata item in resultsDict.Values) {
                            Tuple<long, DateTime> resultKey = new Tuple<long, DateTime>(item.InvGroupId.Value, item.dateStart);
                            if (!resultsLocations.ContainsKey(resultKey)) {
                                resultsLocations.Add(resultKey, item);
                            } else {
                                resultsLocations[resultKey].Update(item);
                            }
                        }
                        returnList = resultsLocations.Values.ToList();
                        returnData = new cXZdataResult(filters, resultsLocations.Values.ToList());

                    }
                }
            } catch (Exception ex) {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
        }

        /// <summary>
        /// Runs one build on the calling thread and returns when it finishes. BuildReport3 is used
        /// only when both TestSettings.Default.UseAltDailySales and Form1.useLocalDB are true,
        /// otherwise BuildReport2. The statics are reset first, so a build that finds no rows or
        /// fails returns an empty cXZdataResult, never an earlier result.
        /// </summary>
        public static cXZdataResult DailySalesReportAsync(PersistenceManager pPersMgr, cDateRange filters) {

            cXoutZout daily = new cXoutZout();
            returnList = new List<cXZdata>();
            returnData = new cXZdataResult();

            asyncRunning = true;

            if (TestSettings.Default.UseAltDailySales && Form1.useLocalDB)
                daily.BuildReport3(pPersMgr, filters);
            else
                daily.BuildReport2(pPersMgr, filters);

            asyncRunning = false;

            return returnData;
        }

        /// <summary>
        /// Returns the active inventory groups sorted ascending by DisplayName.
        /// </summary>
        private EntityList<InvGroup> RetrieveInvGroups(PersistenceManager pPersMgr) {
            EntityList<InvGroup> fullList = new EntityList<InvGroup>();
            fullList.ReplaceRange(cInvGroup.getActive(pPersMgr));
            fullList.ApplySort("DisplayName", ListSortDirection.Ascending, false);
            return fullList;
        }

        /// <summary>
        /// Gathers one location's receipt headers, receipt tenders and order payments for the
        /// dateStart to dateEnd range into one Entity list, in that order; dateStart and dateEnd
        /// must be set before calling.
        /// </summary>
        private EntityList<Entity> RunReport_processWkst(PersistenceManager pPersMgr, string locationId) {
            EntityList<Entity> preCollection = new EntityList<Entity>();

            preCollection.AddRange(cReceiptHeader.getList(pPersMgr, dateStart, dateEnd, locationId));
            preCollection.AddRange(cReceiptTender.getList(pPersMgr, dateStart, dateEnd, locationId));
            preCollection.AddRange(cSoPayment.getList(pPersMgr, locationId, dateStart, dateEnd));
            return preCollection;
        }

        /// <summary>
        /// Loads receipts of type 2 for locationId and the range with the given strategy and adds
        /// their count, subtotal, tax and total to reportData's cancelled figures.
        /// </summary>
        private void RetrieveCancelledReceipts(QueryStrategy queryStrategy) {

            EntityList<ReceiptHeader> mReceipts = new EntityList<ReceiptHeader>();
            mReceipts.ReplaceRange(cReceiptHeader.getType(locationId, 2, dateStart, dateEnd, queryStrategy));
            foreach (ReceiptHeader r in mReceipts) {
                reportData.CancelledCount += 1;
                reportData.CancelledSubTotal += r.SubTotal.ToDecimal();
                reportData.CancelledTax += r.Tax.ToDecimal();
                reportData.CancelledTotal += cConvert.ToDecimal(r.Total);
            }
        }

        /// <summary>
        /// Accumulates mReceiptHeader into reportDataList buckets by group and day, reporting
        /// progress to cProgressBox on every row. Types 0 and 1 feed Net or RefundSum with their
        /// receipt and return counts, type 2 the cancelled figures and type 3 the void figures.
        /// </summary>
        private void RetrieveSalesTotals() {

            Predicate<cXZdata> DataPredicate = delegate (cXZdata pData) {
                return (pData.InvGroupId == invGroupId) && (pData.dateStart == itemDate);
            };

            foreach (ReceiptHeader receiptHeader in mReceiptHeader) {

                count++;
                cProgressBox.UpdateProgress(count, countTotal, "Processing Data");

                invGroupId = receiptHeader.InvGroupId ?? 0;
                itemDate = receiptHeader.ReceiptDateTime.ToDateTime().Date;

                cXZdata data = reportDataList.Find(DataPredicate);
                if (data == null) {
                    // This overload builds the bucket from the receipt header itself, unlike the
                    // group-and-store-name constructor used elsewhere.
                    data = new cXZdata(itemDate, receiptHeader);
                }

                if ((receiptHeader.ReceiptType == 0) || (receiptHeader.ReceiptType == 1)) {
                    decimal subTotal = cConvert.ToDecimal(receiptHeader.SubTotalAdj);
                    if (receiptHeader.ReceiptType == 1) {
                        data.RefundSum += subTotal;
                        data.ReturnCount += 1;
                    } else if (receiptHeader.ReceiptType == 0) {
                        data.Net += subTotal;
                        data.ReceiptCount += 1;
                    }

                    decimal mCost = 0;

                    data.UnitsSold += mCost;
                    data.TaxSum += (receiptHeader.Tax.ToDecimal());
                    // SalesTotal is recomputed from the bucket's running Net and TaxSum after each
                    // receipt rather than added to, and refunds only go to RefundSum. Example:
                    // sales with subtotals 100 and 50 and tax 8 and 4 give Net 150, TaxSum 12 and
                    // SalesTotal 162.
                    data.SalesTotal = data.Net + data.TaxSum;
                } else if (receiptHeader.ReceiptType == 2) {
                    data.CancelledCount += 1;
                    data.CancelledSubTotal += receiptHeader.SubTotal.ToDecimal();
                    data.CancelledTax += receiptHeader.Tax.ToDecimal();
                    data.CancelledTotal += cConvert.ToDecimal(receiptHeader.Total);
                } else if (receiptHeader.ReceiptType == 3) {
                    data.VoidCount += 1;
                    data.VoidSubTotal += receiptHeader.SubTotal.ToDecimal();
                    data.VoidTax += receiptHeader.Tax.ToDecimal();
                    data.VoidTotal += cConvert.ToDecimal(receiptHeader.Total);
                }

                if (!reportDataList.Contains(data))
                    reportDataList.Add(data);
            }
        }

        /// <summary>
        /// Single-bucket version: replaces mReceiptHeader with the headers for locationId and the
        /// range, adds their count to dataCount, and sums types 0 and 1 into reportData. It uses
        /// SubTotal rather than SubTotalAdj and adds Total to SalesTotal for both types.
        /// </summary>
        private void RetrieveSalesTotals(QueryStrategy queryStrategy) {

            mReceiptHeader = new EntityList<ReceiptHeader>();
            mReceiptHeader.ReplaceRange(cReceiptHeader.getList(locationId, dateStart, dateEnd, queryStrategy));
            dataCount += mReceiptHeader.Count;

            foreach (ReceiptHeader r in mReceiptHeader) {
                decimal subTotal = (r.SubTotal.ToDecimal());
                if (r.ReceiptType == 1) {
                    reportData.RefundSum += subTotal;
                    reportData.ReturnCount += 1;
                } else if (r.ReceiptType == 0) {
                    reportData.Net += subTotal;
                    reportData.ReceiptCount += 1;
                }

                decimal mCost = 0;

                reportData.UnitsSold += mCost;
                reportData.TaxSum += (r.Tax.ToDecimal());
                reportData.SalesTotal += cConvert.ToDecimal(r.Total);
            }
        }

        /// <summary>
        /// Adds tender amounts from mReceiptTender, mSOPayment and mServiceTender into
        /// reportDataList buckets by group and day, updating cProgressBox on every row.
        /// </summary>
        private void RetrieveTenderTotals() {

            Predicate<cXZdata> DataPredicate = delegate (cXZdata pData) {
                return (pData.InvGroupId == invGroupId) && (pData.dateStart == itemDate);
            };

            Predicate<CompanyLocation> predicateLocations = delegate (CompanyLocation pData) {
                return pData.LocationId == locationId2;
            };

            foreach (ReceiptTender receiptTender in mReceiptTender) {

                count++;
                cProgressBox.UpdateProgress(count, countTotal, "Processing Data");

                string storeName = "";
                // A tender tied to a receipt takes group and store name from its header; otherwise
                // its location is looked up in mCompanyLocation. A failure in either lookup is
                // caught and falls back to group 0 with the store name found so far.
                if (receiptTender.ReceiptNum.HasValue) {
                    try {
                        invGroupId = receiptTender.ReceiptHeader.InvGroupId ?? 0;
                        storeName = receiptTender.ReceiptHeader.StoreName;
                    } catch {
                        invGroupId = 0;
                    }
                } else {
                    try {
                        locationId2 = receiptTender.LocationId;
                        CompanyLocation aLocation = mCompanyLocation.Find(predicateLocations);
                        invGroupId = aLocation.InvGroupId ?? 0;
                        storeName = aLocation.StoreName;
                    } catch {
                        invGroupId = 0;
                    }
                }

                // The date still comes from the receipt header, even for tenders that took the
                // location path above.
                itemDate = receiptTender.ReceiptHeader.ReceiptDateTime.ToDateTime().Date;

                cXZdata data = reportDataList.Find(DataPredicate);
                if (data == null) {
                    data = new cXZdata(itemDate, invGroupId, storeName);
                }

                decimal amt = receiptTender.Amount.ToDecimal();

                // Here AR charges are added to Net, then TaxSum is added to Net as well and that
                // sum becomes SalesTotal. Example: Net 100, TaxSum 8 and an AR charge of 50 leave
                // both Net and SalesTotal at 158.
                if (receiptTender.TenderType == "AR Charge") {
                    data.ArChargeTotal += amt;
                    data.Net += amt;
                    data.SalesTotal = data.Net += data.TaxSum;
                } else if (receiptTender.TenderType == "Cash") {
                    data.CashSum += amt;
                } else if (receiptTender.TenderType == "Cash Drop") {
                    data.CashDropSum += amt;
                } else if (receiptTender.TenderType == "Check") {
                    data.CheckSum += amt;
                } else if (receiptTender.TenderType == "Credit Card") {
                    data.ChargeSum += amt;
                    // Charge card types are compared as stored, case-sensitively, against
                    // upper-case codes, while offline card types are compared against mixed-case
                    // names such as Visa and MasterCard.
                    if (receiptTender.ReceiptCharges.Count > 0) {
                        var charge = receiptTender.ReceiptCharges[0];
                        if (charge.CardType == "VISA") {
                            data.VisaCount += 1;
                            data.VisaTotal += amt;
                        } else if (charge.CardType == "MC" || charge.CardType == "M/C") {
                            data.MasterCount += 1;
                            data.MasterTotal += amt;
                        } else if (charge.CardType == "AMEX") {
                            data.AmexCount += 1;
                            data.AmexTotal += amt;
                        } else if (charge.CardType == "DISC" || charge.CardType == "DCVR") {
                            data.DiscoverCount += 1;
                            data.DiscoverTotal += amt;
                        } else {
                            data.CreditOtherCount += 1;
                            data.CreditOtherTotal += amt;
                        }
                    } else {
                        if (receiptTender.OfflineCardType == "Visa") {
                            data.VisaCount += 1;
                            data.VisaTotal += amt;
                        } else if (receiptTender.OfflineCardType == "MasterCard") {
                            data.MasterCount += 1;
                            data.MasterTotal += amt;
                        } else if (receiptTender.OfflineCardType == "Amex") {
                            data.AmexCount += 1;
                            data.AmexTotal += amt;
                        } else if (receiptTender.OfflineCardType == "Discover") {
                            data.DiscoverCount += 1;
                            data.DiscoverTotal += amt;
                        } else {
                            data.CreditOtherCount += 1;
                            data.CreditOtherTotal += amt;
                        }
                    }
                } else if (receiptTender.TenderType == "Gift Card") {
                    data.GiftCardSum += amt;
                } else if (receiptTender.TenderType == "Loyalty") {
                    data.LoyaltySum += amt;
                } else if (receiptTender.TenderType == "Paid In") {
                    data.PaidInSum += amt;
                } else if (receiptTender.TenderType == "Paid Out") {
                    data.PaidOutSum += amt;
                } else if (receiptTender.TenderType == "Store Credit") {
                    data.StoreCreditSum += amt;
                } else {
                    // Any unlisted tender type, custom ones included, is summed into
                    // CustomTenderSum with no per-tender breakdown.
                    data.CustomTenderSum += amt;
                }

                if (!reportDataList.Contains(data))
                    reportDataList.Add(data);
            }

            foreach (SOPayment so in mSOPayment) {
                count++;
                cProgressBox.UpdateProgress(count, countTotal, "Processing Data");

                // Payments on voided orders are skipped entirely; the != true test lets a null
                // IsVoided through as not voided.
                if (so.SOHeader.IsVoided != true) {
                    string storeName = "";
                    invGroupId = so.SOHeader.InvGroupId ?? 0;
                    storeName = so.StoreName;

                    itemDate = so.PaymentDate.ToDateTime().Date;

                    cXZdata data = reportDataList.Find(DataPredicate);

                    if (data == null) {
                        data = new cXZdata(itemDate, invGroupId, storeName);
                    }

                    decimal amt = so.Amount.ToDecimal();

                    data.SalesTotal += amt;

                    decimal subTotal = (so.SOHeader.SubTotal.ToDecimal());
                    decimal tax = (so.SOHeader.Tax.ToDecimal());
                    if (tax == 0m)
                        subTotal = (so.SOHeader.Total.ToDecimal());

                    // SalesTotal first gains the amount and is then recomputed as Net plus TaxSum
                    // once Net includes the payment. Example: an empty bucket with a 30 cash
                    // payment ends with Net 30 and SalesTotal 30.
                    data.Net += amt;
                    data.SalesTotal = data.Net + data.TaxSum;

                    if (so.TenderType == "AR Charge") {
                        data.ArChargeTotal += amt;
                        data.Net += amt;
                        data.SalesTotal = data.Net += data.TaxSum;
                    } else if (so.TenderType == "Cash") {
                        data.CashSum += amt;
                    } else if (so.TenderType == "Cash Drop") {
                        data.CashDropSum += amt;
                    } else if (so.TenderType == "Check") {
                        data.CheckSum += amt;
                    } else if (so.TenderType == "Credit Card") {
                        data.ChargeSum += amt;
                        if (so.ReceiptCharges.Count > 0) {
                            var charge = so.ReceiptCharges[0];
                            if (charge.CardType == "VISA") {
                                data.VisaCount += 1;
                                data.VisaTotal += amt;
                            } else if (charge.CardType == "MC" || charge.CardType == "M/C") {
                                data.MasterCount += 1;
                                data.MasterTotal += amt;
                            } else if (charge.CardType == "AMEX") {
                                data.AmexCount += 1;
                                data.AmexTotal += amt;
                            } else if (charge.CardType == "DISC" || charge.CardType == "DCVR") {
                                data.DiscoverCount += 1;
                                data.DiscoverTotal += amt;
                            } else {
                                data.CreditOtherCount += 1;
                                data.CreditOtherTotal += amt;
                            }
                        } else {
                            if (so.OfflineCardType == "Visa") {
                                data.VisaCount += 1;
                                data.VisaTotal += amt;
                            } else if (so.OfflineCardType == "MasterCard") {
                                data.MasterCount += 1;
                                data.MasterTotal += amt;
                            } else if (so.OfflineCardType == "Amex") {
                                data.AmexCount += 1;
                                data.AmexTotal += amt;
                            } else if (so.OfflineCardType == "Discover") {
                                data.DiscoverCount += 1;
                                data.DiscoverTotal += amt;
                            } else {
                                data.CreditOtherCount += 1;
                                data.CreditOtherTotal += amt;
                            }
                        }
                    } else if (so.TenderType == "Gift Card") {
                        data.GiftCardSum += amt;
                    } else if (so.TenderType == "Loyalty") {
                        data.LoyaltySum += amt;
                    } else if (so.TenderType == "Paid In") {
                        data.PaidInSum += amt;
                    } else if (so.TenderType == "Paid Out") {
                        data.PaidOutSum += amt;
                    } else if (so.TenderType == "Store Credit") {
                        data.StoreCreditSum += amt;
                    } else {
                        data.CustomTenderSum += amt;
                    }

                    if (!reportDataList.Contains(data))
                        reportDataList.Add(data);
                }
            }

            foreach (ServiceTender serviceTender in mServiceTender) {
                count++;
                cProgressBox.UpdateProgress(count, countTotal, "Processing Data");

                string storeName = "";
                // Service tenders with a header take its group and store name; those without fall
                // back to a lookup by location, with group 0 when that fails, as receipt tenders
                // do above.
                if (serviceTender.ServiceHeaderId.HasValue) {
                    try {
                        invGroupId = serviceTender.ServiceHeader.InvGroupId ?? 0;
                        storeName = serviceTender.ServiceHeader.StoreName;
                    } catch {
                        invGroupId = 0;
                    }
                } else {
                    try {
                        locationId2 = serviceTender.LocationId;
                        CompanyLocation aLocation = mCompanyLocation.Find(predicateLocations);
                        invGroupId = aLocation.InvGroupId ?? 0;
                        storeName = aLocation.StoreName;
                    } catch {
                        invGroupId = 0;
                    }
                }

                itemDate = serviceTender.TimeStamp.ToDateTime().Date;

                cXZdata data = reportDataList.Find(DataPredicate);
                if (data == null) {
                    data = new cXZdata(itemDate, invGroupId, storeName);
                }

                decimal amt = serviceTender.Amount.ToDecimal();

                if (serviceTender.TenderType == "AR Charge") {
                    data.ArChargeTotal += amt;
                    data.Net += amt;
                    data.SalesTotal = data.Net += data.TaxSum;
                } else if (serviceTender.TenderType == "Cash") {
                    data.CashSum += amt;
                } else if (serviceTender.TenderType == "Cash Drop") {
                    data.CashDropSum += amt;
                } else if (serviceTender.TenderType == "Check") {
                    data.CheckSum += amt;
                } else if (serviceTender.TenderType == "Credit Card") {
                    data.ChargeSum += amt;
                    if (serviceTender.ReceiptCharges.Count > 0) {
                        var charge = serviceTender.ReceiptCharges[0];
                        if (charge.CardType == "VISA") {
                            data.VisaCount += 1;
                            data.VisaTotal += amt;
                        } else if (charge.CardType == "MC" || charge.CardType == "M/C") {
                            data.MasterCount += 1;
                            data.MasterTotal += amt;
                        } else if (charge.CardType == "AMEX") {
                            data.AmexCount += 1;
                            data.AmexTotal += amt;
                        } else if (charge.CardType == "DISC" || charge.CardType == "DCVR") {
                            data.DiscoverCount += 1;
                            data.DiscoverTotal += amt;
                        } else {
                            data.CreditOtherCount += 1;
                            data.CreditOtherTotal += amt;
                        }
                    } else {
                        if (serviceTender.OfflineCardType == "Visa") {
                            data.VisaCount += 1;
                            data.VisaTotal += amt;
                        } else if (serviceTender.OfflineCardType == "MasterCard") {
                            data.MasterCount += 1;
                            data.MasterTotal += amt;
                        } else if (serviceTender.OfflineCardType == "Amex") {
                            data.AmexCount += 1;
                            data.AmexTotal += amt;
                        } else if (serviceTender.OfflineCardType == "Discover") {
                            data.DiscoverCount += 1;
                            data.DiscoverTotal += amt;
                        } else {
                            data.CreditOtherCount += 1;
                            data.CreditOtherTotal += amt;
                        }
                    }
                } else if (serviceTender.TenderType == "Gift Card") {
                    data.GiftCardSum += amt;
                } else if (serviceTender.TenderType == "Loyalty") {
                    data.LoyaltySum += amt;
                } else if (serviceTender.TenderType == "Paid In") {
                    data.PaidInSum += amt;
                } else if (serviceTender.TenderType == "Paid Out") {
                    data.PaidOutSum += amt;
                } else if (serviceTender.TenderType == "Store Credit") {
                    data.StoreCreditSum += amt;
                } else {
                    data.CustomTenderSum += amt;
                }

                if (!reportDataList.Contains(data))
                    reportDataList.Add(data);
            }
        }

        /// <summary>
        /// Loads receipt tenders for locationId and the range plus the till adjustments from
        /// getWkstDate_tillAdjust, adds their count to dataCount, and sums them into reportData by
        /// tender type; AR charges here change only ArChargeTotal.
        /// </summary>
        private void RetrieveTenderTotals(QueryStrategy queryStrategy) {

            mReceiptTender = new EntityList<ReceiptTender>();
            mReceiptTender.ReplaceRange(cReceiptTender.getWkstDate(locationId, dateStart, dateEnd, queryStrategy));
            mReceiptTender.AddRange(cReceiptTender.getWkstDate_tillAdjust(locationId, dateStart, dateEnd, queryStrategy));
            dataCount += mReceiptTender.Count;

            foreach (ReceiptTender vTender in mReceiptTender) {
                decimal amt = vTender.Amount.ToDecimal();

                if (vTender.TenderType == "AR Charge") {
                    reportData.ArChargeTotal += amt;
                } else if (vTender.TenderType == "Cash") {
                    reportData.CashSum += amt;
                } else if (vTender.TenderType == "Cash Drop") {
                    reportData.CashDropSum += amt;
                } else if (vTender.TenderType == "Check") {
                    reportData.CheckSum += amt;
                } else if (vTender.TenderType == "Credit Card") {
                    reportData.ChargeSum += amt;
                    if (vTender.ReceiptCharges.Count > 0) {
                        var charge = vTender.ReceiptCharges[0];
                        if (charge.CardType == "VISA") {
                            reportData.VisaCount += 1;
                            reportData.VisaTotal += amt;
                        } else if (charge.CardType == "MC" || charge.CardType == "M/C") {
                            reportData.MasterCount += 1;
                            reportData.MasterTotal += amt;
                        } else if (charge.CardType == "AMEX") {
                            reportData.AmexCount += 1;
                            reportData.AmexTotal += amt;
                        } else if (charge.CardType == "DISC" || charge.CardType == "DCVR") {
                            reportData.DiscoverCount += 1;
                            reportData.DiscoverTotal += amt;
                        } else {
                            reportData.CreditOtherCount += 1;
                            reportData.CreditOtherTotal += amt;
                        }
                    } else {
                        if (vTender.OfflineCardType == "Visa") {
                            reportData.VisaCount += 1;
                            reportData.VisaTotal += amt;
                        } else if (vTender.OfflineCardType == "MasterCard") {
                            reportData.MasterCount += 1;
                            reportData.MasterTotal += amt;
                        } else if (vTender.OfflineCardType == "Amex") {
                            reportData.AmexCount += 1;
                            reportData.AmexTotal += amt;
                        } else if (vTender.OfflineCardType == "Discover") {
                            reportData.DiscoverCount += 1;
                            reportData.DiscoverTotal += amt;
                        } else {
                            reportData.CreditOtherCount += 1;
                            reportData.CreditOtherTotal += amt;
                        }
                    }
                } else if (vTender.TenderType == "Gift Card") {
                    reportData.GiftCardSum += amt;
                } else if (vTender.TenderType == "Loyalty") {
                    reportData.LoyaltySum += amt;
                } else if (vTender.TenderType == "Paid In") {
                    reportData.PaidInSum += amt;
                } else if (vTender.TenderType == "Paid Out") {
                    reportData.PaidOutSum += amt;
                } else if (vTender.TenderType == "Store Credit") {
                    reportData.StoreCreditSum += amt;
                } else {
                    // Unlisted tenders also get a cXZdataCustomTender entry per tender type name
                    // in reportData.CustomTender, created from the first row with that name and
                    // then increased by amount and count for every row.
                    reportData.CustomTenderSum += amt;
                    Predicate<cXZdataCustomTender> predicateTender = delegate (cXZdataCustomTender pData) {
                        return pData.TenderType == vTender.TenderType;
                    };
                    cXZdataCustomTender zTender = reportData.CustomTender.Find(predicateTender);
                    if (zTender == null) {
                        zTender = new cXZdataCustomTender(vTender);
                        reportData.CustomTender.Add(zTender);
                    }
                    zTender.Amount += amt;
                    zTender.Count += 1;
                }

            }
        }

        /// <summary>
        /// Counterpart of RetrieveCancelledReceipts for receipt type 3, adding count, subtotal, tax
        /// and total to reportData's void figures.
        /// </summary>
        private void RetrieveVoidedReceipts(QueryStrategy queryStrategy) {

            EntityList<ReceiptHeader> mReceipts = new EntityList<ReceiptHeader>();
            mReceipts.ReplaceRange(cReceiptHeader.getType(locationId, 3, dateStart, dateEnd, queryStrategy));
            foreach (ReceiptHeader r in mReceipts) {
                reportData.VoidCount += 1;
                reportData.VoidSubTotal += r.SubTotal.ToDecimal();
                reportData.VoidTax += r.Tax.ToDecimal();
                reportData.VoidTotal += cConvert.ToDecimal(r.Total);
            }
        }

        /// <summary>
        /// Percentage of rows processed, truncated by integer division: count 45 of countTotal 180
        /// gives 25, and 179 of 180 gives 99. It returns 0 while countTotal is zero, before a build
        /// sets it, and any exception is logged with 0 returned.
        /// </summary>
        public static int getProgressUnit {
            get {
                int val = 0;
                try {
                    if (countTotal > 0) {
                        long val2 = 100 * count / countTotal;
                        val = cConvert.ToInt(val2);
                    } else {
                        val = 0;
                    }

                } catch (Exception ex) {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return val;
            }
        }
    }
}
