/*
 * Builds a suggested-order report by loading inventory rows that are below their minimum for the
 * chosen inventory groups and merging them into one cSuggestedOrderData row per (inventory group
 * id, item number) pair. When sales are requested, receipt lines are folded into the matching rows
 * to add quantity, extended price, original price, cost and month, year and twelve-month
 * quantities. Receipts with no matching stock row are dropped. RunReport loads through a
 * persistence manager and narrows the stock rows by category, department or vendor codes.
 * RunReportAlt loads from ids and codes alone. Both reset and advance the static progress counters
 * that getProgressUnit turns into a percentage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BackOfficeV1_4.Helper_Classes;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using BackOfficeV1_4.Settings;
using BackOfficeV1_4.Properties;
using System.Windows.Forms;

namespace BackOfficeV1_4.Reports
{
    /// <summary>
    /// One report row: identity and stock figures copied from a stock or inventory view row, plus
    /// sales totals that the Update overloads grow one receipt at a time.
    /// </summary>
    public class cSuggestedOrderData
    {
        /// <summary>
        /// Codes and vendor fields are read through pItem.Inventory, so the related inventory
        /// entity must be reachable here.
        /// </summary>
        public cSuggestedOrderData(Model.InvStoreQuantity pItem)
        {
            Department = pItem.Department;
            Category = pItem.Category;
            Sku = pItem.Barcode;
            StoreName = pItem.StoreName;
            // A null group id becomes 0, the same fallback RunReport uses when it builds the
            // dictionary key, so the row and its key agree.
            InvGroupId = pItem.InvGroupId ?? 0;
            MfgPartNum = pItem.Inventory.MfgPartNum;
            Description = pItem.Description;
            OnHandQty = pItem.LocationOHQty;
            OnOrderQty = pItem.OnOrderQty;
            Min = pItem.Min;
            Max = pItem.Max;
            CategoryCode = pItem.Inventory.CategoryCode;
            DepartmentCode = pItem.Inventory.DepartmentCode;
            VendorCode = pItem.Inventory.VendorCode;
            VendorName = pItem.Inventory.VendorName;

            // Sales totals start at zero rather than null because Update adds to them with lifted
            // decimal arithmetic, where null plus anything stays null.
            Quantity = 0;
            ExtPrice = 0;
            OrigExtPrice = 0;
            ExtCost = 0;
            MTD = 0;
            YTD = 0;
            Past12 = 0;
        }

        /// <summary>
        /// Same mapping as the stock constructor, but from a flat view: store name comes from
        /// DisplayName, and codes and vendor are read directly rather than through a related
        /// entity.
        /// </summary>
        public cSuggestedOrderData(InvView pItem)
        {
            Department = pItem.Department;
            Category = pItem.Category;
            Sku = pItem.Sku;
            StoreName = pItem.DisplayName;
            InvGroupId = pItem.InvGroupId;
            MfgPartNum = pItem.MfgPartNum;
            Description = pItem.Description;
            OnHandQty = pItem.LocationOHQty;
            OnOrderQty = pItem.OnOrderQty;
            Min = pItem.Min;
            Max = pItem.Max;
            CategoryCode = pItem.CategoryCode;
            DepartmentCode = pItem.DeptCode;
            VendorCode = pItem.VendorCode;
            VendorName = pItem.Vendor;

            Quantity = 0;
            ExtPrice = 0;
            OrigExtPrice = 0;
            ExtCost = 0;
            MTD = 0;
            YTD = 0;
            Past12 = 0;
        }


        /// <summary>
        /// Builds a row from a single receipt: stock figures are zeroed and sales totals are seeded
        /// from the receipt. Department, Category, InvGroupId, MTD, YTD and Past12 are not
        /// assigned. On an exception the message is logged and any fields set before the failure
        /// keep their values.
        /// </summary>
        public cSuggestedOrderData(_viewReceiptsView pItem)
        {
            try
            {
                Sku = pItem.Barcode;
                StoreName = "";
                MfgPartNum = pItem.MfgPartNum;
                Description = pItem.RecDesc;
                OnHandQty = 0;
                OnOrderQty = 0;
                Min = 0;
                Max = 0;
                CategoryCode = pItem.CategoryCode;
                DepartmentCode = pItem.DepartmentCode;
                VendorCode = pItem.VendorCode;
                VendorName = pItem.Vendor;
                Quantity = pItem.Quantity;
                ExtPrice = pItem.ExtPrice;
                // Original extended price is the unit original price times quantity, e.g. 2.50 × 4
                // = 10.00.
                OrigExtPrice = pItem.OrigPrice * pItem.Quantity;
                ExtCost = cConvert.ToDecimal(pItem.Cost * pItem.Quantity);
            }
            catch (Exception ex)
            {
                cDebug.log_General("Error " + ex.Message + " found" + Environment.NewLine + ex.StackTrace);
            }
        }


        /// <summary>
        /// Same as the _viewReceiptsView constructor, but the sku comes from Sku and Quantity is
        /// cast to decimal before each use.
        /// </summary>
        public cSuggestedOrderData(ReceiptsView pItem)
        {
            try
            {
                Sku = pItem.Sku;
                StoreName = "";
                MfgPartNum = pItem.MfgPartNum;
                Description = pItem.RecDesc;
                OnHandQty = 0;
                OnOrderQty = 0;
                Min = 0;
                Max = 0;
                CategoryCode = pItem.CategoryCode;
                DepartmentCode = pItem.DepartmentCode;
                VendorCode = pItem.VendorCode;
                VendorName = pItem.Vendor;
                Quantity = (decimal)pItem.Quantity;
                ExtPrice = pItem.ExtPrice;
                OrigExtPrice = pItem.OrigPrice * (decimal)pItem.Quantity;
                ExtCost = cConvert.ToDecimal(pItem.Cost * (decimal)pItem.Quantity);
            }
            catch (Exception ex)
            {
                cDebug.log_General("Error " + ex.Message + " found" + Environment.NewLine + ex.StackTrace);
            }
        }

        public Model.Inventory Inventory { get; set; }
        public Model.InvStoreQuantity InvQty { get; set; }
        public string Department { get; set; }
        public string Category { get; set; }
        public string CategoryCode { get; set; }
        public long? DepartmentCode { get; set; }
        public string VendorCode { get; set; }
        public string VendorName { get; set; }
        public string Sku { get; set; }
        public string MfgPartNum { get; set; }
        public string Description { get; set; }
        public long? OnHandQty { get; set; }
        public long? OnOrderQty { get; set; }
        public decimal? Min { get; set; }
        public decimal? Max { get; set; }

        /// <summary>
        /// Units needed to reach the minimum: Min 10 with 3 on hand gives 7. The result is null if
        /// either operand is null, and it is negative when stock already exceeds the minimum.
        /// </summary>
        public decimal? MinSum { get { return (Min - OnHandQty); } }
        /// <summary>
        /// Units needed to reach the maximum: Max 20 with 3 on hand gives 17.
        /// </summary>
        public decimal? MaxSum { get { return (Max - OnHandQty); } }

        /// <summary>
        /// Non-nullable, so 0 is what a missing group id ends up as.
        /// </summary>
        public long InvGroupId { get; set; }
        public string StoreName { get; set; }

        public decimal? Quantity { get; set; }
        public decimal? ExtPrice { get; set; }
        public decimal? OrigExtPrice { get; set; }
        public decimal? ExtCost { get; set; }
        public decimal? MTD { get; set; }
        public decimal? YTD { get; set; }
        public decimal? Past12 { get; set; }

        /// <summary>
        /// Adds one receipt line into the running totals. Past12 counts every receipt passed in,
        /// regardless of date. YTD counts a receipt only when its year equals year, and MTD only
        /// when its month also equals month. For year Y and month 3, a receipt from March of Y adds
        /// to all three, one from January of Y adds to Past12 and YTD, and one from the previous
        /// year adds only to Past12.
        /// </summary>
        public void Update(_viewReceiptsView pDetail, int year, int month)
        {
            try
            {
                // If either side is null the sum is null, and ?? 0 then resets the total to 0
                // instead of carrying null forward.
                Quantity = (Quantity + pDetail.Quantity) ?? 0;
                ExtPrice = (ExtPrice + pDetail.ExtPrice) ?? 0;
                decimal lComputedPriceAmt = cConvert.ToDecimal(pDetail.OrigPrice) * cConvert.ToDecimal(pDetail.Quantity);
                // No ?? fallback here, so this total depends on being seeded with a non-null value
                // by the constructor.
                OrigExtPrice = OrigExtPrice + lComputedPriceAmt;
                decimal lComputedCostAmt = cConvert.ToDecimal(pDetail.Cost) * cConvert.ToDecimal(pDetail.Quantity);
                ExtCost = ExtCost + lComputedCostAmt;

                Past12 = Past12 + pDetail.Quantity;

                // A null ReceiptDateTime throws at .Value; the totals already added above stay
                // changed, and the catch reports the error.
                if (pDetail.ReceiptDateTime.Value.Year == year)
                {
                    YTD = YTD + pDetail.Quantity;
                    if (pDetail.ReceiptDateTime.Value.Month == month)
                    {
                        MTD = MTD + pDetail.Quantity;
                    }
                }
            }
            catch (Exception ex)
            {
                // In debug mode the error is shown to the user in a dialog, otherwise it is only
                // written to the log.
                if (CompanySettings.Default.isDebugMode)
                    MessageBox.Show("Error: " + ex.Message);
                else
                    cDebug.log_ExMessage(ex, ex.StackTrace);
            }
        }

        /// <summary>
        /// Same accumulation as the _viewReceiptsView overload, with the receipt's quantity, price
        /// and cost cast to decimal first.
        /// </summary>
        public void Update(ReceiptsView pDetail, int year, int month)
        {
            try
            {
                Quantity = (Quantity + (decimal)pDetail.Quantity) ?? 0;
                ExtPrice = (ExtPrice + (decimal)pDetail.ExtPrice) ?? 0;
                decimal lComputedPriceAmt = cConvert.ToDecimal((decimal)pDetail.OrigPrice) * cConvert.ToDecimal(pDetail.Quantity);
                OrigExtPrice = OrigExtPrice + lComputedPriceAmt;
                decimal lComputedCostAmt = cConvert.ToDecimal((decimal)pDetail.Cost) * cConvert.ToDecimal(pDetail.Quantity);
                ExtCost = ExtCost + lComputedCostAmt;

                Past12 = Past12 + (decimal)pDetail.Quantity;

                if (pDetail.ReceiptDateTime.Value.Year == year)
                {
                    YTD = YTD + (decimal)pDetail.Quantity;
                    if (pDetail.ReceiptDateTime.Value.Month == month)
                    {
                        MTD = MTD + (decimal)pDetail.Quantity;
                    }
                }
            }
            catch (Exception ex)
            {
                if (CompanySettings.Default.isDebugMode)
                    MessageBox.Show("Error: " + ex.Message);
                else
                    cDebug.log_ExMessage(ex, ex.StackTrace);
            }
        }

        /// <summary>
        /// Called when the same group and item appear again among the stock rows: on-hand and
        /// on-order are summed, and all other fields keep the first row's values.
        /// </summary>
        public void Update(Model.InvStoreQuantity pDetail)
        {
            OnHandQty = OnHandQty + pDetail.LocationOHQty;
            OnOrderQty = OnOrderQty + pDetail.OnOrderQty;
        }

        /// <summary>
        /// Same summing as the stock overload, for rows loaded as InvView.
        /// </summary>
        public void Update(InvView pDetail)
        {
            OnHandQty = OnHandQty + pDetail.LocationOHQty;
            OnOrderQty = OnOrderQty + pDetail.OnOrderQty;
        }

    }

    /// <summary>
    /// Runs the suggested-order report and exposes progress through static fields that any caller,
    /// such as a UI polling loop, can read while a run is in progress.
    /// </summary>
    public class cSuggestedOrderReport
    {
        /// <summary>
        /// Progress numerator and denominator. Both are reset at the start of each phase, so the
        /// percentage restarts at each phase.
        /// </summary>
        static int count = 0;
        static int countTotal = 0;
        public static string progressString;

        /// <summary>
        /// Integer percentage of the current phase: count 37 of 150 gives 3700 / 150 = 24. A zero
        /// total returns 0, so no division by zero is attempted.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                int returnVal = 0;
                try
                {
                    if (countTotal > 0)
                    {
                        long returnPerc = ((100 * count) / countTotal);
                        returnVal = (cConvert.ToInt(returnPerc));
                    }
                    else
                        returnVal = 0;
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }

                return returnVal;
            }
        }


        /// <summary>
        /// Loads below-minimum stock for the filter's inventory groups, narrows it by the filter
        /// type, merges it by (group, item) and, if sales are included, adds receipts from the last
        /// twelve months.
        /// </summary>
        public static List<cSuggestedOrderData> RunReport(PersistenceManager pPersMgr, Filters.cSuggestedOrderFilter dataFilters)
        {
            count = 0;
            // During loading, count is 0 out of a placeholder total of 4, so progress reads 0%.
            countTotal = 4;
            progressString = "Loading";
            Dictionary<Tuple<long, long>, cSuggestedOrderData> results = new Dictionary<Tuple<long, long>, cSuggestedOrderData>();

            // Get Filters
            Filters.cFilterByType rptType = dataFilters.FilterByType;
            List<string> CatgCodes = dataFilters.CatgCodes;
            List<string> VendCodes = dataFilters.VendCodes;
            List<long> DeptCodes = dataFilters.DeptCodes;
            List<long> invgroupIds = dataFilters.InvGroupIds;
            int year = DateTime.Today.Year;
            int month = DateTime.Today.Month;
            // The window runs from midnight on the same calendar day twelve months ago to the last
            // millisecond of today.
            DateTime queryStart = DateTime.Today.AddMonths(-12);
            // End date time at the end of the day
            DateTime queryEnd = DateTime.Today.AddDays(1).AddMilliseconds(-1);
            DateTime reportStartDt = DateTime.Now;
            DateTime performanceDt = DateTime.Now;

            performanceDt = DateTime.Now;

            // DB call
            // Load items  below MIN
            EntityList<Model.InvStoreQuantity> items = new EntityList<InvStoreQuantity>();
            // Starts with every below-minimum row for the groups; the switch below replaces the
            // list with the matching subset. A filter type other than the three cases leaves the
            // rows unfiltered and loads no receipts.
            items.ReplaceRange(cInvStoreQuantity.getActiveItemsBelowMin(pPersMgr, invgroupIds));

            // Load receipts within the Store for the last year
            EntityList<_viewReceiptsView> receipts = new EntityList<_viewReceiptsView>();

            switch (rptType)
            {
                case Filters.cFilterByType.Category:
                    items.ReplaceRange(items.Where(x => CatgCodes.Contains(x.Inventory.CategoryCode)).ToList());
                    if (dataFilters.includeSales)
                        receipts.AddRange(cReceiptView.getList_Catg(pPersMgr, invgroupIds, CatgCodes, queryStart, queryEnd));
                    break;
                case Filters.cFilterByType.Department:
                    // A null department code is compared as 0, so such items match only if 0 is
                    // among the selected codes.
                    items.ReplaceRange(items.Where(x => DeptCodes.Contains(x.Inventory.DepartmentCode??0)).ToList());
                    if (dataFilters.includeSales)
                        receipts.AddRange(cReceiptView.getList_Dept(pPersMgr, invgroupIds, DeptCodes, queryStart, queryEnd));
                    break;
                case Filters.cFilterByType.Vendor:
                    items.ReplaceRange(items.Where(x => VendCodes.Contains(x.Inventory.VendorCode)).ToList());
                    if (dataFilters.includeSales)
                        receipts.AddRange(cReceiptView.getList_Vend(pPersMgr, invgroupIds, VendCodes, queryStart, queryEnd));
                    break;
            }

            count = 0;
            // The denominator switches to the number of stock rows for the merge phase.
            countTotal = items.Count;
            progressString = "Processing";

            cDebug.log_Reports("Load Data", performanceDt);
            performanceDt = DateTime.Now;

            foreach (var itemDetail in items)
            {
                count++;
                long invGrpId = itemDetail.InvGroupId??0;
                long itemNum = itemDetail.ItemNum;
                // Tuple compares by value, so rows with the same group and item number land on the
                // same key and are merged.
                Tuple<long, long> key = new Tuple<long, long>(invGrpId, itemNum);
                if (!results.ContainsKey(key))
                {
                    results.Add(key, new cSuggestedOrderData(itemDetail));
                }
                else
                {
                    // A repeated key adds to the existing row instead of replacing it.
                    results[key].Update(itemDetail);
                }
            }

            count = 0;
            cDebug.log_Reports("Process Quantities", performanceDt);
            performanceDt = DateTime.Now;

            // process receipts received for the last one year
            if (dataFilters.includeSales)
            {
                progressString = "Loading Sales";
                // The denominator switches to the number of receipts for the sales phase.
                countTotal = receipts.Count;
                progressString = "Processing";
                foreach (var receiptDetail in receipts)
                {
                    count++;
                    long invGrpId = receiptDetail.InvGroupId ?? 0;
                    long itemNum = receiptDetail.ItemNum;
                    Tuple<long, long> key = new Tuple<long, long>(invGrpId, itemNum);
                    // Receipts for items not already in results are skipped, so sales only show
                    // for items that are below their minimum.
                    if (results.ContainsKey(key))
                    {
                        results[key].Update(receiptDetail, year, month);
                    }
                }
            }

            cDebug.log_Reports("Inv Suggested Order Report", reportStartDt);

            // Rows come out in dictionary enumeration order, with no sorting applied.
            List<cSuggestedOrderData> returnResults = results.Values.ToList();

            return returnResults;
        }

        /// <summary>
        /// Variant that loads without a persistence manager. Here the stock rows are not narrowed
        /// by the code lists, only the receipts loader receives them, and no date range is passed
        /// to it.
        /// </summary>
        public static List<cSuggestedOrderData> RunReportAlt(Filters.cSuggestedOrderFilter dataFilters)
        {
            count = 0;
            countTotal = 4;
            progressString = "Loading";
            Dictionary<Tuple<long, long>, cSuggestedOrderData> results = new Dictionary<Tuple<long, long>, cSuggestedOrderData>();

            // Get Filters
            Filters.cFilterByType rptType = dataFilters.FilterByType;
            List<string> CatgCodes = dataFilters.CatgCodes;
            List<string> VendCodes = dataFilters.VendCodes;
            List<long> DeptCodes = dataFilters.DeptCodes;
            List<long> invgroupIds = dataFilters.InvGroupIds;
            int year = DateTime.Today.Year;
            int month = DateTime.Today.Month;
            DateTime reportStartDt = DateTime.Now;
            DateTime performanceDt = DateTime.Now;

            performanceDt = DateTime.Now;

            // DB call
            // Load items  below MIN
            var pItems = cInvStoreQuantity.getActiveItemsBelowMin(invgroupIds);

            count = 0;
            // The denominator for the merge phase is the number of stock rows returned.
            countTotal = pItems.Count();
            progressString = "Processing";

            cDebug.log_Reports("Load Data", performanceDt);
            performanceDt = DateTime.Now;

            foreach (var itemDetail in pItems)
            {
                count++;
                // The group id is used as returned, with no null fallback as in RunReport.
                long invGrpId = itemDetail.InvGroupId;
                long itemNum = itemDetail.ItemNum;
                Tuple<long, long> key = new Tuple<long, long>(invGrpId, itemNum);
                if (!results.ContainsKey(key))
                {
                    results.Add(key, new cSuggestedOrderData(itemDetail));
                }
                else
                {
                    results[key].Update(itemDetail);
                }
            }

            count = 0;
            cDebug.log_Reports("Process Quantities", performanceDt);
            performanceDt = DateTime.Now;

            if (dataFilters.includeSales)
            {
                progressString = "Loading Sales";
                // lReceipts stays empty for any other filter type, so no sales are added.
                IEnumerable<ReceiptsView> lReceipts = Enumerable.Empty<ReceiptsView>();
                if (rptType == Filters.cFilterByType.Category)
                {
                    lReceipts = cReceiptsViewWithoutIdeablade.getList_Catg(invgroupIds, CatgCodes);
                }
                else if (rptType == Filters.cFilterByType.Department)
                {
                    lReceipts = cReceiptsViewWithoutIdeablade.getList_Dept(invgroupIds, DeptCodes);
                }
                else if (rptType == Filters.cFilterByType.Vendor)
                {
                    lReceipts = cReceiptsViewWithoutIdeablade.getList_Vend(invgroupIds, VendCodes);
                }
                // Progress for this phase is measured against the number of receipts loaded.
                countTotal = lReceipts.Count();
                progressString = "Processing";
                foreach (var receiptDetail in lReceipts)
                {
                    count++;
                    long invGrpId = receiptDetail.InvGroupId;
                    long itemNum = receiptDetail.ItemNum;
                    Tuple<long, long> key = new Tuple<long, long>(invGrpId, itemNum);
                    // Only receipts whose group and item already have a stock row update a total;
                    // the rest are ignored.
                    if (results.ContainsKey(key))
                    {
                        results[key].Update(receiptDetail, year, month);
                    }
                }
            }

            cDebug.log_Reports("Inv Suggested Order Report", reportStartDt);

            List<cSuggestedOrderData> returnResults = results.Values.ToList();

            return returnResults;
        }

    }
}
