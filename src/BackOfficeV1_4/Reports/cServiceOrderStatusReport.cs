/*
 * Builds the rows for three reports from service orders and sales orders: service order status,
 * job cost, and open deposits. The methods that take a PersistenceManager expand inventory groups
 * into location ids, load entity lists, and merge rows with List.Find and a predicate delegate;
 * that predicate reads local variables which are reassigned just before each Find. The "Alt"
 * methods read view rows instead and merge by dictionary key. In both styles, the first source row
 * for a key constructs the report row and later rows for that key are folded in through Update.
 */
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

namespace BackOfficeV1_4.Reports
{
    public class cServiceOrderStatusReport
    {
        /// <summary>
        /// Returns one row per open service order, with parts and labour totals summed from its
        /// detail and work lines and tender amounts applied afterwards.
        /// </summary>
        public static List<cServiceOrderStatusData> RunReport(PersistenceManager pPersMgr, cDateRange dataFilters)
        {
            List<cServiceOrderStatusData> reportData = new List<cServiceOrderStatusData>();

            
            // Each inventory group is expanded into its location ids, and the combined list limits
            // both the order query and the tender query.
            List<long> lstInvGroupIds = dataFilters.InvGroupIds;
            List<string> fullLocationList = new List<string>();

            foreach (long invGroupId in lstInvGroupIds)
            {
                fullLocationList.AddRange(cCompanyLocation.getLocationIds(pPersMgr, invGroupId));
            }
            string serviceOrderNum = "";

            EntityList<ServiceHeader> ordersList = new EntityList<ServiceHeader>();
            EntityList<ServiceTender> paymentsList = new EntityList<ServiceTender>();

            ordersList.ReplaceRange(cServiceHeader.getByPaymentAll(pPersMgr, fullLocationList));
            paymentsList.ReplaceRange(cServiceTender.getList(pPersMgr, fullLocationList));

            // The anonymous method captures serviceOrderNum by reference, so it compares against
            // whatever value the variable holds when Find runs. Both loops below must assign it
            // before calling Find. For service 1042 at store 7 the key is "1042 7".
            Predicate<cServiceOrderStatusData> findServiceOrderByStore = delegate (cServiceOrderStatusData pData)
            {
                return serviceOrderNum == pData.ServiceOrderNum;
            };

            foreach (ServiceHeader data in ordersList)
            {
                // Orders flagged complete or voided get no row. Their tenders then find nothing in
                // the tender loop and are dropped.
                if (data.IsComplete == true || data.IsVoided == true)
                    continue;
                serviceOrderNum = data.ServiceNum + " " + data.CompanyLocation.StoreNum;
                
                cServiceOrderStatusData findOrder = reportData.Find(findServiceOrderByStore);
               
                // Totals are built only when the key's row is first created, so a second header
                // with the same composed key adds nothing.
                if (findOrder == null)
                {
                    findOrder = new cServiceOrderStatusData(data);
                    reportData.Add(findOrder);
                    // the order's parts and labour, in total
                    foreach (ServiceDetail part in data.ServiceDetails)
                    {
                        // Parts cost and price are summed from extended values. A null ExtPrice
                        // counts as zero.
                        findOrder.PartsCost += part.ExtCost;
                        findOrder.PartsPrice += part.ExtPrice ?? 0m;
                        // The original parts price is the unit original price times the quantity,
                        // with nulls read as zero. For example, 12.50 × 4 adds 50, and a null
                        // quantity adds 0.
                        findOrder.PartsPriceOrig += (part.PriceOriginal ?? 0m) * (part.Quantity ?? 0);
                    }
                    foreach (ServiceWork work in data.ServiceWorks)
                    {
                        findOrder.LaborCost += work.LaborCostExt;
                        findOrder.LaborPrice += work.PriceActual;
                        findOrder.LaborPriceOrig += work.PriceEstimate;
                    }
                    // Margins and variances are derived once, after all lines are summed. For
                    // example, price 120, cost 80 and original 100 give a margin of 40 and a
                    // variance of 20.
                    findOrder.PartsMargin = findOrder.PartsPrice - findOrder.PartsCost;
                    findOrder.PartsPriceVar = findOrder.PartsPrice - findOrder.PartsPriceOrig;
                    findOrder.LaborMargin = findOrder.LaborPrice - findOrder.LaborCost;
                    findOrder.LaborPriceVar = findOrder.LaborPrice - findOrder.LaborPriceOrig;
                }
            }
            // Tenders are matched to rows by the same composed key, built from the tender's own
            // header and location. A tender with no matching row is skipped.
            foreach (ServiceTender tenderData in paymentsList)
            {
                serviceOrderNum = tenderData.ServiceHeader.ServiceNum + " " + tenderData.CompanyLocation.StoreNum;
                cServiceOrderStatusData foundTender = reportData.Find(findServiceOrderByStore);

                if (foundTender != null)
                {
                    // Update folds this tender into the row that already exists for the order.
                    foundTender.Update(tenderData);
                }
               
            }

            return reportData;
        }

