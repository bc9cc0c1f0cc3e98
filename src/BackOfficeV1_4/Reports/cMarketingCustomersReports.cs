/*
 * Builds customer lists for marketing reports from customer and receipt records, keeping only
 * customers that pass the settings of a filter object. Each report turns the filter's inventory
 * group IDs into location IDs through cCompanyLocation, loads active customers through cCustomer,
 * wraps each in cMarketingCustomersData and adds it to a new list if it passes the chosen test.
 * RunReportSalesHist tests values already on each wrapped customer. RunReportSalesHistAlt sends
 * sales-history and location reports to private helpers that load receipt headers in one batch and
 * total sales and returns per customer before testing. The category reports pick customers by
 * department, category or vendor over a date range and keep one entry per customer ID.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BackOfficeV1_4.Reports
{
    /// <summary>
    /// Stateless holder of static report builders; nothing is cached between calls, so each call
    /// reads the database again through the PersistenceManager it is given.
    /// </summary>
    public class cMarketingCustomersReports
    {
        /// <summary>
        /// Single-pass report: loads customers according to FilterType, then applies the matching
        /// sub-filter to each wrapped customer, using only values the cMarketingCustomersData
        /// object exposes right after construction. No receipts are read here. A FilterType outside
        /// the four handled values loads no customers and returns an empty list.
        /// </summary>
        public static List<cMarketingCustomersData> RunReportSalesHist(PersistenceManager pPersMgr, BackOfficeV1_4.Filters.cStoreByHistFilter dataFilters)
        {
            BackOfficeV1_4.Filters.cCustomerHistFilterByType filterType = dataFilters.FilterType;
            BackOfficeV1_4.Filters.cCustomerHistFilterByType subFilterType = dataFilters.SubFilterType;

            // Location IDs from every inventory group are appended in order; a location shared by
            // two groups appears twice, which only widens the list passed to getList_Active.
            List<Int64> InvGroupIDs = dataFilters.InvGroupIds;
            List<String> locationIds = new List<string>();

            List<cMarketingCustomersData> LMarketingCustomersData = new List<cMarketingCustomersData>();

            // With an empty InvGroupIds list, locationIds stays empty and the location-based loads
            // get an empty list.
            foreach (Int64 lovGroupID in InvGroupIDs)
            {
                locationIds.AddRange(BackOfficeV1_4.Helper_Classes.cCompanyLocation.getLocationIds(pPersMgr, lovGroupID));
            }

            // All filter values are copied to locals once so the per-customer loop below reads
            // plain values instead of the filter object.
            decimal? SalesFrom = dataFilters.SalesFrom;
            decimal? SalesTo = dataFilters.SalesTo;
            DateTime TimePeriod = dataFilters.TimePeriod;
            DateTime LastSaleFrom = dataFilters.LastSaleFrom;
            DateTime LastSaleTo = dataFilters.LastSaleTo;
            string ZipCodeFrom = dataFilters.ZipCodeFrom;
            string ZipCodeTo = dataFilters.ZipCodeTo;
            string City = dataFilters.CustCity;
            string State = dataFilters.CustState;
            decimal? StoreCreditFrom = dataFilters.StoreCreditFrom;
            decimal? StoreCreditTo = dataFilters.StoreCreditTo;
            DateTime customerAddedFrom = dataFilters.CustomerAddedFrom;
            DateTime customerAddedTo = dataFilters.CustomerAddedTo;

            // Sales-history and location reports are limited to the resolved locations;
            // store-credit and customer-date reports load all active customers.
            EntityList<Model.Customer> customersEntList = new EntityList<Model.Customer>();
            if (filterType == BackOfficeV1_4.Filters.cCustomerHistFilterByType.BySalesHistory)
            {
                customersEntList.ReplaceRange(cCustomer.getList_Active(pPersMgr, locationIds));
            }
            else if (filterType == BackOfficeV1_4.Filters.cCustomerHistFilterByType.ByLocation)
            {
                customersEntList.ReplaceRange(cCustomer.getList_Active(pPersMgr, locationIds));
            }
            else if (filterType == BackOfficeV1_4.Filters.cCustomerHistFilterByType.ByStoreCredit)
            {
                customersEntList.ReplaceRange(cCustomer.getList_Active(pPersMgr));
            }
            else if (filterType == BackOfficeV1_4.Filters.cCustomerHistFilterByType.ByCustomers)
            {
                customersEntList.ReplaceRange(cCustomer.getList_Active(pPersMgr));
            }

            // Every branch below only decides whether to add the wrapped customer; nothing else is
            // changed on it.
            foreach (Model.Customer data in customersEntList)
            {
                cMarketingCustomersData newMarketCustData = new cMarketingCustomersData(data);
                if (filterType == BackOfficeV1_4.Filters.cCustomerHistFilterByType.BySalesHistory)
                {
                    // The sales-count range is applied only when both bounds are set and nonzero;
                    // a zero or null bound means only the date test below is used.
                    if (SalesFrom != null && SalesFrom != 0 && SalesTo != null && SalesTo != 0)
                    {
                        // The last-sale test compares the date part only, so a sale late in the
                        // day still meets a TimePeriod set to midnight of that day. Customers
                        // without a last sale date are skipped.
                        if (subFilterType == BackOfficeV1_4.Filters.cCustomerHistFilterByType.BySalesByTimePeriod)
                        {
                            if (
                                newMarketCustData.LastSalesDate != null && newMarketCustData.LastSalesDate.Value.Date >= TimePeriod
                                && newMarketCustData.TotalSalesCount >= SalesFrom && newMarketCustData.TotalSalesCount <= SalesTo
                                )
                            {
                                LMarketingCustomersData.Add(newMarketCustData);
                            }
                        }
                        else if (subFilterType == BackOfficeV1_4.Filters.cCustomerHistFilterByType.BySalesBySelectedPeriod)
                        {
                            // Both range ends are inclusive on the date part; with LastSaleTo at
                            // midnight, a sale at any time on that last day still passes because
                            // its Date is also midnight.
                            if ((newMarketCustData.LastSalesDate != null && newMarketCustData.LastSalesDate.Value.Date >= LastSaleFrom && newMarketCustData.LastSalesDate.Value.Date <= LastSaleTo)
                                &&
                                (
                                newMarketCustData.TotalSalesCount >= SalesFrom && newMarketCustData.TotalSalesCount <= SalesTo
                                )
                               )
                            {
                                LMarketingCustomersData.Add(newMarketCustData);
                            }
                        }

                    }
                    else
                    {
                        // Without a usable sales-count range only the last-sale date decides; a
                        // sub-filter other than these two adds nobody.
                        if (subFilterType == BackOfficeV1_4.Filters.cCustomerHistFilterByType.BySalesByTimePeriod)
                        {
                            if (newMarketCustData.LastSalesDate != null) { if (newMarketCustData.LastSalesDate.Value.Date >= TimePeriod) { LMarketingCustomersData.Add(newMarketCustData); } }
                        }
                        else if (subFilterType == BackOfficeV1_4.Filters.cCustomerHistFilterByType.BySalesBySelectedPeriod)
                        {
                            if (newMarketCustData.LastSalesDate != null)
                            {
                                if ((newMarketCustData.LastSalesDate.Value.Date >= LastSaleFrom && newMarketCustData.LastSalesDate.Value.Date <= LastSaleTo))
                                {
                                    LMarketingCustomersData.Add(newMarketCustData);
                                }
                            }
                        }
                    }

                }
                else if (filterType == BackOfficeV1_4.Filters.cCustomerHistFilterByType.ByLocation)
                {
                    // Only the zip and city/state sub-filters are handled; any other sub-filter
                    // under ByLocation adds nobody.
                    if (subFilterType == BackOfficeV1_4.Filters.cCustomerHistFilterByType.ByLocationByZip)
                    {
                        // Both zip bounds must be non-empty; if either is missing no customer is
                        // added for this sub-filter.
                        if (ZipCodeFrom != null && ZipCodeFrom != "" && ZipCodeTo != null && ZipCodeTo != "")
                        {
                            // Ordinal string comparison, not numeric: "9" sorts after "10000", and
                            // "02139" falls between "02100" and "02200" only because the strings
                            // have the same length and leading digits.
                            if (
                                String.Compare(newMarketCustData.ZipCode, ZipCodeFrom, StringComparison.Ordinal) >= 0
                                &&
                                String.Compare(newMarketCustData.ZipCode, ZipCodeTo, StringComparison.Ordinal) <= 0
                                )
                            {
                                LMarketingCustomersData.Add(newMarketCustData);
                            }
                        }
                    }
                    else if (subFilterType == BackOfficeV1_4.Filters.cCustomerHistFilterByType.ByLocationByCityState)
                    {
                        // Four cases: city and state both set must both match, only one set must
                        // match that one, and neither set keeps every loaded customer. The
                        // equality tests are exact and case-sensitive.
                        if (!String.IsNullOrEmpty(City))
                        {
                            if (!String.IsNullOrEmpty(State))
                            {
                                if (newMarketCustData.City == City && newMarketCustData.State == State)
                                {
                                    LMarketingCustomersData.Add(newMarketCustData);
                                }
                            }
                            else
                            {
                                if (City == newMarketCustData.City)
                                {
                                    LMarketingCustomersData.Add(newMarketCustData);
                                }
                            }
                        }
                        else
                        {
                            if (!String.IsNullOrEmpty(State))
                            {
                                if (newMarketCustData.State == State)
                                {
                                    LMarketingCustomersData.Add(newMarketCustData);
                                }
                            }
                            else
                            {
                                // Neither city nor state given, so every customer from the
                                // resolved locations is included.
                                LMarketingCustomersData.Add(newMarketCustData);
                            }
                        }
                    }
                }
                else if (filterType == BackOfficeV1_4.Filters.cCustomerHistFilterByType.ByStoreCredit)
                {
                    // If either bound is zero, every active customer is kept. A null bound passes
                    // this test but then fails the range comparison, because a lifted comparison
                    // with null is false.
                    if (StoreCreditFrom != 0 && StoreCreditTo != 0)
                    {
                        if (newMarketCustData.StoreCredit >= StoreCreditFrom && newMarketCustData.StoreCredit <= StoreCreditTo)
                        {
                            LMarketingCustomersData.Add(newMarketCustData);
                        }
                    }
                    else
                    {
                        LMarketingCustomersData.Add(newMarketCustData);
                    }
                }
                else if (filterType == BackOfficeV1_4.Filters.cCustomerHistFilterByType.ByCustomers)
                {
                    // Inclusive range on the customer-added value; with DateTime bounds that carry
                    // no time, a customer added after midnight on the last day falls outside.
                    if (
                        (newMarketCustData.CustAdded >= customerAddedFrom && newMarketCustData.CustAdded <= customerAddedTo)
                        )
                    {
                        LMarketingCustomersData.Add(newMarketCustData);
                    }
                }
            }

            return LMarketingCustomersData;
        }

        /// <summary>
        /// Receipt-based variant of RunReportSalesHist: sales-history and location reports go to
        /// the private helpers and return right away. Store-credit and customer-date reports
        /// continue below, where receipt totals are rebuilt per customer before the filter is
        /// applied.
        /// </summary>
        public static List<cMarketingCustomersData> RunReportSalesHistAlt(PersistenceManager pPersMgr, BackOfficeV1_4.Filters.cStoreByHistFilter dataFilters)
        {
            int qty = 1;

            List<cMarketingCustomersData> LMarketingCustomersData = new List<cMarketingCustomersData>();

            BackOfficeV1_4.Filters.cCustomerHistFilterByType filterType = dataFilters.FilterType;

            // Store-credit and customer-date types break out of the switch and fall through to the
            // code below; any other FilterType also reaches it, but then no customers are loaded
            // and the list comes back empty.
            switch (filterType)
            {
                case BackOfficeV1_4.Filters.cCustomerHistFilterByType.BySalesHistory:
                    LMarketingCustomersData = RunReportBySalesHistory(pPersMgr, dataFilters);
                    return LMarketingCustomersData;
                case BackOfficeV1_4.Filters.cCustomerHistFilterByType.ByLocation:
                    LMarketingCustomersData = RunReportByLocation(pPersMgr, dataFilters);
                    return LMarketingCustomersData;
                case BackOfficeV1_4.Filters.cCustomerHistFilterByType.ByStoreCredit:
                case BackOfficeV1_4.Filters.cCustomerHistFilterByType.ByCustomers:
                    {
                        break;
                    }
            }

            // subFilterType and locationIds are read here but the store-credit and customer-date
            // paths below do not use them.
            BackOfficeV1_4.Filters.cCustomerHistFilterByType subFilterType = dataFilters.SubFilterType;

            List<Int64> InvGroupIDs = dataFilters.InvGroupIds;
            List<String> locationIds = new List<string>();

            foreach (Int64 lovGroupID in InvGroupIDs)
            {
                locationIds.AddRange(BackOfficeV1_4.Helper_Classes.cCompanyLocation.getLocationIds(pPersMgr, lovGroupID));
            }

            decimal? StoreCreditFrom = dataFilters.StoreCreditFrom;
            decimal? StoreCreditTo = dataFilters.StoreCreditTo;
            DateTime customerAddedFrom = dataFilters.CustomerAddedFrom;
            DateTime customerAddedTo = dataFilters.CustomerAddedTo;

            // Customer-date reports narrow the load by creation date in the query; the range test
            // further down is applied again on CustAdded.
            EntityList<Model.Customer> customersEntList = new EntityList<Model.Customer>();
            if (filterType == BackOfficeV1_4.Filters.cCustomerHistFilterByType.ByStoreCredit)
            {
                customersEntList.ReplaceRange(cCustomer.getList_Active(pPersMgr));
            }
            else if (filterType == BackOfficeV1_4.Filters.cCustomerHistFilterByType.ByCustomers)
            {
                customersEntList.ReplaceRange(cCustomer.getList_Active_ByCreation(pPersMgr, customerAddedFrom,customerAddedTo));
            }

            EntityList<Model.ReceiptHeader> receiptHeaderEntList = new EntityList<Model.ReceiptHeader>();
            // One query fetches receipts for all loaded customers at once; the loop then splits
            // them in memory by CustomerCode, avoiding a query per customer.
            receiptHeaderEntList.ReplaceRange(cReceiptHeader.getList_Cust(pPersMgr, customersEntList.Select(x => x.CustomerCode).ToList()));

            long customerCode = 0;
            Predicate<Model.ReceiptHeader> predData = pData => pData.CustomerCode == customerCode;
            foreach (Model.Customer data in customersEntList)
            {
                customerCode = data.CustomerCode;
                cMarketingCustomersData newMarketCustData = new cMarketingCustomersData(data);

                // customerCode is declared outside the loop and captured by the lambda, so ToList
                // runs the filter at once while the variable still holds this customer's code.
                List<Model.ReceiptHeader> newReceipts = receiptHeaderEntList.Where(x => x.CustomerCode == customerCode).ToList();
                if (newReceipts.Count > 0)
                {
                    // Totals are reset and rebuilt from receipts only when the customer has at
                    // least one; otherwise the values from the constructor are left as they are.
                    newMarketCustData.TotalReceipts = 0;
                    newMarketCustData.TotalReceiptsCount = 0;
                    newMarketCustData.TotalReturns = 0;
                    newMarketCustData.TotalReturnsCount = 0;
                    newMarketCustData.TotalSales = 0;
                    newMarketCustData.TotalSalesCount = 0;
                    if (data.CreateDate != null) newMarketCustData.CustAdded = (DateTime)data.CreateDate;
                    foreach (Model.ReceiptHeader receipt in newReceipts)
                    {
                        // ReceiptType 0 counts as a sale and 1 as a return; other types are
                        // ignored. Example: sales of 10 and 15 plus a return of 4 give
                        // TotalReceipts 25, TotalSales 25, both counts 2, TotalReturns 4 and
                        // TotalReturnsCount 1.
                        if (receipt.ReceiptType == 0)
                        {
                            newMarketCustData.TotalReceipts = (newMarketCustData.TotalReceipts) + (Helper_Classes.cConvert.ToDecimal(receipt.Total));
                            newMarketCustData.TotalReceiptsCount = (newMarketCustData.TotalReceiptsCount) + (Decimal)qty;
                            newMarketCustData.TotalSales = (newMarketCustData.TotalSales) + (Helper_Classes.cConvert.ToDecimal(receipt.Total));
                            newMarketCustData.TotalSalesCount = (newMarketCustData.TotalSalesCount) + (Decimal)qty;
                        }
                        // Return totals add the receipt's Total as it is stored; no sign change is
                        // applied here.
                        if (receipt.ReceiptType == 1)
                        {
                            newMarketCustData.TotalReturns = (newMarketCustData.TotalReturns) + (Helper_Classes.cConvert.ToDecimal(receipt.Total));
                            newMarketCustData.TotalReturnsCount = (newMarketCustData.TotalReturnsCount) + (Decimal)qty;
                        }
                    }
                }
                // Same store-credit and customer-added tests as in RunReportSalesHist, now applied
                // after the receipt totals are rebuilt.
                if (filterType == BackOfficeV1_4.Filters.cCustomerHistFilterByType.ByStoreCredit)
                {
                    if (StoreCreditFrom != 0 && StoreCreditTo != 0)
                    {
                        if (newMarketCustData.StoreCredit >= StoreCreditFrom && newMarketCustData.StoreCredit <= StoreCreditTo)
                        {
                            LMarketingCustomersData.Add(newMarketCustData);
                        }
                    }
                    else
                    {
                        LMarketingCustomersData.Add(newMarketCustData);
                    }
                }
                else if (filterType == BackOfficeV1_4.Filters.cCustomerHistFilterByType.ByCustomers)
                {
                    if (
                        (newMarketCustData.CustAdded >= customerAddedFrom && newMarketCustData.CustAdded <= customerAddedTo)
                        )
                    {
                        LMarketingCustomersData.Add(newMarketCustData);
                    }
                }
                else
                {
                    // Fallback for other filter types keeps only customers with at least one sale
                    // receipt.
                    if (newMarketCustData.TotalReceiptsCount > 0) { LMarketingCustomersData.Add(newMarketCustData); }
                }
            }
            return LMarketingCustomersData;
        }

        /// <summary>
        /// Picks customers who bought in the chosen departments, categories or vendors between
        /// StartDate and the filter's end date, within the resolved locations. The cCustomer query
        /// may return one row per matching purchase, so results are collapsed to one entry per
        /// CustomerId. A FilterByType outside the three handled values returns an empty list.
        /// </summary>
        public static List<cMarketingCustomersData> RunReportByCats(PersistenceManager pPersMgr, BackOfficeV1_4.Filters.cFilters dataFilters)
        {
            List<cMarketingCustomersData> LMarketingCustomersData = new List<cMarketingCustomersData>();

            DateTime StartDate = dataFilters.StartDate;
            DateTime EndDate = dataFilters.getEndDate;

            List<Int64> InvGroupIDs = dataFilters.InvGroupIds;
            List<String> locationIds = new List<string>();
            List<long> DeptCodes = dataFilters.DeptCodes;
            List<String> VendCodes = dataFilters.VendCodes;
            List<String> CatgCodes = dataFilters.CatgCodes;
            BackOfficeV1_4.Filters.cFilterByType filterType = dataFilters.FilterByType;

            foreach (Int64 lovGroupID in InvGroupIDs)
            {
                locationIds.AddRange(BackOfficeV1_4.Helper_Classes.cCompanyLocation.getLocationIds(pPersMgr, lovGroupID));
            }

            // Only the code list matching FilterByType is passed; the other two code lists are
            // ignored.
            EntityList<Model.Customer> customersEntList = new EntityList<Model.Customer>();
            if (filterType == BackOfficeV1_4.Filters.cFilterByType.Department)
            {
                customersEntList.ReplaceRange(cCustomer.getList_Active_Dept(pPersMgr, locationIds, DeptCodes, StartDate, EndDate));
            }
            else if (filterType == BackOfficeV1_4.Filters.cFilterByType.Category)
            {
                customersEntList.ReplaceRange(cCustomer.getList_Active_Catg(pPersMgr, locationIds, CatgCodes, StartDate, EndDate));
            }
            else if (filterType == BackOfficeV1_4.Filters.cFilterByType.Vendor)
            {
                customersEntList.ReplaceRange(cCustomer.getList_Active_Vend(pPersMgr, locationIds, VendCodes, StartDate, EndDate));
            }

            foreach (Model.Customer data in customersEntList)
            {
                String custID = data.CustomerId;
                cMarketingCustomersData newMarketCustData;
                // Linear search of the results built so far, so cost grows with the square of the
                // row count. The first row seen for a CustomerId wins; later rows with the same ID
                // are dropped.
                newMarketCustData = LMarketingCustomersData.Find(e => e.CustomerID == custID);

                if (newMarketCustData == null)
                {
                    newMarketCustData = new cMarketingCustomersData(data);
                    LMarketingCustomersData.Add(newMarketCustData);
                }
            }

            return LMarketingCustomersData;
        }

        /// <summary>
        /// Same result as RunReportByCats, but the query returns customer codes first and the
        /// customer entities are then loaded from those codes in one call.
        /// </summary>
        public static List<cMarketingCustomersData> RunReportByCats2(PersistenceManager pPersMgr, BackOfficeV1_4.Filters.cFilters dataFilters)
        {
            List<cMarketingCustomersData> LMarketingCustomersData = new List<cMarketingCustomersData>();

            DateTime StartDate = dataFilters.StartDate;
            DateTime EndDate = dataFilters.getEndDate;

            List<Int64> InvGroupIDs = dataFilters.InvGroupIds;
            List<String> locationIds = new List<string>();
            List<long> DeptCodes = dataFilters.DeptCodes;
            List<String> VendCodes = dataFilters.VendCodes;
            List<String> CatgCodes = dataFilters.CatgCodes;
            BackOfficeV1_4.Filters.cFilterByType filterType = dataFilters.FilterByType;

            foreach (Int64 lovGroupID in InvGroupIDs)
            {
                locationIds.AddRange(BackOfficeV1_4.Helper_Classes.cCompanyLocation.getLocationIds(pPersMgr, lovGroupID));
            }

            // The list starts empty so an unhandled FilterByType leaves nothing to look up.
            List<Int64> customersList = new List<Int64>();
            if (filterType == BackOfficeV1_4.Filters.cFilterByType.Department)
                customersList = cCustomer.getList_Active_Dept2(pPersMgr, locationIds, DeptCodes, StartDate, EndDate);
            else if (filterType == BackOfficeV1_4.Filters.cFilterByType.Category)
                customersList = cCustomer.getList_Active_Catg2(pPersMgr, locationIds, CatgCodes, StartDate, EndDate);
            else if (filterType == BackOfficeV1_4.Filters.cFilterByType.Vendor)
                customersList = cCustomer.getList_Active_Vend2(pPersMgr, locationIds, VendCodes, StartDate, EndDate);

            EntityList<Model.Customer> customersEntList = new EntityList<Model.Customer>();
            // The entity load is skipped when no codes were found, so an empty code list never
            // reaches getCustomerCode.
            if (customersList.Count > 0)
                customersEntList.ReplaceRange(cCustomer.getCustomerCode(pPersMgr, customersList));

            foreach (Model.Customer data in customersEntList)
            {
                String custID = data.CustomerId;
                cMarketingCustomersData newMarketCustData;
                newMarketCustData = LMarketingCustomersData.Find(e => e.CustomerID == custID);

                if (newMarketCustData == null)
                {
                    newMarketCustData = new cMarketingCustomersData(data);
                    LMarketingCustomersData.Add(newMarketCustData);
                }
            }

            return LMarketingCustomersData;
        }

        /// <summary>
        /// Sales-history helper for RunReportSalesHistAlt: loads active customers in the resolved
        /// locations and receipts fetched with the last-sale date bounds, totals sales and returns
        /// per customer, then applies the sales-count and date filters. Customers with no fetched
        /// receipts are left out entirely.
        /// </summary>
        private static List<cMarketingCustomersData> RunReportBySalesHistory(PersistenceManager pPersMgr, BackOfficeV1_4.Filters.cStoreByHistFilter dataFilters)
        {
            int qty = 1;

            List<cMarketingCustomersData> LMarketingCustomersData = new List<cMarketingCustomersData>();

            BackOfficeV1_4.Filters.cCustomerHistFilterByType subFilterType = dataFilters.SubFilterType;

            List<Int64> InvGroupIDs = dataFilters.InvGroupIds;
            List<String> locationIds = new List<string>();

            foreach (Int64 lovGroupID in InvGroupIDs)
            {
                locationIds.AddRange(BackOfficeV1_4.Helper_Classes.cCompanyLocation.getLocationIds(pPersMgr, lovGroupID));
            }

            decimal? SalesFrom = dataFilters.SalesFrom;
            decimal? SalesTo = dataFilters.SalesTo;
            DateTime TimePeriod = dataFilters.TimePeriod;
            DateTime LastSaleFrom = dataFilters.LastSaleFrom;

            // Moves the upper bound to the last millisecond of the same day, so a LastSaleTo at
            // midnight covers that whole day, for example up to 23:59:59.999.
            DateTime LastSaleTo = dataFilters.LastSaleTo;
            LastSaleTo = LastSaleTo.AddDays(1);
            LastSaleTo = LastSaleTo.AddMilliseconds(-1);

            // Customers are limited to the resolved locations; the zip, city and state settings
            // play no part in this report.
            EntityList<Model.Customer> customersEntList = cCustomer.getList_Active(pPersMgr, locationIds);

            EntityList<Model.ReceiptHeader> receiptHeaderEntList = new EntityList<Model.ReceiptHeader>();
            // Receipts are fetched with the LastSaleFrom and LastSaleTo bounds, not by customer,
            // so the totals below reflect only the receipts that call returns for that window.
            receiptHeaderEntList.ReplaceRange(cReceiptHeader.getList_Cust(pPersMgr, LastSaleFrom, LastSaleTo));

            long customerCode = 0;
            foreach (Model.Customer data in customersEntList)
            {
                customerCode = data.CustomerCode;

                // Filtered immediately with ToList because customerCode is shared across
                // iterations and read by the lambda.
                List<Model.ReceiptHeader> newReceipts = receiptHeaderEntList.Where(x => x.CustomerCode == customerCode).ToList();

                // Customers without fetched receipts get no entry, whatever their other data.
                if (newReceipts.Count > 0)
                {
                    cMarketingCustomersData newMarketCustData = new cMarketingCustomersData(data);
                    newMarketCustData.TotalReceipts = 0;
                    newMarketCustData.TotalReceiptsCount = 0;
                    newMarketCustData.TotalReturns = 0;
                    newMarketCustData.TotalReturnsCount = 0;
                    // Store credit is zeroed here, so this report always shows zero store credit.
                    newMarketCustData.StoreCredit = 0;
                    newMarketCustData.TotalSales = 0;
                    newMarketCustData.TotalSalesCount = 0;
                    if (data.CreateDate != null) newMarketCustData.CustAdded = (DateTime)data.CreateDate;
                    foreach (Model.ReceiptHeader receipt in newReceipts)
                    {
                        if (receipt.ReceiptType == 0)
                        {
                            newMarketCustData.TotalReceipts = (newMarketCustData.TotalReceipts) + (Helper_Classes.cConvert.ToDecimal(receipt.Total));
                            newMarketCustData.TotalReceiptsCount = (newMarketCustData.TotalReceiptsCount) + (Decimal)qty;
                            newMarketCustData.TotalSales = (newMarketCustData.TotalSales) + (Helper_Classes.cConvert.ToDecimal(receipt.Total));
                            newMarketCustData.TotalSalesCount = (newMarketCustData.TotalSalesCount) + (Decimal)qty;
                        }
                        if (receipt.ReceiptType == 1)
                        {
                            newMarketCustData.TotalReturns = (newMarketCustData.TotalReturns) + (Helper_Classes.cConvert.ToDecimal(receipt.Total));
                            newMarketCustData.TotalReturnsCount = (newMarketCustData.TotalReturnsCount) + (Decimal)qty;
                        }
                    }

                    // With both sales-count bounds set and nonzero, the count range and a
                    // last-sale date test must both pass. Here the time-period case compares the
                    // last sale date with LastSaleFrom.
                    if (SalesFrom != null && SalesFrom != 0 && SalesTo != null && SalesTo != 0)
                    {
                        if (subFilterType == BackOfficeV1_4.Filters.cCustomerHistFilterByType.BySalesByTimePeriod)
                        {
                            // LastSalesDate is read with .Value, so this branch expects every
                            // customer reaching it to have a last sale date.
                            if (
                                newMarketCustData.LastSalesDate.Value.Date >= LastSaleFrom
                                && newMarketCustData.TotalSalesCount >= SalesFrom && newMarketCustData.TotalSalesCount <= SalesTo
                                )
                            {
                                LMarketingCustomersData.Add(newMarketCustData);
                            }
                        }
                        else if (subFilterType == BackOfficeV1_4.Filters.cCustomerHistFilterByType.BySalesBySelectedPeriod)
                        {
                            if ((newMarketCustData.LastSalesDate.Value.Date >= LastSaleFrom && newMarketCustData.LastSalesDate.Value.Date <= LastSaleTo)
                                &&
                                (
                                newMarketCustData.TotalSalesCount >= SalesFrom && newMarketCustData.TotalSalesCount <= SalesTo
                                )
                               )
                            {
                                LMarketingCustomersData.Add(newMarketCustData);
                            }
                        }
                    }
                    else
                    {
                        // Without a count range only the last sale date decides; here the
                        // time-period case uses TimePeriod, and customers without a last sale date
                        // are skipped.
                        if (subFilterType == BackOfficeV1_4.Filters.cCustomerHistFilterByType.BySalesByTimePeriod)
                        {
                            if (newMarketCustData.LastSalesDate != null) { if (newMarketCustData.LastSalesDate.Value.Date >= TimePeriod) { LMarketingCustomersData.Add(newMarketCustData); } }
                        }
                        else if (subFilterType == BackOfficeV1_4.Filters.cCustomerHistFilterByType.BySalesBySelectedPeriod)
                        {
                            if (newMarketCustData.LastSalesDate != null)
                            {
                                if ((newMarketCustData.LastSalesDate.Value.Date >= LastSaleFrom && newMarketCustData.LastSalesDate.Value.Date <= LastSaleTo))
                                {
                                    LMarketingCustomersData.Add(newMarketCustData);
                                }
                            }
                        }
                    }

                }

            }

            return LMarketingCustomersData;
        }

        /// <summary>
        /// Location helper for RunReportSalesHistAlt: loads active customers in the resolved
        /// locations, or by numeric zip range when both zip bounds parse, totals their receipts,
        /// and keeps only customers with receipts that also match city and state.
        /// </summary>
        private static List<cMarketingCustomersData> RunReportByLocation(PersistenceManager pPersMgr, BackOfficeV1_4.Filters.cStoreByHistFilter dataFilters)
        {
            int qty = 1;

            List<cMarketingCustomersData> LMarketingCustomersData = new List<cMarketingCustomersData>();

            List<Int64> InvGroupIDs = dataFilters.InvGroupIds;
            List<String> locationIds = new List<string>();

            foreach (Int64 lovGroupID in InvGroupIDs)
            {
                locationIds.AddRange(BackOfficeV1_4.Helper_Classes.cCompanyLocation.getLocationIds(pPersMgr, lovGroupID));
            }

            string ZipCodeFrom = dataFilters.ZipCodeFrom;
            string ZipCodeTo = dataFilters.ZipCodeTo;
            string City = dataFilters.CustCity;
            string State = dataFilters.CustState;

            // Location-based list is the default and stays in use if the zip bounds are missing or
            // not numeric.
            EntityList<Model.Customer> customersEntList = cCustomer.getList_Active(pPersMgr, locationIds);

            switch (dataFilters.SubFilterType)
            {
                case BackOfficeV1_4.Filters.cCustomerHistFilterByType.ByLocationByZip:
                    Int64 zipFrom, zipTo;
                    // Both bounds must parse as whole numbers; a value such as "12345-6789" fails,
                    // and the location-based list is kept.
                    if (Int64.TryParse(ZipCodeFrom, out zipFrom))
                    {
                        if (Int64.TryParse(ZipCodeTo, out zipTo))
                        {
                            // The zip query takes only the two bounds, so once it is used the
                            // location list no longer restricts the customers.
                            customersEntList = cCustomer.getList_Active_ByZip(pPersMgr, zipFrom, zipTo);
                        }
                    }
                    break;
                case BackOfficeV1_4.Filters.cCustomerHistFilterByType.ByLocationByCityState:
                    break;
            }

            EntityList<Model.ReceiptHeader> receiptHeaderEntList = new EntityList<Model.ReceiptHeader>();
            // One batch query for receipts of every loaded customer, split per customer in the
            // loop below.
            receiptHeaderEntList.ReplaceRange(cReceiptHeader.getList_Cust(pPersMgr, customersEntList.Select(x => x.CustomerCode).ToList()));

            foreach (Model.Customer data in customersEntList)
            {
                long customerCode = data.CustomerCode;
                List<Model.ReceiptHeader> newReceipts = receiptHeaderEntList.Where(x => x.CustomerCode == customerCode).ToList();

                // Only customers with at least one receipt can appear in this report.
                if (newReceipts.Count > 0)
                {
                    cMarketingCustomersData newMarketCustData = new cMarketingCustomersData(data);
                    newMarketCustData.TotalReceipts = 0;
                    newMarketCustData.TotalReceiptsCount = 0;
                    newMarketCustData.TotalReturns = 0;
                    newMarketCustData.TotalReturnsCount = 0;
                    newMarketCustData.StoreCredit = 0;
                    newMarketCustData.TotalSales = 0;
                    newMarketCustData.TotalSalesCount = 0;
                    if (data.CreateDate != null) newMarketCustData.CustAdded = (DateTime)data.CreateDate;
                    foreach (Model.ReceiptHeader receipt in newReceipts)
                    {
                        if (receipt.ReceiptType == 0)
                        {
                            newMarketCustData.TotalReceipts = (newMarketCustData.TotalReceipts) + (Helper_Classes.cConvert.ToDecimal(receipt.Total));
                            newMarketCustData.TotalReceiptsCount = (newMarketCustData.TotalReceiptsCount) + (Decimal)qty;
                            newMarketCustData.TotalSales = (newMarketCustData.TotalSales) + (Helper_Classes.cConvert.ToDecimal(receipt.Total));
                            newMarketCustData.TotalSalesCount = (newMarketCustData.TotalSalesCount) + (Decimal)qty;
                        }
                        if (receipt.ReceiptType == 1)
                        {
                            newMarketCustData.TotalReturns = (newMarketCustData.TotalReturns) + (Helper_Classes.cConvert.ToDecimal(receipt.Total));
                            newMarketCustData.TotalReturnsCount = (newMarketCustData.TotalReturnsCount) + (Decimal)qty;
                        }
                    }

                    // City and state are tested for every sub-filter, including the zip one;
                    // exact, case-sensitive matches, and when neither is given every customer with
                    // receipts is kept.
                    if (!String.IsNullOrEmpty(City))
                    {
                        if (!String.IsNullOrEmpty(State))
                        {
                            if (newMarketCustData.City == City && newMarketCustData.State == State)
                            {
                                LMarketingCustomersData.Add(newMarketCustData);
                            }
                        }
                        else
                        {
                            if (City == newMarketCustData.City)
                            {
                                LMarketingCustomersData.Add(newMarketCustData);
                            }
                        }
                    }
                    else
                    {
                        if (!String.IsNullOrEmpty(State))
                        {
                            if (newMarketCustData.State == State)
                            {
                                LMarketingCustomersData.Add(newMarketCustData);
                            }
                        }
                        else
                        {
                            // No city or state given, so the customer is kept on the strength of
                            // the zip or location load alone.
                            LMarketingCustomersData.Add(newMarketCustData);
                        }
                    }
                }

            }

            return LMarketingCustomersData;
        }
    }
}
