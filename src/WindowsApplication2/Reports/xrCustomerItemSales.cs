/*
 * Builds the customer item sales report, which is laid out in landscape. The constructor sets the
 * fixed header text. SetupDataBinding must then be called with the rows before any print or
 * preview method. It groups rows by customer, sorts each group's items by Sku and binds every
 * label. The footer labels carry group-running summaries, so they total each customer's quantity,
 * cost and price.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    public partial class xrCustomerItemSales : DevExpress.XtraReports.UI.XtraReport
    {
        public xrCustomerItemSales()
        {
            InitializeComponent();
            DisplayName = "Customer Item Sales";
            // The company name is read once, at construction, so later changes to
            // cCompany.CompanyName do not appear on an existing report instance.
            xlCompanyName.Text = cCompany.CompanyName;
        }

        public void SetupDataBinding(List<cCustomerItemSalesData> pReportData)
        {
            DataSource = pReportData;

            // The date range comes from the saved settings, not from the rows, so it can differ
            // from the data actually passed in.
            xlTimeSpan.Text = CompanySettings.Default.mDateFilter1start.ToShortDateString() + " to " + CompanySettings.Default.mDateFilter1end.ToShortDateString();

            //header
            GroupField gf1 = new GroupField();
            // Each call adds another group field, so calling this method twice on one instance
            // nests a second grouping.
            gf1.FieldName = "CustomerCode";
            GroupHeader1.GroupFields.Add(gf1);
            xlCustomerId.DataBindings.Add("Text", DataSource, "CustomerId");
            xlFullName.DataBindings.Add("Text", DataSource, "FullName");
            xlCustCompany.DataBindings.Add("Text", DataSource, "CustCompany");
            // These three labels show Phone, Mobile and Email, matching the page header's Phone,
            // Cell and Email columns at the same x positions.
            xlAddress1.DataBindings.Add("Text", DataSource, "Phone");
            xlAddress2.DataBindings.Add("Text", DataSource, "Mobile");
            xlCityStateZip.DataBindings.Add("Text", DataSource, "Email");

            //detail
            GroupField gf2 = new GroupField();
            gf2.FieldName = "Sku";
            Detail.SortFields.Add(gf2);
            xlSku.DataBindings.Add("Text", DataSource, "Sku");
            xlDescription.DataBindings.Add("Text", DataSource, "Description");
            xlDescription2.DataBindings.Add("Text", DataSource, "Description2");
            xlSize.DataBindings.Add("Text", DataSource, "Size");
            xlAttribute.DataBindings.Add("Text", DataSource, "Attribute");
            xlAttribute2.DataBindings.Add("Text", DataSource, "Attribute2");
            xlQtySold.DataBindings.Add("Text", DataSource, "QtySold");
            xlExtCost.DataBindings.Add("Text", DataSource, "ExtCost");
            xlExtPrice.DataBindings.Add("Text", DataSource, "ExtPrice");

            //group footer
            xlQtySoldGF1.DataBindings.Add("Text", DataSource, "QtySold");
            xlExtCostGF1.DataBindings.Add("Text", DataSource, "ExtCost");
            xlExtPriceGF1.DataBindings.Add("Text", DataSource, "ExtPrice");
        }

        /// <summary>
        /// Each print or preview call wraps this report in a fresh tool from
        /// cReportPrintTool.CreateNew.
        /// </summary>
        public void Print() { ReportPrintTool reportPrintTool1 = cReportPrintTool.CreateNew(this); reportPrintTool1.Print(); }
        public void Print(String printerName) { ReportPrintTool reportPrintTool1 = cReportPrintTool.CreateNew(this); reportPrintTool1.Print(printerName); }
        public void PrintDialog() { ReportPrintTool reportPrintTool1 = cReportPrintTool.CreateNew(this); reportPrintTool1.PrintDialog(); }
        public void ShowPreview() { ReportPrintTool reportPrintTool1 = cReportPrintTool.CreateNew(this); reportPrintTool1.ShowRibbonPreview(); }
        public void ShowPreviewDialog() { ReportPrintTool reportPrintTool1 = cReportPrintTool.CreateNew(this); reportPrintTool1.ShowRibbonPreviewDialog(); }
    }
}
