/*
 * Builds credit card sales totals per store and calendar day, counting transactions and summing
 * amounts into Visa, MasterCard, Amex, Discover and Other buckets chosen by matching a card type
 * string. Each builder loads rows for the filter's date range and inventory groups. For each row
 * it finds the cEpsTotalData with the same store name and day by a linear search, creating and
 * appending one on first sight, and adds to one bucket. BuildReportData reads receipt charges
 * alone; the other two read daily sales receipts, service order payments and service tenders, in
 * that order, into one list, so rows for the same store and day merge.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Helper_Classes;
using System.Data.SqlClient;
using BackOfficeV1_4.Filters;
using DevExpress.XtraEditors;

namespace BackOfficeV1_4.Reports
{
    /// <summary>
    /// All members are static; the only state kept between calls is the pair of progress counters,
    /// which every caller in the process shares.
    /// </summary>
    public class cEpsTotalReport
    {
        /// <summary>
        /// Numerator of the percentage in getProgressUnit; being static, one value serves every
        /// caller and thread.
        /// </summary>
        private static int count = 0;
        /// <summary>
        /// Denominator of that percentage; the value -1 makes getProgressUnit return 0 without
        /// dividing.
        /// </summary>
        private static int countTotal = 0;

        /// <summary>
        /// Returns count as a truncated integer percentage of countTotal: with count 3 and
        /// countTotal 8, 100 * 3 / 8 is 300 / 8 = 37. Any exception inside is logged at low
        /// severity and the property still returns 0, so callers always get a number.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                int rMessage = 0;
                try
                {
                    // Checked first so the -1 value never reaches the division below.
                    if (countTotal == -1)
                        rMessage = 0;
                    else
                    {
                        // Integer arithmetic multiplies by 100 before dividing so small ratios are
                        // not truncated to 0 (3 / 8 alone would be 0). With countTotal 0 the
                        // division throws DivideByZeroException, which the catch turns into a 0
                        // result.
                        long progressUnit = ((100 * count) / countTotal);
                        // The long is converted to int by way of decimal through the helper
                        // conversions; the value is already whole at this point.
                        rMessage = cConvert.ToInt(Convert.ToDecimal(progressUnit));
                    }
                }
                catch (Exception ex)
                {
                    // The exception is swallowed after logging, so rMessage keeps its initial 0.
                    BackOfficeV1_4.Helper_Classes.cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return rMessage;
            }
        }

        //Use this function when Work stations are offline.
        public static List<cEpsTotalData> BuildReportData(PersistenceManager pPersMgr, cDateRange dataFilters)
        {
            // Works only from ReceiptCharge rows: load all company locations, keep those whose
            // inventory group is in the filter, query charges for those locations in the date
            // range, then fold each charge into a per-store, per-day total. Card types are
            // compared exactly as stored, so only the upper-case codes listed below reach the
            // named buckets.
            EntityList<CompanyLocation> locationList = new EntityList<CompanyLocation>();
            locationList.AddRange(cCompanyLocation.getList(pPersMgr));
            List<long> lstInvGroupId = dataFilters.InvGroupIds;
            // InvGroupId is converted to Int64 so it can be compared with the filter's long ids; a
            // location whose converted id is not in the list is dropped.
            List<CompanyLocation> locList = locationList.FindAll(pData => lstInvGroupId.Contains(cConvert.ToInt64(pData.InvGroupId)));

            // Only the LocationId strings are passed on to the charge query.
            List<string> locationIdList = new List<string>();
            foreach (CompanyLocation locData in locList)
            {
                locationIdList.Add(locData.LocationId);
            }

            EntityList<ReceiptCharge> chargeList = new EntityList<ReceiptCharge>();
            // Charges are limited to the selected locations and to the filter's StartDate through
            // getEndDate range.
            chargeList.AddRange(cReceiptCharge.getList(pPersMgr, locationIdList, dataFilters.StartDate, dataFilters.getEndDate));

            // One entry per distinct store name and day; the list is the method's result.
            List<cEpsTotalData> epsTotalList = new List<cEpsTotalData>();

            foreach (ReceiptCharge receiptChrgData in chargeList)
            {
                string storeName = receiptChrgData.StoreName;
                // .Date drops the time of day, so a charge at 09:15 and one at 17:40 on the same
                // day share one total row for the store.
                DateTime date = cConvert.ToDateTime(receiptChrgData.TimeStamp).Date;
                decimal amt = cConvert.ToDecimal(receiptChrgData.Amount);

                // Matches the entry with the same store name and same calendar day; store names
                // use ordinal, case-sensitive string equality, so "Main" and "MAIN" become
                // separate rows.
                Predicate<cEpsTotalData> matchingTotalDataInList = pData => { if (pData.StoreName == storeName)
                                                                                return pData.Date == date;
                                                                            else
                                                                                return false;
                                                                            };

                // Linear search over the totals built so far, so each charge costs time
                // proportional to the number of store-day entries already present.
                cEpsTotalData totalData = epsTotalList.Find(matchingTotalDataInList);
                //if there is no current epsTotalData object 
                //then create one as it is the 1st instance of epsTransData.
                if (totalData == null)
                {
                    // First charge for this store and day; the new entry starts empty and is
                    // filled by the branch below.
                    totalData = new cEpsTotalData(storeName, date);
                    epsTotalList.Add(totalData);
                }
                // Each charge adds 1 to exactly one count and its amount to the matching sum; the
                // chain is tried top to bottom and the first match wins.
                if (receiptChrgData.CardType == "VISA")
                {
                    ++totalData.VisaCount;
                    totalData.Visa += amt;
                }
                else if (receiptChrgData.CardType == "MC" | receiptChrgData.CardType == "M/C")
                {
                    ++totalData.MasterCardCount;
                    totalData.MasterCard += amt;
                }
                else if (receiptChrgData.CardType == "AMEX")
                {
                    ++totalData.AmexCount;
                    totalData.Amex += amt;
                }
                else if (receiptChrgData.CardType == "DISC" | receiptChrgData.CardType == "DCVR")
                {
                    ++totalData.DiscoverCount;
                    totalData.Discover += amt;
                }
                else
                {
                    // Any other value, including null, empty or a different casing such as "Visa",
                    // lands in Other.
                    ++totalData.OtherCount;
                    totalData.Other += amt;
                }
            }
            // Entries appear in the order each store-day key was first seen in the charge list; no
            // sorting is applied.
            return epsTotalList;
        }

        //Use this function when Work stations are online.
        public static List<cEpsTotalData> BuildReportData2(PersistenceManager pPersMgr, cDateRange dataFilters)
        {
            // Combines three sources into one list: daily sales receipts with a credit card
            // tender, service order payments and service tenders, each limited to the filtered
            // locations and date range. For receipts the brand comes from the first ReceiptCharge
            // when it has a card type, otherwise from the receipt's OfflineCardType; payments and
            // tenders use their first attached ReceiptCharge or their own OfflineCardType. The
            // amount added always comes from the source row, not from the charge.
            DateTime overAllStart = DateTime.Now;
            DateTime overAllEnd = DateTime.Now;

            // Accumulators for time spent in each phase of the receipt loop; they are summed
            // across all receipts and logged once after that loop.
            TimeSpan CreateList = new TimeSpan();
            TimeSpan UpdateOnline = new TimeSpan();
            TimeSpan UpdateOffline = new TimeSpan();
            TimeSpan Filter = new TimeSpan();
            List<cEpsTotalData> epsTotalList = new List<cEpsTotalData>();
            EntityList<CompanyLocation> locationList = new EntityList<CompanyLocation>();
            locationList.AddRange(cCompanyLocation.getList(pPersMgr));
            List<long> lstInvGroupId = dataFilters.InvGroupIds;
            // Same location selection as in BuildReportData: locations whose converted InvGroupId
            // is in the filter.
            List<CompanyLocation> locList = locationList.FindAll(pData => lstInvGroupId.Contains(cConvert.ToInt64(pData.InvGroupId)));

            List<string> locationIdList = new List<string>();
            foreach (CompanyLocation locData in locList)
            {
                locationIdList.Add(locData.LocationId);
            }

            EntityList<_viewDailySalesView> receiptList = new EntityList<_viewDailySalesView>();
            EntityList<SOPayment> soPaymentList = new EntityList<SOPayment>();
            EntityList<ServiceTender> soTenderList = new EntityList<ServiceTender>();
            // Each of the three queries gets its own copy of the location id list rather than
            // sharing locationIdList.
            List<string> loc_EPS = new List<string>();
            loc_EPS.AddRange(locationIdList);

            List<string> loc_soPayment = new List<string>();
            loc_soPayment.AddRange(locationIdList);

            List<string> loc_SrvTender = new List<string>();
            loc_SrvTender.AddRange(locationIdList);

            // All three queries pass the tender type "Credit Card" and the same date range; their
            // results are fully loaded before any totals are built.
            receiptList.AddRange(cviewDailySalesView.getWkstDate_tender(pPersMgr, loc_EPS, dataFilters.StartDate, dataFilters.getEndDate, "Credit Card"));
            soPaymentList.AddRange(cSoPayment.getList(pPersMgr, loc_soPayment, dataFilters.StartDate, dataFilters.getEndDate, "Credit Card"));
            soTenderList.AddRange(cServiceTender.getList(pPersMgr, loc_SrvTender, dataFilters.StartDate, dataFilters.getEndDate, "Credit Card"));

            //<Memo>
            //These variables were declared to be used within the lamda expression
            string storeName = "";
            DateTime date = DateTime.Today;
            decimal amt = 0m;

            // One predicate serves all three loops because it captures the variables storeName and
            // date, not their values: each loop assigns both before calling Find, so the predicate
            // tests against the current row. Moving those assignments after Find would match
            // against the previous row's key.
            Predicate<cEpsTotalData> matchingTotalDataInList = pData => { if (pData.StoreName == storeName)
                                                                            return pData.Date == date;
                                                                        else
                                                                            return false;
                                                                        };
            //</memo>
            overAllEnd = DateTime.Now;
            // Collects every unrecognised card type, one per line and with repeats, so they can be
            // logged together at the end.
            string otherCardTypes = "";

            //Process DailySalesView
            foreach (_viewDailySalesView receiptData in receiptList)
            {
                // Assigning the captured variables here is what retargets matchingTotalDataInList
                // to this receipt.
                storeName = receiptData.StoreName;
                date = cConvert.ToDateTime(receiptData.ReceiptDateTime).Date;
                amt = cConvert.ToDecimal(receiptData.Amount);

                DateTime stCreateList = DateTime.Now;
                cEpsTotalData totalData = epsTotalList.Find(matchingTotalDataInList);
                // Only the Find call is timed into Filter.
                Filter = Filter.Add(DateTime.Now.Subtract(stCreateList));
                //if there is no current epsTotalData object 
                //then create one as it is the 1st instance of epsTransData.
                if (totalData == null)
                {
                    // Time to create and append a new store-day entry is kept separately in
                    // CreateList.
                    DateTime stPUpdateList = DateTime.Now;
                    totalData = new cEpsTotalData(storeName, date);
                    epsTotalList.Add(totalData);
                    CreateList = CreateList.Add(DateTime.Now.Subtract(stPUpdateList));
                }

                //1st Parameter the Filter Receipt Number in order to fetch Charges;
                //If there is a charge it means that the transaction contains credit card charge.
                IEnumerable<ReceiptCharge> receiptCharges = cReceiptCharge.getChargeByReceipt(pPersMgr, receiptData.LocationId, receiptData.ReceiptNum);
                // A receipt with at least one charge takes the charge path; a receipt with none
                // has its brand decided by its OfflineCardType.
                if (receiptCharges.Count() > 0)
                {
                    // Only the first charge is consulted, so a receipt with several charges is
                    // counted once, under the first charge's card type, with the receipt's full
                    // amount.
                    ReceiptCharge receiptCharge = (ReceiptCharge)receiptCharges.First();
                    // A charge whose CardType is null or empty does not decide the brand; control
                    // falls to the receipt's OfflineCardType below.
                    if (receiptCharge.CardType != null && receiptCharge.CardType != string.Empty)
                    {
                        DateTime stFilter = DateTime.Now;
                        // The comparisons below use ct, the card type after cString.ToUpperTrim,
                        // not the raw field.
                        string ct = cString.ToUpperTrim(receiptCharge.CardType);
                        if (ct == "VISA" || ct == "Visa")
                        {
                            ++totalData.VisaCount;
                            totalData.Visa += amt;
                        }
                        else if (ct == "MC" || ct == "M/C" || ct == "MasterCard" || ct == "MASTERCARD")
                        {
                            ++totalData.MasterCardCount;
                            totalData.MasterCard += amt;
                        }
                        else if (ct == "AMEX" || ct == "Amex")
                        {
                            ++totalData.AmexCount;
                            totalData.Amex += amt;
                        }
                        else if (ct == "DISC" || ct == "DCVR" || ct == "Discover" || ct == "DISCOVER")
                        {
                            ++totalData.DiscoverCount;
                            totalData.Discover += amt;
                        }
                        else
                        {
                            // The newline goes before each added type except the first, so the
                            // list has no leading blank line; adding "XYZ" then "ABC" gives "XYZ",
                            // a newline, "ABC".
                            if (otherCardTypes != "")
                                otherCardTypes += Environment.NewLine;
                            otherCardTypes += ct;
                            ++totalData.OtherCount;
                            totalData.Other += amt;
                        }
                        // Time for receipts decided by a charge's card type goes to UpdateOnline.
                        UpdateOnline = UpdateOnline.Add(DateTime.Now.Subtract(stFilter));
                    }
                    else
                    {
                        DateTime stUpdateOnline = DateTime.Now;
                        // Falls back to the card type stored on the receipt itself when the charge
                        // carries none; its time is added to UpdateOffline, the same bucket used
                        // for receipts without any charge.
                        string ct = cString.ToUpperTrim(receiptData.OfflineCardType);
                        if (ct == "VISA")
                        {
                            ++totalData.VisaCount;
                            totalData.Visa += amt;
                        }
                        else if (ct == "MC" || ct == "M/C" || ct == "MasterCard" || ct == "MASTERCARD")
                        {
                            ++totalData.MasterCardCount;
                            totalData.MasterCard += amt;
                        }
                        else if (ct == "AMEX")
                        {
                            ++totalData.AmexCount;
                            totalData.Amex += amt;
                        }
                        else if (ct == "DISC" || ct == "DCVR" || ct == "Discover" || ct == "DISCOVER")
                        {
                            ++totalData.DiscoverCount;
                            totalData.Discover += amt;
                        }
                        else
                        {
                            if (otherCardTypes != "")
                                otherCardTypes += Environment.NewLine;
                            otherCardTypes += ct;
                            ++totalData.OtherCount;
                            totalData.Other += amt;
                        }
                        UpdateOffline = UpdateOffline.Add(DateTime.Now.Subtract(stUpdateOnline));
                    }
                }
                else
                {
                    // No charge exists for this receipt, so the brand comes only from its
                    // OfflineCardType.
                    DateTime stUpdateOffline = DateTime.Now;
                    string ct = cString.ToUpperTrim(receiptData.OfflineCardType);
                    if (ct == "VISA")
                    {
                        ++totalData.VisaCount;
                        totalData.Visa += amt;
                    }
                    else if (ct == "MC" || ct == "M/C" || ct == "MasterCard" || ct == "MASTERCARD")
                    {
                        ++totalData.MasterCardCount;
                        totalData.MasterCard += amt;
                    }
                    else if (ct == "AMEX")
                    {
                        ++totalData.AmexCount;
                        totalData.Amex += amt;
                    }
                    else if (ct == "DISC" || ct == "DCVR" || ct == "Discover" || ct == "DISCOVER")
                    {
                        ++totalData.DiscoverCount;
                        totalData.Discover += amt;
                    }
                    else
                    {
                        if (otherCardTypes != "")
                            otherCardTypes += Environment.NewLine;
                        otherCardTypes += ct;
                        ++totalData.OtherCount;
                        totalData.Other += amt;
                    }
                    UpdateOffline = UpdateOffline.Add(DateTime.Now.Subtract(stUpdateOffline));
                }
            }

            // These phase timings cover the receipt loop only; the payment and tender loops below
            // are not timed.
            cDebug.log_Reports("EPS Filter", Filter);
            cDebug.log_Reports("EPS Create List", CreateList);
            cDebug.log_Reports("EPS Update Online", UpdateOnline);
            cDebug.log_Reports("EPS Update Offline", UpdateOffline);
            // Unlike the calls above, this passes overAllEnd, the moment taken after the three
            // queries and the predicate setup, rather than an accumulated TimeSpan.
            cDebug.log_Reports("EPS Process Tenders", overAllEnd);

            //Process SOPayment
            foreach (SOPayment soPaymentData in soPaymentList)
            {
                // Payments join the same list, so a payment for a store and day already seen among
                // receipts adds to that entry rather than creating a new one.
                storeName = soPaymentData.StoreName;
                date = cConvert.ToDateTime(soPaymentData.PaymentDate).Date;
                amt = cConvert.ToDecimal(soPaymentData.Amount);

                cEpsTotalData totalData = epsTotalList.Find(matchingTotalDataInList);
                //if there is no current epsTotalData object 
                //then create one as it is the 1st instance of epsTransData.
                if (totalData == null)
                {
                    totalData = new cEpsTotalData(storeName, date);
                    epsTotalList.Add(totalData);
                }

                //Get Card Type from ReceiptCharge
                if (soPaymentData.ReceiptCharges.Count > 0)
                {
                    // The first attached ReceiptCharge decides the brand; its CardType is compared
                    // raw and case-sensitively, so null, empty or unlisted values go to Other
                    // without being added to otherCardTypes.
                    if (((ReceiptCharge)soPaymentData.ReceiptCharges[0]).CardType == "VISA")
                    {
                        ++totalData.VisaCount;
                        totalData.Visa += amt;
                    }
                    else if (((ReceiptCharge)soPaymentData.ReceiptCharges[0]).CardType == "MC" | ((ReceiptCharge)soPaymentData.ReceiptCharges[0]).CardType == "M/C")
                    {
                        ++totalData.MasterCardCount;
                        totalData.MasterCard += amt;
                    }
                    else if (((ReceiptCharge)soPaymentData.ReceiptCharges[0]).CardType == "AMEX")
                    {
                        ++totalData.AmexCount;
                        totalData.Amex += amt;
                    }
                    else if (((ReceiptCharge)soPaymentData.ReceiptCharges[0]).CardType == "DISC" | ((ReceiptCharge)soPaymentData.ReceiptCharges[0]).CardType == "DCVR")
                    {
                        ++totalData.DiscoverCount;
                        totalData.Discover += amt;
                    }
                    else
                    {
                        ++totalData.OtherCount;
                        totalData.Other += amt;
                    }
                }
                else //If no ReceiptCharge detected get Card Type from OfflineCardType
                {
                    // Without charges the payment's own OfflineCardType is used; this chain also
                    // accepts "MasterCard", "MASTERCARD", "Discover" and "DISCOVER", all compared
                    // exactly.
                    if ((soPaymentData.OfflineCardType == "VISA"))
                    {
                        ++totalData.VisaCount;
                        totalData.Visa += amt;
                    }
                    else if (soPaymentData.OfflineCardType == "MC" || soPaymentData.OfflineCardType == "M/C" || soPaymentData.OfflineCardType == "MasterCard" || soPaymentData.OfflineCardType == "MASTERCARD")
                    {
                        ++totalData.MasterCardCount;
                        totalData.MasterCard += amt;
                    }
                    else if ((soPaymentData.OfflineCardType == "AMEX"))
                    {
                        ++totalData.AmexCount;
                        totalData.Amex += amt;
                    }
                    else if ((soPaymentData.OfflineCardType == "DISC" || soPaymentData.OfflineCardType == "DCVR" || soPaymentData.OfflineCardType == "Discover" || soPaymentData.OfflineCardType == "DISCOVER"))
                    {
                        ++totalData.DiscoverCount;
                        totalData.Discover += amt;
                    }
                    else
                    {
                        // Unmatched offline types are recorded for the final log; a null type
                        // appends an empty string but still counts as Other.
                        if (otherCardTypes != "")
                            otherCardTypes += Environment.NewLine;
                        otherCardTypes += soPaymentData.OfflineCardType;
                        ++totalData.OtherCount;
                        totalData.Other += amt;
                    }
                }
            }

            //Process ServiceOrderSummary
            foreach (ServiceTender ServiceOrderSummary in soTenderList)
            {
                // A tender's store name comes through its ServiceHeader, and its day from the
                // tender's own TimeStamp.
                storeName = ((ServiceTender)ServiceOrderSummary).ServiceHeader.StoreName;
                date = cConvert.ToDateTime(((ServiceTender)ServiceOrderSummary).TimeStamp).Date;
                amt = cConvert.ToDecimal(((ServiceTender)ServiceOrderSummary).Amount);

                // Shares the list and predicate with the two loops above, so tenders merge into
                // existing store-day entries.
                cEpsTotalData totalData = epsTotalList.Find(matchingTotalDataInList);
                //if there is no current epsTotalData object 
                //then create one as it is the 1st instance of epsTransData.
                if (totalData == null)
                {
                    totalData = new cEpsTotalData(storeName, date);
                    epsTotalList.Add(totalData);
                }

                //Get Card Type from ReceiptCharge
                if (((ServiceTender)ServiceOrderSummary).ReceiptCharges.Count > 0)
                {
                    // Same selection as for payments: the first ReceiptCharge's raw CardType, with
                    // the tender's offline card type used only when no charge is attached.
                    if (((ReceiptCharge)((ServiceTender)ServiceOrderSummary).ReceiptCharges[0]).CardType == "VISA")
                    {
                        ++totalData.VisaCount;
                        totalData.Visa += amt;
                    }
                    else if (((ReceiptCharge)((ServiceTender)ServiceOrderSummary).ReceiptCharges[0]).CardType == "MC" | ((ReceiptCharge)((ServiceTender)ServiceOrderSummary).ReceiptCharges[0]).CardType == "M/C")
                    {
                        ++totalData.MasterCardCount;
                        totalData.MasterCard += amt;
                    }
                    else if (((ReceiptCharge)((ServiceTender)ServiceOrderSummary).ReceiptCharges[0]).CardType == "AMEX")
                    {
                        ++totalData.AmexCount;
                        totalData.Amex += amt;
                    }
                    else if (((ReceiptCharge)((ServiceTender)ServiceOrderSummary).ReceiptCharges[0]).CardType == "DISC" | ((ReceiptCharge)((ServiceTender)ServiceOrderSummary).ReceiptCharges[0]).CardType == "DCVR")
                    {
                        ++totalData.DiscoverCount;
                        totalData.Discover += amt;
                    }
                    else
                    {
                        ++totalData.OtherCount;
                        totalData.Other += amt;
                    }
                }
                else //If no ReceiptCharge detected get Card Type from OfflineCardType
                {
                    // Offline types are compared exactly; a lower-case "visa", for instance, falls
                    // through to Other and is recorded in otherCardTypes.
                    if ((((ServiceTender)ServiceOrderSummary).OfflineCardType == "VISA"))
                    {
                        ++totalData.VisaCount;
                        totalData.Visa += amt;
                    }
                    else if(((ServiceTender) ServiceOrderSummary).OfflineCardType == "MC" || ((ServiceTender) ServiceOrderSummary).OfflineCardType == "M/C" || ((ServiceTender) ServiceOrderSummary).OfflineCardType == "MasterCard" || ((ServiceTender) ServiceOrderSummary).OfflineCardType == "MASTERCARD")
                    {
                        ++totalData.MasterCardCount;
                        totalData.MasterCard += amt;
                    }
                    else if ((((ServiceTender)ServiceOrderSummary).OfflineCardType == "AMEX"))
                    {
                        ++totalData.AmexCount;
                        totalData.Amex += amt;
                    }
                    else if ((((ServiceTender)ServiceOrderSummary).OfflineCardType == "DISC" || ((ServiceTender)ServiceOrderSummary).OfflineCardType == "DCVR" || ((ServiceTender) ServiceOrderSummary).OfflineCardType == "Discover" || ((ServiceTender) ServiceOrderSummary).OfflineCardType == "DISCOVER"))
                    {
                        ++totalData.DiscoverCount;
                        totalData.Discover += amt;
                    }
                    else
                    {
                        if (otherCardTypes != "")
                            otherCardTypes += Environment.NewLine;
                        otherCardTypes += ((ServiceTender)ServiceOrderSummary).OfflineCardType;
                        ++totalData.OtherCount;
                        totalData.Other += amt;
                    }
                }
            }

            // Logged only when at least one unmatched type was seen, headed by a title line.
            if (otherCardTypes != "")
            {
                otherCardTypes = "Other Card Types" + Environment.NewLine + otherCardTypes;
                cDebug.log(true, otherCardTypes);
            }

            // Reports total elapsed time from overAllStart, taken on entry.
            cDebug.log_General("EPS Total Report Processing", overAllStart);
            // Entries are in first-seen order: keys from receipts first, then any new keys from
            // payments, then from tenders.
            return epsTotalList;
        }
        
        /// <summary>
        /// Same three-source merge as BuildReportData2 but without a PersistenceManager: the
        /// queries take the inventory group ids directly, and each row already carries DisplayName,
        /// CardType and OfflineCardType, so no per-receipt charge lookup is made. Entries are keyed
        /// by DisplayName and day. Only the short codes VISA, MC, M/C, AMEX, DISC and DCVR map to
        /// named brands here.
        /// </summary>
        public static List<cEpsTotalData> BuildReportData2Alt(cDateRange dataFilters)
        {
            DateTime overAllStart = DateTime.Now;

            TimeSpan time_CreateList = new TimeSpan();
            TimeSpan time_UpdateOnline = new TimeSpan();
            TimeSpan time_UpdateOffline = new TimeSpan();
            TimeSpan time_Filter = new TimeSpan();

            var epsTotalList = new List<cEpsTotalData>();

            // Passed straight to the queries, which take the place of the location filtering the
            // other builders perform themselves.
            var lstInvGroupId = dataFilters.InvGroupIds;

            var receiptDataList = cviewDailySalesView.getWkstDate_tender(lstInvGroupId, dataFilters.StartDate, dataFilters.getEndDate, "Credit Card");
            var soPaymentDataList = cSoPayment.getList(lstInvGroupId, dataFilters.StartDate,
                dataFilters.getEndDate, "Credit Card");
            var serviceOrderSummaryList = cServiceTender.getList(lstInvGroupId, dataFilters.StartDate,
                dataFilters.getEndDate, "Credit Card");

            // Marks the end of the three queries; passed as-is to the "EPS Process Tenders" log
            // entry below.
            DateTime endTime_Tenders = DateTime.Now;

            //Process DailySalesView
            {
                foreach (var receiptData in receiptDataList)
                {
                    // variables to be used within the lamda expression
                    string storeName = receiptData.DisplayName;
                    // The lambda below is declared inside the loop and captures this iteration's
                    // own storeName and date, so no shared variables need reassigning.
                    DateTime date = cConvert.ToDateTime(receiptData.ReceiptDateTime).Date;
                    decimal amt = cConvert.ToDecimal(receiptData.Amount);

                    DateTime beginCreateList = DateTime.Now;
                    // Match requires the same DisplayName and the same day; a linear search as in
                    // the other builders.
                    cEpsTotalData totalData =
                        epsTotalList.Find(cData => cData.StoreName == storeName && cData.Date == date);
                    time_Filter = time_Filter.Add(DateTime.Now.Subtract(beginCreateList));
                    if (totalData == null)
                    {
                        DateTime beginPopList = DateTime.Now;
                        totalData = new cEpsTotalData(storeName, date);
                        epsTotalList.Add(totalData);
                        time_CreateList = time_CreateList.Add(DateTime.Now.Subtract(beginPopList));
                    }

                    // A non-empty CardType on the row decides the brand; null or empty falls to
                    // OfflineCardType. Both are passed through cString.ToUpperTrim before
                    // comparison.
                    if (receiptData.CardType != null && receiptData.CardType != string.Empty)
                    {
                        DateTime beginOnline = DateTime.Now;
                        string ct = cString.ToUpperTrim(receiptData.CardType);
                        if (ct == "VISA")
                        {
                            ++totalData.VisaCount;
                            totalData.Visa += amt;
                        }
                        else if (ct == "MC" || ct == "M/C")
                        {
                            ++totalData.MasterCardCount;
                            totalData.MasterCard += amt;
                        }
                        else if (ct == "AMEX")
                        {
                            ++totalData.AmexCount;
                            totalData.Amex += amt;
                        }
                        else if (ct == "DISC" || ct == "DCVR")
                        {
                            ++totalData.DiscoverCount;
                            totalData.Discover += amt;
                        }
                        else
                        {
                            ++totalData.OtherCount;
                            totalData.Other += amt;
                        }
                        time_UpdateOnline = time_UpdateOnline.Add(DateTime.Now.Subtract(beginOnline));
                    }
                    else
                    {
                        // Mirrors the branch above with the same codes and the same five buckets.
                        DateTime beginOffline = DateTime.Now;
                        var ct = cString.ToUpperTrim(receiptData.OfflineCardType);
                        if (ct == "VISA")
                        {
                            ++totalData.VisaCount;
                            totalData.Visa += amt;
                        }
                        else if (ct == "MC" || ct == "M/C")
                        {
                            ++totalData.MasterCardCount;
                            totalData.MasterCard += amt;
                        }
                        else if (ct == "AMEX")
                        {
                            ++totalData.AmexCount;
                            totalData.Amex += amt;
                        }
                        else if (ct == "DISC" || ct == "DCVR")
                        {
                            ++totalData.DiscoverCount;
                            totalData.Discover += amt;
                        }
                        else
                        {
                            ++totalData.OtherCount;
                            totalData.Other += amt;
                        }
                        time_UpdateOffline = time_UpdateOffline.Add(DateTime.Now.Subtract(beginOffline));
                    }
                }
            }

            // Timings logged here cover only the receipt loop.
            cDebug.log_Reports("EPS Filter", time_Filter);
            cDebug.log_Reports("EPS Create List", time_CreateList);
            cDebug.log_Reports("EPS Update Online", time_UpdateOnline);
            cDebug.log_Reports("EPS Update Offline", time_UpdateOffline);

            cDebug.log_Reports("EPS Process Tenders", endTime_Tenders);

            //Process SOPayment
            {
                // Payments merge into the same store-day entries as receipts.
                foreach (var soPaymentData1 in soPaymentDataList)
                {
                    string storeName = soPaymentData1.DisplayName;
                    DateTime date = cConvert.ToDateTime(soPaymentData1.PaymentDate).Date;
                    decimal amt = cConvert.ToDecimal(soPaymentData1.Amount);

                    cEpsTotalData totalData = epsTotalList.Find(cData => cData.StoreName == storeName && cData.Date == date);
                    if (totalData == null)
                    { 
                        totalData = new cEpsTotalData(storeName, date);
                        epsTotalList.Add(totalData);
                    }

                    // Only a null CardType selects the offline branch; an empty string stays here
                    // and, matching no code, counts as Other. Values are compared without
                    // ToUpperTrim.
                    if (soPaymentData1.CardType != null)
                    {
                        if (soPaymentData1.CardType == "VISA")
                        {
                            ++totalData.VisaCount;
                            totalData.Visa += amt;
                        }
                        else if (soPaymentData1.CardType == "MC" || soPaymentData1.CardType == "M/C")
                        {
                            ++totalData.MasterCardCount;
                            totalData.MasterCard += amt;
                        }
                        else if (soPaymentData1.CardType == "AMEX")
                        {
                            ++totalData.AmexCount;
                            totalData.Amex += amt;
                        }
                        else if (soPaymentData1.CardType == "DISC" || soPaymentData1.CardType == "DCVR")
                        {
                            ++totalData.DiscoverCount;
                            totalData.Discover += amt;
                        }
                        else
                        {
                            ++totalData.OtherCount;
                            totalData.Other += amt;
                        }
                    }
                    else //If no ReceiptCharge detected get Card Type from OfflineCardType
                    {
                        // Offline codes are compared exactly as stored.
                        if ((soPaymentData1.OfflineCardType == "VISA"))
                        {
                            ++totalData.VisaCount;
                            totalData.Visa += amt;
                        }
                        else if (soPaymentData1.OfflineCardType == "MC" || soPaymentData1.OfflineCardType == "M/C")
                        {
                            ++totalData.MasterCardCount;
                            totalData.MasterCard += amt;
                        }
                        else if ((soPaymentData1.OfflineCardType == "AMEX"))
                        {
                            ++totalData.AmexCount;
                            totalData.Amex += amt;
                        }
                        else if ((soPaymentData1.OfflineCardType == "DISC" ||
                                  soPaymentData1.OfflineCardType == "DCVR"))
                        {
                            ++totalData.DiscoverCount;
                            totalData.Discover += amt;
                        }
                        else
                        {
                            ++totalData.OtherCount;
                            totalData.Other += amt;
                        }
                    }
                }
            }

            //Process ServiceOrderSummary
            {
                foreach (var ServiceOrderSummary in serviceOrderSummaryList)
                {
                    // Every element is cast to ServiceOrderSummaryView before use; an element of
                    // another type would throw InvalidCastException.
                    string storeName = ((ServiceOrderSummaryView) ServiceOrderSummary).DisplayName;
                    DateTime date = cConvert.ToDateTime(((ServiceOrderSummaryView) ServiceOrderSummary).TimeStamp).Date;
                    decimal amt = cConvert.ToDecimal(((ServiceOrderSummaryView) ServiceOrderSummary).Amount);

                    cEpsTotalData totalData = epsTotalList.Find(cData => cData.StoreName == storeName && cData.Date == date);
                    //if there is no current epsTotalData object 
                    //then create one as it is the 1st instance of epsTransData.
                    if (totalData == null)
                    {
                        totalData = new cEpsTotalData(storeName, date);
                        epsTotalList.Add(totalData);
                    }

                    // Same rule as for payments: a null CardType uses OfflineCardType, and
                    // anything else, empty included, is matched raw.
                    if (((ServiceOrderSummaryView) ServiceOrderSummary).CardType != null)
                    {
                        if (((ServiceOrderSummaryView) ServiceOrderSummary).CardType == "VISA")
                        {
                            ++totalData.VisaCount;
                            totalData.Visa += amt;
                        }
                        else if (((ServiceOrderSummaryView) ServiceOrderSummary).CardType == "MC" ||
                                 ((ServiceOrderSummaryView) ServiceOrderSummary).CardType == "M/C")
                        {
                            ++totalData.MasterCardCount;
                            totalData.MasterCard += amt;
                        }
                        else if (((ServiceOrderSummaryView) ServiceOrderSummary).CardType == "AMEX")
                        {
                            ++totalData.AmexCount;
                            totalData.Amex += amt;
                        }
                        else if (((ServiceOrderSummaryView) ServiceOrderSummary).CardType == "DISC" ||
                                 ((ServiceOrderSummaryView) ServiceOrderSummary).CardType == "DCVR")
                        {
                            ++totalData.DiscoverCount;
                            totalData.Discover += amt;
                        }
                        else
                        {
                            ++totalData.OtherCount;
                            totalData.Other += amt;
                        }
                    }
                    else //If no ReceiptCharge detected get Card Type from OfflineCardType
                    {
                        if ((((ServiceOrderSummaryView) ServiceOrderSummary).OfflineCardType == "VISA"))
                        {
                            ++totalData.VisaCount;
                            totalData.Visa += amt;
                        }
                        else if (((ServiceOrderSummaryView) ServiceOrderSummary).OfflineCardType == "MC" ||
                                 ((ServiceOrderSummaryView) ServiceOrderSummary).OfflineCardType == "M/C")
                        {
                            ++totalData.MasterCardCount;
                            totalData.MasterCard += amt;
                        }
                        else if ((((ServiceOrderSummaryView) ServiceOrderSummary).OfflineCardType == "AMEX"))
                        {
                            ++totalData.AmexCount;
                            totalData.Amex += amt;
                        }
                        else if ((((ServiceOrderSummaryView) ServiceOrderSummary).OfflineCardType == "DISC" ||
                                  ((ServiceOrderSummaryView) ServiceOrderSummary).OfflineCardType == "DCVR"))
                        {
                            ++totalData.DiscoverCount;
                            totalData.Discover += amt;
                        }
                        else
                        {
                            ++totalData.OtherCount;
                            totalData.Other += amt;
                        }
                    }
                }
            }

            // Total time since overAllStart; unlike BuildReportData2, no list of unmatched card
            // types is logged.
            cDebug.log_General("EPS Total Report Processing", overAllStart);
            return epsTotalList;
        }
    }
}
