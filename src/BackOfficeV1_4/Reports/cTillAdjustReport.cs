/*
 * Produces till-adjustment report rows for a date range and set of inventory groups. Each run
 * records its elapsed time through cDebug.log_Reports. RunReport expands each group into its
 * location ids and fetches the matching till-adjust tenders. It then pairs each tender with its
 * company location to build a row. RunReportAlt passes the group ids straight to a query that
 * returns view rows, which already carry store and user details.
 */
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;

namespace BackOfficeV1_4.Reports
{
    public class cTillAdjust
    {
        /// <summary>
        /// Locations of all groups are gathered into one list, so a single query covers every
        /// selected group.
        /// </summary>
        public static List<cTillAdjustData> RunReport(cDateRange dateRange)
        {
            List<cTillAdjustData> vList = new List<cTillAdjustData>();
            DateTime vStartTime = DateTime.Now;
            DateTime StartDate = dateRange.StartDate;
            DateTime EndDate = dateRange.getEndDate;
            List<long> InvGroupIds = dateRange.InvGroupIds;
            List<string> LocIds = new List<string>();
            foreach (var item in InvGroupIds)
            {
                LocIds.AddRange(cCompanyLocation.getLocationIds(item));
            }

            EntityList<ReceiptTender> TillAdjust = cReceiptTender.getTillAdjust(LocIds, StartDate, EndDate, IdeaBlade.Persistence.QueryStrategy.Normal);
            var Locations = cCompanyLocation.getList();
            foreach (ReceiptTender vItem in TillAdjust)
            {
                try
                {
                    // A tender whose LocationId matches no company location is skipped. Any
                    // exception while building a row, such as a tender without an Employee, is
                    // swallowed and that row is dropped.
                    var Wkst = Locations.FirstOrDefault(x => x.LocationId == vItem.LocationId);

                    if (Wkst != null)
                    {
                        cTillAdjustData vEntry = new cTillAdjustData(vItem, Wkst);
                        vList.Add(vEntry);
                    }
                }
                catch
                {
                }

            }
            // The start time was taken before the query, so the logged duration covers fetching as
            // well as building rows.
            cDebug.log_Reports("Till Adjust Report", vStartTime);
            return vList;


        }

        /// <summary>
        /// Every returned view row becomes a report row, with no location matching or error
        /// handling.
        /// </summary>
        public static List<cTillAdjustData> RunReportAlt(cDateRange dateRange)
        {
            List<cTillAdjustData> vList = new List<cTillAdjustData>();
            DateTime vStartTime = DateTime.Now;
            DateTime StartDate = dateRange.StartDate;
            DateTime EndDate = dateRange.getEndDate;
            List<long> InvGroupIds = dateRange.InvGroupIds;

            var TillAdjust = cReceiptTender.getTillAdjust(InvGroupIds, StartDate, EndDate);
            foreach (var iItem in TillAdjust)
            {
                cTillAdjustData vEntry = new cTillAdjustData(iItem);
                vList.Add(vEntry);
            }
            cDebug.log_Reports("Till Adjust Report", vStartTime);
            return vList;


        }
    }

    public class cTillAdjustData
    {
        /// <summary>
        /// StationName takes the location's StoreNum, while StoreName, LocationId and InvGroupId
        /// come from the location rather than the tender.
        /// </summary>
        public cTillAdjustData(ReceiptTender pTender, CompanyLocation pWkst)
        {
            Amount = cConvert.ToDecimal(pTender.Amount);
            DateTime = cConvert.ToDateTime(pTender.DateTime);
            Reason = pTender.Reason;
            StationName = pWkst.StoreNum;
            TenderType = pTender.TenderType;
            UserName = pTender.Employee.UserName;
            StoreName = pWkst.StoreName;
            LocationId = pWkst.LocationId;
            InvGroupId = cConvert.ToInt64(pWkst.InvGroupId);
        }

        public cTillAdjustData(DailySalesView pData)
        {

            Amount = cConvert.ToDecimal(pData.Amount);
            DateTime = cConvert.ToDateTime(pData.DateTime);
            Reason = pData.Reason;
            StationName = pData.StoreNum;
            TenderType = pData.TenderType;
            UserName = pData.UserName;
            StoreName = pData.DisplayName;
            LocationId = pData.LocationId;
            InvGroupId = cConvert.ToInt64(pData.InvGroupId);
        }

        public decimal Amount { get; set; }
        public DateTime DateTime { get; set; }
        public long InvGroupId { get; set; }
        public string LocationId { get; set; }
        public string Reason { get; set; }
        public string StationName { get; set; }
        public string StoreName { get; set; }
        public string TenderType { get; set; }
        public string UserName { get; set; }
    }
}
