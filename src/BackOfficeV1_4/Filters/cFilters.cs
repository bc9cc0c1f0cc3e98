/*
 * Two filter classes carry report selection criteria. The constructors start every list empty and
 * set default flags and actions. Each class turns its stored EndDate into an inclusive end of day
 * through getEndDate, and TimeSpan measures from StartDate to that point. cDateRange holds the
 * shorter date, location, group and customer criteria. cFilters adds department, category, vendor,
 * brand, purchase-order and layout options.
 */
using Model;
using System;
using System.Collections.Generic;

namespace BackOfficeV1_4.Filters
{
    /// <summary>
    /// Date-range filter whose NextAction starts at Actions.Cancel, with summary and grid display
    /// both off.
    /// </summary>
    public class cDateRange
    {
        public cDateRange(DateTime start, DateTime end)
        {
            StartDate = start;
            EndDate = end;
            InvGroupIds = new List<long>();
            NextAction = Actions.Cancel;
            isSummary = false;
            showAsGrid = false;
            LocationIds = new List<string>();
            CustomerList = new List<string>();
            SelectedRange = 0;
        }

        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }

        public List<long> InvGroupIds { get; set; }
        /// <summary>
        /// Customer keys are strings here, while cFilters keeps its CustomerList as longs.
        /// </summary>
        public List<string> CustomerList { get; set; }
        public Actions NextAction { get; set; }
        public List<string> LocationIds { get; set; }

        public bool isSummary { get; set; }
        public bool showAsGrid { get; set; }
        public short SelectedRange { get; set; }

        /// <summary>
        /// Returns getEndDate minus StartDate. If StartDate and EndDate are both midnight of the
        /// same day, the span is one day less one millisecond, 23:59:59.999. Any exception yields a
        /// zero TimeSpan.
        /// </summary>
        public TimeSpan TimeSpan
        {
            get
            {
                try
                {
                    return getEndDate.Subtract(this.StartDate);
                }
                catch
                {
                    return default(TimeSpan);
                }
            }
        }

        /// <summary>
        /// Moves EndDate forward one day and back one millisecond, so a midnight EndDate becomes
        /// the last millisecond of that day. A time of day on EndDate carries through, so 14:00
        /// becomes 13:59:59.999 of the next day. AddDays throws near DateTime.MaxValue, and only
        /// the TimeSpan getter catches that.
        /// </summary>
        public DateTime getEndDate
        {
            get { return (EndDate.AddDays(1)).AddMilliseconds(-1); }
        }
    }

    /// <summary>
    /// Full report filter set. Lists start empty, strings start as "", and the Result defaults to
    /// cancel, so a dialog closed without a choice leaves the filters cancelled.
    /// </summary>
    public class cFilters
    {
        public cFilters(DateTime start, DateTime end)
        {
            StartDate = start;
            EndDate = end;
            InvGroupIds = new List<long>();
            Result = ResultEnum.cancel;
            LocationIds = new List<string>();
            StyleDescriptions = new List<string>();
            CatgCodes = new List<string>();
            DeptCodes = new List<long>();
            VendCodes = new List<string>();
            BrandList = new List<string>();
            // A public field rather than a property, starting as an empty entity list.
            mVends = new IdeaBlade.Persistence.EntityList<Vendor>();

            // Defaults are department filtering, store grouping first and a display count of 10.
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
            this.groupBy = "";
            ShowZeroQty = false;
            CustomerList = new List<long>();
            isSummary = false;
            EmpCodes = new List<long>();
        }

        public bool ShowZeroQty { get; set; }
        /// <summary>
        /// The property initializer creates this list, so it is not assigned in the constructor.
        /// </summary>
        public List<string> Departments { get; set; } = new List<string>();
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
                    return getEndDate.Subtract(this.StartDate);
                }
                catch
                {
                    return default(TimeSpan);
                }
            }
        }

        /// <summary>
        /// The constructor never assigns GroupByStore, so it stays null, unlike the other strings,
        /// which start as "".
        /// </summary>
        public string GroupByStore { get; set; }
        public List<long> EmpCodes { get; set; }

        public List<String> CatgCodes { get; set; }
        public List<long> DeptCodes { get; set; }
        public List<String> VendCodes { get; set; }
        public cFilterByType FilterByType { get; set; }
        public bool GroupStoreFirst { get; set; }
        public IdeaBlade.Persistence.EntityList<Vendor> mVends;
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
        /// The PO date bounds keep DateTime's default value, since the constructor sets only the
        /// Selected flags, to false.
        /// </summary>
        public DateTime POCreateDateStart { get; set; }

        public DateTime POCreateDateEnd { get; set; }

        public bool POCancelSelected { get; set; }

        public DateTime POCancelDateStart { get; set; }

        public DateTime POCancelDateEnd { get; set; }

        public bool isSummary { get; set; }

        public DateTime getEndDate
        {
            // Uses the same end-of-day shift as cDateRange: one day forward, one millisecond back.
            get { return (EndDate.AddDays(1)).AddMilliseconds(-1); }
        }

        /// <summary>
        /// Separate from GroupByStore. The constructor initialises it to "".
        /// </summary>
        public string groupBy { get; set; }
    }
}
