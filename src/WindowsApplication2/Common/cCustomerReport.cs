/*
 * Builds a customer receipt history and shows it in a modal grid. The first RunReport asks a
 * filter form for a range choice, turns it into start and end dates, and passes them to the
 * second, which runs Rows and then ShowRows. Rows queries the ReceiptHeader rows of each customer
 * one at a time, by customer code and date, oldest first, and keeps only sales and returns.
 * ShowRows binds the list to a grid grouped by customer name, with print and export buttons.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Customer history: the sale and return receipts of the given customers in a date range the
    /// user picks, a row a receipt (customer, receipt, date, store, items, total), grouped by
    /// customer in a window that prints and exports.
    /// </summary>
    public static class cCustomerReport
    {
        /// <summary>One receipt of the history.</summary>
        public class cCustomerHistoryRow
        {
            public string CustomerId { get; set; }
            public string CustomerName { get; set; }
            public string ReceiptNum { get; set; }
            public DateTime ReceiptDate { get; set; }
            public string StoreName { get; set; }
            /// <summary>
            /// Holds only the text "Sale" or "Return", because Rows drops every other receipt type.
            /// </summary>
            public string ReceiptType { get; set; }
            public decimal Items { get; set; }
            public decimal Total { get; set; }
        }

        public static void RunReport(PersistenceManager pPersMgr, EntityList<Customer> pCustomers)
        {
            int choice = Filter_Forms.xFilterForm4a.ShowForm();
            // Zero or a negative choice means the form was left without a choice, and no report
            // runs.
            if (choice <= 0) return;
            // Today at midnight plus one day minus one millisecond gives 23:59:59.999 today, so
            // the whole of today is included.
            DateTime end = DateTime.Today.AddDays(1).AddMilliseconds(-1);
            DateTime start;
            switch (choice)
            {
                // Starts at midnight 30 days back, so with the end above the range covers 31
                // calendar days, today included.
                case 1: start = DateTime.Today.AddDays(-30); break;
                case 2: start = DateTime.Today.AddDays(-60); break;
                case 3: start = DateTime.Today.AddDays(-90); break;
                case 4: start = DateTime.Today.AddDays(-120); break;
                // The only choice that also moves the end; both dates come from the company's
                // saved date filter.
                case 5: start = CompanySettings.Default.mDateFilter1start; end = CompanySettings.Default.mDateFilter1end; break;
                // Any other positive choice falls back to the fixed earliest start given in the
                // code.
                default: start = new DateTime(2009, 1, 1); break;
            }
            RunReport(pPersMgr, pCustomers, start, end);
        }

        /// <summary>The customers' history between the two dates, without asking for the range.</summary>
        public static void RunReport(PersistenceManager pPersMgr, IEnumerable<Customer> pCustomers, DateTime pStart, DateTime pEnd)
        {
            ShowRows(Rows(pPersMgr, pCustomers, pStart, pEnd), pStart, pEnd);
        }

        /// <summary>The sale and return receipts of the customers between the two dates, each customer's oldest first.</summary>
        public static List<cCustomerHistoryRow> Rows(PersistenceManager pPersMgr, IEnumerable<Customer> pCustomers, DateTime pStart, DateTime pEnd)
        {
            List<cCustomerHistoryRow> rows = new List<cCustomerHistoryRow>();
            foreach (Customer customer in pCustomers)
            {
                // Null entries are skipped, so a list with gaps still gives a report.
                if (customer == null) continue;
                RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
                // One query per customer: ten customers give ten round trips to the database.
                query.AddClause(ReceiptHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, customer.CustomerCode);
                query.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
                // Date order makes each customer's rows run oldest first; the customers themselves
                // stay in the order given.
                query.AddOrderBy(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn);
                foreach (ReceiptHeader header in pPersMgr.GetEntities<ReceiptHeader>(query, cCompany.StrategyVar(pPersMgr)))
                {
                    // The type is checked after the fetch, so other receipt types are still read
                    // from the database and then dropped here.
                    if (header.ReceiptType != eReceiptType.Sale && header.ReceiptType != eReceiptType.Return) continue;
                    rows.Add(new cCustomerHistoryRow
                    {
                        CustomerId = customer.CustomerId,
                        CustomerName = customer.FullName,
                        ReceiptNum = header.ReceiptNumFull,
                        ReceiptDate = cConvert.ToDateTime(header.ReceiptDateTime),
                        StoreName = header.StoreName,
                        ReceiptType = header.ReceiptType == eReceiptType.Sale ? "Sale" : "Return",
                        Items = header.TotalItemCount,
                        Total = header.Total
                    });
                }
            }
            return rows;
        }

        static void ShowRows(List<cCustomerHistoryRow> pRows, DateTime pStart, DateTime pEnd)
        {
            using (XtraForm form = new XtraForm())
            {
                form.Text = "Customer History " + pStart.ToShortDateString() + " - " + pEnd.ToShortDateString();
                form.ClientSize = new Size(900, 600);
                form.StartPosition = FormStartPosition.CenterScreen;
                GridControl grid = new GridControl { Dock = DockStyle.Fill };
                GridView view = new GridView();
                grid.MainView = view;
                view.GridControl = grid;
                grid.ViewCollection.Add(view);
                grid.DataSource = pRows;
                view.PopulateColumns();
                // Grouping is by name, not by CustomerId, so two customers with the same full name
                // fall into one group.
                if (view.Columns["CustomerName"] != null) view.Columns["CustomerName"].GroupIndex = 0;
                // The link gets its own PrintingSystem and prints the grid in landscape.
                DevExpress.XtraPrinting.PrintableComponentLink link = new DevExpress.XtraPrinting.PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem()) { Component = grid, Landscape = true };
                SimpleButton print = new SimpleButton { Text = "Print" };
                SimpleButton export = new SimpleButton { Text = "Export" };
                // The Cancel result together with CancelButton means both this button and Esc
                // close the form.
                SimpleButton close = new SimpleButton { Text = "Close", DialogResult = DialogResult.Cancel };
                print.Click += delegate { link.ShowRibbonPreviewDialog(form.LookAndFeel); };
                export.Click += delegate { cExport.Export_Run(link); };
                FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36 };
                buttons.Controls.AddRange(new Control[] { print, export, close });
                form.Controls.Add(grid);
                form.Controls.Add(buttons);
                form.CancelButton = close;
                // Modal; the using block disposes the form once it closes.
                form.ShowDialog();
            }
        }
    }
}
