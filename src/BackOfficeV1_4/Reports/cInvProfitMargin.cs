/*
 * Produces inventory profit-margin rows, one per matching item stock record, limited to the chosen
 * inventory groups and an optional category, department or vendor filter. BuildReportData loads
 * active store-quantity records and filters them in memory. BuildReportDataAlt instead calls view
 * queries, chosen by filter type, that return already filtered items. Both paths turn each item
 * into a cInvProfitMarginData, whose read-only properties derive extended cost, price and margin
 * from Cost, Price and Quantity. The static counters let getProgressUnit report how far the copy
 * loop has got.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4.Reports
{
    public class cInvProfitMargin
    {
        private static int count;
        private static int countTotal;

        public static List<cInvProfitMarginData> BuildReportData(PersistenceManager pPersMgr, cFilters dataFilters)
        {
            var startTime = DateTime.Now;
            var reportData = new List<cInvProfitMarginData>();

            var tmpItems = new EntityList<InvStoreQuantity>();
            var actlItems = cInvStoreQuantity.getActive(pPersMgr);
            tmpItems.ReplaceRange(actlItems);

            //dumping inactive items
            Predicate<InvStoreQuantity> preFilter = delegate(InvStoreQuantity pData)
            {
                // Inactive is compared to true, so an item whose Inactive flag is null is kept.
                var pInactive = pData.Inventory.Inactive == true;
                if (pInactive == true) return false;
                return true;
            };
            var remData = tmpItems.FindAll(preFilter);
            tmpItems.ReplaceRange(remData);


            var tmpInv = new EntityList<Inventory>();
            var actlInv = cInventory.getList(pPersMgr);
            tmpInv.ReplaceRange(actlInv);


            var filterType = dataFilters.FilterByType;
            var CatgCodes = dataFilters.CatgCodes;
            var DeptCodes = dataFilters.DeptCodes;
            var VendCodes = dataFilters.VendCodes;

            // An item passes only when its group is selected. Within a selected group, a
            // department, category or vendor filter then decides, and any other filter type keeps
            // the item. For example, with group 3 selected and a category filter, an item of group
            // 3 whose category code is not listed is dropped.
            Predicate<InvStoreQuantity> preChecks = delegate(InvStoreQuantity pData)
            {
                var pInactive = pData.Inventory.Inactive == true;
                if (pInactive == true) return false;

                if (dataFilters.InvGroupIds.Contains(cConvert.ToInt64(pData.InvGroupId)))
                {
                    if (filterType == cFilterByType.Category)
                        return CatgCodes.Contains(pData.Inventory.CategoryCode);

                    if (filterType == cFilterByType.Department)
                        return DeptCodes.Contains(cConvert.ToInt64(pData.Inventory.DepartmentCode));

                    if (filterType == cFilterByType.Vendor)
                        return VendCodes.Contains(pData.Inventory.VendorCode);
                }

                // Reached when the group is not selected, giving false, or when the filter type is
                // none of the three, giving true.
                return dataFilters.InvGroupIds.Contains(cConvert.ToInt64(pData.InvGroupId));
            };


            var remItems = tmpItems.FindAll(preChecks);
            count = 0;
            countTotal = remItems.Count;
            foreach (var item in remItems)
            {
                // count rises before each add, so after the loop it equals countTotal and progress
                // reads 100.
                count++;
                reportData.Add(new cInvProfitMarginData(item));
            }


            cDebug.log_Reports("InvProfitMargin", startTime);

            return reportData;
        }

        /// <summary>
        /// Same report built from the view. A filter type other than department, category or vendor
        /// takes every active item of the groups, as BuildReportData does.
        /// </summary>
        public static List<cInvProfitMarginData> BuildReportDataAlt(cFilters dataFilters)
        {
            var startTime = DateTime.Now;
            var reportData = new List<cInvProfitMarginData>();

            var invGroupIds = dataFilters.InvGroupIds;

            var filterType = dataFilters.FilterByType;
            var CatgCodes = dataFilters.CatgCodes;
            var DeptCodes = dataFilters.DeptCodes;
            var VendCodes = dataFilters.VendCodes;

            IEnumerable<InvView> remItems = null;

            switch (filterType)
            {
                case cFilterByType.Department:
                    remItems = cInventoryView.getActive_Dept(invGroupIds, DeptCodes);
                    break;
                case cFilterByType.Category:
                    remItems = cInventoryView.getActive_Catg(invGroupIds, CatgCodes);
                    break;
                case cFilterByType.Vendor:
                    remItems = cInventoryView.getActive_Vend(invGroupIds, VendCodes);
                    break;
                default:
                    remItems = cInvStoreQuantity.getActive_ItemsOnly(invGroupIds);
                    break;
            }

            count = 0;
            countTotal = remItems.Count();
            foreach (var item in remItems)
            {
                count++;
                reportData.Add(new cInvProfitMarginData(item));
            }

            cDebug.log_Reports("InvProfitMargin", startTime);

            return reportData;
        }

        public static int getProgressUnit
        {
            get
            {
                var result = 0;
                try
                {
                    // Zero or negative totals read as 0 instead of dividing; 50 of 200 items gives
                    // 5000 / 200 = 25. Both build methods share these counters.
                    if (countTotal <= 0) result = 0;
                    else
                    {
                        long val = 100 * count / countTotal;
                        result = cConvert.ToInt((decimal) val);
                    }
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }

                return result;
            }
        }
    }

    public class cInvProfitMarginData
    {
        /// <summary>
        /// Zeroes the numbers and clears the text fields, but leaves Category, Department and
        /// VendorName null.
        /// </summary>
        public cInvProfitMarginData()
        {
            Cost = decimal.Zero;
            Description = "";
            ItemNumber = "";
            Quantity = 0;
            Price = decimal.Zero;
            StoreName = "";
        }

        public cInvProfitMarginData(InvStoreQuantity pItem)
        {
            Category = pItem.Category;
            // A missing Inventory record or a null AvgCost gives a cost of zero, and a null
            // on-hand quantity gives zero, so the derived values still compute.
            Cost = pItem.Inventory?.AvgCost ?? decimal.Zero;
            Department = pItem.Department;
            Description = pItem.Description;
            ItemNumber = pItem.Barcode;
            Quantity = pItem.LocationOHQty ?? 0;
            Price = cInvStoreQuantity.Price(pItem);
            StoreName = pItem.StoreName;
            VendorName = pItem.VendorName;
        }

        public cInvProfitMarginData(InvView pItem)
        {
            Category = pItem.Category;
            Cost = pItem.AvgCost;
            Department = pItem.Department;
            Description = pItem.Description;
            ItemNumber = pItem.Sku;
            Quantity = pItem.LocationOHQty;
            Price = pItem.Price;
            StoreName = pItem.DisplayName;
            VendorName = pItem.Vendor;
        }

        public string Category { get; set; }
        public decimal Cost { get; set; }

        public decimal CostExt => Cost * Quantity;

        public string Department { get; set; }
        public string Description { get; set; }
        public string ItemNumber { get; set; }

        public decimal Margin => Price - Cost;
        /// <summary>
        /// Equals Quantity times Margin, since both extended values use the same Quantity.
        /// </summary>
        public decimal MarginExt => PriceExt - CostExt;

        public decimal MarginPerc
        {
            get
            {
                // With Price 10 and Cost 6, Margin is 4 and the result is 4 / 10 * 100 = 40.00. A
                // price of zero or below gives 0 instead of dividing.
                if (Price > 0) return decimal.Round(Margin / Price * 100, 2);
                return decimal.Zero;
            }
        }

        /// <summary>
        /// When Quantity is zero or negative, PriceExt is not above zero for a positive price, so
        /// this returns 0 even where MarginPerc does not. For example, a quantity of -2 at price 10
        /// gives PriceExt -20 and a result of 0.
        /// </summary>
        public decimal MarginPercExt
        {
            get
            {
                // This value is a percent, like MarginPerc. With the same numbers both give 40.00.
                if (PriceExt > 0) return decimal.Round(MarginExt / PriceExt * 100, 2);
                return decimal.Zero;
            }
        }

        public long Quantity { get; set; }
        public decimal Price { get; set; }

        public decimal PriceExt => Price * Quantity;

        public string StoreName { get; set; }
        public string VendorName { get; set; }
    }
}
