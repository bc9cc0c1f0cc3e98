/*
 * Summarizes active inventory rows into one entry per department, holding on-hand quantity and its
 * extended cost and retail value. Each report method fetches rows through cInventoryView, builds a
 * cRetailDeptInvData from the first row of a group and calls Update for every later row of that
 * group. RunReport groups _viewInventory rows by department name, while RunReportAlt groups
 * InvView rows by department code. Both methods write the static count and countTotal that
 * getProgressUnit turns into a percentage.
 */
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BackOfficeV1_4.Reports
{
    /// <summary>
    /// Running totals for one department, where Cost and Retail are each row's quantity times its
    /// unit AvgCost or unit Price, summed over the rows of that department.
    /// </summary>
    public class cRetailDeptInvData
    {
        /// <summary>
        /// Seeds the totals from a single row: LocationOHQty 4, AvgCost 2.50 and Price 3.99 give
        /// OnHand 4, Cost 10.00 and Retail 15.96. The total, percentage and Margin fields start at
        /// zero, and nothing in this file sets them afterwards.
        /// </summary>
        public cRetailDeptInvData(_viewInventory pData)
        {
            DeptCode = pData.DeptCode;
            DeptName = pData.Department;
            OnHand = cConvert.ToDecimal(pData.LocationOHQty);
            Cost = cConvert.ToDecimal(pData.LocationOHQty) * cConvert.ToDecimal(pData.AvgCost);
            Retail = cConvert.ToDecimal(pData.LocationOHQty) * cConvert.ToDecimal(pData.Price);

            PercToQtyTTL = 0.00M;
            PercToCostTTL = 0.00M;
            PercToRetailTTL = 0.00M;

            TotalQty = 0.00M;
            TotalCost = 0.00M;
            TotalRetail = 0.00M;
            Margin = 0.00M;
        }

        /// <summary>
        /// Same seeding as the _viewInventory constructor, read from an InvView row.
        /// </summary>
        public cRetailDeptInvData(InvView pData)
        {
            DeptCode = pData.DeptCode;
            DeptName = pData.Department;
            OnHand = cConvert.ToDecimal(pData.LocationOHQty);
            Cost = cConvert.ToDecimal(pData.LocationOHQty) * cConvert.ToDecimal(pData.AvgCost);
            Retail = cConvert.ToDecimal(pData.LocationOHQty) * cConvert.ToDecimal(pData.Price);

            PercToQtyTTL = 0.00M;
            PercToCostTTL = 0.00M;
            PercToRetailTTL = 0.00M;

            TotalQty = 0.00M;
            TotalCost = 0.00M;
            TotalRetail = 0.00M;
            Margin = 0.00M;
        }

        /// <summary>
        /// Adds one more row's quantity and extended values to the existing totals; continuing the
        /// example, a second row of 2 units at AvgCost 3.00 raises Cost from 10.00 to 16.00.
        /// </summary>
        public void Update(_viewInventory pData)
        {
            OnHand = OnHand + cConvert.ToDecimal(pData.LocationOHQty);
            Cost = Cost + cConvert.ToDecimal(pData.LocationOHQty) * cConvert.ToDecimal(pData.AvgCost);
            Retail = Retail + cConvert.ToDecimal(pData.LocationOHQty) * cConvert.ToDecimal(pData.Price);
        }

        public void Update(InvView pData)
        {
            OnHand = OnHand + cConvert.ToDecimal(pData.LocationOHQty);
            Cost = Cost + cConvert.ToDecimal(pData.LocationOHQty) * cConvert.ToDecimal(pData.AvgCost);
            Retail = Retail + cConvert.ToDecimal(pData.LocationOHQty) * cConvert.ToDecimal(pData.Price);
        }

        public long? DeptCode { get; set; }
        public string DeptName { get; set; }

        public decimal? OnHand { get; set; }
        public decimal? Cost { get; set; }
        public decimal? Retail { get; set; }

        public decimal? TotalQty { get; set; }
        public decimal? TotalCost { get; set; }
        public decimal? TotalRetail { get; set; }

        public decimal? PercToQtyTTL { get; set; }
        public decimal? PercToCostTTL { get; set; }
        public decimal? PercToRetailTTL { get; set; }

        public decimal? Margin { get; set; }
    }

    public class cRetailDeptInvReport
    {
        /// <summary>
        /// Progress state is static, so RunReport and RunReportAlt share it, and a run started
        /// while another is in progress resets it.
        /// </summary>
        static int count = 0;
        static int countTotal = 0;
        public static string progressString;
        public static int getProgressUnit
        {
            get
            {
                int progressUnit = 0;
                try
                {
                    if (countTotal > 0)
                    {
                        // Integer division truncates, so 3 of 8 rows gives 300 / 8 = 37; any
                        // exception is logged at low severity and the property then returns 0.
                        long progress = (100 * count) / countTotal;
                        progressUnit = cConvert.ToInt(progress);
                    }
                    else progressUnit = 0;
                }
                catch (Exception exc)
                {
                    cDebug.DefaultExceptionLogging(exc, cDebug.LogSeverity.Low);
                }
                return progressUnit;
            }
        }

        public static List<cRetailDeptInvData> RunReport(PersistenceManager pPersMgr, cFilters dataFilters)
        {
            DateTime start = DateTime.Now;
            // countTotal 2 with count raised to 1 reports 50% while the query runs; both are then
            // reset so progress follows the rows processed.
            count = 0;
            countTotal = 2;
            progressString = "Processing";

            List<cRetailDeptInvData> returnData = new List<cRetailDeptInvData>();

            DateTime dtStart = dataFilters.StartDate;
            DateTime dtEnd = dataFilters.getEndDate;
            List<long> lstCompIds = dataFilters.InvGroupIds;
            List<string> deptList = dataFilters.Departments;

            count++;

            EntityList<_viewInventory> invResultList = new EntityList<_viewInventory>();
            invResultList.ReplaceRange(cInventoryView.getActive_Dept(pPersMgr, lstCompIds, deptList));

            count = 0;
            countTotal = invResultList.Count;
            foreach (_viewInventory vItem in invResultList)
            {
                // Groups by department name with a linear scan of the result list, so departments
                // sharing a name fold into one entry whatever their code.
                cRetailDeptInvData nData = returnData.FirstOrDefault(x => x.DeptName == vItem.Department);
                if (nData == null)
                {
                    nData = new cRetailDeptInvData(vItem);
                    returnData.Add(nData);
                }
                else
                {
                    nData.Update(vItem);
                }
                count++;
            }

            cDebug.log_Reports("Retail Department Summary Processing", start);
            return returnData;
        }

        public static List<cRetailDeptInvData> RunReportAlt(cFilters dataFilters)
        {
            DateTime start = DateTime.Now;
            count = 0;
            countTotal = 2;
            progressString = "Processing";

            Dictionary<long, cRetailDeptInvData> dicInvData = new Dictionary<long, cRetailDeptInvData>();

            DateTime dtStart = dataFilters.StartDate;
            DateTime dtEnd = dataFilters.getEndDate;
            List<long> lstCompIds = dataFilters.InvGroupIds;
            List<long> deptList = dataFilters.DeptCodes;

            count++;

            IEnumerable<InvView> invResultList = cInventoryView.getActive_Dept(lstCompIds, deptList);

            count = 0;
            countTotal = invResultList.Count();
            foreach (InvView vItem in invResultList)
            {
                // Grouping by code keeps two codes that share a department name as separate
                // entries, unlike RunReport.
                long DeptCode = vItem.DeptCode;
                if(!dicInvData.ContainsKey(DeptCode))
                {
                    dicInvData.Add(DeptCode, new cRetailDeptInvData(vItem));
                }
                else
                {
                    dicInvData[DeptCode].Update(vItem);
                }

                count++;
            }

            cDebug.log_Reports("Retail Department Summary Processing", start);

            // No sorting is applied; callers get the entries in the dictionary's enumeration
            // order.
            return dicInvData.Values.ToList();
        }
    }
}
