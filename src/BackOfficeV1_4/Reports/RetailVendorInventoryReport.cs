/*
 * Summarizes active inventory into one entry per vendor, holding on-hand quantity and its extended
 * cost and retail value. RunReport loads _viewInventory rows through cInvStoreQuantity.getActive,
 * keeps those that are not inactive and whose vendor code is in the filter, and groups them by
 * vendor name. RunReportAlt takes InvView rows from getActive_Vend and groups them by vendor code
 * in a dictionary. In each group the first row builds a cRetailVendInvData and later rows are
 * added with Update, while the static count and countTotal feed getProgressUnit.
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
    /// Running totals for one vendor, built and accumulated the same way as cRetailDeptInvData but
    /// keyed on vendor fields.
    /// </summary>
    public class cRetailVendInvData
    {
        /// <summary>
        /// Seeds from one row: LocationOHQty 10, AvgCost 1.20 and Price 2.00 give OnHand 10, Cost
        /// 12.00 and Retail 20.00. Totals, percentages and Margin start at zero and nothing in this
        /// file changes them.
        /// </summary>
        public cRetailVendInvData(_viewInventory pData)
        {
            VendCode = pData.VendorCode;
            VendName = pData.Vendor;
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
        public cRetailVendInvData(InvView pData)
        {
            VendCode = pData.VendorCode;
            VendName = pData.Vendor;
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
        /// Adds a row's quantity and extended values; a further 5 units at Price 2.00 take Retail
        /// from 20.00 to 30.00.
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

        public string VendCode { get; set; }
        public string VendName { get; set; }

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

    public class cRetailVendInvReport
    {
        /// <summary>
        /// Static and therefore shared by RunReport and RunReportAlt; starting either method resets
        /// the progress of any run in progress.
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
                        // Example: 12 of 40 rows processed gives 1200 / 40 = 30; with no rows
                        // countTotal is 0, the division is skipped and the result is 0.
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

        public static List<cRetailVendInvData> RunReport(PersistenceManager pPersMgr, cFilters dataFilters)
        {
            DateTime start = DateTime.Now;
            // countTotal 2 with count raised to 1 reports 50% while the data loads, before
            // progress switches to counting rows.
            count = 0;
            countTotal = 2;
            progressString = "Processing";

            EntityList<_viewInventory> EnLoadedInvData = new EntityList<_viewInventory>();
            List<cRetailVendInvData> returnData = new List<cRetailVendInvData>();

            DateTime dtStart = dataFilters.StartDate;
            DateTime dtEnd = dataFilters.getEndDate;
            List<long> lstCompIds = dataFilters.InvGroupIds;
            List<string> lstLocationIds = new List<string>();
            List<string> vendList = dataFilters.VendCodes;
            List<string> lstBrandIds = dataFilters.BrandList;

            count++;

            // Collects location ids for every selected inventory group, one getLocationIds call
            // per group id.
            foreach (long id in lstCompIds)
            {
                lstLocationIds.AddRange(cCompanyLocation.getLocationIds(pPersMgr, id));
            }
            EnLoadedInvData.ReplaceRange(cInvStoreQuantity.getActive(pPersMgr, lstCompIds, vendList));

            // Only rows whose Inactive equals true are dropped; the vendor check applies the
            // filter's vendor list again to the loaded rows.
            Predicate<_viewInventory> match = delegate (_viewInventory pData) { return pData.Inactive == true ? false : vendList.Contains(pData.VendorCode); };
            List<_viewInventory> NoneZeroQty = EnLoadedInvData.FindAll(match);

            count = 0;
            // Progress now counts the filtered rows, not every loaded row.
            countTotal = NoneZeroQty.Count;

            foreach (_viewInventory items in NoneZeroQty)
            {
                string vendName = items.Vendor;
                // Linear search by vendor name, so vendors with the same name merge into one entry
                // even when their codes differ.
                cRetailVendInvData newData = returnData.Find(x => x.VendName == vendName);
                if (newData == null)
                {
                    newData = new cRetailVendInvData(items);
                    returnData.Add(newData);
                }
                else
                {
                    newData.Update(items);
                }
                count++;
            }

            cDebug.log_Reports("Retail Vendor Summary Processing", start);
            return returnData;
        }

        public static List<cRetailVendInvData> RunReportAlt(cFilters dataFilters)
        {
            DateTime start = DateTime.Now;
            count = 0;
            countTotal = 2;
            progressString = "Processing";

            Dictionary<string, cRetailVendInvData> dicListData = new Dictionary<string, cRetailVendInvData>();

            DateTime dtStart = dataFilters.StartDate;
            DateTime dtEnd = dataFilters.getEndDate;
            List<long> lstCompIds = dataFilters.InvGroupIds;
            List<string> lstLocationIds = new List<string>();
            List<string> vendList = dataFilters.VendCodes;
            List<string> lstBrandIds = dataFilters.BrandList;

            count++;

            // Unlike RunReport, no Inactive check or vendor-list match runs here; rows are used as
            // getActive_Vend returns them.
            IEnumerable<InvView> ActiveInv = cInvStoreQuantity.getActive_Vend(lstCompIds, vendList);

            count = 0;
            countTotal = ActiveInv.Count();

            foreach (InvView items in ActiveInv)
            {
                string vendorCode = items.VendorCode;
                // Keyed by vendor code, so each code gets exactly one entry and finding it is a
                // hash lookup rather than a scan of the list.
                if(!dicListData.ContainsKey(vendorCode))
                {
                    dicListData.Add(vendorCode, new cRetailVendInvData(items));
                }
                else
                {
                    dicListData[vendorCode].Update(items);
                }

                count++;
            }

            cDebug.log_Reports("Retail Vendor Summary Alt Processing", start);

            // No sorting is applied; entries come back in the dictionary's enumeration order.
            return dicListData.Values.ToList();
        }
    }
}
