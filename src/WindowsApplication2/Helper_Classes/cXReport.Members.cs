using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Prompts;
using WindowsApplication2.Settings;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// The daily sales (X) report: the receipts, sales-order payments, service tenders and gift
    /// card tenders of the filtered stores and dates (CompanySettings mLocationFilter,
    /// mInvGroupFilter, mDateFilter1start/end) become rows of sales, tax and tender totals, which
    /// are summed per store and day and printed.
    /// </summary>
    public partial class cXReport
    {
        private PersistenceManager mPersMgr;
        private xProgressBox2 progressBox;
        private int progressCount;
        private int progressCountTotal;

        /// <summary>Every row built, in the order built.</summary>
        private ArrayList mReportData;
        /// <summary>The rows the receipt loops look up by store, to add to an existing one.</summary>
        private List<cDailySalesStats> reportData;
        private cDailySalesStats aDailySales;
        private List<cDailySalesCustomTender> mCustomTenderTotals;

        private EntityList<ReceiptHeader> mReceiptHeader;
        private EntityList<ReceiptDetail> mReceiptDetails;
        private EntityList<ReceiptTender> mReceiptTender;
        private EntityList<SOHeader> mSoHeader;
        private EntityList<SODetail> mSoDetails;
        private EntityList<ServiceHeader> mServiceHeader;
        private EntityList<ServiceDetail> mServiceDetails;

        private DateTime mStartTime;
        private DateTime mEndTime;
        private decimal mTaxable;
        private decimal mNonTaxable;
        private decimal mCost;

        public cXReport(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
        }

        /// <summary>The custom tenders' totals of the last build ("Loyalty" first).</summary>
        public List<cDailySalesCustomTender> CustomTenderTotals
        {
            get { return mCustomTenderTotals ?? new List<cDailySalesCustomTender>(); }
        }

        /// <summary>
        /// Builds the rows from the stores' documents (entity queries, so it also runs from the
        /// local cache) with a progress window, and returns them summed per store and day.
        /// </summary>
        public List<cDailySalesStats> BuildReport()
        {
            using (progressBox = new xProgressBox2())
            {
                progressBox.Show();
                progressBox.Refresh();
                BuildReportAlt();
                progressBox.Close();
            }
            return SummarizeByStoreDay();
        }

        /// <summary>Asks nothing: runs for the saved filter, then previews the report.</summary>
        public static void RunReport(PersistenceManager pPersMgr)
        {
            cXReport xReport = new cXReport(pPersMgr);
            List<cDailySalesStats> rows;
            Cursor.Current = Cursors.WaitCursor;
            try { rows = xReport.BuildReport(); }
            finally { Cursor.Current = Cursors.Default; }
            XtraDailySalesReport2 report = new XtraDailySalesReport2();
            report.SetDataSourceAndBindings(new ArrayList(rows), "Daily Sales", xReport.mStartTime, xReport.mEndTime);
            // Each row is one store's day: the day beside the store.
            report.AddBoundLabel("ShortDate", new System.Drawing.Rectangle(150, 0, 150, 16));
            report.ShowPreviewDialog();
        }

        /// <summary>
        /// The rows added up per store and day, oldest day first; each day's receipt and return
        /// counts come from the receipts of that store and day.
        /// </summary>
        public List<cDailySalesStats> SummarizeByStoreDay()
        {
            Dictionary<string, cDailySalesStats> totals = new Dictionary<string, cDailySalesStats>();
            foreach (object item in mReportData ?? new ArrayList())
            {
                cDailySalesStats row = item as cDailySalesStats;
                if (row == null) continue;
                cDailySalesStats total = Total(totals, row.StoreNum, row.Date);
                total.Add(row);
            }
            foreach (ReceiptHeader header in mReceiptHeader ?? new EntityList<ReceiptHeader>())
            {
                cDailySalesStats total = Total(totals, header.StoreName, cConvert.ToDateTime(header.ReceiptDateTime));
                if (header.ReceiptType == (int)ReceiptTypes.Sale) total.ReceiptCount++;
                else if (header.ReceiptType == (int)ReceiptTypes.Return) total.ReturnCount++;
            }
            return totals.Values.OrderBy(t => t.Date).ThenBy(t => t.StoreNum).ToList();
        }

        private static cDailySalesStats Total(Dictionary<string, cDailySalesStats> pTotals, string pStore, DateTime pDate)
        {
            string store = cString.Trim(pStore);
            string key = store + "|" + pDate.Date.ToString("yyyyMMdd");
            cDailySalesStats total;
            if (!pTotals.TryGetValue(key, out total))
            {
                total = new cDailySalesStats { StoreNum = store, Date = pDate.Date, ShortDate = pDate.Date.ToShortDateString() };
                pTotals.Add(key, total);
            }
            return total;
        }

        /// <summary>The stores of the store filter (all stores when the filter is empty).</summary>
        private EntityList<InvGroup> RetrieveInvGroups()
        {
            EntityList<InvGroup> result = new EntityList<InvGroup>();
            ArrayList filter = CompanySettings.Default.mInvGroupFilter;
            foreach (InvGroup store in cPersistenceHelper.GetInvGroups_All(mPersMgr))
            {
                if (filter == null || filter.Count == 0 || filter.Contains(store.InvGroupId)) result.Add(store);
            }
            return result;
        }

        /// <summary>
        /// One row per completed sales order: its discounts, the taxable and non-taxable split of
        /// its lines (all non-taxable when the order has no tax), their cost and the gross profit.
        /// Payments come from the payment rows, so these rows hold no tenders.
        /// </summary>
        private List<cDailySalesStats> getSODetailSums()
        {
            List<cDailySalesStats> rows = new List<cDailySalesStats>();
            foreach (SOHeader header in mSoHeader ?? new EntityList<SOHeader>())
            {
                mSoDetails.ReplaceRange(cPersistenceHelper.GetSODetail_ByHeader(mPersMgr, header.Id));
                decimal taxable = 0m, nonTaxable = 0m, cost = 0m;
                bool untaxed = header.Tax == null || header.Tax == 0m;
                foreach (SODetail detail in mSoDetails)
                {
                    cost += cConvert.ToDecimal(detail.Cost) * cConvert.ToDecimal(detail.Quantity);
                    if (untaxed) continue;
                    if (detail.Inventory != null && !detail.Inventory.IsNullEntity && detail.Inventory.IsTaxable == true) taxable += cConvert.ToDecimal(detail.ExtPrice);
                    else nonTaxable += cConvert.ToDecimal(detail.ExtPrice);
                }
                if (untaxed) nonTaxable = cConvert.ToDecimal(header.SubTotalAdj);
                DateTime date = cConvert.ToDateTime(header.OrderCompleteDate);
                rows.Add(DetailRow(header.InvGroupName, date, cConvert.ToDecimal(header.TotalDiscounts), taxable, nonTaxable, cost));
            }
            return rows;
        }

        /// <summary>The same per completed service order, from its lines.</summary>
        private List<cDailySalesStats> getServiceDetailSums()
        {
            List<cDailySalesStats> rows = new List<cDailySalesStats>();
            foreach (ServiceHeader header in mServiceHeader ?? new EntityList<ServiceHeader>())
            {
                if (!header.IsComplete || header.IsVoided) continue;
                mServiceDetails.ReplaceRange(cPersistenceHelper.GetServiceDetail_byHeader(mPersMgr, header.Id, cCompany.StrategyVar(mPersMgr)));
                decimal taxable = 0m, nonTaxable = 0m, cost = 0m;
                bool untaxed = header.TaxActual == null || header.TaxActual == 0m;
                foreach (ServiceDetail detail in mServiceDetails)
                {
                    cost += cConvert.ToDecimal(detail.Cost) * cConvert.ToDecimal(detail.Quantity);
                    if (untaxed) continue;
                    if (detail.Inventory != null && !detail.Inventory.IsNullEntity && detail.Inventory.IsTaxable == true) taxable += cConvert.ToDecimal(detail.ExtPrice);
                    else nonTaxable += cConvert.ToDecimal(detail.ExtPrice);
                }
                if (untaxed) nonTaxable = header.SubTotalActualAdj;
                DateTime date = cConvert.ToDateTime(header.CompleteDate);
                rows.Add(DetailRow(header.StoreName, date, cConvert.ToDecimal(header.ReceiptDiscAmt), taxable, nonTaxable, cost));
            }
            return rows;
        }

        private static cDailySalesStats DetailRow(string pStore, DateTime pDate, decimal pDiscount, decimal pTaxable, decimal pNonTaxable, decimal pCost)
        {
            cDailySalesStats row = new cDailySalesStats();
            row.Date = pDate;
            row.ShortDate = pDate.ToShortDateString();
            row.StoreNum = pStore;
            row.Discount = pDiscount;
            row.TaxableSum = pTaxable;
            row.NonTaxableSum = pNonTaxable;
            row.Cost = pCost;
            row.GrossProfit = pTaxable + pNonTaxable - pCost;
            return row;
        }
    }
}