        /// <summary>
        /// Returns one row per ServiceNum from the summary view; the first view row creates it and
        /// later rows go through Update. Because the key is ServiceNum alone, equal numbers from
        /// different stores merge into one row.
        /// </summary>
        public static List<cServiceOrderStatusData> RunReportAlt(cDateRange dataFilters)
        {
            Dictionary<long, cServiceOrderStatusData> reportData = new Dictionary<long, cServiceOrderStatusData>();
            List<long> lstInvGroupIds = dataFilters.InvGroupIds;

            IEnumerable<ServiceOrderSummaryView> lstServiceOrders = cServiceTender.getList(lstInvGroupIds);

            foreach (ServiceOrderSummaryView soRow in lstServiceOrders)
            {
                    if (!reportData.ContainsKey(soRow.ServiceNum))
                    {

                        reportData.Add(soRow.ServiceNum, new cServiceOrderStatusData(soRow));
                    }
                    else
                    {
                        reportData[soRow.ServiceNum].Update(soRow);
                    }
            }

            // Dictionary value order is not specified, so callers get the rows in no defined
            // order.
            return reportData.Values.ToList();
        }

        /// <summary>
        /// Builds job cost rows for orders with payments in the date range: one row per store,
        /// order and trimmed barcode for parts. Labour is merged as described at the work loop.
        /// </summary>
        public static List<cServiceOrderStatusData> RunReportJobCost(PersistenceManager pPersMgr, cDateRange dataFilters)
        {
            List<cServiceOrderStatusData> reportData = new List<cServiceOrderStatusData>();

            List<long> lstInvGroupIds = dataFilters.InvGroupIds;
            List<string> fullLocationList = new List<string>();
            DateTime startDate = dataFilters.StartDate;
            DateTime endDate = dataFilters.getEndDate;

            foreach (long invGroupId in lstInvGroupIds)
            {
                fullLocationList.AddRange(cCompanyLocation.getLocationIds(pPersMgr, invGroupId));
            }
            string serviceOrderNum = "";
            string storeName = "";
            string barcode = "";

            EntityList<ServiceHeader> ordersList = new EntityList<ServiceHeader>();

            // The query is limited by date only; location scoping happens per header in the loop.
            ordersList.ReplaceRange(cServiceHeader.getByPayment(pPersMgr, startDate, endDate));

            Predicate<cServiceOrderStatusData> findServiceOrderByStore = delegate (cServiceOrderStatusData pData)
            {
                // The predicate matches on store name, composed order key and barcode, all read
                // from the captured variables at call time.
                return storeName == pData.StoreName && serviceOrderNum == pData.ServiceOrderNum && barcode == pData.Barcode;
            };

            foreach (ServiceHeader data in ordersList)
            {
                // Headers whose location is outside the selected inventory groups are skipped.
                // Contains is a linear scan of the location list.
                if (!fullLocationList.Contains(data.LocationId))
                    continue;
                // The composed key here uses the location's StoreName, while storeName is taken
                // from the header itself.
                serviceOrderNum = data.ServiceNum + " " + data.CompanyLocation.StoreName;
                storeName = data.StoreName;

                foreach (ServiceDetail detailData in data.ServiceDetails)
                {
                    // Barcodes are trimmed before matching and before being stored, so padded
                    // values from the detail line match rows created earlier.
                    barcode = detailData.Barcode.Trim();

                    cServiceOrderStatusData findOrder = reportData.Find(findServiceOrderByStore);

                    if (findOrder == null)
                    {
                        findOrder = new cServiceOrderStatusData(data);
                        findOrder.Barcode = detailData.Barcode.Trim();
                        findOrder.Description = detailData.Description;
                        findOrder.PartsCost = detailData.Cost;
                        findOrder.PartsPrice = detailData.ExtPrice;
                        findOrder.PartsMargin = findOrder.PartsPrice - findOrder.PartsCost;
                        findOrder.PartsPriceOrig = detailData.PriceOriginal;
                        findOrder.PartsPriceVar = findOrder.PartsPrice - findOrder.PartsPriceOrig;

                        reportData.Add(findOrder);
                    }
                    else
                    {
                        // A repeated barcode on the same order goes through Update instead of
                        // adding a new row.
                        findOrder.Update(detailData);
                    }
                }

                foreach (ServiceWork workData in data.ServiceWorks)
                {
                    // The labour predicate ignores Barcode. A work line therefore folds into the
                    // first row found for the store and order, which is a part row when the order
                    // has parts. A labour-only row is created only when no row exists yet.
                    Predicate<cServiceOrderStatusData> findServiceOrder = delegate (cServiceOrderStatusData pData)
                    {
                        return storeName == pData.StoreName && pData.ServiceOrderNum == serviceOrderNum;
                    };


                    cServiceOrderStatusData findOrder = reportData.Find(findServiceOrder);

                    if (findOrder == null)
                    {
                        findOrder = new cServiceOrderStatusData(data);
                        findOrder.LaborCost = workData.LaborCost;
                        findOrder.LaborPrice = workData.PriceActual;
                        findOrder.LaborMargin = findOrder.LaborPrice - findOrder.LaborCost;
                        findOrder.LaborPriceOrig = workData.PriceEstimate;
                        findOrder.LaborPriceVar = findOrder.LaborPrice - findOrder.LaborPriceOrig;

                        reportData.Add(findOrder);
                    }
                    else
                    {
                        findOrder.Update(workData);
                    }
                }
            }

            return reportData;
        }

