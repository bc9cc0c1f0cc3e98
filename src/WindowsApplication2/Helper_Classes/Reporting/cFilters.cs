/*
 * Carries the report criteria picked in a filter form (date range, departments, categories,
 * vendors, stores, brands and purchase-order options) to the code that builds a report. The
 * constructor sets every list to empty and all strings except GroupByStore to empty text. Code
 * that reads the filter can therefore test Count or compare text without null checks. getEndDate
 * stretches EndDate to the last millisecond of its day so range queries include that whole day.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;


namespace WindowsApplication2.Helper_Classes.Reporting
{
   public class cFilters
    {
       /// <summary>
       /// Initialized at declaration, so these two lists exist before the constructor body runs,
       /// while the other lists are assigned inside the constructor.
       /// </summary>
       public List<string> Departments { get; set; } = new List<string>();

       public List<long> StoreIds { get; set; } = new List<long>();

        public cFilters(DateTime start,DateTime end)
        {
            StartDate = start ;
            EndDate = end ;
            InvGroupIds = new List<long>();

            // A new filter defaults to toReport; StartProcessing in cSizeSaleOnHandOnOrder runs
            // its queries only when Result still equals toReport.
            Result = ResultEnum.toReport;

            LocationIds = new List<string>();
            StyleDescriptions = new List<string>();
            CatgCodes = new List<string>();
            DeptCodes = new List<long>();
            VendCodes = new List<string>();
            BrandList = new List<string>();
            mVends = new EntityList<Model.Vendor>();
            FilterByType = cFilterByType.Department;
            GroupStoreFirst = true;
            Brand = "";
            DisplayCount = 10;
            LimitBarcode = 0;
            ExtraColumn1 = "";
            ExtraColumn2 = "";
            ReportBy = "";
            ReportType = "";
            POStatus = "";
            POCreateDateSelected = false;
            POStatusSelected = false;
            POCancelSelected = false;
            groupBy = "";
            ShowZeroQty = false;
            CustomerList = new List<long>();
            isSummary = false;
            EmpCodes = new List<long>();
        }
        public bool ShowZeroQty { get; set; }
        public EntityList<Model.Vendor> mVends;

        public List<string> StyleDescriptions { get; set; }

        public string ReportType { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public List<long> InvGroupIds { get; set; }

        public List<long> CustomerList { get; set; }

        public ResultEnum Result { get; set; }

        public List<string> LocationIds { get; set; }
        

        public TimeSpan TimeSpan
        {
            get
            {
                try
                {
                    // Spans StartDate to the end of EndDate's day; a start and end on the same
                    // day, both at midnight, give 23:59:59.999.
                    return getEndDate.Subtract(StartDate);
                }
                catch
                {
                    // Reached when getEndDate's AddDays overflows, for instance with EndDate at
                    // DateTime.MaxValue; a zero span is returned instead of throwing.
                    return new TimeSpan();
                }
            }
        }

        public string GroupByStore { get; set; }

        public List<long> EmpCodes { get; set; }

        public List<string> CatgCodes { get; set; }

        public List<long> DeptCodes { get; set; }

        public List<string> VendCodes { get; set; }

        public cFilterByType FilterByType { get; set; }

        public bool GroupStoreFirst { get; set; }

        public string Brand { get; set; }

        public List<string> BrandList { get; set; }

        public int DisplayCount { get; set; }

        public int LimitBarcode { get; set; }

        public string ExtraColumn1 { get; set; }

        public string ExtraColumn2 { get; set; }

        public string ReportBy { get; set; }
        

        public bool POStatusSelected { get; set; }
        public string POStatus { get; set; }
        public bool POCreateDateSelected { get; set; }
        /// <summary>
        /// The PO date bounds are not set by the constructor and stay at DateTime.MinValue until
        /// assigned; their matching Selected flags start false.
        /// </summary>
        public DateTime POCreateDateStart { get; set; }
        public DateTime POCreateDateEnd { get; set; }
        public bool POCancelSelected { get; set; }
        public DateTime POCancelDateStart { get; set; }
        public DateTime POCancelDateEnd { get; set; }

        public bool isSummary { get; set; }

        public DateTime getEndDate
        {
            // Adds a day and steps back one millisecond, so an EndDate at midnight becomes
            // 23:59:59.999 of the same day and BETWEEN queries include the whole last day.
            get { return EndDate.AddDays(1).AddMilliseconds(-1); }
        }
        public string groupBy { get; set; }
    }
}
