/*
 * Builds an hourly sales summary from receipts for the inventory groups and date range in a
 * filter, bucketing each receipt by weekday and hour of day. Each bucket is a cHourlySalesData
 * keyed by its DayOfWeek and a timestamp made of today's date plus the receipt's hour, so receipts
 * from different weeks fold into the same weekday-and-hour slot. RunReport goes through the
 * IdeaBlade PersistenceManager: it turns group ids into location ids, then searches its result
 * list once per receipt. RunReportAlt reads receipts without a PersistenceManager and looks
 * buckets up by key in a dictionary.
 */
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;

namespace BackOfficeV1_4.Reports
{
    public class cHourlySalesReport
    {
        public static List<cHourlySalesData> RunReport(PersistenceManager pPersMgr, Filters.cDateRange dataFilters)
        {
            var timeStart = DateTime.Now;
            var reportData = new List<cHourlySalesData>();

            // The filter supplies the date bounds and group ids; each group id expands into its
            // location ids, and the receipt query runs over the combined location list.
            var start = dataFilters.StartDate;
            var end = dataFilters.getEndDate;
            var invGgroupList = dataFilters.InvGroupIds;
            var locationList = new List<string>();

            foreach (var invGroupId in invGgroupList)
            {
                locationList.AddRange(cCompanyLocation.getLocationIds(pPersMgr, invGroupId));
            }

            var recViewList = new EntityList<Model._viewReceiptsView>();
            recViewList.ReplaceRange(cReceiptView.getListAlt(pPersMgr, locationList, start, end));

            var dateToday = DateTime.Today;

            // These two locals are captured by the predicate's closure, so reassigning them before
            // each Find changes the bucket the predicate matches.
            var day = DayOfWeek.Monday;
            var timeStamp = DateTime.Today;
            var predicate = new Predicate<cHourlySalesData>(pData => pData.DayOfWeek == day && pData.DateTime == timeStamp);

            foreach (var recView in recViewList)
            {
                var recDateTime = recView.ReceiptDateTime.ToDateTime();
                day = recDateTime.DayOfWeek;
                // Only the hour is kept, and the date part is today's, so a receipt on a Tuesday
                // at 14:37 lands in the (Tuesday, today 14:00) bucket.
                timeStamp = new DateTime(dateToday.Year, dateToday.Month, dateToday.Day, recDateTime.Hour, 0, 0);
                // Find is a linear scan of the buckets built so far, and it returns the first
                // match or null.
                var item = reportData.Find(predicate);

                if (item == null)
                {
                    item = new cHourlySalesData(day, timeStamp);
                    reportData.Add(item);
                }

                // This sums ExtPriceAdj, while RunReportAlt sums ExtPrice.
                item.ExtPrice += recView.ExtPriceAdj.ToDecimal();
                item.Quantity += recView.Quantity.ToDecimal();
            }

            cDebug.log_Reports("Hourly Units Sold Report Processing", timeStart);

            return reportData;
        }

        public static List<cHourlySalesData> RunReportAlt(Filters.cDateRange dataFilters)
        {
            var timeStart = DateTime.Now;
            // Tuple keys compare by value, so every receipt with the same weekday and hour reaches
            // the same entry.
            var reportData = new Dictionary<Tuple<DayOfWeek, DateTime>, cHourlySalesData>();

            var start = dataFilters.StartDate;
            var end = dataFilters.getEndDate;
            var invGgroupList = dataFilters.InvGroupIds;

            var recViewList = cReceiptsViewWithoutIdeablade.getListAll(invGgroupList, start, end);

            var dateToday = DateTime.Today;

            var day = DayOfWeek.Monday;
            var timeStamp = DateTime.Today;

            foreach (var recView in recViewList)
            {
                var recDateTime = recView.ReceiptDateTime.ToDateTime();
                day = recDateTime.DayOfWeek;
                // Receipts are bucketed exactly as in RunReport: weekday plus today's date at the
                // receipt's hour, with minutes and seconds dropped.
                timeStamp = new DateTime(dateToday.Year, dateToday.Month, dateToday.Day, recDateTime.Hour, 0, 0);

                var key = new Tuple<DayOfWeek, DateTime>(day, timeStamp);

                if (!reportData.ContainsKey(key))
                {
                    reportData.Add(key, new cHourlySalesData(day, timeStamp));
                }

                reportData[key].ExtPrice += cConvert.ToDecimal(recView.ExtPrice);
                reportData[key].Quantity += recView.Quantity.ToDecimal();
            }

            cDebug.log_Reports("Hourly Units Sold Report Alt Processing", timeStart);

            // Buckets come back in the dictionary's enumeration order, which Dictionary does not
            // specify.
            return reportData.Values.ToList();
        }
    }
}
