using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes.Reporting
{
    /// <summary>
    /// The tax group reports: the sales of the filter's dates and stores under each store and tax
    /// group, a line a tax rate with the sales it taxed and the tax it took, and a line for the
    /// untaxed sales. A receipt line's tax is shared among the rates it lists (its TaxRateItems)
    /// in proportion to their values. "Taxable only" leaves the untaxed line out; the AR tax
    /// report takes only the receipts charged to a customer account.
    /// </summary>
    public class cTaxReportData
    {
        public enum eTaxReport { AllSales, TaxableOnly, AccountSales }

        public const string NonTaxable = "Non-Taxable";
        static readonly string[] AccountTenders = { "AR Charge", "OnAccount" };

        public string StoreName { get; set; }
        public string TaxGroup { get; set; }
        public string StoreTaxGroup { get { return StoreName + " - " + TaxGroup; } }
        public string RateName { get; set; }
        public decimal Sales { get; set; }
        public decimal Tax { get; set; }

        public static void RunReport(PersistenceManager pPersMgr, eTaxReport pReport, string pTitle)
        {
            DateTime start = CompanySettings.Default.mDateFilter1start;
            DateTime end = CompanySettings.Default.mDateFilter1end;
            List<cTaxReportData> rows = BuildList(pPersMgr, start, end, CompanySettings.Default.mInvGroupFilter, pReport);
            cReportPreview.Show(rows, () =>
            {
                Reports.xrTaxGroupReport report = new Reports.xrTaxGroupReport(pTitle);
                report.SetupDataBindings(rows, start, end);
                return report;
            });
        }

        /// <summary>The tax lines of the sale and return receipts between the two dates in the given stores (all stores when none is given).</summary>
        public static List<cTaxReportData> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, IList pStores, eTaxReport pReport)
        {
            Dictionary<long, string> groups = new Dictionary<long, string>();
            foreach (TaxGroups group in pPersMgr.GetEntities<TaxGroups>()) groups[group.TaxGroupId] = group.TaxGroup;

            HashSet<string> accountReceipts = null;
            if (pReport == eTaxReport.AccountSales)
            {
                RdbQuery tenders = new RdbQuery(typeof(ReceiptTender));
                tenders.AddClause(ReceiptTender.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
                tenders.AddClause(ReceiptTender.TenderTypeEntityColumn, EntityQueryOp.In, AccountTenders);
                accountReceipts = new HashSet<string>(pPersMgr.GetEntities<ReceiptTender>(tenders).Select(t => t.LocationId + "|" + t.ReceiptNum));
            }

            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            query.AddClause(cReceiptHeaderHelper.ReceiptTypeSaleReturn);
            if (pStores != null && pStores.Count > 0) query.AddClause(ReceiptDetail.InvGroupIdEntityColumn, EntityQueryOp.In, pStores);

            Dictionary<string, cTaxReportData> rows = new Dictionary<string, cTaxReportData>();
            foreach (ReceiptDetail line in pPersMgr.GetEntities<ReceiptDetail>(query))
            {
                if (accountReceipts != null && !accountReceipts.Contains(line.LocationId + "|" + line.ReceiptNum)) continue;
                ReceiptHeader header = line.ReceiptHeader;
                string groupName;
                long groupId = header != null ? (header.TaxGroupId ?? 0) : 0;
                if (!groups.TryGetValue(groupId, out groupName)) groupName = groupId == 0 ? "(none)" : groupId.ToString();
                string store = line.StoreName ?? (header != null ? header.StoreName : "");
                decimal sales = cConvert.ToDecimal(line.ExtPrice);
                decimal tax = cConvert.ToDecimal(line.Tax);

                List<cTaxRateInfo> rates = cTaxRateInfo.build_List(line.TaxRateItems ?? "");
                if (!line.IsTaxable || tax == 0 || rates.Count == 0)
                {
                    if (pReport == eTaxReport.TaxableOnly) continue;
                    Line(rows, store, groupName, NonTaxable).Sales += sales;
                    continue;
                }
                decimal rateSum = rates.Sum(r => r.RateValue);
                foreach (cTaxRateInfo rate in rates)
                {
                    cTaxReportData row = Line(rows, store, groupName, rate.RateName);
                    row.Sales += sales;
                    row.Tax += rateSum == 0 ? tax / rates.Count : Math.Round(tax * rate.RateValue / rateSum, 4);
                }
            }
            return rows.Values.OrderBy(r => r.StoreName).ThenBy(r => r.TaxGroup).ThenBy(r => r.RateName == NonTaxable).ThenBy(r => r.RateName).ToList();
        }

        static cTaxReportData Line(Dictionary<string, cTaxReportData> pRows, string pStore, string pGroup, string pRate)
        {
            string key = pStore + "|" + pGroup + "|" + pRate;
            cTaxReportData row;
            if (!pRows.TryGetValue(key, out row))
            {
                row = new cTaxReportData { StoreName = pStore, TaxGroup = pGroup, RateName = pRate };
                pRows.Add(key, row);
            }
            return row;
        }
    }
}
