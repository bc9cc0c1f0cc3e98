/*
 * Builds a landscape sales-summary report that shows tender totals by store and by day, using
 * DevExpress XtraReports. A caller constructs it, hands it a list of row objects and a date range
 * through SetDataSourceAndBindings, and then prints or previews it. Rows are grouped by store
 * number (outer group) and then by calendar day (inner group). The detail band stays hidden, so
 * each day prints as one line of per-group summaries, each store ends with its own totals, and the
 * report footer carries grand totals. The custom-tender column appears only when a setting turns
 * it on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// Report whose layout is built in InitializeComponent and whose data, grouping and bindings
    /// are attached afterwards by SetDataSourceAndBindings.
    /// </summary>
    public class XtraXReport : DevExpress.XtraReports.UI.XtraReport
    {
        // Declare Designer defined controls
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xTimeStamp;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xEndDate;
        private DevExpress.XtraReports.UI.XRLabel xStartDate;
        private DevExpress.XtraReports.UI.XRLabel mReportTitle;
        private XRLabel xCredit;
        private XRLabel xCash;
        private XRLabel xDate;
        private GroupHeaderBand GroupHeader1;
        /// <summary>
        /// Placed in the store group header and bound to StoreNum, so it names the store at the top
        /// of each store section.
        /// </summary>
        private XRLabel xInvName;
        private GroupFooterBand GroupFooter1;
        private XRLabel xRefund;
        private XRLabel xGiftCard;
        private XRLabel xCheck;
        private GroupHeaderBand GroupHeader2;
        private XRLine xrLine1;
        private XRLabel xGross;
        private XRLabel xTax;
        private XRLabel xNet;
        private GroupFooterBand GroupFooter2;
        private XRLabel xGrossSum;
        private XRLabel xTaxSum;
        private XRLabel xNetSum;
        private XRLabel xRefundSum;
        private XRLabel xGiftCardSum;
        private XRLabel xCheckSum;
        private XRLabel xCreditSum;
        private XRLabel xCashSum;
        private XRLabel xrLabel9;
        private XRLabel xrLabel8;
        private XRLabel xrLabel7;
        private XRLabel xrLabel6;
        private XRLabel xrLabel5;
        private XRLabel xrLabel4;
        private XRLabel xrLabel3;
        private XRLabel xrLabel2;
        private XRLabel xrLabel1;
        private XRLabel xCompanyName;
        private XRLabel xStoreCredit;
        private XRLabel xrLabel10;
        private XRLabel xStoreCreditSum;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private ReportFooterBand ReportFooter;
        private XRLabel xTaxRF;
        private XRLabel xNetRF;
        private XRLabel xStoreCreditRF;
        private XRLabel xGrossRF;
        private XRLabel xRefundRF;
        private XRLabel xCreditRF;
        private XRLabel xCashRF;
        private XRLabel xGiftCardRF;
        private XRLabel xCheckRF;
        private XRLine xrLine2;
        private XRLabel xrLabel11;
        private XRLabel xARCharge;
        private XRLabel xrLabel12;
        private XRLabel xARChargeSum;
        private XRLabel xARChargeRF;
        private XRLabel xCustomTender;
        private XRLabel xCustomTenderGF2;
        private XRLabel xCustomTenderRF;
        private XRLabel xCustomTenderGH2;
        /// <summary>
        /// Per-row labels in the Detail band; they are bound like the footer labels, but the band
        /// is hidden, so they do not print.
        /// </summary>
        private XRLabel xDateD;
        private XRLabel xCashD;
        private XRLabel xCreditD;
        private XRLabel xCheckD;
        private XRLabel xGiftCardD;
        private XRLabel xRefundD;
        private XRLabel xNetD;
        private XRLabel xTaxD;
        private XRLabel xGrossD;
        private XRLabel xStoreCreditD;
        private XRLabel xARChargeD;
        private XRLabel xCustomTenderD;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent has to run first, because xCompanyName only exists after it. The
        /// company name is then copied once from cCompany.
        /// </summary>
        public XtraXReport()
        {
            InitializeComponent();
            xCompanyName.Text = cCompany.CompanyName;
        }

        /// <summary>
        /// Must run before any print or preview call, because the report has no data source until
        /// this sets one. Each call adds further group fields and bindings rather than replacing
        /// the existing ones.
        /// </summary>
        public void SetDataSourceAndBindings(ArrayList Test, string Title, DateTime start, DateTime end)
        {
            DataSource = Test;
            mReportTitle.Text = Title;
            xTimeStamp.Text = System.DateTime.Now.ToString();
            var group = new GroupField();
            group.FieldName = "StoreNum";

            var group2 = new GroupField();
            // Grouping on Date.Date drops the time of day, so rows stamped 09:15 and 17:40 on the
            // same day fall into one group.
            group2.FieldName = "Date.Date";
            // Only the store group gets an explicit ascending sort; the date group keeps the
            // default order.
            group.SortOrder = XRColumnSortOrder.Ascending;
            // The custom-tender header, day footer, store total and grand total labels start out
            // hidden in the designer. The detail label is not switched on here because its band
            // never prints.
            if (TestSettings.Default.ShowCustomTenders)
            {
                xCustomTender.Visible = true;
                xCustomTenderGF2.Visible = true;
                xCustomTenderGH2.Visible = true;
                xCustomTenderRF.Visible = true;
            }

            // GroupHeader1 has the default level 0 and GroupHeader2 has level 1, and the higher
            // level is the outer group. The result is store first, then day within each store.
            GroupHeader1.GroupFields.Add(group2);
            GroupHeader2.GroupFields.Add(group);

            // ToShortDateString formats with the current culture, so the header dates follow the
            // machine's locale.
            xStartDate.Text = start.ToShortDateString();
            xEndDate.Text = end.ToShortDateString();

            //Set Bindings for rows
            xInvName.DataBindings.Add("Text", DataSource, "StoreNum");

            // Detail is already hidden in the designer; setting it again keeps it hidden whatever
            // the designer state. Its rows reach the page only through the group summaries.
            Detail.Visible = false;

            xCashD.DataBindings.Add("Text", DataSource, "CashSum", "{0:c}");
            xCreditD.DataBindings.Add("Text", DataSource, "ChargeSum", "{0:c}");
            xCheckD.DataBindings.Add("Text", DataSource, "CheckSum", "{0:c}");
            xGiftCardD.DataBindings.Add("Text", DataSource, "GiftCardSum", "{0:c}");
            xCustomTenderD.DataBindings.Add("Text", DataSource, "CustomTender", "{0:c}");
            xRefundD.DataBindings.Add("Text", DataSource, "RefundSum", "{0:c}");
            xStoreCreditD.DataBindings.Add("Text", DataSource, "StoreCredit", "{0:c}");
            xARChargeD.DataBindings.Add("Text", DataSource, "ArChargeTotal", "{0:c}");
            xDateD.DataBindings.Add("Text", DataSource, "Date", "{0:d}");
            xNetD.DataBindings.Add("Text", DataSource, "Net", "{0:c}");
            xTaxD.DataBindings.Add("Text", DataSource, "TaxSum", "{0:c}");
            xGrossD.DataBindings.Add("Text", DataSource, "TotalSales", "{0:c}");


            //Group level bindings
            xCash.DataBindings.Add("Text", DataSource, "CashSum", "{0:c}");
            // The day-footer labels carry summaries that run per group, so each one totals its
            // field over a single day's rows. For example, two rows with CashSum 10 and 15 print
            // $25.00 on that day's line.
            xCredit.DataBindings.Add("Text", DataSource, "ChargeSum", "{0:c}");
            xCheck.DataBindings.Add("Text", DataSource, "CheckSum", "{0:c}");
            xGiftCard.DataBindings.Add("Text", DataSource, "GiftCardSum", "{0:c}");
            xCustomTender.DataBindings.Add("Text", DataSource, "CustomTender", "{0:c}");
            xRefund.DataBindings.Add("Text", DataSource, "RefundSum", "{0:c}");
            // xRefundSum sits in the store footer, not the day footer, so it totals refunds over a
            // whole store.
            xRefundSum.DataBindings.Add("Text", DataSource, "RefundSum", "{0:c}");
            
            xStoreCredit.DataBindings.Add("Text", DataSource, "StoreCredit", "{0:c}");
            // xStoreCredit gives the day total and xStoreCreditSum gives the store total; both are
            // bound to the same StoreCredit field.
            xStoreCreditSum.DataBindings.Add("Text", DataSource, "StoreCredit", "{0:c}");
            xARCharge.DataBindings.Add("Text", DataSource, "ArChargeTotal", "{0:c}");
            xDate.DataBindings.Add("Text", DataSource, "Date", "{0:d}");
            xNet.DataBindings.Add("Text", DataSource, "Net", "{0:c}");
            xTax.DataBindings.Add("Text", DataSource, "TaxSum", "{0:c}");
            xGross.DataBindings.Add("Text", DataSource, "TotalSales", "{0:c}");

            //Totals bindings
            xNetSum.DataBindings.Add("Text", DataSource, "Net", "{0:c}");
            // These labels sit in GroupFooter2 (level 1), so their group summaries reset at each
            // new store rather than each new day.
            xTaxSum.DataBindings.Add("Text", DataSource, "TaxSum", "{0:c}");
            xGrossSum.DataBindings.Add("Text", DataSource, "TotalSales", "{0:c}");

            xCashSum.DataBindings.Add("Text", DataSource, "CashSum", "{0:c}");
            xCreditSum.DataBindings.Add("Text", DataSource, "ChargeSum", "{0:c}");
            xCheckSum.DataBindings.Add("Text", DataSource, "CheckSum", "{0:c}");
            xGiftCardSum.DataBindings.Add("Text", DataSource, "GiftCardSum", "{0:c}");
            // xCustomTenderGF2 is the store-level custom-tender total, so it shows only when the
            // setting enables it.
            xCustomTenderGF2.DataBindings.Add("Text", DataSource, "CustomTender", "{0:c}");

            xARChargeSum.DataBindings.Add("Text", DataSource, "ArChargeTotal", "{0:c}");

            //report total sums
            xCashRF.DataBindings.Add("Text", DataSource, "CashSum", "{0:c}");
            // The report-footer labels use Report-running summaries, which accumulate across every
            // row in the data source to give grand totals.
            xCreditRF.DataBindings.Add("Text", DataSource, "ChargeSum", "{0:c}");
            xCheckRF.DataBindings.Add("Text", DataSource, "CheckSum", "{0:c}");
            xGiftCardRF.DataBindings.Add("Text", DataSource, "GiftCardSum", "{0:c}");
            xCustomTenderRF.DataBindings.Add("Text", DataSource, "CustomTender", "{0:c}");
            xRefundRF.DataBindings.Add("Text", DataSource, "RefundSum", "{0:c}");
            xStoreCreditRF.DataBindings.Add("Text", DataSource, "StoreCredit", "{0:c}");
            xNetRF.DataBindings.Add("Text", DataSource, "Net", "{0:c}");
            xTaxRF.DataBindings.Add("Text", DataSource, "TaxSum", "{0:c}");
            xGrossRF.DataBindings.Add("Text", DataSource, "TotalSales", "{0:c}");
            xARChargeRF.DataBindings.Add("Text", DataSource, "ArChargeTotal", "{0:c}");
        }

        public void Print()
        {
            // Each print or preview method wraps this report in a new tool from cReportPrintTool,
            // so no tool state carries over between calls.
            ReportPrintTool pt = cReportPrintTool.CreateNew(this);
            pt.Print();
        }

        public void Print(string printerName)
        {
            ReportPrintTool pt = cReportPrintTool.CreateNew(this);
            // printerName is passed straight to the print tool to pick the target printer.
            pt.Print(printerName);
        }

        public void PrintDialog()
        {
            ReportPrintTool pt = cReportPrintTool.CreateNew(this);
            // Opens the print dialog so the user can choose a printer and options before printing.
            pt.PrintDialog();
        }

        public void ShowPreview()
        {
            ReportPrintTool pt = cReportPrintTool.CreateNew(this);
            // Opens the ribbon preview without waiting, whereas ShowPreviewDialog opens it modally
            // and blocks until it closes.
            pt.ShowRibbonPreview();
        }
        public void ShowPreviewDialog()
        {
            ReportPrintTool pt = cReportPrintTool.CreateNew(this);
            pt.ShowRibbonPreviewDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on explicit disposal; the base report then releases its
            // own bands and controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Lays out an 1100 by 850 landscape page with 50-unit margins. There is a 76-wide date
        /// column followed by 84-wide money columns starting at x = 76 (76, 160, 244, and so on up
        /// to 916). Day and store footer labels get Group-running summaries, and report-footer
        /// labels get Report-running ones.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary8 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary9 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary13 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary15 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary19 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary20 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary23 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary24 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary25 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary27 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary29 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary33 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary35 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary36 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary38 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary41 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary42 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary43 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary44 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary45 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary46 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary47 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary48 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary49 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary50 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary51 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary52 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary53 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xTimeStamp = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xEndDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xStartDate = new DevExpress.XtraReports.UI.XRLabel();
            this.mReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xCash = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xInvName = new DevExpress.XtraReports.UI.XRLabel();
            this.xCredit = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xCustomTender = new DevExpress.XtraReports.UI.XRLabel();
            this.xARCharge = new DevExpress.XtraReports.UI.XRLabel();
            this.xStoreCredit = new DevExpress.XtraReports.UI.XRLabel();
            this.xGross = new DevExpress.XtraReports.UI.XRLabel();
            this.xTax = new DevExpress.XtraReports.UI.XRLabel();
            this.xNet = new DevExpress.XtraReports.UI.XRLabel();
            this.xRefund = new DevExpress.XtraReports.UI.XRLabel();
            this.xGiftCard = new DevExpress.XtraReports.UI.XRLabel();
            this.xCheck = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xCustomTenderGH2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xCustomTenderGF2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xARChargeSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xStoreCreditSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xGrossSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xTaxSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xNetSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xRefundSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xGiftCardSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xCheckSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xCreditSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xCashSum = new DevExpress.XtraReports.UI.XRLabel();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xCustomTenderRF = new DevExpress.XtraReports.UI.XRLabel();
            this.xARChargeRF = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xTaxRF = new DevExpress.XtraReports.UI.XRLabel();
            this.xNetRF = new DevExpress.XtraReports.UI.XRLabel();
            this.xStoreCreditRF = new DevExpress.XtraReports.UI.XRLabel();
            this.xGrossRF = new DevExpress.XtraReports.UI.XRLabel();
            this.xRefundRF = new DevExpress.XtraReports.UI.XRLabel();
            this.xCreditRF = new DevExpress.XtraReports.UI.XRLabel();
            this.xCashRF = new DevExpress.XtraReports.UI.XRLabel();
            this.xGiftCardRF = new DevExpress.XtraReports.UI.XRLabel();
            this.xCheckRF = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xDateD = new DevExpress.XtraReports.UI.XRLabel();
            this.xCashD = new DevExpress.XtraReports.UI.XRLabel();
            this.xCreditD = new DevExpress.XtraReports.UI.XRLabel();
            this.xCheckD = new DevExpress.XtraReports.UI.XRLabel();
            this.xGiftCardD = new DevExpress.XtraReports.UI.XRLabel();
            this.xRefundD = new DevExpress.XtraReports.UI.XRLabel();
            this.xNetD = new DevExpress.XtraReports.UI.XRLabel();
            this.xTaxD = new DevExpress.XtraReports.UI.XRLabel();
            this.xGrossD = new DevExpress.XtraReports.UI.XRLabel();
            this.xStoreCreditD = new DevExpress.XtraReports.UI.XRLabel();
            this.xARChargeD = new DevExpress.XtraReports.UI.XRLabel();
            this.xCustomTenderD = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xDateD,
            this.xCashD,
            this.xCreditD,
            this.xCheckD,
            this.xGiftCardD,
            this.xRefundD,
            this.xNetD,
            this.xTaxD,
            this.xGrossD,
            this.xStoreCreditD,
            this.xARChargeD,
            this.xCustomTenderD});
            this.Detail.HeightF = 17F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.Visible = false;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xCompanyName,
            this.xTimeStamp,
            this.xrLabel15,
            this.xEndDate,
            this.xStartDate,
            this.mReportTitle});
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xCompanyName
            // 
            this.xCompanyName.Font = new System.Drawing.Font("Arial", 10F);
            this.xCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 33F);
            this.xCompanyName.Name = "xCompanyName";
            this.xCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCompanyName.SizeF = new System.Drawing.SizeF(900F, 17F);
            this.xCompanyName.StylePriority.UseFont = false;
            this.xCompanyName.StylePriority.UseTextAlignment = false;
            this.xCompanyName.Text = "xCompanyName";
            this.xCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xTimeStamp
            // 
            this.xTimeStamp.Font = new System.Drawing.Font("Times New Roman", 8F);
            this.xTimeStamp.LocationFloat = new DevExpress.Utils.PointFloat(8F, 58F);
            this.xTimeStamp.Name = "xTimeStamp";
            this.xTimeStamp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTimeStamp.SizeF = new System.Drawing.SizeF(150F, 17F);
            this.xTimeStamp.StylePriority.UseFont = false;
            this.xTimeStamp.Text = "xTimeStamp";
            // 
            // xrLabel15
            // 
            this.xrLabel15.Font = new System.Drawing.Font("Arial", 10F);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(442F, 75F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(25F, 17F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.Text = "To";
            // 
            // xEndDate
            // 
            this.xEndDate.Font = new System.Drawing.Font("Arial", 10F);
            this.xEndDate.LocationFloat = new DevExpress.Utils.PointFloat(467F, 75F);
            this.xEndDate.Name = "xEndDate";
            this.xEndDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xEndDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xEndDate.StylePriority.UseFont = false;
            this.xEndDate.Text = "xEndDate";
            // 
            // xStartDate
            // 
            this.xStartDate.Font = new System.Drawing.Font("Arial", 10F);
            this.xStartDate.LocationFloat = new DevExpress.Utils.PointFloat(342F, 75F);
            this.xStartDate.Name = "xStartDate";
            this.xStartDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStartDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xStartDate.StylePriority.UseFont = false;
            this.xStartDate.StylePriority.UseTextAlignment = false;
            this.xStartDate.Text = "xStartDate";
            this.xStartDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mReportTitle
            // 
            this.mReportTitle.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.mReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.mReportTitle.Name = "mReportTitle";
            this.mReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mReportTitle.SizeF = new System.Drawing.SizeF(900F, 33F);
            this.mReportTitle.StylePriority.UseFont = false;
            this.mReportTitle.StylePriority.UseTextAlignment = false;
            this.mReportTitle.Text = "mReportTitle";
            this.mReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 29.99999F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xDate
            // 
            this.xDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xDate.Name = "xDate";
            this.xDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDate.SizeF = new System.Drawing.SizeF(76.00002F, 17F);
            this.xDate.StylePriority.UseFont = false;
            this.xDate.Text = "12/12/2014";
            // 
            // xCash
            // 
            this.xCash.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCash.LocationFloat = new DevExpress.Utils.PointFloat(76.00002F, 0F);
            this.xCash.Name = "xCash";
            this.xCash.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCash.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xCash.StylePriority.UseFont = false;
            this.xCash.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xCash.Summary = xrSummary1;
            this.xCash.Text = "xCash";
            this.xCash.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.HeightF = 0F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xInvName
            // 
            this.xInvName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xInvName.Name = "xInvName";
            this.xInvName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xInvName.SizeF = new System.Drawing.SizeF(492F, 17F);
            this.xInvName.Text = "xInvName";
            // 
            // xCredit
            // 
            this.xCredit.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCredit.LocationFloat = new DevExpress.Utils.PointFloat(160F, 0F);
            this.xCredit.Name = "xCredit";
            this.xCredit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCredit.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xCredit.StylePriority.UseFont = false;
            this.xCredit.StylePriority.UseTextAlignment = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xCredit.Summary = xrSummary2;
            this.xCredit.Text = "xCredit";
            this.xCredit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xCustomTender,
            this.xARCharge,
            this.xStoreCredit,
            this.xGross,
            this.xTax,
            this.xNet,
            this.xRefund,
            this.xGiftCard,
            this.xCheck,
            this.xCredit,
            this.xCash,
            this.xDate});
            this.GroupFooter1.HeightF = 17F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xCustomTender
            // 
            this.xCustomTender.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCustomTender.LocationFloat = new DevExpress.Utils.PointFloat(580.0001F, 0F);
            this.xCustomTender.Name = "xCustomTender";
            this.xCustomTender.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCustomTender.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xCustomTender.StylePriority.UseFont = false;
            this.xCustomTender.StylePriority.UseTextAlignment = false;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xCustomTender.Summary = xrSummary3;
            this.xCustomTender.Text = "xCustomTender";
            this.xCustomTender.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xCustomTender.Visible = false;
            // 
            // xARCharge
            // 
            this.xARCharge.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xARCharge.LocationFloat = new DevExpress.Utils.PointFloat(496F, 0F);
            this.xARCharge.Name = "xARCharge";
            this.xARCharge.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xARCharge.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xARCharge.StylePriority.UseFont = false;
            this.xARCharge.StylePriority.UseTextAlignment = false;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xARCharge.Summary = xrSummary5;
            this.xARCharge.Text = "xARCharge";
            this.xARCharge.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xStoreCredit
            // 
            this.xStoreCredit.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xStoreCredit.LocationFloat = new DevExpress.Utils.PointFloat(412F, 0F);
            this.xStoreCredit.Name = "xStoreCredit";
            this.xStoreCredit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStoreCredit.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xStoreCredit.StylePriority.UseFont = false;
            this.xStoreCredit.StylePriority.UseTextAlignment = false;
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xStoreCredit.Summary = xrSummary7;
            this.xStoreCredit.Text = "xStoreCredit";
            this.xStoreCredit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xGross
            // 
            this.xGross.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xGross.LocationFloat = new DevExpress.Utils.PointFloat(916F, 0F);
            this.xGross.Name = "xGross";
            this.xGross.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xGross.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xGross.StylePriority.UseFont = false;
            this.xGross.StylePriority.UseTextAlignment = false;
            xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xGross.Summary = xrSummary8;
            this.xGross.Text = "xGross";
            this.xGross.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xTax
            // 
            this.xTax.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTax.LocationFloat = new DevExpress.Utils.PointFloat(832.0002F, 0F);
            this.xTax.Name = "xTax";
            this.xTax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTax.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xTax.StylePriority.UseFont = false;
            this.xTax.StylePriority.UseTextAlignment = false;
            xrSummary9.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xTax.Summary = xrSummary9;
            this.xTax.Text = "xTax";
            this.xTax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xNet
            // 
            this.xNet.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xNet.LocationFloat = new DevExpress.Utils.PointFloat(747.9999F, 0F);
            this.xNet.Name = "xNet";
            this.xNet.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xNet.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xNet.StylePriority.UseFont = false;
            this.xNet.StylePriority.UseTextAlignment = false;
            xrSummary13.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xNet.Summary = xrSummary13;
            this.xNet.Text = "xNet";
            this.xNet.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xRefund
            // 
            this.xRefund.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xRefund.LocationFloat = new DevExpress.Utils.PointFloat(664F, 0F);
            this.xRefund.Name = "xRefund";
            this.xRefund.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xRefund.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xRefund.StylePriority.UseFont = false;
            this.xRefund.StylePriority.UseTextAlignment = false;
            xrSummary15.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xRefund.Summary = xrSummary15;
            this.xRefund.Text = "xRefund";
            this.xRefund.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xGiftCard
            // 
            this.xGiftCard.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xGiftCard.LocationFloat = new DevExpress.Utils.PointFloat(328F, 0F);
            this.xGiftCard.Name = "xGiftCard";
            this.xGiftCard.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xGiftCard.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xGiftCard.StylePriority.UseFont = false;
            this.xGiftCard.StylePriority.UseTextAlignment = false;
            xrSummary19.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xGiftCard.Summary = xrSummary19;
            this.xGiftCard.Text = "xGiftCard";
            this.xGiftCard.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCheck
            // 
            this.xCheck.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCheck.LocationFloat = new DevExpress.Utils.PointFloat(244.0001F, 0F);
            this.xCheck.Name = "xCheck";
            this.xCheck.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCheck.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xCheck.StylePriority.UseFont = false;
            this.xCheck.StylePriority.UseTextAlignment = false;
            xrSummary20.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xCheck.Summary = xrSummary20;
            this.xCheck.Text = "xCheck";
            this.xCheck.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xCustomTenderGH2,
            this.xrLabel12,
            this.xrLabel10,
            this.xrLine1,
            this.xrLabel9,
            this.xrLabel8,
            this.xrLabel7,
            this.xrLabel6,
            this.xrLabel5,
            this.xrLabel4,
            this.xrLabel3,
            this.xrLabel2,
            this.xrLabel1,
            this.xInvName});
            this.GroupHeader2.HeightF = 51F;
            this.GroupHeader2.KeepTogether = true;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.RepeatEveryPage = true;
            // 
            // xCustomTenderGH2
            // 
            this.xCustomTenderGH2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCustomTenderGH2.LocationFloat = new DevExpress.Utils.PointFloat(579.9999F, 10.00001F);
            this.xCustomTenderGH2.Multiline = true;
            this.xCustomTenderGH2.Name = "xCustomTenderGH2";
            this.xCustomTenderGH2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCustomTenderGH2.SizeF = new System.Drawing.SizeF(84F, 33F);
            this.xCustomTenderGH2.StylePriority.UseFont = false;
            this.xCustomTenderGH2.StylePriority.UseTextAlignment = false;
            this.xCustomTenderGH2.Text = "Custom Tenders";
            this.xCustomTenderGH2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xCustomTenderGH2.Visible = false;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(496F, 25.99999F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "AR Charge";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(412F, 25.99999F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "Store Credit";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 43F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(1000F, 8F);
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(916.0001F, 26F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Gross";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(832.0002F, 26F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Tax";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(747.9999F, 26F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Net";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(663.9999F, 9.999998F);
            this.xrLabel6.Multiline = true;
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(84F, 33F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Returns/ Exchanges";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(328F, 25.99999F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Gift Cards";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(244F, 25.99999F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Checks";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(160F, 25.99999F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Credit Cards";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(76.00002F, 25.99999F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Cash";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25.99999F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(76.00002F, 17F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Date";
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xCustomTenderGF2,
            this.xARChargeSum,
            this.xStoreCreditSum,
            this.xGrossSum,
            this.xTaxSum,
            this.xNetSum,
            this.xRefundSum,
            this.xGiftCardSum,
            this.xCheckSum,
            this.xCreditSum,
            this.xCashSum});
            this.GroupFooter2.HeightF = 33F;
            this.GroupFooter2.Level = 1;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // xCustomTenderGF2
            // 
            this.xCustomTenderGF2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xCustomTenderGF2.LocationFloat = new DevExpress.Utils.PointFloat(580F, 0F);
            this.xCustomTenderGF2.Name = "xCustomTenderGF2";
            this.xCustomTenderGF2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCustomTenderGF2.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xCustomTenderGF2.StylePriority.UseFont = false;
            this.xCustomTenderGF2.StylePriority.UseTextAlignment = false;
            xrSummary23.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xCustomTenderGF2.Summary = xrSummary23;
            this.xCustomTenderGF2.Text = "12345678.99";
            this.xCustomTenderGF2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xCustomTenderGF2.Visible = false;
            // 
            // xARChargeSum
            // 
            this.xARChargeSum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xARChargeSum.LocationFloat = new DevExpress.Utils.PointFloat(496F, 0F);
            this.xARChargeSum.Name = "xARChargeSum";
            this.xARChargeSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xARChargeSum.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xARChargeSum.StylePriority.UseFont = false;
            this.xARChargeSum.StylePriority.UseTextAlignment = false;
            xrSummary24.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xARChargeSum.Summary = xrSummary24;
            this.xARChargeSum.Text = "12345678.99";
            this.xARChargeSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xStoreCreditSum
            // 
            this.xStoreCreditSum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xStoreCreditSum.LocationFloat = new DevExpress.Utils.PointFloat(412F, 0F);
            this.xStoreCreditSum.Name = "xStoreCreditSum";
            this.xStoreCreditSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStoreCreditSum.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xStoreCreditSum.StylePriority.UseFont = false;
            this.xStoreCreditSum.StylePriority.UseTextAlignment = false;
            xrSummary25.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xStoreCreditSum.Summary = xrSummary25;
            this.xStoreCreditSum.Text = "12345678.99";
            this.xStoreCreditSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xGrossSum
            // 
            this.xGrossSum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xGrossSum.LocationFloat = new DevExpress.Utils.PointFloat(916.0001F, 0F);
            this.xGrossSum.Name = "xGrossSum";
            this.xGrossSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xGrossSum.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xGrossSum.StylePriority.UseFont = false;
            this.xGrossSum.StylePriority.UseTextAlignment = false;
            xrSummary27.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xGrossSum.Summary = xrSummary27;
            this.xGrossSum.Text = "12345678.99";
            this.xGrossSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xTaxSum
            // 
            this.xTaxSum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xTaxSum.LocationFloat = new DevExpress.Utils.PointFloat(832.0001F, 0F);
            this.xTaxSum.Name = "xTaxSum";
            this.xTaxSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTaxSum.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xTaxSum.StylePriority.UseFont = false;
            this.xTaxSum.StylePriority.UseTextAlignment = false;
            xrSummary29.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xTaxSum.Summary = xrSummary29;
            this.xTaxSum.Text = "12345678.99";
            this.xTaxSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xNetSum
            // 
            this.xNetSum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xNetSum.LocationFloat = new DevExpress.Utils.PointFloat(748F, 0F);
            this.xNetSum.Name = "xNetSum";
            this.xNetSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xNetSum.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xNetSum.StylePriority.UseFont = false;
            this.xNetSum.StylePriority.UseTextAlignment = false;
            xrSummary33.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xNetSum.Summary = xrSummary33;
            this.xNetSum.Text = "12345678.99";
            this.xNetSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xRefundSum
            // 
            this.xRefundSum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xRefundSum.LocationFloat = new DevExpress.Utils.PointFloat(664F, 0F);
            this.xRefundSum.Name = "xRefundSum";
            this.xRefundSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xRefundSum.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xRefundSum.StylePriority.UseFont = false;
            this.xRefundSum.StylePriority.UseTextAlignment = false;
            xrSummary35.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xRefundSum.Summary = xrSummary35;
            this.xRefundSum.Text = "12345678.99";
            this.xRefundSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xGiftCardSum
            // 
            this.xGiftCardSum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xGiftCardSum.LocationFloat = new DevExpress.Utils.PointFloat(327.9999F, 0F);
            this.xGiftCardSum.Name = "xGiftCardSum";
            this.xGiftCardSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xGiftCardSum.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xGiftCardSum.StylePriority.UseFont = false;
            this.xGiftCardSum.StylePriority.UseTextAlignment = false;
            xrSummary36.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xGiftCardSum.Summary = xrSummary36;
            this.xGiftCardSum.Text = "12345678.99";
            this.xGiftCardSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCheckSum
            // 
            this.xCheckSum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xCheckSum.LocationFloat = new DevExpress.Utils.PointFloat(244F, 0F);
            this.xCheckSum.Name = "xCheckSum";
            this.xCheckSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCheckSum.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xCheckSum.StylePriority.UseFont = false;
            this.xCheckSum.StylePriority.UseTextAlignment = false;
            xrSummary38.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xCheckSum.Summary = xrSummary38;
            this.xCheckSum.Text = "12345678.99";
            this.xCheckSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCreditSum
            // 
            this.xCreditSum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xCreditSum.LocationFloat = new DevExpress.Utils.PointFloat(160F, 0F);
            this.xCreditSum.Name = "xCreditSum";
            this.xCreditSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCreditSum.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xCreditSum.StylePriority.UseFont = false;
            this.xCreditSum.StylePriority.UseTextAlignment = false;
            xrSummary41.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xCreditSum.Summary = xrSummary41;
            this.xCreditSum.Text = "12345678.99";
            this.xCreditSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCashSum
            // 
            this.xCashSum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xCashSum.LocationFloat = new DevExpress.Utils.PointFloat(75.99996F, 0F);
            this.xCashSum.Name = "xCashSum";
            this.xCashSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCashSum.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xCashSum.StylePriority.UseFont = false;
            this.xCashSum.StylePriority.UseTextAlignment = false;
            xrSummary42.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xCashSum.Summary = xrSummary42;
            this.xCashSum.Text = "12345678.99";
            this.xCashSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 50F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 50F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xCustomTenderRF,
            this.xARChargeRF,
            this.xrLabel11,
            this.xTaxRF,
            this.xNetRF,
            this.xStoreCreditRF,
            this.xGrossRF,
            this.xRefundRF,
            this.xCreditRF,
            this.xCashRF,
            this.xGiftCardRF,
            this.xCheckRF,
            this.xrLine2});
            this.ReportFooter.HeightF = 45.83333F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xCustomTenderRF
            // 
            this.xCustomTenderRF.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xCustomTenderRF.LocationFloat = new DevExpress.Utils.PointFloat(580F, 7.99996F);
            this.xCustomTenderRF.Name = "xCustomTenderRF";
            this.xCustomTenderRF.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCustomTenderRF.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xCustomTenderRF.StylePriority.UseFont = false;
            this.xCustomTenderRF.StylePriority.UseTextAlignment = false;
            xrSummary43.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xCustomTenderRF.Summary = xrSummary43;
            this.xCustomTenderRF.Text = "xCustomTenderRF";
            this.xCustomTenderRF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xCustomTenderRF.Visible = false;
            // 
            // xARChargeRF
            // 
            this.xARChargeRF.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xARChargeRF.LocationFloat = new DevExpress.Utils.PointFloat(496F, 7.999992F);
            this.xARChargeRF.Name = "xARChargeRF";
            this.xARChargeRF.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xARChargeRF.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xARChargeRF.StylePriority.UseFont = false;
            this.xARChargeRF.StylePriority.UseTextAlignment = false;
            xrSummary44.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xARChargeRF.Summary = xrSummary44;
            this.xARChargeRF.Text = "xARChargeRF";
            this.xARChargeRF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 7.999992F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(76.00001F, 17F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.Text = "Totals:";
            // 
            // xTaxRF
            // 
            this.xTaxRF.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xTaxRF.LocationFloat = new DevExpress.Utils.PointFloat(832F, 7.999992F);
            this.xTaxRF.Name = "xTaxRF";
            this.xTaxRF.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTaxRF.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xTaxRF.StylePriority.UseFont = false;
            this.xTaxRF.StylePriority.UseTextAlignment = false;
            xrSummary45.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xTaxRF.Summary = xrSummary45;
            this.xTaxRF.Text = "xTax";
            this.xTaxRF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xNetRF
            // 
            this.xNetRF.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xNetRF.LocationFloat = new DevExpress.Utils.PointFloat(748F, 7.999992F);
            this.xNetRF.Name = "xNetRF";
            this.xNetRF.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xNetRF.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xNetRF.StylePriority.UseFont = false;
            this.xNetRF.StylePriority.UseTextAlignment = false;
            xrSummary46.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xNetRF.Summary = xrSummary46;
            this.xNetRF.Text = "xNet";
            this.xNetRF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xStoreCreditRF
            // 
            this.xStoreCreditRF.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xStoreCreditRF.LocationFloat = new DevExpress.Utils.PointFloat(412.0001F, 7.99996F);
            this.xStoreCreditRF.Name = "xStoreCreditRF";
            this.xStoreCreditRF.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStoreCreditRF.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xStoreCreditRF.StylePriority.UseFont = false;
            this.xStoreCreditRF.StylePriority.UseTextAlignment = false;
            xrSummary47.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xStoreCreditRF.Summary = xrSummary47;
            this.xStoreCreditRF.Text = "xStoreCreditSum";
            this.xStoreCreditRF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xGrossRF
            // 
            this.xGrossRF.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xGrossRF.LocationFloat = new DevExpress.Utils.PointFloat(916F, 7.999992F);
            this.xGrossRF.Name = "xGrossRF";
            this.xGrossRF.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xGrossRF.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xGrossRF.StylePriority.UseFont = false;
            this.xGrossRF.StylePriority.UseTextAlignment = false;
            xrSummary48.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xGrossRF.Summary = xrSummary48;
            this.xGrossRF.Text = "xGross";
            this.xGrossRF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xRefundRF
            // 
            this.xRefundRF.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xRefundRF.LocationFloat = new DevExpress.Utils.PointFloat(664F, 7.999992F);
            this.xRefundRF.Name = "xRefundRF";
            this.xRefundRF.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xRefundRF.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xRefundRF.StylePriority.UseFont = false;
            this.xRefundRF.StylePriority.UseTextAlignment = false;
            xrSummary49.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xRefundRF.Summary = xrSummary49;
            this.xRefundRF.Text = "xRefund";
            this.xRefundRF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCreditRF
            // 
            this.xCreditRF.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xCreditRF.LocationFloat = new DevExpress.Utils.PointFloat(160F, 7.99996F);
            this.xCreditRF.Name = "xCreditRF";
            this.xCreditRF.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCreditRF.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xCreditRF.StylePriority.UseFont = false;
            this.xCreditRF.StylePriority.UseTextAlignment = false;
            xrSummary50.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xCreditRF.Summary = xrSummary50;
            this.xCreditRF.Text = "xCredit";
            this.xCreditRF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCashRF
            // 
            this.xCashRF.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xCashRF.LocationFloat = new DevExpress.Utils.PointFloat(76.00002F, 7.999992F);
            this.xCashRF.Name = "xCashRF";
            this.xCashRF.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCashRF.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xCashRF.StylePriority.UseFont = false;
            this.xCashRF.StylePriority.UseTextAlignment = false;
            xrSummary51.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xCashRF.Summary = xrSummary51;
            this.xCashRF.Text = "xCash";
            this.xCashRF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xGiftCardRF
            // 
            this.xGiftCardRF.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xGiftCardRF.LocationFloat = new DevExpress.Utils.PointFloat(328F, 7.999992F);
            this.xGiftCardRF.Name = "xGiftCardRF";
            this.xGiftCardRF.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xGiftCardRF.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xGiftCardRF.StylePriority.UseFont = false;
            this.xGiftCardRF.StylePriority.UseTextAlignment = false;
            xrSummary52.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xGiftCardRF.Summary = xrSummary52;
            this.xGiftCardRF.Text = "xGiftCard";
            this.xGiftCardRF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCheckRF
            // 
            this.xCheckRF.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xCheckRF.LocationFloat = new DevExpress.Utils.PointFloat(244F, 7.999992F);
            this.xCheckRF.Name = "xCheckRF";
            this.xCheckRF.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCheckRF.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xCheckRF.StylePriority.UseFont = false;
            this.xCheckRF.StylePriority.UseTextAlignment = false;
            xrSummary53.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xCheckRF.Summary = xrSummary53;
            this.xCheckRF.Text = "xCheck";
            this.xCheckRF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(76.00002F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(924F, 8F);
            // 
            // xDateD
            // 
            this.xDateD.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xDateD.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xDateD.Name = "xDateD";
            this.xDateD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDateD.SizeF = new System.Drawing.SizeF(76.00002F, 17F);
            this.xDateD.StylePriority.UseFont = false;
            this.xDateD.Text = "12/12/2014";
            // 
            // xCashD
            // 
            this.xCashD.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCashD.LocationFloat = new DevExpress.Utils.PointFloat(76.00001F, 0F);
            this.xCashD.Name = "xCashD";
            this.xCashD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCashD.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xCashD.StylePriority.UseFont = false;
            this.xCashD.StylePriority.UseTextAlignment = false;
            this.xCashD.Text = "xCash";
            this.xCashD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCreditD
            // 
            this.xCreditD.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCreditD.LocationFloat = new DevExpress.Utils.PointFloat(160F, 0F);
            this.xCreditD.Name = "xCreditD";
            this.xCreditD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCreditD.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xCreditD.StylePriority.UseFont = false;
            this.xCreditD.StylePriority.UseTextAlignment = false;
            this.xCreditD.Text = "xCredit";
            this.xCreditD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCheckD
            // 
            this.xCheckD.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCheckD.LocationFloat = new DevExpress.Utils.PointFloat(244.0001F, 0F);
            this.xCheckD.Name = "xCheckD";
            this.xCheckD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCheckD.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xCheckD.StylePriority.UseFont = false;
            this.xCheckD.StylePriority.UseTextAlignment = false;
            this.xCheckD.Text = "xCheck";
            this.xCheckD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xGiftCardD
            // 
            this.xGiftCardD.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xGiftCardD.LocationFloat = new DevExpress.Utils.PointFloat(328F, 0F);
            this.xGiftCardD.Name = "xGiftCardD";
            this.xGiftCardD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xGiftCardD.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xGiftCardD.StylePriority.UseFont = false;
            this.xGiftCardD.StylePriority.UseTextAlignment = false;
            this.xGiftCardD.Text = "xGiftCard";
            this.xGiftCardD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xRefundD
            // 
            this.xRefundD.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xRefundD.LocationFloat = new DevExpress.Utils.PointFloat(664F, 0F);
            this.xRefundD.Name = "xRefundD";
            this.xRefundD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xRefundD.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xRefundD.StylePriority.UseFont = false;
            this.xRefundD.StylePriority.UseTextAlignment = false;
            this.xRefundD.Text = "xRefund";
            this.xRefundD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xNetD
            // 
            this.xNetD.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xNetD.LocationFloat = new DevExpress.Utils.PointFloat(747.9999F, 0F);
            this.xNetD.Name = "xNetD";
            this.xNetD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xNetD.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xNetD.StylePriority.UseFont = false;
            this.xNetD.StylePriority.UseTextAlignment = false;
            this.xNetD.Text = "xNet";
            this.xNetD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xTaxD
            // 
            this.xTaxD.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTaxD.LocationFloat = new DevExpress.Utils.PointFloat(832.0002F, 0F);
            this.xTaxD.Name = "xTaxD";
            this.xTaxD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTaxD.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xTaxD.StylePriority.UseFont = false;
            this.xTaxD.StylePriority.UseTextAlignment = false;
            this.xTaxD.Text = "xTax";
            this.xTaxD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xGrossD
            // 
            this.xGrossD.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xGrossD.LocationFloat = new DevExpress.Utils.PointFloat(916F, 0F);
            this.xGrossD.Name = "xGrossD";
            this.xGrossD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xGrossD.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xGrossD.StylePriority.UseFont = false;
            this.xGrossD.StylePriority.UseTextAlignment = false;
            this.xGrossD.Text = "xGross";
            this.xGrossD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xStoreCreditD
            // 
            this.xStoreCreditD.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xStoreCreditD.LocationFloat = new DevExpress.Utils.PointFloat(412F, 0F);
            this.xStoreCreditD.Name = "xStoreCreditD";
            this.xStoreCreditD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStoreCreditD.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xStoreCreditD.StylePriority.UseFont = false;
            this.xStoreCreditD.StylePriority.UseTextAlignment = false;
            this.xStoreCreditD.Text = "xStoreCredit";
            this.xStoreCreditD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xARChargeD
            // 
            this.xARChargeD.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xARChargeD.LocationFloat = new DevExpress.Utils.PointFloat(496F, 0F);
            this.xARChargeD.Name = "xARChargeD";
            this.xARChargeD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xARChargeD.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xARChargeD.StylePriority.UseFont = false;
            this.xARChargeD.StylePriority.UseTextAlignment = false;
            this.xARChargeD.Text = "xARCharge";
            this.xARChargeD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCustomTenderD
            // 
            this.xCustomTenderD.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCustomTenderD.LocationFloat = new DevExpress.Utils.PointFloat(580.0001F, 0F);
            this.xCustomTenderD.Name = "xCustomTenderD";
            this.xCustomTenderD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCustomTenderD.SizeF = new System.Drawing.SizeF(84F, 17F);
            this.xCustomTenderD.StylePriority.UseFont = false;
            this.xCustomTenderD.StylePriority.UseTextAlignment = false;
            this.xCustomTenderD.Text = "xCustomTender";
            this.xCustomTenderD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xCustomTenderD.Visible = false;
            // 
            // XtraXReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.GroupHeader1,
            this.GroupFooter1,
            this.GroupHeader2,
            this.GroupFooter2,
            this.topMarginBand1,
            this.bottomMarginBand1,
            this.ReportFooter});
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.PageHeight = 850;
            this.PageWidth = 1100;
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
