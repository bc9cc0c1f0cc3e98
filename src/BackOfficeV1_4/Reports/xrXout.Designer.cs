#pragma warning disable 1591

using DevExpress.XtraReports.UI;

namespace BackOfficeV1_4.Reports {
    public class xrXout : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public xrXout(Helper_Classes.cXZdata pData) {
            this.InitializeComponent();
            this.DisplayName = "Xout";
            this.xlCompanyName.Text = pData.CompanyName;
            this.xlStoreName.Text = pData.StoreName;
            this.xlDate.Text = Helper_Classes.cConvert.ToShortDateString(pData.dateStart);
            this.xlCashSum.Text = pData.CashSum.ToString();
            this.xlCreditSum.Text = pData.ChargeSum.ToString();
            this.xlCheckSum.Text = pData.CheckSum.ToString();
            this.xlGiftCard.Text = pData.GiftCardSum.ToString();
            this.xlStoreCredit.Text = pData.StoreCreditSum.ToString();
            this.xlArCharge.Text = pData.ArChargeTotal.ToString();
            this.xlCustomTender.Text = pData.CustomTenderSum.ToString();
            this.xlNet.Text = pData.Net.ToString();
            this.xlTaxSum.Text = pData.TaxSum.ToString();
            this.xlSalesTotal.Text = pData.SalesTotal.ToString();
            this.xlRefundSum.Text = pData.RefundSum.ToString();
        }
        public xrXout(System.Collections.Generic.List<Helper_Classes.cXZdata> pData, System.DateTime startDate, System.DateTime endDate) {
            this.InitializeComponent();
            this.DisplayName = "Xout";
        }
        public static void PrintXout(Helper_Classes.cXZdata pData) {
            xrXout report = new xrXout(pData);
            report.ShowPreviewDialog();
        }
        public static void PrintXout(System.Collections.Generic.List<Helper_Classes.cXZdata> pData, System.DateTime startDate, System.DateTime endDate) {
            xrXout report = new xrXout(pData, startDate, endDate);
            report.SetDataSourceAndBindings(pData, startDate, endDate);
            report.ShowPreviewDialog();
        }
        public void SetDataSourceAndBindings(System.Collections.Generic.List<Helper_Classes.cXZdata> pData, System.DateTime startDate, System.DateTime endDate) {
            this.DataSource = pData;
            this.xlCompanyName.Text = Helper_Classes.cCompany.CompanyName;
            this.xTimeStamp.Text = System.DateTime.Now.ToString();
            this.xStartDate.Text = Helper_Classes.cConvert.ToShortDateString(startDate);
            this.xEndDate.Text = Helper_Classes.cConvert.ToShortDateString(endDate);
            DevExpress.XtraReports.UI.GroupField gfStoreName = new DevExpress.XtraReports.UI.GroupField();
            gfStoreName.FieldName = "StoreName";
            gfStoreName.SortOrder = DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending;
            this.GroupHeader1.GroupFields.Add(gfStoreName);
            this.xlStoreName.DataBindings.Add("Text", this.DataSource, "StoreName");
            DevExpress.XtraReports.UI.GroupField gfDateStart = new DevExpress.XtraReports.UI.GroupField();
            gfDateStart.FieldName = "dateStart";
            gfDateStart.SortOrder = DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending;
            this.Detail.SortFields.Add(gfDateStart);
            this.xlDate.DataBindings.Add("Text", this.DataSource, "dateStart", "{0:d}");

            this.xlCashSum.DataBindings.Add("Text", this.DataSource, "CashSum");
            this.xlCreditSum.DataBindings.Add("Text", this.DataSource, "ChargeSum");
            this.xlCheckSum.DataBindings.Add("Text", this.DataSource, "CheckSum");
            this.xlGiftCard.DataBindings.Add("Text", this.DataSource, "GiftCardSum");
            this.xlStoreCredit.DataBindings.Add("Text", this.DataSource, "StoreCreditSum");
            this.xlArCharge.DataBindings.Add("Text", this.DataSource, "ArChargeTotal");
            this.xlCustomTender.DataBindings.Add("Text", this.DataSource, "CustomTenderSum");
            this.xlNet.DataBindings.Add("Text", this.DataSource, "Net");
            this.xlTaxSum.DataBindings.Add("Text", this.DataSource, "TaxSum");
            this.xlSalesTotal.DataBindings.Add("Text", this.DataSource, "SalesTotal");
            this.xlRefundSum.DataBindings.Add("Text", this.DataSource, "RefundSum");
            // Footer Group
            this.xlCashSumGF1.DataBindings.Add("Text", this.DataSource, "CashSum");
            this.xlCreditSumGF1.DataBindings.Add("Text", this.DataSource, "ChargeSum");
            this.xlCheckSumGF1.DataBindings.Add("Text", this.DataSource, "CheckSum");
            this.xlGiftCardGF1.DataBindings.Add("Text", this.DataSource, "GiftCardSum");
            this.xlStoreCreditGF1.DataBindings.Add("Text", this.DataSource, "StoreCreditSum");
            this.xlArChargeGF1.DataBindings.Add("Text", this.DataSource, "ArChargeTotal");
            this.xlCustomTenderGF1.DataBindings.Add("Text", this.DataSource, "CustomTenderSum");
            this.xlNetGF1.DataBindings.Add("Text", this.DataSource, "Net");
            this.xlTaxSumGF1.DataBindings.Add("Text", this.DataSource, "TaxSum");
            this.xlSalesTotalGF1.DataBindings.Add("Text", this.DataSource, "SalesTotal");
            this.xlRefundSumGF1.DataBindings.Add("Text", this.DataSource, "RefundSum");
            // Report Footer
            this.xlCashSumRF.DataBindings.Add("Text", this.DataSource, "CashSum");
            this.xlCreditSumRF.DataBindings.Add("Text", this.DataSource, "ChargeSum");
            this.xlCheckSumRF.DataBindings.Add("Text", this.DataSource, "CheckSum");
            this.xlGiftCardRF.DataBindings.Add("Text", this.DataSource, "GiftCardSum");
            this.xlStoreCreditRF.DataBindings.Add("Text", this.DataSource, "StoreCreditSum");
            this.xlArChargeRF.DataBindings.Add("Text", this.DataSource, "ArChargeTotal");
            this.xlCustomTenderRF.DataBindings.Add("Text", this.DataSource, "CustomTenderSum");
            this.xlNetRF.DataBindings.Add("Text", this.DataSource, "Net");
            this.xlTaxSumRF.DataBindings.Add("Text", this.DataSource, "TaxSum");
            this.xlSalesTotalRF.DataBindings.Add("Text", this.DataSource, "SalesTotal");
            this.xlRefundSumRF.DataBindings.Add("Text", this.DataSource, "RefundSum");
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary8 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary9 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary10 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary11 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary12 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary13 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary14 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary15 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary16 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary17 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary18 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary19 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary20 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary21 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary22 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary24 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xlDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCashSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCreditSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCheckSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlGiftCard = new DevExpress.XtraReports.UI.XRLabel();
            this.xlStoreCredit = new DevExpress.XtraReports.UI.XRLabel();
            this.xlArCharge = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCustomTender = new DevExpress.XtraReports.UI.XRLabel();
            this.xlNet = new DevExpress.XtraReports.UI.XRLabel();
            this.xlTaxSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSalesTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xlRefundSum = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xStartDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xEndDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xTimeStamp = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xlTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xlRefundSumGF1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSalesTotalGF1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlTaxSumGF1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlNetGF1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCustomTenderGF1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlArChargeGF1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlStoreCreditGF1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlGiftCardGF1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCheckSumGF1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCreditSumGF1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCashSumGF1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xlCashSumRF = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCreditSumRF = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCheckSumRF = new DevExpress.XtraReports.UI.XRLabel();
            this.xlGiftCardRF = new DevExpress.XtraReports.UI.XRLabel();
            this.xlStoreCreditRF = new DevExpress.XtraReports.UI.XRLabel();
            this.xlArChargeRF = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCustomTenderRF = new DevExpress.XtraReports.UI.XRLabel();
            this.xlNetRF = new DevExpress.XtraReports.UI.XRLabel();
            this.xlTaxSumRF = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSalesTotalRF = new DevExpress.XtraReports.UI.XRLabel();
            this.xlRefundSumRF = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlDate,
            this.xlCashSum,
            this.xlCreditSum,
            this.xlCheckSum,
            this.xlGiftCard,
            this.xlStoreCredit,
            this.xlArCharge,
            this.xlCustomTender,
            this.xlNet,
            this.xlTaxSum,
            this.xlSalesTotal,
            this.xlRefundSum});
            this.Detail.HeightF = 18F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xlDate
            // 
            this.xlDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xlDate.Multiline = true;
            this.xlDate.Name = "xlDate";
            this.xlDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDate.SizeF = new System.Drawing.SizeF(73.70802F, 18F);
            this.xlDate.Text = "12/12/2017";
            // 
            // xlCashSum
            // 
            this.xlCashSum.LocationFloat = new DevExpress.Utils.PointFloat(73.70802F, 0F);
            this.xlCashSum.Multiline = true;
            this.xlCashSum.Name = "xlCashSum";
            this.xlCashSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCashSum.SizeF = new System.Drawing.SizeF(84.20834F, 18F);
            this.xlCashSum.StylePriority.UseTextAlignment = false;
            this.xlCashSum.Text = "xlCashSum";
            this.xlCashSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCreditSum
            // 
            this.xlCreditSum.LocationFloat = new DevExpress.Utils.PointFloat(157.9164F, 0F);
            this.xlCreditSum.Multiline = true;
            this.xlCreditSum.Name = "xlCreditSum";
            this.xlCreditSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCreditSum.SizeF = new System.Drawing.SizeF(84.20836F, 18F);
            this.xlCreditSum.StylePriority.UseTextAlignment = false;
            this.xlCreditSum.Text = "xlCreditSum";
            this.xlCreditSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCheckSum
            // 
            this.xlCheckSum.LocationFloat = new DevExpress.Utils.PointFloat(242.1247F, 0F);
            this.xlCheckSum.Multiline = true;
            this.xlCheckSum.Name = "xlCheckSum";
            this.xlCheckSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCheckSum.SizeF = new System.Drawing.SizeF(84.20834F, 18F);
            this.xlCheckSum.StylePriority.UseTextAlignment = false;
            this.xlCheckSum.Text = "xlCheckSum";
            this.xlCheckSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlGiftCard
            // 
            this.xlGiftCard.LocationFloat = new DevExpress.Utils.PointFloat(326.333F, 0F);
            this.xlGiftCard.Multiline = true;
            this.xlGiftCard.Name = "xlGiftCard";
            this.xlGiftCard.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlGiftCard.SizeF = new System.Drawing.SizeF(84.20834F, 18F);
            this.xlGiftCard.StylePriority.UseTextAlignment = false;
            this.xlGiftCard.Text = "xlGiftCard";
            this.xlGiftCard.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlStoreCredit
            // 
            this.xlStoreCredit.LocationFloat = new DevExpress.Utils.PointFloat(410.5414F, 0F);
            this.xlStoreCredit.Multiline = true;
            this.xlStoreCredit.Name = "xlStoreCredit";
            this.xlStoreCredit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlStoreCredit.SizeF = new System.Drawing.SizeF(84.20834F, 18F);
            this.xlStoreCredit.StylePriority.UseTextAlignment = false;
            this.xlStoreCredit.Text = "xlStoreCredit";
            this.xlStoreCredit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlArCharge
            // 
            this.xlArCharge.LocationFloat = new DevExpress.Utils.PointFloat(494.7498F, 0F);
            this.xlArCharge.Multiline = true;
            this.xlArCharge.Name = "xlArCharge";
            this.xlArCharge.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlArCharge.SizeF = new System.Drawing.SizeF(84.20837F, 18F);
            this.xlArCharge.StylePriority.UseTextAlignment = false;
            this.xlArCharge.Text = "xlArCharge";
            this.xlArCharge.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCustomTender
            // 
            this.xlCustomTender.LocationFloat = new DevExpress.Utils.PointFloat(578.9582F, 0F);
            this.xlCustomTender.Multiline = true;
            this.xlCustomTender.Name = "xlCustomTender";
            this.xlCustomTender.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustomTender.SizeF = new System.Drawing.SizeF(84.20837F, 18F);
            this.xlCustomTender.StylePriority.UseTextAlignment = false;
            this.xlCustomTender.Text = "xlCustomTender";
            this.xlCustomTender.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlNet
            // 
            this.xlNet.LocationFloat = new DevExpress.Utils.PointFloat(747.3749F, 0F);
            this.xlNet.Multiline = true;
            this.xlNet.Name = "xlNet";
            this.xlNet.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlNet.SizeF = new System.Drawing.SizeF(84.20831F, 18F);
            this.xlNet.StylePriority.UseTextAlignment = false;
            this.xlNet.Text = "xlNet";
            this.xlNet.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlTaxSum
            // 
            this.xlTaxSum.LocationFloat = new DevExpress.Utils.PointFloat(831.5833F, 0F);
            this.xlTaxSum.Multiline = true;
            this.xlTaxSum.Name = "xlTaxSum";
            this.xlTaxSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlTaxSum.SizeF = new System.Drawing.SizeF(84.20837F, 18F);
            this.xlTaxSum.StylePriority.UseTextAlignment = false;
            this.xlTaxSum.Text = "xlTaxSum";
            this.xlTaxSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlSalesTotal
            // 
            this.xlSalesTotal.LocationFloat = new DevExpress.Utils.PointFloat(915.7916F, 0F);
            this.xlSalesTotal.Multiline = true;
            this.xlSalesTotal.Name = "xlSalesTotal";
            this.xlSalesTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSalesTotal.SizeF = new System.Drawing.SizeF(84.2084F, 18F);
            this.xlSalesTotal.StylePriority.UseTextAlignment = false;
            this.xlSalesTotal.Text = "xlSalesTotal";
            this.xlSalesTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlRefundSum
            // 
            this.xlRefundSum.LocationFloat = new DevExpress.Utils.PointFloat(663.1666F, 0F);
            this.xlRefundSum.Multiline = true;
            this.xlRefundSum.Name = "xlRefundSum";
            this.xlRefundSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlRefundSum.SizeF = new System.Drawing.SizeF(84.20837F, 18F);
            this.xlRefundSum.StylePriority.UseTextAlignment = false;
            this.xlRefundSum.Text = "xlRefundSum";
            this.xlRefundSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xStartDate,
            this.xEndDate,
            this.xrLabel15,
            this.xTimeStamp,
            this.xlCompanyName,
            this.xlTitle,
            this.xrLine1});
            this.ReportHeader.HeightF = 88.6875F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xStartDate
            // 
            this.xStartDate.Font = new System.Drawing.Font("Arial", 10F);
            this.xStartDate.LocationFloat = new DevExpress.Utils.PointFloat(387.5F, 71.6875F);
            this.xStartDate.Name = "xStartDate";
            this.xStartDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStartDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xStartDate.StylePriority.UseFont = false;
            this.xStartDate.StylePriority.UseTextAlignment = false;
            this.xStartDate.Text = "xStartDate";
            this.xStartDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xEndDate
            // 
            this.xEndDate.Font = new System.Drawing.Font("Arial", 10F);
            this.xEndDate.LocationFloat = new DevExpress.Utils.PointFloat(512.5F, 71.6875F);
            this.xEndDate.Name = "xEndDate";
            this.xEndDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xEndDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xEndDate.StylePriority.UseFont = false;
            this.xEndDate.Text = "xEndDate";
            // 
            // xrLabel15
            // 
            this.xrLabel15.Font = new System.Drawing.Font("Arial", 10F);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(487.5F, 71.6875F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(25F, 17F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.Text = "To";
            // 
            // xTimeStamp
            // 
            this.xTimeStamp.Font = new System.Drawing.Font("Times New Roman", 8F);
            this.xTimeStamp.LocationFloat = new DevExpress.Utils.PointFloat(0F, 61.99997F);
            this.xTimeStamp.Name = "xTimeStamp";
            this.xTimeStamp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTimeStamp.SizeF = new System.Drawing.SizeF(150F, 17F);
            this.xTimeStamp.StylePriority.UseFont = false;
            this.xTimeStamp.Text = "xTimeStamp";
            // 
            // xlCompanyName
            // 
            this.xlCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 30F);
            this.xlCompanyName.Name = "xlCompanyName";
            this.xlCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCompanyName.SizeF = new System.Drawing.SizeF(1000F, 18F);
            this.xlCompanyName.StylePriority.UseTextAlignment = false;
            this.xlCompanyName.Text = "xlCompanyName";
            this.xlCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlTitle
            // 
            this.xlTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.xlTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 7.000001F);
            this.xlTitle.Name = "xlTitle";
            this.xlTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlTitle.SizeF = new System.Drawing.SizeF(1000F, 23F);
            this.xlTitle.StylePriority.UseFont = false;
            this.xlTitle.StylePriority.UseTextAlignment = false;
            this.xlTitle.Text = "Daily Sales";
            this.xlTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(7.000009F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(984.0001F, 7F);
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 36F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(1000F, 7F);
            // 
            // xrLabel16
            // 
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(663.1666F, 4F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(84.20837F, 32F);
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "Total Refunds:";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel9
            // 
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(747.375F, 18F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(84.20825F, 18F);
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Net:";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel10
            // 
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(831.583F, 4F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(84.2085F, 32F);
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "Tax Collected:";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel13
            // 
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(915.7915F, 18F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(84.20856F, 18F);
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "Total:";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel7
            // 
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(578.9583F, 18F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(84.20831F, 18F);
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Custom:";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel6
            // 
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(494.7498F, 18F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(84.2085F, 18F);
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "AR Charge:";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(410.5414F, 18F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(84.20837F, 18F);
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Store Credit:";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel4
            // 
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(326.333F, 18F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(84.20837F, 18F);
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Gift Card:";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(242.1247F, 18F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(84.20837F, 18F);
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Check:";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel2
            // 
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(157.9163F, 18F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(84.20837F, 18F);
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Credit Card:";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel1
            // 
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(73.708F, 18F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(84.20837F, 18F);
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Cash:";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlStoreName
            // 
            this.xlStoreName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xlStoreName.Name = "xlStoreName";
            this.xlStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlStoreName.SizeF = new System.Drawing.SizeF(117F, 18F);
            this.xlStoreName.Text = "xlStoreName";
            // 
            // xrLabel8
            // 
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 18F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(73.70802F, 18F);
            this.xrLabel8.Text = "Date";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlStoreName,
            this.xrLine4,
            this.xrLabel2,
            this.xrLabel3,
            this.xrLabel4,
            this.xrLabel5,
            this.xrLabel6,
            this.xrLabel7,
            this.xrLabel13,
            this.xrLabel10,
            this.xrLabel9,
            this.xrLabel16,
            this.xrLabel1,
            this.xrLabel8});
            this.GroupHeader1.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WholePage;
            this.GroupHeader1.HeightF = 43F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlRefundSumGF1,
            this.xlSalesTotalGF1,
            this.xlTaxSumGF1,
            this.xlNetGF1,
            this.xlCustomTenderGF1,
            this.xlArChargeGF1,
            this.xlStoreCreditGF1,
            this.xlGiftCardGF1,
            this.xlCheckSumGF1,
            this.xlCreditSumGF1,
            this.xlCashSumGF1,
            this.xrLine2});
            this.GroupFooter1.HeightF = 33F;
            this.GroupFooter1.KeepTogether = true;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xlRefundSumGF1
            // 
            this.xlRefundSumGF1.LocationFloat = new DevExpress.Utils.PointFloat(663.1667F, 7.000001F);
            this.xlRefundSumGF1.Name = "xlRefundSumGF1";
            this.xlRefundSumGF1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlRefundSumGF1.SizeF = new System.Drawing.SizeF(84.20837F, 18F);
            this.xlRefundSumGF1.StylePriority.UseTextAlignment = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlRefundSumGF1.Summary = xrSummary2;
            this.xlRefundSumGF1.Text = "xlRefundSumGF1";
            this.xlRefundSumGF1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlSalesTotalGF1
            // 
            this.xlSalesTotalGF1.LocationFloat = new DevExpress.Utils.PointFloat(915.7917F, 7.000001F);
            this.xlSalesTotalGF1.Name = "xlSalesTotalGF1";
            this.xlSalesTotalGF1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSalesTotalGF1.SizeF = new System.Drawing.SizeF(84.2084F, 18F);
            this.xlSalesTotalGF1.StylePriority.UseTextAlignment = false;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlSalesTotalGF1.Summary = xrSummary3;
            this.xlSalesTotalGF1.Text = "xlSalesTotalGF1";
            this.xlSalesTotalGF1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlTaxSumGF1
            // 
            this.xlTaxSumGF1.LocationFloat = new DevExpress.Utils.PointFloat(831.5834F, 7.000001F);
            this.xlTaxSumGF1.Name = "xlTaxSumGF1";
            this.xlTaxSumGF1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlTaxSumGF1.SizeF = new System.Drawing.SizeF(84.20837F, 18F);
            this.xlTaxSumGF1.StylePriority.UseTextAlignment = false;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlTaxSumGF1.Summary = xrSummary4;
            this.xlTaxSumGF1.Text = "xlTaxSumGF1";
            this.xlTaxSumGF1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlNetGF1
            // 
            this.xlNetGF1.LocationFloat = new DevExpress.Utils.PointFloat(747.3751F, 7.000001F);
            this.xlNetGF1.Name = "xlNetGF1";
            this.xlNetGF1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlNetGF1.SizeF = new System.Drawing.SizeF(84.20831F, 18F);
            this.xlNetGF1.StylePriority.UseTextAlignment = false;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlNetGF1.Summary = xrSummary5;
            this.xlNetGF1.Text = "xlNetGF1";
            this.xlNetGF1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCustomTenderGF1
            // 
            this.xlCustomTenderGF1.LocationFloat = new DevExpress.Utils.PointFloat(578.9584F, 7.000001F);
            this.xlCustomTenderGF1.Name = "xlCustomTenderGF1";
            this.xlCustomTenderGF1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustomTenderGF1.SizeF = new System.Drawing.SizeF(84.20837F, 18F);
            this.xlCustomTenderGF1.StylePriority.UseTextAlignment = false;
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlCustomTenderGF1.Summary = xrSummary6;
            this.xlCustomTenderGF1.Text = "xlCustomTenderGF1";
            this.xlCustomTenderGF1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlArChargeGF1
            // 
            this.xlArChargeGF1.LocationFloat = new DevExpress.Utils.PointFloat(494.75F, 7.000001F);
            this.xlArChargeGF1.Name = "xlArChargeGF1";
            this.xlArChargeGF1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlArChargeGF1.SizeF = new System.Drawing.SizeF(84.20837F, 18F);
            this.xlArChargeGF1.StylePriority.UseTextAlignment = false;
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlArChargeGF1.Summary = xrSummary7;
            this.xlArChargeGF1.Text = "xlArChargeGF1";
            this.xlArChargeGF1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlStoreCreditGF1
            // 
            this.xlStoreCreditGF1.LocationFloat = new DevExpress.Utils.PointFloat(410.5415F, 7.000001F);
            this.xlStoreCreditGF1.Name = "xlStoreCreditGF1";
            this.xlStoreCreditGF1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlStoreCreditGF1.SizeF = new System.Drawing.SizeF(84.20834F, 18F);
            this.xlStoreCreditGF1.StylePriority.UseTextAlignment = false;
            xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlStoreCreditGF1.Summary = xrSummary8;
            this.xlStoreCreditGF1.Text = "xlStoreCreditGF1";
            this.xlStoreCreditGF1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlGiftCardGF1
            // 
            this.xlGiftCardGF1.LocationFloat = new DevExpress.Utils.PointFloat(326.3332F, 7.000001F);
            this.xlGiftCardGF1.Name = "xlGiftCardGF1";
            this.xlGiftCardGF1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlGiftCardGF1.SizeF = new System.Drawing.SizeF(84.20834F, 18F);
            this.xlGiftCardGF1.StylePriority.UseTextAlignment = false;
            xrSummary9.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlGiftCardGF1.Summary = xrSummary9;
            this.xlGiftCardGF1.Text = "xlGiftCardGF1";
            this.xlGiftCardGF1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCheckSumGF1
            // 
            this.xlCheckSumGF1.LocationFloat = new DevExpress.Utils.PointFloat(242.1248F, 7.000001F);
            this.xlCheckSumGF1.Name = "xlCheckSumGF1";
            this.xlCheckSumGF1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCheckSumGF1.SizeF = new System.Drawing.SizeF(84.20834F, 18F);
            this.xlCheckSumGF1.StylePriority.UseTextAlignment = false;
            xrSummary10.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlCheckSumGF1.Summary = xrSummary10;
            this.xlCheckSumGF1.Text = "xlCheckSumGF1";
            this.xlCheckSumGF1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCreditSumGF1
            // 
            this.xlCreditSumGF1.LocationFloat = new DevExpress.Utils.PointFloat(157.9165F, 7.000001F);
            this.xlCreditSumGF1.Name = "xlCreditSumGF1";
            this.xlCreditSumGF1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCreditSumGF1.SizeF = new System.Drawing.SizeF(84.20836F, 18F);
            this.xlCreditSumGF1.StylePriority.UseTextAlignment = false;
            xrSummary11.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlCreditSumGF1.Summary = xrSummary11;
            this.xlCreditSumGF1.Text = "xlCreditSumGF1";
            this.xlCreditSumGF1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCashSumGF1
            // 
            this.xlCashSumGF1.LocationFloat = new DevExpress.Utils.PointFloat(73.70821F, 7.000001F);
            this.xlCashSumGF1.Name = "xlCashSumGF1";
            this.xlCashSumGF1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCashSumGF1.SizeF = new System.Drawing.SizeF(84.20834F, 18F);
            this.xlCashSumGF1.StylePriority.UseTextAlignment = false;
            xrSummary12.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlCashSumGF1.Summary = xrSummary12;
            this.xlCashSumGF1.Text = "xlCashSumGF1";
            this.xlCashSumGF1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(1000F, 7F);
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3,
            this.xlCashSumRF,
            this.xlCreditSumRF,
            this.xlCheckSumRF,
            this.xlGiftCardRF,
            this.xlStoreCreditRF,
            this.xlArChargeRF,
            this.xlCustomTenderRF,
            this.xlNetRF,
            this.xlTaxSumRF,
            this.xlSalesTotalRF,
            this.xlRefundSumRF});
            this.ReportFooter.HeightF = 25F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(1000F, 7F);
            // 
            // xlCashSumRF
            // 
            this.xlCashSumRF.LocationFloat = new DevExpress.Utils.PointFloat(73.70821F, 7.000001F);
            this.xlCashSumRF.Name = "xlCashSumRF";
            this.xlCashSumRF.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCashSumRF.SizeF = new System.Drawing.SizeF(84.20815F, 18F);
            this.xlCashSumRF.StylePriority.UseTextAlignment = false;
            xrSummary13.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlCashSumRF.Summary = xrSummary13;
            this.xlCashSumRF.Text = "xlCashSumRF";
            this.xlCashSumRF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCreditSumRF
            // 
            this.xlCreditSumRF.LocationFloat = new DevExpress.Utils.PointFloat(157.9164F, 6.999969F);
            this.xlCreditSumRF.Name = "xlCreditSumRF";
            this.xlCreditSumRF.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCreditSumRF.SizeF = new System.Drawing.SizeF(84.20836F, 18F);
            this.xlCreditSumRF.StylePriority.UseTextAlignment = false;
            xrSummary14.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlCreditSumRF.Summary = xrSummary14;
            this.xlCreditSumRF.Text = "xlCreditSumRF";
            this.xlCreditSumRF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCheckSumRF
            // 
            this.xlCheckSumRF.LocationFloat = new DevExpress.Utils.PointFloat(242.1248F, 6.999969F);
            this.xlCheckSumRF.Name = "xlCheckSumRF";
            this.xlCheckSumRF.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCheckSumRF.SizeF = new System.Drawing.SizeF(84.20834F, 18F);
            this.xlCheckSumRF.StylePriority.UseTextAlignment = false;
            xrSummary15.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlCheckSumRF.Summary = xrSummary15;
            this.xlCheckSumRF.Text = "xlCheckSumRF";
            this.xlCheckSumRF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlGiftCardRF
            // 
            this.xlGiftCardRF.LocationFloat = new DevExpress.Utils.PointFloat(326.3332F, 6.999969F);
            this.xlGiftCardRF.Name = "xlGiftCardRF";
            this.xlGiftCardRF.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlGiftCardRF.SizeF = new System.Drawing.SizeF(84.20819F, 18F);
            this.xlGiftCardRF.StylePriority.UseTextAlignment = false;
            xrSummary16.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlGiftCardRF.Summary = xrSummary16;
            this.xlGiftCardRF.Text = "xlGiftCardRF";
            this.xlGiftCardRF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlStoreCreditRF
            // 
            this.xlStoreCreditRF.LocationFloat = new DevExpress.Utils.PointFloat(410.5415F, 6.999969F);
            this.xlStoreCreditRF.Name = "xlStoreCreditRF";
            this.xlStoreCreditRF.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlStoreCreditRF.SizeF = new System.Drawing.SizeF(84.20834F, 18F);
            this.xlStoreCreditRF.StylePriority.UseTextAlignment = false;
            xrSummary17.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlStoreCreditRF.Summary = xrSummary17;
            this.xlStoreCreditRF.Text = "xlStoreCreditRF";
            this.xlStoreCreditRF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlArChargeRF
            // 
            this.xlArChargeRF.LocationFloat = new DevExpress.Utils.PointFloat(494.75F, 6.999969F);
            this.xlArChargeRF.Name = "xlArChargeRF";
            this.xlArChargeRF.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlArChargeRF.SizeF = new System.Drawing.SizeF(84.20837F, 18F);
            this.xlArChargeRF.StylePriority.UseTextAlignment = false;
            xrSummary18.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlArChargeRF.Summary = xrSummary18;
            this.xlArChargeRF.Text = "xlArChargeRF";
            this.xlArChargeRF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCustomTenderRF
            // 
            this.xlCustomTenderRF.LocationFloat = new DevExpress.Utils.PointFloat(578.9584F, 6.999969F);
            this.xlCustomTenderRF.Name = "xlCustomTenderRF";
            this.xlCustomTenderRF.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustomTenderRF.SizeF = new System.Drawing.SizeF(84.20837F, 18F);
            this.xlCustomTenderRF.StylePriority.UseTextAlignment = false;
            xrSummary19.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlCustomTenderRF.Summary = xrSummary19;
            this.xlCustomTenderRF.Text = "xlCustomTenderRF";
            this.xlCustomTenderRF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlNetRF
            // 
            this.xlNetRF.LocationFloat = new DevExpress.Utils.PointFloat(747.3751F, 6.999969F);
            this.xlNetRF.Name = "xlNetRF";
            this.xlNetRF.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlNetRF.SizeF = new System.Drawing.SizeF(84.20831F, 18F);
            this.xlNetRF.StylePriority.UseTextAlignment = false;
            xrSummary20.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlNetRF.Summary = xrSummary20;
            this.xlNetRF.Text = "xlNetRF";
            this.xlNetRF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlTaxSumRF
            // 
            this.xlTaxSumRF.LocationFloat = new DevExpress.Utils.PointFloat(831.5834F, 6.999969F);
            this.xlTaxSumRF.Name = "xlTaxSumRF";
            this.xlTaxSumRF.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlTaxSumRF.SizeF = new System.Drawing.SizeF(84.20837F, 18F);
            this.xlTaxSumRF.StylePriority.UseTextAlignment = false;
            xrSummary21.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlTaxSumRF.Summary = xrSummary21;
            this.xlTaxSumRF.Text = "xlTaxSumRF";
            this.xlTaxSumRF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlSalesTotalRF
            // 
            this.xlSalesTotalRF.LocationFloat = new DevExpress.Utils.PointFloat(915.7916F, 6.999969F);
            this.xlSalesTotalRF.Name = "xlSalesTotalRF";
            this.xlSalesTotalRF.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSalesTotalRF.SizeF = new System.Drawing.SizeF(84.2084F, 18F);
            this.xlSalesTotalRF.StylePriority.UseTextAlignment = false;
            xrSummary22.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlSalesTotalRF.Summary = xrSummary22;
            this.xlSalesTotalRF.Text = "xlSalesTotalRF";
            this.xlSalesTotalRF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlRefundSumRF
            // 
            this.xlRefundSumRF.LocationFloat = new DevExpress.Utils.PointFloat(663.1666F, 6.999969F);
            this.xlRefundSumRF.Name = "xlRefundSumRF";
            this.xlRefundSumRF.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlRefundSumRF.SizeF = new System.Drawing.SizeF(84.20837F, 18F);
            this.xlRefundSumRF.StylePriority.UseTextAlignment = false;
            xrSummary24.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlRefundSumRF.Summary = xrSummary24;
            this.xlRefundSumRF.Text = "xlRefundSumRF";
            this.xlRefundSumRF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrXout
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.GroupHeader1,
            this.GroupFooter1,
            this.ReportFooter});
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.PageHeight = 850;
            this.PageWidth = 1100;
            this.Version = "17.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xlCompanyName;
        private DevExpress.XtraReports.UI.XRLabel xlTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xlNet;
        private DevExpress.XtraReports.UI.XRLabel xlTaxSum;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xlSalesTotal;
        private DevExpress.XtraReports.UI.XRLabel xlCustomTender;
        private DevExpress.XtraReports.UI.XRLabel xlGiftCard;
        private DevExpress.XtraReports.UI.XRLabel xlArCharge;
        private DevExpress.XtraReports.UI.XRLabel xlStoreCredit;
        private DevExpress.XtraReports.UI.XRLabel xlCheckSum;
        private DevExpress.XtraReports.UI.XRLabel xlCreditSum;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xlCashSum;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xlDate;
        private DevExpress.XtraReports.UI.XRLabel xlStoreName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xlRefundSum;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel xStartDate;
        private DevExpress.XtraReports.UI.XRLabel xEndDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xTimeStamp;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel xlRefundSumGF1;
        private DevExpress.XtraReports.UI.XRLabel xlSalesTotalGF1;
        private DevExpress.XtraReports.UI.XRLabel xlTaxSumGF1;
        private DevExpress.XtraReports.UI.XRLabel xlNetGF1;
        private DevExpress.XtraReports.UI.XRLabel xlCustomTenderGF1;
        private DevExpress.XtraReports.UI.XRLabel xlArChargeGF1;
        private DevExpress.XtraReports.UI.XRLabel xlStoreCreditGF1;
        private DevExpress.XtraReports.UI.XRLabel xlGiftCardGF1;
        private DevExpress.XtraReports.UI.XRLabel xlCheckSumGF1;
        private DevExpress.XtraReports.UI.XRLabel xlCreditSumGF1;
        private DevExpress.XtraReports.UI.XRLabel xlCashSumGF1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xlCashSumRF;
        private DevExpress.XtraReports.UI.XRLabel xlCreditSumRF;
        private DevExpress.XtraReports.UI.XRLabel xlCheckSumRF;
        private DevExpress.XtraReports.UI.XRLabel xlGiftCardRF;
        private DevExpress.XtraReports.UI.XRLabel xlStoreCreditRF;
        private DevExpress.XtraReports.UI.XRLabel xlArChargeRF;
        private DevExpress.XtraReports.UI.XRLabel xlCustomTenderRF;
        private DevExpress.XtraReports.UI.XRLabel xlNetRF;
        private DevExpress.XtraReports.UI.XRLabel xlTaxSumRF;
        private DevExpress.XtraReports.UI.XRLabel xlSalesTotalRF;
        private DevExpress.XtraReports.UI.XRLabel xlRefundSumRF;
    }
}
#pragma warning restore 1591
