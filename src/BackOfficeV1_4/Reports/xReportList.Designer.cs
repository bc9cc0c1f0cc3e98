using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace BackOfficeV1_4.Reports
{
    partial class xReportList
    {
        #region Component Designer generated code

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
            DevExpress.XtraEditors.TileItemElement tileItemElement115 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement116 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement117 = new DevExpress.XtraEditors.TileItemElement();
            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tileDailySales = new DevExpress.XtraEditors.TileItem();
            this.tileSalesTopSellers = new DevExpress.XtraEditors.TileItem();
            this.tileBottomSellers = new DevExpress.XtraEditors.TileItem();
            this.tileSalesByItem = new DevExpress.XtraEditors.TileItem();
            this.tileSalesByDept = new DevExpress.XtraEditors.TileItem();
            this.tileItemizedTaxGroupReport = new DevExpress.XtraEditors.TileItem();
            this.tileEpsTotals = new DevExpress.XtraEditors.TileItem();
            this.tileItemPerform = new DevExpress.XtraEditors.TileItem();
            this.tileDepositsReport = new DevExpress.XtraEditors.TileItem();
            this.tileStoreCredit = new DevExpress.XtraEditors.TileItem();
            this.tileCustomTender = new DevExpress.XtraEditors.TileItem();
            this.tileSalesOnHand = new DevExpress.XtraEditors.TileItem();
            this.tileHourlySales = new DevExpress.XtraEditors.TileItem();
            this.tileTaxGroup = new DevExpress.XtraEditors.TileItem();
            this.tileArTaxReport = new DevExpress.XtraEditors.TileItem();
            this.tileTillAdjust = new DevExpress.XtraEditors.TileItem();
            this.tileSalesProfitMargin = new DevExpress.XtraEditors.TileItem();
            this.tileWeeklySales = new DevExpress.XtraEditors.TileItem();
            this.tileVoidDetail = new DevExpress.XtraEditors.TileItem();
            this.tileDefectDetail = new DevExpress.XtraEditors.TileItem();
            this.tileLostSaleDetail = new DevExpress.XtraEditors.TileItem();
            this.tileDemoDetail = new DevExpress.XtraEditors.TileItem();
            this.tileNoSale = new DevExpress.XtraEditors.TileItem();
            this.tileSalesComparison = new DevExpress.XtraEditors.TileItem();
            this.tileSaleCoupon = new DevExpress.XtraEditors.TileItem();
            this.tileSalesByBrand = new DevExpress.XtraEditors.TileItem();
            this.tileTaxGroupTaxableOnly = new DevExpress.XtraEditors.TileItem();
            this.tileZoutVariance = new DevExpress.XtraEditors.TileItem();
            this.tileServiceOrderStatus = new DevExpress.XtraEditors.TileItem();
            this.tileOpenServiceOrderSumm = new DevExpress.XtraEditors.TileItem();
            this.tileOpenSaleOrderDeposits = new DevExpress.XtraEditors.TileItem();
            this.tileOpenSODeposits = new DevExpress.XtraEditors.TileItem();
            this.tileGroup3 = new DevExpress.XtraEditors.TileGroup();
            this.tileReviewSales = new DevExpress.XtraEditors.TileItem();
            this.tileReviewSo = new DevExpress.XtraEditors.TileItem();
            this.tileZoutList = new DevExpress.XtraEditors.TileItem();
            this.tileReviewReturns = new DevExpress.XtraEditors.TileItem();
            this.tileVendSales = new DevExpress.XtraEditors.TileItem();
            this.tileLocationRevSumm = new DevExpress.XtraEditors.TileItem();
            this.tileReviewEstimates = new DevExpress.XtraEditors.TileItem();
            this.tileReviewServiceOrder = new DevExpress.XtraEditors.TileItem();
            this.tileGroup12 = new DevExpress.XtraEditors.TileGroup();
            this.tileEpsTransLog = new DevExpress.XtraEditors.TileItem();
            this.tileGiftCardHistory = new DevExpress.XtraEditors.TileItem();
            this.tileEPSHistory = new DevExpress.XtraEditors.TileItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabInventory = new DevExpress.XtraTab.XtraTabPage();
            this.tileControl2 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup1 = new DevExpress.XtraEditors.TileGroup();
            this.tileInvStockLevel = new DevExpress.XtraEditors.TileItem();
            this.tileLowStock = new DevExpress.XtraEditors.TileItem();
            this.tileOutOfStock = new DevExpress.XtraEditors.TileItem();
            this.tileStockCount = new DevExpress.XtraEditors.TileItem();
            this.tileTransferSummary = new DevExpress.XtraEditors.TileItem();
            this.tileTransferDetail = new DevExpress.XtraEditors.TileItem();
            this.tileInvQtyAudit = new DevExpress.XtraEditors.TileItem();
            this.tileInvProfitMargin = new DevExpress.XtraEditors.TileItem();
            this.tileInvStockStyle = new DevExpress.XtraEditors.TileItem();
            this.tileStockBySales = new DevExpress.XtraEditors.TileItem();
            this.tileInvMarkupList = new DevExpress.XtraEditors.TileItem();
            this.tileSuggestedOrder = new DevExpress.XtraEditors.TileItem();
            this.tilePriceChangeHistory = new DevExpress.XtraEditors.TileItem();
            this.tilePIVariance = new DevExpress.XtraEditors.TileItem();
            this.tileBarcodeList = new DevExpress.XtraEditors.TileItem();
            this.tileCustomLabel = new DevExpress.XtraEditors.TileItem();
            this.tileInvPastStock = new DevExpress.XtraEditors.TileItem();
            this.tileDeadPromoItems = new DevExpress.XtraEditors.TileItem();
            this.tabSalesReports = new DevExpress.XtraTab.XtraTabPage();
            this.tabPurchasing = new DevExpress.XtraTab.XtraTabPage();
            this.tileControl6 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup6 = new DevExpress.XtraEditors.TileGroup();
            this.tilePOSummary = new DevExpress.XtraEditors.TileItem();
            this.tilePODetail = new DevExpress.XtraEditors.TileItem();
            this.tileReceivingSummary = new DevExpress.XtraEditors.TileItem();
            this.tileReceivingDetail = new DevExpress.XtraEditors.TileItem();
            this.tileBackOrder = new DevExpress.XtraEditors.TileItem();
            this.tileAPPaymentHistory = new DevExpress.XtraEditors.TileItem();
            this.tileReceivingByDept = new DevExpress.XtraEditors.TileItem();
            this.tileReceivingByVendor = new DevExpress.XtraEditors.TileItem();
            this.tabEmployee = new DevExpress.XtraTab.XtraTabPage();
            this.tileControl7 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup9 = new DevExpress.XtraEditors.TileGroup();
            this.tileEmployeeSales = new DevExpress.XtraEditors.TileItem();
            this.tileCommission = new DevExpress.XtraEditors.TileItem();
            this.tileCommissionDetail = new DevExpress.XtraEditors.TileItem();
            this.tileTimeclock = new DevExpress.XtraEditors.TileItem();
            this.tileSpiff = new DevExpress.XtraEditors.TileItem();
            this.tileEmpSalesSumm = new DevExpress.XtraEditors.TileItem();
            this.tabCustomer = new DevExpress.XtraTab.XtraTabPage();
            this.tileControl8 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup10 = new DevExpress.XtraEditors.TileGroup();
            this.tileCustomerHistory = new DevExpress.XtraEditors.TileItem();
            this.tileCustomerHistoryDetail = new DevExpress.XtraEditors.TileItem();
            this.tileLoyaltyHistory = new DevExpress.XtraEditors.TileItem();
            this.tileMarketingBySalesHist = new DevExpress.XtraEditors.TileItem();
            this.tileMarketingByCats = new DevExpress.XtraEditors.TileItem();
            this.tileReferralByType = new DevExpress.XtraEditors.TileItem();
            this.tileCustomerItemSales = new DevExpress.XtraEditors.TileItem();
            this.tileItemSalesByCustomer = new DevExpress.XtraEditors.TileItem();
            this.tileARReport = new DevExpress.XtraEditors.TileItem();
            this.tileARBalList = new DevExpress.XtraEditors.TileItem();
            this.tileAccountAudit = new DevExpress.XtraEditors.TileItem();
            this.tileARHistoryDetail = new DevExpress.XtraEditors.TileItem();
            this.tileARHistoryDetailWithDocNotes = new DevExpress.XtraEditors.TileItem();
            this.tileCustomerReferralPerformance = new DevExpress.XtraEditors.TileItem();
            this.tileARPaymentDetail = new DevExpress.XtraEditors.TileItem();
            this.tabRetailMetric = new DevExpress.XtraTab.XtraTabPage();
            this.tileControl4 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup4 = new DevExpress.XtraEditors.TileGroup();
            this.tileAdvSalesInv = new DevExpress.XtraEditors.TileItem();
            this.tileInvSumm = new DevExpress.XtraEditors.TileItem();
            this.tileMDST = new DevExpress.XtraEditors.TileItem();
            this.tileYTDInv = new DevExpress.XtraEditors.TileItem();
            this.tileRetailVendorInventory = new DevExpress.XtraEditors.TileItem();
            this.tileRetailDeptInv = new DevExpress.XtraEditors.TileItem();
            this.tileRetailBrandInv = new DevExpress.XtraEditors.TileItem();
            this.tileInvSummByStore = new DevExpress.XtraEditors.TileItem();
            this.tileOODetail = new DevExpress.XtraEditors.TileItem();
            this.tileOnOrderSummary = new DevExpress.XtraEditors.TileItem();
            this.tileBOReport = new DevExpress.XtraEditors.TileItem();
            this.tileBackOrderSummary = new DevExpress.XtraEditors.TileItem();
            this.tileBestSellers = new DevExpress.XtraEditors.TileItem();
            this.tileBestSellersByStore = new DevExpress.XtraEditors.TileItem();
            this.tileSalesSummByStyle = new DevExpress.XtraEditors.TileItem();
            this.tileSalesSummByStore = new DevExpress.XtraEditors.TileItem();
            this.tileSalesSummByTurn = new DevExpress.XtraEditors.TileItem();
            this.tileStoreSalesMetric = new DevExpress.XtraEditors.TileItem();
            this.tileOneWeekSales = new DevExpress.XtraEditors.TileItem();
            this.tileOTB = new DevExpress.XtraEditors.TileItem();
            this.timerDailySales = new System.Windows.Forms.Timer(this.components);
            this.timerInvStockLevel = new System.Windows.Forms.Timer(this.components);
            this.timerInvQtyAudit = new System.Windows.Forms.Timer(this.components);
            this.timerInvProfitMargin = new System.Windows.Forms.Timer(this.components);
            this.timerInvStockStyle = new System.Windows.Forms.Timer(this.components);
            this.timerItemPerform = new System.Windows.Forms.Timer(this.components);
            this.timerSalesOnHand = new System.Windows.Forms.Timer(this.components);
            this.timerHourlySales = new System.Windows.Forms.Timer(this.components);
            this.timerStockSales = new System.Windows.Forms.Timer(this.components);
            this.timerInvMarkupList = new System.Windows.Forms.Timer(this.components);
            this.timerSuggestedOrder = new System.Windows.Forms.Timer(this.components);
            this.timerPriceChangeHistory = new System.Windows.Forms.Timer(this.components);
            this.timerPIVariance = new System.Windows.Forms.Timer(this.components);
            this.timerBarcodeList = new System.Windows.Forms.Timer(this.components);
            this.timerSalesProfitMargin = new System.Windows.Forms.Timer(this.components);
            this.timerWeeklySales = new System.Windows.Forms.Timer(this.components);
            this.tileControl3 = new DevExpress.XtraEditors.TileControl();
            this.timerAdvSalesInv = new System.Windows.Forms.Timer(this.components);
            this.timerInvSumm = new System.Windows.Forms.Timer(this.components);
            this.timerMDST = new System.Windows.Forms.Timer(this.components);
            this.timerRetailYTDInv = new System.Windows.Forms.Timer(this.components);
            this.timerRetailVendInv = new System.Windows.Forms.Timer(this.components);
            this.timerRetailDeptInv = new System.Windows.Forms.Timer(this.components);
            this.timerRetailBrandInv = new System.Windows.Forms.Timer(this.components);
            this.timerInvSummByStore = new System.Windows.Forms.Timer(this.components);
            this.timerOODetail = new System.Windows.Forms.Timer(this.components);
            this.timerOOSummary = new System.Windows.Forms.Timer(this.components);
            this.timerBODetial = new System.Windows.Forms.Timer(this.components);
            this.timerBOSummary = new System.Windows.Forms.Timer(this.components);
            this.timerBestSellers = new System.Windows.Forms.Timer(this.components);
            this.timerBestSellersByStore = new System.Windows.Forms.Timer(this.components);
            this.timerSalesSummByStyle = new System.Windows.Forms.Timer(this.components);
            this.timerSalesSummByStore = new System.Windows.Forms.Timer(this.components);
            this.timerSalesSummByTurn = new System.Windows.Forms.Timer(this.components);
            this.timerStoreSalesMetric = new System.Windows.Forms.Timer(this.components);
            this.timerOneWeekSales = new System.Windows.Forms.Timer(this.components);
            this.timerSalesComp = new System.Windows.Forms.Timer(this.components);
            this.tileControl5 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup5 = new DevExpress.XtraEditors.TileGroup();
            this.tileItem1 = new DevExpress.XtraEditors.TileItem();
            this.tileItem2 = new DevExpress.XtraEditors.TileItem();
            this.tileItem3 = new DevExpress.XtraEditors.TileItem();
            this.tileItem4 = new DevExpress.XtraEditors.TileItem();
            this.tileItem5 = new DevExpress.XtraEditors.TileItem();
            this.tileItem6 = new DevExpress.XtraEditors.TileItem();
            this.tileItem7 = new DevExpress.XtraEditors.TileItem();
            this.tileItem8 = new DevExpress.XtraEditors.TileItem();
            this.tileItem9 = new DevExpress.XtraEditors.TileItem();
            this.tileItem10 = new DevExpress.XtraEditors.TileItem();
            this.tileItem11 = new DevExpress.XtraEditors.TileItem();
            this.tileItem12 = new DevExpress.XtraEditors.TileItem();
            this.tileItem13 = new DevExpress.XtraEditors.TileItem();
            this.tileItem14 = new DevExpress.XtraEditors.TileItem();
            this.tileItem15 = new DevExpress.XtraEditors.TileItem();
            this.tileItem16 = new DevExpress.XtraEditors.TileItem();
            this.tileItem17 = new DevExpress.XtraEditors.TileItem();
            this.tileItem18 = new DevExpress.XtraEditors.TileItem();
            this.tileItem19 = new DevExpress.XtraEditors.TileItem();
            this.tileItem20 = new DevExpress.XtraEditors.TileItem();
            this.tileItem21 = new DevExpress.XtraEditors.TileItem();
            this.tileItem22 = new DevExpress.XtraEditors.TileItem();
            this.tileItem23 = new DevExpress.XtraEditors.TileItem();
            this.tileItem24 = new DevExpress.XtraEditors.TileItem();
            this.tileItem25 = new DevExpress.XtraEditors.TileItem();
            this.tileItem26 = new DevExpress.XtraEditors.TileItem();
            this.tileItem27 = new DevExpress.XtraEditors.TileItem();
            this.tileItem28 = new DevExpress.XtraEditors.TileItem();
            this.tileItem29 = new DevExpress.XtraEditors.TileItem();
            this.tileItem30 = new DevExpress.XtraEditors.TileItem();
            this.tileItem31 = new DevExpress.XtraEditors.TileItem();
            this.timerReceivingSummary = new System.Windows.Forms.Timer(this.components);
            this.timerReceivingDetail = new System.Windows.Forms.Timer(this.components);
            this.tileGroup7 = new DevExpress.XtraEditors.TileGroup();
            this.tileItem32 = new DevExpress.XtraEditors.TileItem();
            this.tileItem33 = new DevExpress.XtraEditors.TileItem();
            this.tileItem34 = new DevExpress.XtraEditors.TileItem();
            this.tileItem35 = new DevExpress.XtraEditors.TileItem();
            this.tileItem36 = new DevExpress.XtraEditors.TileItem();
            this.tileItem37 = new DevExpress.XtraEditors.TileItem();
            this.tileItem38 = new DevExpress.XtraEditors.TileItem();
            this.tileItem39 = new DevExpress.XtraEditors.TileItem();
            this.tileGroup8 = new DevExpress.XtraEditors.TileGroup();
            this.tileItem40 = new DevExpress.XtraEditors.TileItem();
            this.tileItem41 = new DevExpress.XtraEditors.TileItem();
            this.tileItem42 = new DevExpress.XtraEditors.TileItem();
            this.tileItem43 = new DevExpress.XtraEditors.TileItem();
            this.tileItem44 = new DevExpress.XtraEditors.TileItem();
            this.tileItem45 = new DevExpress.XtraEditors.TileItem();
            this.tileItem46 = new DevExpress.XtraEditors.TileItem();
            this.tileItem47 = new DevExpress.XtraEditors.TileItem();
            this.timerCustomerHistory = new System.Windows.Forms.Timer(this.components);
            this.timerCustomerHisotryDetail = new System.Windows.Forms.Timer(this.components);
            this.timerGCHistory = new System.Windows.Forms.Timer(this.components);
            this.timerARPaymentHist = new System.Windows.Forms.Timer(this.components);
            this.timerReceivingByVendor = new System.Windows.Forms.Timer(this.components);
            this.timerReceivingByDepartment = new System.Windows.Forms.Timer(this.components);
            this.timerVendSalesByCatgOrDept = new System.Windows.Forms.Timer(this.components);
            this.timerTopSellers = new System.Windows.Forms.Timer(this.components);
            this.timerCreditCardTotals = new System.Windows.Forms.Timer(this.components);
            this.timerEmployeeSales = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabInventory.SuspendLayout();
            this.tabSalesReports.SuspendLayout();
            this.tabPurchasing.SuspendLayout();
            this.tabEmployee.SuspendLayout();
            this.tabCustomer.SuspendLayout();
            this.tabRetailMetric.SuspendLayout();
            this.SuspendLayout();
            // 
            // tileControl1
            // 
            this.tileControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tileControl1.AppearanceItem.Normal.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tileControl1.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            this.tileControl1.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl1.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl1.ColumnCount = 20;
            this.tileControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControl1.Groups.Add(this.tileGroup2);
            this.tileControl1.Groups.Add(this.tileGroup3);
            this.tileControl1.Groups.Add(this.tileGroup12);
            this.tileControl1.HorizontalContentAlignment = HorzAlignment.Near;
            this.tileControl1.ItemSize = 60;
            this.tileControl1.Location = new System.Drawing.Point(3, 3);
            this.tileControl1.MaxId = 45;
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.RowCount = 20;
            this.tileControl1.Size = new System.Drawing.Size(801, 428);
            this.tileControl1.TabIndex = 0;
            this.tileControl1.Text = "tileControl1";
            this.tileControl1.VerticalContentAlignment = VertAlignment.Top;
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileDailySales);
            this.tileGroup2.Items.Add(this.tileSalesTopSellers);
            this.tileGroup2.Items.Add(this.tileBottomSellers);
            this.tileGroup2.Items.Add(this.tileSalesByItem);
            this.tileGroup2.Items.Add(this.tileSalesByDept);
            this.tileGroup2.Items.Add(this.tileItemizedTaxGroupReport);
            this.tileGroup2.Items.Add(this.tileEpsTotals);
            this.tileGroup2.Items.Add(this.tileItemPerform);
            this.tileGroup2.Items.Add(this.tileDepositsReport);
            this.tileGroup2.Items.Add(this.tileStoreCredit);
            this.tileGroup2.Items.Add(this.tileCustomTender);
            this.tileGroup2.Items.Add(this.tileSalesOnHand);
            this.tileGroup2.Items.Add(this.tileHourlySales);
            this.tileGroup2.Items.Add(this.tileTaxGroup);
            this.tileGroup2.Items.Add(this.tileArTaxReport);
            this.tileGroup2.Items.Add(this.tileTillAdjust);
            this.tileGroup2.Items.Add(this.tileSalesProfitMargin);
            this.tileGroup2.Items.Add(this.tileWeeklySales);
            this.tileGroup2.Items.Add(this.tileVoidDetail);
            this.tileGroup2.Items.Add(this.tileDefectDetail);
            this.tileGroup2.Items.Add(this.tileLostSaleDetail);
            this.tileGroup2.Items.Add(this.tileDemoDetail);
            this.tileGroup2.Items.Add(this.tileNoSale);
            this.tileGroup2.Items.Add(this.tileSalesComparison);
            this.tileGroup2.Items.Add(this.tileSaleCoupon);
            this.tileGroup2.Items.Add(this.tileSalesByBrand);
            this.tileGroup2.Items.Add(this.tileTaxGroupTaxableOnly);
            this.tileGroup2.Items.Add(this.tileZoutVariance);
            this.tileGroup2.Items.Add(this.tileServiceOrderStatus);
            this.tileGroup2.Items.Add(this.tileOpenServiceOrderSumm);
            this.tileGroup2.Items.Add(this.tileOpenSaleOrderDeposits);
            this.tileGroup2.Items.Add(this.tileOpenSODeposits);
            this.tileGroup2.Name = "tileGroup2";
            this.tileGroup2.Text = null;
            // 
            // tileDailySales
            // 
            tileItemElement1.Text = "Daily Sales";
            tileItemElement2.Text = "";
            tileItemElement3.Text = "";
            this.tileDailySales.Elements.Add(tileItemElement1);
            this.tileDailySales.Elements.Add(tileItemElement2);
            this.tileDailySales.Elements.Add(tileItemElement3);
            this.tileDailySales.Id = 0;
            this.tileDailySales.ItemSize = TileItemSize.Wide;
            this.tileDailySales.Name = "tileDailySales";
            this.tileDailySales.ItemClick += new TileItemClickEventHandler(this.tileDailySales_ItemClick);
            // 
            // tileSalesTopSellers
            // 
            tileItemElement4.Text = "Top Sellers";
            tileItemElement5.Text = "";
            tileItemElement6.Text = "";
            this.tileSalesTopSellers.Elements.Add(tileItemElement4);
            this.tileSalesTopSellers.Elements.Add(tileItemElement5);
            this.tileSalesTopSellers.Elements.Add(tileItemElement6);
            this.tileSalesTopSellers.Id = 2;
            this.tileSalesTopSellers.ItemSize = TileItemSize.Wide;
            this.tileSalesTopSellers.Name = "tileSalesTopSellers";
            this.tileSalesTopSellers.ItemClick += new TileItemClickEventHandler(this.tileSalesTopSellers_ItemClick);
            // 
            // tileBottomSellers
            // 
            tileItemElement7.Text = "Bottom Sellers Report";
            tileItemElement8.Text = "";
            tileItemElement9.Text = "";
            this.tileBottomSellers.Elements.Add(tileItemElement7);
            this.tileBottomSellers.Elements.Add(tileItemElement8);
            this.tileBottomSellers.Elements.Add(tileItemElement9);
            this.tileBottomSellers.Id = 3;
            this.tileBottomSellers.ItemSize = TileItemSize.Wide;
            this.tileBottomSellers.Name = "tileBottomSellers";
            this.tileBottomSellers.ItemClick += new TileItemClickEventHandler(this.tileBottomSellers_ItemClick);
            // 
            // tileSalesByItem
            // 
            tileItemElement10.Text = "Sales By Item";
            tileItemElement11.Text = "";
            tileItemElement12.Text = "";
            this.tileSalesByItem.Elements.Add(tileItemElement10);
            this.tileSalesByItem.Elements.Add(tileItemElement11);
            this.tileSalesByItem.Elements.Add(tileItemElement12);
            this.tileSalesByItem.Id = 4;
            this.tileSalesByItem.ItemSize = TileItemSize.Wide;
            this.tileSalesByItem.Name = "tileSalesByItem";
            this.tileSalesByItem.ItemClick += new TileItemClickEventHandler(this.tileSalesByItem_ItemClick);
            // 
            // tileSalesByDept
            // 
            tileItemElement13.Text = "Sales By Dept/Vend";
            tileItemElement14.Text = "";
            tileItemElement15.Text = "";
            this.tileSalesByDept.Elements.Add(tileItemElement13);
            this.tileSalesByDept.Elements.Add(tileItemElement14);
            this.tileSalesByDept.Elements.Add(tileItemElement15);
            this.tileSalesByDept.Id = 9;
            this.tileSalesByDept.ItemSize = TileItemSize.Wide;
            this.tileSalesByDept.Name = "tileSalesByDept";
            this.tileSalesByDept.ItemClick += new TileItemClickEventHandler(this.tileSalesByDept_ItemClick);
            // 
            // tileItemizedTaxGroupReport
            // 
            tileItemElement16.Text = "Itemized Tax Group Report";
            this.tileItemizedTaxGroupReport.Elements.Add(tileItemElement16);
            this.tileItemizedTaxGroupReport.Id = 44;
            this.tileItemizedTaxGroupReport.ItemSize = TileItemSize.Wide;
            this.tileItemizedTaxGroupReport.Name = "tileItemizedTaxGroupReport";
            this.tileItemizedTaxGroupReport.ItemClick += new TileItemClickEventHandler(this.tileItemizedTaxGroupReport_ItemClick);
            // 
            // tileEpsTotals
            // 
            tileItemElement17.Text = "Credit Card Totals";
            tileItemElement18.Text = "";
            tileItemElement19.Text = "";
            this.tileEpsTotals.Elements.Add(tileItemElement17);
            this.tileEpsTotals.Elements.Add(tileItemElement18);
            this.tileEpsTotals.Elements.Add(tileItemElement19);
            this.tileEpsTotals.Id = 5;
            this.tileEpsTotals.ItemSize = TileItemSize.Wide;
            this.tileEpsTotals.Name = "tileEpsTotals";
            this.tileEpsTotals.ItemClick += new TileItemClickEventHandler(this.tileEpsTotals_ItemClick);
            // 
            // tileItemPerform
            // 
            tileItemElement20.Text = "Item Performance Report";
            tileItemElement21.Text = "";
            tileItemElement22.Text = "";
            this.tileItemPerform.Elements.Add(tileItemElement20);
            this.tileItemPerform.Elements.Add(tileItemElement21);
            this.tileItemPerform.Elements.Add(tileItemElement22);
            this.tileItemPerform.Id = 6;
            this.tileItemPerform.ItemSize = TileItemSize.Wide;
            this.tileItemPerform.Name = "tileItemPerform";
            this.tileItemPerform.ItemClick += new TileItemClickEventHandler(this.tileItemPerform_ItemClick);
            // 
            // tileDepositsReport
            // 
            tileItemElement23.Text = "Deposits Report";
            tileItemElement24.Text = " ";
            tileItemElement25.Text = " ";
            this.tileDepositsReport.Elements.Add(tileItemElement23);
            this.tileDepositsReport.Elements.Add(tileItemElement24);
            this.tileDepositsReport.Elements.Add(tileItemElement25);
            this.tileDepositsReport.Id = 7;
            this.tileDepositsReport.ItemSize = TileItemSize.Wide;
            this.tileDepositsReport.Name = "tileDepositsReport";
            this.tileDepositsReport.ItemClick += new TileItemClickEventHandler(this.tileDepositsReport_ItemClick);
            // 
            // tileStoreCredit
            // 
            tileItemElement26.Text = "Store Credit Report";
            tileItemElement27.Text = "";
            tileItemElement28.Text = "";
            this.tileStoreCredit.Elements.Add(tileItemElement26);
            this.tileStoreCredit.Elements.Add(tileItemElement27);
            this.tileStoreCredit.Elements.Add(tileItemElement28);
            this.tileStoreCredit.Id = 8;
            this.tileStoreCredit.ItemSize = TileItemSize.Wide;
            this.tileStoreCredit.Name = "tileStoreCredit";
            this.tileStoreCredit.ItemClick += new TileItemClickEventHandler(this.tileStoreCredit_ItemClick);
            // 
            // tileCustomTender
            // 
            tileItemElement29.Text = "Custom Tender";
            tileItemElement30.Text = "";
            tileItemElement31.Text = "";
            this.tileCustomTender.Elements.Add(tileItemElement29);
            this.tileCustomTender.Elements.Add(tileItemElement30);
            this.tileCustomTender.Elements.Add(tileItemElement31);
            this.tileCustomTender.Id = 10;
            this.tileCustomTender.ItemSize = TileItemSize.Wide;
            this.tileCustomTender.Name = "tileCustomTender";
            this.tileCustomTender.ItemClick += new TileItemClickEventHandler(this.tileCustomTender_ItemClick);
            // 
            // tileSalesOnHand
            // 
            tileItemElement32.Text = "Sales / On Hand / On Order";
            tileItemElement33.Text = "";
            tileItemElement34.Text = "";
            this.tileSalesOnHand.Elements.Add(tileItemElement32);
            this.tileSalesOnHand.Elements.Add(tileItemElement33);
            this.tileSalesOnHand.Elements.Add(tileItemElement34);
            this.tileSalesOnHand.Id = 15;
            this.tileSalesOnHand.ItemSize = TileItemSize.Wide;
            this.tileSalesOnHand.Name = "tileSalesOnHand";
            this.tileSalesOnHand.ItemClick += new TileItemClickEventHandler(this.tileSalesOnHand_ItemClick);
            // 
            // tileHourlySales
            // 
            tileItemElement35.Text = "Hourly Units Sold";
            tileItemElement36.Text = "";
            tileItemElement37.Text = "";
            this.tileHourlySales.Elements.Add(tileItemElement35);
            this.tileHourlySales.Elements.Add(tileItemElement36);
            this.tileHourlySales.Elements.Add(tileItemElement37);
            this.tileHourlySales.Id = 16;
            this.tileHourlySales.ItemSize = TileItemSize.Wide;
            this.tileHourlySales.Name = "tileHourlySales";
            this.tileHourlySales.ItemClick += new TileItemClickEventHandler(this.tileHourlySales_ItemClick);
            // 
            // tileTaxGroup
            // 
            tileItemElement38.Text = "Tax Group Report";
            tileItemElement39.Text = "";
            tileItemElement40.Text = "";
            this.tileTaxGroup.Elements.Add(tileItemElement38);
            this.tileTaxGroup.Elements.Add(tileItemElement39);
            this.tileTaxGroup.Elements.Add(tileItemElement40);
            this.tileTaxGroup.Id = 17;
            this.tileTaxGroup.ItemSize = TileItemSize.Wide;
            this.tileTaxGroup.Name = "tileTaxGroup";
            this.tileTaxGroup.ItemClick += new TileItemClickEventHandler(this.tileTaxGroup_ItemClick);
            // 
            // tileArTaxReport
            // 
            tileItemElement41.Text = "AR Tax Report";
            tileItemElement42.Text = "";
            tileItemElement43.Text = "";
            this.tileArTaxReport.Elements.Add(tileItemElement41);
            this.tileArTaxReport.Elements.Add(tileItemElement42);
            this.tileArTaxReport.Elements.Add(tileItemElement43);
            this.tileArTaxReport.Id = 19;
            this.tileArTaxReport.ItemSize = TileItemSize.Wide;
            this.tileArTaxReport.Name = "tileArTaxReport";
            this.tileArTaxReport.ItemClick += new TileItemClickEventHandler(this.tileArTaxReport_ItemClick);
            // 
            // tileTillAdjust
            // 
            tileItemElement44.Text = "Till Adjust Report";
            tileItemElement45.Text = "";
            tileItemElement46.Text = "";
            this.tileTillAdjust.Elements.Add(tileItemElement44);
            this.tileTillAdjust.Elements.Add(tileItemElement45);
            this.tileTillAdjust.Elements.Add(tileItemElement46);
            this.tileTillAdjust.Id = 18;
            this.tileTillAdjust.ItemSize = TileItemSize.Wide;
            this.tileTillAdjust.Name = "tileTillAdjust";
            this.tileTillAdjust.ItemClick += new TileItemClickEventHandler(this.tileTillAdjust_ItemClick);
            // 
            // tileSalesProfitMargin
            // 
            tileItemElement47.Text = "Sales Profit Margin";
            tileItemElement48.Text = "";
            tileItemElement49.Text = "";
            this.tileSalesProfitMargin.Elements.Add(tileItemElement47);
            this.tileSalesProfitMargin.Elements.Add(tileItemElement48);
            this.tileSalesProfitMargin.Elements.Add(tileItemElement49);
            this.tileSalesProfitMargin.Id = 20;
            this.tileSalesProfitMargin.ItemSize = TileItemSize.Wide;
            this.tileSalesProfitMargin.Name = "tileSalesProfitMargin";
            this.tileSalesProfitMargin.ItemClick += new TileItemClickEventHandler(this.tileSalesProfitMargin_ItemClick);
            // 
            // tileWeeklySales
            // 
            tileItemElement50.Text = "Weekly Sales";
            tileItemElement51.Text = "";
            tileItemElement52.Text = "";
            this.tileWeeklySales.Elements.Add(tileItemElement50);
            this.tileWeeklySales.Elements.Add(tileItemElement51);
            this.tileWeeklySales.Elements.Add(tileItemElement52);
            this.tileWeeklySales.Id = 21;
            this.tileWeeklySales.ItemSize = TileItemSize.Wide;
            this.tileWeeklySales.Name = "tileWeeklySales";
            this.tileWeeklySales.ItemClick += new TileItemClickEventHandler(this.tileWeeklySales_ItemClick);
            // 
            // tileVoidDetail
            // 
            tileItemElement53.Text = "Void Detail Report";
            tileItemElement54.Text = "";
            tileItemElement55.Text = "";
            this.tileVoidDetail.Elements.Add(tileItemElement53);
            this.tileVoidDetail.Elements.Add(tileItemElement54);
            this.tileVoidDetail.Elements.Add(tileItemElement55);
            this.tileVoidDetail.Id = 22;
            this.tileVoidDetail.ItemSize = TileItemSize.Wide;
            this.tileVoidDetail.Name = "tileVoidDetail";
            this.tileVoidDetail.ItemClick += new TileItemClickEventHandler(this.tileVoidDetail_ItemClick);
            // 
            // tileDefectDetail
            // 
            tileItemElement56.Text = "Defective Detail Report";
            tileItemElement57.Text = "";
            tileItemElement58.Text = "";
            this.tileDefectDetail.Elements.Add(tileItemElement56);
            this.tileDefectDetail.Elements.Add(tileItemElement57);
            this.tileDefectDetail.Elements.Add(tileItemElement58);
            this.tileDefectDetail.Id = 23;
            this.tileDefectDetail.ItemSize = TileItemSize.Wide;
            this.tileDefectDetail.Name = "tileDefectDetail";
            this.tileDefectDetail.ItemClick += new TileItemClickEventHandler(this.tileDefectDetail_ItemClick);
            // 
            // tileLostSaleDetail
            // 
            tileItemElement59.Text = "Lost Sale Detail Report";
            tileItemElement60.Text = "";
            tileItemElement61.Text = "";
            this.tileLostSaleDetail.Elements.Add(tileItemElement59);
            this.tileLostSaleDetail.Elements.Add(tileItemElement60);
            this.tileLostSaleDetail.Elements.Add(tileItemElement61);
            this.tileLostSaleDetail.Id = 24;
            this.tileLostSaleDetail.ItemSize = TileItemSize.Wide;
            this.tileLostSaleDetail.Name = "tileLostSaleDetail";
            this.tileLostSaleDetail.ItemClick += new TileItemClickEventHandler(this.tileLostSaleDetail_ItemClick);
            // 
            // tileDemoDetail
            // 
            tileItemElement62.Text = "Demo Detail Report";
            tileItemElement63.Text = "";
            tileItemElement64.Text = "";
            this.tileDemoDetail.Elements.Add(tileItemElement62);
            this.tileDemoDetail.Elements.Add(tileItemElement63);
            this.tileDemoDetail.Elements.Add(tileItemElement64);
            this.tileDemoDetail.Id = 25;
            this.tileDemoDetail.ItemSize = TileItemSize.Wide;
            this.tileDemoDetail.Name = "tileDemoDetail";
            this.tileDemoDetail.ItemClick += new TileItemClickEventHandler(this.tileDemoDetail_ItemClick);
            // 
            // tileNoSale
            // 
            tileItemElement65.Text = "No Sale Report";
            tileItemElement66.Text = " ";
            tileItemElement67.Text = " ";
            this.tileNoSale.Elements.Add(tileItemElement65);
            this.tileNoSale.Elements.Add(tileItemElement66);
            this.tileNoSale.Elements.Add(tileItemElement67);
            this.tileNoSale.Id = 26;
            this.tileNoSale.ItemSize = TileItemSize.Wide;
            this.tileNoSale.Name = "tileNoSale";
            this.tileNoSale.ItemClick += new TileItemClickEventHandler(this.tileNoSale_ItemClick);
            // 
            // tileSalesComparison
            // 
            tileItemElement68.Text = "Sales Comparison CY vs LY";
            tileItemElement69.Text = "";
            tileItemElement70.Text = "";
            this.tileSalesComparison.Elements.Add(tileItemElement68);
            this.tileSalesComparison.Elements.Add(tileItemElement69);
            this.tileSalesComparison.Elements.Add(tileItemElement70);
            this.tileSalesComparison.Id = 27;
            this.tileSalesComparison.ItemSize = TileItemSize.Wide;
            this.tileSalesComparison.Name = "tileSalesComparison";
            this.tileSalesComparison.ItemClick += new TileItemClickEventHandler(this.tileSalesComparison_ItemClick);
            // 
            // tileSaleCoupon
            // 
            tileItemElement71.Text = "Sale Coupon Report";
            tileItemElement72.Text = "";
            tileItemElement73.Text = "";
            this.tileSaleCoupon.Elements.Add(tileItemElement71);
            this.tileSaleCoupon.Elements.Add(tileItemElement72);
            this.tileSaleCoupon.Elements.Add(tileItemElement73);
            this.tileSaleCoupon.Id = 28;
            this.tileSaleCoupon.ItemSize = TileItemSize.Wide;
            this.tileSaleCoupon.Name = "tileSaleCoupon";
            this.tileSaleCoupon.ItemClick += new TileItemClickEventHandler(this.tileSaleCoupon_ItemClick);
            // 
            // tileSalesByBrand
            // 
            tileItemElement74.Text = "Sales By Brand";
            tileItemElement75.Text = " ";
            tileItemElement76.Text = " ";
            this.tileSalesByBrand.Elements.Add(tileItemElement74);
            this.tileSalesByBrand.Elements.Add(tileItemElement75);
            this.tileSalesByBrand.Elements.Add(tileItemElement76);
            this.tileSalesByBrand.Id = 32;
            this.tileSalesByBrand.ItemSize = TileItemSize.Wide;
            this.tileSalesByBrand.Name = "tileSalesByBrand";
            this.tileSalesByBrand.ItemClick += new TileItemClickEventHandler(this.tileSalesByBrand_ItemClick);
            // 
            // tileTaxGroupTaxableOnly
            // 
            tileItemElement77.Text = "Tax Group Report Taxable Only";
            tileItemElement78.Text = "";
            tileItemElement79.Text = "";
            this.tileTaxGroupTaxableOnly.Elements.Add(tileItemElement77);
            this.tileTaxGroupTaxableOnly.Elements.Add(tileItemElement78);
            this.tileTaxGroupTaxableOnly.Elements.Add(tileItemElement79);
            this.tileTaxGroupTaxableOnly.Id = 33;
            this.tileTaxGroupTaxableOnly.ItemSize = TileItemSize.Wide;
            this.tileTaxGroupTaxableOnly.Name = "tileTaxGroupTaxableOnly";
            this.tileTaxGroupTaxableOnly.ItemClick += new TileItemClickEventHandler(this.tileTaxGroupTaxableOnly_ItemClick);
            // 
            // tileZoutVariance
            // 
            tileItemElement80.Text = "Zout Variance Report";
            tileItemElement81.Text = "";
            tileItemElement82.Text = "";
            this.tileZoutVariance.Elements.Add(tileItemElement80);
            this.tileZoutVariance.Elements.Add(tileItemElement81);
            this.tileZoutVariance.Elements.Add(tileItemElement82);
            this.tileZoutVariance.Id = 34;
            this.tileZoutVariance.ItemSize = TileItemSize.Wide;
            this.tileZoutVariance.Name = "tileZoutVariance";
            this.tileZoutVariance.ItemClick += new TileItemClickEventHandler(this.tileZoutVariance_ItemClick);
            // 
            // tileServiceOrderStatus
            // 
            tileItemElement83.Text = "Service Order Current Status";
            tileItemElement84.Text = " ";
            tileItemElement85.Text = " ";
            this.tileServiceOrderStatus.Elements.Add(tileItemElement83);
            this.tileServiceOrderStatus.Elements.Add(tileItemElement84);
            this.tileServiceOrderStatus.Elements.Add(tileItemElement85);
            this.tileServiceOrderStatus.Id = 36;
            this.tileServiceOrderStatus.ItemSize = TileItemSize.Wide;
            this.tileServiceOrderStatus.Name = "tileServiceOrderStatus";
            this.tileServiceOrderStatus.ItemClick += new TileItemClickEventHandler(this.tileServiceOrderStatus_ItemClick);
            // 
            // tileOpenServiceOrderSumm
            // 
            tileItemElement86.Text = "Open Service Order Summary";
            tileItemElement87.Text = "";
            tileItemElement88.Text = "";
            this.tileOpenServiceOrderSumm.Elements.Add(tileItemElement86);
            this.tileOpenServiceOrderSumm.Elements.Add(tileItemElement87);
            this.tileOpenServiceOrderSumm.Elements.Add(tileItemElement88);
            this.tileOpenServiceOrderSumm.Id = 37;
            this.tileOpenServiceOrderSumm.ItemSize = TileItemSize.Wide;
            this.tileOpenServiceOrderSumm.Name = "tileOpenServiceOrderSumm";
            this.tileOpenServiceOrderSumm.ItemClick += new TileItemClickEventHandler(this.tileOpenServiceOrderSumm_ItemClick);
            // 
            // tileOpenSaleOrderDeposits
            // 
            tileItemElement89.Text = "Service Order Job Cost";
            tileItemElement90.Text = "";
            tileItemElement91.Text = "";
            this.tileOpenSaleOrderDeposits.Elements.Add(tileItemElement89);
            this.tileOpenSaleOrderDeposits.Elements.Add(tileItemElement90);
            this.tileOpenSaleOrderDeposits.Elements.Add(tileItemElement91);
            this.tileOpenSaleOrderDeposits.Id = 38;
            this.tileOpenSaleOrderDeposits.ItemSize = TileItemSize.Wide;
            this.tileOpenSaleOrderDeposits.Name = "tileOpenSaleOrderDeposits";
            this.tileOpenSaleOrderDeposits.ItemClick += new TileItemClickEventHandler(this.tileOpenSaleOrderDeposits_ItemClick);
            // 
            // tileOpenSODeposits
            // 
            tileItemElement92.Text = "Open Sale Order Deposits";
            tileItemElement93.Text = "";
            tileItemElement94.Text = "";
            this.tileOpenSODeposits.Elements.Add(tileItemElement92);
            this.tileOpenSODeposits.Elements.Add(tileItemElement93);
            this.tileOpenSODeposits.Elements.Add(tileItemElement94);
            this.tileOpenSODeposits.Id = 39;
            this.tileOpenSODeposits.ItemSize = TileItemSize.Wide;
            this.tileOpenSODeposits.Name = "tileOpenSODeposits";
            this.tileOpenSODeposits.ItemClick += new TileItemClickEventHandler(this.tileOpenSODeposits_ItemClick);
            // 
            // tileGroup3
            // 
            this.tileGroup3.Items.Add(this.tileReviewSales);
            this.tileGroup3.Items.Add(this.tileReviewSo);
            this.tileGroup3.Items.Add(this.tileZoutList);
            this.tileGroup3.Items.Add(this.tileReviewReturns);
            this.tileGroup3.Items.Add(this.tileVendSales);
            this.tileGroup3.Items.Add(this.tileLocationRevSumm);
            this.tileGroup3.Items.Add(this.tileReviewEstimates);
            this.tileGroup3.Items.Add(this.tileReviewServiceOrder);
            this.tileGroup3.Name = "tileGroup3";
            this.tileGroup3.Text = null;
            // 
            // tileReviewSales
            // 
            tileItemElement95.Text = "Review Sales";
            this.tileReviewSales.Elements.Add(tileItemElement95);
            this.tileReviewSales.Id = 1;
            this.tileReviewSales.ItemSize = TileItemSize.Wide;
            this.tileReviewSales.Name = "tileReviewSales";
            this.tileReviewSales.ItemClick += new TileItemClickEventHandler(this.tileReviewSales_ItemClick);
            // 
            // tileReviewSo
            // 
            tileItemElement96.Text = "Review Sales Orders";
            this.tileReviewSo.Elements.Add(tileItemElement96);
            this.tileReviewSo.Id = 11;
            this.tileReviewSo.ItemSize = TileItemSize.Wide;
            this.tileReviewSo.Name = "tileReviewSo";
            this.tileReviewSo.ItemClick += new TileItemClickEventHandler(this.tileReviewSo_ItemClick);
            // 
            // tileZoutList
            // 
            tileItemElement97.Text = "Review Zouts";
            this.tileZoutList.Elements.Add(tileItemElement97);
            this.tileZoutList.Id = 12;
            this.tileZoutList.ItemSize = TileItemSize.Wide;
            this.tileZoutList.Name = "tileZoutList";
            this.tileZoutList.ItemClick += new TileItemClickEventHandler(this.tileZoutList_ItemClick);
            // 
            // tileReviewReturns
            // 
            tileItemElement98.Text = "Review Returns";
            tileItemElement99.Text = "";
            tileItemElement100.Text = "";
            this.tileReviewReturns.Elements.Add(tileItemElement98);
            this.tileReviewReturns.Elements.Add(tileItemElement99);
            this.tileReviewReturns.Elements.Add(tileItemElement100);
            this.tileReviewReturns.Id = 29;
            this.tileReviewReturns.ItemSize = TileItemSize.Wide;
            this.tileReviewReturns.Name = "tileReviewReturns";
            this.tileReviewReturns.ItemClick += new TileItemClickEventHandler(this.tileReviewReturns_ItemClick);
            // 
            // tileVendSales
            // 
            tileItemElement101.Text = "Vend Sales By Cat/Dept";
            tileItemElement102.Text = "";
            tileItemElement103.Text = "";
            this.tileVendSales.Elements.Add(tileItemElement101);
            this.tileVendSales.Elements.Add(tileItemElement102);
            this.tileVendSales.Elements.Add(tileItemElement103);
            this.tileVendSales.Id = 31;
            this.tileVendSales.ItemSize = TileItemSize.Wide;
            this.tileVendSales.Name = "tileVendSales";
            this.tileVendSales.ItemClick += new TileItemClickEventHandler(this.tileVendSales_ItemClick);
            // 
            // tileLocationRevSumm
            // 
            tileItemElement104.Text = "Location Revenue Summary";
            tileItemElement105.Text = "";
            tileItemElement106.Text = "";
            this.tileLocationRevSumm.Elements.Add(tileItemElement104);
            this.tileLocationRevSumm.Elements.Add(tileItemElement105);
            this.tileLocationRevSumm.Elements.Add(tileItemElement106);
            this.tileLocationRevSumm.Id = 35;
            this.tileLocationRevSumm.ItemSize = TileItemSize.Wide;
            this.tileLocationRevSumm.Name = "tileLocationRevSumm";
            this.tileLocationRevSumm.ItemClick += new TileItemClickEventHandler(this.tileLocationRevSumm_ItemClick);
            // 
            // tileReviewEstimates
            // 
            tileItemElement107.Text = "Review Estimates";
            tileItemElement108.Text = " ";
            tileItemElement109.Text = " ";
            this.tileReviewEstimates.Elements.Add(tileItemElement107);
            this.tileReviewEstimates.Elements.Add(tileItemElement108);
            this.tileReviewEstimates.Elements.Add(tileItemElement109);
            this.tileReviewEstimates.Id = 41;
            this.tileReviewEstimates.ItemSize = TileItemSize.Wide;
            this.tileReviewEstimates.Name = "tileReviewEstimates";
            this.tileReviewEstimates.ItemClick += new TileItemClickEventHandler(this.tileReviewEstimates_ItemClick);
            // 
            // tileReviewServiceOrder
            // 
            tileItemElement110.Text = "Review Service Orders";
            this.tileReviewServiceOrder.Elements.Add(tileItemElement110);
            this.tileReviewServiceOrder.Id = 42;
            this.tileReviewServiceOrder.ItemSize = TileItemSize.Wide;
            this.tileReviewServiceOrder.Name = "tileReviewServiceOrder";
            this.tileReviewServiceOrder.ItemClick += new TileItemClickEventHandler(this.tileReviewServiceOrder_ItemClick);
            // 
            // tileGroup12
            // 
            this.tileGroup12.Items.Add(this.tileEpsTransLog);
            this.tileGroup12.Items.Add(this.tileGiftCardHistory);
            this.tileGroup12.Items.Add(this.tileEPSHistory);
            this.tileGroup12.Name = "tileGroup12";
            // 
            // tileEpsTransLog
            // 
            tileItemElement111.Text = "EPS Transaction Log";
            this.tileEpsTransLog.Elements.Add(tileItemElement111);
            this.tileEpsTransLog.Id = 14;
            this.tileEpsTransLog.ItemSize = TileItemSize.Wide;
            this.tileEpsTransLog.Name = "tileEpsTransLog";
            this.tileEpsTransLog.ItemClick += new TileItemClickEventHandler(this.tileEpsTransLog_ItemClick);
            // 
            // tileGiftCardHistory
            // 
            tileItemElement112.Text = "Gift Card History";
            tileItemElement113.Text = " ";
            tileItemElement114.Text = " ";
            this.tileGiftCardHistory.Elements.Add(tileItemElement112);
            this.tileGiftCardHistory.Elements.Add(tileItemElement113);
            this.tileGiftCardHistory.Elements.Add(tileItemElement114);
            this.tileGiftCardHistory.Id = 40;
            this.tileGiftCardHistory.ItemSize = TileItemSize.Wide;
            this.tileGiftCardHistory.Name = "tileGiftCardHistory";
            this.tileGiftCardHistory.ItemClick += new TileItemClickEventHandler(this.tileGiftCardHistory_ItemClick);
            // 
            // tileEPSHistory
            // 
            tileItemElement115.Text = "EPS History";
            tileItemElement116.Text = " ";
            tileItemElement117.Text = " ";
            this.tileEPSHistory.Elements.Add(tileItemElement115);
            this.tileEPSHistory.Elements.Add(tileItemElement116);
            this.tileEPSHistory.Elements.Add(tileItemElement117);
            this.tileEPSHistory.Id = 43;
            this.tileEPSHistory.ItemSize = TileItemSize.Wide;
            this.tileEPSHistory.Name = "tileEPSHistory";
            this.tileEPSHistory.ItemClick += new TileItemClickEventHandler(this.tileEPSHistory_ItemClick);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 3);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabInventory;
            this.xtraTabControl1.Size = new System.Drawing.Size(813, 462);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabInventory,
            this.tabSalesReports,
            this.tabPurchasing,
            this.tabEmployee,
            this.tabCustomer,
            this.tabRetailMetric});
            // 
            // tabInventory
            // 
            this.tabInventory.Controls.Add(this.tileControl2);
            this.tabInventory.Name = "tabInventory";
            this.tabInventory.Size = new System.Drawing.Size(807, 434);
            this.tabInventory.Text = "Inventory";
            // 
            // tileControl2
            // 
            this.tileControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tileControl2.AppearanceItem.Normal.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tileControl2.AppearanceItem.Normal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tileControl2.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl2.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl2.BackColor = System.Drawing.Color.Transparent;
            this.tileControl2.ColumnCount = 20;
            this.tileControl2.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControl2.Groups.Add(this.tileGroup1);
            this.tileControl2.HorizontalContentAlignment = HorzAlignment.Near;
            this.tileControl2.ItemSize = 60;
            this.tileControl2.Location = new System.Drawing.Point(3, 3);
            this.tileControl2.MaxId = 24;
            this.tileControl2.Name = "tileControl2";
            this.tileControl2.RowCount = 20;
            this.tileControl2.Size = new System.Drawing.Size(785, 414);
            this.tileControl2.TabIndex = 1;
            this.tileControl2.Text = "tileControl2";
            this.tileControl2.VerticalContentAlignment = VertAlignment.Top;
            this.tileControl2.Click += new System.EventHandler(this.tileControl2_Click);
            // 
            // tileGroup1
            // 
            this.tileGroup1.Items.Add(this.tileInvStockLevel);
            this.tileGroup1.Items.Add(this.tileLowStock);
            this.tileGroup1.Items.Add(this.tileOutOfStock);
            this.tileGroup1.Items.Add(this.tileStockCount);
            this.tileGroup1.Items.Add(this.tileTransferSummary);
            this.tileGroup1.Items.Add(this.tileTransferDetail);
            this.tileGroup1.Items.Add(this.tileInvQtyAudit);
            this.tileGroup1.Items.Add(this.tileInvProfitMargin);
            this.tileGroup1.Items.Add(this.tileInvStockStyle);
            this.tileGroup1.Items.Add(this.tileStockBySales);
            this.tileGroup1.Items.Add(this.tileInvMarkupList);
            this.tileGroup1.Items.Add(this.tileSuggestedOrder);
            this.tileGroup1.Items.Add(this.tilePriceChangeHistory);
            this.tileGroup1.Items.Add(this.tilePIVariance);
            this.tileGroup1.Items.Add(this.tileBarcodeList);
            this.tileGroup1.Items.Add(this.tileCustomLabel);
            this.tileGroup1.Items.Add(this.tileInvPastStock);
            this.tileGroup1.Items.Add(this.tileDeadPromoItems);
            this.tileGroup1.Name = "tileGroup1";
            // 
            // tileInvStockLevel
            // 
            TileItemElement tileItemElement118 = new TileItemElement();
            TileItemElement tileItemElement119 = new TileItemElement();
            TileItemElement tileItemElement120 = new TileItemElement();
            tileItemElement118.Text = "Inv Stock Level";
            tileItemElement119.Text = "";
            tileItemElement120.Text = "";
            this.tileInvStockLevel.Elements.Add(tileItemElement118);
            this.tileInvStockLevel.Elements.Add(tileItemElement119);
            this.tileInvStockLevel.Elements.Add(tileItemElement120);
            this.tileInvStockLevel.Id = 0;
            this.tileInvStockLevel.ItemSize = TileItemSize.Wide;
            this.tileInvStockLevel.Name = "tileInvStockLevel";
            this.tileInvStockLevel.ItemClick += new TileItemClickEventHandler(this.tileInvStockLevel_ItemClick);
            // 
            // tileLowStock
            // 
            TileItemElement tileItemElement121 = new TileItemElement();
            TileItemElement tileItemElement122 = new TileItemElement();
            TileItemElement tileItemElement123 = new TileItemElement();
            tileItemElement121.Text = "Low Stock Report";
            tileItemElement122.Text = "";
            tileItemElement123.Text = "";
            this.tileLowStock.Elements.Add(tileItemElement121);
            this.tileLowStock.Elements.Add(tileItemElement122);
            this.tileLowStock.Elements.Add(tileItemElement123);
            this.tileLowStock.Id = 2;
            this.tileLowStock.ItemSize = TileItemSize.Wide;
            this.tileLowStock.Name = "tileLowStock";
            this.tileLowStock.ItemClick += new TileItemClickEventHandler(this.tileLowStock_ItemClick);
            // 
            // tileOutOfStock
            // 
            TileItemElement tileItemElement124 = new TileItemElement();
            TileItemElement tileItemElement125 = new TileItemElement();
            TileItemElement tileItemElement126 = new TileItemElement();
            tileItemElement124.Text = "Out Of Stock Report";
            tileItemElement125.Text = "";
            tileItemElement126.Text = "";
            this.tileOutOfStock.Elements.Add(tileItemElement124);
            this.tileOutOfStock.Elements.Add(tileItemElement125);
            this.tileOutOfStock.Elements.Add(tileItemElement126);
            this.tileOutOfStock.Id = 3;
            this.tileOutOfStock.ItemSize = TileItemSize.Wide;
            this.tileOutOfStock.Name = "tileOutOfStock";
            this.tileOutOfStock.ItemClick += new TileItemClickEventHandler(this.tileOutOfStock_ItemClick);
            // 
            // tileStockCount
            // 
            TileItemElement tileItemElement127 = new TileItemElement();
            TileItemElement tileItemElement128 = new TileItemElement();
            TileItemElement tileItemElement129 = new TileItemElement();
            tileItemElement127.Text = "Stock Count Report";
            tileItemElement128.Text = "";
            tileItemElement129.Text = "";
            this.tileStockCount.Elements.Add(tileItemElement127);
            this.tileStockCount.Elements.Add(tileItemElement128);
            this.tileStockCount.Elements.Add(tileItemElement129);
            this.tileStockCount.Id = 4;
            this.tileStockCount.ItemSize = TileItemSize.Wide;
            this.tileStockCount.Name = "tileStockCount";
            this.tileStockCount.ItemClick += new TileItemClickEventHandler(this.tileStockCount_ItemClick);
            // 
            // tileTransferSummary
            // 
            TileItemElement tileItemElement130 = new TileItemElement();
            TileItemElement tileItemElement131 = new TileItemElement();
            TileItemElement tileItemElement132 = new TileItemElement();
            tileItemElement130.Text = "Transfer Summary";
            tileItemElement131.Text = "";
            tileItemElement132.Text = "";
            this.tileTransferSummary.Elements.Add(tileItemElement130);
            this.tileTransferSummary.Elements.Add(tileItemElement131);
            this.tileTransferSummary.Elements.Add(tileItemElement132);
            this.tileTransferSummary.Id = 5;
            this.tileTransferSummary.ItemSize = TileItemSize.Wide;
            this.tileTransferSummary.Name = "tileTransferSummary";
            this.tileTransferSummary.ItemClick += new TileItemClickEventHandler(this.tileTransferSummary_ItemClick);
            // 
            // tileTransferDetail
            // 
            TileItemElement tileItemElement133 = new TileItemElement();
            TileItemElement tileItemElement134 = new TileItemElement();
            TileItemElement tileItemElement135 = new TileItemElement();
            tileItemElement133.Text = "Transfer Detail";
            tileItemElement134.Text = "";
            tileItemElement135.Text = "";
            this.tileTransferDetail.Elements.Add(tileItemElement133);
            this.tileTransferDetail.Elements.Add(tileItemElement134);
            this.tileTransferDetail.Elements.Add(tileItemElement135);
            this.tileTransferDetail.Id = 6;
            this.tileTransferDetail.ItemSize = TileItemSize.Wide;
            this.tileTransferDetail.Name = "tileTransferDetail";
            this.tileTransferDetail.ItemClick += new TileItemClickEventHandler(this.tileTransferDetail_ItemClick);
            // 
            // tileInvQtyAudit
            // 
            TileItemElement tileItemElement136 = new TileItemElement();
            TileItemElement tileItemElement137 = new TileItemElement();
            TileItemElement tileItemElement138 = new TileItemElement();
            tileItemElement136.Text = "Inv Qty Audit";
            tileItemElement137.Text = "";
            tileItemElement138.Text = "";
            this.tileInvQtyAudit.Elements.Add(tileItemElement136);
            this.tileInvQtyAudit.Elements.Add(tileItemElement137);
            this.tileInvQtyAudit.Elements.Add(tileItemElement138);
            this.tileInvQtyAudit.Id = 8;
            this.tileInvQtyAudit.ItemSize = TileItemSize.Wide;
            this.tileInvQtyAudit.Name = "tileInvQtyAudit";
            this.tileInvQtyAudit.ItemClick += new TileItemClickEventHandler(this.tileInvQtyAudit_ItemClick);
            // 
            // tileInvProfitMargin
            // 
            TileItemElement tileItemElement139 = new TileItemElement();
            TileItemElement tileItemElement140 = new TileItemElement();
            TileItemElement tileItemElement141 = new TileItemElement();
            tileItemElement139.Text = "Inv Profit Margin";
            tileItemElement140.Text = "";
            tileItemElement141.Text = "";
            this.tileInvProfitMargin.Elements.Add(tileItemElement139);
            this.tileInvProfitMargin.Elements.Add(tileItemElement140);
            this.tileInvProfitMargin.Elements.Add(tileItemElement141);
            this.tileInvProfitMargin.Id = 9;
            this.tileInvProfitMargin.ItemSize = TileItemSize.Wide;
            this.tileInvProfitMargin.Name = "tileInvProfitMargin";
            this.tileInvProfitMargin.ItemClick += new TileItemClickEventHandler(this.tileInvProfitMargin_ItemClick);
            // 
            // tileInvStockStyle
            // 
            TileItemElement tileItemElement142 = new TileItemElement();
            TileItemElement tileItemElement143 = new TileItemElement();
            TileItemElement tileItemElement144 = new TileItemElement();
            tileItemElement142.Text = "Inv Stock By Style";
            tileItemElement143.Text = "";
            tileItemElement144.Text = "";
            this.tileInvStockStyle.Elements.Add(tileItemElement142);
            this.tileInvStockStyle.Elements.Add(tileItemElement143);
            this.tileInvStockStyle.Elements.Add(tileItemElement144);
            this.tileInvStockStyle.Id = 10;
            this.tileInvStockStyle.ItemSize = TileItemSize.Wide;
            this.tileInvStockStyle.Name = "tileInvStockStyle";
            this.tileInvStockStyle.ItemClick += new TileItemClickEventHandler(this.tileInvStockStyle_ItemClick);
            // 
            // tileStockBySales
            // 
            TileItemElement tileItemElement145 = new TileItemElement();
            TileItemElement tileItemElement146 = new TileItemElement();
            TileItemElement tileItemElement147 = new TileItemElement();
            tileItemElement145.Text = "Stock By Sales";
            tileItemElement146.Text = "";
            tileItemElement147.Text = "";
            this.tileStockBySales.Elements.Add(tileItemElement145);
            this.tileStockBySales.Elements.Add(tileItemElement146);
            this.tileStockBySales.Elements.Add(tileItemElement147);
            this.tileStockBySales.Id = 11;
            this.tileStockBySales.ItemSize = TileItemSize.Wide;
            this.tileStockBySales.Name = "tileStockBySales";
            this.tileStockBySales.ItemClick += new TileItemClickEventHandler(this.tileStockBySales_ItemClick);
            // 
            // tileInvMarkupList
            // 
            TileItemElement tileItemElement148 = new TileItemElement();
            TileItemElement tileItemElement149 = new TileItemElement();
            TileItemElement tileItemElement150 = new TileItemElement();
            tileItemElement148.Text = "Inventory Markup List";
            tileItemElement149.Text = "";
            tileItemElement150.Text = "";
            this.tileInvMarkupList.Elements.Add(tileItemElement148);
            this.tileInvMarkupList.Elements.Add(tileItemElement149);
            this.tileInvMarkupList.Elements.Add(tileItemElement150);
            this.tileInvMarkupList.Id = 14;
            this.tileInvMarkupList.ItemSize = TileItemSize.Wide;
            this.tileInvMarkupList.Name = "tileInvMarkupList";
            this.tileInvMarkupList.ItemClick += new TileItemClickEventHandler(this.tileInvMarkupList_ItemClick);
            // 
            // tileSuggestedOrder
            // 
            TileItemElement tileItemElement151 = new TileItemElement();
            TileItemElement tileItemElement152 = new TileItemElement();
            TileItemElement tileItemElement153 = new TileItemElement();
            tileItemElement151.Text = "Suggested Order";
            tileItemElement152.Text = "";
            tileItemElement153.Text = "";
            this.tileSuggestedOrder.Elements.Add(tileItemElement151);
            this.tileSuggestedOrder.Elements.Add(tileItemElement152);
            this.tileSuggestedOrder.Elements.Add(tileItemElement153);
            this.tileSuggestedOrder.Id = 15;
            this.tileSuggestedOrder.ItemSize = TileItemSize.Wide;
            this.tileSuggestedOrder.Name = "tileSuggestedOrder";
            this.tileSuggestedOrder.ItemClick += new TileItemClickEventHandler(this.tileSuggestedOrder_ItemClick);
            // 
            // tilePriceChangeHistory
            // 
            TileItemElement tileItemElement154 = new TileItemElement();
            TileItemElement tileItemElement155 = new TileItemElement();
            TileItemElement tileItemElement156 = new TileItemElement();
            tileItemElement154.Text = "Price Change History";
            tileItemElement155.Text = "";
            tileItemElement156.Text = "";
            this.tilePriceChangeHistory.Elements.Add(tileItemElement154);
            this.tilePriceChangeHistory.Elements.Add(tileItemElement155);
            this.tilePriceChangeHistory.Elements.Add(tileItemElement156);
            this.tilePriceChangeHistory.Id = 16;
            this.tilePriceChangeHistory.ItemSize = TileItemSize.Wide;
            this.tilePriceChangeHistory.Name = "tilePriceChangeHistory";
            this.tilePriceChangeHistory.ItemClick += new TileItemClickEventHandler(this.tilePriceChangeHistory_ItemClick);
            // 
            // tilePIVariance
            // 
            TileItemElement tileItemElement157 = new TileItemElement();
            TileItemElement tileItemElement158 = new TileItemElement();
            TileItemElement tileItemElement159 = new TileItemElement();
            tileItemElement157.Text = "PI Variance";
            tileItemElement158.Text = "";
            tileItemElement159.Text = "";
            this.tilePIVariance.Elements.Add(tileItemElement157);
            this.tilePIVariance.Elements.Add(tileItemElement158);
            this.tilePIVariance.Elements.Add(tileItemElement159);
            this.tilePIVariance.Id = 17;
            this.tilePIVariance.ItemSize = TileItemSize.Wide;
            this.tilePIVariance.Name = "tilePIVariance";
            this.tilePIVariance.ItemClick += new TileItemClickEventHandler(this.tilePIVariance_ItemClick);
            // 
            // tileBarcodeList
            // 
            TileItemElement tileItemElement160 = new TileItemElement();
            TileItemElement tileItemElement161 = new TileItemElement();
            TileItemElement tileItemElement162 = new TileItemElement();
            tileItemElement160.Text = "Barcode List";
            tileItemElement161.Text = "";
            tileItemElement162.Text = "";
            this.tileBarcodeList.Elements.Add(tileItemElement160);
            this.tileBarcodeList.Elements.Add(tileItemElement161);
            this.tileBarcodeList.Elements.Add(tileItemElement162);
            this.tileBarcodeList.Id = 18;
            this.tileBarcodeList.ItemSize = TileItemSize.Wide;
            this.tileBarcodeList.Name = "tileBarcodeList";
            this.tileBarcodeList.ItemClick += new TileItemClickEventHandler(this.tileBarcodeList_ItemClick);
            // 
            // tileCustomLabel
            // 
            TileItemElement tileItemElement163 = new TileItemElement();
            tileItemElement163.Text = "Custom Label List";
            this.tileCustomLabel.Elements.Add(tileItemElement163);
            this.tileCustomLabel.Id = 19;
            this.tileCustomLabel.ItemSize = TileItemSize.Wide;
            this.tileCustomLabel.Name = "tileCustomLabel";
            this.tileCustomLabel.ItemClick += new TileItemClickEventHandler(this.tileCustomLabel_ItemClick);
            // 
            // tileInvPastStock
            // 
            TileItemElement tileItemElement164 = new TileItemElement();
            tileItemElement164.Text = "Inv Past Stock";
            this.tileInvPastStock.Elements.Add(tileItemElement164);
            this.tileInvPastStock.Id = 20;
            this.tileInvPastStock.ItemSize = TileItemSize.Wide;
            this.tileInvPastStock.Name = "tileInvPastStock";
            this.tileInvPastStock.ItemClick += new TileItemClickEventHandler(this.tileInvPastStock_ItemClick);
            // 
            // tileDeadPromoItems
            // 
            TileItemElement tileItemElement165 = new TileItemElement();
            tileItemElement165.Text = "Dead Promo Items";
            this.tileDeadPromoItems.Elements.Add(tileItemElement165);
            this.tileDeadPromoItems.Id = 22;
            this.tileDeadPromoItems.ItemSize = TileItemSize.Wide;
            this.tileDeadPromoItems.Name = "tileDeadPromoItems";
            this.tileDeadPromoItems.ItemClick += new TileItemClickEventHandler(this.tileDeadPromoItems_ItemClick);
            // 
            // tabSalesReports
            // 
            this.tabSalesReports.Controls.Add(this.tileControl1);
            this.tabSalesReports.Name = "tabSalesReports";
            this.tabSalesReports.Size = new System.Drawing.Size(811, 437);
            this.tabSalesReports.Text = "Sales";
            // 
            // tabPurchasing
            // 
            this.tabPurchasing.Controls.Add(this.tileControl6);
            this.tabPurchasing.Name = "tabPurchasing";
            this.tabPurchasing.Size = new System.Drawing.Size(811, 437);
            this.tabPurchasing.Text = "Purchasing";
            // 
            // tileControl6
            // 
            this.tileControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tileControl6.AppearanceItem.Normal.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tileControl6.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            this.tileControl6.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl6.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl6.ColumnCount = 20;
            this.tileControl6.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControl6.Groups.Add(this.tileGroup6);
            this.tileControl6.HorizontalContentAlignment = HorzAlignment.Near;
            this.tileControl6.ItemSize = 60;
            this.tileControl6.Location = new System.Drawing.Point(3, 3);
            this.tileControl6.MaxId = 27;
            this.tileControl6.Name = "tileControl6";
            this.tileControl6.RowCount = 20;
            this.tileControl6.Size = new System.Drawing.Size(801, 428);
            this.tileControl6.TabIndex = 2;
            this.tileControl6.Text = "tileControl6";
            this.tileControl6.VerticalContentAlignment = VertAlignment.Top;
            // 
            // tileGroup6
            // 
            this.tileGroup6.Items.Add(this.tilePOSummary);
            this.tileGroup6.Items.Add(this.tilePODetail);
            this.tileGroup6.Items.Add(this.tileReceivingSummary);
            this.tileGroup6.Items.Add(this.tileReceivingDetail);
            this.tileGroup6.Items.Add(this.tileBackOrder);
            this.tileGroup6.Items.Add(this.tileAPPaymentHistory);
            this.tileGroup6.Items.Add(this.tileReceivingByDept);
            this.tileGroup6.Items.Add(this.tileReceivingByVendor);
            this.tileGroup6.Name = "tileGroup6";
            // 
            // tilePOSummary
            // 
            TileItemElement tileItemElement166 = new TileItemElement();
            TileItemElement tileItemElement167 = new TileItemElement();
            TileItemElement tileItemElement168 = new TileItemElement();
            tileItemElement166.Text = "PO Summary";
            tileItemElement167.Text = " ";
            tileItemElement168.Text = " ";
            this.tilePOSummary.Elements.Add(tileItemElement166);
            this.tilePOSummary.Elements.Add(tileItemElement167);
            this.tilePOSummary.Elements.Add(tileItemElement168);
            this.tilePOSummary.Id = 19;
            this.tilePOSummary.ItemSize = TileItemSize.Wide;
            this.tilePOSummary.Name = "tilePOSummary";
            this.tilePOSummary.ItemClick += new TileItemClickEventHandler(this.tilePOSummary_ItemClick);
            // 
            // tilePODetail
            // 
            TileItemElement tileItemElement169 = new TileItemElement();
            TileItemElement tileItemElement170 = new TileItemElement();
            TileItemElement tileItemElement171 = new TileItemElement();
            tileItemElement169.Text = "PO Detail";
            tileItemElement170.Text = " ";
            tileItemElement171.Text = " ";
            this.tilePODetail.Elements.Add(tileItemElement169);
            this.tilePODetail.Elements.Add(tileItemElement170);
            this.tilePODetail.Elements.Add(tileItemElement171);
            this.tilePODetail.Id = 20;
            this.tilePODetail.ItemSize = TileItemSize.Wide;
            this.tilePODetail.Name = "tilePODetail";
            this.tilePODetail.ItemClick += new TileItemClickEventHandler(this.tilePODetail_ItemClick);
            // 
            // tileReceivingSummary
            // 
            TileItemElement tileItemElement172 = new TileItemElement();
            TileItemElement tileItemElement173 = new TileItemElement();
            TileItemElement tileItemElement174 = new TileItemElement();
            tileItemElement172.Text = "Receiving Summary Report";
            tileItemElement173.Text = " ";
            tileItemElement174.Text = " ";
            this.tileReceivingSummary.Elements.Add(tileItemElement172);
            this.tileReceivingSummary.Elements.Add(tileItemElement173);
            this.tileReceivingSummary.Elements.Add(tileItemElement174);
            this.tileReceivingSummary.Id = 21;
            this.tileReceivingSummary.ItemSize = TileItemSize.Wide;
            this.tileReceivingSummary.Name = "tileReceivingSummary";
            this.tileReceivingSummary.ItemClick += new TileItemClickEventHandler(this.tileReceivingSummary_ItemClick);
            // 
            // tileReceivingDetail
            // 
            TileItemElement tileItemElement175 = new TileItemElement();
            TileItemElement tileItemElement176 = new TileItemElement();
            TileItemElement tileItemElement177 = new TileItemElement();
            tileItemElement175.Text = "Receiving Detail";
            tileItemElement176.Text = " ";
            tileItemElement177.Text = " ";
            this.tileReceivingDetail.Elements.Add(tileItemElement175);
            this.tileReceivingDetail.Elements.Add(tileItemElement176);
            this.tileReceivingDetail.Elements.Add(tileItemElement177);
            this.tileReceivingDetail.Id = 22;
            this.tileReceivingDetail.ItemSize = TileItemSize.Wide;
            this.tileReceivingDetail.Name = "tileReceivingDetail";
            this.tileReceivingDetail.ItemClick += new TileItemClickEventHandler(this.tileReceivingDetail_ItemClick);
            // 
            // tileBackOrder
            // 
            TileItemElement tileItemElement178 = new TileItemElement();
            TileItemElement tileItemElement179 = new TileItemElement();
            TileItemElement tileItemElement180 = new TileItemElement();
            tileItemElement178.Text = "Back Order Report";
            tileItemElement179.Text = " ";
            tileItemElement180.Text = " ";
            this.tileBackOrder.Elements.Add(tileItemElement178);
            this.tileBackOrder.Elements.Add(tileItemElement179);
            this.tileBackOrder.Elements.Add(tileItemElement180);
            this.tileBackOrder.Id = 23;
            this.tileBackOrder.ItemSize = TileItemSize.Wide;
            this.tileBackOrder.Name = "tileBackOrder";
            this.tileBackOrder.ItemClick += new TileItemClickEventHandler(this.tileBackOrder_ItemClick);
            // 
            // tileAPPaymentHistory
            // 
            TileItemElement tileItemElement181 = new TileItemElement();
            TileItemElement tileItemElement182 = new TileItemElement();
            TileItemElement tileItemElement183 = new TileItemElement();
            tileItemElement181.Text = "AP Payment History";
            tileItemElement182.Text = " ";
            tileItemElement183.Text = " ";
            this.tileAPPaymentHistory.Elements.Add(tileItemElement181);
            this.tileAPPaymentHistory.Elements.Add(tileItemElement182);
            this.tileAPPaymentHistory.Elements.Add(tileItemElement183);
            this.tileAPPaymentHistory.Id = 24;
            this.tileAPPaymentHistory.ItemSize = TileItemSize.Wide;
            this.tileAPPaymentHistory.Name = "tileAPPaymentHistory";
            this.tileAPPaymentHistory.ItemClick += new TileItemClickEventHandler(this.tileAPPaymentHistory_ItemClick);
            // 
            // tileReceivingByDept
            // 
            TileItemElement tileItemElement184 = new TileItemElement();
            TileItemElement tileItemElement185 = new TileItemElement();
            TileItemElement tileItemElement186 = new TileItemElement();
            tileItemElement184.Text = "Receiving By Department";
            tileItemElement185.Text = " ";
            tileItemElement186.Text = " ";
            this.tileReceivingByDept.Elements.Add(tileItemElement184);
            this.tileReceivingByDept.Elements.Add(tileItemElement185);
            this.tileReceivingByDept.Elements.Add(tileItemElement186);
            this.tileReceivingByDept.Id = 25;
            this.tileReceivingByDept.ItemSize = TileItemSize.Wide;
            this.tileReceivingByDept.Name = "tileReceivingByDept";
            this.tileReceivingByDept.ItemClick += new TileItemClickEventHandler(this.tileReceivingByDept_ItemClick);
            // 
            // tileReceivingByVendor
            // 
            TileItemElement tileItemElement187 = new TileItemElement();
            TileItemElement tileItemElement188 = new TileItemElement();
            TileItemElement tileItemElement189 = new TileItemElement();
            tileItemElement187.Text = "Receiving By Vendor";
            tileItemElement188.Text = " ";
            tileItemElement189.Text = " ";
            this.tileReceivingByVendor.Elements.Add(tileItemElement187);
            this.tileReceivingByVendor.Elements.Add(tileItemElement188);
            this.tileReceivingByVendor.Elements.Add(tileItemElement189);
            this.tileReceivingByVendor.Id = 26;
            this.tileReceivingByVendor.ItemSize = TileItemSize.Wide;
            this.tileReceivingByVendor.Name = "tileReceivingByVendor";
            this.tileReceivingByVendor.ItemClick += new TileItemClickEventHandler(this.tileReceivingByVendor_ItemClick);
            // 
            // tabEmployee
            // 
            this.tabEmployee.Controls.Add(this.tileControl7);
            this.tabEmployee.Name = "tabEmployee";
            this.tabEmployee.Size = new System.Drawing.Size(811, 437);
            this.tabEmployee.Text = "Employee";
            // 
            // tileControl7
            // 
            this.tileControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tileControl7.AppearanceItem.Normal.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tileControl7.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            this.tileControl7.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl7.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl7.ColumnCount = 20;
            this.tileControl7.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControl7.Groups.Add(this.tileGroup9);
            this.tileControl7.HorizontalContentAlignment = HorzAlignment.Near;
            this.tileControl7.ItemSize = 60;
            this.tileControl7.Location = new System.Drawing.Point(6, 3);
            this.tileControl7.MaxId = 33;
            this.tileControl7.Name = "tileControl7";
            this.tileControl7.RowCount = 20;
            this.tileControl7.Size = new System.Drawing.Size(801, 428);
            this.tileControl7.TabIndex = 3;
            this.tileControl7.Text = "tileControl7";
            this.tileControl7.VerticalContentAlignment = VertAlignment.Top;
            // 
            // tileGroup9
            // 
            this.tileGroup9.Items.Add(this.tileEmployeeSales);
            this.tileGroup9.Items.Add(this.tileCommission);
            this.tileGroup9.Items.Add(this.tileCommissionDetail);
            this.tileGroup9.Items.Add(this.tileTimeclock);
            this.tileGroup9.Items.Add(this.tileSpiff);
            this.tileGroup9.Items.Add(this.tileEmpSalesSumm);
            this.tileGroup9.Name = "tileGroup9";
            // 
            // tileEmployeeSales
            // 
            TileItemElement tileItemElement190 = new TileItemElement();
            TileItemElement tileItemElement191 = new TileItemElement();
            TileItemElement tileItemElement192 = new TileItemElement();
            tileItemElement190.Text = "Employee Sales";
            tileItemElement191.Text = " ";
            tileItemElement192.Text = " ";
            this.tileEmployeeSales.Elements.Add(tileItemElement190);
            this.tileEmployeeSales.Elements.Add(tileItemElement191);
            this.tileEmployeeSales.Elements.Add(tileItemElement192);
            this.tileEmployeeSales.Id = 27;
            this.tileEmployeeSales.ItemSize = TileItemSize.Wide;
            this.tileEmployeeSales.Name = "tileEmployeeSales";
            this.tileEmployeeSales.ItemClick += new TileItemClickEventHandler(this.tileEmployeeSales_ItemClick);
            // 
            // tileCommission
            // 
            TileItemElement tileItemElement193 = new TileItemElement();
            TileItemElement tileItemElement194 = new TileItemElement();
            TileItemElement tileItemElement195 = new TileItemElement();
            tileItemElement193.Text = "Commission";
            tileItemElement194.Text = " ";
            tileItemElement195.Text = " ";
            this.tileCommission.Elements.Add(tileItemElement193);
            this.tileCommission.Elements.Add(tileItemElement194);
            this.tileCommission.Elements.Add(tileItemElement195);
            this.tileCommission.Id = 28;
            this.tileCommission.ItemSize = TileItemSize.Wide;
            this.tileCommission.Name = "tileCommission";
            this.tileCommission.ItemClick += new TileItemClickEventHandler(this.tileCommission_ItemClick);
            // 
            // tileCommissionDetail
            // 
            TileItemElement tileItemElement196 = new TileItemElement();
            TileItemElement tileItemElement197 = new TileItemElement();
            TileItemElement tileItemElement198 = new TileItemElement();
            tileItemElement196.Text = "Commission Detail";
            tileItemElement197.Text = " ";
            tileItemElement198.Text = " ";
            this.tileCommissionDetail.Elements.Add(tileItemElement196);
            this.tileCommissionDetail.Elements.Add(tileItemElement197);
            this.tileCommissionDetail.Elements.Add(tileItemElement198);
            this.tileCommissionDetail.Id = 30;
            this.tileCommissionDetail.ItemSize = TileItemSize.Wide;
            this.tileCommissionDetail.Name = "tileCommissionDetail";
            this.tileCommissionDetail.ItemClick += new TileItemClickEventHandler(this.tileCommissionDetail_ItemClick);
            // 
            // tileTimeclock
            // 
            TileItemElement tileItemElement199 = new TileItemElement();
            TileItemElement tileItemElement200 = new TileItemElement();
            TileItemElement tileItemElement201 = new TileItemElement();
            tileItemElement199.Text = "TimeClock";
            tileItemElement200.Text = "";
            tileItemElement201.Text = "";
            this.tileTimeclock.Elements.Add(tileItemElement199);
            this.tileTimeclock.Elements.Add(tileItemElement200);
            this.tileTimeclock.Elements.Add(tileItemElement201);
            this.tileTimeclock.Id = 31;
            this.tileTimeclock.ItemSize = TileItemSize.Wide;
            this.tileTimeclock.Name = "tileTimeclock";
            this.tileTimeclock.ItemClick += new TileItemClickEventHandler(this.tileTimeclock_ItemClick);
            // 
            // tileSpiff
            // 
            TileItemElement tileItemElement202 = new TileItemElement();
            TileItemElement tileItemElement203 = new TileItemElement();
            TileItemElement tileItemElement204 = new TileItemElement();
            tileItemElement202.Text = "Spiff Report";
            tileItemElement203.Text = " ";
            tileItemElement204.Text = " ";
            this.tileSpiff.Elements.Add(tileItemElement202);
            this.tileSpiff.Elements.Add(tileItemElement203);
            this.tileSpiff.Elements.Add(tileItemElement204);
            this.tileSpiff.Id = 32;
            this.tileSpiff.ItemSize = TileItemSize.Wide;
            this.tileSpiff.Name = "tileSpiff";
            this.tileSpiff.ItemClick += new TileItemClickEventHandler(this.tileSpiff_ItemClick);
            // 
            // tileEmpSalesSumm
            // 
            TileItemElement tileItemElement205 = new TileItemElement();
            TileItemElement tileItemElement206 = new TileItemElement();
            TileItemElement tileItemElement207 = new TileItemElement();
            tileItemElement205.Text = "Employee Sales Summary";
            tileItemElement206.Text = " ";
            tileItemElement207.Text = " ";
            this.tileEmpSalesSumm.Elements.Add(tileItemElement205);
            this.tileEmpSalesSumm.Elements.Add(tileItemElement206);
            this.tileEmpSalesSumm.Elements.Add(tileItemElement207);
            this.tileEmpSalesSumm.Id = 29;
            this.tileEmpSalesSumm.ItemSize = TileItemSize.Wide;
            this.tileEmpSalesSumm.Name = "tileEmpSalesSumm";
            this.tileEmpSalesSumm.ItemClick += new TileItemClickEventHandler(this.tileEmpSalesSumm_ItemClick);
            // 
            // tabCustomer
            // 
            this.tabCustomer.Controls.Add(this.tileControl8);
            this.tabCustomer.Name = "tabCustomer";
            this.tabCustomer.Size = new System.Drawing.Size(811, 437);
            this.tabCustomer.Text = "Customer";
            // 
            // tileControl8
            // 
            this.tileControl8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tileControl8.AppearanceItem.Normal.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tileControl8.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            this.tileControl8.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl8.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl8.ColumnCount = 20;
            this.tileControl8.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControl8.Groups.Add(this.tileGroup10);
            this.tileControl8.HorizontalContentAlignment = HorzAlignment.Near;
            this.tileControl8.ItemSize = 60;
            this.tileControl8.Location = new System.Drawing.Point(3, 3);
            this.tileControl8.MaxId = 35;
            this.tileControl8.Name = "tileControl8";
            this.tileControl8.RowCount = 20;
            this.tileControl8.Size = new System.Drawing.Size(801, 428);
            this.tileControl8.TabIndex = 2;
            this.tileControl8.Text = "tileControl8";
            this.tileControl8.VerticalContentAlignment = VertAlignment.Top;
            // 
            // tileGroup10
            // 
            this.tileGroup10.Items.Add(this.tileCustomerHistory);
            this.tileGroup10.Items.Add(this.tileCustomerHistoryDetail);
            this.tileGroup10.Items.Add(this.tileLoyaltyHistory);
            this.tileGroup10.Items.Add(this.tileMarketingBySalesHist);
            this.tileGroup10.Items.Add(this.tileMarketingByCats);
            this.tileGroup10.Items.Add(this.tileReferralByType);
            this.tileGroup10.Items.Add(this.tileCustomerItemSales);
            this.tileGroup10.Items.Add(this.tileItemSalesByCustomer);
            this.tileGroup10.Items.Add(this.tileARReport);
            this.tileGroup10.Items.Add(this.tileARBalList);
            this.tileGroup10.Items.Add(this.tileAccountAudit);
            this.tileGroup10.Items.Add(this.tileARHistoryDetail);
            this.tileGroup10.Items.Add(this.tileARHistoryDetailWithDocNotes);
            this.tileGroup10.Items.Add(this.tileCustomerReferralPerformance);
            this.tileGroup10.Items.Add(this.tileARPaymentDetail);
            this.tileGroup10.Name = "tileGroup10";
            // 
            // tileCustomerHistory
            // 
            TileItemElement tileItemElement208 = new TileItemElement();
            TileItemElement tileItemElement209 = new TileItemElement();
            TileItemElement tileItemElement210 = new TileItemElement();
            tileItemElement208.Text = "Customer History Summary";
            tileItemElement209.Text = " ";
            tileItemElement210.Text = " ";
            this.tileCustomerHistory.Elements.Add(tileItemElement208);
            this.tileCustomerHistory.Elements.Add(tileItemElement209);
            this.tileCustomerHistory.Elements.Add(tileItemElement210);
            this.tileCustomerHistory.Id = 19;
            this.tileCustomerHistory.ItemSize = TileItemSize.Wide;
            this.tileCustomerHistory.Name = "tileCustomerHistory";
            this.tileCustomerHistory.ItemClick += new TileItemClickEventHandler(this.tileCustomerHistory_ItemClick);
            // 
            // tileCustomerHistoryDetail
            // 
            TileItemElement tileItemElement211 = new TileItemElement();
            TileItemElement tileItemElement212 = new TileItemElement();
            TileItemElement tileItemElement213 = new TileItemElement();
            tileItemElement211.Text = "Customer History Detail";
            tileItemElement212.Text = " ";
            tileItemElement213.Text = " ";
            this.tileCustomerHistoryDetail.Elements.Add(tileItemElement211);
            this.tileCustomerHistoryDetail.Elements.Add(tileItemElement212);
            this.tileCustomerHistoryDetail.Elements.Add(tileItemElement213);
            this.tileCustomerHistoryDetail.Id = 20;
            this.tileCustomerHistoryDetail.ItemSize = TileItemSize.Wide;
            this.tileCustomerHistoryDetail.Name = "tileCustomerHistoryDetail";
            this.tileCustomerHistoryDetail.ItemClick += new TileItemClickEventHandler(this.tileCustomerHistoryDetail_ItemClick);
            // 
            // tileLoyaltyHistory
            // 
            TileItemElement tileItemElement214 = new TileItemElement();
            TileItemElement tileItemElement215 = new TileItemElement();
            TileItemElement tileItemElement216 = new TileItemElement();
            tileItemElement214.Text = "Loyalty History";
            tileItemElement215.Text = "";
            tileItemElement216.Text = "";
            this.tileLoyaltyHistory.Elements.Add(tileItemElement214);
            this.tileLoyaltyHistory.Elements.Add(tileItemElement215);
            this.tileLoyaltyHistory.Elements.Add(tileItemElement216);
            this.tileLoyaltyHistory.Id = 21;
            this.tileLoyaltyHistory.ItemSize = TileItemSize.Wide;
            this.tileLoyaltyHistory.Name = "tileLoyaltyHistory";
            this.tileLoyaltyHistory.ItemClick += new TileItemClickEventHandler(this.tileLoyaltyHistory_ItemClick);
            // 
            // tileMarketingBySalesHist
            // 
            TileItemElement tileItemElement217 = new TileItemElement();
            TileItemElement tileItemElement218 = new TileItemElement();
            TileItemElement tileItemElement219 = new TileItemElement();
            tileItemElement217.Text = "Marketing By Sales History";
            tileItemElement218.Text = " ";
            tileItemElement219.Text = " ";
            this.tileMarketingBySalesHist.Elements.Add(tileItemElement217);
            this.tileMarketingBySalesHist.Elements.Add(tileItemElement218);
            this.tileMarketingBySalesHist.Elements.Add(tileItemElement219);
            this.tileMarketingBySalesHist.Id = 22;
            this.tileMarketingBySalesHist.ItemSize = TileItemSize.Wide;
            this.tileMarketingBySalesHist.Name = "tileMarketingBySalesHist";
            this.tileMarketingBySalesHist.ItemClick += new TileItemClickEventHandler(this.tileMarketingBySalesHist_ItemClick);
            // 
            // tileMarketingByCats
            // 
            TileItemElement tileItemElement220 = new TileItemElement();
            TileItemElement tileItemElement221 = new TileItemElement();
            TileItemElement tileItemElement222 = new TileItemElement();
            tileItemElement220.Text = "Marketing By Dept/Catg/Vend";
            tileItemElement221.Text = " ";
            tileItemElement222.Text = " ";
            this.tileMarketingByCats.Elements.Add(tileItemElement220);
            this.tileMarketingByCats.Elements.Add(tileItemElement221);
            this.tileMarketingByCats.Elements.Add(tileItemElement222);
            this.tileMarketingByCats.Id = 23;
            this.tileMarketingByCats.ItemSize = TileItemSize.Wide;
            this.tileMarketingByCats.Name = "tileMarketingByCats";
            this.tileMarketingByCats.ItemClick += new TileItemClickEventHandler(this.tileMarketingByCats_ItemClick);
            // 
            // tileReferralByType
            // 
            TileItemElement tileItemElement223 = new TileItemElement();
            TileItemElement tileItemElement224 = new TileItemElement();
            TileItemElement tileItemElement225 = new TileItemElement();
            tileItemElement223.Text = "Customer Referral By Type";
            tileItemElement224.Text = " ";
            tileItemElement225.Text = " ";
            this.tileReferralByType.Elements.Add(tileItemElement223);
            this.tileReferralByType.Elements.Add(tileItemElement224);
            this.tileReferralByType.Elements.Add(tileItemElement225);
            this.tileReferralByType.Id = 24;
            this.tileReferralByType.ItemSize = TileItemSize.Wide;
            this.tileReferralByType.Name = "tileReferralByType";
            this.tileReferralByType.ItemClick += new TileItemClickEventHandler(this.tileReferralByType_ItemClick);
            // 
            // tileCustomerItemSales
            // 
            TileItemElement tileItemElement226 = new TileItemElement();
            TileItemElement tileItemElement227 = new TileItemElement();
            TileItemElement tileItemElement228 = new TileItemElement();
            tileItemElement226.Text = "Customer Item Sales";
            tileItemElement227.Text = " ";
            tileItemElement228.Text = " ";
            this.tileCustomerItemSales.Elements.Add(tileItemElement226);
            this.tileCustomerItemSales.Elements.Add(tileItemElement227);
            this.tileCustomerItemSales.Elements.Add(tileItemElement228);
            this.tileCustomerItemSales.Id = 25;
            this.tileCustomerItemSales.ItemSize = TileItemSize.Wide;
            this.tileCustomerItemSales.Name = "tileCustomerItemSales";
            this.tileCustomerItemSales.ItemClick += new TileItemClickEventHandler(this.tileCustomerItemSales_ItemClick);
            // 
            // tileItemSalesByCustomer
            // 
            TileItemElement tileItemElement229 = new TileItemElement();
            TileItemElement tileItemElement230 = new TileItemElement();
            TileItemElement tileItemElement231 = new TileItemElement();
            tileItemElement229.Text = "Item Sales By Customer";
            tileItemElement230.Text = " ";
            tileItemElement231.Text = " ";
            this.tileItemSalesByCustomer.Elements.Add(tileItemElement229);
            this.tileItemSalesByCustomer.Elements.Add(tileItemElement230);
            this.tileItemSalesByCustomer.Elements.Add(tileItemElement231);
            this.tileItemSalesByCustomer.Id = 26;
            this.tileItemSalesByCustomer.ItemSize = TileItemSize.Wide;
            this.tileItemSalesByCustomer.Name = "tileItemSalesByCustomer";
            this.tileItemSalesByCustomer.ItemClick += new TileItemClickEventHandler(this.tileItemSalesByCustomer_ItemClick);
            // 
            // tileARReport
            // 
            TileItemElement tileItemElement232 = new TileItemElement();
            TileItemElement tileItemElement233 = new TileItemElement();
            TileItemElement tileItemElement234 = new TileItemElement();
            tileItemElement232.Text = "AR Report";
            tileItemElement233.Text = " ";
            tileItemElement234.Text = " ";
            this.tileARReport.Elements.Add(tileItemElement232);
            this.tileARReport.Elements.Add(tileItemElement233);
            this.tileARReport.Elements.Add(tileItemElement234);
            this.tileARReport.Id = 27;
            this.tileARReport.ItemSize = TileItemSize.Wide;
            this.tileARReport.Name = "tileARReport";
            this.tileARReport.ItemClick += new TileItemClickEventHandler(this.tileARReport_ItemClick);
            // 
            // tileARBalList
            // 
            TileItemElement tileItemElement235 = new TileItemElement();
            TileItemElement tileItemElement236 = new TileItemElement();
            TileItemElement tileItemElement237 = new TileItemElement();
            tileItemElement235.Text = "AR Balance List";
            tileItemElement236.Text = " ";
            tileItemElement237.Text = " ";
            this.tileARBalList.Elements.Add(tileItemElement235);
            this.tileARBalList.Elements.Add(tileItemElement236);
            this.tileARBalList.Elements.Add(tileItemElement237);
            this.tileARBalList.Id = 28;
            this.tileARBalList.ItemSize = TileItemSize.Wide;
            this.tileARBalList.Name = "tileARBalList";
            this.tileARBalList.ItemClick += new TileItemClickEventHandler(this.tileARBalList_ItemClick);
            // 
            // tileAccountAudit
            // 
            TileItemElement tileItemElement238 = new TileItemElement();
            TileItemElement tileItemElement239 = new TileItemElement();
            TileItemElement tileItemElement240 = new TileItemElement();
            tileItemElement238.Text = "Account Audit";
            tileItemElement239.Text = " ";
            tileItemElement240.Text = " ";
            this.tileAccountAudit.Elements.Add(tileItemElement238);
            this.tileAccountAudit.Elements.Add(tileItemElement239);
            this.tileAccountAudit.Elements.Add(tileItemElement240);
            this.tileAccountAudit.Id = 30;
            this.tileAccountAudit.ItemSize = TileItemSize.Wide;
            this.tileAccountAudit.Name = "tileAccountAudit";
            this.tileAccountAudit.ItemClick += new TileItemClickEventHandler(this.tileAccountAudit_ItemClick);
            // 
            // tileARHistoryDetail
            // 
            TileItemElement tileItemElement241 = new TileItemElement();
            TileItemElement tileItemElement242 = new TileItemElement();
            TileItemElement tileItemElement243 = new TileItemElement();
            tileItemElement241.Text = "AR History Detail";
            tileItemElement242.Text = " ";
            tileItemElement243.Text = " ";
            this.tileARHistoryDetail.Elements.Add(tileItemElement241);
            this.tileARHistoryDetail.Elements.Add(tileItemElement242);
            this.tileARHistoryDetail.Elements.Add(tileItemElement243);
            this.tileARHistoryDetail.Id = 31;
            this.tileARHistoryDetail.ItemSize = TileItemSize.Wide;
            this.tileARHistoryDetail.Name = "tileARHistoryDetail";
            this.tileARHistoryDetail.ItemClick += new TileItemClickEventHandler(this.tileARHistoryDetail_ItemClick);
            // 
            // tileARHistoryDetailWithDocNotes
            // 
            TileItemElement tileItemElement244 = new TileItemElement();
            TileItemElement tileItemElement245 = new TileItemElement();
            TileItemElement tileItemElement246 = new TileItemElement();
            tileItemElement244.Text = "AR History Detail w Doc Notes";
            tileItemElement245.Text = " ";
            tileItemElement246.Text = " ";
            this.tileARHistoryDetailWithDocNotes.Elements.Add(tileItemElement244);
            this.tileARHistoryDetailWithDocNotes.Elements.Add(tileItemElement245);
            this.tileARHistoryDetailWithDocNotes.Elements.Add(tileItemElement246);
            this.tileARHistoryDetailWithDocNotes.Id = 32;
            this.tileARHistoryDetailWithDocNotes.ItemSize = TileItemSize.Wide;
            this.tileARHistoryDetailWithDocNotes.Name = "tileARHistoryDetailWithDocNotes";
            this.tileARHistoryDetailWithDocNotes.ItemClick += new TileItemClickEventHandler(this.tileARHistoryDetailWithDocNotes_ItemClick);
            // 
            // tileCustomerReferralPerformance
            // 
            TileItemElement tileItemElement247 = new TileItemElement();
            TileItemElement tileItemElement248 = new TileItemElement();
            TileItemElement tileItemElement249 = new TileItemElement();
            tileItemElement247.Text = "Customer Referral Performance";
            tileItemElement248.Text = " ";
            tileItemElement249.Text = " ";
            this.tileCustomerReferralPerformance.Elements.Add(tileItemElement247);
            this.tileCustomerReferralPerformance.Elements.Add(tileItemElement248);
            this.tileCustomerReferralPerformance.Elements.Add(tileItemElement249);
            this.tileCustomerReferralPerformance.Id = 33;
            this.tileCustomerReferralPerformance.ItemSize = TileItemSize.Wide;
            this.tileCustomerReferralPerformance.Name = "tileCustomerReferralPerformance";
            this.tileCustomerReferralPerformance.ItemClick += new TileItemClickEventHandler(this.tileCustomerReferralPerformance_ItemClick);
            // 
            // tileARPaymentDetail
            // 
            TileItemElement tileItemElement250 = new TileItemElement();
            TileItemElement tileItemElement251 = new TileItemElement();
            TileItemElement tileItemElement252 = new TileItemElement();
            tileItemElement250.Text = "AR Payment Detail";
            tileItemElement251.Text = " ";
            tileItemElement252.Text = " ";
            this.tileARPaymentDetail.Elements.Add(tileItemElement250);
            this.tileARPaymentDetail.Elements.Add(tileItemElement251);
            this.tileARPaymentDetail.Elements.Add(tileItemElement252);
            this.tileARPaymentDetail.Id = 34;
            this.tileARPaymentDetail.ItemSize = TileItemSize.Wide;
            this.tileARPaymentDetail.Name = "tileARPaymentDetail";
            this.tileARPaymentDetail.ItemClick += new TileItemClickEventHandler(this.tileARPaymentDetail_ItemClick);
            // 
            // tabRetailMetric
            // 
            this.tabRetailMetric.Controls.Add(this.tileControl4);
            this.tabRetailMetric.Name = "tabRetailMetric";
            this.tabRetailMetric.Size = new System.Drawing.Size(811, 437);
            this.tabRetailMetric.Text = "Retail Metric";
            // 
            // tileControl4
            // 
            this.tileControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tileControl4.AppearanceItem.Normal.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tileControl4.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            this.tileControl4.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl4.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl4.ColumnCount = 20;
            this.tileControl4.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControl4.Groups.Add(this.tileGroup4);
            this.tileControl4.HorizontalContentAlignment = HorzAlignment.Near;
            this.tileControl4.ItemSize = 60;
            this.tileControl4.Location = new System.Drawing.Point(3, 3);
            this.tileControl4.MaxId = 38;
            this.tileControl4.Name = "tileControl4";
            this.tileControl4.RowCount = 20;
            this.tileControl4.Size = new System.Drawing.Size(801, 428);
            this.tileControl4.TabIndex = 2;
            this.tileControl4.Text = "tileControl4";
            this.tileControl4.VerticalContentAlignment = VertAlignment.Top;
            // 
            // tileGroup4
            // 
            this.tileGroup4.Items.Add(this.tileAdvSalesInv);
            this.tileGroup4.Items.Add(this.tileInvSumm);
            this.tileGroup4.Items.Add(this.tileMDST);
            this.tileGroup4.Items.Add(this.tileYTDInv);
            this.tileGroup4.Items.Add(this.tileRetailVendorInventory);
            this.tileGroup4.Items.Add(this.tileRetailDeptInv);
            this.tileGroup4.Items.Add(this.tileRetailBrandInv);
            this.tileGroup4.Items.Add(this.tileInvSummByStore);
            this.tileGroup4.Items.Add(this.tileOODetail);
            this.tileGroup4.Items.Add(this.tileOnOrderSummary);
            this.tileGroup4.Items.Add(this.tileBOReport);
            this.tileGroup4.Items.Add(this.tileBackOrderSummary);
            this.tileGroup4.Items.Add(this.tileBestSellers);
            this.tileGroup4.Items.Add(this.tileBestSellersByStore);
            this.tileGroup4.Items.Add(this.tileSalesSummByStyle);
            this.tileGroup4.Items.Add(this.tileSalesSummByStore);
            this.tileGroup4.Items.Add(this.tileSalesSummByTurn);
            this.tileGroup4.Items.Add(this.tileStoreSalesMetric);
            this.tileGroup4.Items.Add(this.tileOneWeekSales);
            this.tileGroup4.Items.Add(this.tileOTB);
            this.tileGroup4.Name = "tileGroup4";
            // 
            // tileAdvSalesInv
            // 
            TileItemElement tileItemElement253 = new TileItemElement();
            TileItemElement tileItemElement254 = new TileItemElement();
            TileItemElement tileItemElement255 = new TileItemElement();
            tileItemElement253.Text = "Advanced Sales/Inventory";
            tileItemElement254.Text = "";
            tileItemElement255.Text = "";
            this.tileAdvSalesInv.Elements.Add(tileItemElement253);
            this.tileAdvSalesInv.Elements.Add(tileItemElement254);
            this.tileAdvSalesInv.Elements.Add(tileItemElement255);
            this.tileAdvSalesInv.Id = 17;
            this.tileAdvSalesInv.ItemSize = TileItemSize.Wide;
            this.tileAdvSalesInv.Name = "tileAdvSalesInv";
            this.tileAdvSalesInv.ItemClick += new TileItemClickEventHandler(this.tileAdvSalesInv_ItemClick);
            // 
            // tileInvSumm
            // 
            TileItemElement tileItemElement256 = new TileItemElement();
            TileItemElement tileItemElement257 = new TileItemElement();
            TileItemElement tileItemElement258 = new TileItemElement();
            tileItemElement256.Text = "Inventory Summary";
            tileItemElement257.Text = "";
            tileItemElement258.Text = "";
            this.tileInvSumm.Elements.Add(tileItemElement256);
            this.tileInvSumm.Elements.Add(tileItemElement257);
            this.tileInvSumm.Elements.Add(tileItemElement258);
            this.tileInvSumm.Id = 19;
            this.tileInvSumm.ItemSize = TileItemSize.Wide;
            this.tileInvSumm.Name = "tileInvSumm";
            this.tileInvSumm.ItemClick += new TileItemClickEventHandler(this.tileInvSumm_ItemClick);
            // 
            // tileMDST
            // 
            TileItemElement tileItemElement259 = new TileItemElement();
            TileItemElement tileItemElement260 = new TileItemElement();
            TileItemElement tileItemElement261 = new TileItemElement();
            tileItemElement259.Text = "Markdown/Sell Thru";
            tileItemElement260.Text = "";
            tileItemElement261.Text = "";
            this.tileMDST.Elements.Add(tileItemElement259);
            this.tileMDST.Elements.Add(tileItemElement260);
            this.tileMDST.Elements.Add(tileItemElement261);
            this.tileMDST.Id = 20;
            this.tileMDST.ItemSize = TileItemSize.Wide;
            this.tileMDST.Name = "tileMDST";
            this.tileMDST.ItemClick += new TileItemClickEventHandler(this.tileMDST_ItemClick);
            // 
            // tileYTDInv
            // 
            TileItemElement tileItemElement262 = new TileItemElement();
            TileItemElement tileItemElement263 = new TileItemElement();
            TileItemElement tileItemElement264 = new TileItemElement();
            tileItemElement262.Text = "Retail YTD Inventory";
            tileItemElement263.Text = "";
            tileItemElement264.Text = "";
            this.tileYTDInv.Elements.Add(tileItemElement262);
            this.tileYTDInv.Elements.Add(tileItemElement263);
            this.tileYTDInv.Elements.Add(tileItemElement264);
            this.tileYTDInv.Id = 21;
            this.tileYTDInv.ItemSize = TileItemSize.Wide;
            this.tileYTDInv.Name = "tileYTDInv";
            this.tileYTDInv.ItemClick += new TileItemClickEventHandler(this.tileYTDInv_ItemClick);
            // 
            // tileRetailVendorInventory
            // 
            TileItemElement tileItemElement265 = new TileItemElement();
            TileItemElement tileItemElement266 = new TileItemElement();
            TileItemElement tileItemElement267 = new TileItemElement();
            tileItemElement265.Text = "Retail Vendor Inventory";
            tileItemElement266.Text = "";
            tileItemElement267.Text = "";
            this.tileRetailVendorInventory.Elements.Add(tileItemElement265);
            this.tileRetailVendorInventory.Elements.Add(tileItemElement266);
            this.tileRetailVendorInventory.Elements.Add(tileItemElement267);
            this.tileRetailVendorInventory.Id = 22;
            this.tileRetailVendorInventory.ItemSize = TileItemSize.Wide;
            this.tileRetailVendorInventory.Name = "tileRetailVendorInventory";
            this.tileRetailVendorInventory.ItemClick += new TileItemClickEventHandler(this.tileRetailVendorInventory_ItemClick);
            // 
            // tileRetailDeptInv
            // 
            TileItemElement tileItemElement268 = new TileItemElement();
            TileItemElement tileItemElement269 = new TileItemElement();
            TileItemElement tileItemElement270 = new TileItemElement();
            tileItemElement268.Text = "Retail Department Inventory";
            tileItemElement269.Text = "";
            tileItemElement270.Text = "";
            this.tileRetailDeptInv.Elements.Add(tileItemElement268);
            this.tileRetailDeptInv.Elements.Add(tileItemElement269);
            this.tileRetailDeptInv.Elements.Add(tileItemElement270);
            this.tileRetailDeptInv.Id = 23;
            this.tileRetailDeptInv.ItemSize = TileItemSize.Wide;
            this.tileRetailDeptInv.Name = "tileRetailDeptInv";
            this.tileRetailDeptInv.ItemClick += new TileItemClickEventHandler(this.tileRetailDeptInv_ItemClick);
            // 
            // tileRetailBrandInv
            // 
            TileItemElement tileItemElement271 = new TileItemElement();
            TileItemElement tileItemElement272 = new TileItemElement();
            TileItemElement tileItemElement273 = new TileItemElement();
            tileItemElement271.Text = "Retail Brand Inventory";
            tileItemElement272.Text = "";
            tileItemElement273.Text = "";
            this.tileRetailBrandInv.Elements.Add(tileItemElement271);
            this.tileRetailBrandInv.Elements.Add(tileItemElement272);
            this.tileRetailBrandInv.Elements.Add(tileItemElement273);
            this.tileRetailBrandInv.Id = 24;
            this.tileRetailBrandInv.ItemSize = TileItemSize.Wide;
            this.tileRetailBrandInv.Name = "tileRetailBrandInv";
            this.tileRetailBrandInv.ItemClick += new TileItemClickEventHandler(this.tileRetailBrandInv_ItemClick);
            // 
            // tileInvSummByStore
            // 
            TileItemElement tileItemElement274 = new TileItemElement();
            TileItemElement tileItemElement275 = new TileItemElement();
            TileItemElement tileItemElement276 = new TileItemElement();
            tileItemElement274.Text = "Inventory Summary By Store";
            tileItemElement275.Text = "";
            tileItemElement276.Text = "";
            this.tileInvSummByStore.Elements.Add(tileItemElement274);
            this.tileInvSummByStore.Elements.Add(tileItemElement275);
            this.tileInvSummByStore.Elements.Add(tileItemElement276);
            this.tileInvSummByStore.Id = 25;
            this.tileInvSummByStore.ItemSize = TileItemSize.Wide;
            this.tileInvSummByStore.Name = "tileInvSummByStore";
            this.tileInvSummByStore.ItemClick += new TileItemClickEventHandler(this.tileInvSummByStore_ItemClick);
            // 
            // tileOODetail
            // 
            TileItemElement tileItemElement277 = new TileItemElement();
            TileItemElement tileItemElement278 = new TileItemElement();
            TileItemElement tileItemElement279 = new TileItemElement();
            tileItemElement277.Text = "On Order Detail";
            tileItemElement278.Text = "";
            tileItemElement279.Text = "";
            this.tileOODetail.Elements.Add(tileItemElement277);
            this.tileOODetail.Elements.Add(tileItemElement278);
            this.tileOODetail.Elements.Add(tileItemElement279);
            this.tileOODetail.Id = 26;
            this.tileOODetail.ItemSize = TileItemSize.Wide;
            this.tileOODetail.Name = "tileOODetail";
            this.tileOODetail.ItemClick += new TileItemClickEventHandler(this.tileOODetail_ItemClick);
            // 
            // tileOnOrderSummary
            // 
            TileItemElement tileItemElement280 = new TileItemElement();
            TileItemElement tileItemElement281 = new TileItemElement();
            TileItemElement tileItemElement282 = new TileItemElement();
            tileItemElement280.Text = "On Order Summary";
            tileItemElement281.Text = "";
            tileItemElement282.Text = "";
            this.tileOnOrderSummary.Elements.Add(tileItemElement280);
            this.tileOnOrderSummary.Elements.Add(tileItemElement281);
            this.tileOnOrderSummary.Elements.Add(tileItemElement282);
            this.tileOnOrderSummary.Id = 27;
            this.tileOnOrderSummary.ItemSize = TileItemSize.Wide;
            this.tileOnOrderSummary.Name = "tileOnOrderSummary";
            this.tileOnOrderSummary.ItemClick += new TileItemClickEventHandler(this.tileOnOrderSummary_ItemClick);
            // 
            // tileBOReport
            // 
            TileItemElement tileItemElement283 = new TileItemElement();
            TileItemElement tileItemElement284 = new TileItemElement();
            TileItemElement tileItemElement285 = new TileItemElement();
            tileItemElement283.Text = "Back Order Detail";
            tileItemElement284.Text = "";
            tileItemElement285.Text = "";
            this.tileBOReport.Elements.Add(tileItemElement283);
            this.tileBOReport.Elements.Add(tileItemElement284);
            this.tileBOReport.Elements.Add(tileItemElement285);
            this.tileBOReport.Id = 28;
            this.tileBOReport.ItemSize = TileItemSize.Wide;
            this.tileBOReport.Name = "tileBOReport";
            this.tileBOReport.ItemClick += new TileItemClickEventHandler(this.tileBOReport_ItemClick);
            // 
            // tileBackOrderSummary
            // 
            TileItemElement tileItemElement286 = new TileItemElement();
            TileItemElement tileItemElement287 = new TileItemElement();
            TileItemElement tileItemElement288 = new TileItemElement();
            tileItemElement286.Text = "Back Order Summary";
            tileItemElement287.Text = "";
            tileItemElement288.Text = "";
            this.tileBackOrderSummary.Elements.Add(tileItemElement286);
            this.tileBackOrderSummary.Elements.Add(tileItemElement287);
            this.tileBackOrderSummary.Elements.Add(tileItemElement288);
            this.tileBackOrderSummary.Id = 29;
            this.tileBackOrderSummary.ItemSize = TileItemSize.Wide;
            this.tileBackOrderSummary.Name = "tileBackOrderSummary";
            this.tileBackOrderSummary.ItemClick += new TileItemClickEventHandler(this.tileBackOrderSummary_ItemClick);
            // 
            // tileBestSellers
            // 
            TileItemElement tileItemElement289 = new TileItemElement();
            TileItemElement tileItemElement290 = new TileItemElement();
            TileItemElement tileItemElement291 = new TileItemElement();
            tileItemElement289.Text = "Best Sellers";
            tileItemElement290.Text = "";
            tileItemElement291.Text = "";
            this.tileBestSellers.Elements.Add(tileItemElement289);
            this.tileBestSellers.Elements.Add(tileItemElement290);
            this.tileBestSellers.Elements.Add(tileItemElement291);
            this.tileBestSellers.Id = 30;
            this.tileBestSellers.ItemSize = TileItemSize.Wide;
            this.tileBestSellers.Name = "tileBestSellers";
            this.tileBestSellers.ItemClick += new TileItemClickEventHandler(this.tileBestSellers_ItemClick);
            // 
            // tileBestSellersByStore
            // 
            TileItemElement tileItemElement292 = new TileItemElement();
            TileItemElement tileItemElement293 = new TileItemElement();
            TileItemElement tileItemElement294 = new TileItemElement();
            tileItemElement292.Text = "Best Sellers By Store";
            tileItemElement293.Text = "";
            tileItemElement294.Text = "";
            this.tileBestSellersByStore.Elements.Add(tileItemElement292);
            this.tileBestSellersByStore.Elements.Add(tileItemElement293);
            this.tileBestSellersByStore.Elements.Add(tileItemElement294);
            this.tileBestSellersByStore.Id = 31;
            this.tileBestSellersByStore.ItemSize = TileItemSize.Wide;
            this.tileBestSellersByStore.Name = "tileBestSellersByStore";
            this.tileBestSellersByStore.ItemClick += new TileItemClickEventHandler(this.tileBestSellersByStore_ItemClick);
            // 
            // tileSalesSummByStyle
            // 
            TileItemElement tileItemElement295 = new TileItemElement();
            TileItemElement tileItemElement296 = new TileItemElement();
            TileItemElement tileItemElement297 = new TileItemElement();
            tileItemElement295.Text = "Sales Summary By Style";
            tileItemElement296.Text = "";
            tileItemElement297.Text = "";
            this.tileSalesSummByStyle.Elements.Add(tileItemElement295);
            this.tileSalesSummByStyle.Elements.Add(tileItemElement296);
            this.tileSalesSummByStyle.Elements.Add(tileItemElement297);
            this.tileSalesSummByStyle.Id = 32;
            this.tileSalesSummByStyle.ItemSize = TileItemSize.Wide;
            this.tileSalesSummByStyle.Name = "tileSalesSummByStyle";
            this.tileSalesSummByStyle.ItemClick += new TileItemClickEventHandler(this.tileSalesSummByStyle_ItemClick);
            // 
            // tileSalesSummByStore
            // 
            TileItemElement tileItemElement298 = new TileItemElement();
            TileItemElement tileItemElement299 = new TileItemElement();
            TileItemElement tileItemElement300 = new TileItemElement();
            tileItemElement298.Text = "Sales Summary By Store";
            tileItemElement299.Text = "";
            tileItemElement300.Text = "";
            this.tileSalesSummByStore.Elements.Add(tileItemElement298);
            this.tileSalesSummByStore.Elements.Add(tileItemElement299);
            this.tileSalesSummByStore.Elements.Add(tileItemElement300);
            this.tileSalesSummByStore.Id = 33;
            this.tileSalesSummByStore.ItemSize = TileItemSize.Wide;
            this.tileSalesSummByStore.Name = "tileSalesSummByStore";
            this.tileSalesSummByStore.ItemClick += new TileItemClickEventHandler(this.tileSalesSummByStore_ItemClick);
            // 
            // tileSalesSummByTurn
            // 
            TileItemElement tileItemElement301 = new TileItemElement();
            TileItemElement tileItemElement302 = new TileItemElement();
            TileItemElement tileItemElement303 = new TileItemElement();
            tileItemElement301.Text = "Sales Summary By Turn";
            tileItemElement302.Text = "";
            tileItemElement303.Text = "";
            this.tileSalesSummByTurn.Elements.Add(tileItemElement301);
            this.tileSalesSummByTurn.Elements.Add(tileItemElement302);
            this.tileSalesSummByTurn.Elements.Add(tileItemElement303);
            this.tileSalesSummByTurn.Id = 34;
            this.tileSalesSummByTurn.ItemSize = TileItemSize.Wide;
            this.tileSalesSummByTurn.Name = "tileSalesSummByTurn";
            this.tileSalesSummByTurn.ItemClick += new TileItemClickEventHandler(this.tileSalesSummByTurn_ItemClick);
            // 
            // tileStoreSalesMetric
            // 
            TileItemElement tileItemElement304 = new TileItemElement();
            TileItemElement tileItemElement305 = new TileItemElement();
            TileItemElement tileItemElement306 = new TileItemElement();
            tileItemElement304.Text = "Store Sales Metric";
            tileItemElement305.Text = "";
            tileItemElement306.Text = "";
            this.tileStoreSalesMetric.Elements.Add(tileItemElement304);
            this.tileStoreSalesMetric.Elements.Add(tileItemElement305);
            this.tileStoreSalesMetric.Elements.Add(tileItemElement306);
            this.tileStoreSalesMetric.Id = 35;
            this.tileStoreSalesMetric.ItemSize = TileItemSize.Wide;
            this.tileStoreSalesMetric.Name = "tileStoreSalesMetric";
            this.tileStoreSalesMetric.ItemClick += new TileItemClickEventHandler(this.tileStoreSalesMetric_ItemClick);
            // 
            // tileOneWeekSales
            // 
            TileItemElement tileItemElement307 = new TileItemElement();
            TileItemElement tileItemElement308 = new TileItemElement();
            TileItemElement tileItemElement309 = new TileItemElement();
            tileItemElement307.Text = "One Week Sales";
            tileItemElement308.Text = "";
            tileItemElement309.Text = "";
            this.tileOneWeekSales.Elements.Add(tileItemElement307);
            this.tileOneWeekSales.Elements.Add(tileItemElement308);
            this.tileOneWeekSales.Elements.Add(tileItemElement309);
            this.tileOneWeekSales.Id = 36;
            this.tileOneWeekSales.ItemSize = TileItemSize.Wide;
            this.tileOneWeekSales.Name = "tileOneWeekSales";
            this.tileOneWeekSales.ItemClick += new TileItemClickEventHandler(this.tileOneWeekSales_ItemClick);
            // 
            // tileOTB
            // 
            TileItemElement tileItemElement310 = new TileItemElement();
            tileItemElement310.Text = "Open To Buy (OTB)";
            this.tileOTB.Elements.Add(tileItemElement310);
            this.tileOTB.Id = 37;
            this.tileOTB.ItemSize = TileItemSize.Wide;
            this.tileOTB.Name = "tileOTB";
            this.tileOTB.ItemClick += new TileItemClickEventHandler(this.tileOTB_ItemClick);
            // 
            // timerDailySales
            // 
            this.timerDailySales.Tick += new System.EventHandler(this.timerDailySales_Tick);
            // 
            // timerInvStockLevel
            // 
            this.timerInvStockLevel.Tick += new System.EventHandler(this.timerInvStockLevel_Tick);
            // 
            // timerInvQtyAudit
            // 
            this.timerInvQtyAudit.Tick += new System.EventHandler(this.timerInvQtyAudit_Tick);
            // 
            // timerInvProfitMargin
            // 
            this.timerInvProfitMargin.Tick += new System.EventHandler(this.timerInvProfitMargin_Tick);
            // 
            // timerInvStockStyle
            // 
            this.timerInvStockStyle.Tick += new System.EventHandler(this.timerInvStockStyle_Tick);
            // 
            // timerItemPerform
            // 
            this.timerItemPerform.Tick += new System.EventHandler(this.timerItemPerform_Tick);
            // 
            // timerSalesOnHand
            // 
            this.timerSalesOnHand.Tick += new System.EventHandler(this.timerSalesOnHand_Tick);
            // 
            // timerStockSales
            // 
            this.timerStockSales.Tick += new System.EventHandler(this.timerStockSales_Tick);
            // 
            // timerInvMarkupList
            // 
            this.timerInvMarkupList.Tick += new System.EventHandler(this.timerInvMarkupList_Tick);
            // 
            // timerSuggestedOrder
            // 
            this.timerSuggestedOrder.Tick += new System.EventHandler(this.timerSuggestedOrder_Tick);
            // 
            // timerPriceChangeHistory
            // 
            this.timerPriceChangeHistory.Tick += new System.EventHandler(this.timerPriceChangeHistory_Tick);
            // 
            // timerPIVariance
            // 
            this.timerPIVariance.Tick += new System.EventHandler(this.timerPIVariance_Tick);
            // 
            // timerBarcodeList
            // 
            this.timerBarcodeList.Tick += new System.EventHandler(this.timerBarcodeList_Tick);
            // 
            // timerSalesProfitMargin
            // 
            this.timerSalesProfitMargin.Tick += new System.EventHandler(this.timerSalesProfitMargin_Tick);
            // 
            // timerWeeklySales
            // 
            this.timerWeeklySales.Tick += new System.EventHandler(this.timerWeeklySales_Tick);
            // 
            // tileControl3
            // 
            this.tileControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tileControl3.AppearanceItem.Normal.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tileControl3.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            this.tileControl3.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl3.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl3.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControl3.Location = new System.Drawing.Point(0, 0);
            this.tileControl3.Name = "tileControl3";
            this.tileControl3.Size = new System.Drawing.Size(240, 150);
            this.tileControl3.TabIndex = 0;
            // 
            // timerAdvSalesInv
            // 
            this.timerAdvSalesInv.Tick += new System.EventHandler(this.timerAdvSalesInv_Tick);
            // 
            // timerInvSumm
            // 
            this.timerInvSumm.Tick += new System.EventHandler(this.timerInvSumm_Tick);
            // 
            // timerMDST
            // 
            this.timerMDST.Tick += new System.EventHandler(this.timerMDST_Tick);
            // 
            // timerRetailYTDInv
            // 
            this.timerRetailYTDInv.Tick += new System.EventHandler(this.timerRetailYTDInv_Tick);
            // 
            // timerRetailVendInv
            // 
            this.timerRetailVendInv.Tick += new System.EventHandler(this.timerRetailVendInv_Tick);
            // 
            // timerRetailDeptInv
            // 
            this.timerRetailDeptInv.Tick += new System.EventHandler(this.timerRetailDeptInv_Tick);
            // 
            // timerRetailBrandInv
            // 
            this.timerRetailBrandInv.Tick += new System.EventHandler(this.timerRetailBrandInv_Tick);
            // 
            // timerInvSummByStore
            // 
            this.timerInvSummByStore.Tick += new System.EventHandler(this.timerInvSummByStore_Tick);
            // 
            // timerOODetail
            // 
            this.timerOODetail.Tick += new System.EventHandler(this.timerOODetail_Tick);
            // 
            // timerOOSummary
            // 
            this.timerOOSummary.Tick += new System.EventHandler(this.timerOOSummary_Tick);
            // 
            // timerBODetial
            // 
            this.timerBODetial.Tick += new System.EventHandler(this.timerBODetial_Tick);
            // 
            // timerBOSummary
            // 
            this.timerBOSummary.Tick += new System.EventHandler(this.timerBOSummary_Tick);
            // 
            // timerBestSellers
            // 
            this.timerBestSellers.Tick += new System.EventHandler(this.timerBestSellers_Tick);
            // 
            // timerBestSellersByStore
            // 
            this.timerBestSellersByStore.Tick += new System.EventHandler(this.timerBestSellersByStore_Tick);
            // 
            // timerSalesSummByStyle
            // 
            this.timerSalesSummByStyle.Tick += new System.EventHandler(this.timerSalesSummByStyle_Tick);
            // 
            // timerSalesSummByStore
            // 
            this.timerSalesSummByStore.Tick += new System.EventHandler(this.timerSalesSummByStore_Tick);
            // 
            // timerSalesSummByTurn
            // 
            this.timerSalesSummByTurn.Tick += new System.EventHandler(this.timerSalesSummByTurn_Tick);
            // 
            // timerStoreSalesMetric
            // 
            this.timerStoreSalesMetric.Tick += new System.EventHandler(this.timerStoreSalesMetric_Tick);
            // 
            // timerOneWeekSales
            // 
            this.timerOneWeekSales.Tick += new System.EventHandler(this.timerOneWeekSales_Tick);
            // 
            // timerSalesComp
            // 
            this.timerSalesComp.Tick += new System.EventHandler(this.timerSalesComp_Tick);
            // 
            // tileControl5
            // 
            this.tileControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tileControl5.AppearanceItem.Normal.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tileControl5.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            this.tileControl5.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl5.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl5.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControl5.Groups.Add(this.tileGroup5);
            this.tileControl5.Location = new System.Drawing.Point(0, 0);
            this.tileControl5.Name = "tileControl5";
            this.tileControl5.Size = new System.Drawing.Size(240, 150);
            this.tileControl5.TabIndex = 0;
            // 
            // tileGroup5
            // 
            this.tileGroup5.Items.Add(this.tileItem1);
            this.tileGroup5.Items.Add(this.tileItem2);
            this.tileGroup5.Items.Add(this.tileItem3);
            this.tileGroup5.Items.Add(this.tileItem4);
            this.tileGroup5.Items.Add(this.tileItem5);
            this.tileGroup5.Items.Add(this.tileItem6);
            this.tileGroup5.Items.Add(this.tileItem7);
            this.tileGroup5.Items.Add(this.tileItem8);
            this.tileGroup5.Items.Add(this.tileItem9);
            this.tileGroup5.Items.Add(this.tileItem10);
            this.tileGroup5.Items.Add(this.tileItem11);
            this.tileGroup5.Items.Add(this.tileItem12);
            this.tileGroup5.Items.Add(this.tileItem13);
            this.tileGroup5.Items.Add(this.tileItem14);
            this.tileGroup5.Items.Add(this.tileItem15);
            this.tileGroup5.Items.Add(this.tileItem16);
            this.tileGroup5.Items.Add(this.tileItem17);
            this.tileGroup5.Items.Add(this.tileItem18);
            this.tileGroup5.Items.Add(this.tileItem19);
            this.tileGroup5.Items.Add(this.tileItem20);
            this.tileGroup5.Items.Add(this.tileItem21);
            this.tileGroup5.Items.Add(this.tileItem22);
            this.tileGroup5.Items.Add(this.tileItem23);
            this.tileGroup5.Items.Add(this.tileItem24);
            this.tileGroup5.Items.Add(this.tileItem25);
            this.tileGroup5.Items.Add(this.tileItem26);
            this.tileGroup5.Items.Add(this.tileItem27);
            this.tileGroup5.Items.Add(this.tileItem28);
            this.tileGroup5.Items.Add(this.tileItem29);
            this.tileGroup5.Items.Add(this.tileItem30);
            this.tileGroup5.Items.Add(this.tileItem31);
            this.tileGroup5.Name = "tileGroup5";
            this.tileGroup5.Text = null;
            // 
            // tileItem1
            // 
            TileItemElement tileItemElement311 = new TileItemElement();
            TileItemElement tileItemElement312 = new TileItemElement();
            TileItemElement tileItemElement313 = new TileItemElement();
            tileItemElement311.Text = "Daily Sales";
            tileItemElement312.Text = "";
            tileItemElement313.Text = "";
            this.tileItem1.Elements.Add(tileItemElement311);
            this.tileItem1.Elements.Add(tileItemElement312);
            this.tileItem1.Elements.Add(tileItemElement313);
            this.tileItem1.Id = 0;
            this.tileItem1.ItemSize = TileItemSize.Wide;
            this.tileItem1.Name = "tileItem1";
            // 
            // tileItem2
            // 
            TileItemElement tileItemElement314 = new TileItemElement();
            TileItemElement tileItemElement315 = new TileItemElement();
            TileItemElement tileItemElement316 = new TileItemElement();
            tileItemElement314.Text = "Top Sellers";
            tileItemElement315.Text = "";
            tileItemElement316.Text = "";
            this.tileItem2.Elements.Add(tileItemElement314);
            this.tileItem2.Elements.Add(tileItemElement315);
            this.tileItem2.Elements.Add(tileItemElement316);
            this.tileItem2.Id = 2;
            this.tileItem2.ItemSize = TileItemSize.Wide;
            this.tileItem2.Name = "tileItem2";
            // 
            // tileItem3
            // 
            TileItemElement tileItemElement317 = new TileItemElement();
            TileItemElement tileItemElement318 = new TileItemElement();
            TileItemElement tileItemElement319 = new TileItemElement();
            tileItemElement317.Text = "Bottom Sellers Report";
            tileItemElement318.Text = "";
            tileItemElement319.Text = "";
            this.tileItem3.Elements.Add(tileItemElement317);
            this.tileItem3.Elements.Add(tileItemElement318);
            this.tileItem3.Elements.Add(tileItemElement319);
            this.tileItem3.Id = 3;
            this.tileItem3.ItemSize = TileItemSize.Wide;
            this.tileItem3.Name = "tileItem3";
            // 
            // tileItem4
            // 
            TileItemElement tileItemElement320 = new TileItemElement();
            TileItemElement tileItemElement321 = new TileItemElement();
            TileItemElement tileItemElement322 = new TileItemElement();
            tileItemElement320.Text = "Sales By Item";
            tileItemElement321.Text = "";
            tileItemElement322.Text = "";
            this.tileItem4.Elements.Add(tileItemElement320);
            this.tileItem4.Elements.Add(tileItemElement321);
            this.tileItem4.Elements.Add(tileItemElement322);
            this.tileItem4.Id = 4;
            this.tileItem4.ItemSize = TileItemSize.Wide;
            this.tileItem4.Name = "tileItem4";
            // 
            // tileItem5
            // 
            TileItemElement tileItemElement323 = new TileItemElement();
            TileItemElement tileItemElement324 = new TileItemElement();
            TileItemElement tileItemElement325 = new TileItemElement();
            tileItemElement323.Text = "Sales By Dept/Vend";
            tileItemElement324.Text = "";
            tileItemElement325.Text = "";
            this.tileItem5.Elements.Add(tileItemElement323);
            this.tileItem5.Elements.Add(tileItemElement324);
            this.tileItem5.Elements.Add(tileItemElement325);
            this.tileItem5.Id = 9;
            this.tileItem5.ItemSize = TileItemSize.Wide;
            this.tileItem5.Name = "tileItem5";
            // 
            // tileItem6
            // 
            TileItemElement tileItemElement326 = new TileItemElement();
            TileItemElement tileItemElement327 = new TileItemElement();
            TileItemElement tileItemElement328 = new TileItemElement();
            tileItemElement326.Text = "Credit Card Totals";
            tileItemElement327.Text = "";
            tileItemElement328.Text = "";
            this.tileItem6.Elements.Add(tileItemElement326);
            this.tileItem6.Elements.Add(tileItemElement327);
            this.tileItem6.Elements.Add(tileItemElement328);
            this.tileItem6.Id = 5;
            this.tileItem6.ItemSize = TileItemSize.Wide;
            this.tileItem6.Name = "tileItem6";
            // 
            // tileItem7
            // 
            TileItemElement tileItemElement329 = new TileItemElement();
            TileItemElement tileItemElement330 = new TileItemElement();
            TileItemElement tileItemElement331 = new TileItemElement();
            tileItemElement329.Text = "Item Performance Report";
            tileItemElement330.Text = "";
            tileItemElement331.Text = "";
            this.tileItem7.Elements.Add(tileItemElement329);
            this.tileItem7.Elements.Add(tileItemElement330);
            this.tileItem7.Elements.Add(tileItemElement331);
            this.tileItem7.Id = 6;
            this.tileItem7.ItemSize = TileItemSize.Wide;
            this.tileItem7.Name = "tileItem7";
            // 
            // tileItem8
            // 
            TileItemElement tileItemElement332 = new TileItemElement();
            tileItemElement332.Text = "Deposits Report";
            this.tileItem8.Elements.Add(tileItemElement332);
            this.tileItem8.Id = 7;
            this.tileItem8.ItemSize = TileItemSize.Wide;
            this.tileItem8.Name = "tileItem8";
            // 
            // tileItem9
            // 
            TileItemElement tileItemElement333 = new TileItemElement();
            TileItemElement tileItemElement334 = new TileItemElement();
            TileItemElement tileItemElement335 = new TileItemElement();
            tileItemElement333.Text = "Store Credit Report";
            tileItemElement334.Text = "";
            tileItemElement335.Text = "";
            this.tileItem9.Elements.Add(tileItemElement333);
            this.tileItem9.Elements.Add(tileItemElement334);
            this.tileItem9.Elements.Add(tileItemElement335);
            this.tileItem9.Id = 8;
            this.tileItem9.ItemSize = TileItemSize.Wide;
            this.tileItem9.Name = "tileItem9";
            // 
            // tileItem10
            // 
            TileItemElement tileItemElement336 = new TileItemElement();
            TileItemElement tileItemElement337 = new TileItemElement();
            TileItemElement tileItemElement338 = new TileItemElement();
            tileItemElement336.Text = "Custom Tender";
            tileItemElement337.Text = "";
            tileItemElement338.Text = "";
            this.tileItem10.Elements.Add(tileItemElement336);
            this.tileItem10.Elements.Add(tileItemElement337);
            this.tileItem10.Elements.Add(tileItemElement338);
            this.tileItem10.Id = 10;
            this.tileItem10.ItemSize = TileItemSize.Wide;
            this.tileItem10.Name = "tileItem10";
            // 
            // tileItem11
            // 
            TileItemElement tileItemElement339 = new TileItemElement();
            TileItemElement tileItemElement340 = new TileItemElement();
            TileItemElement tileItemElement341 = new TileItemElement();
            tileItemElement339.Text = "Sales / On Hand / On Order";
            tileItemElement340.Text = "";
            tileItemElement341.Text = "";
            this.tileItem11.Elements.Add(tileItemElement339);
            this.tileItem11.Elements.Add(tileItemElement340);
            this.tileItem11.Elements.Add(tileItemElement341);
            this.tileItem11.Id = 15;
            this.tileItem11.ItemSize = TileItemSize.Wide;
            this.tileItem11.Name = "tileItem11";
            // 
            // tileItem12
            // 
            TileItemElement tileItemElement342 = new TileItemElement();
            TileItemElement tileItemElement343 = new TileItemElement();
            TileItemElement tileItemElement344 = new TileItemElement();
            tileItemElement342.Text = "Hourly Units Sold";
            tileItemElement343.Text = "";
            tileItemElement344.Text = "";
            this.tileItem12.Elements.Add(tileItemElement342);
            this.tileItem12.Elements.Add(tileItemElement343);
            this.tileItem12.Elements.Add(tileItemElement344);
            this.tileItem12.Id = 16;
            this.tileItem12.ItemSize = TileItemSize.Wide;
            this.tileItem12.Name = "tileItem12";
            // 
            // tileItem13
            // 
            TileItemElement tileItemElement345 = new TileItemElement();
            TileItemElement tileItemElement346 = new TileItemElement();
            TileItemElement tileItemElement347 = new TileItemElement();
            tileItemElement345.Text = "Tax Group Report";
            tileItemElement346.Text = "";
            tileItemElement347.Text = "";
            this.tileItem13.Elements.Add(tileItemElement345);
            this.tileItem13.Elements.Add(tileItemElement346);
            this.tileItem13.Elements.Add(tileItemElement347);
            this.tileItem13.Id = 17;
            this.tileItem13.ItemSize = TileItemSize.Wide;
            this.tileItem13.Name = "tileItem13";
            // 
            // tileItem14
            // 
            TileItemElement tileItemElement348 = new TileItemElement();
            TileItemElement tileItemElement349 = new TileItemElement();
            TileItemElement tileItemElement350 = new TileItemElement();
            tileItemElement348.Text = "AR Tax Report";
            tileItemElement349.Text = "";
            tileItemElement350.Text = "";
            this.tileItem14.Elements.Add(tileItemElement348);
            this.tileItem14.Elements.Add(tileItemElement349);
            this.tileItem14.Elements.Add(tileItemElement350);
            this.tileItem14.Id = 19;
            this.tileItem14.ItemSize = TileItemSize.Wide;
            this.tileItem14.Name = "tileItem14";
            // 
            // tileItem15
            // 
            TileItemElement tileItemElement351 = new TileItemElement();
            TileItemElement tileItemElement352 = new TileItemElement();
            TileItemElement tileItemElement353 = new TileItemElement();
            tileItemElement351.Text = "Till Adjust Report";
            tileItemElement352.Text = "";
            tileItemElement353.Text = "";
            this.tileItem15.Elements.Add(tileItemElement351);
            this.tileItem15.Elements.Add(tileItemElement352);
            this.tileItem15.Elements.Add(tileItemElement353);
            this.tileItem15.Id = 18;
            this.tileItem15.ItemSize = TileItemSize.Wide;
            this.tileItem15.Name = "tileItem15";
            // 
            // tileItem16
            // 
            TileItemElement tileItemElement354 = new TileItemElement();
            TileItemElement tileItemElement355 = new TileItemElement();
            TileItemElement tileItemElement356 = new TileItemElement();
            tileItemElement354.Text = "Sales Profit Margin";
            tileItemElement355.Text = "";
            tileItemElement356.Text = "";
            this.tileItem16.Elements.Add(tileItemElement354);
            this.tileItem16.Elements.Add(tileItemElement355);
            this.tileItem16.Elements.Add(tileItemElement356);
            this.tileItem16.Id = 20;
            this.tileItem16.ItemSize = TileItemSize.Wide;
            this.tileItem16.Name = "tileItem16";
            // 
            // tileItem17
            // 
            TileItemElement tileItemElement357 = new TileItemElement();
            TileItemElement tileItemElement358 = new TileItemElement();
            TileItemElement tileItemElement359 = new TileItemElement();
            tileItemElement357.Text = "Weekly Sales";
            tileItemElement358.Text = "";
            tileItemElement359.Text = "";
            this.tileItem17.Elements.Add(tileItemElement357);
            this.tileItem17.Elements.Add(tileItemElement358);
            this.tileItem17.Elements.Add(tileItemElement359);
            this.tileItem17.Id = 21;
            this.tileItem17.ItemSize = TileItemSize.Wide;
            this.tileItem17.Name = "tileItem17";
            // 
            // tileItem18
            // 
            TileItemElement tileItemElement360 = new TileItemElement();
            TileItemElement tileItemElement361 = new TileItemElement();
            TileItemElement tileItemElement362 = new TileItemElement();
            tileItemElement360.Text = "Void Detail Report";
            tileItemElement361.Text = "";
            tileItemElement362.Text = "";
            this.tileItem18.Elements.Add(tileItemElement360);
            this.tileItem18.Elements.Add(tileItemElement361);
            this.tileItem18.Elements.Add(tileItemElement362);
            this.tileItem18.Id = 22;
            this.tileItem18.ItemSize = TileItemSize.Wide;
            this.tileItem18.Name = "tileItem18";
            // 
            // tileItem19
            // 
            TileItemElement tileItemElement363 = new TileItemElement();
            TileItemElement tileItemElement364 = new TileItemElement();
            TileItemElement tileItemElement365 = new TileItemElement();
            tileItemElement363.Text = "Defective Detail Report";
            tileItemElement364.Text = "";
            tileItemElement365.Text = "";
            this.tileItem19.Elements.Add(tileItemElement363);
            this.tileItem19.Elements.Add(tileItemElement364);
            this.tileItem19.Elements.Add(tileItemElement365);
            this.tileItem19.Id = 23;
            this.tileItem19.ItemSize = TileItemSize.Wide;
            this.tileItem19.Name = "tileItem19";
            // 
            // tileItem20
            // 
            TileItemElement tileItemElement366 = new TileItemElement();
            TileItemElement tileItemElement367 = new TileItemElement();
            TileItemElement tileItemElement368 = new TileItemElement();
            tileItemElement366.Text = "Lost Sale Detail Report";
            tileItemElement367.Text = "";
            tileItemElement368.Text = "";
            this.tileItem20.Elements.Add(tileItemElement366);
            this.tileItem20.Elements.Add(tileItemElement367);
            this.tileItem20.Elements.Add(tileItemElement368);
            this.tileItem20.Id = 24;
            this.tileItem20.ItemSize = TileItemSize.Wide;
            this.tileItem20.Name = "tileItem20";
            // 
            // tileItem21
            // 
            TileItemElement tileItemElement369 = new TileItemElement();
            TileItemElement tileItemElement370 = new TileItemElement();
            TileItemElement tileItemElement371 = new TileItemElement();
            tileItemElement369.Text = "Demo Detail Report";
            tileItemElement370.Text = "";
            tileItemElement371.Text = "";
            this.tileItem21.Elements.Add(tileItemElement369);
            this.tileItem21.Elements.Add(tileItemElement370);
            this.tileItem21.Elements.Add(tileItemElement371);
            this.tileItem21.Id = 25;
            this.tileItem21.ItemSize = TileItemSize.Wide;
            this.tileItem21.Name = "tileItem21";
            // 
            // tileItem22
            // 
            TileItemElement tileItemElement372 = new TileItemElement();
            tileItemElement372.Text = "No Sale Report";
            this.tileItem22.Elements.Add(tileItemElement372);
            this.tileItem22.Id = 26;
            this.tileItem22.ItemSize = TileItemSize.Wide;
            this.tileItem22.Name = "tileItem22";
            // 
            // tileItem23
            // 
            TileItemElement tileItemElement373 = new TileItemElement();
            TileItemElement tileItemElement374 = new TileItemElement();
            TileItemElement tileItemElement375 = new TileItemElement();
            tileItemElement373.Text = "Sales Comparison CY vs LY";
            tileItemElement374.Text = "";
            tileItemElement375.Text = "";
            this.tileItem23.Elements.Add(tileItemElement373);
            this.tileItem23.Elements.Add(tileItemElement374);
            this.tileItem23.Elements.Add(tileItemElement375);
            this.tileItem23.Id = 27;
            this.tileItem23.ItemSize = TileItemSize.Wide;
            this.tileItem23.Name = "tileItem23";
            // 
            // tileItem24
            // 
            TileItemElement tileItemElement376 = new TileItemElement();
            TileItemElement tileItemElement377 = new TileItemElement();
            TileItemElement tileItemElement378 = new TileItemElement();
            tileItemElement376.Text = "Sale Coupon Report";
            tileItemElement377.Text = "";
            tileItemElement378.Text = "";
            this.tileItem24.Elements.Add(tileItemElement376);
            this.tileItem24.Elements.Add(tileItemElement377);
            this.tileItem24.Elements.Add(tileItemElement378);
            this.tileItem24.Id = 28;
            this.tileItem24.ItemSize = TileItemSize.Wide;
            this.tileItem24.Name = "tileItem24";
            // 
            // tileItem25
            // 
            TileItemElement tileItemElement379 = new TileItemElement();
            tileItemElement379.Text = "Sales By Brand";
            this.tileItem25.Elements.Add(tileItemElement379);
            this.tileItem25.Id = 32;
            this.tileItem25.ItemSize = TileItemSize.Wide;
            this.tileItem25.Name = "tileItem25";
            // 
            // tileItem26
            // 
            TileItemElement tileItemElement380 = new TileItemElement();
            TileItemElement tileItemElement381 = new TileItemElement();
            TileItemElement tileItemElement382 = new TileItemElement();
            tileItemElement380.Text = "Tax Group Report Taxable Only";
            tileItemElement381.Text = "";
            tileItemElement382.Text = "";
            this.tileItem26.Elements.Add(tileItemElement380);
            this.tileItem26.Elements.Add(tileItemElement381);
            this.tileItem26.Elements.Add(tileItemElement382);
            this.tileItem26.Id = 33;
            this.tileItem26.ItemSize = TileItemSize.Wide;
            this.tileItem26.Name = "tileItem26";
            // 
            // tileItem27
            // 
            TileItemElement tileItemElement383 = new TileItemElement();
            TileItemElement tileItemElement384 = new TileItemElement();
            TileItemElement tileItemElement385 = new TileItemElement();
            tileItemElement383.Text = "Zout Variance Report";
            tileItemElement384.Text = "";
            tileItemElement385.Text = "";
            this.tileItem27.Elements.Add(tileItemElement383);
            this.tileItem27.Elements.Add(tileItemElement384);
            this.tileItem27.Elements.Add(tileItemElement385);
            this.tileItem27.Id = 34;
            this.tileItem27.ItemSize = TileItemSize.Wide;
            this.tileItem27.Name = "tileItem27";
            // 
            // tileItem28
            // 
            TileItemElement tileItemElement386 = new TileItemElement();
            TileItemElement tileItemElement387 = new TileItemElement();
            TileItemElement tileItemElement388 = new TileItemElement();
            tileItemElement386.Text = "Service Order Current Status";
            tileItemElement387.Text = "";
            tileItemElement388.Text = "";
            this.tileItem28.Elements.Add(tileItemElement386);
            this.tileItem28.Elements.Add(tileItemElement387);
            this.tileItem28.Elements.Add(tileItemElement388);
            this.tileItem28.Id = 36;
            this.tileItem28.ItemSize = TileItemSize.Wide;
            this.tileItem28.Name = "tileItem28";
            // 
            // tileItem29
            // 
            TileItemElement tileItemElement389 = new TileItemElement();
            TileItemElement tileItemElement390 = new TileItemElement();
            TileItemElement tileItemElement391 = new TileItemElement();
            tileItemElement389.Text = "Open Service Order Summary";
            tileItemElement390.Text = "";
            tileItemElement391.Text = "";
            this.tileItem29.Elements.Add(tileItemElement389);
            this.tileItem29.Elements.Add(tileItemElement390);
            this.tileItem29.Elements.Add(tileItemElement391);
            this.tileItem29.Id = 37;
            this.tileItem29.ItemSize = TileItemSize.Wide;
            this.tileItem29.Name = "tileItem29";
            // 
            // tileItem30
            // 
            TileItemElement tileItemElement392 = new TileItemElement();
            TileItemElement tileItemElement393 = new TileItemElement();
            TileItemElement tileItemElement394 = new TileItemElement();
            tileItemElement392.Text = "Service Order Job Cost";
            tileItemElement393.Text = "";
            tileItemElement394.Text = "";
            this.tileItem30.Elements.Add(tileItemElement392);
            this.tileItem30.Elements.Add(tileItemElement393);
            this.tileItem30.Elements.Add(tileItemElement394);
            this.tileItem30.Id = 38;
            this.tileItem30.ItemSize = TileItemSize.Wide;
            this.tileItem30.Name = "tileItem30";
            // 
            // tileItem31
            // 
            TileItemElement tileItemElement395 = new TileItemElement();
            TileItemElement tileItemElement396 = new TileItemElement();
            TileItemElement tileItemElement397 = new TileItemElement();
            tileItemElement395.Text = "Open Sale Order Deposits";
            tileItemElement396.Text = "";
            tileItemElement397.Text = "";
            this.tileItem31.Elements.Add(tileItemElement395);
            this.tileItem31.Elements.Add(tileItemElement396);
            this.tileItem31.Elements.Add(tileItemElement397);
            this.tileItem31.Id = 39;
            this.tileItem31.ItemSize = TileItemSize.Wide;
            this.tileItem31.Name = "tileItem31";
            // 
            // timerReceivingSummary
            // 
            this.timerReceivingSummary.Tick += new System.EventHandler(this.timerReceivingSummary_Tick);
            // 
            // timerReceivingDetail
            // 
            this.timerReceivingDetail.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tileGroup7
            // 
            this.tileGroup7.Items.Add(this.tileItem32);
            this.tileGroup7.Items.Add(this.tileItem33);
            this.tileGroup7.Items.Add(this.tileItem34);
            this.tileGroup7.Items.Add(this.tileItem35);
            this.tileGroup7.Items.Add(this.tileItem36);
            this.tileGroup7.Items.Add(this.tileItem37);
            this.tileGroup7.Items.Add(this.tileItem38);
            this.tileGroup7.Items.Add(this.tileItem39);
            this.tileGroup7.Name = "tileGroup7";
            // 
            // tileItem32
            // 
            TileItemElement tileItemElement398 = new TileItemElement();
            TileItemElement tileItemElement399 = new TileItemElement();
            TileItemElement tileItemElement400 = new TileItemElement();
            tileItemElement398.Text = "PO Summary";
            tileItemElement399.Text = " ";
            tileItemElement400.Text = " ";
            this.tileItem32.Elements.Add(tileItemElement398);
            this.tileItem32.Elements.Add(tileItemElement399);
            this.tileItem32.Elements.Add(tileItemElement400);
            this.tileItem32.Id = 19;
            this.tileItem32.ItemSize = TileItemSize.Wide;
            this.tileItem32.Name = "tileItem32";
            // 
            // tileItem33
            // 
            TileItemElement tileItemElement401 = new TileItemElement();
            tileItemElement401.Text = "PO Detail";
            this.tileItem33.Elements.Add(tileItemElement401);
            this.tileItem33.Id = 20;
            this.tileItem33.ItemSize = TileItemSize.Wide;
            this.tileItem33.Name = "tileItem33";
            // 
            // tileItem34
            // 
            TileItemElement tileItemElement402 = new TileItemElement();
            TileItemElement tileItemElement403 = new TileItemElement();
            TileItemElement tileItemElement404 = new TileItemElement();
            tileItemElement402.Text = "Receiving Summary Report";
            tileItemElement403.Text = " ";
            tileItemElement404.Text = " ";
            this.tileItem34.Elements.Add(tileItemElement402);
            this.tileItem34.Elements.Add(tileItemElement403);
            this.tileItem34.Elements.Add(tileItemElement404);
            this.tileItem34.Id = 21;
            this.tileItem34.ItemSize = TileItemSize.Wide;
            this.tileItem34.Name = "tileItem34";
            // 
            // tileItem35
            // 
            TileItemElement tileItemElement405 = new TileItemElement();
            TileItemElement tileItemElement406 = new TileItemElement();
            TileItemElement tileItemElement407 = new TileItemElement();
            tileItemElement405.Text = "Receiving Detail";
            tileItemElement406.Text = " ";
            tileItemElement407.Text = " ";
            this.tileItem35.Elements.Add(tileItemElement405);
            this.tileItem35.Elements.Add(tileItemElement406);
            this.tileItem35.Elements.Add(tileItemElement407);
            this.tileItem35.Id = 22;
            this.tileItem35.ItemSize = TileItemSize.Wide;
            this.tileItem35.Name = "tileItem35";
            // 
            // tileItem36
            // 
            TileItemElement tileItemElement408 = new TileItemElement();
            tileItemElement408.Text = "Back Order Report";
            this.tileItem36.Elements.Add(tileItemElement408);
            this.tileItem36.Id = 23;
            this.tileItem36.ItemSize = TileItemSize.Wide;
            this.tileItem36.Name = "tileItem36";
            // 
            // tileItem37
            // 
            TileItemElement tileItemElement409 = new TileItemElement();
            TileItemElement tileItemElement410 = new TileItemElement();
            TileItemElement tileItemElement411 = new TileItemElement();
            tileItemElement409.Text = "AP Payment History";
            tileItemElement410.Text = " ";
            tileItemElement411.Text = " ";
            this.tileItem37.Elements.Add(tileItemElement409);
            this.tileItem37.Elements.Add(tileItemElement410);
            this.tileItem37.Elements.Add(tileItemElement411);
            this.tileItem37.Id = 24;
            this.tileItem37.ItemSize = TileItemSize.Wide;
            this.tileItem37.Name = "tileItem37";
            // 
            // tileItem38
            // 
            TileItemElement tileItemElement412 = new TileItemElement();
            TileItemElement tileItemElement413 = new TileItemElement();
            TileItemElement tileItemElement414 = new TileItemElement();
            tileItemElement412.Text = "Receiving By Department";
            tileItemElement413.Text = " ";
            tileItemElement414.Text = " ";
            this.tileItem38.Elements.Add(tileItemElement412);
            this.tileItem38.Elements.Add(tileItemElement413);
            this.tileItem38.Elements.Add(tileItemElement414);
            this.tileItem38.Id = 25;
            this.tileItem38.ItemSize = TileItemSize.Wide;
            this.tileItem38.Name = "tileItem38";
            // 
            // tileItem39
            // 
            TileItemElement tileItemElement415 = new TileItemElement();
            tileItemElement415.Text = "Receiving By Vendor";
            this.tileItem39.Elements.Add(tileItemElement415);
            this.tileItem39.Id = 26;
            this.tileItem39.ItemSize = TileItemSize.Wide;
            this.tileItem39.Name = "tileItem39";
            // 
            // tileGroup8
            // 
            this.tileGroup8.Items.Add(this.tileItem40);
            this.tileGroup8.Items.Add(this.tileItem41);
            this.tileGroup8.Items.Add(this.tileItem42);
            this.tileGroup8.Items.Add(this.tileItem43);
            this.tileGroup8.Items.Add(this.tileItem44);
            this.tileGroup8.Items.Add(this.tileItem45);
            this.tileGroup8.Items.Add(this.tileItem46);
            this.tileGroup8.Items.Add(this.tileItem47);
            this.tileGroup8.Name = "tileGroup8";
            // 
            // tileItem40
            // 
            TileItemElement tileItemElement416 = new TileItemElement();
            TileItemElement tileItemElement417 = new TileItemElement();
            TileItemElement tileItemElement418 = new TileItemElement();
            tileItemElement416.Text = "PO Summary";
            tileItemElement417.Text = " ";
            tileItemElement418.Text = " ";
            this.tileItem40.Elements.Add(tileItemElement416);
            this.tileItem40.Elements.Add(tileItemElement417);
            this.tileItem40.Elements.Add(tileItemElement418);
            this.tileItem40.Id = 19;
            this.tileItem40.ItemSize = TileItemSize.Wide;
            this.tileItem40.Name = "tileItem40";
            // 
            // tileItem41
            // 
            TileItemElement tileItemElement419 = new TileItemElement();
            tileItemElement419.Text = "PO Detail";
            this.tileItem41.Elements.Add(tileItemElement419);
            this.tileItem41.Id = 20;
            this.tileItem41.ItemSize = TileItemSize.Wide;
            this.tileItem41.Name = "tileItem41";
            // 
            // tileItem42
            // 
            TileItemElement tileItemElement420 = new TileItemElement();
            TileItemElement tileItemElement421 = new TileItemElement();
            TileItemElement tileItemElement422 = new TileItemElement();
            tileItemElement420.Text = "Receiving Summary Report";
            tileItemElement421.Text = " ";
            tileItemElement422.Text = " ";
            this.tileItem42.Elements.Add(tileItemElement420);
            this.tileItem42.Elements.Add(tileItemElement421);
            this.tileItem42.Elements.Add(tileItemElement422);
            this.tileItem42.Id = 21;
            this.tileItem42.ItemSize = TileItemSize.Wide;
            this.tileItem42.Name = "tileItem42";
            // 
            // tileItem43
            // 
            TileItemElement tileItemElement423 = new TileItemElement();
            TileItemElement tileItemElement424 = new TileItemElement();
            TileItemElement tileItemElement425 = new TileItemElement();
            tileItemElement423.Text = "Receiving Detail";
            tileItemElement424.Text = " ";
            tileItemElement425.Text = " ";
            this.tileItem43.Elements.Add(tileItemElement423);
            this.tileItem43.Elements.Add(tileItemElement424);
            this.tileItem43.Elements.Add(tileItemElement425);
            this.tileItem43.Id = 22;
            this.tileItem43.ItemSize = TileItemSize.Wide;
            this.tileItem43.Name = "tileItem43";
            // 
            // tileItem44
            // 
            TileItemElement tileItemElement426 = new TileItemElement();
            tileItemElement426.Text = "Back Order Report";
            this.tileItem44.Elements.Add(tileItemElement426);
            this.tileItem44.Id = 23;
            this.tileItem44.ItemSize = TileItemSize.Wide;
            this.tileItem44.Name = "tileItem44";
            // 
            // tileItem45
            // 
            TileItemElement tileItemElement427 = new TileItemElement();
            TileItemElement tileItemElement428 = new TileItemElement();
            TileItemElement tileItemElement429 = new TileItemElement();
            tileItemElement427.Text = "AP Payment History";
            tileItemElement428.Text = " ";
            tileItemElement429.Text = " ";
            this.tileItem45.Elements.Add(tileItemElement427);
            this.tileItem45.Elements.Add(tileItemElement428);
            this.tileItem45.Elements.Add(tileItemElement429);
            this.tileItem45.Id = 24;
            this.tileItem45.ItemSize = TileItemSize.Wide;
            this.tileItem45.Name = "tileItem45";
            // 
            // tileItem46
            // 
            TileItemElement tileItemElement430 = new TileItemElement();
            TileItemElement tileItemElement431 = new TileItemElement();
            TileItemElement tileItemElement432 = new TileItemElement();
            tileItemElement430.Text = "Receiving By Department";
            tileItemElement431.Text = " ";
            tileItemElement432.Text = " ";
            this.tileItem46.Elements.Add(tileItemElement430);
            this.tileItem46.Elements.Add(tileItemElement431);
            this.tileItem46.Elements.Add(tileItemElement432);
            this.tileItem46.Id = 25;
            this.tileItem46.ItemSize = TileItemSize.Wide;
            this.tileItem46.Name = "tileItem46";
            // 
            // tileItem47
            // 
            TileItemElement tileItemElement433 = new TileItemElement();
            tileItemElement433.Text = "Receiving By Vendor";
            this.tileItem47.Elements.Add(tileItemElement433);
            this.tileItem47.Id = 26;
            this.tileItem47.ItemSize = TileItemSize.Wide;
            this.tileItem47.Name = "tileItem47";
            // 
            // timerCustomerHistory
            // 
            this.timerCustomerHistory.Tick += new System.EventHandler(this.timerCustomerHistory_Tick);
            // 
            // timerCustomerHisotryDetail
            // 
            this.timerCustomerHisotryDetail.Tick += new System.EventHandler(this.timerCustomerHisotryDetail_Tick);
            // 
            // timerGCHistory
            // 
            this.timerGCHistory.Tick += new System.EventHandler(this.timerGCHistory_Tick);
            // 
            // timerARPaymentHist
            // 
            this.timerARPaymentHist.Tick += new System.EventHandler(this.timerARPaymentHist_Tick);
            // 
            // timerReceivingByVendor
            // 
            this.timerReceivingByVendor.Tick += new System.EventHandler(this.timerReceivingByVendor_Tick);
            // 
            // timerReceivingByDepartment
            // 
            this.timerReceivingByDepartment.Tick += new System.EventHandler(this.timerReceivingByDepartment_Tick);
            // 
            // timerVendSalesByCatgOrDept
            // 
            this.timerVendSalesByCatgOrDept.Tick += new System.EventHandler(this.timerVendSalesByCatgOrDept_Tick);
            // 
            // timerTopSellers
            // 
            this.timerTopSellers.Tick += new System.EventHandler(this.timerTopSellers_Tick);
            // 
            // timerCreditCardTotals
            // 
            this.timerCreditCardTotals.Tick += new System.EventHandler(this.timerCreditCardTotals_Tick);
            // 
            // timerEmployeeSales
            // 
            this.timerEmployeeSales.Tick += new System.EventHandler(this.timerEmployeeSales_Tick);
            // 
            // xReportList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "xReportList";
            this.Size = new System.Drawing.Size(819, 468);
            this.Load += new System.EventHandler(this.xReportList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabInventory.ResumeLayout(false);
            this.tabSalesReports.ResumeLayout(false);
            this.tabPurchasing.ResumeLayout(false);
            this.tabEmployee.ResumeLayout(false);
            this.tabCustomer.ResumeLayout(false);
            this.tabRetailMetric.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
