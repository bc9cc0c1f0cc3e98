/*
 * Sums active inventory rows into one cRetailStoreInvData per store, with on-hand quantity, cost
 * value and retail value. RunReport reads _viewInventory entities through an IdeaBlade
 * PersistenceManager and groups them by StoreName. RunReportAlt reads InvView rows with no manager
 * and groups them by InvGroupId. In both, the first row of a group builds its entry and later rows
 * call Update to add to it. Static counters track the run for getProgressUnit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4.Reports
{
    /// <summary>
    /// One store's running totals; cost and retail are extended values, quantity times average cost
    /// or price.
    /// </summary>
    public class cRetailStoreInvData
    {
        /// <summary>
        /// Builds from a store quantity row, taking average cost and price from its related
        /// Inventory record: quantity 4, average cost 3 and price 5 give Cost 12 and Retail 20.
        /// </summary>
        public cRetailStoreInvData(InvStoreQuantity pData)
        {
            this.Store = pData.StoreName;
            this.OnHand = cConvert.ToDecimal(pData.LocationOHQty);
            this.Cost = cConvert.ToDecimal(pData.LocationOHQty) * cConvert.ToDecimal(pData.Inventory.AvgCost) ;
            this.Retail = cConvert.ToDecimal(pData.LocationOHQty) * cConvert.ToDecimal(pData.Inventory.Price);

            this.PercToQtyTTL = 0;
            this.PercToCostTTL = 0;
            this.PercToRetailTTL = 0;

            this.TotalQty = 0;
            this.TotalCost = 0;
            this.TotalRetail = 0;

            // Margin and IMU are plain stored values here that start at 0; unlike the brand data,
            // nothing computes them from cost and retail.
            this.Margin = 0;
            this.IMU = 0;
        }

        /// <summary>
        /// The label comes from DisplayName, while RunReport groups rows by StoreName, so each
        /// entry shows the display name of the first row in its group.
        /// </summary>
        public cRetailStoreInvData(_viewInventory pData)
        {
            this.Store = pData.DisplayName;
            this.OnHand = cConvert.ToDecimal(pData.LocationOHQty);
            this.Cost = cConvert.ToDecimal(pData.LocationOHQty) * cConvert.ToDecimal( pData.AvgCost );
            this.Retail = cConvert.ToDecimal(pData.LocationOHQty) * cConvert.ToDecimal( pData.Price);

            this.PercToQtyTTL = 0;
            this.PercToCostTTL = 0;
            this.PercToRetailTTL = 0;

            this.TotalQty = 0;
            this.TotalCost = 0;
            this.TotalRetail = 0;

            this.Margin = 0;
            this.IMU = 0;
        }

        /// <summary>
        /// Used by RunReportAlt, where the entry stands for one inventory group but is still
        /// labelled with the first row's DisplayName.
        /// </summary>
        public cRetailStoreInvData(InvView pData)
        {
            this.Store = pData.DisplayName;
            this.OnHand = cConvert.ToDecimal(pData.LocationOHQty);
            this.Cost = cConvert.ToDecimal(pData.LocationOHQty) * cConvert.ToDecimal(pData.AvgCost);
            this.Retail = cConvert.ToDecimal(pData.LocationOHQty) * cConvert.ToDecimal(pData.Price);

            this.PercToQtyTTL = 0;
            this.PercToCostTTL = 0;
            this.PercToRetailTTL = 0;

            this.TotalQty = 0;
            this.TotalCost = 0;
            this.TotalRetail = 0;

            this.Margin = 0;
            this.IMU = 0;
        }

        /// <summary>
        /// Adds a row's quantity and extended cost and retail to the sums; Store is left as set by
        /// the constructor.
        /// </summary>
        public void Update(InvStoreQuantity pData)
        {
            this.OnHand = this.OnHand + cConvert.ToDecimal( pData.LocationOHQty);
            this.Cost = this.Cost + (cConvert.ToDecimal( pData.LocationOHQty) * cConvert.ToDecimal( pData.Inventory.AvgCost));
            this.Retail= this.Retail
                + (cConvert.ToDecimal( pData.LocationOHQty) * cConvert.ToDecimal( pData.Inventory.Price));
        }

        /// <summary>
        /// Adds one _viewInventory row; continuing the example, quantity 2 at average cost 3 and
        /// price 5 gives OnHand 6, Cost 18 and Retail 30.
        /// </summary>
        public void Update(_viewInventory pData)
        {
            this.OnHand = this.OnHand + cConvert.ToDecimal(pData.LocationOHQty);
            this.Cost = this.Cost + (cConvert.ToDecimal(pData.LocationOHQty) * cConvert.ToDecimal(pData.AvgCost) );
            this.Retail = this.Retail
                + (cConvert.ToDecimal(pData.LocationOHQty) * cConvert.ToDecimal(pData.Price));
        }

        /// <summary>
        /// InvView twin of the Update above, called by RunReportAlt.
        /// </summary>
        public void Update(InvView pData)
        {
            this.OnHand = this.OnHand + cConvert.ToDecimal(pData.LocationOHQty);
            this.Cost = this.Cost + (cConvert.ToDecimal(pData.LocationOHQty) * cConvert.ToDecimal(pData.AvgCost));
            this.Retail = this.Retail
                + (cConvert.ToDecimal(pData.LocationOHQty) * cConvert.ToDecimal(pData.Price));
        }

        public string Store { get; set; }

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
        public decimal? IMU { get; set; }
    }

    /// <summary>
    /// Runs the store summary; its progress fields are static and shared by all runs of the class.
    /// </summary>
    public class cRetailStoreInvReport
    {
        private static int count;
        private static int countTotal;
        public static string progressString;

        /// <summary>
        /// Percentage done, from count and countTotal; a zero or negative total gives 0 instead of
        /// dividing.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                int progress = 0;
                try
                {
                    if (countTotal <= 0)
                        progress = 0;
                    else
                    {
                        // The 64-bit casts keep 100 * count from overflowing an int for very large
                        // row counts.
                        var x = (Int64)100 * (Int64)count / countTotal;
                        progress = cConvert.ToInt(x);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception is logged at low severity and progress stays 0.
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return progress;
            }
        }

        /// <summary>
        /// Returns one entry per distinct StoreName among the active inventory rows, in no set
        /// order.
        /// </summary>
        public static List<cRetailStoreInvData> RunReport(PersistenceManager pPersMgr)
        {
            var startDate = DateTime.Now;
            count = 0;
            // With two steps expected and one done after setup, progress shows 50 percent while
            // rows are fetched.
            countTotal = 2;
            progressString = "Processing";

            var retailStoreInvData = new Dictionary<string, cRetailStoreInvData>();

            var storeId = "";

            count++;

            var invQtys = cInventoryView.getActive(pPersMgr);

            count = 0;
            // Progress switches to row level: countTotal becomes the row count and count rises by
            // one per row.
            countTotal = invQtys.Count();
            foreach (_viewInventory data in invQtys)
            {
                storeId = data.StoreName;

                if (!retailStoreInvData.ContainsKey(storeId))
                {
                    retailStoreInvData.Add(storeId, new cRetailStoreInvData(data));
                }
                else
                {
                    retailStoreInvData[storeId].Update(data);
                }
                count++;
            }

            cDebug.log_Reports("Inventory Summary By Store Processing", startDate);
            return retailStoreInvData.Values.ToList();
        }

        public static List<cRetailStoreInvData> RunReportAlt()
        {
            var startDate = DateTime.Now;
            count = 0;
            countTotal = 2;
            progressString = "Processing";

            // Keyed by InvGroupId, so rows of different stores that share an inventory group fall
            // into one entry.
            var retailStoreInvData = new Dictionary<long, cRetailStoreInvData>();

            count++;

            var invQtys = cInvStoreQuantity.getActive_WithoutIdeaBlade();

            count = 0;
            // Count() here sets the row total for progress before the loop reads the rows.
            countTotal = invQtys.Count();
            foreach (InvView data in invQtys)
            {
                var inVentGroupID = data.InvGroupId ;

                if (!retailStoreInvData.ContainsKey(inVentGroupID))
                {
                    retailStoreInvData.Add(inVentGroupID, new cRetailStoreInvData(data));
                }
                else
                {
                    retailStoreInvData[inVentGroupID].Update(data);
                }
                count++;
            }

            // Logs the elapsed time since startDate under its own label, apart from RunReport's.
            cDebug.log_Reports("Inventory Summary By Store Alt Processing", startDate);
            return retailStoreInvData.Values.ToList();
        }

    }

}
