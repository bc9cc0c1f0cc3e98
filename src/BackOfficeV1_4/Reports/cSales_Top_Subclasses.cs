/*
 * Builds per-store, per-tax-group sales totals from receipts, sales orders and service tickets,
 * and holds the data and filters for a top-items sales report. Both RunReport methods turn
 * location group ids into store ids and load the documents for the date range. They add each
 * document's subtotal, tax and total into a cSalesTaxGroupData row keyed by store name and tax
 * group id, creating the row the first time that key appears. Order and service payments are
 * booked only once their running total reaches the document subtotal. A final pass copies tax
 * group names onto the rows by id. cSalesTopData only carries filters and item lists; it does no
 * querying itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using System.Collections;
using System.Data;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using Model;
using System.Text.RegularExpressions;

namespace BackOfficeV1_4.Reports
{
    #region "COMPARERS"
    /// <summary>
    /// Orders items by ascending Quantity, so List.Sort with this comparer puts the smallest
    /// quantities first.
    /// </summary>
    public class cSalesItemCompQuantity : Comparer<cSalesByItem>
    {
        public override int Compare(cSalesByItem x, cSalesByItem y)
        {
            return x.Quantity.CompareTo(y.Quantity);
        }
    }
    /// <summary>
    /// Orders items by ascending extended price.
    /// </summary>
    public class cSalesItemCompSales : Comparer<cSalesByItem>
    {
        public override int Compare(cSalesByItem x, cSalesByItem y)
        {
            return x.ExtPrice.CompareTo(y.ExtPrice);
        }
    }
    /// <summary>
    /// Negates the quantity comparison, so a sort puts the largest quantities first.
    /// </summary>
    public class cSalesItemCompQuantity2 : Comparer<cSalesByItem>
    {
        public override int Compare(cSalesByItem x, cSalesByItem y)
        {
            return 0 - x.Quantity.CompareTo(y.Quantity);
        }
    }
    #endregion

    /// <summary>
    /// One output row of the tax group report, holding running sums for one store and tax group
    /// pair.
    /// </summary>
    public class cSalesTaxGroupData
    {
        public string StoreName { get; set; }
        public string RecordNumFull { get; set; }
        public decimal SubTotal { get; set; }
        public decimal Tax { get; set; }
        public long? TaxGroupId { get; set; }
        public string TaxGroupName { get; set; }
        public decimal Total { get; set; }
        public DateTime TransactionDate { get; set; }

        /// <summary>
        /// Starts an empty accumulator for order and service payments. The name stays blank until
        /// the report's final pass fills it from the tax group list.
        /// </summary>
        public cSalesTaxGroupData(string storeName, long? taxGroupId)
        {
            this.StoreName = storeName;
            this.SubTotal = 0;
            this.Tax = 0;
            this.TaxGroupId = taxGroupId;
            this.TaxGroupName = "";
            this.Total = 0;
        }
        /// <summary>
        /// Keys a row by name with a null TaxGroupId, so id-based lookups find it only when they
        /// search for a null id.
        /// </summary>
        public cSalesTaxGroupData(string storeName, string taxGroupName)
        {
            this.StoreName = storeName;
            this.SubTotal = 0;
            this.Tax = 0;
            this.TaxGroupId = null;
            this.TaxGroupName = taxGroupName;
            this.Total = 0;
        }
        /// <summary>
        /// Seeds a row from one receipt, with on-account payments taken out of subtotal and total.
        /// For example, SubTotalAdj 100 and TotalARPayments 20 give 80. If either operand is null,
        /// the lifted subtraction is null and the ?? turns it into 0.
        /// </summary>
        public cSalesTaxGroupData(ReceiptHeader header)
        {
            this.StoreName = header.StoreName;
            this.SubTotal = (header.SubTotalAdj - header.TotalARPayments) ?? 0;
            this.RecordNumFull = header.ReceiptNumFull;
            this.Tax = header.Tax ?? 0;
            this.TaxGroupId = header.TaxGroupId;
            this.TaxGroupName = "";
            this.Total = (header.Total - header.TotalARPayments) ?? 0;
        }
        /// <summary>
        /// Same as the receipt constructor, but it takes the tax group id from the caller instead
        /// of the header. RunReport passes the id it resolved through cReceiptHeader.TaxGroupId.
        /// </summary>
        public cSalesTaxGroupData(ReceiptHeader header, long? taxGroupid)
        {
            this.StoreName = header.StoreName;
            this.SubTotal = (header.SubTotalAdj - header.TotalARPayments) ?? 0;
            this.RecordNumFull = header.ReceiptNumFull;
            this.Tax = header.Tax ?? 0;
            this.TaxGroupId = taxGroupid;
            this.TaxGroupName = "";
            this.Total = (header.Total - header.TotalARPayments) ?? 0;
        }

        /// <summary>
        /// Adds a receipt's amounts with the same AR-payment subtraction and null-to-zero rule as
        /// the constructors. Store and tax group are not checked, so the caller must have matched
        /// the row already.
        /// </summary>
        public void Update(ReceiptHeader header)
        {
            this.SubTotal += (header.SubTotalAdj - header.TotalARPayments) ?? 0;
            this.Tax += header.Tax ?? 0;
            this.Total += (header.Total - header.TotalARPayments) ?? 0;
        }
    }
    public class cSalesTaxGroupReport
    {
        #region "TaxGroupReport"
        /// <summary>
        /// Totals receipts, then sales order payments, then service tenders into one list, and
        /// names the tax groups last. Rows appear in the order their key is first met.
        /// </summary>
        public static List<cSalesTaxGroupData> RunReport(PersistenceManager pPersMgr, cDateRange dataFilters)
        {
            List<cSalesTaxGroupData> list = new List<cSalesTaxGroupData>();

            DateTime logDebugStart = DateTime.Now;

            DateTime startDate = dataFilters.StartDate;
            DateTime endDate = dataFilters.getEndDate;
            List<long> locGroupFilter = dataFilters.InvGroupIds;
            List<string> storeFilter = new List<string>();

            foreach (long locGroupId in locGroupFilter)
            {
                // Each location group adds its store ids to one flat filter list shared by all
                // three queries.
                storeFilter.AddRange(cCompanyLocation.getLocationIds(pPersMgr, locGroupId));
            }

            //RECEIPT ON ACCOUNT FULL PAYMENTS
            EntityList<ReceiptHeader> receiptList = new EntityList<ReceiptHeader>();
            ArrayList transTypeFilter = new ArrayList() { 0L, 1L }; //TransTypeId 0 Sale with Receipt, TransTypeId 1 Sale with Invocie, TransTypeId 2 Refund
            // Receipts are limited to the stores, the date range and transaction types 0 and 1.
            receiptList.ReplaceRange(cReceiptHeader.getList(pPersMgr, storeFilter, startDate, endDate, transTypeFilter));

            string storeName = "";
            long? taxGroupId = null;
            cSalesTaxGroupData lSalesTaxGroupData;
            foreach (ReceiptHeader receipt in receiptList)
            {
                storeName = receipt.StoreName;
                // The tax group comes from cReceiptHeader.TaxGroupId rather than straight from the
                // receipt field, unlike the AR charge report.
                taxGroupId = cReceiptHeader.TaxGroupId(pPersMgr, receipt);
                // This is a linear search on store name and tax group id. Because == on long?
                // treats two nulls as equal, all of a store's receipts without a tax group land in
                // one row.
                lSalesTaxGroupData = list.FirstOrDefault(x => x.StoreName == storeName && x.TaxGroupId == taxGroupId);
                // A new row is seeded with this receipt's amounts, and only later receipts call
                // Update, so the first receipt is counted once.
                if (lSalesTaxGroupData == null)
                {
                    lSalesTaxGroupData = new cSalesTaxGroupData(receipt, taxGroupId);
                    list.Add(lSalesTaxGroupData);
                }
                else
                {
                    lSalesTaxGroupData.Update(receipt);
                }
            }
            //SOHeaders
            EntityList<SOHeader> soList = new EntityList<SOHeader>();
            // Sales orders are loaded for the same stores and date range, and each order's
            // payments are then walked in the order cSoPayment.getList returns them.
            soList.ReplaceRange(cSoHeader.getByPayment(pPersMgr, storeFilter, startDate, endDate));
            foreach (SOHeader so in soList)
            {
                taxGroupId = cSoHeader.TaxGroupId(pPersMgr, so);
                // Orders are keyed by InvGroupName. They merge with receipt rows only where that
                // text equals a receipt's StoreName.
                storeName = so.InvGroupName;
                EntityList<SOPayment> paymentList = new EntityList<SOPayment>();
                paymentList.ReplaceRange(cSoPayment.getList(pPersMgr, so));

                // orderTotal accumulates every payment, including voided ones and ones outside the
                // range. Payments before the subtotal is reached add nothing on their own.
                decimal orderTotal = 0;
                decimal subTotal = so.SubTotalAdj;

                foreach (SOPayment payment in paymentList)
                {
                    decimal orderTotalPrev = orderTotal;
                    orderTotal += cConvert.ToDecimal(payment.Amount);
                    if (orderTotal >= subTotal)
                    {
                        DateTime pDate = cConvert.ToDateTime(payment.PaymentDate);
                        // This decides only whether the current payment's share is booked. A
                        // voided or out-of-range payment still counts toward the running total for
                        // later payments.
                        if ((startDate <= pDate && pDate <= endDate) && payment.IsVoided != true)
                        {
                            // This is the payment that first reaches the subtotal, so it books the
                            // whole subtotal and order total plus the overshoot as tax. For
                            // example, with subtotal 100 and payments 60 then 50, the second
                            // payment books subtotal 100, tax 10 and so.Total.
                            decimal tax = orderTotal - subTotal;
                            decimal subAmt = subTotal;
                            decimal total = cConvert.ToDecimal(so.Total);

                            // Once the running total had already reached or passed the subtotal
                            // before this payment, the subtotal and total were booked by an earlier payment,
                            // so only this payment's amount is added, as tax. Example: a third
                            // payment of 5 after 110 adds tax 5, subtotal 0 and total 0.
                            if (orderTotalPrev > subTotal || (orderTotalPrev == subTotal && orderTotalPrev != 0))
                            {
                                // The != 0 test keeps zero-subtotal orders on the first-crossing
                                // path. With subtotal 0, a first payment of 5 has a previous total
                                // of 0, so it books tax 5, subtotal 0 and the order total.
                                tax = orderTotal - orderTotalPrev;
                                subAmt = 0.0M;
                                total = 0.0M;
                            }

                            // Rows are looked up again for every booked payment, because an
                            // earlier document may have created the key.
                            lSalesTaxGroupData = list.FirstOrDefault(x => x.StoreName == storeName && x.TaxGroupId == taxGroupId);

                            if (lSalesTaxGroupData == null)
                            {
                                // An order-only key starts from zero; the amounts are added just
                                // below.
                                lSalesTaxGroupData = new cSalesTaxGroupData(storeName, taxGroupId);
                                list.Add(lSalesTaxGroupData);
                            }
                            lSalesTaxGroupData.SubTotal += subAmt;
                            lSalesTaxGroupData.Tax += tax;
                            lSalesTaxGroupData.Total += total;
                        }
                    }
                }
            }
            //ServiceHeaders
            EntityList<ServiceHeader> serviceList = new EntityList<ServiceHeader>();
            // Service tickets follow the same crossing rule, using SubTotalActualAdj, TotalActual
            // and each tender's TimeStamp as its date.
            serviceList.ReplaceRange(cServiceHeader.getByPayment(pPersMgr, storeFilter, startDate, endDate));
            foreach (ServiceHeader service in serviceList)
            {
                taxGroupId = cServiceHeader.TaxGroupId(pPersMgr, service);
                storeName = service.StoreName;
                EntityList<ServiceTender> paymentList = new EntityList<ServiceTender>();
                paymentList.ReplaceRange(cServiceTender.getList(pPersMgr, service));

                decimal tenderTotal = 0;
                decimal subTotal = service.SubTotalActualAdj;

                foreach (ServiceTender tender in paymentList)
                {
                    decimal tenderTotalPrev = tenderTotal;
                    tenderTotal += cConvert.ToDecimal(tender.Amount);
                    if (tenderTotal >= subTotal)
                    {
                        DateTime tDate = cConvert.ToDateTime(tender.TimeStamp);
                        if ((startDate <= tDate && tDate <= endDate) && tender.IsVoided != true)
                        {
                            decimal tax = tenderTotal - subTotal;
                            decimal subAmt = subTotal;
                            decimal total = cConvert.ToDecimal(service.TotalActual);

                            // This is the same already-crossed test as for orders: after the first
                            // crossing, tenders add only their own amount as tax.
                            if (tenderTotalPrev > subTotal || (tenderTotalPrev == subTotal && tenderTotalPrev != 0))
                            {
                                tax = tenderTotal - tenderTotalPrev;
                                subAmt = 0.0M;
                                total = 0.0M;
                            }

                            lSalesTaxGroupData = list.FirstOrDefault(x => x.StoreName == storeName && x.TaxGroupId == taxGroupId);

                            if (lSalesTaxGroupData == null)
                            {
                                lSalesTaxGroupData = new cSalesTaxGroupData(storeName, taxGroupId);
                                list.Add(lSalesTaxGroupData);
                            }
                            lSalesTaxGroupData.SubTotal += subAmt;
                            lSalesTaxGroupData.Tax += tax;
                            lSalesTaxGroupData.Total += total;
                        }
                    }
                }
            }
            //add tax group info

            EntityList<TaxGroups> taxGroupList = new EntityList<TaxGroups>();
            taxGroupList.ReplaceRange(cTaxGroup.getList(pPersMgr));

            // The delegate captures the taxGroupId variable itself, so it reads whatever value the
            // variable holds when FindAll runs.
            Predicate<cSalesTaxGroupData> pred = delegate (cSalesTaxGroupData pData)
            {
                return (pData.TaxGroupId == taxGroupId); 
            };

            foreach (TaxGroups lTaxGroupRow in taxGroupList)
            {
                // taxGroupId must be set before FindAll, because the predicate reads it at that
                // moment. Rows with a null id or an id missing from the list keep an empty name.
                taxGroupId = Convert.ToInt64(lTaxGroupRow.TaxGroupId);
                List<cSalesTaxGroupData> lSalesTaxGroupList = list.FindAll(pred);

                foreach (cSalesTaxGroupData lPayment in lSalesTaxGroupList)
                {
                    lPayment.TaxGroupName = lTaxGroupRow.TaxGroup;
                }
            }

            // Logs the time elapsed since logDebugStart under the report title.
            cDebug.log_Reports("Tax Group Report", logDebugStart);

            return list;
        }
        /// <summary>
        /// Same three-pass scheme as RunReport, but for on-account charges. Receipts come from
        /// getList_ArCharge and keep their full amounts without subtracting AR payments. Tax groups
        /// are read from each document's own TaxGroupId field.
        /// </summary>
        public static List<cSalesTaxGroupData> RunReport_ArCharge(PersistenceManager pPersMgr, cDateRange dataFilters)
        {
            List<cSalesTaxGroupData> list = new List<cSalesTaxGroupData>();

            DateTime logDebugStart = DateTime.Now;

            DateTime startDate = dataFilters.StartDate;
            DateTime endDate = dataFilters.getEndDate;
            List<long> locGroupFilter = dataFilters.InvGroupIds;
            List<string> storeFilter = new List<string>();

            foreach (long locGroupId in locGroupFilter)
            {
                storeFilter.AddRange(cCompanyLocation.getLocationIds(pPersMgr, locGroupId));
            }

            //RECEIPT ON ACCOUNT NO PAYMENTS
            EntityList<ReceiptHeader> receiptList = new EntityList<ReceiptHeader>();
            ArrayList transTypeFilter = new ArrayList() { 0L, 1L }; //TransTypeId 0 Sale with Receipt, TransTypeId 1 Sale with Invocie, TransTypeId 2 Refund
            // Receipts use the same type filter as RunReport, drawn through the AR charge query.
            receiptList.ReplaceRange(cReceiptHeader.getList_ArCharge(pPersMgr, storeFilter, startDate, endDate, transTypeFilter));

            string storeName = "";
            long? taxGroupId = null;

            // One predicate, closed over both storeName and taxGroupId, serves every lookup below.
            // Each loop must assign both variables before calling Find.
            Predicate<cSalesTaxGroupData> pred = delegate (cSalesTaxGroupData pData)
            {
                return (pData.StoreName == storeName && pData.TaxGroupId == taxGroupId);
            };

            cSalesTaxGroupData lSalesTaxGroupData;
            foreach (ReceiptHeader receipt in receiptList)
            {
                storeName = receipt.StoreName;
                taxGroupId = receipt.TaxGroupId;

                // A receipt without its own tax group falls back to its location's group, so such
                // receipts group under that id rather than under null.
                if (taxGroupId == null)
                {
                    taxGroupId = cTaxGroup.getTaxGroupId(pPersMgr, receipt.LocationId);
                }

                lSalesTaxGroupData = list.Find(pred);
                if (lSalesTaxGroupData == null)
                {
                    lSalesTaxGroupData = new cSalesTaxGroupData(storeName, taxGroupId);
                    list.Add(lSalesTaxGroupData);
                }
                // Each receipt's full adjusted subtotal, tax and total are added directly. Unlike
                // RunReport, a new row starts at zero here, so every receipt goes through these
                // three lines.
                lSalesTaxGroupData.SubTotal += cConvert.ToDecimal((decimal?)receipt.SubTotalAdj);
                lSalesTaxGroupData.Tax += cConvert.ToDecimal((decimal?)receipt.Tax);
                lSalesTaxGroupData.Total += cConvert.ToDecimal((decimal?)receipt.Total);
            }
            //SOHeaders
            EntityList<SOHeader> soList = new EntityList<SOHeader>();
            soList.ReplaceRange(cSoHeader.getByPayment_ArCharge(pPersMgr, storeFilter, startDate, endDate));
            foreach (SOHeader so in soList)
            {
                // Unlike RunReport, the order's own TaxGroupId field is used without a lookup and
                // may be null.
                taxGroupId = so.TaxGroupId;
                storeName = so.InvGroupName;
                EntityList<SOPayment> paymentList = new EntityList<SOPayment>();
                paymentList.ReplaceRange(cSoPayment.getList(pPersMgr, so));

                decimal orderTotal = 0;
                decimal subTotal = so.SubTotalAdj;

                foreach (SOPayment payment in paymentList)
                {
                    decimal orderTotalPrev = orderTotal;
                    orderTotal += cConvert.ToDecimal(payment.Amount);
                    if (orderTotal >= subTotal)
                    {
                        DateTime pDate = cConvert.ToDateTime(payment.PaymentDate);
                        if ((startDate <= pDate && pDate <= endDate) && payment.IsVoided != true)
                        {
                            decimal tax = orderTotal - subTotal;
                            decimal subAmt = subTotal;
                            decimal total = cConvert.ToDecimal(so.Total);

                            // Once the running total had already reached the subtotal before this
                            // payment, only this payment's amount is added, as tax.
                            if (orderTotalPrev > subTotal || (orderTotalPrev == subTotal && orderTotalPrev != 0))
                            {
                                tax = orderTotal - orderTotalPrev;
                                subAmt = 0.0M;
                                total = 0.0M;
                            }

                            // The predicate sees the storeName and taxGroupId set at the top of
                            // this order's iteration.
                            lSalesTaxGroupData = list.Find(pred);

                            if (lSalesTaxGroupData == null)
                            {
                                lSalesTaxGroupData = new cSalesTaxGroupData(storeName, taxGroupId);
                                list.Add(lSalesTaxGroupData);
                            }
                            lSalesTaxGroupData.SubTotal += subAmt;
                            lSalesTaxGroupData.Tax += tax;
                            lSalesTaxGroupData.Total += total;
                        }
                    }
                }
            }
            //ServiceHeaders
            EntityList<ServiceHeader> serviceList = new EntityList<ServiceHeader>();
            serviceList.ReplaceRange(cServiceHeader.getByPayment_ArCharge(pPersMgr, storeFilter, startDate, endDate));
            foreach (ServiceHeader service in serviceList)
            {
                // Service tickets also use their stored TaxGroupId directly, keyed by StoreName.
                taxGroupId = service.TaxGroupId;
                storeName = service.StoreName;
                EntityList<ServiceTender> paymentList = new EntityList<ServiceTender>();
                paymentList.ReplaceRange(cServiceTender.getList(pPersMgr, service));

                decimal tenderTotal = 0;
                decimal subTotal = service.SubTotalActualAdj;

                foreach (ServiceTender tender in paymentList)
                {
                    decimal tenderTotalPrev = tenderTotal;
                    tenderTotal += cConvert.ToDecimal(tender.Amount);
                    if (tenderTotal >= subTotal)
                    {
                        DateTime tDate = cConvert.ToDateTime(tender.TimeStamp);
                        if ((startDate <= tDate && tDate <= endDate) && tender.IsVoided != true)
                        {
                            decimal tax = tenderTotal - subTotal;
                            decimal subAmt = subTotal;
                            decimal total = cConvert.ToDecimal(service.TotalActual);

                            if (tenderTotalPrev > subTotal || (tenderTotalPrev == subTotal && tenderTotalPrev != 0))
                            {
                                tax = tenderTotal - tenderTotalPrev;
                                subAmt = 0.0M;
                                total = 0.0M;
                            }

                            // This is the same store and tax group lookup, now with this service
                            // ticket's values captured.
                            lSalesTaxGroupData = list.Find(pred);

                            if (lSalesTaxGroupData == null)
                            {
                                lSalesTaxGroupData = new cSalesTaxGroupData(storeName, taxGroupId);
                                list.Add(lSalesTaxGroupData);
                            }
                            lSalesTaxGroupData.SubTotal += subAmt;
                            lSalesTaxGroupData.Tax += tax;
                            lSalesTaxGroupData.Total += total;
                        }
                    }
                }
            }
            //add tax group info

            EntityList<TaxGroups> taxGroupList = new EntityList<TaxGroups>();
            taxGroupList.ReplaceRange(cTaxGroup.getList(pPersMgr));

            // A separate id-only predicate is needed because pred also filters on the last
            // storeName assigned.
            Predicate<cSalesTaxGroupData> taxGroupPred = delegate (cSalesTaxGroupData pData)
            {
                return (pData.TaxGroupId == taxGroupId);
            };

            foreach (TaxGroups lTaxGroupRow in taxGroupList)
            {
                // Setting the captured variable here is what makes taxGroupPred select this
                // group's rows.
                taxGroupId = Convert.ToInt64(lTaxGroupRow.TaxGroupId);
                List<cSalesTaxGroupData> lSalesTaxGroupList = list.FindAll(taxGroupPred);

                foreach (cSalesTaxGroupData lPayment in lSalesTaxGroupList)
                {
                    lPayment.TaxGroupName = lTaxGroupRow.TaxGroup;
                }
            }

            // Logs under the same title as RunReport, so the two runs share one label in the debug
            // log.
            cDebug.log_Reports("Tax Group Report", logDebugStart);

            return list;
        }
        #endregion
    }


    /// <summary>
    /// Holds the filters and the item lists that a top-sales report reads.
    /// </summary>
    public class cSalesTopData
    {
        #region "MEMBER VARIABLES"
        public cFilters dataFilters;
        public List<cSalesByItem> mSalesByItem;
        public List<cSalesByItem> mGroupData;
        #endregion

        #region "CONSTRUCTORS"
        /// <summary>
        /// The default filter covers today only, and both lists start empty.
        /// </summary>
        public cSalesTopData()
        {
            dataFilters = new cFilters(DateTime.Today, DateTime.Today);
            mSalesByItem = new List<cSalesByItem>();
            mGroupData = new List<cSalesByItem>();
            isCancelled = false;
        }
        public cSalesTopData(cFilters pFilters)
        {
            dataFilters = pFilters;
            mSalesByItem = new List<cSalesByItem>();
            mGroupData = new List<cSalesByItem>();
            isCancelled = false;
        }
        /// <summary>
        /// Keeps the caller's item list as given, without sorting, and starts an empty group list.
        /// </summary>
        public cSalesTopData(List<cSalesByItem> _salesByItem, cFilters _filters)
        {
            mSalesByItem = _salesByItem;
            mGroupData = new List<cSalesByItem>();
            dataFilters = _filters;
            isCancelled = false;
        }
        /// <summary>
        /// Items are copied into a new list sorted by ItemNumber. The group list is stored by
        /// reference, so later changes by the caller show here.
        /// </summary>
        public cSalesTopData(List<cSalesByItem> _salesByItem, List<cSalesByItem> _groupData, cFilters _filters)
        {
            mSalesByItem = _salesByItem.OrderBy(x => x.ItemNumber).ToList();
            mGroupData = _groupData;
            dataFilters = _filters;
            isCancelled = false;
        }
        #endregion

        #region "PROPERTIES"
        /// <summary>
        /// Returns 0 instead of throwing when reading the filter fails, for example when
        /// dataFilters is null.
        /// </summary>
        public int DisplayCount
        {
            get
            {
                try
                {
                    return dataFilters.DisplayCount;
                }
                catch
                {
                    return 0;
                }
            }
        }
        public bool isCancelled { get; set; }
        /// <summary>
        /// Formats the range as two short dates in the current culture. If building it throws, the
        /// error is logged at low severity and an empty string is returned.
        /// </summary>
        public string TimePeriod
        {
            get
            {
                string value = "";
                try
                {
                    value = dataFilters.StartDate.ToShortDateString() + " to " + dataFilters.EndDate.ToShortDateString();
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return value;
            }
        }
        #endregion

    }
}
