/*
 * Builds a seven-tab report launcher whose tiles send clicks to handlers, with hidden progress
 * panels for background-worker reports.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Xml.Serialization;
using DevExpress.Data;
using DevExpress.XtraWaitForm;

namespace WindowsApplication2.User_Controls
{
    public partial class xReportList_UCv2 : XtraUserControl
    {
        /// <summary>
        /// Layout is suspended first and resumed last, so the controls arrange once after all
        /// properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement12 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement13 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement14 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement15 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement16 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement17 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement18 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement19 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement20 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement21 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement22 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement23 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement24 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement25 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement26 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement27 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement28 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement29 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement30 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement31 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement32 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement33 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement34 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement35 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement36 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement37 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement38 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement39 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement40 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement41 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement42 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement43 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement44 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement45 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement46 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement47 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement48 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement49 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement50 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement51 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement52 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement53 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement54 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement55 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement56 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement57 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement58 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement59 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement60 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement61 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement62 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement63 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement64 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement65 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement66 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement67 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement68 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement69 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement70 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement71 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement72 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement73 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement74 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement75 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement76 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement77 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement78 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement79 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement80 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement81 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement82 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement83 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement84 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement85 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement86 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement87 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement88 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement89 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement90 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement91 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement92 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement93 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement94 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement95 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement96 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement97 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement98 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement99 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement100 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement101 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement102 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement103 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement104 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement105 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement106 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement107 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement108 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement109 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement110 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement111 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement112 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement113 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement114 = new DevExpress.XtraEditors.TileItemElement();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabInventoryReports = new DevExpress.XtraTab.XtraTabPage();
            this.tcInventory = new DevExpress.XtraEditors.TileControl();
            this.tileGroupInventory = new DevExpress.XtraEditors.TileGroup();
            this.tileInvStockLevel = new DevExpress.XtraEditors.TileItem();
            this.tileLowStock = new DevExpress.XtraEditors.TileItem();
            this.tileOutOfStock = new DevExpress.XtraEditors.TileItem();
            this.tileInvProfitMargin = new DevExpress.XtraEditors.TileItem();
            this.tileInvQtyAudit = new DevExpress.XtraEditors.TileItem();
            this.tileTransferSummary = new DevExpress.XtraEditors.TileItem();
            this.tileTransferDetail = new DevExpress.XtraEditors.TileItem();
            this.tileStockSales = new DevExpress.XtraEditors.TileItem();
            this.tileStockByStyle = new DevExpress.XtraEditors.TileItem();
            this.tilePastStock = new DevExpress.XtraEditors.TileItem();
            this.tilePriceChangeHistory = new DevExpress.XtraEditors.TileItem();
            this.tilePiVariance = new DevExpress.XtraEditors.TileItem();
            this.tileSuggestedOrder = new DevExpress.XtraEditors.TileItem();
            this.tileInvMarkup = new DevExpress.XtraEditors.TileItem();
            this.tileBarcodeList = new DevExpress.XtraEditors.TileItem();
            this.tileStockCount = new DevExpress.XtraEditors.TileItem();
            this.tileWebOrderQtyAudit = new DevExpress.XtraEditors.TileItem();
            this.tileInvVendCaseInfo = new DevExpress.XtraEditors.TileItem();
            this.tabSalesReports = new DevExpress.XtraTab.XtraTabPage();
            this.panelSalesProcessing = new DevExpress.XtraEditors.PanelControl();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.labelSalesProgress2 = new DevExpress.XtraEditors.LabelControl();
            this.labelSalesProgress1 = new DevExpress.XtraEditors.LabelControl();
            this.progressSales = new DevExpress.XtraEditors.ProgressBarControl();
            this.tcSales = new DevExpress.XtraEditors.TileControl();
            this.tileGroup_Sales = new DevExpress.XtraEditors.TileGroup();
            this.tileDailySales = new DevExpress.XtraEditors.TileItem();
            this.tileEpsTotals = new DevExpress.XtraEditors.TileItem();
            this.tileTopSellers = new DevExpress.XtraEditors.TileItem();
            this.tileBottomSellers = new DevExpress.XtraEditors.TileItem();
            this.tileItemSalesPerformance = new DevExpress.XtraEditors.TileItem();
            this.tileSalesProfitMargin = new DevExpress.XtraEditors.TileItem();
            this.tileWeeklySalesReport = new DevExpress.XtraEditors.TileItem();
            this.tileNoSaleReport = new DevExpress.XtraEditors.TileItem();
            this.tileTillAdjust = new DevExpress.XtraEditors.TileItem();
            this.tileSalesByItem = new DevExpress.XtraEditors.TileItem();
            this.tileStoreCredit = new DevExpress.XtraEditors.TileItem();
            this.tileVoidDetail = new DevExpress.XtraEditors.TileItem();
            this.tileSalesByCatg = new DevExpress.XtraEditors.TileItem();
            this.tileCashDrawerCount = new DevExpress.XtraEditors.TileItem();
            this.tileSalesOnHand = new DevExpress.XtraEditors.TileItem();
            this.tileSaleCoupon = new DevExpress.XtraEditors.TileItem();
            this.tileDefectiveDetail = new DevExpress.XtraEditors.TileItem();
            this.tileHourlyUnitsSold = new DevExpress.XtraEditors.TileItem();
            this.tileLostSaleDetail = new DevExpress.XtraEditors.TileItem();
            this.tileSaleComparison = new DevExpress.XtraEditors.TileItem();
            this.tileOpenSoDeposits = new DevExpress.XtraEditors.TileItem();
            this.tileOpenServiceOrder = new DevExpress.XtraEditors.TileItem();
            this.tileOpenServiceSummary = new DevExpress.XtraEditors.TileItem();
            this.tileDepositsReport = new DevExpress.XtraEditors.TileItem();
            this.tileTaxGroupReport = new DevExpress.XtraEditors.TileItem();
            this.tileArTaxReport = new DevExpress.XtraEditors.TileItem();
            this.tileZoutVar = new DevExpress.XtraEditors.TileItem();
            this.tileDemoReport = new DevExpress.XtraEditors.TileItem();
            this.tileCustomTenders = new DevExpress.XtraEditors.TileItem();
            this.tileTaxGroupTest = new DevExpress.XtraEditors.TileItem();
            this.tileSalesByBrand = new DevExpress.XtraEditors.TileItem();
            this.tileGroup_SalesReview = new DevExpress.XtraEditors.TileGroup();
            this.tileReviewSales = new DevExpress.XtraEditors.TileItem();
            this.tileReviewReturns = new DevExpress.XtraEditors.TileItem();
            this.tileReviewSalesOrders = new DevExpress.XtraEditors.TileItem();
            this.tileReviewEstimates = new DevExpress.XtraEditors.TileItem();
            this.tileReviewServiceOrders = new DevExpress.XtraEditors.TileItem();
            this.tileReviewZouts = new DevExpress.XtraEditors.TileItem();
            this.tileServiceOrderJobCost = new DevExpress.XtraEditors.TileItem();
            this.tileLocationRevenue = new DevExpress.XtraEditors.TileItem();
            this.tileVendorSales = new DevExpress.XtraEditors.TileItem();
            this.tileSizeOnHandOnOrderReport = new DevExpress.XtraEditors.TileItem();
            this.tileGroup_SalesEps = new DevExpress.XtraEditors.TileGroup();
            this.tileEpsLog = new DevExpress.XtraEditors.TileItem();
            this.tileGiftCardHistory = new DevExpress.XtraEditors.TileItem();
            this.tileEpsHistory = new DevExpress.XtraEditors.TileItem();
            this.tabPurchaseReports = new DevExpress.XtraTab.XtraTabPage();
            this.tileControl2 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup3 = new DevExpress.XtraEditors.TileGroup();
            this.tilePoSummary = new DevExpress.XtraEditors.TileItem();
            this.tilePoDetail = new DevExpress.XtraEditors.TileItem();
            this.tileReceiveSummary = new DevExpress.XtraEditors.TileItem();
            this.tileReceiveDetail = new DevExpress.XtraEditors.TileItem();
            this.tileBackOrder = new DevExpress.XtraEditors.TileItem();
            this.tileApPaymentHist = new DevExpress.XtraEditors.TileItem();
            this.tileReceiveDepartment = new DevExpress.XtraEditors.TileItem();
            this.tileReceiveVendor = new DevExpress.XtraEditors.TileItem();
            this.tabEmployee = new DevExpress.XtraTab.XtraTabPage();
            this.tileControl4 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup4 = new DevExpress.XtraEditors.TileGroup();
            this.tileEmpSalesReport = new DevExpress.XtraEditors.TileItem();
            this.tileCommissions = new DevExpress.XtraEditors.TileItem();
            this.tileCommissionDetail = new DevExpress.XtraEditors.TileItem();
            this.tileTimeClock = new DevExpress.XtraEditors.TileItem();
            this.tileSpiffReport = new DevExpress.XtraEditors.TileItem();
            this.tileEmpSales = new DevExpress.XtraEditors.TileItem();
            this.tabCustomer = new DevExpress.XtraTab.XtraTabPage();
            this.tileControl5 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup5 = new DevExpress.XtraEditors.TileGroup();
            this.tileCustHistSummary = new DevExpress.XtraEditors.TileItem();
            this.tileCustHistDetail = new DevExpress.XtraEditors.TileItem();
            this.tileArReport = new DevExpress.XtraEditors.TileItem();
            this.tileArBalanceList = new DevExpress.XtraEditors.TileItem();
            this.tileMarkSalesHist = new DevExpress.XtraEditors.TileItem();
            this.tileMarkDept = new DevExpress.XtraEditors.TileItem();
            this.tileCustReferType = new DevExpress.XtraEditors.TileItem();
            this.tileCustReferPerform = new DevExpress.XtraEditors.TileItem();
            this.tileAccountAudit = new DevExpress.XtraEditors.TileItem();
            this.tileCustomItemSales = new DevExpress.XtraEditors.TileItem();
            this.tileItemCustomerSales = new DevExpress.XtraEditors.TileItem();
            this.tileArHistoryDetail = new DevExpress.XtraEditors.TileItem();
            this.tileArInvoiceDetail = new DevExpress.XtraEditors.TileItem();
            this.tileArDetailWDocNotes = new DevExpress.XtraEditors.TileItem();
            this.tileLoyaltyHistory = new DevExpress.XtraEditors.TileItem();
            this.tabRetailMetric = new DevExpress.XtraTab.XtraTabPage();
            this.panelRetailMetricProcessing = new DevExpress.XtraEditors.PanelControl();
            this.labelLoading = new DevExpress.XtraWaitForm.ProgressPanel();
            this.progressBarLoading = new DevExpress.XtraEditors.ProgressBarControl();
            this.progressStringLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.progressStringLabel = new DevExpress.XtraEditors.LabelControl();
            this.tileControl6 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup6 = new DevExpress.XtraEditors.TileGroup();
            this.tileRMSalesInv = new DevExpress.XtraEditors.TileItem();
            this.tileRMInvSum = new DevExpress.XtraEditors.TileItem();
            this.tileMarkdownDetail = new DevExpress.XtraEditors.TileItem();
            this.tileMarkdownSum = new DevExpress.XtraEditors.TileItem();
            this.tileSales52Week = new DevExpress.XtraEditors.TileItem();
            this.tileRetailYtdInv = new DevExpress.XtraEditors.TileItem();
            this.tileRetailVendInv = new DevExpress.XtraEditors.TileItem();
            this.tileRetailDeptInv = new DevExpress.XtraEditors.TileItem();
            this.tileRetailBrandInv = new DevExpress.XtraEditors.TileItem();
            this.tileStoreInvSum = new DevExpress.XtraEditors.TileItem();
            this.tileOnOrderDetail = new DevExpress.XtraEditors.TileItem();
            this.tileOnOrderSum = new DevExpress.XtraEditors.TileItem();
            this.tileRetailBackOrderDetail = new DevExpress.XtraEditors.TileItem();
            this.tileRetailBackOrderSum = new DevExpress.XtraEditors.TileItem();
            this.tileBestSellarMetric = new DevExpress.XtraEditors.TileItem();
            this.tileBestSellarMetricStore = new DevExpress.XtraEditors.TileItem();
            this.tileOneWeekSales = new DevExpress.XtraEditors.TileItem();
            this.tileSalesSumStyle = new DevExpress.XtraEditors.TileItem();
            this.tileSalesSumStore = new DevExpress.XtraEditors.TileItem();
            this.tileStoreSalesMetric = new DevExpress.XtraEditors.TileItem();
            this.tileWhatShouldIBuy = new DevExpress.XtraEditors.TileItem();
            this.tileSalesByTurn = new DevExpress.XtraEditors.TileItem();
            this.tabReportDesigner = new DevExpress.XtraTab.XtraTabPage();
            this.mReportDesigner_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mInvReportBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mEmployeeBS = new System.Windows.Forms.BindingSource(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.bgwBestSellerMetric = new System.ComponentModel.BackgroundWorker();
            this.timerBestSellerMetric = new System.Windows.Forms.Timer(this.components);
            this.bgwDailySales = new System.ComponentModel.BackgroundWorker();
            this.timerDailySales = new System.Windows.Forms.Timer(this.components);
            this.bgwSalesByReport = new System.ComponentModel.BackgroundWorker();
            this.timerSalesByReport = new System.Windows.Forms.Timer(this.components);
            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.tileControl3 = new DevExpress.XtraEditors.TileControl();
            this.tileFinanceChargeReport = new DevExpress.XtraEditors.TileItem();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabInventoryReports.SuspendLayout();
            this.tabSalesReports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelSalesProcessing)).BeginInit();
            this.panelSalesProcessing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressSales.Properties)).BeginInit();
            this.tabPurchaseReports.SuspendLayout();
            this.tabEmployee.SuspendLayout();
            this.tabCustomer.SuspendLayout();
            this.tabRetailMetric.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelRetailMetricProcessing)).BeginInit();
            this.panelRetailMetricProcessing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarLoading.Properties)).BeginInit();
            this.tabReportDesigner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mInvReportBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 29);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabInventoryReports;
            this.xtraTabControl1.Size = new System.Drawing.Size(827, 565);
            this.xtraTabControl1.TabIndex = 5;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabInventoryReports,
            this.tabSalesReports,
            this.tabPurchaseReports,
            this.tabEmployee,
            this.tabCustomer,
            this.tabRetailMetric,
            this.tabReportDesigner});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // tabInventoryReports
            // 
            this.tabInventoryReports.Controls.Add(this.tcInventory);
            this.tabInventoryReports.Name = "tabInventoryReports";
            this.tabInventoryReports.Size = new System.Drawing.Size(821, 537);
            this.tabInventoryReports.Text = "Inventory";
            // 
            // tcInventory
            // 
            this.tcInventory.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tcInventory.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tcInventory.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tcInventory.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tcInventory.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tcInventory.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tcInventory.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tcInventory.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tcInventory.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.tcInventory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcInventory.DragSize = new System.Drawing.Size(0, 0);
            this.tcInventory.Groups.Add(this.tileGroupInventory);
            this.tcInventory.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tcInventory.IndentBetweenItems = 6;
            this.tcInventory.ItemSize = 60;
            this.tcInventory.Location = new System.Drawing.Point(0, 0);
            this.tcInventory.MaxId = 21;
            this.tcInventory.Name = "tcInventory";
            this.tcInventory.Padding = new System.Windows.Forms.Padding(8, 1, 1, 8);
            this.tcInventory.RowCount = 25;
            this.tcInventory.Size = new System.Drawing.Size(821, 537);
            this.tcInventory.TabIndex = 17;
            this.tcInventory.Text = "tileControl1";
            this.tcInventory.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // tileGroupInventory
            // 
            this.tileGroupInventory.Items.Add(this.tileInvStockLevel);
            this.tileGroupInventory.Items.Add(this.tileLowStock);
            this.tileGroupInventory.Items.Add(this.tileOutOfStock);
            this.tileGroupInventory.Items.Add(this.tileInvProfitMargin);
            this.tileGroupInventory.Items.Add(this.tileInvQtyAudit);
            this.tileGroupInventory.Items.Add(this.tileTransferSummary);
            this.tileGroupInventory.Items.Add(this.tileTransferDetail);
            this.tileGroupInventory.Items.Add(this.tileStockSales);
            this.tileGroupInventory.Items.Add(this.tileStockByStyle);
            this.tileGroupInventory.Items.Add(this.tilePastStock);
            this.tileGroupInventory.Items.Add(this.tilePriceChangeHistory);
            this.tileGroupInventory.Items.Add(this.tilePiVariance);
            this.tileGroupInventory.Items.Add(this.tileSuggestedOrder);
            this.tileGroupInventory.Items.Add(this.tileInvMarkup);
            this.tileGroupInventory.Items.Add(this.tileBarcodeList);
            this.tileGroupInventory.Items.Add(this.tileStockCount);
            this.tileGroupInventory.Items.Add(this.tileWebOrderQtyAudit);
            this.tileGroupInventory.Items.Add(this.tileInvVendCaseInfo);
            this.tileGroupInventory.Name = "tileGroupInventory";
            this.tileGroupInventory.Text = null;
            // 
            // tileInvStockLevel
            // 
            this.tileInvStockLevel.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileInvStockLevel.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileInvStockLevel.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileInvStockLevel.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileInvStockLevel.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileInvStockLevel.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileInvStockLevel.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileInvStockLevel.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement1.Text = "Inv Stock Level";
            this.tileInvStockLevel.Elements.Add(tileItemElement1);
            this.tileInvStockLevel.Id = 0;
            this.tileInvStockLevel.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileInvStockLevel.Name = "tileInvStockLevel";
            this.tileInvStockLevel.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileInvStockLevel_ItemClick);
            // 
            // tileLowStock
            // 
            this.tileLowStock.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileLowStock.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileLowStock.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileLowStock.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileLowStock.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileLowStock.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileLowStock.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileLowStock.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement2.Text = "Low Stock";
            this.tileLowStock.Elements.Add(tileItemElement2);
            this.tileLowStock.Id = 1;
            this.tileLowStock.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileLowStock.Name = "tileLowStock";
            this.tileLowStock.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileLowStock_ItemClick);
            // 
            // tileOutOfStock
            // 
            this.tileOutOfStock.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileOutOfStock.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileOutOfStock.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileOutOfStock.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileOutOfStock.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileOutOfStock.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileOutOfStock.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileOutOfStock.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement3.Text = "Out of Stock";
            this.tileOutOfStock.Elements.Add(tileItemElement3);
            this.tileOutOfStock.Id = 2;
            this.tileOutOfStock.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileOutOfStock.Name = "tileOutOfStock";
            this.tileOutOfStock.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileOutOfStock_ItemClick);
            // 
            // tileInvProfitMargin
            // 
            this.tileInvProfitMargin.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileInvProfitMargin.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileInvProfitMargin.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileInvProfitMargin.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileInvProfitMargin.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileInvProfitMargin.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileInvProfitMargin.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileInvProfitMargin.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement4.Text = "Inv Profit Margin";
            this.tileInvProfitMargin.Elements.Add(tileItemElement4);
            this.tileInvProfitMargin.Id = 3;
            this.tileInvProfitMargin.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileInvProfitMargin.Name = "tileInvProfitMargin";
            this.tileInvProfitMargin.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileInvProfitMargin_ItemClick);
            // 
            // tileInvQtyAudit
            // 
            this.tileInvQtyAudit.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileInvQtyAudit.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileInvQtyAudit.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileInvQtyAudit.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileInvQtyAudit.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileInvQtyAudit.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileInvQtyAudit.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileInvQtyAudit.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement5.Text = "Inv Qty Audit";
            this.tileInvQtyAudit.Elements.Add(tileItemElement5);
            this.tileInvQtyAudit.Id = 4;
            this.tileInvQtyAudit.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileInvQtyAudit.Name = "tileInvQtyAudit";
            this.tileInvQtyAudit.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileInvQtyAudit_ItemClick);
            // 
            // tileTransferSummary
            // 
            this.tileTransferSummary.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileTransferSummary.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileTransferSummary.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileTransferSummary.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileTransferSummary.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileTransferSummary.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileTransferSummary.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileTransferSummary.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement6.Text = "Transfer Summary";
            this.tileTransferSummary.Elements.Add(tileItemElement6);
            this.tileTransferSummary.Id = 5;
            this.tileTransferSummary.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileTransferSummary.Name = "tileTransferSummary";
            this.tileTransferSummary.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTransferSummary_ItemClick);
            // 
            // tileTransferDetail
            // 
            this.tileTransferDetail.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileTransferDetail.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileTransferDetail.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileTransferDetail.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileTransferDetail.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileTransferDetail.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileTransferDetail.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileTransferDetail.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement7.Text = "Transfer Detail";
            this.tileTransferDetail.Elements.Add(tileItemElement7);
            this.tileTransferDetail.Id = 6;
            this.tileTransferDetail.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileTransferDetail.Name = "tileTransferDetail";
            this.tileTransferDetail.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTransferDetail_ItemClick);
            // 
            // tileStockSales
            // 
            this.tileStockSales.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileStockSales.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileStockSales.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileStockSales.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileStockSales.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileStockSales.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileStockSales.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileStockSales.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement8.Text = "Stock/Sales PivotGrid";
            this.tileStockSales.Elements.Add(tileItemElement8);
            this.tileStockSales.Id = 7;
            this.tileStockSales.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileStockSales.Name = "tileStockSales";
            this.tileStockSales.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileStockSales_ItemClick);
            // 
            // tileStockByStyle
            // 
            this.tileStockByStyle.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileStockByStyle.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileStockByStyle.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileStockByStyle.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileStockByStyle.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileStockByStyle.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileStockByStyle.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileStockByStyle.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement9.Text = "Stock by Style";
            this.tileStockByStyle.Elements.Add(tileItemElement9);
            this.tileStockByStyle.Id = 8;
            this.tileStockByStyle.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileStockByStyle.Name = "tileStockByStyle";
            this.tileStockByStyle.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileStockByStyle_ItemClick);
            // 
            // tilePastStock
            // 
            this.tilePastStock.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tilePastStock.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tilePastStock.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tilePastStock.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tilePastStock.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tilePastStock.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tilePastStock.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tilePastStock.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement10.Text = "Past Stock Levels";
            this.tilePastStock.Elements.Add(tileItemElement10);
            this.tilePastStock.Id = 9;
            this.tilePastStock.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tilePastStock.Name = "tilePastStock";
            this.tilePastStock.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tilePastStock_ItemClick);
            // 
            // tilePriceChangeHistory
            // 
            this.tilePriceChangeHistory.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tilePriceChangeHistory.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tilePriceChangeHistory.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tilePriceChangeHistory.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tilePriceChangeHistory.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tilePriceChangeHistory.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tilePriceChangeHistory.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tilePriceChangeHistory.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement11.Text = "Price Change History";
            this.tilePriceChangeHistory.Elements.Add(tileItemElement11);
            this.tilePriceChangeHistory.Id = 10;
            this.tilePriceChangeHistory.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tilePriceChangeHistory.Name = "tilePriceChangeHistory";
            this.tilePriceChangeHistory.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tilePriceChangeHistory_ItemClick);
            // 
            // tilePiVariance
            // 
            this.tilePiVariance.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tilePiVariance.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tilePiVariance.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tilePiVariance.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tilePiVariance.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tilePiVariance.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tilePiVariance.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tilePiVariance.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement12.Text = "PI Variance";
            this.tilePiVariance.Elements.Add(tileItemElement12);
            this.tilePiVariance.Id = 11;
            this.tilePiVariance.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tilePiVariance.Name = "tilePiVariance";
            this.tilePiVariance.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tilePiVariance_ItemClick);
            // 
            // tileSuggestedOrder
            // 
            tileItemElement13.Text = "Suggested Order";
            this.tileSuggestedOrder.Elements.Add(tileItemElement13);
            this.tileSuggestedOrder.Id = 13;
            this.tileSuggestedOrder.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSuggestedOrder.Name = "tileSuggestedOrder";
            this.tileSuggestedOrder.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSuggestedOrder_ItemClick);
            // 
            // tileInvMarkup
            // 
            tileItemElement14.Text = "Inventory Markup List";
            this.tileInvMarkup.Elements.Add(tileItemElement14);
            this.tileInvMarkup.Id = 14;
            this.tileInvMarkup.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileInvMarkup.Name = "tileInvMarkup";
            this.tileInvMarkup.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileInvMarkup_ItemClick);
            // 
            // tileBarcodeList
            // 
            tileItemElement15.Text = "Barcode List";
            this.tileBarcodeList.Elements.Add(tileItemElement15);
            this.tileBarcodeList.Id = 17;
            this.tileBarcodeList.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileBarcodeList.Name = "tileBarcodeList";
            this.tileBarcodeList.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileBarcodeList_ItemClick);
            // 
            // tileStockCount
            // 
            tileItemElement16.Text = "Stock Count Report";
            this.tileStockCount.Elements.Add(tileItemElement16);
            this.tileStockCount.Id = 18;
            this.tileStockCount.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileStockCount.Name = "tileStockCount";
            this.tileStockCount.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileStockCount_ItemClick);
            // 
            // tileWebOrderQtyAudit
            // 
            tileItemElement17.Text = "Web Order Qty Audit";
            this.tileWebOrderQtyAudit.Elements.Add(tileItemElement17);
            this.tileWebOrderQtyAudit.Id = 19;
            this.tileWebOrderQtyAudit.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileWebOrderQtyAudit.Name = "tileWebOrderQtyAudit";
            this.tileWebOrderQtyAudit.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileWebOrderQtyAudit_ItemClick);
            // 
            // tileInvVendCaseInfo
            // 
            tileItemElement18.Text = "Inv Vendor By Case Info";
            this.tileInvVendCaseInfo.Elements.Add(tileItemElement18);
            this.tileInvVendCaseInfo.Id = 20;
            this.tileInvVendCaseInfo.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileInvVendCaseInfo.Name = "tileInvVendCaseInfo";
            this.tileInvVendCaseInfo.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileInvVendCaseInfo_ItemClick);
            // 
            // tabSalesReports
            // 
            this.tabSalesReports.Controls.Add(this.panelSalesProcessing);
            this.tabSalesReports.Controls.Add(this.tcSales);
            this.tabSalesReports.Name = "tabSalesReports";
            this.tabSalesReports.Size = new System.Drawing.Size(821, 537);
            this.tabSalesReports.Text = "Sales";
            // 
            // panelSalesProcessing
            // 
            this.panelSalesProcessing.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelSalesProcessing.Controls.Add(this.progressPanel1);
            this.panelSalesProcessing.Controls.Add(this.labelSalesProgress2);
            this.panelSalesProcessing.Controls.Add(this.labelSalesProgress1);
            this.panelSalesProcessing.Controls.Add(this.progressSales);
            this.panelSalesProcessing.Location = new System.Drawing.Point(243, 175);
            this.panelSalesProcessing.Name = "panelSalesProcessing";
            this.panelSalesProcessing.Size = new System.Drawing.Size(342, 144);
            this.panelSalesProcessing.TabIndex = 41;
            this.panelSalesProcessing.Visible = false;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.AppearanceCaption.Font = new System.Drawing.Font("Arial", 14.25F);
            this.progressPanel1.AppearanceCaption.Options.UseFont = true;
            this.progressPanel1.AppearanceDescription.Font = new System.Drawing.Font("Arial", 14.25F);
            this.progressPanel1.AppearanceDescription.Options.UseFont = true;
            this.progressPanel1.Caption = "Report is being processed.";
            this.progressPanel1.Description = "Please Wait....";
            this.progressPanel1.Location = new System.Drawing.Point(12, 5);
            this.progressPanel1.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.progressPanel1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(324, 66);
            this.progressPanel1.TabIndex = 43;
            this.progressPanel1.Text = "progressPanel1";
            // 
            // labelSalesProgress2
            // 
            this.labelSalesProgress2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelSalesProgress2.Location = new System.Drawing.Point(53, 118);
            this.labelSalesProgress2.Name = "labelSalesProgress2";
            this.labelSalesProgress2.Size = new System.Drawing.Size(63, 13);
            this.labelSalesProgress2.TabIndex = 62;
            this.labelSalesProgress2.Text = "Loading Data";
            this.labelSalesProgress2.Visible = false;
            // 
            // labelSalesProgress1
            // 
            this.labelSalesProgress1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelSalesProgress1.Location = new System.Drawing.Point(53, 99);
            this.labelSalesProgress1.Name = "labelSalesProgress1";
            this.labelSalesProgress1.Size = new System.Drawing.Size(63, 13);
            this.labelSalesProgress1.TabIndex = 61;
            this.labelSalesProgress1.Text = "Loading Data";
            this.labelSalesProgress1.Visible = false;
            // 
            // progressSales
            // 
            this.progressSales.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressSales.Location = new System.Drawing.Point(4, 74);
            this.progressSales.Name = "progressSales";
            this.progressSales.Properties.LookAndFeel.SkinName = "Office 2010 Blue";
            this.progressSales.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressSales.Properties.Maximum = 600;
            this.progressSales.Size = new System.Drawing.Size(332, 18);
            this.progressSales.TabIndex = 60;
            this.progressSales.Visible = false;
            // 
            // tcSales
            // 
            this.tcSales.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tcSales.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tcSales.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tcSales.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tcSales.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tcSales.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tcSales.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tcSales.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tcSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcSales.DragSize = new System.Drawing.Size(0, 0);
            this.tcSales.Groups.Add(this.tileGroup_Sales);
            this.tcSales.Groups.Add(this.tileGroup_SalesReview);
            this.tcSales.Groups.Add(this.tileGroup_SalesEps);
            this.tcSales.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tcSales.IndentBetweenItems = 6;
            this.tcSales.ItemSize = 60;
            this.tcSales.Location = new System.Drawing.Point(0, 0);
            this.tcSales.MaxId = 48;
            this.tcSales.Name = "tcSales";
            this.tcSales.Padding = new System.Windows.Forms.Padding(8, 1, 1, 8);
            this.tcSales.RowCount = 25;
            this.tcSales.Size = new System.Drawing.Size(821, 537);
            this.tcSales.TabIndex = 43;
            this.tcSales.Text = "tileControl1";
            this.tcSales.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // tileGroup_Sales
            // 
            this.tileGroup_Sales.Items.Add(this.tileDailySales);
            this.tileGroup_Sales.Items.Add(this.tileEpsTotals);
            this.tileGroup_Sales.Items.Add(this.tileTopSellers);
            this.tileGroup_Sales.Items.Add(this.tileBottomSellers);
            this.tileGroup_Sales.Items.Add(this.tileItemSalesPerformance);
            this.tileGroup_Sales.Items.Add(this.tileSalesProfitMargin);
            this.tileGroup_Sales.Items.Add(this.tileWeeklySalesReport);
            this.tileGroup_Sales.Items.Add(this.tileNoSaleReport);
            this.tileGroup_Sales.Items.Add(this.tileTillAdjust);
            this.tileGroup_Sales.Items.Add(this.tileSalesByItem);
            this.tileGroup_Sales.Items.Add(this.tileStoreCredit);
            this.tileGroup_Sales.Items.Add(this.tileVoidDetail);
            this.tileGroup_Sales.Items.Add(this.tileSalesByCatg);
            this.tileGroup_Sales.Items.Add(this.tileCashDrawerCount);
            this.tileGroup_Sales.Items.Add(this.tileSalesOnHand);
            this.tileGroup_Sales.Items.Add(this.tileSaleCoupon);
            this.tileGroup_Sales.Items.Add(this.tileDefectiveDetail);
            this.tileGroup_Sales.Items.Add(this.tileHourlyUnitsSold);
            this.tileGroup_Sales.Items.Add(this.tileLostSaleDetail);
            this.tileGroup_Sales.Items.Add(this.tileSaleComparison);
            this.tileGroup_Sales.Items.Add(this.tileOpenSoDeposits);
            this.tileGroup_Sales.Items.Add(this.tileOpenServiceOrder);
            this.tileGroup_Sales.Items.Add(this.tileOpenServiceSummary);
            this.tileGroup_Sales.Items.Add(this.tileDepositsReport);
            this.tileGroup_Sales.Items.Add(this.tileTaxGroupReport);
            this.tileGroup_Sales.Items.Add(this.tileArTaxReport);
            this.tileGroup_Sales.Items.Add(this.tileZoutVar);
            this.tileGroup_Sales.Items.Add(this.tileDemoReport);
            this.tileGroup_Sales.Items.Add(this.tileCustomTenders);
            this.tileGroup_Sales.Items.Add(this.tileTaxGroupTest);
            this.tileGroup_Sales.Items.Add(this.tileSalesByBrand);
            this.tileGroup_Sales.Name = "tileGroup_Sales";
            this.tileGroup_Sales.Text = null;
            // 
            // tileDailySales
            // 
            this.tileDailySales.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileDailySales.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileDailySales.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileDailySales.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileDailySales.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileDailySales.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileDailySales.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileDailySales.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement19.Text = "Daily Sales";
            this.tileDailySales.Elements.Add(tileItemElement19);
            this.tileDailySales.Id = 0;
            this.tileDailySales.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileDailySales.Name = "tileDailySales";
            this.tileDailySales.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileDailySales_ItemClick);
            // 
            // tileEpsTotals
            // 
            this.tileEpsTotals.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileEpsTotals.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileEpsTotals.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileEpsTotals.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileEpsTotals.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileEpsTotals.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileEpsTotals.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileEpsTotals.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement20.Text = "Credit Card Totals Report";
            this.tileEpsTotals.Elements.Add(tileItemElement20);
            this.tileEpsTotals.Id = 1;
            this.tileEpsTotals.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileEpsTotals.Name = "tileEpsTotals";
            this.tileEpsTotals.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileEpsTotals_ItemClick);
            // 
            // tileTopSellers
            // 
            this.tileTopSellers.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileTopSellers.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileTopSellers.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileTopSellers.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileTopSellers.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileTopSellers.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileTopSellers.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileTopSellers.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement21.Text = "Top Sellers";
            this.tileTopSellers.Elements.Add(tileItemElement21);
            this.tileTopSellers.Id = 2;
            this.tileTopSellers.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileTopSellers.Name = "tileTopSellers";
            this.tileTopSellers.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTopSellers_ItemClick);
            // 
            // tileBottomSellers
            // 
            this.tileBottomSellers.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileBottomSellers.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileBottomSellers.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileBottomSellers.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileBottomSellers.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileBottomSellers.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileBottomSellers.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileBottomSellers.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement22.Text = "Bottom Sellers";
            this.tileBottomSellers.Elements.Add(tileItemElement22);
            this.tileBottomSellers.Id = 3;
            this.tileBottomSellers.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileBottomSellers.Name = "tileBottomSellers";
            this.tileBottomSellers.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileBottomSellers_ItemClick);
            // 
            // tileItemSalesPerformance
            // 
            this.tileItemSalesPerformance.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileItemSalesPerformance.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileItemSalesPerformance.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileItemSalesPerformance.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileItemSalesPerformance.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileItemSalesPerformance.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileItemSalesPerformance.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileItemSalesPerformance.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement23.Text = "Item Sales Performance";
            this.tileItemSalesPerformance.Elements.Add(tileItemElement23);
            this.tileItemSalesPerformance.Id = 4;
            this.tileItemSalesPerformance.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemSalesPerformance.Name = "tileItemSalesPerformance";
            this.tileItemSalesPerformance.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemSalesPerformance_ItemClick);
            // 
            // tileSalesProfitMargin
            // 
            this.tileSalesProfitMargin.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileSalesProfitMargin.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileSalesProfitMargin.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileSalesProfitMargin.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileSalesProfitMargin.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileSalesProfitMargin.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileSalesProfitMargin.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileSalesProfitMargin.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement24.Text = "Sales Profit Margin";
            this.tileSalesProfitMargin.Elements.Add(tileItemElement24);
            this.tileSalesProfitMargin.Id = 5;
            this.tileSalesProfitMargin.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesProfitMargin.Name = "tileSalesProfitMargin";
            this.tileSalesProfitMargin.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSalesProfitMargin_ItemClick);
            // 
            // tileWeeklySalesReport
            // 
            this.tileWeeklySalesReport.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileWeeklySalesReport.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileWeeklySalesReport.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileWeeklySalesReport.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileWeeklySalesReport.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileWeeklySalesReport.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileWeeklySalesReport.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileWeeklySalesReport.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement25.Text = "Weekly Sales Report";
            this.tileWeeklySalesReport.Elements.Add(tileItemElement25);
            this.tileWeeklySalesReport.Id = 6;
            this.tileWeeklySalesReport.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileWeeklySalesReport.Name = "tileWeeklySalesReport";
            this.tileWeeklySalesReport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileWeeklySalesReport_ItemClick);
            // 
            // tileNoSaleReport
            // 
            this.tileNoSaleReport.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileNoSaleReport.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileNoSaleReport.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileNoSaleReport.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileNoSaleReport.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileNoSaleReport.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileNoSaleReport.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileNoSaleReport.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement26.Text = "No Sale Report";
            this.tileNoSaleReport.Elements.Add(tileItemElement26);
            this.tileNoSaleReport.Id = 7;
            this.tileNoSaleReport.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileNoSaleReport.Name = "tileNoSaleReport";
            this.tileNoSaleReport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileNoSaleReport_ItemClick);
            // 
            // tileTillAdjust
            // 
            this.tileTillAdjust.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileTillAdjust.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileTillAdjust.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileTillAdjust.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileTillAdjust.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileTillAdjust.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileTillAdjust.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileTillAdjust.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement27.Text = "Till Adjust Report";
            this.tileTillAdjust.Elements.Add(tileItemElement27);
            this.tileTillAdjust.Id = 8;
            this.tileTillAdjust.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileTillAdjust.Name = "tileTillAdjust";
            this.tileTillAdjust.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTillAdjust_ItemClick);
            // 
            // tileSalesByItem
            // 
            tileItemElement28.Text = "Sales By Item";
            this.tileSalesByItem.Elements.Add(tileItemElement28);
            this.tileSalesByItem.Id = 16;
            this.tileSalesByItem.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesByItem.Name = "tileSalesByItem";
            this.tileSalesByItem.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSalesByItem_ItemClick);
            // 
            // tileStoreCredit
            // 
            tileItemElement29.Text = "Store Credit";
            this.tileStoreCredit.Elements.Add(tileItemElement29);
            this.tileStoreCredit.Id = 17;
            this.tileStoreCredit.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileStoreCredit.Name = "tileStoreCredit";
            this.tileStoreCredit.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileStoreCredit_ItemClick);
            // 
            // tileVoidDetail
            // 
            tileItemElement30.Text = "Void Detail Report";
            this.tileVoidDetail.Elements.Add(tileItemElement30);
            this.tileVoidDetail.Id = 18;
            this.tileVoidDetail.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileVoidDetail.Name = "tileVoidDetail";
            this.tileVoidDetail.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileVoidDetail_ItemClick);
            // 
            // tileSalesByCatg
            // 
            tileItemElement31.Text = "Sales by Department / Vendor";
            this.tileSalesByCatg.Elements.Add(tileItemElement31);
            this.tileSalesByCatg.Id = 19;
            this.tileSalesByCatg.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesByCatg.Name = "tileSalesByCatg";
            this.tileSalesByCatg.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSalesByCatg_ItemClick);
            // 
            // tileCashDrawerCount
            // 
            tileItemElement32.Text = "Cash Drawer Count";
            this.tileCashDrawerCount.Elements.Add(tileItemElement32);
            this.tileCashDrawerCount.Id = 20;
            this.tileCashDrawerCount.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCashDrawerCount.Name = "tileCashDrawerCount";
            this.tileCashDrawerCount.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCashDrawerCount_ItemClick);
            // 
            // tileSalesOnHand
            // 
            tileItemElement33.Text = "Sales / On Hand / On Order";
            this.tileSalesOnHand.Elements.Add(tileItemElement33);
            this.tileSalesOnHand.Id = 22;
            this.tileSalesOnHand.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesOnHand.Name = "tileSalesOnHand";
            this.tileSalesOnHand.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSalesOnHand_ItemClick);
            // 
            // tileSaleCoupon
            // 
            tileItemElement34.Text = "SaleCoupon Report";
            this.tileSaleCoupon.Elements.Add(tileItemElement34);
            this.tileSaleCoupon.Id = 23;
            this.tileSaleCoupon.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSaleCoupon.Name = "tileSaleCoupon";
            this.tileSaleCoupon.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSaleCoupon_ItemClick);
            // 
            // tileDefectiveDetail
            // 
            tileItemElement35.Text = "Defective Detail Report";
            this.tileDefectiveDetail.Elements.Add(tileItemElement35);
            this.tileDefectiveDetail.Id = 25;
            this.tileDefectiveDetail.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileDefectiveDetail.Name = "tileDefectiveDetail";
            this.tileDefectiveDetail.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileDefectiveDetail_ItemClick);
            // 
            // tileHourlyUnitsSold
            // 
            tileItemElement36.Text = "Hourly Units Sold";
            this.tileHourlyUnitsSold.Elements.Add(tileItemElement36);
            this.tileHourlyUnitsSold.Id = 26;
            this.tileHourlyUnitsSold.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileHourlyUnitsSold.Name = "tileHourlyUnitsSold";
            this.tileHourlyUnitsSold.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileHourlyUnitsSold_ItemClick);
            // 
            // tileLostSaleDetail
            // 
            tileItemElement37.Text = "Lost Sale Detail Report";
            this.tileLostSaleDetail.Elements.Add(tileItemElement37);
            this.tileLostSaleDetail.Id = 27;
            this.tileLostSaleDetail.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileLostSaleDetail.Name = "tileLostSaleDetail";
            this.tileLostSaleDetail.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileLostSaleDetail_ItemClick);
            // 
            // tileSaleComparison
            // 
            tileItemElement38.Text = "Sales Comparison CY vs LY";
            this.tileSaleComparison.Elements.Add(tileItemElement38);
            this.tileSaleComparison.Id = 28;
            this.tileSaleComparison.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSaleComparison.Name = "tileSaleComparison";
            this.tileSaleComparison.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSaleComparison_ItemClick);
            // 
            // tileOpenSoDeposits
            // 
            tileItemElement39.Text = "Open Sale Order Deposits";
            this.tileOpenSoDeposits.Elements.Add(tileItemElement39);
            this.tileOpenSoDeposits.Id = 30;
            this.tileOpenSoDeposits.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileOpenSoDeposits.Name = "tileOpenSoDeposits";
            this.tileOpenSoDeposits.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileOpenSoDeposits_ItemClick);
            // 
            // tileOpenServiceOrder
            // 
            tileItemElement40.Text = "Service Order Current Status";
            this.tileOpenServiceOrder.Elements.Add(tileItemElement40);
            this.tileOpenServiceOrder.Id = 31;
            this.tileOpenServiceOrder.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileOpenServiceOrder.Name = "tileOpenServiceOrder";
            this.tileOpenServiceOrder.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileOpenServiceOrder_ItemClick);
            // 
            // tileOpenServiceSummary
            // 
            tileItemElement41.Text = "Open Service Order Summary";
            this.tileOpenServiceSummary.Elements.Add(tileItemElement41);
            this.tileOpenServiceSummary.Id = 34;
            this.tileOpenServiceSummary.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileOpenServiceSummary.Name = "tileOpenServiceSummary";
            this.tileOpenServiceSummary.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileOpenServiceSummary_ItemClick);
            // 
            // tileDepositsReport
            // 
            tileItemElement42.Text = "Deposits Report";
            this.tileDepositsReport.Elements.Add(tileItemElement42);
            this.tileDepositsReport.Id = 35;
            this.tileDepositsReport.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileDepositsReport.Name = "tileDepositsReport";
            this.tileDepositsReport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileDepositsReport_ItemClick);
            // 
            // tileTaxGroupReport
            // 
            tileItemElement43.Text = "Tax Group Report";
            this.tileTaxGroupReport.Elements.Add(tileItemElement43);
            this.tileTaxGroupReport.Id = 36;
            this.tileTaxGroupReport.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileTaxGroupReport.Name = "tileTaxGroupReport";
            this.tileTaxGroupReport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTaxGroupReport_ItemClick);
            // 
            // tileArTaxReport
            // 
            tileItemElement44.Text = "AR Tax Report";
            this.tileArTaxReport.Elements.Add(tileItemElement44);
            this.tileArTaxReport.Id = 37;
            this.tileArTaxReport.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileArTaxReport.Name = "tileArTaxReport";
            this.tileArTaxReport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileArTaxReport_ItemClick);
            // 
            // tileZoutVar
            // 
            tileItemElement45.Text = "Zout Variance";
            this.tileZoutVar.Elements.Add(tileItemElement45);
            this.tileZoutVar.Id = 38;
            this.tileZoutVar.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileZoutVar.Name = "tileZoutVar";
            this.tileZoutVar.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileZoutVar_ItemClick);
            // 
            // tileDemoReport
            // 
            tileItemElement46.Text = "Demo Detail Report";
            this.tileDemoReport.Elements.Add(tileItemElement46);
            this.tileDemoReport.Id = 43;
            this.tileDemoReport.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileDemoReport.Name = "tileDemoReport";
            this.tileDemoReport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileDemoReport_ItemClick);
            // 
            // tileCustomTenders
            // 
            tileItemElement47.Text = "Custom Tenders";
            this.tileCustomTenders.Elements.Add(tileItemElement47);
            this.tileCustomTenders.Id = 44;
            this.tileCustomTenders.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCustomTenders.Name = "tileCustomTenders";
            this.tileCustomTenders.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCustomTenders_ItemClick);
            // 
            // tileTaxGroupTest
            // 
            tileItemElement48.Text = "Tax Group Taxable Only";
            this.tileTaxGroupTest.Elements.Add(tileItemElement48);
            this.tileTaxGroupTest.Id = 45;
            this.tileTaxGroupTest.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileTaxGroupTest.Name = "tileTaxGroupTest";
            this.tileTaxGroupTest.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTaxGroupTest_ItemClick);
            // 
            // tileSalesByBrand
            // 
            tileItemElement49.Text = "Sales By Brand";
            this.tileSalesByBrand.Elements.Add(tileItemElement49);
            this.tileSalesByBrand.Id = 46;
            this.tileSalesByBrand.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesByBrand.Name = "tileSalesByBrand";
            this.tileSalesByBrand.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSalesByBrand_ItemClick);
            // 
            // tileGroup_SalesReview
            // 
            this.tileGroup_SalesReview.Items.Add(this.tileReviewSales);
            this.tileGroup_SalesReview.Items.Add(this.tileReviewReturns);
            this.tileGroup_SalesReview.Items.Add(this.tileReviewSalesOrders);
            this.tileGroup_SalesReview.Items.Add(this.tileReviewEstimates);
            this.tileGroup_SalesReview.Items.Add(this.tileReviewServiceOrders);
            this.tileGroup_SalesReview.Items.Add(this.tileReviewZouts);
            this.tileGroup_SalesReview.Items.Add(this.tileServiceOrderJobCost);
            this.tileGroup_SalesReview.Items.Add(this.tileLocationRevenue);
            this.tileGroup_SalesReview.Items.Add(this.tileVendorSales);
            this.tileGroup_SalesReview.Items.Add(this.tileSizeOnHandOnOrderReport);
            this.tileGroup_SalesReview.Name = "tileGroup_SalesReview";
            this.tileGroup_SalesReview.Text = null;
            // 
            // tileReviewSales
            // 
            this.tileReviewSales.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileReviewSales.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileReviewSales.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileReviewSales.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileReviewSales.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileReviewSales.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileReviewSales.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileReviewSales.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement50.Text = "Review Sales";
            this.tileReviewSales.Elements.Add(tileItemElement50);
            this.tileReviewSales.Id = 9;
            this.tileReviewSales.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileReviewSales.Name = "tileReviewSales";
            this.tileReviewSales.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileReviewSales_ItemClick);
            // 
            // tileReviewReturns
            // 
            this.tileReviewReturns.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileReviewReturns.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileReviewReturns.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileReviewReturns.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileReviewReturns.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileReviewReturns.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileReviewReturns.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileReviewReturns.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement51.Text = "Review Returns";
            this.tileReviewReturns.Elements.Add(tileItemElement51);
            this.tileReviewReturns.Id = 10;
            this.tileReviewReturns.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileReviewReturns.Name = "tileReviewReturns";
            this.tileReviewReturns.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileReviewReturns_ItemClick);
            // 
            // tileReviewSalesOrders
            // 
            this.tileReviewSalesOrders.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileReviewSalesOrders.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileReviewSalesOrders.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileReviewSalesOrders.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileReviewSalesOrders.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileReviewSalesOrders.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileReviewSalesOrders.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileReviewSalesOrders.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement52.Text = "Review Sales Orders";
            this.tileReviewSalesOrders.Elements.Add(tileItemElement52);
            this.tileReviewSalesOrders.Id = 11;
            this.tileReviewSalesOrders.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileReviewSalesOrders.Name = "tileReviewSalesOrders";
            this.tileReviewSalesOrders.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileReviewSalesOrders_ItemClick);
            // 
            // tileReviewEstimates
            // 
            tileItemElement53.Text = "Review Estimates";
            this.tileReviewEstimates.Elements.Add(tileItemElement53);
            this.tileReviewEstimates.Id = 13;
            this.tileReviewEstimates.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileReviewEstimates.Name = "tileReviewEstimates";
            this.tileReviewEstimates.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileReviewEstimates_ItemClick);
            // 
            // tileReviewServiceOrders
            // 
            tileItemElement54.Text = "Review Service Orders";
            this.tileReviewServiceOrders.Elements.Add(tileItemElement54);
            this.tileReviewServiceOrders.Id = 14;
            this.tileReviewServiceOrders.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileReviewServiceOrders.Name = "tileReviewServiceOrders";
            this.tileReviewServiceOrders.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileReviewServiceOrders_ItemClick);
            // 
            // tileReviewZouts
            // 
            tileItemElement55.Text = "Review Zouts";
            this.tileReviewZouts.Elements.Add(tileItemElement55);
            this.tileReviewZouts.Id = 15;
            this.tileReviewZouts.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileReviewZouts.Name = "tileReviewZouts";
            this.tileReviewZouts.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileReviewZouts_ItemClick);
            // 
            // tileServiceOrderJobCost
            // 
            tileItemElement56.Text = "Service Order Job Cost";
            this.tileServiceOrderJobCost.Elements.Add(tileItemElement56);
            this.tileServiceOrderJobCost.Id = 33;
            this.tileServiceOrderJobCost.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileServiceOrderJobCost.Name = "tileServiceOrderJobCost";
            this.tileServiceOrderJobCost.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileServiceOrderJobCost_ItemClick);
            // 
            // tileLocationRevenue
            // 
            tileItemElement57.Text = "Location Revenue Summary";
            this.tileLocationRevenue.Elements.Add(tileItemElement57);
            this.tileLocationRevenue.Id = 40;
            this.tileLocationRevenue.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileLocationRevenue.Name = "tileLocationRevenue";
            this.tileLocationRevenue.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileLocationRevenue_ItemClick);
            // 
            // tileVendorSales
            // 
            tileItemElement58.Text = "Vend Sales by Cat/Dept";
            this.tileVendorSales.Elements.Add(tileItemElement58);
            this.tileVendorSales.Id = 42;
            this.tileVendorSales.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileVendorSales.Name = "tileVendorSales";
            this.tileVendorSales.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileVendorSales_ItemClick);
            // 
            // tileSizeOnHandOnOrderReport
            // 
            tileItemElement59.Text = "Size On Hand On Order Report";
            this.tileSizeOnHandOnOrderReport.Elements.Add(tileItemElement59);
            this.tileSizeOnHandOnOrderReport.Id = 47;
            this.tileSizeOnHandOnOrderReport.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSizeOnHandOnOrderReport.Name = "tileSizeOnHandOnOrderReport";
            this.tileSizeOnHandOnOrderReport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSizeOnHandOnOrderReport_ItemClick);
            // 
            // tileGroup_SalesEps
            // 
            this.tileGroup_SalesEps.Items.Add(this.tileEpsLog);
            this.tileGroup_SalesEps.Items.Add(this.tileGiftCardHistory);
            this.tileGroup_SalesEps.Items.Add(this.tileEpsHistory);
            this.tileGroup_SalesEps.Name = "tileGroup_SalesEps";
            this.tileGroup_SalesEps.Text = null;
            // 
            // tileEpsLog
            // 
            tileItemElement60.Text = "EPS Transaction Log";
            this.tileEpsLog.Elements.Add(tileItemElement60);
            this.tileEpsLog.Id = 21;
            this.tileEpsLog.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileEpsLog.Name = "tileEpsLog";
            this.tileEpsLog.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileEpsLog_ItemClick);
            // 
            // tileGiftCardHistory
            // 
            tileItemElement61.Text = "Gift Card History";
            this.tileGiftCardHistory.Elements.Add(tileItemElement61);
            this.tileGiftCardHistory.Id = 29;
            this.tileGiftCardHistory.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileGiftCardHistory.Name = "tileGiftCardHistory";
            this.tileGiftCardHistory.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGiftCardHistory_ItemClick);
            // 
            // tileEpsHistory
            // 
            tileItemElement62.Text = "EPS History";
            this.tileEpsHistory.Elements.Add(tileItemElement62);
            this.tileEpsHistory.Id = 24;
            this.tileEpsHistory.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileEpsHistory.Name = "tileEpsHistory";
            this.tileEpsHistory.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileEpsHistory_ItemClick);
            // 
            // tabPurchaseReports
            // 
            this.tabPurchaseReports.Controls.Add(this.tileControl2);
            this.tabPurchaseReports.Name = "tabPurchaseReports";
            this.tabPurchaseReports.Size = new System.Drawing.Size(821, 537);
            this.tabPurchaseReports.Text = "Purchasing";
            // 
            // tileControl2
            // 
            this.tileControl2.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileControl2.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileControl2.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileControl2.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileControl2.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileControl2.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl2.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControl2.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl2.DragSize = new System.Drawing.Size(0, 0);
            this.tileControl2.Groups.Add(this.tileGroup3);
            this.tileControl2.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControl2.IndentBetweenItems = 6;
            this.tileControl2.ItemSize = 60;
            this.tileControl2.Location = new System.Drawing.Point(0, 0);
            this.tileControl2.MaxId = 15;
            this.tileControl2.Name = "tileControl2";
            this.tileControl2.Padding = new System.Windows.Forms.Padding(8, 1, 1, 8);
            this.tileControl2.RowCount = 25;
            this.tileControl2.Size = new System.Drawing.Size(821, 537);
            this.tileControl2.TabIndex = 33;
            this.tileControl2.Text = "tileControl1";
            this.tileControl2.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // tileGroup3
            // 
            this.tileGroup3.Items.Add(this.tilePoSummary);
            this.tileGroup3.Items.Add(this.tilePoDetail);
            this.tileGroup3.Items.Add(this.tileReceiveSummary);
            this.tileGroup3.Items.Add(this.tileReceiveDetail);
            this.tileGroup3.Items.Add(this.tileBackOrder);
            this.tileGroup3.Items.Add(this.tileApPaymentHist);
            this.tileGroup3.Items.Add(this.tileReceiveDepartment);
            this.tileGroup3.Items.Add(this.tileReceiveVendor);
            this.tileGroup3.Name = "tileGroup3";
            this.tileGroup3.Text = null;
            // 
            // tilePoSummary
            // 
            this.tilePoSummary.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tilePoSummary.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tilePoSummary.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tilePoSummary.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tilePoSummary.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tilePoSummary.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tilePoSummary.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tilePoSummary.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement63.Text = "PO Summary";
            this.tilePoSummary.Elements.Add(tileItemElement63);
            this.tilePoSummary.Id = 0;
            this.tilePoSummary.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tilePoSummary.Name = "tilePoSummary";
            this.tilePoSummary.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tilePoSummary_ItemClick);
            // 
            // tilePoDetail
            // 
            this.tilePoDetail.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tilePoDetail.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tilePoDetail.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tilePoDetail.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tilePoDetail.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tilePoDetail.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tilePoDetail.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tilePoDetail.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement64.Text = "PO Detail";
            this.tilePoDetail.Elements.Add(tileItemElement64);
            this.tilePoDetail.Id = 1;
            this.tilePoDetail.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tilePoDetail.Name = "tilePoDetail";
            this.tilePoDetail.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tilePoDetail_ItemClick);
            // 
            // tileReceiveSummary
            // 
            this.tileReceiveSummary.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileReceiveSummary.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileReceiveSummary.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileReceiveSummary.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileReceiveSummary.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileReceiveSummary.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileReceiveSummary.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileReceiveSummary.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement65.Text = "Receiving Summary";
            this.tileReceiveSummary.Elements.Add(tileItemElement65);
            this.tileReceiveSummary.Id = 2;
            this.tileReceiveSummary.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileReceiveSummary.Name = "tileReceiveSummary";
            this.tileReceiveSummary.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileReceiveSummary_ItemClick);
            // 
            // tileReceiveDetail
            // 
            this.tileReceiveDetail.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileReceiveDetail.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileReceiveDetail.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileReceiveDetail.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileReceiveDetail.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileReceiveDetail.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileReceiveDetail.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileReceiveDetail.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement66.Text = "Receiving Detail";
            this.tileReceiveDetail.Elements.Add(tileItemElement66);
            this.tileReceiveDetail.Id = 3;
            this.tileReceiveDetail.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileReceiveDetail.Name = "tileReceiveDetail";
            this.tileReceiveDetail.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileReceiveDetail_ItemClick);
            // 
            // tileBackOrder
            // 
            this.tileBackOrder.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileBackOrder.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileBackOrder.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileBackOrder.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileBackOrder.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileBackOrder.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileBackOrder.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileBackOrder.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement67.Text = "Back Order Report";
            this.tileBackOrder.Elements.Add(tileItemElement67);
            this.tileBackOrder.Id = 4;
            this.tileBackOrder.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileBackOrder.Name = "tileBackOrder";
            this.tileBackOrder.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileBackOrder_ItemClick);
            // 
            // tileApPaymentHist
            // 
            this.tileApPaymentHist.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileApPaymentHist.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileApPaymentHist.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileApPaymentHist.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileApPaymentHist.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileApPaymentHist.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileApPaymentHist.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileApPaymentHist.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement68.Text = "AP Payment History";
            this.tileApPaymentHist.Elements.Add(tileItemElement68);
            this.tileApPaymentHist.Id = 5;
            this.tileApPaymentHist.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileApPaymentHist.Name = "tileApPaymentHist";
            this.tileApPaymentHist.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileApPaymentHist_ItemClick);
            // 
            // tileReceiveDepartment
            // 
            tileItemElement69.Text = "Receiving By Department";
            this.tileReceiveDepartment.Elements.Add(tileItemElement69);
            this.tileReceiveDepartment.Id = 13;
            this.tileReceiveDepartment.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileReceiveDepartment.Name = "tileReceiveDepartment";
            this.tileReceiveDepartment.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileReceiveDepartment_ItemClick);
            // 
            // tileReceiveVendor
            // 
            tileItemElement70.Text = "Receiving By Vendor";
            this.tileReceiveVendor.Elements.Add(tileItemElement70);
            this.tileReceiveVendor.Id = 14;
            this.tileReceiveVendor.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileReceiveVendor.Name = "tileReceiveVendor";
            this.tileReceiveVendor.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileReceiveVendor_ItemClick);
            // 
            // tabEmployee
            // 
            this.tabEmployee.Controls.Add(this.tileControl4);
            this.tabEmployee.Name = "tabEmployee";
            this.tabEmployee.Size = new System.Drawing.Size(821, 537);
            this.tabEmployee.Text = "Employee";
            // 
            // tileControl4
            // 
            this.tileControl4.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileControl4.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileControl4.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileControl4.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileControl4.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileControl4.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl4.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControl4.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl4.DragSize = new System.Drawing.Size(0, 0);
            this.tileControl4.Groups.Add(this.tileGroup4);
            this.tileControl4.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControl4.IndentBetweenItems = 6;
            this.tileControl4.ItemSize = 60;
            this.tileControl4.Location = new System.Drawing.Point(0, 0);
            this.tileControl4.MaxId = 15;
            this.tileControl4.Name = "tileControl4";
            this.tileControl4.Padding = new System.Windows.Forms.Padding(8, 1, 1, 8);
            this.tileControl4.RowCount = 25;
            this.tileControl4.Size = new System.Drawing.Size(821, 537);
            this.tileControl4.TabIndex = 18;
            this.tileControl4.Text = "tileControl1";
            this.tileControl4.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // tileGroup4
            // 
            this.tileGroup4.Items.Add(this.tileEmpSalesReport);
            this.tileGroup4.Items.Add(this.tileCommissions);
            this.tileGroup4.Items.Add(this.tileCommissionDetail);
            this.tileGroup4.Items.Add(this.tileTimeClock);
            this.tileGroup4.Items.Add(this.tileSpiffReport);
            this.tileGroup4.Items.Add(this.tileEmpSales);
            this.tileGroup4.Name = "tileGroup4";
            this.tileGroup4.Text = null;
            // 
            // tileEmpSalesReport
            // 
            this.tileEmpSalesReport.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileEmpSalesReport.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileEmpSalesReport.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileEmpSalesReport.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileEmpSalesReport.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileEmpSalesReport.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileEmpSalesReport.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileEmpSalesReport.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement71.Text = "Employee Sales Report";
            this.tileEmpSalesReport.Elements.Add(tileItemElement71);
            this.tileEmpSalesReport.Id = 0;
            this.tileEmpSalesReport.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileEmpSalesReport.Name = "tileEmpSalesReport";
            this.tileEmpSalesReport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileEmpSalesReport_ItemClick);
            // 
            // tileCommissions
            // 
            this.tileCommissions.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileCommissions.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileCommissions.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileCommissions.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileCommissions.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileCommissions.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileCommissions.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileCommissions.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement72.Text = "Commissions";
            this.tileCommissions.Elements.Add(tileItemElement72);
            this.tileCommissions.Id = 1;
            this.tileCommissions.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCommissions.Name = "tileCommissions";
            this.tileCommissions.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCommissions_ItemClick);
            // 
            // tileCommissionDetail
            // 
            this.tileCommissionDetail.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileCommissionDetail.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileCommissionDetail.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileCommissionDetail.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileCommissionDetail.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileCommissionDetail.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileCommissionDetail.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileCommissionDetail.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement73.Text = "Commission Detail";
            this.tileCommissionDetail.Elements.Add(tileItemElement73);
            this.tileCommissionDetail.Id = 2;
            this.tileCommissionDetail.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCommissionDetail.Name = "tileCommissionDetail";
            this.tileCommissionDetail.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCommissionDetail_ItemClick);
            // 
            // tileTimeClock
            // 
            this.tileTimeClock.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileTimeClock.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileTimeClock.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileTimeClock.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileTimeClock.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileTimeClock.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileTimeClock.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileTimeClock.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement74.Text = "Time Clock";
            this.tileTimeClock.Elements.Add(tileItemElement74);
            this.tileTimeClock.Id = 3;
            this.tileTimeClock.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileTimeClock.Name = "tileTimeClock";
            this.tileTimeClock.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTimeClock_ItemClick);
            // 
            // tileSpiffReport
            // 
            tileItemElement75.Text = "Spiff Report";
            this.tileSpiffReport.Elements.Add(tileItemElement75);
            this.tileSpiffReport.Id = 13;
            this.tileSpiffReport.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSpiffReport.Name = "tileSpiffReport";
            this.tileSpiffReport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSpiffReport_ItemClick);
            // 
            // tileEmpSales
            // 
            tileItemElement76.Text = "Employee Sales Summary Report";
            this.tileEmpSales.Elements.Add(tileItemElement76);
            this.tileEmpSales.Id = 14;
            this.tileEmpSales.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileEmpSales.Name = "tileEmpSales";
            this.tileEmpSales.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileEmpSales_ItemClick);
            // 
            // tabCustomer
            // 
            this.tabCustomer.Controls.Add(this.tileControl5);
            this.tabCustomer.Name = "tabCustomer";
            this.tabCustomer.Size = new System.Drawing.Size(821, 537);
            this.tabCustomer.Text = "Customer";
            // 
            // tileControl5
            // 
            this.tileControl5.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileControl5.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileControl5.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileControl5.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileControl5.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileControl5.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl5.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControl5.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl5.DragSize = new System.Drawing.Size(0, 0);
            this.tileControl5.Groups.Add(this.tileGroup5);
            this.tileControl5.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControl5.IndentBetweenItems = 6;
            this.tileControl5.ItemSize = 60;
            this.tileControl5.Location = new System.Drawing.Point(0, 0);
            this.tileControl5.MaxId = 24;
            this.tileControl5.Name = "tileControl5";
            this.tileControl5.Padding = new System.Windows.Forms.Padding(8, 1, 1, 8);
            this.tileControl5.RowCount = 25;
            this.tileControl5.Size = new System.Drawing.Size(821, 537);
            this.tileControl5.TabIndex = 34;
            this.tileControl5.Text = "tileControl1";
            this.tileControl5.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // tileGroup5
            // 
            this.tileGroup5.Items.Add(this.tileCustHistSummary);
            this.tileGroup5.Items.Add(this.tileCustHistDetail);
            this.tileGroup5.Items.Add(this.tileArReport);
            this.tileGroup5.Items.Add(this.tileArBalanceList);
            this.tileGroup5.Items.Add(this.tileMarkSalesHist);
            this.tileGroup5.Items.Add(this.tileMarkDept);
            this.tileGroup5.Items.Add(this.tileCustReferType);
            this.tileGroup5.Items.Add(this.tileCustReferPerform);
            this.tileGroup5.Items.Add(this.tileAccountAudit);
            this.tileGroup5.Items.Add(this.tileCustomItemSales);
            this.tileGroup5.Items.Add(this.tileItemCustomerSales);
            this.tileGroup5.Items.Add(this.tileArHistoryDetail);
            this.tileGroup5.Items.Add(this.tileArInvoiceDetail);
            this.tileGroup5.Items.Add(this.tileArDetailWDocNotes);
            this.tileGroup5.Items.Add(this.tileLoyaltyHistory);
            this.tileGroup5.Items.Add(this.tileFinanceChargeReport);
            this.tileGroup5.Name = "tileGroup5";
            this.tileGroup5.Text = null;
            // 
            // tileCustHistSummary
            // 
            this.tileCustHistSummary.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileCustHistSummary.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileCustHistSummary.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileCustHistSummary.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileCustHistSummary.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileCustHistSummary.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileCustHistSummary.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileCustHistSummary.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement77.Text = "Customer History Summary";
            this.tileCustHistSummary.Elements.Add(tileItemElement77);
            this.tileCustHistSummary.Id = 0;
            this.tileCustHistSummary.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCustHistSummary.Name = "tileCustHistSummary";
            this.tileCustHistSummary.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCustHistSummary_ItemClick);
            // 
            // tileCustHistDetail
            // 
            this.tileCustHistDetail.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileCustHistDetail.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileCustHistDetail.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileCustHistDetail.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileCustHistDetail.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileCustHistDetail.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileCustHistDetail.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileCustHistDetail.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement78.Text = "Customer History Detail";
            this.tileCustHistDetail.Elements.Add(tileItemElement78);
            this.tileCustHistDetail.Id = 1;
            this.tileCustHistDetail.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCustHistDetail.Name = "tileCustHistDetail";
            this.tileCustHistDetail.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCustHistDetail_ItemClick);
            // 
            // tileArReport
            // 
            this.tileArReport.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileArReport.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileArReport.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileArReport.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileArReport.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileArReport.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileArReport.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileArReport.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement79.Text = "AR Report";
            this.tileArReport.Elements.Add(tileItemElement79);
            this.tileArReport.Id = 2;
            this.tileArReport.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileArReport.Name = "tileArReport";
            this.tileArReport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileArReport_ItemClick);
            // 
            // tileArBalanceList
            // 
            tileItemElement80.Text = "AR Balance List";
            this.tileArBalanceList.Elements.Add(tileItemElement80);
            this.tileArBalanceList.Id = 14;
            this.tileArBalanceList.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileArBalanceList.Name = "tileArBalanceList";
            this.tileArBalanceList.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileArBalanceList_ItemClick);
            // 
            // tileMarkSalesHist
            // 
            this.tileMarkSalesHist.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileMarkSalesHist.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileMarkSalesHist.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileMarkSalesHist.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileMarkSalesHist.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileMarkSalesHist.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileMarkSalesHist.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileMarkSalesHist.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement81.Text = "Marketing By Sales History";
            this.tileMarkSalesHist.Elements.Add(tileItemElement81);
            this.tileMarkSalesHist.Id = 3;
            this.tileMarkSalesHist.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileMarkSalesHist.Name = "tileMarkSalesHist";
            this.tileMarkSalesHist.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileMarkSalesHist_ItemClick);
            // 
            // tileMarkDept
            // 
            this.tileMarkDept.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileMarkDept.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileMarkDept.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileMarkDept.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileMarkDept.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileMarkDept.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileMarkDept.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileMarkDept.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement82.Text = "Marketing By Dept/Catg/Vend";
            this.tileMarkDept.Elements.Add(tileItemElement82);
            this.tileMarkDept.Id = 4;
            this.tileMarkDept.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileMarkDept.Name = "tileMarkDept";
            this.tileMarkDept.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileMarkDept_ItemClick);
            // 
            // tileCustReferType
            // 
            this.tileCustReferType.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileCustReferType.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileCustReferType.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileCustReferType.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileCustReferType.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileCustReferType.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileCustReferType.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileCustReferType.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement83.Text = "Customer By Referral Type";
            this.tileCustReferType.Elements.Add(tileItemElement83);
            this.tileCustReferType.Id = 5;
            this.tileCustReferType.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCustReferType.Name = "tileCustReferType";
            this.tileCustReferType.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCustReferType_ItemClick);
            // 
            // tileCustReferPerform
            // 
            tileItemElement84.Text = "Customer Referral Performance";
            this.tileCustReferPerform.Elements.Add(tileItemElement84);
            this.tileCustReferPerform.Id = 13;
            this.tileCustReferPerform.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCustReferPerform.Name = "tileCustReferPerform";
            this.tileCustReferPerform.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCustReferPerform_ItemClick);
            // 
            // tileAccountAudit
            // 
            tileItemElement85.Text = "Account Audit";
            this.tileAccountAudit.Elements.Add(tileItemElement85);
            this.tileAccountAudit.Id = 15;
            this.tileAccountAudit.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileAccountAudit.Name = "tileAccountAudit";
            this.tileAccountAudit.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileAccountAudit_ItemClick);
            // 
            // tileCustomItemSales
            // 
            tileItemElement86.Text = "Customer Item Sales";
            this.tileCustomItemSales.Elements.Add(tileItemElement86);
            this.tileCustomItemSales.Id = 16;
            this.tileCustomItemSales.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCustomItemSales.Name = "tileCustomItemSales";
            this.tileCustomItemSales.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCustomItemSales_ItemClick);
            // 
            // tileItemCustomerSales
            // 
            tileItemElement87.Text = "Item Sales By Customer";
            this.tileItemCustomerSales.Elements.Add(tileItemElement87);
            this.tileItemCustomerSales.Id = 17;
            this.tileItemCustomerSales.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemCustomerSales.Name = "tileItemCustomerSales";
            this.tileItemCustomerSales.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemCustomerSales_ItemClick);
            // 
            // tileArHistoryDetail
            // 
            tileItemElement88.Text = "AR History Detail";
            this.tileArHistoryDetail.Elements.Add(tileItemElement88);
            this.tileArHistoryDetail.Id = 18;
            this.tileArHistoryDetail.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileArHistoryDetail.Name = "tileArHistoryDetail";
            this.tileArHistoryDetail.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileArHistoryDetail_ItemClick);
            // 
            // tileArInvoiceDetail
            // 
            tileItemElement89.Text = "AR Payment Detail";
            this.tileArInvoiceDetail.Elements.Add(tileItemElement89);
            this.tileArInvoiceDetail.Id = 19;
            this.tileArInvoiceDetail.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileArInvoiceDetail.Name = "tileArInvoiceDetail";
            this.tileArInvoiceDetail.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileArInvoiceDetail_ItemClick);
            // 
            // tileArDetailWDocNotes
            // 
            tileItemElement90.Text = "AR History Detail w Doc Notes";
            this.tileArDetailWDocNotes.Elements.Add(tileItemElement90);
            this.tileArDetailWDocNotes.Id = 21;
            this.tileArDetailWDocNotes.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileArDetailWDocNotes.Name = "tileArDetailWDocNotes";
            this.tileArDetailWDocNotes.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileArDetailWDocNotes_ItemClick);
            // 
            // tileLoyaltyHistory
            // 
            tileItemElement91.Text = "Loyalty History";
            this.tileLoyaltyHistory.Elements.Add(tileItemElement91);
            this.tileLoyaltyHistory.Id = 22;
            this.tileLoyaltyHistory.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileLoyaltyHistory.Name = "tileLoyaltyHistory";
            this.tileLoyaltyHistory.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileLoyaltyHistory_ItemClick);
            // 
            // tabRetailMetric
            // 
            this.tabRetailMetric.Controls.Add(this.panelRetailMetricProcessing);
            this.tabRetailMetric.Controls.Add(this.tileControl6);
            this.tabRetailMetric.Name = "tabRetailMetric";
            this.tabRetailMetric.Size = new System.Drawing.Size(821, 537);
            this.tabRetailMetric.Text = "Retail Metric";
            // 
            // panelRetailMetricProcessing
            // 
            this.panelRetailMetricProcessing.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelRetailMetricProcessing.Controls.Add(this.labelLoading);
            this.panelRetailMetricProcessing.Controls.Add(this.progressBarLoading);
            this.panelRetailMetricProcessing.Controls.Add(this.progressStringLabel2);
            this.panelRetailMetricProcessing.Controls.Add(this.progressStringLabel);
            this.panelRetailMetricProcessing.Location = new System.Drawing.Point(236, 167);
            this.panelRetailMetricProcessing.Name = "panelRetailMetricProcessing";
            this.panelRetailMetricProcessing.Size = new System.Drawing.Size(376, 164);
            this.panelRetailMetricProcessing.TabIndex = 61;
            this.panelRetailMetricProcessing.Visible = false;
            // 
            // labelLoading
            // 
            this.labelLoading.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelLoading.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelLoading.Appearance.Options.UseBackColor = true;
            this.labelLoading.AppearanceCaption.Font = new System.Drawing.Font("Arial", 14.25F);
            this.labelLoading.AppearanceCaption.Options.UseFont = true;
            this.labelLoading.AppearanceDescription.Font = new System.Drawing.Font("Arial", 14.25F);
            this.labelLoading.AppearanceDescription.Options.UseFont = true;
            this.labelLoading.Caption = "Report is being processed.";
            this.labelLoading.Description = "Please Wait....";
            this.labelLoading.Location = new System.Drawing.Point(28, 13);
            this.labelLoading.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.labelLoading.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelLoading.Name = "labelLoading";
            this.labelLoading.Size = new System.Drawing.Size(324, 66);
            this.labelLoading.TabIndex = 59;
            this.labelLoading.Text = "progressPanel2";
            this.labelLoading.Visible = false;
            // 
            // progressBarLoading
            // 
            this.progressBarLoading.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressBarLoading.Location = new System.Drawing.Point(23, 88);
            this.progressBarLoading.Name = "progressBarLoading";
            this.progressBarLoading.Properties.LookAndFeel.SkinName = "Office 2010 Blue";
            this.progressBarLoading.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressBarLoading.Properties.Maximum = 600;
            this.progressBarLoading.Size = new System.Drawing.Size(329, 18);
            this.progressBarLoading.TabIndex = 40;
            this.progressBarLoading.Visible = false;
            // 
            // progressStringLabel2
            // 
            this.progressStringLabel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressStringLabel2.Location = new System.Drawing.Point(72, 132);
            this.progressStringLabel2.Name = "progressStringLabel2";
            this.progressStringLabel2.Size = new System.Drawing.Size(63, 13);
            this.progressStringLabel2.TabIndex = 58;
            this.progressStringLabel2.Text = "Loading Data";
            this.progressStringLabel2.Visible = false;
            // 
            // progressStringLabel
            // 
            this.progressStringLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressStringLabel.Location = new System.Drawing.Point(72, 113);
            this.progressStringLabel.Name = "progressStringLabel";
            this.progressStringLabel.Size = new System.Drawing.Size(63, 13);
            this.progressStringLabel.TabIndex = 57;
            this.progressStringLabel.Text = "Loading Data";
            this.progressStringLabel.Visible = false;
            // 
            // tileControl6
            // 
            this.tileControl6.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileControl6.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileControl6.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileControl6.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileControl6.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileControl6.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl6.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControl6.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl6.DragSize = new System.Drawing.Size(0, 0);
            this.tileControl6.Groups.Add(this.tileGroup6);
            this.tileControl6.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControl6.IndentBetweenItems = 6;
            this.tileControl6.ItemSize = 60;
            this.tileControl6.Location = new System.Drawing.Point(0, 0);
            this.tileControl6.MaxId = 26;
            this.tileControl6.Name = "tileControl6";
            this.tileControl6.Padding = new System.Windows.Forms.Padding(8, 1, 1, 8);
            this.tileControl6.RowCount = 25;
            this.tileControl6.Size = new System.Drawing.Size(821, 537);
            this.tileControl6.TabIndex = 60;
            this.tileControl6.Text = "tileControl1";
            this.tileControl6.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // tileGroup6
            // 
            this.tileGroup6.Items.Add(this.tileRMSalesInv);
            this.tileGroup6.Items.Add(this.tileRMInvSum);
            this.tileGroup6.Items.Add(this.tileMarkdownDetail);
            this.tileGroup6.Items.Add(this.tileMarkdownSum);
            this.tileGroup6.Items.Add(this.tileSales52Week);
            this.tileGroup6.Items.Add(this.tileRetailYtdInv);
            this.tileGroup6.Items.Add(this.tileRetailVendInv);
            this.tileGroup6.Items.Add(this.tileRetailDeptInv);
            this.tileGroup6.Items.Add(this.tileRetailBrandInv);
            this.tileGroup6.Items.Add(this.tileStoreInvSum);
            this.tileGroup6.Items.Add(this.tileOnOrderDetail);
            this.tileGroup6.Items.Add(this.tileOnOrderSum);
            this.tileGroup6.Items.Add(this.tileRetailBackOrderDetail);
            this.tileGroup6.Items.Add(this.tileRetailBackOrderSum);
            this.tileGroup6.Items.Add(this.tileBestSellarMetric);
            this.tileGroup6.Items.Add(this.tileBestSellarMetricStore);
            this.tileGroup6.Items.Add(this.tileOneWeekSales);
            this.tileGroup6.Items.Add(this.tileSalesSumStyle);
            this.tileGroup6.Items.Add(this.tileSalesSumStore);
            this.tileGroup6.Items.Add(this.tileStoreSalesMetric);
            this.tileGroup6.Items.Add(this.tileWhatShouldIBuy);
            this.tileGroup6.Items.Add(this.tileSalesByTurn);
            this.tileGroup6.Name = "tileGroup6";
            this.tileGroup6.Text = null;
            // 
            // tileRMSalesInv
            // 
            this.tileRMSalesInv.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileRMSalesInv.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileRMSalesInv.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileRMSalesInv.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileRMSalesInv.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileRMSalesInv.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileRMSalesInv.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileRMSalesInv.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement92.Text = "Advanced Sales/Inventory";
            this.tileRMSalesInv.Elements.Add(tileItemElement92);
            this.tileRMSalesInv.Id = 0;
            this.tileRMSalesInv.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileRMSalesInv.Name = "tileRMSalesInv";
            this.tileRMSalesInv.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileRMSalesInv_ItemClick);
            // 
            // tileRMInvSum
            // 
            this.tileRMInvSum.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileRMInvSum.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileRMInvSum.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileRMInvSum.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileRMInvSum.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileRMInvSum.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileRMInvSum.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileRMInvSum.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement93.Text = "Inventory Summary";
            this.tileRMInvSum.Elements.Add(tileItemElement93);
            this.tileRMInvSum.Id = 1;
            this.tileRMInvSum.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileRMInvSum.Name = "tileRMInvSum";
            this.tileRMInvSum.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileRMInvSum_ItemClick);
            // 
            // tileMarkdownDetail
            // 
            this.tileMarkdownDetail.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileMarkdownDetail.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileMarkdownDetail.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileMarkdownDetail.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileMarkdownDetail.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileMarkdownDetail.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileMarkdownDetail.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileMarkdownDetail.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement94.Text = "Markdown / Sell Thru";
            this.tileMarkdownDetail.Elements.Add(tileItemElement94);
            this.tileMarkdownDetail.Id = 2;
            this.tileMarkdownDetail.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileMarkdownDetail.Name = "tileMarkdownDetail";
            this.tileMarkdownDetail.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileMarkdownDetail_ItemClick);
            // 
            // tileMarkdownSum
            // 
            this.tileMarkdownSum.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileMarkdownSum.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileMarkdownSum.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileMarkdownSum.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileMarkdownSum.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileMarkdownSum.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileMarkdownSum.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileMarkdownSum.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement95.Text = "Markdown / Sell Thru Summary";
            this.tileMarkdownSum.Elements.Add(tileItemElement95);
            this.tileMarkdownSum.Id = 3;
            this.tileMarkdownSum.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileMarkdownSum.Name = "tileMarkdownSum";
            this.tileMarkdownSum.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileMarkdownSum_ItemClick);
            // 
            // tileSales52Week
            // 
            this.tileSales52Week.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileSales52Week.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileSales52Week.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileSales52Week.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileSales52Week.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileSales52Week.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileSales52Week.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileSales52Week.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement96.Text = "Retail Sales 52 Week";
            this.tileSales52Week.Elements.Add(tileItemElement96);
            this.tileSales52Week.Id = 4;
            this.tileSales52Week.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSales52Week.Name = "tileSales52Week";
            this.tileSales52Week.Visible = false;
            this.tileSales52Week.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSales52Week_ItemClick);
            // 
            // tileRetailYtdInv
            // 
            this.tileRetailYtdInv.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileRetailYtdInv.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileRetailYtdInv.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileRetailYtdInv.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileRetailYtdInv.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileRetailYtdInv.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileRetailYtdInv.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileRetailYtdInv.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement97.Text = "Retail YTD Inventory";
            this.tileRetailYtdInv.Elements.Add(tileItemElement97);
            this.tileRetailYtdInv.Id = 5;
            this.tileRetailYtdInv.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileRetailYtdInv.Name = "tileRetailYtdInv";
            this.tileRetailYtdInv.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileRetailYtdInv_ItemClick);
            // 
            // tileRetailVendInv
            // 
            this.tileRetailVendInv.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileRetailVendInv.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileRetailVendInv.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileRetailVendInv.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileRetailVendInv.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileRetailVendInv.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileRetailVendInv.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileRetailVendInv.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement98.Text = "Retail Vendor Inventory";
            this.tileRetailVendInv.Elements.Add(tileItemElement98);
            this.tileRetailVendInv.Id = 6;
            this.tileRetailVendInv.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileRetailVendInv.Name = "tileRetailVendInv";
            this.tileRetailVendInv.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileRetailVendInv_ItemClick);
            // 
            // tileRetailDeptInv
            // 
            this.tileRetailDeptInv.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileRetailDeptInv.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileRetailDeptInv.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileRetailDeptInv.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileRetailDeptInv.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileRetailDeptInv.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileRetailDeptInv.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileRetailDeptInv.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement99.Text = "Retail Department Inventory";
            this.tileRetailDeptInv.Elements.Add(tileItemElement99);
            this.tileRetailDeptInv.Id = 7;
            this.tileRetailDeptInv.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileRetailDeptInv.Name = "tileRetailDeptInv";
            this.tileRetailDeptInv.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileRetailDeptInv_ItemClick);
            // 
            // tileRetailBrandInv
            // 
            tileItemElement100.Text = "Retail Brand Inventory";
            this.tileRetailBrandInv.Elements.Add(tileItemElement100);
            this.tileRetailBrandInv.Id = 25;
            this.tileRetailBrandInv.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileRetailBrandInv.Name = "tileRetailBrandInv";
            this.tileRetailBrandInv.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileRetailBrandInv_ItemClick);
            // 
            // tileStoreInvSum
            // 
            this.tileStoreInvSum.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileStoreInvSum.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileStoreInvSum.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileStoreInvSum.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileStoreInvSum.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileStoreInvSum.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileStoreInvSum.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileStoreInvSum.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement101.Text = "Inventory Summary By Store";
            this.tileStoreInvSum.Elements.Add(tileItemElement101);
            this.tileStoreInvSum.Id = 8;
            this.tileStoreInvSum.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileStoreInvSum.Name = "tileStoreInvSum";
            this.tileStoreInvSum.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileStoreInvSum_ItemClick);
            // 
            // tileOnOrderDetail
            // 
            this.tileOnOrderDetail.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileOnOrderDetail.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileOnOrderDetail.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileOnOrderDetail.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileOnOrderDetail.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileOnOrderDetail.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileOnOrderDetail.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileOnOrderDetail.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement102.Text = "On Order Detail";
            this.tileOnOrderDetail.Elements.Add(tileItemElement102);
            this.tileOnOrderDetail.Id = 9;
            this.tileOnOrderDetail.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileOnOrderDetail.Name = "tileOnOrderDetail";
            this.tileOnOrderDetail.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileOnOrderDetail_ItemClick);
            // 
            // tileOnOrderSum
            // 
            this.tileOnOrderSum.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileOnOrderSum.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileOnOrderSum.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileOnOrderSum.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileOnOrderSum.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileOnOrderSum.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileOnOrderSum.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileOnOrderSum.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement103.Text = "On Order Summary";
            this.tileOnOrderSum.Elements.Add(tileItemElement103);
            this.tileOnOrderSum.Id = 10;
            this.tileOnOrderSum.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileOnOrderSum.Name = "tileOnOrderSum";
            this.tileOnOrderSum.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileOnOrderSum_ItemClick);
            // 
            // tileRetailBackOrderDetail
            // 
            this.tileRetailBackOrderDetail.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileRetailBackOrderDetail.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileRetailBackOrderDetail.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileRetailBackOrderDetail.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileRetailBackOrderDetail.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileRetailBackOrderDetail.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileRetailBackOrderDetail.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileRetailBackOrderDetail.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement104.Text = "Back Order Detail";
            this.tileRetailBackOrderDetail.Elements.Add(tileItemElement104);
            this.tileRetailBackOrderDetail.Id = 11;
            this.tileRetailBackOrderDetail.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileRetailBackOrderDetail.Name = "tileRetailBackOrderDetail";
            this.tileRetailBackOrderDetail.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileRetailBackOrderDetail_ItemClick);
            // 
            // tileRetailBackOrderSum
            // 
            tileItemElement105.Text = "Back Order Summary";
            this.tileRetailBackOrderSum.Elements.Add(tileItemElement105);
            this.tileRetailBackOrderSum.Id = 13;
            this.tileRetailBackOrderSum.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileRetailBackOrderSum.Name = "tileRetailBackOrderSum";
            this.tileRetailBackOrderSum.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileRetailBackOrderSum_ItemClick);
            // 
            // tileBestSellarMetric
            // 
            tileItemElement106.Text = "Best Sellers Metric";
            this.tileBestSellarMetric.Elements.Add(tileItemElement106);
            this.tileBestSellarMetric.Id = 14;
            this.tileBestSellarMetric.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileBestSellarMetric.Name = "tileBestSellarMetric";
            this.tileBestSellarMetric.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileBestSellarMetric_ItemClick);
            // 
            // tileBestSellarMetricStore
            // 
            tileItemElement107.Text = "Best Sellers Metric By Store";
            this.tileBestSellarMetricStore.Elements.Add(tileItemElement107);
            this.tileBestSellarMetricStore.Id = 15;
            this.tileBestSellarMetricStore.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileBestSellarMetricStore.Name = "tileBestSellarMetricStore";
            this.tileBestSellarMetricStore.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileBestSellarMetricStore_ItemClick);
            // 
            // tileOneWeekSales
            // 
            tileItemElement108.Text = "One Week Sales";
            this.tileOneWeekSales.Elements.Add(tileItemElement108);
            this.tileOneWeekSales.Id = 16;
            this.tileOneWeekSales.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileOneWeekSales.Name = "tileOneWeekSales";
            this.tileOneWeekSales.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileOneWeekSales_ItemClick);
            // 
            // tileSalesSumStyle
            // 
            tileItemElement109.Text = "Sales Summary By Style";
            this.tileSalesSumStyle.Elements.Add(tileItemElement109);
            this.tileSalesSumStyle.Id = 17;
            this.tileSalesSumStyle.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesSumStyle.Name = "tileSalesSumStyle";
            this.tileSalesSumStyle.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSalesSumStyle_ItemClick);
            // 
            // tileSalesSumStore
            // 
            tileItemElement110.Text = "Sales Summary By Store";
            this.tileSalesSumStore.Elements.Add(tileItemElement110);
            this.tileSalesSumStore.Id = 18;
            this.tileSalesSumStore.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesSumStore.Name = "tileSalesSumStore";
            this.tileSalesSumStore.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSalesSumStore_ItemClick);
            // 
            // tileStoreSalesMetric
            // 
            tileItemElement111.Text = "Store Sales Metric";
            this.tileStoreSalesMetric.Elements.Add(tileItemElement111);
            this.tileStoreSalesMetric.Id = 19;
            this.tileStoreSalesMetric.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileStoreSalesMetric.Name = "tileStoreSalesMetric";
            this.tileStoreSalesMetric.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileStoreSalesMetric_ItemClick);
            // 
            // tileWhatShouldIBuy
            // 
            tileItemElement112.Text = "What should I buy?";
            this.tileWhatShouldIBuy.Elements.Add(tileItemElement112);
            this.tileWhatShouldIBuy.Id = 20;
            this.tileWhatShouldIBuy.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileWhatShouldIBuy.Name = "tileWhatShouldIBuy";
            this.tileWhatShouldIBuy.Visible = false;
            this.tileWhatShouldIBuy.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileWhatShouldIBuy_ItemClick);
            // 
            // tileSalesByTurn
            // 
            tileItemElement113.Text = "Sales Summary By Turn";
            this.tileSalesByTurn.Elements.Add(tileItemElement113);
            this.tileSalesByTurn.Id = 24;
            this.tileSalesByTurn.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesByTurn.Name = "tileSalesByTurn";
            this.tileSalesByTurn.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSalesByTurn_ItemClick);
            // 
            // tabReportDesigner
            // 
            this.tabReportDesigner.Controls.Add(this.mReportDesigner_BE);
            this.tabReportDesigner.Name = "tabReportDesigner";
            this.tabReportDesigner.Size = new System.Drawing.Size(821, 537);
            this.tabReportDesigner.Text = "Report Designer";
            // 
            // mReportDesigner_BE
            // 
            this.mReportDesigner_BE.Appearance.Options.UseTextOptions = true;
            this.mReportDesigner_BE.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mReportDesigner_BE.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mReportDesigner_BE.Location = new System.Drawing.Point(3, 3);
            this.mReportDesigner_BE.Name = "mReportDesigner_BE";
            this.mReportDesigner_BE.Size = new System.Drawing.Size(120, 37);
            this.mReportDesigner_BE.TabIndex = 18;
            this.mReportDesigner_BE.Text = "Open Report Designer";
            this.mReportDesigner_BE.Click += new System.EventHandler(this.mReportDesigner_BE_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(9, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 19);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Reports:";
            // 
            // mEmployeeBS
            // 
            this.mEmployeeBS.DataSource = typeof(Model.Employee);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // bgwBestSellerMetric
            // 
            this.bgwBestSellerMetric.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwBestSellerMetric_DoWork);
            this.bgwBestSellerMetric.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwBestSellerMetric_RunWorkerCompleted);
            // 
            // timerBestSellerMetric
            // 
            this.timerBestSellerMetric.Tick += new System.EventHandler(this.timerBestSellerMetric_Tick);
            // 
            // bgwDailySales
            // 
            this.bgwDailySales.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwDailySales_DoWork);
            this.bgwDailySales.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwDailySales_RunWorkerCompleted);
            // 
            // timerDailySales
            // 
            this.timerDailySales.Tick += new System.EventHandler(this.timerDailySales_Tick);
            // 
            // bgwSalesByReport
            // 
            this.bgwSalesByReport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSalesByReport_DoWork);
            this.bgwSalesByReport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSalesByReport_RunWorkerCompleted);
            // 
            // timerSalesByReport
            // 
            this.timerSalesByReport.Tick += new System.EventHandler(this.timerSalesByReport_Tick);
            // 
            // tileControl1
            // 
            this.tileControl1.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileControl1.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileControl1.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileControl1.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileControl1.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileControl1.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl1.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControl1.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl1.DragSize = new System.Drawing.Size(0, 0);
            this.tileControl1.Location = new System.Drawing.Point(0, 0);
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.Size = new System.Drawing.Size(240, 150);
            this.tileControl1.TabIndex = 0;
            // 
            // tileControl3
            // 
            this.tileControl3.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(199, 222, 244);
            this.tileControl3.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(149, 184, 229);
            this.tileControl3.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(113, 147, 207);
            this.tileControl3.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(16, 37, 127);
            this.tileControl3.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileControl3.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl3.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControl3.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl3.DragSize = new System.Drawing.Size(0, 0);
            this.tileControl3.Location = new System.Drawing.Point(0, 0);
            this.tileControl3.Name = "tileControl3";
            this.tileControl3.Size = new System.Drawing.Size(240, 150);
            this.tileControl3.TabIndex = 0;
            // 
            // tileFinanceChargeReport
            // 
            tileItemElement114.Text = "AR Finance Charge Report";
            this.tileFinanceChargeReport.Elements.Add(tileItemElement114);
            this.tileFinanceChargeReport.Id = 23;
            this.tileFinanceChargeReport.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileFinanceChargeReport.Name = "tileFinanceChargeReport";
            this.tileFinanceChargeReport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileFinanceChargeReport_ItemClick);
            // 
            // xReportList_UCv2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "xReportList_UCv2";
            this.Size = new System.Drawing.Size(830, 594);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabInventoryReports.ResumeLayout(false);
            this.tabSalesReports.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelSalesProcessing)).EndInit();
            this.panelSalesProcessing.ResumeLayout(false);
            this.panelSalesProcessing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressSales.Properties)).EndInit();
            this.tabPurchaseReports.ResumeLayout(false);
            this.tabEmployee.ResumeLayout(false);
            this.tabCustomer.ResumeLayout(false);
            this.tabRetailMetric.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelRetailMetricProcessing)).EndInit();
            this.panelRetailMetricProcessing.ResumeLayout(false);
            this.panelRetailMetricProcessing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarLoading.Properties)).EndInit();
            this.tabReportDesigner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mInvReportBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
