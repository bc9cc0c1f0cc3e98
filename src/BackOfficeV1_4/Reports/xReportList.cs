/*
 * Declares the instance state of a partial DevExpress XtraUserControl that is built around
 * reports. Most reports get the same three fields, grouped in regions by report family: a
 * BackgroundWorker, a field for the fetched rows, and a filter object for the criteria. Several
 * row and filter types are shared by a whole family of reports, but each report has its own
 * fields, so one report's rows and criteria sit apart from another's. The tail of the class
 * declares the visible layout: tab pages, TileControls holding TileGroups of TileItems, and the
 * Timers that sit beside many tiles.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.InvForms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using DevExpress.XtraReports.UI;
using System.Threading.Tasks;
using Model.UnmappedModels;

namespace BackOfficeV1_4.Reports
{
    public partial class xReportList : XtraUserControl
    {
        #region Employee Sales

        /// <summary>
        /// An IdeaBlade EntityList of TaxGroupItems entities. It holds persistence entities rather
        /// than the plain report row classes used by most List fields below.
        /// </summary>
        private EntityList<TaxGroupItems> _taxGroupItems;

        #endregion
        #region Inventory Reports

        #region Inventory Stock LevelStock Level

        /// <summary>
        /// Each report owns its own BackgroundWorker. A worker throws InvalidOperationException
        /// from RunWorkerAsync while IsBusy is true, so separate workers let different reports load
        /// side by side, while one report cannot start a second load until its first completes.
        /// </summary>
        private BackgroundWorker bgInvStockLevel;

        /// <summary>
        /// cInvStockResult is the result type for the stock level, low stock, out of stock and
        /// stock count reports. Each report holds its own instance.
        /// </summary>
        private cInvStockResult invStockResult;
        /// <summary>
        /// cFilters is the general criteria type reused by inventory, sales, employee and retail
        /// metric reports. Reports that only need a period use cDateRange instead, and a few
        /// declare their own filter classes.
        /// </summary>
        private cFilters invStockFilters;

        #endregion

        #region low Stock Level
        private BackgroundWorker bgLowStockLevel;

        private cInvStockResult lowStockResult;
        /// <summary>
        /// Low stock keeps its criteria apart from invStockFilters, even though both use cFilters.
        /// Criteria entered for one stock report are therefore not held in the other's field.
        /// </summary>
        private cFilters lowStockFilters;
        #endregion

        #region Out of Stock
        private BackgroundWorker bgOutOfStock;

        private cInvStockResult outOfStockResult;
        private cFilters outOfStockFilter;
        #endregion

        #region Stock Take/Count
        private BackgroundWorker bgStockCount;

        private cInvStockResult stockCountResult;
        /// <summary>
        /// Stock count is the one stock report in this family whose criteria use cStockCountFilter
        /// instead of cFilters.
        /// </summary>
        private cStockCountFilter stockCountFilter;
        #endregion

        #region Transfer Summary

        private BackgroundWorker bgTransferSum;

        /// <summary>
        /// The transfer summary and transfer detail reports both hold List&lt;cTransferData&gt;
        /// with a cDateRange. They read the same row shape through separate fields, so loading one
        /// leaves the other's rows in place.
        /// </summary>
        private List<cTransferData> transferSumData;
        private cDateRange transferSummaryFilter;

        #endregion

        #region Transfer Detail
        private BackgroundWorker bgTransferDet;

        private List<cTransferData> transferDetData;
        private cDateRange transferDetailFilters;

        #endregion

        #region Inventory Quantity audit
        private BackgroundWorker bgInvQtyAudit;

        /// <summary>
        /// The quantity audit rows are a list of cInvQtyAuditData, narrowed by a date range rather
        /// than by cFilters.
        /// </summary>
        private List<cInvQtyAuditData> invQtyAuditList;
        private cDateRange invQtyAuditFilters;

        #endregion

        #region Inventory Profit Margin
        private BackgroundWorker bgInvProfitMargin;

        private List<cInvProfitMarginData> invProfitMarginResult;
        private cFilters invProfitMarginFilter;

        #endregion

        #region Stock Style
        private BackgroundWorker bgInvStockStyle;

        /// <summary>
        /// Stock style keeps a single cInvStyleResult object rather than a list of rows.
        /// </summary>
        private cInvStyleResult invStyleResult;
        private cFilters invStyleFilter;

        #endregion

        #region Transfer in/out by Store
        private BackgroundWorker bgStockSales;

        /// <summary>
        /// This field and the next have no access modifier, so C# makes them private by default,
        /// the same as the explicitly private fields around them.
        /// </summary>
        List<cInvStockSalesData> stockSalesData;
        cDateRange stockSalesFilter;

        #endregion

        #region Inventory Mark Up List

        private BackgroundWorker bgInvMarkupList;
        /// <summary>
        /// Markup list rows are kept as List&lt;cInvMarkupListData&gt; and filtered by the
        /// cDateRange on the following line.
        /// </summary>
        private List<cInvMarkupListData> invMarkupListData;
        private cDateRange invMarkupFilter;
        #endregion

        #region Suggested Order
        private BackgroundWorker bgSuggestedOrder;
        private List<cSuggestedOrderData> suggestedOrderData;
        /// <summary>
        /// Suggested order criteria use a dedicated cSuggestedOrderFilter type rather than
        /// cFilters.
        /// </summary>
        private cSuggestedOrderFilter suggestedOrderFilter;
        #endregion

        #region Price Change History
        private BackgroundWorker bgPriceChangeHistory;
        private List<cPriceChangeHistoryData> priceChangeHistoryData;
        private cFilters priceChangeHistoryFilter;
        #endregion

        #region Physical Inventory Variance
        private BackgroundWorker bgPIVariance;
        private List<cPIVarianceData> piVarData;
        private cFilters piVarianceFilter;
        /// <summary>
        /// A ResultEnum value stored beside piVarianceFilter. As an unassigned enum field it starts
        /// at the underlying value 0.
        /// </summary>
        private ResultEnum piFilterResult;

        #endregion

        #region Bar code list
        private BackgroundWorker bgBarcodeList;
        private List<cBarcodeListData> barcodeListData;
        private cFilters barcodeListFilters;

        #endregion

        #endregion
        #region Sales Financial Reports

        #region Daily Sales report
        private BackgroundWorker bgDailySales;
        /// <summary>
        /// Daily sales keep one cXZdataResult object, with a cDateRange as the criteria.
        /// </summary>
        private cXZdataResult dailySalesData;
        private cDateRange dailySalesFilters;

        #endregion

        #region Sales Top Sellers Report

        private BackgroundWorker bgTopSellers;
        /// <summary>
        /// cSalesTopData is the result type for the top sellers, bottom sellers, sales by item,
        /// sales on hand and sales by department reports. Each report still has its own field.
        /// </summary>
        private cSalesTopData topSellersResult;
        #endregion

        #region Sales By Item Report

        private BackgroundWorker bgBottomSellers;
        private cSalesTopData bottomSellersResult;
        /// <summary>
        /// This region declares two workers: the bottom sellers pair above and the sales by item
        /// pair here, each with its own cSalesTopData field.
        /// </summary>
        private BackgroundWorker bgSalesByItem;
        private cSalesTopData salesByItemData;
        #endregion

        #region Sales Summary by Day

        private BackgroundWorker bgWeeklySales;

        /// <summary>
        /// Sales summary by day rows are held as List&lt;cWeeklySalesData&gt;, narrowed by
        /// weeklySalesFilters' date range.
        /// </summary>
        private List<cWeeklySalesData> dataWeeklySales;
        private cDateRange weeklySalesFilters;
        #endregion

        #region Sales On Hand

        private BackgroundWorker bgSalesOnHand;

        private cSalesTopData salesOnHandData;
        private cFilters salesOnHandFilter;

        #endregion

        #region Sales By Hour

        private BackgroundWorker bgHourlySales;
        /// <summary>
        /// Hourly sales rows are a list of cHourlySalesData with a cDateRange as the criteria.
        /// </summary>
        private List<cHourlySalesData> hourlySalesData;
        private cDateRange hourlySalesFilter;
        #endregion

        #region Eps Total Report
        private BackgroundWorker bgEpsTotal;

        /// <summary>
        /// EPS totals are held as List&lt;cEpsTotalData&gt; beside a date range.
        /// </summary>
        private List<cEpsTotalData> epsTotalData;
        private cDateRange epsTotalFilters;

        #endregion
        #region Void, Defect, Lost, Demo reports

        #region Void Detail Report
        private BackgroundWorker bgVoidDetail;

        /// <summary>
        /// cVoidDetailData serves the void, defect, lost sale and demo detail reports. All four
        /// pair it with a cDateRange and keep separate instances.
        /// </summary>
        private cVoidDetailData dataVoidDetails;

        /// <summary>
        /// The void detail report's date range. Despite the general name, the defect, lost sale and
        /// demo reports each hold their own range below.
        /// </summary>
        private cDateRange dataFilters;

        #endregion

        #region Defect Detail Report
        private BackgroundWorker bgDefectDetail;

        private cVoidDetailData dataDefectDetails;

        private cDateRange filterDefect;

        #endregion

        #region Lost Sale Detail Report
        private BackgroundWorker bgLostSale;

        private cVoidDetailData dataLostData;

        private cDateRange filterLostData;

        #endregion

        #region Demo Detail Report
        private BackgroundWorker bgDemoDetail;

        private cVoidDetailData dataDemoDetail;

        private cDateRange filterDemoDetail;

        #endregion

        #endregion

        #region Sales by Department

        private BackgroundWorker bgSalesByDept;
        private cSalesTopData salesByDeptData;
        private cFilters salesByDeptFilter;
        #endregion

        #region Item Performance Detail/Summary - Details report - SALES
        private BackgroundWorker bgItemPerform;

        /// <summary>
        /// Item performance keeps one cItemPerformResult object, with cFilters as the criteria.
        /// </summary>
        private cItemPerformResult itemPerformResult;
        private cFilters itemPerformFilters;
        #endregion

        #region Till Adjust Report

        private BackgroundWorker bgTillAdjust;

        /// <summary>
        /// Till adjust rows are a list of cTillAdjustData, filtered by tillAdjustFilter's date
        /// range.
        /// </summary>
        private List<cTillAdjustData> tillAdjustData;
        private cDateRange tillAdjustFilter;
        #endregion

        #region Deposits Report

        /// <summary>
        /// Deposit rows are held as cDocTenderItem entries, with depositsFilter holding the period.
        /// </summary>
        private List<cDocTenderItem> depositsData;
        private Task<List<cDocTenderItem>> t1;

        private cDateRange depositsFilter;
        #endregion

        #region Gift Card Activity/Store Credit Activity/Custom tender report

        private BackgroundWorker bgStoreCredit;

        /// <summary>
        /// cTenderReportData holds the store credit result and, through a separate field, the
        /// custom tender result. Each report pairs it with its own cDateRange.
        /// </summary>
        private cTenderReportData storeCreditResult;
        private cDateRange storeCreditFilters;

        private BackgroundWorker bgCustomTend;
        private cTenderReportData customTendResult;
        private cDateRange customTendFilter;

        #endregion

        #region Tax Group Report

        private BackgroundWorker bgTaxGroup;
        /// <summary>
        /// cSalesTaxGroupData is the row type of the tax group, AR tax group and taxable-only tax
        /// group reports. All three use a cDateRange.
        /// </summary>
        private List<cSalesTaxGroupData> taxGroupData;
        private cDateRange taxGroupFilter;

        #endregion

        #region Itemized Tax Group report

        /// <summary>
        /// An EntityList of CompanyLocation entities held for the itemized tax group report.
        /// </summary>
        private EntityList<CompanyLocation> _workstations;
        /// <summary>
        /// Itemized tax group rows are kept as ReceiptItemDetail objects directly, not as a report
        /// row class.
        /// </summary>
        private List<ReceiptItemDetail> _taxGroupReportByItemsData;
        /// <summary>
        /// A plain bool flag kept with the itemized tax group data. It starts false.
        /// </summary>
        private bool _fetchingTaxGroupReportByItemsData;

        #endregion

        #region AR Tax Group Report
        private BackgroundWorker bgArTax;
        private List<cSalesTaxGroupData> arTaxData;
        private cDateRange arTaxFilter;

        #endregion

        #region Sales Profit Margin Report
        private BackgroundWorker bgSalesProfitMargin;
        private List<cSalesProfitMarginData> salesProfitMarginData;
        /// <summary>
        /// Sales profit margin rows are a list of cSalesProfitMarginData, narrowed by a date range.
        /// </summary>
        private cDateRange salesProfitFilters;

        #endregion

        #region No Sale Report
        private BackgroundWorker bgNoSale;
        private List<cNoSaleData> dataNoSale;
        private cDateRange filterNoSale;

        #endregion

        #region Sales Comparison Report
        private BackgroundWorker bgSalesComp;
        /// <summary>
        /// Sales comparison rows are held as List&lt;cSalesComparisonData&gt; beside
        /// filterSalesComp.
        /// </summary>
        private List<cSalesComparisonData> dataSalesComp;
        private cDateRange filterSalesComp;

        #endregion

        #region Sale with Coupon
        private BackgroundWorker bgSaleCoupon;
        private List<cSaleCouponData> dataSaleCoupon;
        private cDateRange filterSaleCoupon;
        #endregion

        #region Review Returns
        private BackgroundWorker bgReviewReturns;
        private List<cReviewReturnsData> dataReviewReturns;
        private cDateRange filterReviewReturns;
        #endregion

        #region Vendor Sales Report
        private BackgroundWorker bgVendSales;
        /// <summary>
        /// Vendor sales keep one cVendSalesData object, and use cFilters rather than a date range.
        /// </summary>
        private cVendSalesData dataVendSales;
        private cFilters filterVendSales;
        #endregion

        #region Sales Summary by Brand
        private BackgroundWorker bgSalesByBrand;
        private List<cSalesByBrandData> dataSalesByBrand;
        private cDateRange filterSalesByBrand;
        #endregion

        #region Tax Group Taxable Only
        private BackgroundWorker bgTaxGroupTaxOnly;

        private List<cSalesTaxGroupData> dataTaxGroupTaxOnly;

        private cDateRange filterTaxGroupOnly;

        /// <summary>
        /// The taxable-only tax group report is the one report region here that declares its own
        /// Timer beside its worker. The other timers sit with the layout controls at the end of the
        /// class.
        /// </summary>
        private Timer timerTaxGroupOnly;
        #endregion

        #region Zout Variance Report

        private BackgroundWorker bgZoutVariance;
        /// <summary>
        /// Z-out variance rows are a list of cZoutVarianceData with a cDateRange as the criteria.
        /// </summary>
        private List<cZoutVarianceData> dataZoutVariance;

        private cDateRange filterZoutVariance;

        #endregion

        #region Location Revenue Summary
        private BackgroundWorker bgLocationRevSumm;
        private List<cLocationRevSummData> dataLocationSumm;
        private cDateRange filterLocationRevSumm;

        #endregion
        #region Service Order Status
        private BackgroundWorker bgServiceOrderStatus;
        /// <summary>
        /// cServiceOrderStatusData is shared by the service order status and service order job
        /// costing reports. Each has its own list and date range.
        /// </summary>
        private List<cServiceOrderStatusData> dataServiceOrder;
        private cDateRange filterServiceOrderStatus;

        #endregion

        #region Service Order Job Costing
        private BackgroundWorker bgServiceOrderJobCost;

        private List<cServiceOrderStatusData> dataServiceOrderJobCost;

        private cDateRange filterServiceOrderJobCost;

        #endregion

        #region Open Sale Order Deposits
        private BackgroundWorker bgOpenSODeposits;
        private List<cOpenSODepositsData> dataOpenSODeposits;
        /// <summary>
        /// Open sale order deposits use cFilters as the criteria, unlike the date-range reports
        /// around them.
        /// </summary>
        private cFilters filterOpenSODeposits;

        #endregion
        #endregion

        #region Purchasing Reports

        #region Purchase Order Summary Report
        private BackgroundWorker bgPOSummary;

        /// <summary>
        /// cPOSuperClass holds the purchase order summary result. The purchase detail report uses
        /// the same type through dataPODetail.
        /// </summary>
        private cPOSuperClass dataPOSummary;

        private cDateRange filterPOSummary;


        #endregion

        #region Purchase Detail Summary
        private BackgroundWorker bgPODetail;

        private cPOSuperClass dataPODetail;

        private cDateRange filterPODetail;

        #endregion

        #region Receiving Summary
        private BackgroundWorker bgReceivingSummary;

        /// <summary>
        /// cReceivingSummarySuperclass is shared by the receiving summary and receiving detail
        /// reports, each with its own instance and date range.
        /// </summary>
        private cReceivingSummarySuperclass dataReceivingSummary;

        private cDateRange filterReceivingSummary;

        #endregion

        #region Receiving Detail
        private BackgroundWorker bgReceivingDetail;
        private cReceivingSummarySuperclass dataReceivingDetail;

        private cDateRange filterReceivingDetail;

        #endregion

        #region Back Order Report
        private BackgroundWorker bgBackOrderReport;
        /// <summary>
        /// The back order report holds PODetail entities directly in an IdeaBlade EntityList rather
        /// than a report row list.
        /// </summary>
        private EntityList<PODetail> dataBackOrderReport;
        private cDateRange filterBackOrderReport;

        #endregion

        #region A/P Payment History
        private BackgroundWorker bgAPPaymentHistory;

        private List<cAPPaymentHistoryData> dataAPPaymentHistory;
        private cFilters filterAPPaymentHistory;

        #endregion

        #region Receiving By Department 
        private BackgroundWorker bgReceivingByDept;

        /// <summary>
        /// cReceivingDetailData is the row type for both receiving by department and receiving by
        /// vendor, kept in separate lists.
        /// </summary>
        private List<cReceivingDetailData> dataReceivingByDept;
        private cDateRange filterReceivingDept;

        #endregion

        #region Receiving By Vendor
        private BackgroundWorker bgReceivingByVend;
        private List<cReceivingDetailData> dataReceivingByVend;
        private cDateRange filterReceivingByVend;

        #endregion

        #endregion
        #region Employee Sales Reports

        #region Employee Sales Report
        private BackgroundWorker bgEmployeeSales;
        /// <summary>
        /// Employee sales rows are List&lt;cEmpSalesData&gt;, with cFilters as the criteria.
        /// </summary>
        private List<cEmpSalesData> dataEmpSales;
        private cFilters filterEmpSales;

        #endregion

        #region Commission Report
        private BackgroundWorker bgCommission;

        /// <summary>
        /// cCommissionsData is the row type of the commission, commission detail and spiff reports.
        /// All three pair it with cFilters.
        /// </summary>
        private List<cCommissionsData> dataEmpCommission;
        private cFilters filterCommission;

        #endregion

        #region Employee Sales Summary
        private BackgroundWorker bgEmpSalesSummary;
        private List<cEmpSalesSummaryData> dataEmpSalesSummary;
        private cFilters filterEmpSalesSummary;

        #endregion

        #region Commission Detail/Spiff Report
        private BackgroundWorker bgCommDetail;

        private List<cCommissionsData> dataCommDetail;
        private cFilters filterCommDetail;

        #endregion

        #region Time Clock
        private BackgroundWorker bgTimeClock;
        /// <summary>
        /// Time clock rows are a list of cTimeClockData, narrowed by filterTimeClock.
        /// </summary>
        private List<cTimeClockData> dataTimeClock;
        private cFilters filterTimeClock;

        #endregion

        #region Spiff
        private BackgroundWorker bgSpiff;
        private List<cCommissionsData> dataSpiff;
        private cFilters filterSpiff;


        #endregion

        #endregion

        #region Customer Reports

        #region Customer Sales History Report
        private BackgroundWorker bgCustomerHistory;
        private List<cCustomerData> dataCustomerHistory;
        private cDateRange filterCustomerHistory;

        #endregion

        #region Customer Sales History Detail Report

        private BackgroundWorker bgCustomerHistoryDetail;
        /// <summary>
        /// Customer history detail is held as a Tuple of three List&lt;cCustomerData&gt;, read as
        /// Item1, Item2 and Item3. A Tuple is immutable, so replacing any one list means assigning
        /// a whole new tuple.
        /// </summary>
        private Tuple<List<cCustomerData>, List<cCustomerData>, List<cCustomerData>> dataCustomerHistoryDetail;
        private cDateRange filterCustomerHistoryDetail;

        #endregion

        #region Gift Card History Report
        private BackgroundWorker bgGCHistory;
        /// <summary>
        /// Gift card history rows are List&lt;cGiftCardHistory&gt; beside a date range.
        /// </summary>
        private List<cGiftCardHistory> dataGCHistory;
        private cDateRange filterGCHistory;

        #endregion

        #region Loyalty Activity Report
        private BackgroundWorker bgLoyaltyHist;
        private List<cLoyaltyHist> dataLoyaltyHist;
        private cDateRange filterLoyaltyHist;

        #endregion

        #region Marketing Lists

        #region By Lists/Sales
        private BackgroundWorker bgMarketingBySales;

        private List<cMarketingCustomersData> dataMarketingSales;
        /// <summary>
        /// Marketing by sales criteria use a dedicated cStoreByHistFilter type.
        /// </summary>
        private cStoreByHistFilter filterMarketingBySales;

        #endregion

        #region Registration Category Lists
        private BackgroundWorker bgMarketingByCats;
        private List<cMarketingCustomersData> dataMarketingByCats;
        /// <summary>
        /// Registration category marketing lists share cMarketingCustomersData with the by-sales
        /// list, but take cFilters as criteria.
        /// </summary>
        private cFilters filterMarketingByCats;
        #endregion

        #endregion

        #region Customer Referral Reports

        #region Referral by Type
        private BackgroundWorker bgCustReferralByType;
        private List<cCustomerReferralData> dataCustReferralByType;
        /// <summary>
        /// cReferralDateRange is shared by the referral by type and customer referral performance
        /// reports. Both hold cCustomerReferralData rows.
        /// </summary>
        private cReferralDateRange filterCustReferralByType;

        #endregion

        #endregion

        #region Item/Sales Reports by Customer

        #region Customer Item Sales Report
        private BackgroundWorker bgCustomerItemSales;
        private List<cCustomerSalesInfoData> dataCustomerItemSales;
        /// <summary>
        /// cCustomerDateRange is the criteria type for customer item sales, AR history detail, AR
        /// history detail with doc notes and AR payment detail.
        /// </summary>
        private cCustomerDateRange filterCustomerItemSales;


        #endregion

        #region Item Sales by Customer Report
        private BackgroundWorker bgItemSalesByCustomer;

        private List<cCustomerSalesInfoData> dataItemSalesByCustomer;
        private cFilters filterItemSalesByCustomer;

        #endregion

        #endregion

        #region AR Reports

        #region AR Report
        private BackgroundWorker bgARReport;
        /// <summary>
        /// cARData is the row type for the AR report, the AR balance list and AR payment detail,
        /// each in its own list.
        /// </summary>
        private List<cARData> dataARReport;
        private cDateRange filterARReport;

        #endregion

        #region AR Balance List
        private BackgroundWorker bgARBalanceList;

        private List<cARData> dataARBalanceList;

        #endregion

        #region AR History Detail
        private BackgroundWorker bgARHistoryDetail;
        /// <summary>
        /// cARHistoryData backs both AR history detail reports, with and without doc notes, through
        /// separate fields.
        /// </summary>
        private List<cARHistoryData> dataARHistoryDetail;
        private cCustomerDateRange filterARHistoryDetail;

        #endregion

        #region AR History Detail w/Doc Notes
        private BackgroundWorker bgARHistDetailwDocNotes;
        private List<cARHistoryData> dataARHistDetailwDocNotes;
        private cCustomerDateRange filterARHistDetailwDocNotes;

        #endregion

        #region Customer Referral Performance

        private BackgroundWorker bgCustomerReferralPerformance;

        private List<cCustomerReferralData> dataCustomerReferralPerformance;
        private cReferralDateRange filterCustomerReferralPerformance;
        #endregion

        #region AR Payment Detail
        private BackgroundWorker bgARPaymentDetail;

        private List<cARData> dataARPaymentDetail;
        private cCustomerDateRange filterARPaymentDetail;

        #endregion

        #endregion

        #endregion

        #region Retail Metrics
        #region Advance Sales vs Stock Report

        /// <summary>
        /// The retail metric fields from here through the on order detail region have no access
        /// modifier, so C# makes them private by default.
        /// </summary>
        BackgroundWorker bgAdvSalesInv;
        List<cAdvSalesInvData> advSalesData;
        cFilters advSalesInvFilters;
        #endregion

        #region Inventory Summary
        BackgroundWorker bgInvSumm;
        List<cInvSummData> invSummData;
        cFilters filterInvSumm;
        #endregion

        #region MDST
        BackgroundWorker bgMDST;
        /// <summary>
        /// MDST declares only a worker and a filter in this region.
        /// </summary>
        cFilters filterMDST;
        #endregion

        #region Retail YTD
        BackgroundWorker bgRetailYTDInv;
        List<cRetailYTDInvData> dataRetailYTDInv;
        cFilters filterRetailYTDInv;

        #endregion

        #region Retail Vend Inventory
        BackgroundWorker bgRetailVendInv;
        List<cRetailVendInvData> dataRetailVendInv;
        cFilters filterRetailVendInv;

        #endregion

        #region Retail Dept Inventory
        BackgroundWorker bgRetailDeptInv;
        List<cRetailDeptInvData> dataRetailDeptInv;
        cFilters filterRetailDeptInv;

        #endregion

        #region Retail Brand Inventory
        BackgroundWorker bgRetailBrandInv;
        List<cRetailBrandInventoryData> dataRetailBrandInv;
        cFilters filterRetailBrandInv;


        #endregion

        #region Inventory Summary by Store
        BackgroundWorker bgInvSummaryByStore;
        /// <summary>
        /// Inventory summary by store rows are held as List&lt;cRetailStoreInvData&gt;.
        /// </summary>
        List<cRetailStoreInvData> dataInvStoreSumm;

        #endregion

        #region On Order Detail Report
        BackgroundWorker bgOODetail;
        List<cOnOrderDetailData> dataOODetail;
        cFilters filterOODetail;

        #endregion

        #region On Order Summary
        private BackgroundWorker bgOOSummary;
        /// <summary>
        /// cOnOrderDetailData is the row type shared by the on order detail, on order summary, back
        /// order detail and back order summary reports. All four use cFilters.
        /// </summary>
        private List<cOnOrderDetailData> dataOnOrderDetails;
        private cFilters filterOnOrderDetails;

        #endregion

        #region On Back Detail Report
        private BackgroundWorker bgBackOrder;

        private List<cOnOrderDetailData> dataBackOrder;
        private cFilters filterBackOrder;

        #endregion

        #region Back Order Summary
        private BackgroundWorker bgBackOrderSumm;

        private List<cOnOrderDetailData> dataBackOrderSumm;
        private cFilters filterBackOrderSumm;

        #endregion

        #region Best Sellers Report
        private BackgroundWorker bgBestSellers;
        /// <summary>
        /// cSalesByItem backs both best sellers reports, overall and by store, in separate lists.
        /// </summary>
        private List<cSalesByItem> dataBestSellers;
        private cFilters filterBestSellers;

        #endregion

        #region Best Sellers By Store
        private BackgroundWorker bgBestSellersByStore;
        private List<cSalesByItem> dataBestSellersByStore;
        private cFilters filterBestSellersByStore;

        #endregion

        #region Sales Summary by Style
        private BackgroundWorker bgSalesSummByStyle;
        /// <summary>
        /// cSalesSummaryData is shared by the sales summary by style, by store and by turn reports.
        /// </summary>
        private List<cSalesSummaryData> dataSalesSummByStyle;
        private cFilters filterSalesSummByStyle;
        #endregion

        #region Sales Summary by Store
        private BackgroundWorker bgSalesSummByStore;

        private List<cSalesSummaryData> dataSalesSummByStoreData;
        private cFilters filterSalesSummStore;
        #endregion

        #region Sales Summary By Turn
        private BackgroundWorker bgSalesSummByTurn;

        private List<cSalesSummaryData> dataSalesSummByTurn;
        private cFilters filterSalesSummByTurn;

        #endregion

        #region Store Sales Metric Report
        private BackgroundWorker bgStoreSalesMetric;
        private List<cStoreSalesMetricData> dataStoreSalesMetric;
        private cDateRange filterStoreSalesMetric;

        #endregion

        #region  One Week Sales Dashboard
        private BackgroundWorker bgOneWeekSales;
        /// <summary>
        /// The one week sales dashboard keeps one cOneWeekSalesData object, with cFilters as the
        /// criteria.
        /// </summary>
        private cOneWeekSalesData dataOneWeekSales;
        private cFilters filterOneWeekSales;

        /// <summary>
        /// An EntityList of ReceiptHeader entities declared in the one week sales dashboard region.
        /// </summary>
        private EntityList<ReceiptHeader> _receiptHeaders;

        #endregion

        #endregion
		
		/// <summary>
		/// A plain bool field that starts false, named for the itemized tax group report.
		/// </summary>
		private bool _taxGroupByItemToDynamicGrid;
        /// <summary>
        /// Each tab page's tiles are laid out through a DevExpress TileControl, which hosts
        /// TileGroups that in turn host the TileItems.
        /// </summary>
        private TileControl tileControl1;
        private TileGroup tileGroup2;
        private TileItem tileDailySales;
        /// <summary>
        /// The tab control whose XtraTabPage fields below split the tiles into sales, inventory,
        /// retail metric, purchasing, employee and customer pages.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabSalesReports;
        private DevExpress.XtraTab.XtraTabPage tabInventory;
        /// <summary>
        /// With System.Windows.Forms imported, Timer is the Windows Forms timer. Its Tick event
        /// runs on the UI thread, and it stays idle until it is enabled or started.
        /// </summary>
        private Timer timerDailySales;
        private TileItem tileReviewSales;
        private TileControl tileControl2;
        private TileGroup tileGroup1;
        private TileItem tileInvStockLevel;
        private Timer timerInvStockLevel;
        private TileItem tileLowStock;
        private TileItem tileOutOfStock;
        private TileItem tileStockCount;
        private TileItem tileTopSellers;
        private TileItem tileSalesTopSellers;
        private TileItem tileBottomSellers;
        private TileItem tileSalesByItem;
        private TileItem tileTransferSummary;
        private TileItem tileTransferDetail;
        private TileItem tileInvQtyAudit;
        private Timer timerInvQtyAudit;
        private TileItem tileInvProfitMargin;
        private Timer timerInvProfitMargin;
        private TileItem tileInvStockStyle;
        private Timer timerInvStockStyle;
        private TileItem tileEpsTotals;
        private TileItem tileItemPerform;
        private Timer timerItemPerform;
        private TileItem tileDepositsReport;
        private TileItem tileStoreCredit;
        private TileItem tileSalesByDept;
        private TileItem tileCustomTender;
        private TileGroup tileGroup3;
        private TileItem tileReviewSo;
        private TileItem tileZoutList;
        private TileItem tileEpsTransLog;
        private TileItem tileSalesOnHand;
        private Timer timerSalesOnHand;
        private TileItem tileHourlySales;
        private Timer timerHourlySales;
        private TileItem tileTaxGroup;
        private TileItem tileTillAdjust;
        private TileItem tileArTaxReport;
        private TileItem tileStockBySales;
        private Timer timerStockSales;
        private TileItem tileInvMarkupList;
        private Timer timerInvMarkupList;
        private TileItem tileSuggestedOrder;
        private Timer timerSuggestedOrder;
        private TileItem tilePriceChangeHistory;
        private Timer timerPriceChangeHistory;
        private TileItem tilePIVariance;
        private Timer timerPIVariance;
        private TileItem tileBarcodeList;
        private Timer timerBarcodeList;
        private TileItem tileSalesProfitMargin;
        private Timer timerSalesProfitMargin;
        private TileItem tileWeeklySales;
        private Timer timerWeeklySales;
        /// <summary>
        /// The retail metric tab page. Its tiles and timers are declared in the fields that follow.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabRetailMetric;
        private TileControl tileControl4;
        private TileGroup tileGroup4;
        private TileItem tileAdvSalesInv;
        private TileControl tileControl3;
        private Timer timerAdvSalesInv;
        private TileItem tileInvSumm;
        private Timer timerInvSumm;
        private TileItem tileMDST;
        private Timer timerMDST;
        private TileItem tileYTDInv;
        private Timer timerRetailYTDInv;
        private TileItem tileRetailVendorInventory;
        private Timer timerRetailVendInv;
        private TileItem tileRetailDeptInv;
        private Timer timerRetailDeptInv;
        private TileItem tileRetailBrandInv;
        private Timer timerRetailBrandInv;
        private TileItem tileInvSummByStore;
        private Timer timerInvSummByStore;
        private TileItem tileOODetail;
        private Timer timerOODetail;
        private TileItem tileOnOrderSummary;
        private Timer timerOOSummary;
        private TileItem tileBOReport;
        private Timer timerBODetial;
        private TileItem tileBackOrderSummary;
        private Timer timerBOSummary;
        private TileItem tileBestSellers;
        private Timer timerBestSellers;
        private TileItem tileBestSellersByStore;
        private Timer timerBestSellersByStore;
        private TileItem tileSalesSummByStyle;
        private Timer timerSalesSummByStyle;
        private TileItem tileSalesSummByStore;
        private Timer timerSalesSummByStore;
        private TileItem tileSalesSummByTurn;
        private Timer timerSalesSummByTurn;
        private TileItem tileStoreSalesMetric;
        private Timer timerStoreSalesMetric;
        private TileItem tileOneWeekSales;
        private Timer timerOneWeekSales;
        private TileItem tileVoidDetail;
        private TileItem tileDefectDetail;
        private TileItem tileLostSaleDetail;
        private TileItem tileDemoDetail;
        private TileItem tileNoSale;
        private TileItem tileSalesComparison;
        private Timer timerSalesComp;
        private TileItem tileSaleCoupon;
        private TileItem tileReviewReturns;
        private TileItem tileVendSales;
        private TileItem tileSalesByBrand;
        private TileItem tileTaxGroupTaxableOnly;
        private TileItem tileZoutVariance;
        private TileItem tileLocationRevSumm;
        private TileItem tileServiceOrderStatus;
        private TileItem tileOpenServiceOrderSumm;
        private TileItem tileOpenSaleOrderDeposits;
        private TileItem tileOpenSODeposits;
        /// <summary>
        /// The purchasing tab page. Its tiles are declared through tileControl6 and the tile groups
        /// that follow.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabPurchasing;
        private TileControl tileControl6;
        private TileGroup tileGroup6;
        private TileItem tilePOSummary;
        private TileControl tileControl5;
        private TileGroup tileGroup5;
        private TileItem tileItem1;
        private TileItem tileItem2;
        private TileItem tileItem3;
        private TileItem tileItem4;
        private TileItem tileItem5;
        private TileItem tileItem6;
        private TileItem tileItem7;
        private TileItem tileItem8;
        private TileItem tileItem9;
        private TileItem tileItem10;
        private TileItem tileItem11;
        private TileItem tileItem12;
        private TileItem tileItem13;
        private TileItem tileItem14;
        private TileItem tileItem15;
        private TileItem tileItem16;
        private TileItem tileItem17;
        private TileItem tileItem18;
        private TileItem tileItem19;
        private TileItem tileItem20;
        private TileItem tileItem21;
        private TileItem tileItem22;
        private TileItem tileItem23;
        private TileItem tileItem24;
        private TileItem tileItem25;
        private TileItem tileItem26;
        private TileItem tileItem27;
        private TileItem tileItem28;
        private TileItem tileItem29;
        private TileItem tileItem30;
        private TileItem tileItem31;
        private TileItem tilePODetail;
        private TileItem tileReceivingSummary;
        private Timer timerReceivingSummary;
        private TileItem tileReceivingDetail;
        private TileItem tileBackOrder;
        private Timer timerReceivingDetail;
        private TileItem tileAPPaymentHistory;
        private TileItem tileReceivingByDept;
        private TileItem tileReceivingByVendor;
        /// <summary>
        /// The employee tab page. Its tile groups hold the employee sales, commission, summary,
        /// time clock and spiff tiles.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabEmployee;
        private TileControl tileControl7;
        private TileGroup tileGroup9;
        private TileItem tileEmployeeSales;
        private TileGroup tileGroup7;
        private TileItem tileItem32;
        private TileItem tileItem33;
        private TileItem tileItem34;
        private TileItem tileItem35;
        private TileItem tileItem36;
        private TileItem tileItem37;
        private TileItem tileItem38;
        private TileItem tileItem39;
        private TileGroup tileGroup8;
        private TileItem tileItem40;
        private TileItem tileItem41;
        private TileItem tileItem42;
        private TileItem tileItem43;
        private TileItem tileItem44;
        private TileItem tileItem45;
        private TileItem tileItem46;
        private TileItem tileItem47;
        private TileItem tileCommission;
        private TileItem tileEmpSalesSumm;
        private TileItem tileCommissionDetail;
        private TileItem tileTimeclock;
        private TileItem tileSpiff;
        /// <summary>
        /// The customer tab page, covering the customer history, marketing, referral and AR tiles
        /// that follow.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabCustomer;
        private TileControl tileControl8;
        private TileGroup tileGroup10;
        private TileItem tileCustomerHistory;
        private Timer timerCustomerHistory;
        private TileItem tileCustomerHistoryDetail;
        private Timer timerCustomerHisotryDetail;
        private TileGroup tileGroup12;
        private TileItem tileGiftCardHistory;
        private TileItem tileLoyaltyHistory;
        private TileItem tileMarketingBySalesHist;
        private TileItem tileMarketingByCats;
        private TileItem tileReferralByType;
        private TileItem tileCustomerItemSales;
        private TileItem tileItemSalesByCustomer;
        private TileItem tileReviewEstimates;
        private TileItem tileReviewServiceOrder;
        private TileItem tileARReport;
        private TileItem tileARBalList;
        private TileItem tileAccountAudit;
        private TileItem tileARHistoryDetail;
        private TileItem tileARHistoryDetailWithDocNotes;
        private TileItem tileCustomerReferralPerformance;
        private TileItem tileARPaymentDetail;
        /// <summary>
        /// More Timer fields for individual reports. Like the others, each one is idle until
        /// enabled or started.
        /// </summary>
        private Timer timerGCHistory;
        private TileItem tileEPSHistory;
        private Timer timerARPaymentHist;
        private Timer timerReceivingByVendor;
        private Timer timerReceivingByDepartment;
        private Timer timerVendSalesByCatgOrDept;
        private Timer timerTopSellers;
        private Timer timerCreditCardTotals;
        private TileItem tileOTB;
        private Timer timerEmployeeSales;
        private TileItem tileCustomLabel;
        private TileItem tileInvPastStock;
        private TileItem tileDeadPromoItems;
        /// <summary>
        /// The last tile field, for the itemized tax group report.
        /// </summary>
        private TileItem tileItemizedTaxGroupReport;
    }
}
