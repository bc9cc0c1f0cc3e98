/*
 * Builds and previews a landscape suggested-order report from a list of cSuggestedOrderData rows.
 * PrintReport creates the report, has SetupDatabindings configure it, then opens the preview.
 * SetupDatabindings sets the title and company name, hides the sales columns when the filter
 * excludes them, assigns the list as the data source and binds every label to a field name. The
 * filter picks two nested groups: the store and one of department, category or vendor, with either
 * one outermost. Footer labels carry designer-defined summaries that run per group or over the
 * whole report, so each quantity column gets an inner-group total, an outer-group total and a
 * grand total.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using RTModels;

namespace BackOfficeV1_4.Reports.InvReports
{
    public partial class xrSuggestedOrder : DevExpress.XtraReports.UI.XtraReport
    {
        public xrSuggestedOrder()
        {
            // Creates the bands, labels and summaries, which SetupDatabindings expects to exist.
            InitializeComponent();
        }

        /// <summary>
        /// The caller supplies the rows, an optional title, and the filter that decides the
        /// grouping and whether the sales columns show.
        /// </summary>
        public static void PrintReport(List<cSuggestedOrderData> pInvQty, string pTitle, BackOfficeV1_4.Filters.cSuggestedOrderFilter dataFilters)
        {
            xrSuggestedOrder wSuggestedOrderReport = new xrSuggestedOrder();
            // Configures this fresh instance once; each further SetupDatabindings call would add
            // another group field to each header and another binding to each label.
            wSuggestedOrderReport.SetupDatabindings(pInvQty, pTitle, dataFilters);
            // Rendering starts here, after every binding is in place.
            wSuggestedOrderReport.ShowRibbonPreviewDialog();
        }

        /// <summary>
        /// Must run before rendering, because the designer leaves every group field and data
        /// binding empty.
        /// </summary>
        public void SetupDatabindings(List<cSuggestedOrderData> pInvQty, string pTitle, BackOfficeV1_4.Filters.cSuggestedOrderFilter dataFilters)
        {
            // An empty title keeps the designer's heading text.
            if (pTitle != "")
                mReportTitleLabel.Text = pTitle;

            // Hides the MTD, YTD and Past12 columns in the detail band, both group footers and the
            // report footer, along with their header captions; the fields are still bound below,
            // and only the labels are hidden.
            if (!dataFilters.includeSales)
            {
                xrLabel13.Visible = false;
                xrLabel16.Visible = false;
                xrLabel17.Visible = false;
                xrLabel18.Visible = false;

                xlMTD.Visible = false;
                xlMTDSum.Visible = false;
                xlMTDGroup.Visible = false;
                xlMTDTotal.Visible = false;
                xlYTD.Visible = false;
                xlYTDSum.Visible = false;
                xlYTDGroup.Visible = false;
                xlYTDTotal.Visible = false;
                xlPast12.Visible = false;
                xlPast12Sum.Visible = false;
                xlPast12Group.Visible = false;
                xlPast12Total.Visible = false;
            }

            xCompanyNameLabel.Text = cCompany.CompanyName;

            // The bindings below pass this.DataSource, so it has to be assigned before any of
            // them.
            this.DataSource = pInvQty;

            DevExpress.XtraReports.UI.GroupField wGroup1 = new DevExpress.XtraReports.UI.GroupField();
            // GroupHeader2 has Level 1 and GroupHeader1 the default level, so wGroup2 defines the
            // outer group and wGroup1 the inner one.
            this.GroupHeader1.GroupFields.Add(wGroup1);
            DevExpress.XtraReports.UI.GroupField wGroup2 = new DevExpress.XtraReports.UI.GroupField();
            this.GroupHeader2.GroupFields.Add(wGroup2);

            // Group by Store first
            if (dataFilters.GroupStoreFirst)
            {
                // Group by Department, Category or Vendor
                if (dataFilters.FilterByType == Filters.cFilterByType.Department)
                {
                    // Store-first case: for Department, rows are grouped by StoreName and then by
                    // Department within each store.
                    wGroup1.FieldName = "Department";
                    this.xGroupHead1.DataBindings.Add("Text", this.DataSource, "Department");
                }
                else if (dataFilters.FilterByType == Filters.cFilterByType.Category)
                {
                    wGroup1.FieldName = "Category";
                    this.xGroupHead1.DataBindings.Add("Text", this.DataSource, "Category");
                }
                else
                {
                    // Any FilterByType other than Department or Category falls through to vendor
                    // grouping.
                    wGroup1.FieldName = "VendorName";
                    this.xGroupHead1.DataBindings.Add("Text", this.DataSource, "VendorName");
                }

                wGroup2.FieldName = "StoreName";
                this.xGroupHead2.DataBindings.Add("Text", this.DataSource, "StoreName");
                // Only the outer group gets a caption in its footer; GroupFooter1 shows totals
                // with no name beside them.
                this.xGroupFooter2.DataBindings.Add("Text", this.DataSource, "StoreName");
            }
            // Group by Department, Category or Vendor first
            else
            {
                // Here the store becomes the inner group under each department, category or
                // vendor.
                wGroup1.FieldName = "StoreName";
                this.xGroupHead1.DataBindings.Add("Text", this.DataSource, "StoreName");

                if (dataFilters.FilterByType == Filters.cFilterByType.Department)
                {
                    wGroup2.FieldName = "Department";
                    this.xGroupHead2.DataBindings.Add("Text", this.DataSource, "Department");
                    this.xGroupFooter2.DataBindings.Add("Text", this.DataSource, "Department");
                }
                else if (dataFilters.FilterByType == Filters.cFilterByType.Category)
                {
                    wGroup2.FieldName = "Category";
                    this.xGroupHead2.DataBindings.Add("Text", this.DataSource, "Category");
                    this.xGroupFooter2.DataBindings.Add("Text", this.DataSource, "Category");
                }
                else
                {
                    wGroup2.FieldName = "VendorName";
                    this.xGroupHead2.DataBindings.Add("Text", this.DataSource, "VendorName");
                    this.xGroupFooter2.DataBindings.Add("Text", this.DataSource, "VendorName");
                }
            }

            // The sort is on the detail band, so items are ordered by Sku within each innermost
            // group, not across the whole report.
            DevExpress.XtraReports.UI.GroupField wSort = new DevExpress.XtraReports.UI.GroupField();
            wSort.FieldName = "Sku";
            wSort.SortOrder = DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending;
            Detail.SortFields.Add(wSort);

            this.xItemNo.DataBindings.Add("Text", this.DataSource, "Sku");
            this.xItemDesc.DataBindings.Add("Text", this.DataSource, "Description");
            this.xlOnHand.DataBindings.Add("Text", this.DataSource, "OnHandQty");
            this.xlOnOrder.DataBindings.Add("Text", this.DataSource, "OnOrderQty");
            this.xlMfgPartNum.DataBindings.Add("Text", this.DataSource, "MfgPartNum");
            this.xlMin.DataBindings.Add("Text", this.DataSource, "Min");
            this.xlMax.DataBindings.Add("Text", this.DataSource, "Max");
            this.xlMTD.DataBindings.Add("Text", this.DataSource, "MTD");
            this.xlYTD.DataBindings.Add("Text", this.DataSource, "YTD");
            this.xlPast12.DataBindings.Add("Text", this.DataSource, "Past12");
            // The two Suggested Order columns read MinSum and MaxSum, while the Inventory Min and
            // Max columns read Min and Max.
            this.xlSurplusMin.DataBindings.Add("Text", this.DataSource, "MinSum");
            this.xlSurplusMax.DataBindings.Add("Text", this.DataSource, "MaxSum");

            // GroupFooter1 labels, whose summaries restart with each inner group.
            this.xlOnHandSum.DataBindings.Add("Text", this.DataSource, "OnHandQty");
            this.xlOnOrderSum.DataBindings.Add("Text", this.DataSource, "OnOrderQty");
            this.xlMinSum.DataBindings.Add("Text", this.DataSource, "Min");
            this.xlMaxSum.DataBindings.Add("Text", this.DataSource, "Max");
            this.xlMTDSum.DataBindings.Add("Text", this.DataSource, "MTD");
            this.xlYTDSum.DataBindings.Add("Text", this.DataSource, "YTD");
            this.xlPast12Sum.DataBindings.Add("Text", this.DataSource, "Past12");
            this.xlSurplusMinSum.DataBindings.Add("Text", this.DataSource, "MinSum");
            this.xlSurplusMaxSum.DataBindings.Add("Text", this.DataSource, "MaxSum");

            // GroupFooter2 labels, whose summaries restart with each outer group.
            this.xlOnHandGroup.DataBindings.Add("Text", this.DataSource, "OnHandQty");
            this.xlOnOrderGroup.DataBindings.Add("Text", this.DataSource, "OnOrderQty");
            this.xlMinGroup.DataBindings.Add("Text", this.DataSource, "Min");
            this.xlMaxGroup.DataBindings.Add("Text", this.DataSource, "Max");
            this.xlMTDGroup.DataBindings.Add("Text", this.DataSource, "MTD");
            this.xlYTDGroup.DataBindings.Add("Text", this.DataSource, "YTD");
            this.xlPast12Group.DataBindings.Add("Text", this.DataSource, "Past12");
            this.xlSurplusMinGroup.DataBindings.Add("Text", this.DataSource, "MinSum");
            this.xlSurplusMaxGroup.DataBindings.Add("Text", this.DataSource, "MaxSum");

            // Report footer labels, whose summaries run over all rows to give the grand-total
            // line.
            this.xlOnHandTotal.DataBindings.Add("Text", this.DataSource, "OnHandQty");
            this.xlOnOrderTotal.DataBindings.Add("Text", this.DataSource, "OnOrderQty");
            this.xlMinTotal.DataBindings.Add("Text", this.DataSource, "Min");
            this.xlMaxTotal.DataBindings.Add("Text", this.DataSource, "Max");
            this.xlMTDTotal.DataBindings.Add("Text", this.DataSource, "MTD");
            this.xlYTDTotal.DataBindings.Add("Text", this.DataSource, "YTD");
            this.xlPast12Total.DataBindings.Add("Text", this.DataSource, "Past12");
            this.xlSurplusMinTotal.DataBindings.Add("Text", this.DataSource, "MinSum");
            this.xlSurplusMaxTotal.DataBindings.Add("Text", this.DataSource, "MaxSum");
        }
    }
}
