/*
 * Turns APPayment entities into flat report rows, and separately gathers several kinds of tender
 * records into one tender report. cAPPaymentHistoryReport.RunReport reads the filter's date range,
 * vendor codes and InvGroupIds, walks the groups, fetches the matching payments and wraps each one
 * in a cAPPaymentHistoryData row. While it runs it updates static counters that getProgressUnit
 * turns into a percentage, so a caller can poll progress from elsewhere while the report builds.
 * cCustomTenderReport.RunReport loads ServiceTender, SOPayment and ReceiptTender records for one
 * date range into a single list and logs how long that took.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;

using cConvert = BackOfficeV1_4.Helper_Classes.cConvert;
using cCompanyLocation = BackOfficeV1_4.Helper_Classes.cCompanyLocation;
using Filters = BackOfficeV1_4.Filters;
using cAPPayment = BackOfficeV1_4.Helper_Classes.cAPPayment;

namespace BackOfficeV1_4.Reports
{
    public class cAPPaymentHistoryData
    {
        /// <summary>
        /// Copies values from the payment and its Vendor and Employee entities when the row is
        /// built, so later reads come from these properties rather than the entity. CompanyCity
        /// receives the store's combined StoreCityStateZip value, and CompanyState and CompanyZip
        /// are not assigned here. PaymentDate, InvoiceNum and CheckNum pass through cConvert.
        /// </summary>
        public cAPPaymentHistoryData(APPayment pData)
        {
            VendorAPBalance = pData.VendorApBalance;
            CompanyAddress1 = pData.StoreAddress1;
            CompanyAddress2 = pData.StoreAddress2;
            CompanyCity = pData.StoreCityStateZip;
            VendCode = pData.VendorCode;
            VendorName = pData.VendorName;
            CompanyName = pData.CompanyName;
            Address1 = pData.Vendor.Address1;
            Address2 = pData.Vendor.Address2;
            City = pData.Vendor.City;
            State = pData.Vendor.State;
            Zip = pData.Vendor.Zip;
            PaymentDate = cConvert.ToDateTime(pData.PaymentDate);
            InvoiceNum = cConvert.ToInt64(pData.InvoiceNum);
            CheckNum = cConvert.ToInt64(pData.CheckNum);
            Amount = pData.Amount;
            StoreName = pData.StoreName;
            WkstName = pData.WkstName;
            EmpName = pData.Employee.UserName;
            Comments = pData.Comments;
        }

        public String CompanyName { get; set; }
        public String CompanyAddress1 { get; set; }
        public String CompanyAddress2 { get; set; }
        public String CompanyCity { get; set; }
        public String CompanyState { get; set; }
        public String CompanyZip { get; set; }
        public String CompanyCityStateZip
        {
            get
            {
                String rtn = "";
                try
                {
                    rtn = this.CompanyCity + " " + this.CompanyState + " " + this.CompanyZip;
                }
                catch (Exception exc)
                {
                    cDebug.DefaultExceptionLogging(exc, cDebug.LogSeverity.Low);
                }
                return rtn;
            }
        }

        // Vendor
        public String VendCode { get; set; }
        public String VendorName { get; set; }
        public String Address1 { get; set; }
        public String Address2 { get; set; }
        public String City { get; set; }
        public String State { get; set; }
        public String Zip { get; set; }
        public String CityStateZip
        {
            get
            {
                String rtn = "";
                try
                {
                    // String concatenation treats null parts as empty, so City "Springfield",
                    // State null and Zip "12345" give "Springfield  12345" with a double space.
                    rtn = this.City + " " + this.State + " " + this.Zip;
                }
                catch (Exception exc)
                {
                    cDebug.DefaultExceptionLogging(exc, cDebug.LogSeverity.Low);
                }
                return rtn;
            }
        }
        public decimal? VendorAPBalance { get; set; }

        // APPayment Details
        public DateTime PaymentDate { get; set; }
        public Int64? InvoiceNum { get; set; }
        public Int64? CheckNum { get; set; }
        public decimal? Amount { get; set; }

        // Origin location
        public String StoreName { get; set; }
        public String WkstName { get; set; }
        public String EmpName { get; set; }

        // Extra
        public String Comments { get; set; }
    }

    public class cAPPaymentHistoryReport
    {
        #region Progress Tracker
        /// <summary>
        /// count and countTotal are static, so every RunReport call and every progress reader share
        /// one pair, and a second run started meanwhile resets them.
        /// </summary>
        static int count;
        static int countTotal;

        public static String progressString;
        public static int getProgressUnit
        {
            get
            {
                Int32 rtn = 0;
                try
                {
                    if (countTotal == -1)
                        rtn = 0;
                    else
                    {
                        // Integer division gives a whole-number percentage, e.g. count 3 of
                        // countTotal 12 gives 300 / 12 = 25. A countTotal of -1 yields 0, and a
                        // countTotal of 0, as right after RunReport resets it, makes the division
                        // throw, which is logged and also returns 0.
                        Int64 units = (100 * count) / countTotal;
                        rtn = cConvert.ToInt(units);
                    }
                }
                catch (Exception exc)
                {
                    cDebug.DefaultExceptionLogging(exc, cDebug.LogSeverity.Low);
                }

                return rtn;
            }
        }
        #endregion

        public static List<cAPPaymentHistoryData> RunReport(PersistenceManager pPersMgr, Filters.cFilters dataFilters)
        {
            // Resets the shared progress state before any work, so a poller does not see the
            // previous run's totals mixed with this one.
            count = 0;
            countTotal = 0;
            progressString = "Loading";
            
            List<cAPPaymentHistoryData> DataList = new List<cAPPaymentHistoryData>();

            DateTime dateFilterStart = dataFilters.StartDate;
            DateTime dateFilterEnd = dataFilters.getEndDate;
            List<Int64> filterInvGroupIds = dataFilters.InvGroupIds;
            List<String> CompanyIds = new List<String>();
            List<String> filterVendCodes = dataFilters.VendCodes;

            #region Process Company Ids
            // First phase: progress counts InvGroupIds while each group's location ids are
            // collected into CompanyIds.
            countTotal = filterInvGroupIds.Count;
            foreach (Int64 invGroupId in filterInvGroupIds)
            {
                CompanyIds.AddRange(cCompanyLocation.getLocationIds(pPersMgr, invGroupId));
                count++;
            }

            // Resetting count here makes progress read 0 until the payment loop replaces
            // countTotal with the payment count.
            count = 0;

            #endregion Process Company Ids

            #region Fetch APPayment Data
            // A payment whose InvGroupId is null is compared as 0, so it is kept only if 0 is
            // among the filter's InvGroupIds. An empty InvGroupIds list keeps no payments, and the
            // report comes back empty.
            EntityList<APPayment> dataObjs = new EntityList<APPayment>();
            // Payments are filtered by vendor codes and the date range, then kept only when made at
            // one of the chosen stores.
            dataObjs.ReplaceRange(cAPPayment.getPayments(pPersMgr, filterVendCodes, dateFilterStart, dateFilterEnd).Where(x => filterInvGroupIds.Contains(x.InvGroupId ?? 0)));
            #endregion Fetch APPayment Data

            // Second phase: progress now tracks rows built, with one row per kept payment, in
            // fetch order.
            countTotal = dataObjs.Count;
            foreach (APPayment data in dataObjs)
            {
                #region Process APPayment Data
                cAPPaymentHistoryData rec = new cAPPaymentHistoryData(data);
                DataList.Add(rec);
                count++;
                #endregion Process APPayment Data
            }

            return DataList;
        }
    }

    public class cCustomTenderReport
    {
        /// <summary>
        /// All three sources are fetched over tenderReport.dateRange rather than dateFilters
        /// directly. They are appended in a fixed order: service tenders, then SOPayment records,
        /// then receipt tenders. The elapsed time since testStart is logged once at the end.
        /// </summary>
        public static cTenderReportData RunReport(PersistenceManager pPersMgr, Filters.cDateRange dateFilters)
        {
            DateTime testStart = DateTime.Now;

            cTenderReportData tenderReport = new cTenderReportData(dateFilters);

            #region ServiceTender

            EntityList<ServiceTender> serviceTenders = new EntityList<ServiceTender>();
            serviceTenders.ReplaceRange(Helper_Classes.cServiceTender.getList_custom(pPersMgr, tenderReport.dateRange.StartDate, tenderReport.dateRange.getEndDate));
            foreach (ServiceTender serviceTender in serviceTenders)
            {
                tenderReport.tenderList.Add(new cDocTenderItem(serviceTender));
            }

            #endregion

            #region SoPayment

            EntityList<SOPayment> soPayments = new EntityList<SOPayment>();
            soPayments.ReplaceRange(Helper_Classes.cSoPayment.getList_custom(pPersMgr, tenderReport.dateRange.StartDate, tenderReport.dateRange.getEndDate));
            foreach (SOPayment soPayment in soPayments)
            {
                tenderReport.tenderList.Add(new cDocTenderItem(soPayment));
            }

            #endregion

            #region ReceiptTender

            EntityList<ReceiptTender> receiptTenders = new EntityList<ReceiptTender>();
            receiptTenders.ReplaceRange(Helper_Classes.cReceiptTender.getList_custom(pPersMgr, tenderReport.dateRange.StartDate, tenderReport.dateRange.getEndDate));
            foreach (ReceiptTender receiptTender in receiptTenders)
            {
                tenderReport.tenderList.Add(new cDocTenderItem(receiptTender));
            }

            #endregion

            cDebug.log_Reports("Custom Tender Report Processing", testStart);
            return tenderReport;
        }
    }
}
