/*
 * Builds the retail YTD summary by loading stock, receipt and sales-order data and folding each
 * record into one cRetailYTDInvData row per department. RunReport works through the persistence
 * manager, keeps only active inventory and the filter's departments, and matches rows by
 * department name. It loads receipts and orders for both the filter's range and the same range one
 * year earlier. RunReportAlt reads view rows and keys rows by department code in a dictionary.
 * Both fold stock first, then receipts, then sales orders, and publish progress through static
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using BackOfficeV1_4.Filters;
using Model;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Reports
{
    public class cRetailYTDInvReport
    {
        public cRetailYTDInvReport()
        {
        }
        #region Report Progress
        /// <summary>
        /// These fields are static, so every run shares them. Each phase resets count to 0 and
        /// countTotal to its item count, and the RunReport loops bump count once per item.
        /// </summary>
        private static int count = 0;
        private static int countTotal = 0;
        /// <summary>
        /// Names the current phase and is set before each load and processing step.
        /// </summary>
        public static string progressString;
        /// <summary>
        /// Percent done of the current phase, using integer division; for example, 37 of 120 gives
        /// 3700 / 120 = 30. With countTotal at 0 it reports 0 instead of dividing.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                int vRes = 0;
                try
                {
                    if (countTotal > 0)
                    {
                        long vVal = 100 * count / countTotal;
                        vRes = cConvert.ToInt(vVal);
                    }
                    else
                    {
                        vRes = 0;
                    }
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return vRes;
            }
        }
        #endregion

        public static List<cRetailYTDInvData> RunReport(PersistenceManager pPersMgr, cFilters dataFilters)
        {
            DateTime vRStart = DateTime.Now;
            count = 0;
            // A countTotal of 4 holds until the inventory phase sets the real count.
            countTotal = 4;
            progressString = "Processing";
            List<cRetailYTDInvData> vRetList = new List<cRetailYTDInvData>();
            DateTime vStartDate = dataFilters.StartDate;
            DateTime vEndDate = dataFilters.getEndDate;
            // Last year's window is the same span moved back one year, so records from both
            // periods reach the year buckets.
            DateTime vStartDateLY = vStartDate.AddYears(-1);
            DateTime vEndDateLY = vEndDate.AddYears(-1);
            List<long> invGroupIds = dataFilters.InvGroupIds ;
            List<string> locationIds = new List<string>();
            List<long> deptCodes = dataFilters.DeptCodes;
            // Captured by pReportYTDMatch: each loop sets DeptName before calling Find, and that
            // is how the predicate knows which department to look for.
            string DeptName = "";
            EntityList<InvStoreQuantity> InvStoreQty = new EntityList<InvStoreQuantity>();
            EntityList<_viewReceiptsView> ReceiptsView = new EntityList<_viewReceiptsView>();
            EntityList<SODetail> SOList = new EntityList<SODetail>();

            Predicate<cRetailYTDInvData> pReportYTDMatch = delegate (cRetailYTDInvData pData) {
                return DeptName== pData.DeptName;
            };


            // Receipts with no department code map to -1, so they match only if -1 is among the
            // filter's codes.
            Predicate<_viewReceiptsView> pRecMatch = delegate (_viewReceiptsView pData)
            {
                return (deptCodes.Contains(pData.DepartmentCode ?? -1 ));
            };

            // Needs each SODetail's Inventory loaded; a null department code maps to -1, as it
            // does for receipts.
            Predicate<SODetail> pSOMatch = delegate (SODetail pData)
            {
                return (deptCodes.Contains(pData.Inventory.DepartmentCode ?? -1));
            };

            // Each inventory group adds its locations, and the combined list selects the sales
            // orders.
            foreach (long item in invGroupIds)
            {
                locationIds.AddRange(cCompanyLocation.getLocationIds(item));
            }
            progressString = "Loading Data";
            // the stores' rows: those of the departments are kept below
            InvStoreQty.ReplaceRange(cInvStoreQuantity.getActive(pPersMgr, invGroupIds));
            // ReplaceRange loads the current window and AddRange then adds last year's, so both
            // periods sit in one list.
            ReceiptsView.ReplaceRange(cReceiptView.getList_Dept(pPersMgr, deptCodes, vStartDate, vEndDate));
            ReceiptsView.AddRange(cReceiptView.getList_Dept(pPersMgr, deptCodes, vStartDateLY, vEndDateLY));
            SOList.ReplaceRange(cSoDetail.getList(pPersMgr,locationIds, vStartDate, vEndDate));
            SOList.AddRange(cSoDetail.getList(pPersMgr, locationIds, vStartDateLY, vEndDateLY));



            // Null department codes count as 0 here, unlike the -1 used in the receipt and
            // sales-order predicates.
            List<InvStoreQuantity> vListInvStore = InvStoreQty.Where(x => x.Inventory.Inactive== false && deptCodes.Contains(x.Inventory.DepartmentCode ?? 0)).ToList();
            count = 0;
            countTotal = vListInvStore.Count;
            progressString = "Processing Inv";
            // Find scans vRetList linearly, so the work grows with departments times records. A
            // department's first record builds its row, and later records are folded in by Update.
            foreach (InvStoreQuantity item in vListInvStore)
            {
                DeptName = item.Inventory.DepartmentName;
                cRetailYTDInvData vData = vRetList.Find(pReportYTDMatch);
                if (vData == null)
                {
                    vData = new cRetailYTDInvData(item);
                    vRetList.Add(vData);
                }
                else
                {
                    vData.Update(item);
                }
                count += 1;
            }

            // Matches each receipt by its Department name, so it joins the row that stock built
            // for the same name.
            List<_viewReceiptsView> vLstFindRecPOS = ReceiptsView.FindAll(pRecMatch);
            count = 0;
            countTotal = vLstFindRecPOS.Count;
            progressString = "Processing Receipt";
            foreach (_viewReceiptsView item in vLstFindRecPOS)
            {
                DeptName = item.Department;
                cRetailYTDInvData vData = vRetList.Find(pReportYTDMatch);
                if (vData == null)
                {
                    vData = new cRetailYTDInvData(item);
                    vRetList.Add(vData);
                }
                else
                {
                    vData.Update(item);
                }
                count += 1;
            }

            // Each sales-order line reuses or creates a row by its inventory's department name.
            List<SODetail> vLstFindSO = SOList.FindAll(pSOMatch);
            count = 0;
            countTotal = vLstFindSO.Count;
            progressString = "Processing Sales Order";
            foreach (SODetail item in vLstFindSO)
            {
                DeptName = item.Inventory.DepartmentName;
                cRetailYTDInvData vData = vRetList.Find(pReportYTDMatch);
                if (vData == null)
                {
                    vData = new cRetailYTDInvData(item);
                    vRetList.Add(vData);
                }
                else
                {
                    vData.Update(item);
                }
                count += 1;
            }
            // Logs the processing time elapsed since vRStart.
            cDebug.log_Reports("Retail YTD Summary Processing", vRStart);
            return vRetList;
        }

        /// <summary>
        /// Keys rows by department code instead of name, so each lookup is a dictionary hit rather
        /// than a list scan.
        /// </summary>
        public static List<cRetailYTDInvData> RunReportAlt(cFilters dataFilters)
        {
            DateTime vRStart = DateTime.Now;
            count = 0;
            countTotal = 4;
            Dictionary<long, cRetailYTDInvData> vRetDict = new Dictionary<long, cRetailYTDInvData>();
            DateTime vStartDate = dataFilters.StartDate;
            DateTime vEndDate = dataFilters.getEndDate;
            List<long> invGroupIds = dataFilters.InvGroupIds;
            List<string> locationIds = new List<string>();
            List<long> deptCodes = dataFilters.DeptCodes;
            long vDeptCode = 0;

            progressString = "Loading Qty";
            IEnumerable<InvView> InvStoreQty = cInvStoreQuantity.getActive( invGroupIds, vStartDate, vEndDate);

            progressString = "Loading Receipt";
            // Receipts are selected by department codes, while stock and sales orders are selected
            // by inventory group.
            IEnumerable<ReceiptsView> ReceiptsView = cReceiptsViewWithoutIdeablade.getList_Dept( deptCodes, vStartDate, vEndDate);
            
            progressString = "Loading SO";
            IEnumerable<SalesOrderView> SOList = cSoDetail.getList(invGroupIds, vStartDate, vEndDate);

            progressString = "Processing Qty";
            // Processes stock first, so a department's row takes its store name and on-hand
            // quantity from stock whenever the department has any.
            foreach (InvView item in InvStoreQty)
            {
                vDeptCode = item.DeptCode;
                if (!vRetDict.ContainsKey(vDeptCode))
                {
                    vRetDict.Add(vDeptCode, new cRetailYTDInvData( item));
                }
                else
                {
                    vRetDict[vDeptCode].Update(item);
                }
            }

            progressString = "Processing Receipt";
            foreach (ReceiptsView item in ReceiptsView)
            {
                vDeptCode = item.DepartmentCode;
                if (!vRetDict.ContainsKey(vDeptCode))
                {
                    vRetDict.Add(vDeptCode, new cRetailYTDInvData(item));
                }
                else
                {
                    vRetDict[vDeptCode].Update(item);
                }
            }

            progressString = "Processing SO";
            foreach (SalesOrderView item in SOList)
            {
                vDeptCode = item.DepartmentCode;
                if (!vRetDict.ContainsKey(vDeptCode))
                {
                    vRetDict.Add(vDeptCode, new cRetailYTDInvData(item));
                }
                else
                {
                    vRetDict[vDeptCode].Update(item);
                }
            }
            cDebug.log_Reports("Retail YTD Summary Processing", vRStart);
            // A Dictionary enumerates its values in no guaranteed order, so callers should sort
            // the rows if order matters.
            return vRetDict.Values.ToList();
        }

    }
}
