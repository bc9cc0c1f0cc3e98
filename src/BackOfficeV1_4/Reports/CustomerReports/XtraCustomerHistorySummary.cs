/*
 * RunReport collects, for each customer, the receipts and the unvoided sales orders in the
 * filter's dates as cCustomerData rows. It sorts each customer's rows by TimeStamp and appends
 * them in customer order. XtraCustomerHistorySummary prints such rows: it sets the columns and
 * groups by CustomerCode, with the customer's name and company shown above each group. A group sum
 * goes under every totaled column. Its bindings to DataSource are added after BindLines has been
 * given the data.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Reports
{
    /// <summary>
    /// Customer history: for each chosen customer, one row per sale (receipt) and one per sales
    /// order in the filter's dates, in date order.
    /// </summary>
    public class cCustomerReport
    {
        public static List<cCustomerData> RunReport(PersistenceManager pPersMgr, EntityList<Customer> pCustomers, cDateRangeWCustSales pFilter)
        {
            List<cCustomerData> result = new List<cCustomerData>();
            // The query's end comes from getEndDate, while the printout's heading shows EndDate.
            DateTime start = pFilter.StartDate, end = pFilter.getEndDate;
            // Only receipts of types 0 and 1 are read.
            long[] saleTypes = new long[] { 0, 1 };
            foreach (Customer customer in pCustomers)
            {
                List<cCustomerData> rows = new List<cCustomerData>();
                RdbQuery receipts = new RdbQuery(typeof(ReceiptHeader));
                receipts.AddClause(ReceiptHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                receipts.AddClause(ReceiptHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, customer.CustomerCode);
                receipts.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, start, end);
                receipts.AddClause(ReceiptHeaderDataRow.ReceiptTypeEntityColumn, EntityQueryOp.In, saleTypes);
                foreach (ReceiptHeader receipt in pPersMgr.GetEntities<ReceiptHeader>(receipts, cCompany.DefaultStrategy))
                    rows.Add(new cCustomerData(receipt));

                RdbQuery orders = new RdbQuery(typeof(SOHeader));
                orders.AddClause(SOHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                orders.AddClause(SOHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, customer.CustomerCode);
                orders.AddClause(SOHeaderDataRow.OrderDateEntityColumn, EntityQueryOp.Between, start, end);
                foreach (SOHeader order in pPersMgr.GetEntities<SOHeader>(orders, cCompany.DefaultStrategy))
                {
                    // Voided orders are skipped.
                    if (order.IsVoided) continue;
                    cCustomerData row = new cCustomerData(order);
                    // Order rows get CustomerCode here, which the report groups on, and TimeStamp
                    // takes the order date so that orders sort among the receipts.
                    row.CustomerCode = customer.CustomerCode;
                    row.TimeStamp = order.OrderDate;
                    rows.Add(row);
                }
                // Nullable.Compare puts rows without a TimeStamp first. List.Sort is not stable,
                // so rows with the same time may come out in any order.
                rows.Sort((a, b) => Nullable.Compare(a.TimeStamp, b.TimeStamp));
                // Each customer's rows stay together, in the order of pCustomers.
                result.AddRange(rows);
            }
            return result;
        }
    }

    /// <summary>
    /// Customer history summary: per customer (name and company), each sale with its store,
    /// subtotal, tax and total, each sales order with its total and deposits; the customer's
    /// totals under them and the totals of all customers at the end.
    /// </summary>
    public class XtraCustomerHistorySummary : xrPrintoutBase
    {
        private GroupHeaderBand GroupHeader1 = new GroupHeaderBand { HeightF = 20f };
        private GroupFooterBand GroupFooter1 = new GroupFooterBand { HeightF = 22f };

        public void SetupDataBinding(List<cCustomerData> pData, cDateRange pFilter)
        {
            xlTitle.Text = "Customer History Summary";
            DisplayName = xlTitle.Text;
            AddRight(pFilter.StartDate.ToShortDateString() + " To " + pFilter.EndDate.ToShortDateString());
            Col[] cols = {
                new Col("Date", "TimeStamp", 80f, "{0:d}"),
                new Col("Receipt", "ReceiptNumber", 90f),
                new Col("Store", "StoreName", 100f),
                new Col("Subtotal", "SubTotal", 70f, "{0:0.00}", true, true),
                new Col("Tax", "Tax", 60f, "{0:0.00}", true, true),
                new Col("Total", "Receipts", 75f, "{0:0.00}", true, true),
                new Col("SO #", "SONum", 50f, null, true),
                new Col("SO Total", "SOSales", 65f, "{0:0.00}", true, true),
                new Col("Deposit", "SODeposit", 60f, "{0:0.00}", true, true) };
            SetColumns(cols);

            // One group per CustomerCode; its header holds the customer and company labels.
            GroupHeader1.GroupFields.Add(new GroupField("CustomerCode"));
            XRLabel xlCustomer = label(0f, 2f, 400f, null, true);
            XRLabel xlCompany = label(400f, 2f, 250f, null);
            GroupHeader1.Controls.AddRange(new XRControl[] { xlCustomer, xlCompany });
            // x adds up the column widths so that each total sits under its own column. For
            // example, Subtotal starts at 80 + 90 + 100 = 270 and its total label is 68 wide.
            float x = 0f;
            List<XRLabel> groupTotals = new List<XRLabel>();
            foreach (Col c in cols)
            {
                if (c.Total)
                {
                    XRLabel t = label(x, 2f, c.Width - 2f, null, true, true);
                    // Running = Group makes each sum start again for every customer.
                    t.Summary = new XRSummary { Running = SummaryRunning.Group, Func = SummaryFunc.Sum, FormatString = c.Format };
                    GroupFooter1.Controls.Add(t);
                    groupTotals.Add(t);
                }
                x += c.Width;
            }
            Bands.AddRange(new Band[] { GroupHeader1, GroupFooter1 });

            BindLines(pData);
            xlCustomer.DataBindings.Add("Text", DataSource, "FullName");
            xlCompany.DataBindings.Add("Text", DataSource, "CompanyName");
            // groupTotals was filled from the Total columns in cols order, so walking cols again
            // pairs each label with its own field.
            int i = 0;
            foreach (Col c in cols)
                if (c.Total) groupTotals[i++].DataBindings.Add("Text", DataSource, c.Field);
        }
    }
}
