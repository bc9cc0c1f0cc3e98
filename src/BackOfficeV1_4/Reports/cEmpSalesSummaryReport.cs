/*
 * Builds a per-employee sales summary, grouping receipts, sales orders and time-clock entries by
 * inventory group, location and employee. RunReport runs five passes in order. Receipt headers and
 * sales-order headers create the rows, while receipt details, sales-order details and time-clock
 * entries only update rows that already exist and are dropped when none matches. Each pass resets
 * the static counters, so getProgressUnit reports the percent done of the current pass, not of the
 * whole run. These counters and progressString are shared by every caller of the class.
 */
using System;
using System.Collections.Generic;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4.Reports
{
    public class cEmpSalesSummaryReport
    {
        private static int count;
        private static int countTotal;
        public static string progressString;

        /// <summary>
        /// Gives the percent done of the current pass using whole-number division: 37 of 150 items
        /// gives 3700 / 150 = 24. A countTotal of zero throws inside the try, is logged, and yields
        /// 0.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                var result = 0;
                try
                {
                    if (countTotal == -1) result = 0;
                    else
                    {
                        long val = 100 * count / countTotal;
                        result = cConvert.ToInt((decimal) val);
                    }
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }

                return result;
            }
        }

        public static List<cEmpSalesSummaryData> RunReport(PersistenceManager pPersMgr,
            Filters.cFilters dataFilters)
        {
            count = 0;
            // Until the first pass sets its real size, progress reads 0 of 4, which is 0 percent.
            countTotal = 4;
            progressString = "Processing";

            var reportData = new List<cEmpSalesSummaryData>();

            var rStartDate = dataFilters.StartDate;
            var rEndDate = dataFilters.getEndDate;
            var rEmpCodes = dataFilters.EmpCodes;
            var rInvGroupIds = dataFilters.InvGroupIds;

            var lLocations = new List<string>();
            foreach (var invGroupId in rInvGroupIds) lLocations.AddRange(cCompanyLocation.getLocationIds(pPersMgr, invGroupId));

            // The match delegates read these locals, and each loop assigns them from the current
            // item before calling Find.
            var locationID = "";
            long? invGroup = 0;
            long? empCode = 0;

            var temListReceiptHeader = new EntityList<ReceiptHeader>();
            var actlListReceiptHeader =
                cReceiptHeader.getListEmp(pPersMgr, lLocations, rEmpCodes, rStartDate, rEndDate);
            temListReceiptHeader.ReplaceRange(actlListReceiptHeader);

            var temListReceiptDetail = new EntityList<ReceiptDetail>();
            var actlListReceiptDetail =
                cReceiptDetail.getList(pPersMgr, lLocations, rStartDate, rEndDate);
            temListReceiptDetail.ReplaceRange(actlListReceiptDetail);

            var temListSOHeader = new EntityList<SOHeader>();
            var actlListSOHeader =
                cSoHeader.getList(pPersMgr, lLocations, rEmpCodes, rStartDate, rEndDate);
            temListSOHeader.ReplaceRange(actlListSOHeader);

            var temListSODetail = new EntityList<SODetail>();
            var actlListSODetail =
                cSoDetail.getList(pPersMgr, lLocations, rEmpCodes, rStartDate, rEndDate);
            temListSODetail.ReplaceRange(actlListSODetail);

            var temListTimeClock = new EntityList<TimeClock>();
            var actlListTimeClock =
                cTimeClock.getList(pPersMgr, lLocations, rEmpCodes, rStartDate, rEndDate);
            temListTimeClock.ReplaceRange(actlListTimeClock);

            // Matches on location and employee only, ignoring inventory group, and Find returns
            // the first such row. The detail passes use this test, so the group is never checked
            // for details.
            Predicate<cEmpSalesSummaryData> preCheck = delegate(cEmpSalesSummaryData pData)
            {
                var pLoc = pData.LocationIDs.Contains(locationID);
                var pID = pData.EmpCode == empCode;
                if (pLoc && pID) return true;
                return false;
            };

            count = 0;
            countTotal = temListReceiptHeader.Count;
            // Receipt headers seed rows keyed on group, location and CreatedBy as the employee. A
            // header that matches an existing row adds nothing to it.
            foreach (var item in temListReceiptHeader)
            {
                locationID = item.LocationId;
                invGroup = item.InvGroupId;
                empCode = item.CreatedBy;
                // Find runs this delegate on every row until one matches. A row matches only when
                // its group, location and employee all match.
                var rItem = reportData.Find(delegate(cEmpSalesSummaryData e)
                {
                    var pInvGroup = e.InvGroupId == invGroup;
                    if (pInvGroup)
                    {
                        var pLocation = e.LocationIDs.Contains(locationID);
                        if (pLocation)
                        {
                            var pEmpCord = e.EmpCode == empCode;
                            return pEmpCord;
                        }

                        return false;
                    }

                    return false;
                });
                if (rItem == null)
                {
                    rItem = new cEmpSalesSummaryData(item);
                    reportData.Add(rItem);
                }

                count++;
            }

            count = 0;
            countTotal = temListReceiptDetail.Count;
            // A detail takes its employee from cReceiptDetail.EmployeeId and is counted only when
            // the header pass has already made a row for that location and employee.
            foreach (var item in temListReceiptDetail)
            {
                locationID = item.LocationId;
                empCode = cReceiptDetail.EmployeeId(item);
                var rItem = reportData.Find(preCheck);
                if (rItem != null) rItem.Update(item);
                count++;
            }

            count = 0;
            countTotal = temListSOHeader.Count;
            // Sales-order headers can add rows of their own, so an employee with orders but no
            // receipts still appears. Here the employee comes from EmployeeId, not CreatedBy.
            foreach (var item in temListSOHeader)
            {
                locationID = item.LocationId;
                empCode = item.EmployeeId;
                invGroup = item.InvGroupId;
                var rItem = reportData.Find(delegate(cEmpSalesSummaryData e)
                {
                    var pInvGroup = e.InvGroupId == invGroup;
                    if (pInvGroup)
                    {
                        var pLocation = e.LocationIDs.Contains(locationID);
                        if (pLocation)
                        {
                            var pEmpCord = e.EmpCode == empCode;
                            return pEmpCord;
                        }

                        return false;
                    }

                    return false;
                });
                if (rItem == null)
                {
                    rItem = new cEmpSalesSummaryData(item);
                    reportData.Add(rItem);
                }

                count++;
            }

            count = 0;
            countTotal = temListSODetail.Count;
            foreach (var item in temListSODetail)
            {
                // The location is read through the detail's header.
                locationID = item.SOHeader.LocationId;
                empCode = item.EmployeeId;
                var rItem = reportData.Find(preCheck);
                if (rItem != null) rItem.Update(item);
                count++;
            }

            count = 0;
            countTotal = temListTimeClock.Count;
            // A time-clock entry takes its inventory group from its company location and only
            // updates a row found by all three keys. Hours for an employee with no sales row are
            // left out.
            foreach (var item in temListTimeClock)
            {
                invGroup = item.CompanyLocation.InvGroupId;
                locationID = item.LocationId;
                empCode = item.EmployeeId;
                var rItem = reportData.Find(delegate(cEmpSalesSummaryData e)
                {
                    var pInvGroup = e.InvGroupId == invGroup;
                    if (pInvGroup)
                    {
                        var pLocation = e.LocationIDs.Contains(locationID);
                        if (pLocation)
                        {
                            var pEmpCord = e.EmpCode == empCode;
                            return pEmpCord;
                        }

                        return false;
                    }

                    return false;
                });
                if (rItem != null) rItem.Update(item);
                count++;
            }


            return reportData;
        }
    }
}
