/*
 * Builds a sales tax summary for a date range from receipts, sales orders and service tickets,
 * returning one cSalesTaxGroupData row per store name and tax group id. Both report methods run
 * the same steps in the same order. They collect location ids and taxable receipt details for each
 * inventory group, fold receipt header tax into rows and add detail prices as the taxable
 * subtotal. They then book order and service payments once a running sum of payments reaches the
 * pre-tax amount, and finally copy tax group names onto matching rows. RunReport finds rows by
 * linear search, while RunReport2 keys them in dictionaries and publishes its phase and item
 * counts through the static progress fields, which getProgressUnit turns into a percentage.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using Model;
using System.Collections;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Filters;
using System.Windows.Forms;

namespace BackOfficeV1_4.Reports
{
    public class cTaxGroupTaxOnly
    {
        /// <summary>
        /// Number of items handled so far in the current RunReport2 phase, reset to 0 when each
        /// phase starts. Being static, it is shared by every caller in the process.
        /// </summary>
        public static int count = 0;
        /// <summary>
        /// Item count of the current RunReport2 phase; getProgressUnit treats 0 as no progress.
        /// </summary>
        public static int countTotal = 0;

        /// <summary>
        /// Name of the current RunReport2 phase: Receipts, Details, SOs or Service.
        /// </summary>
        public static string progressString = "";

        /// <summary>
        /// Percent done of the current phase only, so the value restarts at 0 each time RunReport2
        /// moves to a new phase.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                int iVal = 0;

                try
                {
                    if (countTotal > 0)
                    {
                        // Integer division truncates before widening: count 3 of 8 gives 300 / 8 =
                        // 37.
                        long l = (100 * count) / (countTotal);
                        iVal = cConvert.ToInt(l);
                    }
                    else
                    {
                        iVal = 0;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception is logged at low severity and the property returns 0.
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }

                return iVal;
            }
        }

        /// <summary>
        /// Rows are looked up with List.Find, so each lookup scans the whole result list. This
        /// method never updates the progress fields.
        /// </summary>
        public static List<cSalesTaxGroupData> RunReport(PersistenceManager pPersMgr, cDateRange dataFilters)
        {
            List<cSalesTaxGroupData> lstData = new List<cSalesTaxGroupData>();
            DateTime startTime = DateTime.Now;

            DateTime startDate = dataFilters.StartDate;
            DateTime endDate = dataFilters.getEndDate;
            List<long> lstInvGroup = dataFilters.InvGroupIds;
            // Filled with the locations of every requested inventory group and used to scope the
            // receipt, order and service queries below.
            List<string> lstLocationId = new List<string>();

            // receipts
            EntityList<ReceiptDetail> detailTemp = new EntityList<ReceiptDetail>();

            foreach (long id in lstInvGroup)
            {
                lstLocationId.AddRange(cCompanyLocation.getLocationIds(pPersMgr, id));

                detailTemp.AddRange(cReceiptDetail.getList_Taxable(pPersMgr, id, startDate, endDate));
            }

            EntityList<ReceiptHeader> eTemp = new EntityList<ReceiptHeader>();
            // Receipt statuses 0 and 1 are passed as boxed long values.
            ArrayList aReceiptStatus = new ArrayList { 0L, 1L };
            eTemp.ReplaceRange(cReceiptHeader.getListWithTax(pPersMgr, lstLocationId, startDate, endDate, aReceiptStatus));

            string storeName = "";
            long? taxGroupId = null;
            // The lambda captures storeName and taxGroupId, so each Find matches whatever those
            // locals hold at the moment of the call; every loop assigns both just before
            // searching.
            Predicate<cSalesTaxGroupData> DataIndex = pData => pData.StoreName == storeName && pData.TaxGroupId == taxGroupId;
            foreach (ReceiptHeader r in eTemp)
            {
                storeName = r.StoreName;
                taxGroupId = cReceiptHeader.TaxGroupId(pPersMgr, r);

                var data1 = lstData.Find(DataIndex);
                if (data1 == null)
                {
                    data1 = new cSalesTaxGroupData(storeName, taxGroupId);
                    lstData.Add(data1);
                }

                // The SubTotal and Total sums built here are overwritten by the next loop, so only
                // the Tax sum carries forward.
                data1.SubTotal += cConvert.ToDecimal(r.SubTotalAdj);
                data1.Tax += cConvert.ToDecimal(r.Tax);
                data1.Total += cConvert.ToDecimal(r.Total);
            }

            // Turns each row into tax only, so SubTotal and Total are rebuilt from the taxable
            // detail lines instead of header totals.
            foreach (var data in lstData)
            {
                data.SubTotal = 0M;
                data.Total = data.Tax;
            }

            // Details are matched through their header's store and tax group; a detail whose group
            // got no row in the header pass is dropped rather than creating one.
            foreach (ReceiptDetail rd in detailTemp)
            {
                storeName = rd.ReceiptHeader.StoreName;
                taxGroupId = cReceiptHeader.TaxGroupId(pPersMgr, rd.ReceiptHeader);
                var data1 = lstData.Find(DataIndex);
                if (data1 != null)
                {
                    data1.SubTotal += rd.ExtPriceAdj;
                    data1.Total += rd.ExtPriceAdj;
                }
            }

            EntityList<SOHeader> _SalesList = new EntityList<SOHeader>();
            _SalesList.ReplaceRange(cSoHeader.getByPayment(pPersMgr, lstLocationId, startDate, endDate));

            foreach (SOHeader s in _SalesList)
            {
                taxGroupId = cSoHeader.TaxGroupId(pPersMgr, s);
                storeName = s.InvGroupName;
                EntityList<SOPayment> payments = new EntityList<SOPayment>();
                payments.ReplaceRange(cSoPayment.getList(pPersMgr, s));

                // Running sum of all payments so far, including voided and out-of-range ones,
                // since each amount is added before those checks.
                decimal accruedTotal = 0M;
                decimal saleTotal = s.SubTotalAdj;

                foreach (SOPayment payment in payments)
                {
                    decimal currentAccrued = accruedTotal;

                    accruedTotal += cConvert.ToDecimal(payment.Amount);

                    // Payments made before the running sum reaches the pre-tax subtotal book
                    // nothing on their own.
                    if (accruedTotal >= saleTotal)
                    {
                        DateTime payDate = cConvert.ToDateTime(payment.PaymentDate);
                        if (startDate <= payDate && payDate <= endDate && payment.IsVoided != true)
                        {
                            // On the payment that crosses the subtotal, the excess over the
                            // subtotal is tax. Example: saleTotal 100, payments 60 then 50: after
                            // 50 the sum is 110, so tax 10, subtotal 100 and the order total are
                            // booked.
                            decimal taxAmount = accruedTotal - saleTotal;
                            decimal subTotalAmount = saleTotal;
                            decimal total = cConvert.ToDecimal(s.Total);

                            // The subtotal was already covered, so the whole payment is tax and
                            // the subtotal and total are not counted again. For saleTotal 100 with
                            // payments 100 then 8, the second payment books tax 8 only. With
                            // saleTotal 0, the first payment has currentAccrued 0 and books its
                            // full amount as tax plus the order total.
                            if (currentAccrued > saleTotal || (currentAccrued == saleTotal && currentAccrued != 0M))
                            {
                                taxAmount = accruedTotal - currentAccrued;
                                subTotalAmount = 0M;
                                total = 0M;
                            }

                            // Unlike receipt details, order payments create a row when none
                            // exists. The store name comes from InvGroupName, so it merges with a
                            // receipt row only when that string equals the receipt's StoreName.
                            var data1 = lstData.Find(DataIndex);
                            if (data1 == null)
                            {
                                data1 = new cSalesTaxGroupData(storeName, taxGroupId);
                                lstData.Add(data1);
                            }

                            data1.SubTotal += subTotalAmount;
                            data1.Tax += taxAmount;
                            data1.Total += total;

                        }
                    }
                }
            }

            //service
            EntityList<ServiceHeader> _ServiceList = new EntityList<ServiceHeader>();
            // Uses the same payment booking as sales orders, with SubTotalActualAdj as the
            // threshold, TotalActual as the total and each tender's TimeStamp as its date.
            _ServiceList.ReplaceRange(cServiceHeader.getByPayment(pPersMgr, lstLocationId, startDate, endDate));
            foreach (ServiceHeader s in _ServiceList)
            {
                taxGroupId = cServiceHeader.TaxGroupId(pPersMgr, s);
                storeName = s.StoreName;

                EntityList<ServiceTender> payments = new EntityList<ServiceTender>();
                payments.ReplaceRange(cServiceTender.getList(pPersMgr, s));

                decimal accruedTotal = 0M;
                decimal saleTotal = s.SubTotalActualAdj;

                foreach (ServiceTender tender in payments)
                {
                    decimal currentAccrued = accruedTotal;

                    accruedTotal += cConvert.ToDecimal(tender.Amount);

                    if (accruedTotal >= saleTotal)
                    {
                        DateTime payDate = cConvert.ToDateTime(tender.TimeStamp);
                        if (startDate <= payDate && payDate <= endDate && tender.IsVoided != true)
                        {
                            decimal taxAmount = accruedTotal - saleTotal;
                            decimal subTotalAmount = saleTotal;
                            decimal total = cConvert.ToDecimal(s.TotalActual);

                            if (currentAccrued > saleTotal || (currentAccrued == saleTotal && currentAccrued != 0M))
                            {
                                taxAmount = accruedTotal - currentAccrued;
                                subTotalAmount = 0M;
                                total = 0M;
                            }

                            var data1 = lstData.Find(DataIndex);
                            if (data1 == null)
                            {
                                data1 = new cSalesTaxGroupData(storeName, taxGroupId);
                                lstData.Add(data1);
                            }

                            data1.SubTotal += subTotalAmount;
                            data1.Tax += taxAmount;
                            data1.Total += total;
                        }
                    }
                }
            }

            //extraction
            EntityList<TaxGroups> _TaxGroupList = new EntityList<TaxGroups>();
            _TaxGroupList.ReplaceRange(cTaxGroup.getList(pPersMgr));
            // Captures taxGroupId just as DataIndex does and is re-evaluated for each tax group.
            // Rows whose tax group id is null or not in the list keep their name unset.
            Predicate<cSalesTaxGroupData> TaxGroupIndex = pData => pData.TaxGroupId == taxGroupId;
            foreach (TaxGroups tg in _TaxGroupList)
            {
                taxGroupId = tg.TaxGroupId;
                var tgSalesTaxes = lstData.FindAll(TaxGroupIndex);
                foreach (cSalesTaxGroupData stg in tgSalesTaxes)
                {
                    stg.TaxGroupName = tg.TaxGroup;
                }
            }

            // Passes the start time captured on entry along with the report label.
            cDebug.log_Reports("Tax Group Report", startTime);

            return lstData;
        }

        /// <summary>
        /// Returns rows of the same shape as RunReport, but finds them through a dictionary keyed
        /// by store and tax group. It resolves detail lines through lookup tables filled from
        /// receipt headers, uses ExtPrice instead of ExtPriceAdj, and updates the progress fields
        /// phase by phase.
        /// </summary>
        public static List<cSalesTaxGroupData> RunReport2(PersistenceManager pPersMgr, cDateRange dataFilters)
        {
            List<cSalesTaxGroupData> lstData = new List<cSalesTaxGroupData>();
            DateTime startTime = DateTime.Now;

            DateTime startDate = dataFilters.StartDate;
            DateTime endDate = dataFilters.getEndDate;
            List<long> lstInvGroup = dataFilters.InvGroupIds;
            List<string> lstLocationId = new List<string>();

            // receipts
            EntityList<ReceiptDetail> detailTemp = new EntityList<ReceiptDetail>();

            foreach (long id in lstInvGroup)
            {
                lstLocationId.AddRange(cCompanyLocation.getLocationIds(pPersMgr, id));

                detailTemp.AddRange(cReceiptDetail.getList_Taxable(pPersMgr, id, startDate, endDate));
            }

            // Joins two values with a dash, and a null tax group id formats as empty: store Main
            // with group 5 gives Main-5, and with no group gives Main-.
            const string keyFormat = "{0}-{1}";
            Dictionary<string, cSalesTaxGroupData> dictionaryData = new Dictionary<string, cSalesTaxGroupData>();
            // Maps the location-receipt number key to that receipt's tax group id, so details can
            // find their group without loading the header.
            Dictionary<string, long?> dictionaryTaxGroup = new Dictionary<string, long?>();
            // Maps each location id to the store name of the first receipt seen there.
            Dictionary<string, string> dictionaryStore = new Dictionary<string, string>();

            EntityList<ReceiptHeader> eTemp = new EntityList<ReceiptHeader>();
            ArrayList aReceiptStatus = new ArrayList { 0L, 1L };
            eTemp.ReplaceRange(cReceiptHeader.getListWithTax(pPersMgr, lstLocationId, startDate, endDate, aReceiptStatus));

            string storeName = "";
            long? taxGroupId = null;
            Predicate<cSalesTaxGroupData> DataIndex = pData => pData.StoreName == storeName && pData.TaxGroupId == taxGroupId;
            // Each phase resets count and sets countTotal to its own size before looping, which is
            // what getProgressUnit reads.
            count = 0; countTotal = eTemp.Count;
            progressString = "Receipts";
            foreach (ReceiptHeader r in eTemp)
            {
                count++;
                storeName = r.StoreName;
                taxGroupId = cReceiptHeader.TaxGroupId(pPersMgr, r);

                var locId = r.LocationId;
                var mainKey = string.Format(keyFormat, storeName, taxGroupId);
                var dictionaryDataKey = string.Format(keyFormat, locId, r.ReceiptNum);

                //Fill dictionaryTaxGroup fast list
                if (!dictionaryTaxGroup.ContainsKey(dictionaryDataKey))
                    dictionaryTaxGroup.Add(dictionaryDataKey, taxGroupId);

                //Fill dictionaryStore fast list
                if (!dictionaryStore.ContainsKey(locId))
                    dictionaryStore.Add(locId, storeName);

                cSalesTaxGroupData salesTaxGroupData = dictionaryData.ContainsKey(mainKey) ? dictionaryData[mainKey] : null;
                if (salesTaxGroupData == null)
                {
                    salesTaxGroupData = new cSalesTaxGroupData(storeName, taxGroupId);
                    lstData.Add(salesTaxGroupData);
                    dictionaryData.Add(mainKey, salesTaxGroupData);
                }

                // Setting SubTotal to 0 and adding only the tax to Total yields the same tax-only
                // rows that RunReport gets from its reset loop.
                salesTaxGroupData.SubTotal = 0M;
                salesTaxGroupData.Tax += cConvert.ToDecimal(r.Tax);
                salesTaxGroupData.Total += cConvert.ToDecimal(r.Tax);

            }
            count = 0; countTotal = detailTemp.Count;
            progressString = "Details";
            foreach (ReceiptDetail rd in detailTemp)
            {
                count++;
                var locId = rd.LocationId;
                // A detail whose location or receipt never appeared among the headers gets an
                // empty store and a null group, giving key "-". It is then skipped unless such a
                // row exists.
                storeName = dictionaryStore.ContainsKey(locId) ? dictionaryStore[locId] : "";
                var dictionaryDataKey = string.Format(keyFormat, locId, rd.ReceiptNum);
                taxGroupId = dictionaryTaxGroup.ContainsKey(dictionaryDataKey) ? dictionaryTaxGroup[dictionaryDataKey] : null;
                var mainKey = string.Format(keyFormat, storeName, taxGroupId);

                var salesTaxGroupData = dictionaryData.ContainsKey(mainKey) ? dictionaryData[mainKey] : null;

                if (salesTaxGroupData != null)
                {
                    salesTaxGroupData.SubTotal += cConvert.ToDecimal(rd.ExtPrice);
                    salesTaxGroupData.Total += cConvert.ToDecimal(rd.ExtPrice);
                }

            }

            EntityList<SOHeader> _SalesList = new EntityList<SOHeader>();
            _SalesList.ReplaceRange(cSoHeader.getByPayment(pPersMgr, lstLocationId, startDate, endDate));
            count = 0; countTotal = _SalesList.Count;
            progressString = "SOs";

            foreach (SOHeader s in _SalesList)
            {
                count++;
                taxGroupId = cSoHeader.TaxGroupId(pPersMgr, s);
                storeName = s.InvGroupName;
                // Store and tax group are fixed per order, so the key is built once before its
                // payments are walked.
                var mainKey = string.Format(keyFormat, storeName, taxGroupId);
                EntityList<SOPayment> payments = new EntityList<SOPayment>();
                payments.ReplaceRange(cSoPayment.getList(pPersMgr, s));

                decimal accruedTotal = 0M;
                decimal saleTotal = s.SubTotalAdj;

                foreach (SOPayment payment in payments)
                {
                    decimal currentAccrued = accruedTotal;

                    accruedTotal += cConvert.ToDecimal(payment.Amount);

                    if (accruedTotal >= saleTotal)
                    {
                        DateTime payDate = cConvert.ToDateTime(payment.PaymentDate);
                        if (startDate <= payDate && payDate <= endDate && payment.IsVoided != true)
                        {
                            decimal taxAmount = accruedTotal - saleTotal;
                            decimal subTotalAmount = saleTotal;
                            decimal total = cConvert.ToDecimal(s.Total);

                            if (currentAccrued > saleTotal || (currentAccrued == saleTotal && currentAccrued != 0M))
                            {
                                taxAmount = accruedTotal - currentAccrued;
                                subTotalAmount = 0M;
                                total = 0M;
                            }

                            cSalesTaxGroupData salesTaxGroupData = dictionaryData.ContainsKey(mainKey) ? dictionaryData[mainKey] : null;
                            if (salesTaxGroupData == null)
                            {
                                salesTaxGroupData = new cSalesTaxGroupData(storeName, taxGroupId);
                                lstData.Add(salesTaxGroupData);
                                dictionaryData.Add(mainKey, salesTaxGroupData);
                            }

                            salesTaxGroupData.SubTotal += subTotalAmount;
                            salesTaxGroupData.Tax += taxAmount;
                            salesTaxGroupData.Total += total;

                        }
                    }
                }
            }

            //service
            EntityList<ServiceHeader> _ServiceList = new EntityList<ServiceHeader>();
            // Books service payments with the same threshold logic as orders, using the
            // actual-amount fields and the tender timestamp.
            _ServiceList.ReplaceRange(cServiceHeader.getByPayment(pPersMgr, lstLocationId, startDate, endDate));
            count = 0; countTotal = _ServiceList.Count;
            progressString = "Service";
            foreach (ServiceHeader s in _ServiceList)
            {
                count++;
                taxGroupId = cServiceHeader.TaxGroupId(pPersMgr, s);
                storeName = s.StoreName;
                var mainKey = string.Format(keyFormat, storeName, taxGroupId);

                EntityList<ServiceTender> payments = new EntityList<ServiceTender>();
                payments.ReplaceRange(cServiceTender.getList(pPersMgr, s));

                decimal accruedTotal = 0M;
                decimal saleTotal = s.SubTotalActualAdj;

                foreach (ServiceTender tender in payments)
                {
                    decimal currentAccrued = accruedTotal;

                    accruedTotal += cConvert.ToDecimal(tender.Amount);

                    if (accruedTotal >= saleTotal)
                    {
                        DateTime payDate = cConvert.ToDateTime(tender.TimeStamp);
                        if (startDate <= payDate && payDate <= endDate && tender.IsVoided != true)
                        {
                            decimal taxAmount = accruedTotal - saleTotal;
                            decimal subTotalAmount = saleTotal;
                            decimal total = cConvert.ToDecimal(s.TotalActual);

                            if (currentAccrued > saleTotal || (currentAccrued == saleTotal && currentAccrued != 0M))
                            {
                                taxAmount = accruedTotal - currentAccrued;
                                subTotalAmount = 0M;
                                total = 0M;
                            }

                            cSalesTaxGroupData salesTaxGroupData = dictionaryData.ContainsKey(mainKey) ? dictionaryData[mainKey] : null;
                            if (salesTaxGroupData == null)
                            {
                                salesTaxGroupData = new cSalesTaxGroupData(storeName, taxGroupId);
                                lstData.Add(salesTaxGroupData);
                                dictionaryData.Add(mainKey, salesTaxGroupData);
                            }

                            salesTaxGroupData.SubTotal += subTotalAmount;
                            salesTaxGroupData.Tax += taxAmount;
                            salesTaxGroupData.Total += total;
                        }
                    }
                }
            }

            //extraction
            EntityList<TaxGroups> _TaxGroupList = new EntityList<TaxGroups>();
            _TaxGroupList.ReplaceRange(cTaxGroup.getList(pPersMgr));
            // The result list is scanned once per tax group; rows keep whatever name the last
            // matching group assigned.
            Predicate<cSalesTaxGroupData> TaxGroupIndex = pData => pData.TaxGroupId == taxGroupId;
            foreach (TaxGroups tg in _TaxGroupList)
            {
                taxGroupId = tg.TaxGroupId;
                var tgSalesTaxes = lstData.FindAll(TaxGroupIndex);
                foreach (cSalesTaxGroupData stg in tgSalesTaxes)
                {
                    stg.TaxGroupName = tg.TaxGroup;
                }
            }

            // The distinct label tells this method's log entry apart from RunReport's.
            cDebug.log_Reports("Tax Group Report Alt", startTime);

            return lstData;
        }
    }
}
