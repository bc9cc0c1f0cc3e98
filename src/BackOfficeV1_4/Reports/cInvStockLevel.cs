/*
 * Builds stock level reports covering all active, low-stock or out-of-stock inventory, selected by
 * a qtyFilter string of "LowStock", "OutOfStock" or empty. Each static Run method resets the
 * shared progress counters, creates an instance and, depending on
 * TestSettings.Default.UseAltInvStock, calls either CreateReport or CreateReportAlt. CreateReport
 * reads InvStoreQuantity records and filters them here by brand, filter type and inactive flag.
 * CreateReportAlt reads InvView rows and hands the filters to the query instead. Both build rows
 * only when dataFilters.Result is ResultEnum.toReport, and both wrap the rows with the filters in
 * a cInvStockResult.
 */
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Settings;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BackOfficeV1_4.Reports
{
    public class cInvStockLevel
    {
        /// <summary>
        /// Progress counters read by getProgressUnit; each Run method resets them to 0 and 1 before
        /// building its report.
        /// </summary>
        static int count = 0;
        static int countTotal = 0;

        public static cInvStockResult RunLowStock(cFilters filters)
        {            
            cInvStockLevel clss = new cInvStockLevel();
            count = 0;
            countTotal = 1;
            countTotal = 1;
            cInvStockResult result = null;
            if (TestSettings.Default.UseAltInvStock)
                result = clss.CreateReportAlt("LowStock", filters);
            else
                result = clss.CreateReport("LowStock", filters);
            return result;
        }


        public static cInvStockResult RunOutOfStock(cFilters filters)
        {
            cInvStockLevel clss = new cInvStockLevel();
            count = 0;
            countTotal = 1;
            cInvStockResult result = null;
            if (TestSettings.Default.UseAltInvStock)
                result = clss.CreateReportAlt("OutOfStock", filters);
            else
                result = clss.CreateReport("OutOfStock", filters);
            return result;
        }

        /// <summary>
        /// An empty qtyFilter selects the all-stock query on either path.
        /// </summary>
        public static cInvStockResult RunStockLevel(cFilters filters)
        {
            cInvStockLevel clss = new cInvStockLevel();
            count = 0;
            countTotal = 1;
            cInvStockResult result = null;
            if (TestSettings.Default.UseAltInvStock)
                result = clss.CreateReportAlt("", filters);
            else
                result = clss.CreateReport("", filters);
            return result;
        }

        /// <summary>
        /// Same percentage formula as the markup report: count 0 of countTotal 1 gives 0, and a
        /// countTotal of zero or less returns 0 without dividing.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                int result = 0;
                try
                {
                    if (countTotal <= 0)
                        result = 0;
                    else
                    {
                        Int64 _result = (100 * count) / countTotal;
                        result = cConvert.ToInt(_result);
                    }
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return result;
            }
        }

        /// <summary>
        /// When Result is anything other than toReport, no query runs and the result carries an
        /// empty list, though the report timing is still logged.
        /// </summary>
        public cInvStockResult CreateReport(string qtyFilter, cFilters dataFilters)
        {
            DateTime generatingReport = DateTime.Now;
            Dictionary<long, cInvStockData> dataDict = new Dictionary<long, cInvStockData>();

            if (dataFilters.Result == ResultEnum.toReport)
            {
                DateTime dtmStart3 = DateTime.Now;
                IEnumerable<InvStoreQuantity> qtyLst = getQuantityList(qtyFilter,dataFilters);
                cFilterByType isFilter = dataFilters.FilterByType;
                IEnumerable<InvStoreQuantity> foundQtyLst = null;

                // An empty Brand string means no brand filter; any other value keeps only items
                // whose Inventory.Brand equals it.
                if (dataFilters.Brand != "")
                    qtyLst = qtyLst.Where(x =>  dataFilters.Brand == x.Inventory.Brand);

                switch (isFilter)
                {
                    case cFilterByType.Department:
                        // Items with no department code are compared as -9999, so they pass only
                        // when DeptCodes contains that value.
                        foundQtyLst = qtyLst.Where(x => dataFilters.DeptCodes.Contains(x.Inventory.DepartmentCode ?? -9999));
                        break;

                    case cFilterByType.Category:
                        // Category codes are matched as stored, with no substitute value for a
                        // missing code; the vendor case below works the same way.
                        foundQtyLst = qtyLst.Where(x => dataFilters.CatgCodes.Contains(x.Inventory.CategoryCode));
                        break;

                    case cFilterByType.Vendor:
                        foundQtyLst = qtyLst.Where(x => dataFilters.VendCodes.Contains(x.Inventory.VendorCode));
                        break;

                    default:
                        foundQtyLst = qtyLst;
                        break;

                }

                // Filtering is deferred, so the query runs here. Any filter type other than
                // Department, Category or Vendor keeps the brand-filtered list as it is.
                foreach (InvStoreQuantity stockQty in foundQtyLst)
                {
                    // Inactive items are skipped after filtering, so on this path an inactive item
                    // never reaches the report.
                    if (stockQty.Inventory.Inactive == true) continue;

                    // Rows are keyed by the quantity record's Id, so each record is added once
                    // even if the sequence repeats it.
                    if (!dataDict.ContainsKey(stockQty.Id))
                    {
                        dataDict.Add(stockQty.Id, new cInvStockData(stockQty));
                    }
                }
                cDebug.log_General("Create Inv Stock Level Report", dtmStart3);
            }
            cDebug.log_Reports(string.Format("Stock Level {0}", qtyFilter), generatingReport);
            // The filters are passed on with the rows, so the result keeps the settings that
            // produced it.
            cInvStockResult result = new cInvStockResult(dataDict.Values.ToList(), dataFilters);
            return result;
        }

        /// <summary>
        /// This method applies no brand, filter type or inactive checks itself; the whole cFilters
        /// object goes to the cInventoryView query instead.
        /// </summary>
        public cInvStockResult CreateReportAlt(string qtyFilter, cFilters dataFilters)
        {
            DateTime generatingReport = DateTime.Now;
            Dictionary<long, cInvStockData> dataDict = new Dictionary<long, cInvStockData>();

            if (dataFilters.Result == ResultEnum.toReport)
            {
                DateTime dtmStart3 = DateTime.Now;
                IEnumerable<InvView> qtyLst = getQuantityListAlt(qtyFilter, dataFilters);
                foreach (InvView stockQty in qtyLst)
                {
                    // Keyed by ItemNum, so only the first view row for each item is kept.
                    if (!dataDict.ContainsKey(stockQty.ItemNum))
                    {
                        dataDict.Add(stockQty.ItemNum, new cInvStockData(stockQty));
                    }
                }
                cDebug.log_General("Create Inv Stock Level Report", dtmStart3);
            }
            cDebug.log_Reports(string.Format("Stock Level {0}", qtyFilter), generatingReport);
            return new cInvStockResult(dataDict.Values.ToList(), dataFilters);
        }

        /// <summary>
        /// Maps qtyFilter to a cInvStoreQuantity query limited to filters.InvGroupIds. Any string
        /// other than "OutOfStock" or "LowStock", including the empty one, selects getActive.
        /// </summary>
        public IEnumerable<InvStoreQuantity> getQuantityList(string qtyFilter, cFilters filters)
        {
            if (qtyFilter == "OutOfStock")
                return cInvStoreQuantity.getOutOfStock(filters.InvGroupIds);
            else if (qtyFilter == "LowStock")
            {
                return cInvStoreQuantity.getLowStock(filters.InvGroupIds);
            }
            else
                return cInvStoreQuantity.getActive(filters.InvGroupIds);
        }

        /// <summary>
        /// Same mapping for the view path, but it passes the full filters; any unmatched string
        /// selects getAllStock.
        /// </summary>
        public IEnumerable<InvView> getQuantityListAlt(string qtyFilter, cFilters filters)
        {
            if (qtyFilter == "OutOfStock")
                return cInventoryView.getOutOfStock(filters);
            else if (qtyFilter == "LowStock")
            {
                return cInventoryView.getLowStock(filters);
            }
            else
                return cInventoryView.getAllStock(filters);
        }
    }
}