        /// <summary>
        /// The view-based job cost report is keyed by (InvGroupId, ServiceNum, ItemNum). Tuple
        /// compares its items by value, so equal triples from separate view rows hit the same
        /// dictionary entry.
        /// </summary>
        public static List<cServiceOrderStatusData> RunReportJobCostAlt(cDateRange dataFilters)
        {
            Dictionary<Tuple<long, long, long>, cServiceOrderStatusData> reportData = new Dictionary<Tuple<long, long, long>, cServiceOrderStatusData>();

            List<long> lstInvGroupIds = dataFilters.InvGroupIds;
            List<string> fullLocationList = new List<string>();
            DateTime startDate = dataFilters.StartDate;
            DateTime endDate = dataFilters.getEndDate;

            long serviceOrderNum = 0;
            long invGroupId = 0;
            long ItemNum = 0;

            IEnumerable<ServiceOrderDetailView> lstServiceOrders = cServiceDetail.getList(lstInvGroupIds, startDate, endDate);
            foreach(ServiceOrderDetailView data in lstServiceOrders)
            {
                
                invGroupId = data.InvGroupId;
                serviceOrderNum = data.ServiceNum;
                ItemNum = data.ItemNum;

                // A fresh Tuple is built per row. Its equality and hash come from its three
                // values, not from the instance.
                Tuple<long, long, long> dictKey = new Tuple<long, long, long>(invGroupId, serviceOrderNum, ItemNum);

                if(!reportData.ContainsKey(dictKey))
                {
                    reportData.Add(dictKey, new cServiceOrderStatusData(data));

                    // The new row is fetched back by key, which gives the same instance that was
                    // just added; its part and labour fields are then filled from this view row.
                    cServiceOrderStatusData completeServiceOrder = reportData[dictKey];
                    completeServiceOrder.Barcode = data.Barcode.Trim();
                    completeServiceOrder.Description = data.Description;
                    completeServiceOrder.PartsCost = data.Cost;
                    completeServiceOrder.PartsPrice = data.ExtPrice;
                    // For example, ExtPrice 90 and Cost 60 give a PartsMargin of 30. The labour
                    // margin and both variances follow the same subtraction.
                    completeServiceOrder.PartsMargin = completeServiceOrder.PartsPrice - completeServiceOrder.PartsCost;
                    completeServiceOrder.PartsPriceOrig = data.PriceOriginal;
                    completeServiceOrder.PartsPriceVar = completeServiceOrder.PartsPrice - completeServiceOrder.PartsPriceOrig;

                    completeServiceOrder.LaborCost = data.LaborCost;
                    completeServiceOrder.LaborPrice = data.PriceActual;
                    completeServiceOrder.LaborMargin = completeServiceOrder.LaborPrice - completeServiceOrder.LaborCost;
                    completeServiceOrder.LaborPriceOrig = data.PriceEstimate;
                    completeServiceOrder.LaborPriceVar = completeServiceOrder.LaborPrice - completeServiceOrder.LaborPriceOrig;
                }

                else
                {
                    // Later view rows with the same triple are folded in by Update.
                    reportData[dictKey].Update(data);
                }
            }

            return reportData.Values.ToList();
        }
    }

