using System.Collections.Generic;
using DevExpress.XtraEditors;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Helper_Classes.Reporting;
using WindowsApplication2.Reports;

namespace WindowsApplication2.User_Controls
{
    /// <summary>The report list's inventory tab's transfer, past stock, price change, physical inventory variance, suggested order and barcode reports.</summary>
    public partial class xReportList_UCv2
    {
        /// <summary>Transfer summary: the transfers of the filter's dates that leave or reach the filter's stores, a line each.</summary>
        private void tileTransferSummary_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!xFilterForm6.ShowForm(mPersMgr)) return;
            List<cTransferReportData> rows = cTransferReportData.Summarize(cTransferReportData.BuildList(mPersMgr, FilterStart, FilterEnd, FilterStores));
            if (!HasRows(rows)) return;
            xrTransferSummary report = new xrTransferSummary();
            report.SetupDataBindings(rows, FilterStart, FilterEnd);
            report.ShowPreviewDialog();
        }

        /// <summary>Transfer detail: the items of those transfers under each transfer.</summary>
        private void tileTransferDetail_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!xFilterForm6.ShowForm(mPersMgr)) return;
            List<cTransferReportData> rows = cTransferReportData.BuildList(mPersMgr, FilterStart, FilterEnd, FilterStores);
            if (!HasRows(rows)) return;
            xrTransferDetail report = new xrTransferDetail();
            report.SetupDataBindings(rows, FilterStart, FilterEnd);
            report.ShowPreviewDialog();
        }

        /// <summary>Past stock levels: the filter's stores' stock on the first of the month of the filter's start date.</summary>
        private void tilePastStock_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!xFilterForm6.ShowForm(mPersMgr)) return;
            List<cPastStockData> rows = cPastStockData.BuildList(mPersMgr, FilterStart, FilterStores);
            if (!HasRows(rows)) return;
            xrPastStock report = new xrPastStock();
            report.SetupDataBindings(rows, cPastStockData.StockDate(FilterStart));
            report.ShowPreviewDialog();
        }

        /// <summary>Price change history: the price changes of the filter's dates, for its departments, categories and vendors.</summary>
        private void tilePriceChangeHistory_ItemClick(object sender, TileItemEventArgs e)
        {
            cFilters filter = Filter_Forms.xFilterDateDeptCatgVendMulti.ShowForm();
            if (filter.Result != ResultEnum.toReport) return;
            List<cPriceChangeHistoryData> rows = cPriceChangeHistoryData.BuildList(mPersMgr, filter.StartDate, filter.getEndDate, new cInvItemFilter(filter));
            if (!HasRows(rows)) return;
            xrPriceChangeHistory report = new xrPriceChangeHistory();
            report.SetupDataBindings(rows, filter.StartDate, filter.EndDate);
            report.ShowPreviewDialog();
        }

        /// <summary>PI variance: the physical count differences of the filter's dates and stores, for its departments, categories and vendors.</summary>
        private void tilePiVariance_ItemClick(object sender, TileItemEventArgs e)
        {
            cFilters filter = Filter_Forms.xFilterDateDeptCatgVendMulti.ShowForm();
            if (filter.Result != ResultEnum.toReport) return;
            List<cPIVarianceData> rows = cPIVarianceData.BuildList(mPersMgr, filter.StartDate, filter.getEndDate, filter.InvGroupIds, new cInvItemFilter(filter));
            if (!HasRows(rows)) return;
            xrPIVariance report = new xrPIVariance();
            report.SetupDataBindings(rows, filter.StartDate, filter.EndDate);
            report.ShowPreviewDialog();
        }

        /// <summary>Suggested order: the filter's stores' items under their minimum, for its departments, categories and vendors, with their sales up to its end date.</summary>
        private void tileSuggestedOrder_ItemClick(object sender, TileItemEventArgs e)
        {
            cFilters filter = Filter_Forms.xFilterDateDeptCatgVendMulti.ShowForm();
            if (filter.Result != ResultEnum.toReport) return;
            List<cSuggestedOrderData> rows = cSuggestedOrderData.BuildList(mPersMgr, filter.EndDate, filter.InvGroupIds, new cInvItemFilter(filter), filter.GroupStoreFirst);
            if (!HasRows(rows)) return;
            xrSuggestedOrder report = new xrSuggestedOrder();
            report.SetupDataBindings(rows);
            report.ShowPreviewDialog();
        }

        /// <summary>Barcode list: the store program's full barcode list (the chosen vendors' barcodes longer than the length given).</summary>
        private void tileBarcodeList_ItemClick(object sender, TileItemEventArgs e) { cBarcode.FullBarcodeList(mPersMgr); }
    }
}
