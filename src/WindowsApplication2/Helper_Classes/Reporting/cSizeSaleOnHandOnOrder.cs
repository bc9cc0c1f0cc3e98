/*
 * Builds a per-size summary of quantity on hand, quantity on open purchase orders and quantity
 * from receipts in a date range. It uses the department, category, vendor and store filters chosen
 * in xFilterDateDeptCatgVendMulti. StartProcessing clears the shared static dictionary, then runs
 * the on-hand, on-order and sales queries in that order. Each query adds its totals to the row for
 * its size and creates the row when the size is new. The query methods split long filter lists
 * into slices of 20 by recursing, and the finished rows go to xrSizeSaleOnHandOnOrder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Filter_Forms;
using DevExpress.XtraEditors;

namespace WindowsApplication2.Helper_Classes.Reporting
{
    public class cSizeSaleOnHandOnOrder
    {
        #region Static Variables

        /// <summary>
        /// Shared by all three query methods and keyed by the size text, so one row per size
        /// collects OnHand, OnOrder and Sold. The default string comparer is case-sensitive, so
        /// sizes that differ only in case get separate rows.
        /// </summary>
        private static Dictionary<string, cSizeSaleOnHandOnOrderData> _dictResults = new Dictionary<string, cSizeSaleOnHandOnOrderData>();
        /// <summary>
        /// Largest number of codes of each kind placed in one IN list; longer lists are split into
        /// slices of this size.
        /// </summary>
        private const int _batchCatg = 20;
        private const int _batchDept = 20;
        private const int _batchVend = 20;
        private const int _batchStore = 20;

        #endregion

        #region Methods

        private static void GetOnHandBySize(List<long> deptCodes, List<string> catgCodes, List<string> vendCodes, List<long> storeIds)
        {
            // Peels off 20 department codes at a time and recurses with them plus copies of the
            // other lists, because the recursive call may remove items from the lists it receives.
            // The loop leaves 1 to 20 codes for this call to query, so 45 departments run as
            // slices of 20, 20 and 5.
            while (deptCodes.Count > _batchDept)
            {
                List<long> currentCodes = deptCodes.Take(_batchDept).ToList();
                deptCodes.RemoveRange(0, _batchDept);
                GetOnHandBySize(currentCodes, catgCodes.ToList(), vendCodes.ToList(), storeIds.ToList());
            }
            // Runs after the department loop, so deptCodes now holds at most 20 codes and can be
            // passed without a copy, since a call never removes from a list of 20 or fewer. With
            // 45 departments and 30 categories, each department slice pairs with category slices
            // of 20 and 10, giving 6 queries.
            while (catgCodes.Count > _batchCatg)
            {
                List<string> currentCodes = catgCodes.Take(_batchCatg).ToList();
                catgCodes.RemoveRange(0, _batchCatg);
                GetOnHandBySize(deptCodes, currentCodes, vendCodes.ToList(), storeIds.ToList());
            }
            while (vendCodes.Count > _batchVend)
            {
                List<string> currentCodes = vendCodes.Take(_batchVend).ToList();
                vendCodes.RemoveRange(0, _batchVend);
                GetOnHandBySize(deptCodes, catgCodes, currentCodes, storeIds.ToList());
            }
            while (storeIds.Count > _batchStore)
            {
                List<long> locIdCodes = storeIds.Take(_batchStore).ToList();
                storeIds.RemoveRange(0, _batchStore);
                GetOnHandBySize(deptCodes, catgCodes, vendCodes, locIdCodes);
            }
            try
            {
                // An empty list adds no condition, so an empty filter covers every department,
                // category, vendor or store.
                string deptFilter = "";
                if (deptCodes.Count > 0)
                    deptFilter = "AND inv.DepartmentCode IN (" + string.Join(",", deptCodes) + ") ";
                string catgFilter = "";
                if (catgCodes.Count > 0)
                    catgFilter = "AND inv.CategoryCode IN (" + string.Join(", ", catgCodes.Select(s => "'" + (s ?? "").Replace("'", "''") + "'").ToList()) + ") ";
                string vendFilter = "";
                if (vendCodes.Count > 0)
                    vendFilter = "AND inv.VendorCode IN (" + string.Join(", ", vendCodes.Select(s => "'" + (s ?? "").Replace("'", "''") + "'").ToList()) + ") ";
                string joinLoc = "";
                string storeFilter = "";
                if (storeIds.Count > 0)
                {
                    // The InvGroup join is added only with a store filter; the filter itself
                    // compares isq.InvGroupId, the column that join uses.
                    joinLoc = "LEFT OUTER JOIN InvGroup ig ON ig.InvGroupId = isq.InvGroupId ";
                    storeFilter = "AND isq.InvGroupId IN (" + string.Join(", ", storeIds) + ") ";
                }

                // Sums LocationOHQty per size across the matching inventory store rows for the
                // current company.
                string sQuery = "SELECT inv.Size, SUM(isq.LocationOHQty) "
                    + "FROM InvStoreQuantity isq "
                    + "INNER JOIN Inventory inv ON inv.ItemNum = isq.ItemNum "
                    + joinLoc
                    + "WHERE isq.CompanyCode = " + cCompany.CompanyCode + " "
                    + deptFilter
                    + catgFilter
                    + vendFilter
                    + storeFilter
                    + "GROUP BY inv.Size "
                    + "ORDER BY inv.Size ";
                // A null or empty result leaves the dictionary unchanged.
                EntityList<DynamicEntity> mItems = cDynamicEntity.GetEntities(xMainForm.mPersMgr, "cSizeSaleOnHandOnOrder_GetOnHandBySize", sQuery);
                if (mItems != null)
                {
                    if (mItems.Count > 0)
                    {
                        foreach (DynamicEntity item in mItems)
                        {
                            // Column 0 is the size and column 1 the summed quantity, following the
                            // order of the SELECT list.
                            string size = cConvert.ToString(cItemArray.getItem(item, 0));
                            long qty = cConvert.ToInt64(cItemArray.getItem(item, 1));
                            // Adds to an existing row rather than replacing it. This lets the
                            // batched slices and the other two methods build up one row per size.
                            // A code listed twice, once in each of two slices, is summed twice.
                            if (_dictResults.ContainsKey(size))
                                _dictResults[size].OnHand += qty;
                            else
                            {
                                cSizeSaleOnHandOnOrderData mSOH = new cSizeSaleOnHandOnOrderData()
                                {
                                    Size = size,
                                    OnHand = qty
                                };
                                _dictResults.Add(size, mSOH);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure here only loses this call's final query; slices recursed on above have
                // already added their totals.
                cDebug.log_ExMessage(ex, "");
            }
        }

        private static void GetOnOrderBySize(List<long> deptCodes, List<string> catgCodes, List<string> vendCodes, List<long> storeIds)
        {
            // Same batching as GetOnHandBySize, so the four lists are split into the same slices.
            while (deptCodes.Count > _batchDept)
            {
                List<long> currentCodes = deptCodes.Take(_batchDept).ToList();
                deptCodes.RemoveRange(0, _batchDept);
                GetOnOrderBySize(currentCodes, catgCodes.ToList(), vendCodes.ToList(), storeIds.ToList());
            }
            while (catgCodes.Count > _batchCatg)
            {
                List<string> currentCodes = catgCodes.Take(_batchCatg).ToList();
                catgCodes.RemoveRange(0, _batchCatg);
                GetOnOrderBySize(deptCodes, currentCodes, vendCodes.ToList(), storeIds.ToList());
            }
            while (vendCodes.Count > _batchVend)
            {
                List<string> currentCodes = vendCodes.Take(_batchVend).ToList();
                vendCodes.RemoveRange(0, _batchVend);
                GetOnOrderBySize(deptCodes, catgCodes, currentCodes, storeIds.ToList());
            }
            while (storeIds.Count > _batchStore)
            {
                List<long> currentStoreIds = storeIds.Take(_batchStore).ToList();
                storeIds.RemoveRange(0, _batchStore);
                GetOnOrderBySize(deptCodes, catgCodes, vendCodes, currentStoreIds);
            }
            try
            {
                string deptFilter = "";
                if (deptCodes.Count > 0)
                    deptFilter = "AND inv.DepartmentCode IN (" + string.Join(",", deptCodes) + ") ";
                string catgFilter = "";
                if (catgCodes.Count > 0)
                    catgFilter = "AND inv.CategoryCode IN (" + string.Join(", ", catgCodes.Select(s => "'" + (s ?? "").Replace("'", "''") + "'").ToList()) + ") ";
                string vendFilter = "";
                if (vendCodes.Count > 0)
                    vendFilter = "AND inv.VendorCode IN (" + string.Join(", ", vendCodes.Select(s => "'" + (s ?? "").Replace("'", "''") + "'").ToList()) + ") ";
                string joinLoc = "";
                string storeFilter = "";
                if (storeIds.Count > 0)
                {
                    // Stores are reached through the purchase order's LocationId, which
                    // CompanyAddress maps to an InvGroup.
                    joinLoc = "LEFT OUTER JOIN CompanyAddress ca ON ca.LocationId = ph.LocationId "
                        + "LEFT OUTER JOIN InvGroup ig ON ig.InvGroupId = ca.InvGroupId ";
                    storeFilter = "AND ig.InvGroupId IN (" + string.Join(", ", storeIds) + ") ";
                }

                // On-order quantity per size is the ordered Quantity minus QtyFullfiled on each
                // detail line. It is summed over purchase orders whose Inactive flag is not 1 and
                // whose status is not Closed, Cancelled or Combined.
                string sQuery = "SELECT inv.Size, SUM(pd.Quantity - pd.QtyFullfiled) "
                    + "FROM PODetail pd "
                    + "INNER JOIN POHeader ph ON ph.ID = pd.POId "
                    + "INNER JOIN Inventory inv ON inv.ItemNum = pd.ItemNum "
                    + joinLoc
                    + "WHERE inv.CompanyCode = " + cCompany.CompanyCode + " "
                    + deptFilter
                    + catgFilter
                    + vendFilter
                    + storeFilter
                    + "AND ph.Inactive <> 1 "
                    + "AND ph.Status NOT IN ('Closed', 'Cancelled', 'Combined') "
                    + "GROUP BY inv.Size "
                    + "ORDER BY inv.Size ";
                EntityList<DynamicEntity> mItems = cDynamicEntity.GetEntities(xMainForm.mPersMgr, "cSizeSaleOnHandOnOrder_GetOnOrderBySize", sQuery);
                if (mItems != null)
                {
                    if (mItems.Count > 0)
                    {
                        foreach (DynamicEntity item in mItems)
                        {
                            string size = cConvert.ToString(cItemArray.getItem(item, 0));
                            long qty = cConvert.ToInt64(cItemArray.getItem(item, 1));
                            if (_dictResults.ContainsKey(size))
                                _dictResults[size].OnOrder += qty;
                            else
                            {
                                cSizeSaleOnHandOnOrderData mSOH = new cSizeSaleOnHandOnOrderData()
                                {
                                    Size = size,
                                    OnOrder = qty
                                };
                                _dictResults.Add(size, mSOH);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "");
            }
        }

        private static void GetSalesBySize(List<long> deptCodes, List<string> catgCodes, List<string> vendCodes, List<long> storeIds, DateTime dateStart, DateTime dateEnd)
        {
            // Same batching again; dateStart and dateEnd are passed unchanged to every slice.
            while (deptCodes.Count > _batchDept)
            {
                List<long> currentCodes = deptCodes.Take(_batchDept).ToList();
                deptCodes.RemoveRange(0, _batchDept);
                GetSalesBySize(currentCodes, catgCodes.ToList(), vendCodes.ToList(), storeIds.ToList(), dateStart, dateEnd);
            }
            while (catgCodes.Count > _batchCatg)
            {
                List<string> currentCodes = catgCodes.Take(_batchCatg).ToList();
                catgCodes.RemoveRange(0, _batchCatg);
                GetSalesBySize(deptCodes, currentCodes, vendCodes.ToList(), storeIds.ToList(), dateStart, dateEnd);
            }
            while (vendCodes.Count > _batchVend)
            {
                List<string> currentCodes = vendCodes.Take(_batchVend).ToList();
                vendCodes.RemoveRange(0, _batchVend);
                GetSalesBySize(deptCodes, catgCodes, currentCodes, storeIds.ToList(), dateStart, dateEnd);
            }
            while (storeIds.Count > _batchStore)
            {
                List<long> currentStoreIds = storeIds.Take(_batchStore).ToList();
                storeIds.RemoveRange(0, _batchStore);
                GetSalesBySize(deptCodes, catgCodes, vendCodes, currentStoreIds, dateStart, dateEnd);
            }
            try
            {
                string deptFilter = "";
                if (deptCodes.Count > 0)
                    deptFilter = "AND inv.DepartmentCode IN (" + string.Join(",", deptCodes) + ") ";
                string catgFilter = "";
                if (catgCodes.Count > 0)
                    catgFilter = "AND inv.CategoryCode IN (" + string.Join(", ", catgCodes.Select(s => "'" + (s ?? "").Replace("'", "''") + "'").ToList()) + ") ";
                string vendFilter = "";
                if (vendCodes.Count > 0)
                    vendFilter = "AND inv.VendorCode IN (" + string.Join(", ", vendCodes.Select(s => "'" + (s ?? "").Replace("'", "''") + "'").ToList()) + ") ";
                string joinLoc = "";
                string storeFilter = "";
                if (storeIds.Count > 0)
                {
                    // Receipts reach a store through the receipt detail's LocationId and
                    // CompanyAddress.
                    joinLoc = "LEFT OUTER JOIN CompanyAddress ca ON ca.LocationId = rd.LocationId "
                        + "LEFT OUTER JOIN InvGroup ig ON ig.InvGroupId = ca.InvGroupId ";
                    storeFilter = "AND ig.InvGroupId IN (" + string.Join(", ", storeIds) + ") ";
                }

                // Sums receipt-detail quantities per size into Sold, limited to receipts whose
                // ReceiptType is 0 or 1 and whose ReceiptDateTime lies within the inclusive
                // BETWEEN range.
                string sQuery = "SELECT inv.Size, SUM(rd.Quantity) "
                    + "FROM ReceiptDetail rd "
                    + "INNER JOIN ReceiptHeader rh ON rh.LocationId = rd.LocationId AND rh.ReceiptNum = rd.ReceiptNum "
                    + "INNER JOIN Inventory inv ON inv.ItemNum = rd.ItemNum "
                    + joinLoc
                    + "WHERE inv.CompanyCode = " + cCompany.CompanyCode + " "
                    + deptFilter
                    + catgFilter
                    + vendFilter
                    + storeFilter
                    + "AND rh.ReceiptType IN (0, 1) "
                    + "AND rh.ReceiptDateTime BETWEEN '" + dateStart.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' AND '" + dateEnd.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' "
                    + "GROUP BY inv.Size "
                    + "ORDER BY inv.Size ";
                EntityList<DynamicEntity> mItems = cDynamicEntity.GetEntities(xMainForm.mPersMgr, "cSizeSaleOnHandOnOrder_GetSalesBySize", sQuery);
                if (mItems != null)
                {
                    if (mItems.Count > 0)
                    {
                        foreach (DynamicEntity item in mItems)
                        {
                            string size = cConvert.ToString(cItemArray.getItem(item, 0));
                            long qty = cConvert.ToInt64(cItemArray.getItem(item, 1));
                            if (_dictResults.ContainsKey(size))
                                _dictResults[size].Sold += qty;
                            else
                            {
                                cSizeSaleOnHandOnOrderData mSOH = new cSizeSaleOnHandOnOrderData()
                                {
                                    Size = size,
                                    Sold = qty
                                };
                                _dictResults.Add(size, mSOH);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "");
            }
        }

        public static void StartProcessing()
        {
            // Clearing first keeps totals from an earlier run out of this one, since the
            // dictionary is static.
            _dictResults.Clear();
            cFilters mFilter = xFilterDateDeptCatgVendMulti.ShowForm();
            // Nothing is queried or shown unless the filter form returns Result toReport.
            if (mFilter.Result == ResultEnum.toReport)
            {
                DateTime tmStart = DateTime.Now;
                List<long> deptCodes = mFilter.DeptCodes;
                List<string> catgCodes = mFilter.CatgCodes;
                List<string> vendCodes = mFilter.VendCodes;
                List<long> storeIds = mFilter.StoreIds;
                DateTime dateStart = mFilter.StartDate;
                // getEndDate rather than EndDate makes the range end at the last millisecond of
                // the chosen end day.
                DateTime dateEnd = mFilter.getEndDate;
                // Each method gets fresh copies of the filter lists because the batching loops
                // remove items. Without the copies, the second and third queries would see lists
                // already trimmed to at most 20 by the first.
                GetOnHandBySize(deptCodes.ToList(), catgCodes.ToList(), vendCodes.ToList(), storeIds.ToList());
                GetOnOrderBySize(deptCodes.ToList(), catgCodes.ToList(), vendCodes.ToList(), storeIds.ToList());
                GetSalesBySize(deptCodes.ToList(), catgCodes.ToList(), vendCodes.ToList(), storeIds.ToList(), dateStart, dateEnd);

                // Rows follow the dictionary's enumeration order, which is not defined as sorted
                // by size.
                List<cSizeSaleOnHandOnOrderData> lResults = _dictResults.Values.ToList();
                cDebug.log_Reports("Size On Hand On Order Report", tmStart);
                if (lResults != null)
                {
                    if (lResults.Count > 0)
                    {
                        xrSizeSaleOnHandOnOrder.ShowReport(lResults, dateStart, dateEnd);
                        return;
                    }
                }
                // Reached when no size row was collected, including when every query failed and
                // was only logged.
                XtraMessageBox.Show("No Data For Report.");
            }
        }


        #endregion
    }

    public class cSizeSaleOnHandOnOrderData
    {
        /// <summary>
        /// Empty size and zero counts by default mean a size returned by only one query shows 0 for
        /// the other two figures.
        /// </summary>
        public string Size { get; set; } = "";

        public long OnHand { get; set; } = 0;

        public long Sold { get; set; } = 0;

        public long OnOrder { get; set; } = 0;
    }
}
