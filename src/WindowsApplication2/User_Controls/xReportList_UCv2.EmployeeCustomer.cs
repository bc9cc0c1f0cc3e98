using System.Collections.Generic;
using DevExpress.XtraEditors;
using WindowsApplication2.Helper_Classes.Reporting;
using WindowsApplication2.Reports;
using WindowsApplication2.Settings;

namespace WindowsApplication2.User_Controls
{
    /// <summary>The report list's employee tab's commission and spiff reports and the customer tab's marketing and AR payment reports.</summary>
    public partial class xReportList_UCv2
    {
        /// <summary>Commissions: each employee's sales, commission and spiff by day over the filter's dates, stores and employees.</summary>
        private void tileCommissions_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!xFilterForm7.ShowForm(mPersMgr)) return;
            List<cCommissionData> rows = cCommissionData.BuildList(mPersMgr, FilterStart, FilterEnd, FilterStores, CompanySettings.Default.mEmployeeFilter, false);
            if (!HasRows(rows)) return;
            xrCommissions report = new xrCommissions(false);
            report.SetupDataBindings(rows, FilterStart, FilterEnd);
            report.ShowPreviewDialog();
        }

        /// <summary>Commission detail: the same by receipt.</summary>
        private void tileCommissionDetail_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!xFilterForm7.ShowForm(mPersMgr)) return;
            List<cCommissionData> rows = cCommissionData.BuildList(mPersMgr, FilterStart, FilterEnd, FilterStores, CompanySettings.Default.mEmployeeFilter, true);
            if (!HasRows(rows)) return;
            xrCommissions report = new xrCommissions(true);
            report.SetupDataBindings(rows, FilterStart, FilterEnd);
            report.ShowPreviewDialog();
        }

        /// <summary>Spiff report: the items with an employee spiff that the filter's employees sold over its dates at its stores.</summary>
        private void tileSpiffReport_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!xFilterForm7.ShowForm(mPersMgr)) return;
            List<cSpiffData> rows = cSpiffData.BuildList(mPersMgr, FilterStart, FilterEnd, FilterStores, CompanySettings.Default.mEmployeeFilter);
            if (!HasRows(rows)) return;
            xrSpiffReport report = new xrSpiffReport();
            report.SetupDataBindings(rows, FilterStart, FilterEnd);
            report.ShowPreviewDialog();
        }

        /// <summary>Marketing by sales history: the customers who bought or returned over the filter's dates at its stores.</summary>
        private void tileMarkSalesHist_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!xFilterForm6.ShowForm(mPersMgr)) return;
            List<cMarketingCustomerData> rows = cMarketingCustomerData.BuildList(mPersMgr, FilterStart, FilterEnd, FilterStores);
            if (!HasRows(rows)) return;
            xrMarketingCustomers report = new xrMarketingCustomers(e.Item.Text);
            report.SetupDataBindings(rows, FilterStart, FilterEnd);
            report.ShowPreviewDialog();
        }

        /// <summary>Marketing by department, category and vendor: the customers who bought the filter's departments, categories or vendors.</summary>
        private void tileMarkDept_ItemClick(object sender, TileItemEventArgs e)
        {
            cFilters filter = Filter_Forms.xFilterDateDeptCatgVendMulti.ShowForm();
            if (filter.Result != ResultEnum.toReport) return;
            List<cMarketingCustomerData> rows = cMarketingCustomerData.BuildList(mPersMgr, filter);
            if (!HasRows(rows)) return;
            xrMarketingCustomers report = new xrMarketingCustomers(e.Item.Text);
            report.SetupDataBindings(rows, filter.StartDate, filter.getEndDate);
            report.ShowPreviewDialog();
        }

        /// <summary>AR payment detail: the payments on the chosen customers' accounts over the filter's dates.</summary>
        private void tileArInvoiceDetail_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!Filter_Forms.xFilterCustDate.ShowForm(mPersMgr)) return;
            List<cArPaymentDetail> rows = cArPaymentDetail.BuildList(mPersMgr, FilterStart, FilterEnd, FilterSettings.Default.CustomerList);
            if (!HasRows(rows)) return;
            xrArPaymentDetail report = new xrArPaymentDetail();
            report.SetupDataBindings(rows, FilterStart, FilterEnd);
            report.ShowPreviewDialog();
        }
    }
}
