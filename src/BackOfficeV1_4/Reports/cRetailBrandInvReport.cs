/*
 * Sums active inventory rows into one cRetailBrandInventoryData per brand, with on-hand quantity,
 * cost value and retail value. RunReport and RunReportAlt each fetch rows through cInventoryView
 * and walk them once, using a dictionary keyed by brand name. The first row of a brand builds its
 * entry through a constructor, and every later row of that brand calls Update to add to it.
 * RunReport reads _viewInventory entities through an IdeaBlade PersistenceManager with a brand
 * list, while RunReportAlt reads InvView rows with one brand string. Both runs move the static
 * counters that getProgressUnit turns into a percentage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Filters;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;


namespace BackOfficeV1_4.Reports
{
    /// <summary>
    /// One brand's running totals; cost and retail are kept as extended values (quantity times unit
    /// figure), not as unit prices.
    /// </summary>
    public class cRetailBrandInventoryData
    {
        /// <summary>
        /// Seeds the totals from the first row of a brand: with quantity 5, average cost 2.50 and
        /// price 4, OnHand is 5, Cost 12.50 and Retail 20.
        /// </summary>
        public cRetailBrandInventoryData(Model._viewInventory pData)
        {
            this.Brand = pData.Brand;
            this.OnHand = cConvert.ToDecimal(pData.LocationOHQty);
            this.Cost = cConvert.ToDecimal(pData.LocationOHQty) * cConvert.ToDecimal(pData.AvgCost);
            this.Retail = cConvert.ToDecimal(pData.LocationOHQty) * cConvert.ToDecimal(pData.Price);

            this.PercToQtyTTL = 0;
            this.PercToCostTTL = 0;
            this.PercToRetailTTL = 0;

            this.TotalQty = 0;
            this.TotalCost = 0;
            this.TotalRetail = 0;
        }

        /// <summary>
        /// Same seeding as the _viewInventory constructor, for the InvView rows that RunReportAlt
        /// reads.
        /// </summary>
        public cRetailBrandInventoryData(InvView pData)
        {
            this.Brand = pData.Brand;
            this.OnHand = cConvert.ToDecimal(pData.LocationOHQty);
            this.Cost = cConvert.ToDecimal(pData.LocationOHQty) * cConvert.ToDecimal( pData.AvgCost);
            this.Retail = cConvert.ToDecimal(pData.LocationOHQty) * cConvert.ToDecimal(pData.Price);

            this.PercToQtyTTL = 0;
            this.PercToCostTTL = 0;
            this.PercToRetailTTL = 0;

            this.TotalQty = 0;
            this.TotalCost = 0;
            this.TotalRetail = 0;
        }

        /// <summary>
        /// Adds one more row of the same brand to the sums; Brand is not touched, so the caller
        /// must only pass rows whose brand matches the key. Continuing the example, a row with
        /// quantity 3, average cost 2 and price 4 gives OnHand 8, Cost 18.50 and Retail 32.
        /// </summary>
        public void Update(Model._viewInventory pData)
        {
            this.OnHand = this.OnHand + cConvert.ToDecimal( pData.LocationOHQty) ;
            this.Cost = this.Cost + (cConvert.ToDecimal( pData.LocationOHQty) * cConvert.ToDecimal( pData.AvgCost)) ;
            this.Retail = this.Retail
                + (cConvert.ToDecimal( pData.LocationOHQty) * cConvert.ToDecimal( pData.Price));
        }

        /// <summary>
        /// InvView twin of the Update above, called by RunReportAlt.
        /// </summary>
        public void Update(InvView pData)
        {
            this.OnHand = this.OnHand + cConvert.ToDecimal( pData.LocationOHQty);
            this.Cost = this.Cost + (cConvert.ToDecimal( pData.LocationOHQty) * cConvert.ToDecimal( pData.AvgCost));
            this.Retail = this.Retail
                + (cConvert.ToDecimal( pData.LocationOHQty) * cConvert.ToDecimal( pData.Price)) ;
        }

        public string Brand { get; set; }

        public decimal? OnHand { get; set; }
        public decimal? Cost { get; set; }
        public decimal? Retail { get; set; }

        /// <summary>
        /// These totals and the percentage fields below start at zero and no code in this file
        /// changes them.
        /// </summary>
        public decimal? TotalQty { get; set; }
        public decimal? TotalCost { get; set; }
        public decimal? TotalRetail { get; set; }

        public decimal? PercToQtyTTL { get; set; }
        public decimal? PercToCostTTL { get; set; }
        public decimal? PercToRetailTTL { get; set; }

        /// <summary>
        /// Margin is computed on every read, never stored. With retail 100 and cost 60 it is (100 -
        /// 60) / 100 = 0.4. A retail total of zero, including a null one read as zero, gives
        /// null.
        /// </summary>
        public decimal? Margin
        {
            get
            {
                if ((this.Retail ?? 0) == 0)
                    return null;
                return ((this.Retail ?? 0) - (this.Cost ?? 0)) / (this.Retail ?? 0);
            }
        }
    }

    /// <summary>
    /// Runs the brand summary; its progress state is static, so it is shared by every caller of the
    /// class.
    /// </summary>
    public class cRetailBrandInvReport
    {
        /// <summary>
        /// count is the number of steps done and countTotal the number expected; getProgressUnit
        /// divides one by the other.
        /// </summary>
        private static int count;
        private static int countTotal;
        public static string progressString;

        /// <summary>
        /// Percentage of the current run done, from 0 to 100 as count moves toward countTotal; for
        /// 250 of 1000 rows it gives 100 * 250 / 1000 = 25.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                int progress = 0;
                try { 
                    if (countTotal == -1)
                        progress = 0;
                    else
                    {
                        // The 64-bit casts keep 100 * count from overflowing an int on very large
                        // row counts.
                        var x = (Int64)100 * (Int64)count / countTotal;
                        progress = cConvert.ToInt(x);
                    }
                }
                catch (Exception ex)
                {
                    // If the division or conversion throws, the exception is logged at low
                    // severity and progress stays 0.
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return progress;
            }
        }

        /// <summary>
        /// Returns one entry per brand, in no set order, from the active inventory of the filtered
        /// inventory groups and brands.
        /// </summary>
        public static List<cRetailBrandInventoryData> RunReport(PersistenceManager pPersMgr, cFilters dataFilters)
        {
            var startDate = DateTime.Now;
            count = 0;
            // Before rows are known, progress counts two steps, so finishing setup shows 50
            // percent.
            countTotal = 2;
            progressString = "Processing";

            var retailBrandInvData = new Dictionary<string, cRetailBrandInventoryData>();

            DateTime pStartDate = dataFilters.StartDate; 
            DateTime pEndDate = dataFilters.getEndDate; 
            List<long> pInvGrpIds = dataFilters.InvGroupIds; 
            List<string> pLocationIds = new List<string>();

            List<long> pDeptCode = dataFilters.DeptCodes; 
            List<string> pBrand = dataFilters.BrandList;

            count++;

            foreach (var grpId in pInvGrpIds)
            {
                pLocationIds.AddRange(cCompanyLocation.getLocationIds(pPersMgr, grpId));
            }
            var invQtys = new EntityList<_viewInventory>();
            // ReplaceRange fills the entity list with the active rows for the chosen groups and
            // brands; its Count then drives the progress total.
            invQtys.ReplaceRange(cInventoryView.getActive_Brand(pPersMgr, pInvGrpIds, pBrand));

            // Progress restarts at row level: countTotal becomes the row count and count rises by
            // one per row, reaching 100 percent when the loop ends.
            count = 0;
            countTotal = invQtys.Count;
            foreach (_viewInventory data in invQtys)
            {
                var brand = data.Brand;

                // Rows with a null brand add nothing to any entry but still count toward progress.
                if (brand != null)
                    if (!retailBrandInvData.ContainsKey(brand))
                    {
                        retailBrandInvData.Add(brand, new cRetailBrandInventoryData( data) );
                    }
                    else
                    {
                        retailBrandInvData[brand].Update(data);
                    }
                count++;
            }
            cDebug.log_Reports("Retail Brand Summary Processing", startDate);
            // Logs the elapsed time since startDate before returning the grouped values.
            return retailBrandInvData.Values.ToList();
        }

        /// <summary>
        /// Reads only the brand typed in the filters; an empty one gives every brand. Rows with no
        /// brand are skipped, as in RunReport.
        /// </summary>
        public static List<cRetailBrandInventoryData> RunReportAlt(cFilters dataFilters)
        {
            var startDate = DateTime.Now;
            count = 0;
            countTotal = 2;
            progressString = "Processing";

            var retailBrandInvData = new Dictionary<string, cRetailBrandInventoryData>();

            DateTime pStartDate = dataFilters.StartDate;
            DateTime pEndDate = dataFilters.getEndDate;
            List<long> pInvGrpIds = dataFilters.InvGroupIds;
            List<string> pLocationIds = new List<string>();

            List<long> pDeptCode = dataFilters.DeptCodes;
            string brand = dataFilters.Brand;

            count++;

            // Fetches InvView rows without a PersistenceManager, using the groups and the single
            // brand from the filters.
            var invQtys = cInventoryView.getActive_Brand(pInvGrpIds, brand );

            Predicate<cRetailBrandInventoryData> predicate = delegate (cRetailBrandInventoryData pData)
            {
                return brand == pData.Brand;
            };

            count = 0;
            countTotal = invQtys .Count() ;
            foreach (InvView data in invQtys)
            {
                // brand is reused here as the key of the current row, so after the loop it no
                // longer holds the filter value.
                brand = data.Brand;
                if (brand != null)
                    if (!retailBrandInvData.ContainsKey(brand))
                    {
                        retailBrandInvData.Add(brand, new cRetailBrandInventoryData(data));
                    }
                    else
                    {
                        retailBrandInvData[brand].Update(data);
                    }
                count++;
            }
            cDebug.log_Reports("Retail Brand Summary Processing", startDate);

            // The list holds one entry per non-null brand seen in the rows.
            var returnValue = retailBrandInvData.Values.ToList();

            return returnValue;
        }
    }
}
