/*
 * Builds daily sales rows per inventory group, each holding current-year and prior-year totals for
 * sale count, tax and each tender or card brand. Progress is reported through static fields.
 * RunReport first creates one cWeeklySalesData per group and month-day key across the range. It
 * then loads current-year and prior-year receipts, adds count and tax once per receipt, and adds
 * each row's amount by tender type and card brand, looking up the receipt charge when the offline
 * card type names no brand. RunReportAlt does the same work from DailySalesView rows without a
 * persistence manager, keys rows by date and group, and reads the card type from the row. Both
 * sort the rows by date before returning them. Because count, countTotal and progressString are
 * static, concurrent runs share one progress state.
 */
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace BackOfficeV1_4.Reports
{
    public class cWeeklySalesReport
    {
        /// <summary>
        /// Set to the name of the current phase so a caller can display it alongside
        /// getProgressUnit.
        /// </summary>
        public static string progressString;

        /// <summary>
        /// Progress counters shared by every run. Each phase resets count and sets a new
        /// countTotal.
        /// </summary>
        private static int count = 0;
        private static int countTotal = 0;
        /// <summary>
        /// Returns the percentage 100 * count / countTotal using integer division. For example,
        /// count 3 and countTotal 8 give 300 / 8 = 37. A zero total yields 0, and any exception is
        /// logged at low severity and also yields 0.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                int units = 0;
                try
                {
                    if (countTotal > 0)
                    {
                        long count100 = 100 * count / countTotal;
                        units = cConvert.ToInt(count100);
                    }
                    else
                    {
                        units = 0;
                    }
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return units;
            }
        }

        public static List<cWeeklySalesData> RunReport(IdeaBlade.Persistence.PersistenceManager pPersMgr, cDateRange dataFilters)
        {
            DateTime startTime = DateTime.Now;

            count = 0;
            countTotal = 4; // start at 4 to weight the loop where it requires more steps
            progressString = "Loading Data";

            // key = <InvGroupId, week#>
            Dictionary<Tuple<long, int>, cWeeklySalesData> weeklySalesDic = new Dictionary<Tuple<long, int>, cWeeklySalesData>();

            DateTime StartDate = dataFilters.StartDate;
            DateTime EndDate = dataFilters.getEndDate;

            List<long> InvGroupIds = dataFilters.InvGroupIds;
            // During pass 1, progress counts inventory groups.
            countTotal = InvGroupIds.Count;
            count = 0;

            foreach (long InvGroupId in InvGroupIds)
            {
                // Grab Data, create keys based on the date range
                // key = <InvGroupId, week#>
                for (DateTime date=StartDate; date <= EndDate; date = date.AddDays(1))
                {
                    // The key is month and day, not a week number, so each calendar day of a year
                    // gets its own key. Only the first date that reaches a key gets a row, and
                    // later dates with the same key add into that row.
                    int weekNum = date.Date.Month * 100 + date.Date.Day;

                    // For example, a range from Dec 30 to Jan 2 gives the keys 1230, 1231, 101 and
                    // 102 for each group, since 12 * 100 + 30 = 1230.
                    Tuple<long, int> key = new Tuple<long, int>(InvGroupId, weekNum);
                    if (!weeklySalesDic.ContainsKey(key))
                    {
                        // The row is created with the date that first reached the key, and that
                        // date later drives the sort.
                        weeklySalesDic.Add(key, new cWeeklySalesData(pPersMgr, date, InvGroupId));
                    }
                }

                count++;
            }

            // Pass 2 : Accumulate sales data for each day
            count = 0;
            progressString = "Getting CY Receipts";
            // The prior-year query uses the same range moved back one year. AddYears(-1) maps Feb
            // 29 to Feb 28.
            var receiptDataCY = cReceiptView.getList(pPersMgr, InvGroupIds, StartDate, EndDate);
            progressString = "Getting LY Receipts";
            var receiptDataLY = cReceiptView.getList(pPersMgr, InvGroupIds, StartDate.AddYears(-1), EndDate.AddYears(-1));

            // Offline card type names that count as a named brand. Credit rows with any other
            // value fall back to the charge lookup.
            List<String> cardBrands = new List<string>() { "Visa", "Amex", "Discover", "MasterCard" };

			List<Model._viewDailySalesView> receiptCreditCards = receiptDataCY
                .Where(x => x.TenderType == "Credit Card")
                .Where(x => !cardBrands.Contains(x.OfflineCardType)).ToList();

            count = 0;
            // The progress total covers both receipt lists, because each row of either list
            // increments count once.
            countTotal = receiptDataCY.Count() + receiptDataLY.Count();

            int year = EndDate.Year;
            // Upper year bound for prior-year rows in the second loop.
            int yearlessOne = EndDate.Year - 1;

            DateTime now = DateTime.Now;
            // Holds "LocationId-ReceiptNum" identifiers already counted. A receipt paid with
            // several tenders has several rows but adds to salesCount and taxes only once.
            // Contains is a linear scan over the list.
            List<string> validReceipt = new List<string>();
            progressString = "Processing CY Receipts";
            #region Get receipt Data
            foreach (var row in receiptDataCY)
            {
                long InvGroupId = row.InvGroupId ?? 0;
                // Value requires every receipt row to have a ReceiptDateTime.
                DateTime ReceiptDateTime = row.ReceiptDateTime.Value.Date.ToDateTime();
                string ReceiptIdentifier = string.Format("{0}-{1}", row.LocationId, row.ReceiptNum);
                // This must use the same month-and-day formula as the keys above. Otherwise the
                // dictionary indexer throws KeyNotFoundException for a group or date that has no
                // key.
                int weekNum = ReceiptDateTime.Month * 100 + ReceiptDateTime.Day;

                Tuple<long, int> key = new Tuple<long, int>(InvGroupId, weekNum);

                cWeeklySalesData weeklySales = weeklySalesDic[key];
                if (weeklySales != null)
                {
                    // Increment transaction count IF it has distinctly not been added yet
                    if (!validReceipt.Contains(ReceiptIdentifier))
                    {
                        validReceipt.Add(ReceiptIdentifier);
                        weeklySales.salesCount += 1;
                        weeklySales.taxes += row.Tax.ToDecimal();
                    }
                    // Tender types other than the four named ones add nothing to any column.
                    switch (row.TenderType)
                    {
                        case "Cash": weeklySales.cash += row.Amount.ToDecimal(); break;
                        case "Credit Card":
                            // A named offline brand adds to its own brand column only.
                            switch (row.OfflineCardType)
                            {
                                // A named offline brand adds to its column here, and the branded
                                // check below then skips both the charge lookup and credit.
                                case "Visa": weeklySales.visa += row.Amount.ToDecimal(); break;
                                case "Amex": weeklySales.amex += row.Amount.ToDecimal(); break;
                                case "MasterCard": weeklySales.master += row.Amount.ToDecimal(); break;
                                case "Discover": weeklySales.disc += row.Amount.ToDecimal(); break;
                            }
                            // One lookup per credit-card row whose offline card type named no brand.
                            // The first charge's card type then picks a brand column, and an
                            // unmatched row adds to credit.
                            bool branded = cardBrands.Contains(row.OfflineCardType);
                            // This issues one charge query per unbranded credit row, by LocationId
                            // and receipt Id. Only the first charge returned is consulted.
                            var charge = branded ? null : cReceiptCharge.getChargeByReceipt(pPersMgr, row.LocationId, row.Id);
                            if (!branded && charge.Count() > 0)
                            {
                                ReceiptCharge dc = charge.First();
                                if (dc.CardType != null)
                                {
                                    branded = true;
                                    // Both "M/C" and "MC" map to master, and both "DISC" and
                                    // "DCVR" map to disc. For example, a null offline type with a
                                    // first charge of "DCVR" for 20.00 adds 20.00 to disc. Any
                                    // other code resets branded so the amount goes to credit.
                                    switch (dc.CardType)
                                    {
                                        case "VISA": weeklySales.visa += row.Amount.ToDecimal(); break;
                                        case "AMEX": weeklySales.amex += row.Amount.ToDecimal(); break;
                                        case "M/C" : weeklySales.master += row.Amount.ToDecimal(); break;
                                        case "MC":   weeklySales.master += row.Amount.ToDecimal(); break;
                                        case "DISC": weeklySales.disc += row.Amount.ToDecimal(); break;
                                        case "DCVR": weeklySales.disc += row.Amount.ToDecimal(); break;
                                        default:
                                            branded = false;
                                            break;
                                    }
                                }
                            }
                            // Credit receives rows where neither source named a brand, including
                            // rows with no charge or a null CardType.
                            if (!branded) weeklySales.credit += row.Amount.ToDecimal();
                            break;
                        case "Check": weeklySales.check += row.Amount.ToDecimal(); break;
                        case "Gift Card": weeklySales.giftcard += row.Amount.ToDecimal(); break;
                        default:
                            break;
                    }
                }

                count++;
            }
            // Logs the time spent since now was taken, which covers the current-year loop.
            cDebug.log_Reports("After CY receipt headers loop",now);
            progressString = "Processing LY Receipts";
            // The prior-year pass needs an empty set so that a receipt identifier can be counted
            // once in each year.
            validReceipt.Clear();
            #endregion Get receipt Data

            foreach (var row in receiptDataLY)
            {
                long InvGroupId = row.InvGroupId ?? 0;
                DateTime ReceiptDateTime = row.ReceiptDateTime.Value.Date.ToDateTime();
                int weekNum = ReceiptDateTime.Month * 100 + ReceiptDateTime.Day;

                Tuple<long, int> key = new Tuple<long, int>(InvGroupId, weekNum);
                // Prior-year dates reach the current-year rows through the same month-and-day key.
                // They are skipped when that key was never produced in the current range.
                cWeeklySalesData weeklySales;
                weeklySalesDic.TryGetValue(key, out weeklySales);
                if (weeklySales != null)
                {
                    string ReceiptIdentifier = string.Format("{0}-{1}", row.LocationId, row.ReceiptNum);

                    // Rows are dropped unless they fall between the year before the start date's
                    // year and the year before the end date's year.
                    if (row.ReceiptDateTime.GetValueOrDefault().Year >= StartDate.Year - 1 && row.ReceiptDateTime.GetValueOrDefault().Year <= yearlessOne)
                    {
                        // As in the current-year loop, each prior-year receipt adds to
                        // salesCount_ly and taxes_ly once, no matter how many tender rows it has.
                        if (!validReceipt.Contains(ReceiptIdentifier))
                        {
                            validReceipt.Add(ReceiptIdentifier);
                            weeklySales.salesCount_ly += 1;
                            weeklySales.taxes_ly += row.Tax.ToDecimal();
                        }
                        switch (row.TenderType)
                        {
                            case "Cash": weeklySales.cash_ly += row.Amount.ToDecimal(); break;
                            case "Credit Card":
                                switch (row.OfflineCardType)
                                {
                                    case "Visa": weeklySales.visa_ly += row.Amount.ToDecimal(); break;
                                    case "Amex": weeklySales.amex_ly += row.Amount.ToDecimal(); break;
                                    case "MasterCard": weeklySales.master_ly += row.Amount.ToDecimal(); break;
                                    case "Discover": weeklySales.disc_ly += row.Amount.ToDecimal(); break;
                                    // As in the current-year pass, the charge's card type is used
                                    // only when the offline card type named no brand, and an
                                    // unmatched row adds to credit_ly.
                                    default: break;
                                }
                                // Same branding rule as the current-year pass, writing into the
                                // _ly columns.
                                bool branded = cardBrands.Contains(row.OfflineCardType);
                                var charge = branded ? null : cReceiptCharge.getChargeByReceipt(pPersMgr, row.LocationId, row.Id);
                                if (!branded && charge.Count() > 0)
                                {
                                    ReceiptCharge dc = charge.First();
                                    if (dc.CardType != null)
                                    {
                                        branded = true;
                                        switch (dc.CardType)
                                        {
                                            case "VISA": weeklySales.visa_ly += row.Amount.ToDecimal(); break;
                                            case "AMEX": weeklySales.amex_ly += row.Amount.ToDecimal(); break;
                                            // As above, "MC" and "M/C" both go to master_ly, and
                                            // "DISC" and "DCVR" both go to disc_ly.
                                            case "MC": weeklySales.master_ly += row.Amount.ToDecimal(); break;
                                            case "M/C": weeklySales.master_ly += row.Amount.ToDecimal(); break;
                                            case "DISC": weeklySales.disc_ly += row.Amount.ToDecimal(); break;
                                            case "DCVR": weeklySales.disc_ly += row.Amount.ToDecimal(); break;
                                            default: branded = false; break;
                                        }
                                    }
                                }
                                // Unbranded prior-year credit rows go to credit_ly.
                                if (!branded) weeklySales.credit_ly += row.Amount.ToDecimal();
                                break;
                            case "Check": weeklySales.check_ly += row.Amount.ToDecimal(); break;
                            case "Gift Card": weeklySales.giftcard_ly += row.Amount.ToDecimal(); break;
                            default:
                                break;
                        }
                    }
                }
                
                count++;
            }
            count = 0;

            // Rows of every group are mixed in one list. List.Sort is not stable, so rows that
            // share a date can come out in any group order.
            List<cWeeklySalesData> reportData = weeklySalesDic.Values.ToList();

            // Sort it by date
            reportData.Sort(delegate (cWeeklySalesData a, cWeeklySalesData b) { return a.date.CompareTo(b.date); });

            cDebug.log_Reports("Weekly Sales Processing", startTime);

            return reportData;
        }
        /// <summary>
        /// Same report as RunReport, but it needs no persistence manager. Rows are keyed by actual
        /// date and then by group, and a receipt's card type comes from its own row instead of a
        /// charge lookup.
        /// </summary>
        public static List<cWeeklySalesData> RunReportAlt(cDateRange dataFilters)
        {
            DateTime startTime = DateTime.Now;

            count = 0;
            countTotal = 4; // start at 4 to weight the loop where it requires more steps
            progressString = "Loading Data";

            // key = <date, InvGroupId>
            Dictionary<System.DateTime, Dictionary<long, cWeeklySalesData>> weeklySalesDic = new Dictionary<System.DateTime, Dictionary< long, cWeeklySalesData >> ();

            DateTime StartDate = DateTime.Now;
            DateTime EndDate = DateTime.Now;
            StartDate = dataFilters.StartDate;
            EndDate = dataFilters.getEndDate;

            List<long> InvGroupIds = dataFilters.InvGroupIds;
            List<string> allLocationIds = new List<string>();
            List<string> allValidLocationIds = new List<string>();
            count = 0;
            countTotal = allLocationIds.Count;

            // InvGroupIds must not repeat a group, because the inner Add throws on a duplicate
            // group key for the same date.
            foreach (long InvGroupId in InvGroupIds)
            {
                // Grab Data, create keys based on the date range
                for (DateTime date = StartDate; date <= EndDate; date = date.AddDays(1))
                {
                    if (!weeklySalesDic.ContainsKey(date))
                        weeklySalesDic.Add(date.Date, new Dictionary<long, cWeeklySalesData>());

                    // Every group gets its own row for every date in the range, built without a
                    // persistence manager.
                    weeklySalesDic[date].Add(InvGroupId, new cWeeklySalesData(date, InvGroupId));
                }

                count++;
            }

            // Pass 2 : Accumulate sales data for each day
            count = 0;
            countTotal = allValidLocationIds.Count;
            string receiptLocationId = "";

            DateTime todayDate = DateTime.Today.Date;
            int todayDay = todayDate.Day;
            int todayMonth = todayDate.Month;
            int todayYear = todayDate.Year;

            System.Collections.Generic.IEnumerable<BackOfficeV1_4.Helper_Classes.DailySalesView> receiptData;
            // Both years go into one list, and ToList materializes it so that Count and the loop
            // below work on the same rows.
            receiptData = cviewDailySalesView.getList(dataFilters.InvGroupIds, StartDate, EndDate)
                .Concat(cviewDailySalesView.getList(dataFilters.InvGroupIds, StartDate.AddYears(-1), EndDate.AddYears(-1))).ToList();

            count = 0;
            countTotal = receiptData.Count();

            DateTime now = DateTime.Now;
            // A HashSet gives constant-time duplicate checks, and Add returns true only the first
            // time it sees an identifier.
            HashSet<string> validReceipt = new HashSet<string>();
            #region Get receipt Data
            foreach (var row in receiptData)
            {
                receiptLocationId = row.LocationId;
                long InvGroupId = row.InvGroupId;

                DateTime ReceiptDateTime = row.ReceiptDateTime.Date.ToDateTime();
                todayDay = ReceiptDateTime.Day;
                todayMonth = ReceiptDateTime.Month;
                todayYear = ReceiptDateTime.Year;
                todayYear = row.ReceiptDateTime.Year;

                // A receipt is current-year when its date is in the filter range. A prior-year
                // receipt goes to the row dated one year later, if there is one.
                bool isCurrentYear = ReceiptDateTime >= StartDate.Date;
                DateTime rowDate = isCurrentYear ? ReceiptDateTime : ReceiptDateTime.AddYears(1);
                // Receipts with no matching date or group row are skipped silently, where
                // RunReport's current-year pass would throw instead.
                if (weeklySalesDic.ContainsKey(rowDate) && weeklySalesDic[rowDate].ContainsKey(InvGroupId))
                {
                    cWeeklySalesData weeklySales = weeklySalesDic[rowDate][InvGroupId];
                    // A receipt paid with several tenders has one row per tender; it counts as one
                    // sale with its tax once in its year.
                    string ReceiptIdentifier = string.Format("{0}-{1}-{2}", row.LocationId, row.ReceiptNum, isCurrentYear);
                    bool isNewReceipt = validReceipt.Add(ReceiptIdentifier);

                    if (isCurrentYear)
                    {
                        if (isNewReceipt)
                        {
                            weeklySales.salesCount += 1;
                            weeklySales.taxes += row.Tax.ToDecimal();
                        }
                        // Tender types other than Cash, Credit Card, Check and Gift Card add
                        // nothing.
                        if (row.TenderType == "Cash")
                        {
                            weeklySales.cash += row.Amount.ToDecimal();
                        }
                        else if (row.TenderType == "Credit Card")
                        {
                            if (row.OfflineCardType == "Visa") weeklySales.visa += row.Amount.ToDecimal();
                            else if (row.OfflineCardType == "Amex") weeklySales.amex += row.Amount.ToDecimal();
                            else if (row.OfflineCardType == "MasterCard") weeklySales.master += row.Amount.ToDecimal();
                            else if (row.OfflineCardType == "Discover") weeklySales.disc += row.Amount.ToDecimal();
                            // Without a named offline brand, the CardType picks the brand column,
                            // and an unmatched or null CardType adds to credit.
                            else switch (row.CardType)
                            {
                                // For example, with no named offline brand and a CardType of
                                // "VISA", an amount of 15.00 adds 15.00 to visa.
                                case "VISA": weeklySales.visa += row.Amount.ToDecimal(); break;
                                case "AMEX": weeklySales.amex += row.Amount.ToDecimal(); break;
                                case "MC": weeklySales.master += row.Amount.ToDecimal(); break;
                                case "M/C": weeklySales.master += row.Amount.ToDecimal(); break;
                                case "DISC": weeklySales.disc += row.Amount.ToDecimal(); break;
                                case "DCVR": weeklySales.disc += row.Amount.ToDecimal(); break;
                                default: weeklySales.credit += row.Amount.ToDecimal(); break;
                            }
                        }
                        else if (row.TenderType == "Check") weeklySales.check += row.Amount.ToDecimal();
                        else if (row.TenderType == "Gift Card") weeklySales.giftcard += row.Amount.ToDecimal();
                    }
                    else
                    {
                        // The prior-year branch mirrors the current-year one, writing into the _ly
                        // fields and using the same receipt de-duplication.
                        if (isNewReceipt)
                        {
                            weeklySales.salesCount_ly += 1;
                            weeklySales.taxes_ly += row.Tax.ToDecimal();
                        }
                        if (row.TenderType == "Cash")
                        {
                            weeklySales.cash_ly += row.Amount.ToDecimal();
                        }
                        else if (row.TenderType == "Credit Card")
                        {
                            if (row.OfflineCardType == "Visa") weeklySales.visa_ly += row.Amount.ToDecimal();
                            else if (row.OfflineCardType == "Amex") weeklySales.amex_ly += row.Amount.ToDecimal();
                            else if (row.OfflineCardType == "MasterCard") weeklySales.master_ly += row.Amount.ToDecimal();
                            else if (row.OfflineCardType == "Discover") weeklySales.disc_ly += row.Amount.ToDecimal();
                            else switch (row.CardType)
                            {
                                // The same code mapping applies to the prior-year columns, with
                                // unmatched or null codes going to credit_ly.
                                case "VISA": weeklySales.visa_ly += row.Amount.ToDecimal(); break;
                                case "AMEX": weeklySales.amex_ly += row.Amount.ToDecimal(); break;
                                case "MC": weeklySales.master_ly += row.Amount.ToDecimal(); break;
                                case "M/C": weeklySales.master_ly += row.Amount.ToDecimal(); break;
                                case "DISC": weeklySales.disc_ly += row.Amount.ToDecimal(); break;
                                case "DCVR": weeklySales.disc_ly += row.Amount.ToDecimal(); break;
                                default: weeklySales.credit_ly += row.Amount.ToDecimal(); break;
                            }
                        }
                        else if (row.TenderType == "Check") weeklySales.check_ly += row.Amount.ToDecimal();
                        else if (row.TenderType == "Gift Card") weeklySales.giftcard_ly += row.Amount.ToDecimal();
                    }
                }

                count++;
            }
            #endregion Get receipt Data
            count = 0;

            // Flattens the date-to-group table into one list before sorting. As in RunReport, the
            // unstable sort leaves the group order within a date unspecified.
            List<cWeeklySalesData> reportData = new List<cWeeklySalesData>();
            foreach (Dictionary<long, cWeeklySalesData> dataMatrix in weeklySalesDic.Values)
            {
                reportData.AddRange(dataMatrix.Values.ToList());
            }

            // Sort it by date
            reportData.Sort(delegate (cWeeklySalesData a, cWeeklySalesData b) { return a.date.CompareTo(b.date); });

            // Logs the elapsed time since startTime, which covers the whole run.
            cDebug.log_Reports("Weekly Sales Alt Processing", startTime);

            return reportData;
        }
    }
}
