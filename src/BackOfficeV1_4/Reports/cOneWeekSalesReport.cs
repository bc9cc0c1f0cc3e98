/*
 * Builds a one-week sales summary per inventory group, split by department or category, and
 * returns it as cOneWeekSalesData. RunReport loads receipts and sales order details through a
 * PersistenceManager and folds each row into a dictionary keyed by group and code. It then adds
 * on-hand quantity, price and cost from the latest quantity audit row of each matching store
 * quantity. RunReportAlt loads through other helpers, without the manager, and keys by group only.
 * Both write the static progress fields that getProgressUnit turns into a percentage, so every run
 * shares them.
 */
namespace BackOfficeV1_4.Reports {

    #region Using

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using BackOfficeV1_4.Filters;
    using BackOfficeV1_4.Helper_Classes;
    using Model;
    using IdeaBlade.Persistence;
    using InvView = BackOfficeV1_4.Helper_Classes.InvView;

    #endregion

    public class cOneWeekSalesReport {


        /// <summary>
        /// Each processing loop resets count to 0 and countTotal to its own item count, so the
        /// percentage restarts at 0 for every phase.
        /// </summary>
        private static int count, countTotal;
        public static string progressString;
        public static int getProgressUnit {
            get {
                int result = 0;
                try {
                    if (countTotal > 0) {
                        // Multiplying before dividing keeps integer precision: count 1 of
                        // countTotal 3 gives 100 / 3 = 33.
                        long Percentage = 100 * count / countTotal;
                        result = cConvert.ToInt((decimal)Percentage);
                    } else
                        result = 0;

                } catch (Exception ex) {
                    // On any exception the error is logged at low severity and 0 is returned.
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return result;
            }
        }

        /// <summary>
        /// Gathers rows in three passes: receipts, store quantities with audits, then sales order
        /// details. It returns one cSalesByItem per key.
        /// </summary>
        public static cOneWeekSalesData RunReport(PersistenceManager pPersMgr, cFilters dataFilters) {
            var sw = System.DateTime.Now; // log_reports
            count = 0;
            // The setup phase is counted as 3 steps; the increment after location lookup reports
            // 33 until the first loop resets the counters.
            countTotal = 3;
            progressString = "Processing";
            var startDate = dataFilters.StartDate;
            // The range runs from the start for seven days, less one millisecond. A start at 00:00
            // on one day ends at 23:59:59.999 on the sixth day after.
            var endDate = dataFilters.StartDate.AddDays(7).AddMilliseconds(-1);
            var invGroupIds = dataFilters.InvGroupIds;
            var allLocationIds = new List<string>();
            var deptCodes = dataFilters.DeptCodes;
            var catgCodes = dataFilters.CatgCodes;
            var filterByType = dataFilters.FilterByType;

            // Each inventory group expands to its location ids. Only the sales order queries use
            // these; the receipt queries take group ids.
            invGroupIds.ForEach(item => { allLocationIds.AddRange(Helper_Classes.cCompanyLocation.getLocationIds(pPersMgr, item)); });

            count++;
            // Department codes are turned into strings so both filter types share one key type of
            // (group id, code).
            var salesByItems = new Dictionary<Tuple<long, string>, cSalesByItem>();
            var receipts = new EntityList<_viewReceiptsView>();
            var salesOrderDetails = new EntityList<SODetail>();
            // Any other filter type leaves both lists empty, and the later quantity filter also
            // stays empty, so the report has no rows.
            switch (filterByType) {
                case cFilterByType.Department:

                    // getList of receipts
                    receipts.ReplaceRange(cReceiptView.getList_Dept(pPersMgr, invGroupIds, deptCodes, startDate, endDate));
                    // getList of so detail
                    salesOrderDetails.ReplaceRange(cSoDetail.getListDept(pPersMgr, allLocationIds, deptCodes, startDate, endDate));
                    break;

                case cFilterByType.Category:
                    // getList of receipts
                    receipts.ReplaceRange(cReceiptView.getList_Catg(pPersMgr, invGroupIds, catgCodes, startDate, endDate));
                    // getList of so detail
                    salesOrderDetails.ReplaceRange(cSoDetail.getListCatg(pPersMgr, allLocationIds, catgCodes, startDate, endDate));
                    break;
            }

            count = 0;
            countTotal = receipts.Count;
            foreach (_viewReceiptsView receipt in receipts) {
                var iGroupId = receipt.InvGroupId.Value;
                var deptCategoryCode = string.Empty;
                switch (filterByType) {
                    case cFilterByType.Department:
                        deptCategoryCode = receipt.DepartmentCode.ToString();
                        break;
                    case cFilterByType.Category:
                        // Category codes are trimmed and null becomes empty, so padded and
                        // unpadded codes fall into one key.
                        deptCategoryCode = receipt.CategoryCode?.Trim() ?? string.Empty;
                        break;
                }
                var _key = new Tuple<long, string>(iGroupId, deptCategoryCode);
                // The first receipt for a key creates the entry with a count of 1; later receipts
                // are merged through Update.
                if (!salesByItems.ContainsKey(_key))
                    salesByItems.Add(_key, new cSalesByItem(receipt, 1));
                else
                    salesByItems[_key].Update(receipt);
                count++;
            }

            // get list of all qty data from invstore
            var invStoreQty = cInvStoreQuantity.getActive(pPersMgr, invGroupIds);

            // Rows with a null Inactive flag are dropped too, since !null is null and ?? false
            // excludes it.
            var filteredInvStoreQty = invStoreQty.Where(x => (!x.Inventory.Inactive) ?? false).ToList();

            var filteredByDeptCategory = new EntityList<InvStoreQuantity>();
            switch (filterByType) {
                case cFilterByType.Department:
                    // A missing department code is treated as 0, so such items are kept only when
                    // 0 is among the selected codes.
                    filteredByDeptCategory.ReplaceRange(filteredInvStoreQty.Where(x => deptCodes.Contains(x.Inventory.DepartmentCode ?? 0)).ToList());

                    break;
                case cFilterByType.Category:
                    filteredByDeptCategory.ReplaceRange(filteredInvStoreQty.Where(x => catgCodes.Contains(x.Inventory.CategoryCode)).ToList());

                    break;
            }
            invStoreQty.ReplaceRange(filteredInvStoreQty);

            // Audit rows for the whole date range are loaded once and matched per store quantity
            // below.
            var qtyAudit = cInvQtyAudit.getList(startDate, endDate);

            count = 0;
            countTotal = filteredByDeptCategory.Count();
            foreach (var qty in filteredByDeptCategory) {
                var iGroupId = qty.InvGroupId ?? 0;
                var deptCategoryCode = string.Empty;
                switch (filterByType) {
                    case cFilterByType.Department:
                        deptCategoryCode = qty.Inventory.DepartmentCode.ToString();
                        break;
                    case cFilterByType.Category:
                        deptCategoryCode = qty.Inventory.CategoryCode?.Trim() ?? string.Empty;
                        break;
                }
                // Only the newest audit row by ModifyDate counts. Its QtyNew is added to on-hand,
                // and price and cost are extended by it: QtyNew 5 at price 2.50 adds 12.50. These
                // values come from the audit row's own store quantity, not from qty.
                var qtyList = qtyAudit.Where(x => x.InvQtyId == qty.Id);
                if (qtyList.Count() > 0) {
                    qtyList = qtyList.OrderByDescending(x => x.ModifyDate);
                    var qtyFirst = qtyList.First();
                    var _key = new Tuple<long, string>(iGroupId, deptCategoryCode);
                    // Quantities only add to keys that already have receipts; a group and code
                    // with stock but no receipts gets no entry here.
                    if (salesByItems.ContainsKey(_key)) {
                        salesByItems[_key].OnHand += (decimal)qtyFirst.QtyNew;
                        salesByItems[_key].Price += (decimal)qtyFirst.QtyNew * (qtyFirst.InvStoreQuantity.Inventory.Price ?? 0);
                        salesByItems[_key].Cost += (decimal)qtyFirst.QtyNew * (qtyFirst.InvStoreQuantity.Inventory.Cost ?? 0);

                    }
                }
                count++;
            }

            count = 0;
            countTotal = salesOrderDetails.Count;

            // Unlike the quantity pass, sales order details can create new entries for keys with
            // no receipts.
            foreach (var detail in salesOrderDetails) {
                var iGroupId = detail.InvGroupId ?? 0;
                var deptCategoryCode = string.Empty;
                switch (filterByType) {
                    case cFilterByType.Department:
                        deptCategoryCode = detail.Inventory.DepartmentCode.ToString();
                        break;
                    case cFilterByType.Category:
                        deptCategoryCode = detail.Inventory.CategoryCode?.Trim() ?? string.Empty;
                        break;
                }
                var _key = new Tuple<long, string>(iGroupId, deptCategoryCode);
                if (!salesByItems.ContainsKey(_key))
                    salesByItems.Add(_key, new cSalesByItem(detail, 1));
                else
                    salesByItems[_key].Update(detail);
                count++;
            }

            // Elapsed time is measured from sw, taken at the start, and logged before the result
            // object is built.
            cDebug.log_Reports("One Week Sales Report Processing", sw);

            var data = new cOneWeekSalesData(salesByItems.Values.ToList(), dataFilters);

            return data;

        }

        /// <summary>
        /// Keys by inventory group only, so all selected departments or categories in a group fold
        /// into one entry. Receipts here are filtered by codes alone, while quantities and sales
        /// orders are filtered by group alone. The end date is exactly six days after the start,
        /// with no millisecond offset.
        /// </summary>
        public static cOneWeekSalesData RunReportAlt(cFilters dataFilters) {
            var sw = System.DateTime.Now; // log_reports
            count = 0;
            countTotal = 3;

            var startDate = dataFilters.StartDate;
            var endDate = dataFilters.StartDate.AddDays(6);
            var salesByItems = new Dictionary<long, cSalesByItem>();
            var invGroupIds = dataFilters.InvGroupIds;
            var allLocationIds = new List<string>();
            var deptCodes = dataFilters.DeptCodes;
            var catgCodes = dataFilters.CatgCodes;
            var filterByType = dataFilters.FilterByType;

            count++;
            // Receipts stay empty for any filter type other than department or category, though
            // the quantity and sales order passes still run.
            IEnumerable<ReceiptsView> receipts = Enumerable.Empty<ReceiptsView>();
            progressString = "Loading Receipts";
            if (filterByType == cFilterByType.Department) {
                receipts = cReceiptsViewWithoutIdeablade.getList_Dept(deptCodes, startDate, endDate);
            } else if (filterByType == cFilterByType.Category) {
                receipts = cReceiptsViewWithoutIdeablade.getList_Catg(catgCodes, startDate, endDate);
            }

            progressString = "Loading Qty";
            // Progress text changes before each load so the caller can show which query is
            // running.
            IEnumerable<InvView> invStoreQty = cInvStoreQuantity.getActive(invGroupIds, startDate, endDate);

            progressString = "Loading SO";
            IEnumerable<SalesOrderView> salesOrderDetails = cSoDetail.getList(invGroupIds, startDate, endDate);

            count = 0;
            countTotal = receipts.Count();
            foreach (var receipt in receipts) {
                if (!salesByItems.ContainsKey(receipt.InvGroupId))
                    salesByItems.Add(receipt.InvGroupId, new cSalesByItem(receipt, 1));
                else
                    salesByItems[receipt.InvGroupId].Update(receipt);
                count++;
            }

            count = 0;
            countTotal = invStoreQty.Count();
            // Here quantity rows create entries as well as update them, unlike RunReport, where
            // they only add to existing keys.
            foreach (var qty in invStoreQty) {
                if (!salesByItems.ContainsKey(qty.InvGroupId))
                    salesByItems.Add(qty.InvGroupId, new cSalesByItem(qty, 1));
                else
                    salesByItems[qty.InvGroupId].Update(qty);
                count++;
            }

            count = 0;
            countTotal = salesOrderDetails.Count();
            foreach (var detail in salesOrderDetails) {
                if (!salesByItems.ContainsKey(detail.InvGroupId))
                    salesByItems.Add(detail.InvGroupId, new cSalesByItem(detail, 1));
                else
                    salesByItems[detail.InvGroupId].Update(detail);
                count++;
            }

            // The result is built before logging, so the logged time includes its construction.
            var data = new cOneWeekSalesData(salesByItems.Values.ToList(), dataFilters);

            cDebug.log_Reports("One Week Sales Reports Alt Processing", sw);
            return data;

        }



    }
}
