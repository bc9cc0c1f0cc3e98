/*
 * Totals receipt lines into one cStoreSalesMetricData per group and derives margin, margin
 * percentage, units per transaction and average prices from those totals. RunReport loads
 * _viewReceiptsView rows through the persistence manager for all locations under the filter's
 * inventory groups and groups them by store name. RunReportAlt loads ReceiptsView rows directly
 * and groups them by InvGroupId. A group is created by the constructor from its first row and
 * takes every later row through Update. Both runs write the static count, countTotal and
 * progressString, which getProgressUnit reads as percent complete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Model;
using IdeaBlade.Persistence;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence.Rdb;
using BackOfficeV1_4.Filters;

namespace BackOfficeV1_4.Reports
{
    /// <summary>
    /// One group's running totals: ReceiptNum, StoreName and LocationId keep their values from the
    /// group's first row, while Quantity, TotalCost, TotalRetail and LocalTransCount grow with each
    /// Update.
    /// </summary>
    public class cStoreSalesMetricData
    {
        //Totals per store
        //Quantity
        //Unit Price
        //Total Price
        //Avg Price
        //Margin%
        //Margin

        public cStoreSalesMetricData(_viewReceiptsView pData)
        {
            ReceiptNum = pData.ReceiptNum;
            StoreName = pData.StoreName;
            Quantity = pData.Quantity;
            // Cost is multiplied by quantity to give the line cost, while ExtPrice is added to
            // TotalRetail as it stands, without multiplying.
            TotalCost = (pData.Cost * pData.Quantity).ToDecimal();
            TotalRetail = pData.ExtPrice;
            // OldNum and NewNum start at zero, and nothing in this class changes them afterwards.
            OldNum = 0;
            NewNum = 0;
            // The first line already counts as one transaction, and its receipt is put into
            // mReceiptKeys, so a second line on the same receipt adds no further transaction.
            LocalTransCount = 1;
            mReceiptKeys.Add(pData.LocationId + "|" + pData.ReceiptNum);
            LocationId = pData.LocationId;
        }

        /// <summary>
        /// Same seeding as the constructor above, for ReceiptsView rows whose Quantity needs a cast
        /// to decimal and whose line cost goes through cConvert.ToDecimal.
        /// </summary>
        public cStoreSalesMetricData(BackOfficeV1_4.Helper_Classes.ReceiptsView pData)
        {
            ReceiptNum = pData.ReceiptNum;
            StoreName = pData.StoreName;
            Quantity = (decimal)pData.Quantity;
            TotalCost = cConvert.ToDecimal(pData.Cost * (decimal)pData.Quantity);
            TotalRetail = pData.ExtPrice;
            OldNum = 0;
            NewNum = 0;
            LocalTransCount = 1;
            mReceiptKeys.Add(pData.LocationId + "|" + pData.ReceiptNum);
            LocationId = pData.LocationId;
        }

        /// <summary>The receipts counted so far, each as its location id and receipt number.</summary>
        private readonly HashSet<string> mReceiptKeys = new HashSet<string>();

        public string LocationId { get; set; }
        /// <summary>
        /// Count of distinct location and receipt pairs in this group, used as the divisor for
        /// UnitsPerTrans and AvgTransPrice.
        /// </summary>
        public int LocalTransCount { get; set; }

        public string StoreName { get; set; }
        public long? ReceiptNum { get; set; }
        public decimal? Quantity { get; set; }
        public decimal? TotalCost { get; set; }
        public decimal? TotalRetail { get; set; }

        /// <summary>
        /// Retail minus cost; any exception in the subtraction or conversion is logged at low
        /// severity and the getter returns 0 instead of throwing, as do the other derived getters
        /// below.
        /// </summary>
        public decimal? Margin
        {
            get {
                decimal tempresult = 0;
                try {
                    tempresult = (TotalRetail - TotalCost).ToDecimal();
                } catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
               return tempresult;
            }
        }

        public decimal? MarginPerc
        {
            get
            {
                decimal tempresult = 0;
                try
                {
                    // Retail 200 and cost 150 give a margin of 50, and 50 / 200 rounds to 0.2500;
                    // a zero TotalRetail makes the division throw DivideByZeroException, which the
                    // catch turns into 0.
                    tempresult = (Margin / TotalRetail).ToDecimal();
                    tempresult = decimal.Round(tempresult, 4);
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return tempresult;
            }
        }

        public decimal? UnitsPerTrans
        {
            get
            {
                decimal tempresult = 0;
                try
                {
                    // Quantity 7 over 3 distinct receipts gives 2.333..., rounded to 2.33;
                    // LocalTransCount starts at 1 and only grows through Update.
                    tempresult = (Quantity / LocalTransCount)
                        .ToDecimal();
                    tempresult = decimal.Round(tempresult, 2);
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return tempresult;
            }
        }

        public decimal? AvgUnitPrice
        {
            get
            {
                decimal tempresult = 0;
                try
                {
                    // A total quantity of zero makes this division throw, so the getter returns 0.
                    tempresult = (TotalRetail / Quantity).ToDecimal();
                    tempresult = decimal.Round(tempresult, 2);
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return tempresult;
            }
        }

        public decimal? AvgTransPrice
        {
            get
            {
                decimal tempresult = 0;
                try
                {
                    // Retail per distinct receipt, for example 500 over 4 receipts gives 125.00.
                    tempresult = (TotalRetail / LocalTransCount)
                        .ToDecimal();
                    tempresult = decimal.Round(tempresult, 2);
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return tempresult;
            }
        }

        public long? OldNum { get; set; }
        public long? NewNum { get; set; }


        public void Update(_viewReceiptsView pData)
        {
            // HashSet.Add returns false for a key already present, so several lines from one
            // receipt raise the count only once; joining location and receipt number keeps equal
            // receipt numbers at two locations as separate transactions.
            if (mReceiptKeys.Add(pData.LocationId + "|" + pData.ReceiptNum))
            {
                LocalTransCount++;
            }

            // The sums take in every line, including lines of receipts already counted.
            Quantity = Quantity + pData.Quantity;
            TotalCost = TotalCost + (pData.Cost * pData.Quantity).ToDecimal();
            TotalRetail = TotalRetail + pData.ExtPrice;
        }

        public void Update(BackOfficeV1_4.Helper_Classes.ReceiptsView pData)
        {
            if (mReceiptKeys.Add(pData.LocationId + "|" + pData.ReceiptNum))
            {
                LocalTransCount++;
            }

            // Same accumulation as the Update above, with the cast and cConvert conversion used
            // for ReceiptsView rows.
            Quantity = Quantity + (decimal)pData.Quantity;
            TotalCost = TotalCost + cConvert.ToDecimal(pData.Cost * (decimal)pData.Quantity);
            TotalRetail = TotalRetail + pData.ExtPrice;
        }
    }

    /// <summary>
    /// The progress fields are static, so each run of either method resets and advances the same
    /// values that getProgressUnit reads.
    /// </summary>
    public class cStoreSalesMetricReport
    {
        private static int count;
        private static int countTotal;
        public static string progressString;
        public static int getProgressUnit
        {
            get
            {
                int tempresult = 0;
                try
                {
                    if (countTotal == -1)
                        tempresult = 0;
                    else 
                    {
                        long holdresult;
                        // Integer percentage: 37 rows done out of 150 gives 3700 / 150 = 24; a
                        // countTotal of 0 throws inside the try, and the getter returns 0.
                        holdresult = 100 * count / countTotal;
                        tempresult = cConvert.ToInt(holdresult);
                    }
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return tempresult;
            }
        }

        public static List<cStoreSalesMetricData> RunReport(PersistenceManager pPersMgr, BackOfficeV1_4.Filters.cDateRange dataFilters)
        {
            count = 0;
            // Until the row count is known, progress is measured against 4, and because count
            // stays 0 it reads as 0.
            countTotal = 4;
            progressString = "Processing";

            List < cStoreSalesMetricData> listData = new List <cStoreSalesMetricData>();

            DateTime dStart = dataFilters.StartDate;
            DateTime dEnd = dataFilters.getEndDate;
            List<long> locationList = dataFilters.InvGroupIds;
            List<string> locationListStr = new List<string>();
            // Expands each inventory group id into its location ids, since the receipt query below
            // takes location ids.
            foreach (long ln in locationList)
            {
                locationListStr.AddRange(BackOfficeV1_4.Helper_Classes.cCompanyLocation.getLocationIds(pPersMgr, ln));
            }

            string storeName = "";
            EntityList<_viewReceiptsView> mViewReceiptsReport = new EntityList<_viewReceiptsView>();
            DateTime dateTimeStart = DateTime.Now;
            DateTime dateTimeLoad = DateTime.Now;
            mViewReceiptsReport.ReplaceRange(BackOfficeV1_4.Helper_Classes.cReceiptView.getListAlt(pPersMgr, locationListStr, dStart, dEnd));
            cDebug.log_Reports("Store Sales Metric Load Data", dateTimeLoad);
            dateTimeLoad = DateTime.Now;

            // Matches on the storeName variable captured from the enclosing method, so storeName
            // has to be set to the current row's store before each Find.
            Predicate<cStoreSalesMetricData> dataExists = (pData) =>
            {
                if (pData.StoreName == storeName) return true;
                else return false;
            };

            countTotal = mViewReceiptsReport.Count;
            foreach (_viewReceiptsView aView in mViewReceiptsReport)
            {
                storeName = aView.StoreName;
                // Linear search over the groups built so far, so each row costs one scan of the
                // store list.
                cStoreSalesMetricData aSalesTotal = listData.Find(dataExists);

                if (aSalesTotal == null)
                {
                    aSalesTotal = new cStoreSalesMetricData(aView);
                    listData.Add(aSalesTotal);
                } else {
                    aSalesTotal.Update(aView);
                }
                count++;
            }
            cDebug.log_Reports("Store Sales Metric Processing", dateTimeLoad);
            cDebug.log_Reports("Store Sales Metric Total", dateTimeStart);

            return listData;
        }

        public static List<cStoreSalesMetricData> RunReportAlt(BackOfficeV1_4.Filters.cDateRange dataFilters)
        {
            count = 0;
            countTotal = 4;
            progressString = "Processing";
            Dictionary<long, cStoreSalesMetricData> listData = new Dictionary<long, cStoreSalesMetricData>();

            DateTime dStart = dataFilters.StartDate;
            DateTime dEnd = dataFilters.getEndDate;
            List<long> locationList = dataFilters.InvGroupIds;

            DateTime dateTimeStart = DateTime.Now;
            DateTime dateTimeLoad = DateTime.Now;
            var mViewReceiptsReport = BackOfficeV1_4.Helper_Classes.cReceiptsViewWithoutIdeablade.getListAll(locationList, dStart, dEnd);
            cDebug.log_Reports("Store Sales Metric Load Data", dateTimeLoad);
            dateTimeLoad = DateTime.Now;

            countTotal = mViewReceiptsReport.Count();
            foreach (BackOfficeV1_4.Helper_Classes.ReceiptsView aView in mViewReceiptsReport)
            {
                // Groups by inventory group id rather than by store name, so stores sharing a
                // group are totalled together and the group takes its StoreName from its first
                // row.
                if (listData.ContainsKey(aView.InvGroupId) == false)
                {
                    listData.Add(aView.InvGroupId, new cStoreSalesMetricData(aView));
                } else {
                    listData[aView.InvGroupId].Update(aView);
                }
                count++;
            }
            cDebug.log_Reports("Store Sales Metric Processing", dateTimeLoad);
            cDebug.log_Reports("Store Sales Metric Total", dateTimeStart);

            // Dictionary value order is unspecified, so callers should not rely on the order of
            // the returned groups.
            return listData.Values.ToList();
        }
    }
}