    /// <summary>
    /// A row for the open deposits report: one document with one payment, plus the document's
    /// total, amount paid, amount due and age.
    /// </summary>
    public class cOpenSODepositsData
    {
        public List<cOpenSODepositsSubData> mSubData;

        public string CustomerName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string DocumentName { get; set; }
        public DateTime DepositDate { get; set; }
        public string TenderType { get; set; }
        public decimal? Amount { get; set; }
        public string StoreName { get; set; }
        public string LocationID { get; set; }
        public decimal? TotalPaid { get; set; }
        public DateTime StartDate { get; set; }
        public decimal? Total { get; set; }
        public decimal? TotalDue { get; set; }
        public TimeSpan Age { get; set; }
        public DateTime AgeFinal { get; set; }

        /// <summary>
        /// Built from a sales order header. TotalPaid, Amount, TenderType and DepositDate start as
        /// placeholders that RunReport overwrites for each payment.
        /// </summary>
        public cOpenSODepositsData(SOHeader pData)
        {
            CustomerName = pData.CustomerName;
            DocumentName = pData.SoNumFull;
            StoreName = pData.InvGroup.DisplayName;
            LocationID = pData.LocationId;
            StartDate = cConvert.ToDateTime(pData.OrderDate);
            // Age is measured against the clock when the row is constructed, so rows built at
            // different moments age differently.
            Age = DateTime.Now.Subtract(StartDate);
            Total = pData.Total;
            TotalPaid = 0;
            // TotalDue starts as the total less the deposits already recorded on the header. With
            // nullable decimals, a null on either side gives null.
            TotalDue = Total - pData.TotalDeposits;
            DepositDate = DateTime.Now;
            TenderType = "";
            Amount = 0;
        }

