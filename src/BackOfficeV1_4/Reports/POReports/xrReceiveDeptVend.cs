/*
 * Builds a receiving report over a list of receiving detail rows, with a page header (title,
 * company, time stamp, date range) and one group band. The caller constructs the report, then
 * calls one of the two SetData methods before rendering. Each method binds the list, picks the
 * grouping field and hides the detail band, so each group prints only its footer line with
 * group-running quantity and cost totals. The report footer repeats the same bindings with
 * report-running summaries for grand totals.
 */
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Properties;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;

namespace BackOfficeV1_4.Reports.POReports
{
    public partial class xrReceiveDeptVend : DevExpress.XtraReports.UI.XtraReport
    {
        public xrReceiveDeptVend() 
        {
            InitializeComponent();
            xCompanyName.Text = cCompany.CompanyName;
            // The time stamp records when the report object was built, not when it is printed.
            xTimeStamp.Text = DateTime.Now.ToString();
        }
        public void SetDataDepartment(List<cReceivingDetailData> ReportData, String Title, cDateRange dataFilters, bool Detail)
        {
            DataSource = ReportData;
            xReportTitle.Text = Title;
            xStartDate.Text = dataFilters.StartDate.ToShortDateString();
            xEndDate.Text = dataFilters.EndDate.ToShortDateString();

            // Grouping on DepartmentName makes each footer line one department, so the vendor-name
            // column is rebound to DepartmentName and its heading becomes "Department".
            GroupField grField = new GroupField();
            grField.FieldName = "DepartmentName";
            GroupHeader1.GroupFields.Add(grField);
            xlGroupField1.Visible = false;
            xlGroupField2.Text = "Department";
            xVendorAbvName.DataBindings.Add("Text", DataSource, "VendorAbvName");
            xVendorAbvName.Visible = false;

            ///Hide Detail
            xVendorAbvName.Visible = false;
            xItemNum.Visible = false;
            this.Detail.Visible = false;

            xlVendorName.DataBindings.Add("Text", DataSource, "DepartmentName");
            xTotalQty.DataBindings.Add("Text", DataSource, "Quantity");
            xTotalCost.DataBindings.Add("Text", DataSource, "ExtCost", "{0:0.00}");

            // Same fields as the group footer, but these labels' summaries run over the whole
            // report; for example, departments totalling 10.00 and 5.50 print 15.50 here.
            xTotalQtyRF.DataBindings.Add("Text", DataSource, "Quantity");
            xTotalCostRF.DataBindings.Add("Text", DataSource, "ExtCost", "{0:0.00}");
        }
        public void SetDataVendor(List<cReceivingDetailData> ReportData, String Title, cDateRange dataFilters, bool Detail)
        {
            DataSource = ReportData;
            xReportTitle.Text = Title;
            xStartDate.Text = dataFilters.StartDate.ToShortDateString();
            xEndDate.Text = dataFilters.EndDate.ToShortDateString();

            // Groups by VendorName; unlike the department layout, the abbreviated-name column
            // stays visible beside the full name.
            GroupField grField = new GroupField();
            grField.FieldName = "VendorName";
            GroupHeader1.GroupFields.Add(grField);


            ///Hide Detail
            this.Detail.Visible = false;

            xVendorAbvName.DataBindings.Add("Text", DataSource, "VendorAbvName");
            xlVendorName.DataBindings.Add("Text", DataSource, "VendorName");
            xTotalQty.DataBindings.Add("Text", DataSource, "Quantity");
            xTotalCost.DataBindings.Add("Text", DataSource, "ExtCost", "{0:0.00}");

            xTotalQtyRF.DataBindings.Add("Text", DataSource, "Quantity");
            xTotalCostRF.DataBindings.Add("Text", DataSource, "ExtCost", "{0:0.00}");
        }
    }
}
