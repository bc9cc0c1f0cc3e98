/*
 * Produces the item performance report, one row per item per inventory group, with weekly sales
 * split by weekday. Both entry points do nothing unless the filter's Result is toReport, and in
 * that case they return an empty result. RunReport loads the receipts of the groups' locations
 * through the PersistenceManager and filters them in memory by category, department or vendor.
 * RunReportAlt asks a per-filter-type query for the receipts. Both merge receipts into
 * cItemPerformData rows and advance a pair of static counters that getProgressUnit turns into a
 * completion percentage, logging load and processing times as they go.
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
    public class cItemPerformReport
    {
        /// <summary>
        /// These counters are static, so both run methods and getProgressUnit share them; a
        /// progress reading reflects whichever run last reset them.
        /// </summary>
        private static int count = 0;
        private static int countTotal = 0;

        /// <summary>
        /// Gives progress as a whole percentage computed with integer division, for example 25 of
        /// 200 receipts gives 100 * 25 / 200 = 12, and 1 of 3 gives 33. Before a run, or with no
        /// receipts, countTotal is 0 or less and the result is 0; if the calculation throws, the
        /// exception is logged and 0 is returned.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                int unit = 0;

                try
                {
                    if (countTotal <= 0)
                    {
                        unit = 0;
                    }
                    else
                    {
                        long tmp = 100 * count / countTotal;
                        unit = cConvert.ToInt(tmp);
                    }
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }

                return unit;
            }
        }

        public static cItemPerformResult RunReport(PersistenceManager pPersMgr, cFilters dataFilters)
        {
            // The result wraps the filters from the start, so a filter whose Result is not
            // toReport still gets back a result with an empty item list.
            var reportData = new cItemPerformResult(dataFilters);

            if (dataFilters.Result == ResultEnum.toReport)
            {
                var timeStart = DateTime.Now;

                var filterType = dataFilters.FilterByType;
                var CatgCodes = dataFilters.CatgCodes;
                var DeptCodes = dataFilters.DeptCodes;
                var VendCodes = dataFilters.VendCodes;

                var catgList = new EntityList<Categories>();
                var deptList = new EntityList<Departments>();
                var vendList = new EntityList<Vendor>();
                var compList = new EntityList<CompanyLocation>();
                var invGroupIdList = dataFilters.InvGroupIds;

                catgList.ReplaceRange(cCategory.getActive(pPersMgr, false));
                deptList.ReplaceRange(cDepartment.getActive(pPersMgr, false));
                vendList.ReplaceRange(cVendor.getActive(pPersMgr));
                compList.ReplaceRange(cCompanyLocation.getList(pPersMgr));

                // Keeps only the company locations whose inventory group is one of the requested
                // groups; their LocationIds bound the receipt query.
                var invGroupIdPredicate = new Predicate<CompanyLocation>((pData) => invGroupIdList.Contains(pData.InvGroupId.ToInt64()));
                var companyLocationList = compList.FindAll(invGroupIdPredicate);

                var locationList = new List<string>();
                foreach (var comp in companyLocationList)
                {
                    locationList.Add(comp.LocationId);
                }

                var recViewList = new EntityList<_viewReceiptsView>();
                recViewList.ReplaceRange(cReceiptView.getListAlt(pPersMgr, locationList, dataFilters.StartDate, dataFilters.getEndDate));

                // The category, vendor and department codes are matched against the receipt's own
                // code fields, with the department code converted to long first. Any other filter
                // type lets every receipt through.
                var itemsPredicate = new Predicate<_viewReceiptsView>(pData =>
            {
                if (filterType == cFilterByType.Category)
                {
                    return CatgCodes.Contains(pData.CategoryCode);
                }
                else if (filterType == cFilterByType.Department)
                {
                    return DeptCodes.Contains(pData.DepartmentCode.ToInt64());
                }
                else if (filterType == cFilterByType.Vendor)
                {
                    return VendCodes.Contains(pData.VendorCode);
                }
                else return true;
            });
                var selectItemsList = recViewList.FindAll(itemsPredicate);

                cDebug.log_Reports("Load Data", timeStart);

                var timeProgressBar = DateTime.Now;
                // The counters are reset and the total set before the loop, so getProgressUnit
                // climbs from 0 to 100 as the loop advances count.
                count = 0;
                countTotal = selectItemsList.Count;

                var timeSpanFilter = new TimeSpan();
                var timeSpanCreate = new TimeSpan();
                var timeSpanUpdate = new TimeSpan();

                foreach (var pItem in selectItemsList)
                {
                    count++;

                    var timeStartFilter = DateTime.Now;
                    // FindItem scans the result list, so a row is shared by every receipt with the
                    // same item number and inventory group; the time spent here is added to the
                    // "Span Filter" log.
                    cItemPerformData item = reportData.FindItem(pItem.ItemNum, pItem.InvGroupId);
                    timeSpanFilter = timeSpanFilter.Add(DateTime.Now.Subtract(timeStartFilter));

                    if (item == null)
                    {
                        var timeStartCreate = DateTime.Now;
                        item = new cItemPerformData(pItem);
                        // The new row has all day totals at zero; the Update below then adds this
                        // receipt's sale to it, the same as for rows already found.
                        reportData.reportData.Add(item);
                        timeSpanCreate = timeSpanCreate.Add(DateTime.Now.Subtract(timeStartCreate));
                    }

                    var timeStartUpdate = DateTime.Now;
                    item.Update(pItem);
                    timeSpanUpdate = timeSpanUpdate.Add(DateTime.Now.Subtract(timeStartUpdate));
                }

                cDebug.log_Reports("Span Filter", timeSpanFilter);
                cDebug.log_Reports("Span Create", timeSpanCreate);
                cDebug.log_Reports("Span Update", timeSpanUpdate);

                cDebug.log_Reports("Process Data", timeProgressBar);
                cDebug.log_Reports("Item Performance Report Total", timeStart);
            }

            return reportData;
        }

        public static cItemPerformResult RunReportAlt(cFilters dataFilters)
        {
            // Rows are keyed by (inventory group, item number), which gives the same
            // one-row-per-item-per-group grouping as FindItem in RunReport.
            var reportData = new Dictionary<Tuple<long, long>, cItemPerformData>();

            if (dataFilters.Result == ResultEnum.toReport)
            {
                var timeStart = DateTime.Now;

                var filterType = dataFilters.FilterByType;
                var CatgCodes = dataFilters.CatgCodes;
                var DeptCodes = dataFilters.DeptCodes;
                var VendCodes = dataFilters.VendCodes;
                var invGroupIdList = dataFilters.InvGroupIds;

                IEnumerable<ReceiptsView> recViewList = Enumerable.Empty<ReceiptsView>();

                // With a filter type other than these three, every item sold in the groups is
                // taken, as RunReport does.
                switch (filterType)
                {
                    case cFilterByType.Category:
                        recViewList = cReceiptsViewWithoutIdeablade.getList_Catg(invGroupIdList, CatgCodes, dataFilters.StartDate, dataFilters.getEndDate);
                        break;

                    case cFilterByType.Department:
                        recViewList = cReceiptsViewWithoutIdeablade.getList_Dept(invGroupIdList, DeptCodes, dataFilters.StartDate, dataFilters.getEndDate);
                        break;

                    case cFilterByType.Vendor:
                        recViewList = cReceiptsViewWithoutIdeablade.getList_Vend(invGroupIdList, VendCodes, dataFilters.StartDate, dataFilters.getEndDate);
                        break;

                    default:
                        recViewList = cReceiptsViewWithoutIdeablade.getListAll(invGroupIdList, dataFilters.StartDate, dataFilters.getEndDate);
                        break;
                }

                cDebug.log_Reports("Load Data", timeStart);

                var timeProgressBar = DateTime.Now;
                count = 0;
                // Count() walks the whole sequence once before the loop walks it again.
                countTotal = recViewList.Count();

                var timeSpanFilter = new TimeSpan();
                var timeSpanCreate = new TimeSpan();
                var timeSpanUpdate = new TimeSpan();

                foreach (var recView in recViewList)
                {
                    count++;

                    var timeStartFilter = DateTime.Now;
                    var itemNum = recView.ItemNum;
                    var invGroupId = recView.InvGroupId;
                    var key = new Tuple<long, long>(invGroupId, itemNum);
                    timeSpanFilter = timeSpanFilter.Add(DateTime.Now.Subtract(timeStartFilter));

                    if (!reportData.ContainsKey(key))
                    {
                        var timeStartCreate = DateTime.Now;
                        reportData.Add(key, new cItemPerformData(recView));
                        timeSpanCreate = timeSpanCreate.Add(DateTime.Now.Subtract(timeStartCreate));
                    }

                    // Each receipt, whether it created the row or matched an existing one, adds
                    // its price and quantity to the day totals for its weekday.
                    reportData[key].Update(recView);
                }

                cDebug.log_Reports("Span Filter", timeSpanFilter);
                cDebug.log_Reports("Span Create", timeSpanCreate);
                cDebug.log_Reports("Span Update", timeSpanUpdate);

                cDebug.log_Reports("Process Data", timeProgressBar);
                cDebug.log_Reports("Item Performance Report Total", timeStart);
            }

            // The rows are wrapped together with the filters, and their order is the dictionary's
            // enumeration order.
            return new cItemPerformResult(reportData.Values.ToList(), dataFilters);
        }
    }
}