        /// <summary>
        /// Built from one payment view row. TotalPaid and Amount start at this payment, and
        /// TotalDue is Total minus it; for example, 500 − 150 gives 350. DepositDate is assigned
        /// twice, and the final value is the payment date.
        /// </summary>
        public cOpenSODepositsData(SOPaymentView pData)
        {
            CustomerName = pData.CustomerName;
            DocumentName = pData.SONumFull;
            StoreName = pData.DisplayName;
            LocationID = pData.LocationId;
            StartDate = cConvert.ToDateTime(pData.OrderDate);
            Age = DateTime.Now.Subtract(StartDate);
            Total = pData.Total;
            TotalDue = Total - pData.Amount;
            DepositDate = DateTime.Now;
            TenderType = pData.TenderType;
            TotalPaid = pData.Amount;
            Amount = pData.Amount;
            DepositDate = pData.PaymentDate;
            TenderType = pData.TenderType;
        }

        /// <summary>
        /// Built from a service header. It also copies the customer's first and last names and
        /// takes Total from TotalActual, less the payments already recorded.
        /// </summary>
        public cOpenSODepositsData(ServiceHeader pData)
        {
            CustomerName = pData.CustomerName;
            FirstName = pData.Customer.FirstName;
            LastName = pData.Customer.LastName;
            DocumentName = pData.ServiceNum_Wkst;
            StoreName = pData.InvGroup.DisplayName;
            LocationID = pData.LocationId;
            StartDate = cConvert.ToDateTime(pData.StartDate);
            Age = DateTime.Now.Subtract(StartDate);
            Total = pData.TotalActual;
            TotalPaid = 0;
            TotalDue = Total - pData.TotalPayments;
            DepositDate = DateTime.Now;
            TenderType = "";
            Amount = 0;
        }

        /// <summary>
        /// Adds one more payment: TotalPaid rises and TotalDue falls by its amount. After 150 and
        /// then 100 against 500, paid is 250 and due is 250. A null amount makes both totals null.
        /// Amount and DepositDate keep the first payment's values.
        /// </summary>
        public void Update(SOPaymentView pData)
        {
            TotalPaid = TotalPaid + pData.Amount;
            TotalDue = TotalDue - pData.Amount;
        }
    }

    /// <summary>
    /// Holds one sales order payment's date, tender type and amount.
    /// </summary>
    public class cOpenSODepositsSubData
    {
        public DateTime DepositDate { get; set; }
        public string TenderType { get; set; }
        public decimal? Amount { get; set; }

        public cOpenSODepositsSubData(SOPayment pData)
        {
            DepositDate = cConvert.ToDateTime(pData.PaymentDate);
            TenderType = pData.TenderType;
            Amount = pData.Amount;
        }
    }

