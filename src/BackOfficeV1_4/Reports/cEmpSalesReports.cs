/*
 * Builds per-employee sales and commission rows from receipt and sales order records for the
 * back-office reports. cEmpSalesReport.RunReport loads receipt view rows for the filtered stores,
 * employees and dates. It folds them into one cEmpSalesData per employee and receipt, and
 * publishes progress through static fields that another caller can poll while it runs.
 * cCommissionsReport.RunReport first folds receipt headers into cCommissionsData rows keyed by
 * employee and day, or also by receipt, then adds commission and spiff amounts from receipt staff
 * records onto those rows. The data classes take identity fields from a constructor and build up
 * totals through their Update overloads.
 */
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BackOfficeV1_4.Reports
{
    /// <summary>
    /// Holds one report row: the identity of a receipt or order (group, number, store, employee,
    /// time) plus running totals that the Update overloads add to after construction.
    /// </summary>
    public class cEmpSalesData
    {
        /// <summary>
        /// Header rows start with zero Quantity and SaleAmt, so amounts arrive only through later
        /// Update calls or, in cCommissionsData, from the header Total.
        /// </summary>
        public cEmpSalesData(ReceiptHeader pData)
        {
            InvGroupId = pData.InvGroupId;
            RecNum = pData.ReceiptNum;
            ReceiptNum = pData.ReceiptNumFull;
            CustomerName = pData.CustomerName;
            TimeStamp = cConvert.ToDateTime(pData.ReceiptDateTime);
            StoreName = pData.StoreName;
            // LocationIDs is still unset when a constructor runs, so every new row gets a fresh
            // list holding just this source's location id.
            if (LocationIDs == null)
                LocationIDs = new List<string>();
            if (!LocationIDs.Contains(pData.LocationId))
                LocationIDs.Add(pData.LocationId);
            EmpCode = pData.CreatedBy;
            // The user name is read through the Employee navigation, so the related employee must
            // resolve for this record.
            EmpName = pData.Employee.UserName;
            Quantity = 0;
            SaleAmt = 0.0m;
        }
        /// <summary>
        /// Seeds the totals from the first view row, so a receipt's first line counts once here and
        /// each later line is added by Update(_viewReceiptsView).
        /// </summary>
        public cEmpSalesData(_viewReceiptsView pData)
        {
            InvGroupId = pData.InvGroupId;
            RecNum = pData.ReceiptNum;
            ReceiptNum = pData.RecNumFull;
            CustomerName = pData.CustomerName;
            TimeStamp = cConvert.ToDateTime(pData.ReceiptDateTime);
            StoreName = pData.StoreName;
            if (LocationIDs == null)
                LocationIDs = new List<string>();
            if (!LocationIDs.Contains(pData.LocationId))
                LocationIDs.Add(pData.LocationId);
            EmpCode = pData.CreatedBy;
            EmpName = pData.UserName;
            Quantity = pData.Quantity;
            SaleAmt = cConvert.ToDecimal(pData.ExtPriceAdj);
        }
        /// <summary>
        /// Detail rows take ReceiptNum and StoreName from the parent header, while the time comes
        /// from the line's own SaleDate and CustomerName is left empty.
        /// </summary>
        public cEmpSalesData(Model.ReceiptDetail pData)
        {
            InvGroupId = pData.InvGroupId;
            RecNum = pData.ReceiptNum;
            ReceiptNum = pData.ReceiptHeader.ReceiptNumFull;
            CustomerName = "";
            TimeStamp = cConvert.ToDateTime(pData.SaleDate);
            StoreName = pData.ReceiptHeader.StoreName;
            if (LocationIDs == null)
                LocationIDs = new List<string>();
            if (!LocationIDs.Contains(pData.LocationId))
                LocationIDs.Add(pData.LocationId);
            EmpCode = pData.EmployeeId;
            EmpName = pData.Employee.UserName;
            Quantity = pData.Quantity;
            SaleAmt = pData.ExtPriceAdj;
            ItemNumber = pData.Barcode.Trim();
            Description = pData.Description;
        }
        public cEmpSalesData(Model.SOHeader pData)
        {
            InvGroupId = pData.InvGroupId;
            RecNum = pData.SONum;
            ReceiptNum = pData.SoNumFull;
            CustomerName = pData.CustomerName;
            TimeStamp = cConvert.ToDateTime(pData.CreateDate);
            StoreName = pData.CompanyLocation.StoreName;
            if (LocationIDs == null)
                LocationIDs = new List<string>();
            if (!LocationIDs.Contains(pData.LocationId))
                LocationIDs.Add(pData.LocationId);
            EmpCode = pData.EmployeeId;
            EmpName = pData.Employee.UserName;
            Quantity = 0;
            SaleAmt = 0.0m;
        }
        /// <summary>
        /// RecNum holds the order id and StoreName holds the inventory group's display name, and
        /// ReceiptNum is not set by this constructor.
        /// </summary>
        public cEmpSalesData(Model.SODetail pData)
        {
            InvGroupId = pData.InvGroupId;
            RecNum = pData.SOId;
            CustomerName = pData.SOHeader.CustomerName;
            TimeStamp = cConvert.ToDateTime(pData.SOHeader.CreateDate);
            StoreName = pData.SOHeader.InvGroup.DisplayName;
            if (LocationIDs == null)
                LocationIDs = new List<string>();
            if (!LocationIDs.Contains(pData.SOHeader.LocationId))
                LocationIDs.Add(pData.SOHeader.LocationId);
            EmpCode = pData.SOHeader.EmployeeId;
            EmpName = pData.Employee.UserName;
            Quantity = pData.Quantity;
            SaleAmt = pData.ExtPrice;
            ItemNumber = pData.ItemNumber.Trim();
            Description = pData.Description;
        }
        public void Update(ReceiptDetail pData)
        {
            // Quantity and SaleAmt are nullable, so if either side of an addition is null the
            // total becomes null and stays null for later updates.
            Quantity = Quantity + pData.Quantity;
            SaleAmt = SaleAmt + pData.ExtPrice;

        }
        public void Update(_viewReceiptsView pData)
        {
            Quantity = Quantity + pData.Quantity;
            SaleAmt = SaleAmt + cConvert.ToDecimal(pData.ExtPriceAdj);

        }
        public void Update(SODetail pData)
        {
            Quantity = Quantity + pData.Quantity;
            SaleAmt = SaleAmt + pData.ExtPrice;

        }
        /// <summary>
        /// Only timeclock updates touch HoursWorked, and each adds the entry's TotalHours, so
        /// entries of 3.5 and 4.25 hours end at 7.75.
        /// </summary>
        public void Update(TimeClock pData)
        {
            HoursWorked += cConvert.ToDecimal(pData.TotalHours);
        }
        public long? InvGroupId { get; set; }
        public long? EmpCode{ get; set; }
        public long? RecNum { get; set; }
        public List<string> LocationIDs { get; set; }
        public string ReceiptNum { get; set; }
        public string CustomerName { get; set; }
        public DateTime TimeStamp { get; set; }
        public string StoreName { get; set; }
        public string EmpName { get; set; }
        public decimal? Quantity { get; set; }
        public decimal? SaleAmt { get; set; }
        public decimal HoursWorked { get; set; }
        /// <summary>
        /// Rounds to two places for display, for example 7.456 becomes 7.46.
        /// </summary>
        public decimal HoursWorkedRounded { get { return Math.Round(HoursWorked, 2); } }
        /// <summary>
        /// Sales per hour, kept to four decimals: with SaleAmt 250 and HoursWorked 8 the result is
        /// 31.25.
        /// </summary>
        public decimal AvgSalesPerHour
        {
            get
            {


                decimal retVal = 0;
                try
                {
                    // When HoursWorked is zero the decimal division throws, and the empty catch
                    // leaves the result at 0.
                    retVal = cConvert.ToDecimal(SaleAmt) / HoursWorked;
                    retVal = Math.Round(retVal, 4);
                }
                catch { }
                return retVal;
            }
           
        }

        public string ItemNumber { get; set; }
        public string Description { get; set; }
    }

    public class cEmpSalesReport
    {
        /// <summary>
        /// count and countTotal are static, so every run and every reader of getProgressUnit share
        /// one progress state.
        /// </summary>
        private static int count = 0;
        private static int countTotal = 0;

        /// <summary>
        /// RunReport sets this to the current phase name ("Loading Data", "Processing",
        /// "Finalizing") for a polling caller to show.
        /// </summary>
        public static string progressString;
        /// <summary>
        /// Percentage of the current phase done, using integer division: count 30 of countTotal 120
        /// gives 25. It reads 0 while no total is set.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                int retVal = 0;
                try
                {
                    if (countTotal > 0)
                    {
                        long tmp = (100 * count) / countTotal;
                        retVal = cConvert.ToInt(tmp);
                    }
                    else
                    {
                        retVal = 0;
                    }
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return retVal;
            }
        }
        /// <summary>
        /// Returns one cEmpSalesData per employee and receipt, built from receipt view rows within
        /// the filters' stores, employees and date range.
        /// </summary>
        public static List<cEmpSalesData> RunReport(PersistenceManager pPersMgr, cFilters dataFilters)
        {

            List<cEmpSalesData> retVal = new List<cEmpSalesData>();

            List<long> empCodes = dataFilters.EmpCodes;

            EntityList<ReceiptHeader> receipts = new EntityList<ReceiptHeader>();
            DateTime startDate = dataFilters.StartDate;
            DateTime endDate = dataFilters.getEndDate;
            List<long> InvGroupIds = dataFilters.InvGroupIds;
            List<string> locationIDs = new List<string>();
            

            // Each inventory group id is expanded to its location ids, and the view query filters
            // on those locations rather than on group ids.
            foreach (long id in InvGroupIds)
            {
                locationIDs.AddRange(cCompanyLocation.getLocationIds(pPersMgr, id));
            }
            progressString = "Loading Data";
            EntityList<_viewReceiptsView> rcService = new EntityList<_viewReceiptsView>();
            rcService.ReplaceRange(cViewReceiptsView.getList_Emp(pPersMgr, locationIDs, empCodes, startDate, endDate));
            Dictionary<long, List<cEmpSalesData>> Staffs = new Dictionary<long, List<cEmpSalesData>>();

            progressString = "Processing";
            // Resetting both counters before the loop restarts the progress percentage at 0 for
            // this phase.
            count = 0;
             countTotal = rcService.Count;


         

            foreach (_viewReceiptsView rec in rcService)
            {
                count++;
                // Missing employee or group ids fall back to 0, so rows without an employee are
                // gathered under key 0.
                long invGroupId = rec.InvGroupId ?? 0;
                long recNumFull = Convert.ToInt64(rec.ReceiptNum);
                string recNUmFull = rec.RecNumFull;
                long empCode = rec.EmployeeId ?? 0;
                // The first row for an employee creates that employee's list, and later rows
                // search the list for the same group and full receipt number.
                if (!Staffs.ContainsKey(empCode))
                {
                    Staffs.Add(empCode, new List<cEmpSalesData>());
                    // The first row seeds Quantity and SaleAmt from ExtPriceAdj, and later rows
                    // add ExtPriceAdj through Update.
                    cEmpSalesData data = new cEmpSalesData(rec);

                    Staffs[empCode].Add(data);
                }
                else
                {
                    // Example: three view rows for receipt 1001 by employee 5 give one entry whose
                    // Quantity and SaleAmt add up all three rows, while a row for receipt 1002
                    // adds a second entry.
                    cEmpSalesData data = Staffs[empCode].Find(e => e.InvGroupId == invGroupId && recNUmFull == e.ReceiptNum);
                    if (data == null)
                    {
                        data = new cEmpSalesData(rec);
                        Staffs[empCode].Add(data);
                    }
                    else
                    {
                        data.Update(rec);
                    }
                }
            }
            progressString = "Finalizing";
            count = 0;
            // In this phase countTotal is the number of employees, and each step appends one
            // employee's entries in dictionary order.
            countTotal = Staffs.Values.Count;
            foreach (List<cEmpSalesData> items in Staffs.Values)
            {
                count++;
                retVal.AddRange(items);
            }
            try
            {
                // Removes the loaded view rows through the persistence manager held by cPersMgr,
                // and any exception is ignored so the built list is still returned.
                cPersMgr.mPersMgr.RemoveEntities(rcService);
            }
            catch { }
            GC.Collect();
            return retVal;
        }
    }

    /// <summary>
    /// Adds commission, spiff, rate and extended spiff amounts to a sales row. Its constructors set
    /// SaleAmt from the header Total or the line ExtPrice instead of the base values.
    /// </summary>
    public class cCommissionsData : cEmpSalesData
    {
        public cCommissionsData(ReceiptHeader pData) : base(pData)
        {
            TotalCommissions = 0.0m;
            SpiffAmt = 0.0m;
            Rate = 0.0m;
            SaleAmt = pData.Total;
            ExtAmt = 0.0m;
        }
        public cCommissionsData(ReceiptDetail pData) : base(pData)
        {
            TotalCommissions = 0.0m;
            // A null EmpSpiffAmt on the inventory item counts as 0.
            SpiffAmt = (decimal)(pData.Inventory.EmpSpiffAmt == null ? 0.0m : pData.Inventory.EmpSpiffAmt);
            Rate = 0.0m;
            SaleAmt = (decimal)(pData.ExtPrice == null ? 0.0m : pData.ExtPrice);
            // Spiff per unit times quantity, for example 2.50 on 3 units gives 7.50.
            ExtAmt = SpiffAmt * pData.Quantity;
        }
        public cCommissionsData(SODetail pData) : base(pData)
        {
            TotalCommissions = 0.0m;
            SpiffAmt = (decimal)(pData.Inventory.EmpSpiffAmt == null ? 0.0m : pData.Inventory.EmpSpiffAmt);
            Rate = 0.0m;
            SaleAmt = (decimal)(pData.ExtPrice == null ? 0.0m : pData.ExtPrice);
            ExtAmt = SpiffAmt * pData.Quantity;
        }
        /// <summary>
        /// Built from the staff record's parent header, so the identity fields and a zero SaleAmt
        /// come from the base header constructor.
        /// </summary>
        public cCommissionsData(ReceiptStaff pData) : base(pData.ReceiptHeader)
        {
            TotalCommissions = pData.CommissionEarned;
            SpiffAmt = pData.EmpSpiffAmt;
            Rate = pData.CommMultiplyer;
            ExtAmt = 0.0m;
        }
        public void Update(ReceiptStaff pData)
        {

            decimal? comEarned = pData.CommissionEarned;
            string commLevel = pData.CommLevel;
            decimal? commMultiplyer = pData.CommMultiplyer;
            decimal? commWeight = pData.CommWeight;
            decimal? spiffamt = pData.EmpSpiffAmt;

            // Commission and spiff add up with null inputs taken as 0, while Rate is replaced by
            // each record's multiplier and ends as the last merged value.
            TotalCommissions = TotalCommissions + (pData.CommissionEarned==null?0.0m:pData.CommissionEarned);
            SpiffAmt = SpiffAmt + (pData.EmpSpiffAmt == null ? 0.0m : pData.EmpSpiffAmt);
            Rate = pData.CommMultiplyer==null?0.0m:pData.CommMultiplyer;
        }
        public void Update(ReceiptHeader pData)
        {
            SaleAmt = SaleAmt + pData.Total;

        }
        public decimal? TotalCommissions { get; set; }
        public decimal? SpiffAmt { get; set; }
        public decimal? Rate { get; set; }
        public decimal? ExtAmt { get; set; }
    }
    public class cCommissionsReport
    {
        /// <summary>
        /// With Detail false it gives one row per employee per calendar day, and with true it
        /// splits those rows further by receipt number.
        /// </summary>
        public static List<cCommissionsData> RunReport(PersistenceManager pPersMgr, cFilters dataFilters, bool Detail)
        {
            List<cCommissionsData> retVal = new List<cCommissionsData>();

            DateTime empStartDate = dataFilters.StartDate;
            DateTime empEndDate = dataFilters.getEndDate;
            List<long> empCodes = dataFilters.EmpCodes;

            List<long> InvGroupIds = dataFilters.InvGroupIds;
            List<string> locationIDs = new List<string>();

            foreach (long id in InvGroupIds)
            {
                locationIDs.AddRange(cCompanyLocation.getLocationIds(pPersMgr, id));
            }

            EntityList<ReceiptHeader> rcService = new EntityList<ReceiptHeader>();
            EntityList<ReceiptDetail> rcdService = new EntityList<ReceiptDetail>();  // Commission Detail service
            EntityList<ReceiptStaff> staffService = new EntityList<ReceiptStaff>();
            rcService.ReplaceRange(cReceiptHeader.getListEmp(pPersMgr, locationIDs, empCodes, empStartDate, empEndDate));
            staffService.ReplaceRange(cReceiptStaff.getList(pPersMgr, locationIDs, empCodes, empStartDate, empEndDate));

            // These locals are captured by the predicate below, and each loop sets them before
            // calling Find, so the predicate compares against the current record.
            DateTime TimeStamp = DateTime.Now.Date;
            long empCode = 0;
            long ReceiptNumFull = 0;
            Predicate<cCommissionsData> pred = (pData) => (TimeStamp.Date == pData.TimeStamp.Date) && empCode == pData.EmpCode;

            if (Detail)
            {
                // Example: two receipts by employee 5 on the same day merge into one row summing
                // their Totals in summary mode, but stay two rows in detail mode.
                pred = (pData) => ( ReceiptNumFull == pData.RecNum ) && (TimeStamp.Date == pData.TimeStamp.Date) && empCode == pData.EmpCode;

            }

            foreach (ReceiptHeader rec in rcService)
            {
                TimeStamp = cConvert.ToDateTime(rec.ReceiptDateTime);
                empCode = cConvert.ToInt64(rec.CreatedBy);
                ReceiptNumFull = rec.ReceiptNum;
                cCommissionsData data = retVal.Find(pred);
                if (data == null)
                {
                    data = new cCommissionsData(rec);

                    retVal.Add(data);
                }
                else
                {
                    // A new entry starts from the header's Total, and merged receipts add
                    // their Total as well.
                    data.Update(rec);
                }



            }

            // Staff records run after all headers, so they find the rows already built.
            foreach (ReceiptStaff rcs in staffService)
            {
                // Matching uses the day of the staff record's CreateDate, not the receipt's date.
                TimeStamp = cConvert.ToDateTime(rcs.CreateDate);
                empCode = cConvert.ToInt64(rcs.EmployeeId);
                ReceiptNumFull = cConvert.ToInt64(rcs.ReceiptNum );

                cCommissionsData data = retVal.Find(pred);
                // A staff record with no matching header row is skipped, so its commission does
                // not appear in the result.
                if (data != null)
                {
                    data.Update(rcs);
                }
            }

            return retVal;
        }
    }
    /// <summary>
    /// Summary rows built from receipt or order headers, whose sales totals start at zero from the
    /// base constructors.
    /// </summary>
    public class cEmpSalesSummaryData : cEmpSalesData
    {
        public cEmpSalesSummaryData(ReceiptHeader pData) : base(pData)
        {
            HoursWorked = 0.0m;
            AvgPerHour = 0.0m;
        }
        public cEmpSalesSummaryData(SOHeader pData) : base(pData)
        {
            HoursWorked = 0.0m;
            AvgPerHour = 0.0m;
        }
       
        /// <summary>
        /// These nullable properties hide the base members of the same name, so base code such as
        /// AvgSalesPerHour and Update(TimeClock) reads the base HoursWorked, not this one.
        /// </summary>
        public decimal? HoursWorked { get; set; }
        public decimal? AvgPerHour { get; set; }
    }
}
