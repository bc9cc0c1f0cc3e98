using System.Collections.Generic;
using DevExpress.XtraEditors;
using WindowsApplication2.Helper_Classes.Reporting;
using WindowsApplication2.Reports;

namespace WindowsApplication2.User_Controls
{
    /// <summary>The report list's sales tab's profit margin, weekly, location revenue, cash drawer count and sales by style reports.</summary>
    public partial class xReportList_UCv2
    {
        /// <summary>Sales profit margin: each item's units, cost, price and margin at each store over the filter's dates.</summary>
        private void tileSalesProfitMargin_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!xFilterForm6.ShowForm(mPersMgr)) return;
            List<cSalesProfitMarginData> rows = cSalesProfitMarginData.BuildList(mPersMgr, FilterStart, FilterEnd, FilterStores);
            if (!HasRows(rows)) return;
            xrSalesProfitMargin report = new xrSalesProfitMargin();
            report.SetupDataBindings(rows, FilterStart, FilterEnd);
            report.ShowPreviewDialog();
        }

        /// <summary>Weekly sales: each store's days over the filter's dates, payments by tender, beside the same days last year.</summary>
        private void tileWeeklySalesReport_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!xFilterForm6.ShowForm(mPersMgr)) return;
            List<cWeeklySalesData> rows = cWeeklySalesData.BuildList(mPersMgr, FilterStart, FilterEnd, FilterStores);
            if (!HasRows(rows)) return;
            xrWeeklySales report = new xrWeeklySales();
            report.SetupDataBindings(rows, FilterStart, FilterEnd);
            report.ShowPreviewDialog();
        }

        /// <summary>Location revenue summary: each store location's sales, tax, cost and tenders over the filter's dates.</summary>
        private void tileLocationRevenue_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!xFilterForm6.ShowForm(mPersMgr)) return;
            List<cLocationRevenueData> rows = cLocationRevenueData.BuildList(mPersMgr, FilterStart, FilterEnd, FilterStores);
            if (!HasRows(rows)) return;
            xrLocationRevenue report = new xrLocationRevenue();
            report.SetupDataBindings(rows, FilterStart, FilterEnd);
            report.ShowPreviewDialog();
        }

        /// <summary>Cash drawer count: the bills and coins counted at the Z-outs taken over the filter's dates.</summary>
        private void tileCashDrawerCount_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!xFilterForm6.ShowForm(mPersMgr)) return;
            List<cCashDrawerCountData> rows = cCashDrawerCountData.BuildList(mPersMgr, FilterStart, FilterEnd, FilterStores);
            if (!HasRows(rows)) return;
            xrCashDrawerCount report = new xrCashDrawerCount();
            report.SetupDataBindings(rows, FilterStart, FilterEnd);
            report.ShowPreviewDialog();
        }

        /// <summary>Sales summary by style: each style's sales, profit, stock and sell-through over the filter's dates.</summary>
        private void tileSalesSumStyle_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!xFilterForm6.ShowForm(mPersMgr)) return;
            List<cSalesSummaryByStyleData> rows = cSalesSummaryByStyleData.BuildList(mPersMgr, FilterStart, FilterEnd, FilterStores);
            if (!HasRows(rows)) return;
            xrSalesSummaryByStyle report = new xrSalesSummaryByStyle();
            report.SetupDataBindings(rows, FilterStart, FilterEnd);
            report.ShowPreviewDialog();
        }
    }
}