    public class cOpenSODepositsReport
    {
        /// <summary>
        /// Filters either by store, through location ids, or by customer list. Any other filter
        /// type leaves both lists empty and returns an empty report.
        /// </summary>
        public static List<cOpenSODepositsData> RunReport(PersistenceManager pPersMgr, cFilters dataFilters)
        {
            List<cOpenSODepositsData> reportData = new List<cOpenSODepositsData>();

            string customerName = "";
            string docName = "";
            string storeName = "";

            DateTime startDate = dataFilters.StartDate;
            List<long> lstInvGroupIds = dataFilters.InvGroupIds;
            List<string> fullLocationList = new List<string>();
            List<long> lstCustomer = dataFilters.CustomerList;
            cFilterByType filterByType = dataFilters.FilterByType;

            EntityList<SOHeader> soList = new EntityList<SOHeader>();
            EntityList<ServiceHeader> servHeaderList = new EntityList<ServiceHeader>();

            if (filterByType == cFilterByType.Store)
            {
                foreach (long invGroupId in lstInvGroupIds)
                {
                    fullLocationList.AddRange(cCompanyLocation.getLocationIds(pPersMgr, invGroupId));
                }

                soList.ReplaceRange(cSoHeader.getOpen(fullLocationList));
                servHeaderList.ReplaceRange(cServiceHeader.getByPayment_Open(pPersMgr, fullLocationList, startDate));
            }
            else if (filterByType == cFilterByType.Customer)
            {
                soList.ReplaceRange(cSoHeader.getOpen(lstCustomer));
                servHeaderList.ReplaceRange(cServiceHeader.getByPayment_Open(pPersMgr, lstCustomer, startDate));
            }
            // The delegate reads customerName, storeName and docName when Find runs, so the loops
            // set the first two before each call.
            Predicate<cOpenSODepositsData> findByStore = delegate (cOpenSODepositsData pData)
            {
                return customerName == pData.CustomerName && storeName == pData.StoreName && pData.DocumentName == docName;
            };

            foreach (SOHeader data in soList)
            {
                customerName = data.CustomerName;
                storeName = data.InvGroup.DisplayName;

                cOpenSODepositsData found = reportData.Find(findByStore);
                if (found == null)
                {
                    // Each payment adds its own row. TotalPaid is 0 plus that single payment, so
                    // it is not cumulative across the order. An order with no payments adds no
                    // row.
                    foreach (SOPayment subData in data.SOPayments)
                    {
                        found = new cOpenSODepositsData(data);
                        found.TotalPaid = found.TotalPaid + subData.Amount;
                        found.Amount = subData.Amount;
                        found.DepositDate = cConvert.ToDateTime(subData.PaymentDate);
                        found.TenderType = subData.TenderType;
                        reportData.Add(found);
                    }
                }

            }

            // Service orders follow the same pattern: one row per tender, dated by the tender's
            // ModifyDate.
            foreach (ServiceHeader data in servHeaderList)
            {
                if (data.IsComplete != true || data.IsVoided != true)
                {
                    customerName = data.CustomerName;
                    storeName = data.InvGroup.DisplayName;

                    cOpenSODepositsData found = reportData.Find(findByStore);
                    if (found == null)
                    {
                        foreach (ServiceTender subData in data.ServiceTenders)
                        {
                            found = new cOpenSODepositsData(data);
                            found.TotalPaid = found.TotalPaid + subData.Amount;
                            found.Amount = subData.Amount;
                            found.DepositDate = cConvert.ToDateTime(subData.ModifyDate);
                            found.TenderType = subData.TenderType;
                            reportData.Add(found);
                        }
                    }
                }
            }
            return reportData;
        }

        /// <summary>
        /// Returns one row per (CustomerCode, InvGroupId, SOId) from the payment view, with later
        /// payments accumulated through Update. Any filter type other than store or customer leaves
        /// the sequence empty.
        /// </summary>
        public static List<cOpenSODepositsData> RunReportAlt(cFilters dataFilters)
        {
            Dictionary<Tuple<long, long, long>, cOpenSODepositsData> reportData = new Dictionary<Tuple<long, long, long>, cOpenSODepositsData>();

            DateTime startDate = dataFilters.StartDate;
            List<long> lstInvGroupIds = dataFilters.InvGroupIds;
            List<long> lstCustomer = dataFilters.CustomerList;
            cFilterByType filterByType = dataFilters.FilterByType;

            IEnumerable<SOPaymentView> soList = Enumerable.Empty<SOPaymentView>();

            if(filterByType == cFilterByType.Store)
            {
                soList = cSoPayment.getOpen(lstInvGroupIds);
            }
            else if(filterByType == cFilterByType.Customer)
            {
                soList = cSoPayment.getOpenByCust(lstCustomer);
            }

            foreach (SOPaymentView data in soList)
            {
                long customerCode = data.CustomerCode;
                long invGroupId = data.InvGroupId;
                long soId = data.SOId;
                // The Tuple key compares by value, so every payment for the same customer, group
                // and order lands in one entry.
                Tuple<long, long, long> dictKey = new Tuple<long, long, long>(customerCode, invGroupId, soId);

                if (!reportData.ContainsKey(dictKey))
                {
                    reportData.Add(dictKey, new cOpenSODepositsData(data));
                }
                else
                {
                    reportData[dictKey].Update(data);
                }

            }

            return reportData.Values.ToList();
        }
    }
}
