using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using ExceptionHandlingUtility;
using System.Web.UI;
using System.Windows.Forms.VisualStyles;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using BackOfficeV1_4.CustForms;

namespace BackOfficeV1_4.CustForms
{
    public partial class xCustEdit : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mReceiptHeaderGC = new DevExpress.XtraGrid.GridControl();
            this.mReceiptHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mReceiptHeaderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWkstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiptNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiptDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubTotalAdj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.memoNotes = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.textTotalItemsReturned = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalItemsSold = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalReceiptCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalReturnCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalSalesCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalReceiptAmt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalReturnAmt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalSalesAmt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelTrackDate5 = new DevExpress.XtraEditors.LabelControl();
            this.textUdf8 = new DevExpress.XtraEditors.TextEdit();
            this.dateTrackDate5 = new DevExpress.XtraEditors.DateEdit();
            this.labelTrackDate4 = new DevExpress.XtraEditors.LabelControl();
            this.labelUdf8 = new DevExpress.XtraEditors.LabelControl();
            this.dateTrackDate4 = new DevExpress.XtraEditors.DateEdit();
            this.labelTrackDate3 = new DevExpress.XtraEditors.LabelControl();
            this.textUdf7 = new DevExpress.XtraEditors.TextEdit();
            this.dateTrackDate3 = new DevExpress.XtraEditors.DateEdit();
            this.labelTrackDate1 = new DevExpress.XtraEditors.LabelControl();
            this.labelUdf7 = new DevExpress.XtraEditors.LabelControl();
            this.dateTrackDate1 = new DevExpress.XtraEditors.DateEdit();
            this.textEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelTrackDate2 = new DevExpress.XtraEditors.LabelControl();
            this.textUdf6 = new DevExpress.XtraEditors.TextEdit();
            this.dateTrackDate2 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelUdf6 = new DevExpress.XtraEditors.LabelControl();
            this.textFax = new DevExpress.XtraEditors.TextEdit();
            this.textUdf5 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelUdf5 = new DevExpress.XtraEditors.LabelControl();
            this.textMobile = new DevExpress.XtraEditors.TextEdit();
            this.textUdf4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelUdf4 = new DevExpress.XtraEditors.LabelControl();
            this.textPhone = new DevExpress.XtraEditors.TextEdit();
            this.textUdf3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelUdf3 = new DevExpress.XtraEditors.LabelControl();
            this.textCompany = new DevExpress.XtraEditors.TextEdit();
            this.textUdf2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelUdf2 = new DevExpress.XtraEditors.LabelControl();
            this.textLastName = new DevExpress.XtraEditors.TextEdit();
            this.textUdf1 = new DevExpress.XtraEditors.TextEdit();
            this.labelUdf1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textFirstName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textCustomerId = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tabSettings = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.buttonParentCustClear = new DevExpress.XtraEditors.SimpleButton();
            this.buttonParentCustSet = new DevExpress.XtraEditors.SimpleButton();
            this.labelParentCustomer = new DevExpress.XtraEditors.LabelControl();
            this.textParentCustomer = new DevExpress.XtraEditors.TextEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnEditDiscounts = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.comboPriceLevel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkUsePriceLevel = new DevExpress.XtraEditors.CheckEdit();
            this.checkIsTaxExempt = new DevExpress.XtraEditors.CheckEdit();
            this.checkIsCatgDisc = new DevExpress.XtraEditors.CheckEdit();
            this.spinGlobalDiscPerc = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.checkIsGlobalDisc = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelArFinance = new DevExpress.XtraEditors.PanelControl();
            this.checkAllowFinanceCharges = new DevExpress.XtraEditors.CheckEdit();
            this.labelLastFinanceDate = new DevExpress.XtraEditors.LabelControl();
            this.dateArFirstDate = new DevExpress.XtraEditors.DateEdit();
            this.dateLastFinanceDate = new DevExpress.XtraEditors.DateEdit();
            this.labelArFirstDate = new DevExpress.XtraEditors.LabelControl();
            this.checkInactive = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.textBillingTerms = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.textResellerId = new DevExpress.XtraEditors.TextEdit();
            this.spinStoreCredit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.spinOnAccountBalance = new DevExpress.XtraEditors.SpinEdit();
            this.checkAllowOnAccount = new DevExpress.XtraEditors.CheckEdit();
            this.checkDisableGiftCard = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.checkDisableCheck = new DevExpress.XtraEditors.CheckEdit();
            this.spinOnAccountLimit = new DevExpress.XtraEditors.SpinEdit();
            this.checkDisableCreditCard = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.checkDisableCash = new DevExpress.XtraEditors.CheckEdit();
            this.tabReceipts = new DevExpress.XtraTab.XtraTabPage();
            this.buttonEmailReceipt = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.textRecTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.dateRecEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateRecStart = new DevExpress.XtraEditors.DateEdit();
            this.checkRecRange = new DevExpress.XtraEditors.CheckEdit();
            this.buttonReprintSel = new DevExpress.XtraEditors.SimpleButton();
            this.checkRecAllSales = new DevExpress.XtraEditors.CheckEdit();
            this.checkRec90Days = new DevExpress.XtraEditors.CheckEdit();
            this.checkRec60Days = new DevExpress.XtraEditors.CheckEdit();
            this.checkRecMtd = new DevExpress.XtraEditors.CheckEdit();
            this.tabSalesOrders = new DevExpress.XtraTab.XtraTabPage();
            this.btnSOReprint = new DevExpress.XtraEditors.SimpleButton();
            this.cmbSalesOrderCompleteStatus = new System.Windows.Forms.ComboBox();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.gcSalesOrder = new DevExpress.XtraGrid.GridControl();
            this.mSaleOrderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mSalesOrdersGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCustomerName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkstation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSONum1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderComplete1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderCompleteDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubTotalAdj2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTax1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtSalesOrdersTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.dateOrderEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateOrderStart = new DevExpress.XtraEditors.DateEdit();
            this.checkDateRange = new DevExpress.XtraEditors.CheckEdit();
            this.checkAllSalesOrders = new DevExpress.XtraEditors.CheckEdit();
            this.checkLast90Days = new DevExpress.XtraEditors.CheckEdit();
            this.checkLast60Days = new DevExpress.XtraEditors.CheckEdit();
            this.checkSOMTD = new DevExpress.XtraEditors.CheckEdit();
            this.tabServiceOrders = new DevExpress.XtraTab.XtraTabPage();
            this.btnServiceOrderReprint = new DevExpress.XtraEditors.SimpleButton();
            this.cmbServiceOrderStatus = new System.Windows.Forms.ComboBox();
            this.txtServicesTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.dateServiceEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.dateServiceStart = new DevExpress.XtraEditors.DateEdit();
            this.checkServiceDateRange = new DevExpress.XtraEditors.CheckEdit();
            this.checkAllServices = new DevExpress.XtraEditors.CheckEdit();
            this.checkServiceLast90Days = new DevExpress.XtraEditors.CheckEdit();
            this.checkServiceLast60Days = new DevExpress.XtraEditors.CheckEdit();
            this.checkServiceMTD = new DevExpress.XtraEditors.CheckEdit();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.mServiceOrderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mServiceOrdersGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWkstName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServiceNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsComplete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompleteDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubTotalActualAdj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxActual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalActual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabItemsSold = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.dateItemsSold_end = new DevExpress.XtraEditors.DateEdit();
            this.dateItemsSold_start = new DevExpress.XtraEditors.DateEdit();
            this.checkItemsSold_range = new DevExpress.XtraEditors.CheckEdit();
            this.checkItemsSold_all = new DevExpress.XtraEditors.CheckEdit();
            this.checkItemsSold_90days = new DevExpress.XtraEditors.CheckEdit();
            this.checkItemsSold_60days = new DevExpress.XtraEditors.CheckEdit();
            this.checkItemsSold_mtd = new DevExpress.XtraEditors.CheckEdit();
            this.itemsSoldGC = new DevExpress.XtraGrid.GridControl();
            this.itemsSoldBS = new System.Windows.Forms.BindingSource(this.components);
            this.itemsSoldGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemsSold_storeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemsSold_WkstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemsSold_docType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemsSold_receiptNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemsSold_receiptNumFull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemsSold_sku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemsSold_descrip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemsSold_cost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemsSold_price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemsSold_qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemsSold_extCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemsSold_extPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemsSold_saleDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabAddresses = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAddBillingAddress = new System.Windows.Forms.Button();
            this.btnAddShippingAddress = new System.Windows.Forms.Button();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.bsCustomerAddress = new System.Windows.Forms.BindingSource(this.components);
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNickname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddressLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCityStateZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textCity = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textState = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textZip = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textCountry = new DevExpress.XtraEditors.TextEdit();
            this.bsPlaces = new System.Windows.Forms.BindingSource(this.components);
            this.buttonEditSave = new DevExpress.XtraEditors.SimpleButton();
            this.mStatementButton = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEmailARStatement = new DevExpress.XtraEditors.SimpleButton();
            this.buttonHistoryReport = new DevExpress.XtraEditors.SimpleButton();
            this.buttonMarkDuplicates = new DevExpress.XtraEditors.SimpleButton();
            this.colOrderComplete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderCompleteDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderDueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSONum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubTotalAdj1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mSODetailBS = new System.Windows.Forms.BindingSource(this.components);
            this.mSOPaymentBS = new System.Windows.Forms.BindingSource(this.components);
            this.buttonArFinanceCharge = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalItemsReturned.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalItemsSold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalReceiptCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalReturnCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalSalesCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalReceiptAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalReturnAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalSalesAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate5.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate4.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate3.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomerId.Properties)).BeginInit();
            this.tabSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textParentCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboPriceLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUsePriceLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsTaxExempt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsCatgDisc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinGlobalDiscPerc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsGlobalDisc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelArFinance)).BeginInit();
            this.panelArFinance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllowFinanceCharges.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateArFirstDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateArFirstDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateLastFinanceDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateLastFinanceDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkInactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBillingTerms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textResellerId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinStoreCredit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinOnAccountBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllowOnAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisableGiftCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisableCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinOnAccountLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisableCreditCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisableCash.Properties)).BeginInit();
            this.tabReceipts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textRecTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRecEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRecEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRecStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRecStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRecRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRecAllSales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRec90Days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRec60Days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRecMtd.Properties)).BeginInit();
            this.tabSalesOrders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSalesOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSaleOrderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSalesOrdersGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesOrdersTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOrderEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOrderEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOrderStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOrderStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDateRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllSalesOrders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLast90Days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLast60Days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSOMTD.Properties)).BeginInit();
            this.tabServiceOrders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtServicesTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateServiceEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateServiceEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateServiceStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateServiceStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkServiceDateRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllServices.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkServiceLast90Days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkServiceLast60Days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkServiceMTD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceOrderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceOrdersGV)).BeginInit();
            this.tabItemsSold.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateItemsSold_end.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateItemsSold_end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateItemsSold_start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateItemsSold_start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkItemsSold_range.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkItemsSold_all.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkItemsSold_90days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkItemsSold_60days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkItemsSold_mtd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsSoldGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsSoldBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsSoldGV)).BeginInit();
            this.tabAddresses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCustomerAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPlaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSODetailBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSOPaymentBS)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBarcode,
            this.colDescription,
            this.colDescription2,
            this.colDescription3,
            this.colDescription4,
            this.colPrice,
            this.colQuantity,
            this.colExtPrice});
            this.gridView1.GridControl = this.mReceiptHeaderGC;
            this.gridView1.Name = "gridView1";
            // 
            // colBarcode
            // 
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.OptionsColumn.AllowEdit = false;
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 0;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // colDescription2
            // 
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            // 
            // colDescription3
            // 
            this.colDescription3.FieldName = "Description3";
            this.colDescription3.Name = "colDescription3";
            this.colDescription3.OptionsColumn.AllowEdit = false;
            // 
            // colDescription4
            // 
            this.colDescription4.FieldName = "Description4";
            this.colDescription4.Name = "colDescription4";
            this.colDescription4.OptionsColumn.AllowEdit = false;
            // 
            // colPrice
            // 
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowEdit = false;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 2;
            // 
            // colQuantity
            // 
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;
            // 
            // colExtPrice
            // 
            this.colExtPrice.FieldName = "ExtPrice";
            this.colExtPrice.Name = "colExtPrice";
            this.colExtPrice.OptionsColumn.AllowEdit = false;
            this.colExtPrice.Visible = true;
            this.colExtPrice.VisibleIndex = 4;
            // 
            // mReceiptHeaderGC
            // 
            this.mReceiptHeaderGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mReceiptHeaderGC.DataSource = this.mReceiptHeaderBS;
            gridLevelNode1.LevelTemplate = this.gridView1;
            gridLevelNode1.RelationName = "ReceiptDetails";
            this.mReceiptHeaderGC.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.mReceiptHeaderGC.Location = new System.Drawing.Point(3, 32);
            this.mReceiptHeaderGC.MainView = this.mReceiptHeaderGV;
            this.mReceiptHeaderGC.Name = "mReceiptHeaderGC";
            this.mReceiptHeaderGC.ShowOnlyPredefinedDetails = true;
            this.mReceiptHeaderGC.Size = new System.Drawing.Size(823, 396);
            this.mReceiptHeaderGC.TabIndex = 5;
            this.mReceiptHeaderGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mReceiptHeaderGV,
            this.gridView1});
            // 
            // mReceiptHeaderBS
            // 
            this.mReceiptHeaderBS.DataSource = typeof(Model.ReceiptHeader);
            // 
            // mReceiptHeaderGV
            // 
            this.mReceiptHeaderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName,
            this.colWkstName,
            this.colReceiptNum,
            this.colReceiptDateTime,
            this.colSubTotalAdj,
            this.colTax,
            this.colTotal});
            this.mReceiptHeaderGV.GridControl = this.mReceiptHeaderGC;
            this.mReceiptHeaderGV.Name = "mReceiptHeaderGV";
            this.mReceiptHeaderGV.OptionsBehavior.ReadOnly = true;
            this.mReceiptHeaderGV.OptionsView.ShowGroupPanel = false;
            this.mReceiptHeaderGV.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colReceiptDateTime, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colStoreName
            // 
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            this.colStoreName.OptionsColumn.AllowFocus = false;
            this.colStoreName.OptionsColumn.AllowMove = false;
            this.colStoreName.OptionsColumn.AllowShowHide = false;
            this.colStoreName.OptionsColumn.AllowSize = false;
            this.colStoreName.OptionsColumn.ReadOnly = true;
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 0;
            // 
            // colWkstName
            // 
            this.colWkstName.FieldName = "WkstName";
            this.colWkstName.Name = "colWkstName";
            this.colWkstName.OptionsColumn.AllowEdit = false;
            this.colWkstName.OptionsColumn.AllowFocus = false;
            this.colWkstName.OptionsColumn.AllowMove = false;
            this.colWkstName.OptionsColumn.AllowShowHide = false;
            this.colWkstName.OptionsColumn.AllowSize = false;
            this.colWkstName.OptionsColumn.ReadOnly = true;
            this.colWkstName.Visible = true;
            this.colWkstName.VisibleIndex = 1;
            // 
            // colReceiptNum
            // 
            this.colReceiptNum.FieldName = "ReceiptNum";
            this.colReceiptNum.Name = "colReceiptNum";
            this.colReceiptNum.OptionsColumn.AllowEdit = false;
            this.colReceiptNum.OptionsColumn.AllowFocus = false;
            this.colReceiptNum.OptionsColumn.AllowMove = false;
            this.colReceiptNum.OptionsColumn.AllowShowHide = false;
            this.colReceiptNum.OptionsColumn.AllowSize = false;
            this.colReceiptNum.OptionsColumn.ReadOnly = true;
            this.colReceiptNum.Visible = true;
            this.colReceiptNum.VisibleIndex = 6;
            // 
            // colReceiptDateTime
            // 
            this.colReceiptDateTime.Caption = "Date";
            this.colReceiptDateTime.DisplayFormat.FormatString = "d";
            this.colReceiptDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colReceiptDateTime.FieldName = "ReceiptDateTime";
            this.colReceiptDateTime.Name = "colReceiptDateTime";
            this.colReceiptDateTime.OptionsColumn.AllowEdit = false;
            this.colReceiptDateTime.OptionsColumn.AllowFocus = false;
            this.colReceiptDateTime.OptionsColumn.AllowMove = false;
            this.colReceiptDateTime.OptionsColumn.AllowShowHide = false;
            this.colReceiptDateTime.OptionsColumn.AllowSize = false;
            this.colReceiptDateTime.OptionsColumn.ReadOnly = true;
            this.colReceiptDateTime.Visible = true;
            this.colReceiptDateTime.VisibleIndex = 2;
            // 
            // colSubTotalAdj
            // 
            this.colSubTotalAdj.Caption = "Sub Total";
            this.colSubTotalAdj.FieldName = "SubTotalAdj";
            this.colSubTotalAdj.Name = "colSubTotalAdj";
            this.colSubTotalAdj.OptionsColumn.AllowEdit = false;
            this.colSubTotalAdj.OptionsColumn.AllowFocus = false;
            this.colSubTotalAdj.OptionsColumn.AllowMove = false;
            this.colSubTotalAdj.OptionsColumn.AllowShowHide = false;
            this.colSubTotalAdj.OptionsColumn.AllowSize = false;
            this.colSubTotalAdj.Visible = true;
            this.colSubTotalAdj.VisibleIndex = 3;
            // 
            // colTax
            // 
            this.colTax.FieldName = "Tax";
            this.colTax.Name = "colTax";
            this.colTax.OptionsColumn.AllowEdit = false;
            this.colTax.OptionsColumn.AllowFocus = false;
            this.colTax.OptionsColumn.AllowMove = false;
            this.colTax.OptionsColumn.AllowShowHide = false;
            this.colTax.OptionsColumn.AllowSize = false;
            this.colTax.OptionsColumn.ReadOnly = true;
            this.colTax.Visible = true;
            this.colTax.VisibleIndex = 4;
            // 
            // colTotal
            // 
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.OptionsColumn.AllowEdit = false;
            this.colTotal.OptionsColumn.AllowFocus = false;
            this.colTotal.OptionsColumn.AllowMove = false;
            this.colTotal.OptionsColumn.AllowShowHide = false;
            this.colTotal.OptionsColumn.AllowSize = false;
            this.colTotal.OptionsColumn.ReadOnly = true;
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 5;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(791, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(10, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabGeneral;
            this.xtraTabControl1.Size = new System.Drawing.Size(771, 448);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabGeneral,
            this.tabSettings,
            this.tabReceipts,
            this.tabSalesOrders,
            this.tabServiceOrders,
            this.tabItemsSold,
            this.tabAddresses});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.labelControl30);
            this.tabGeneral.Controls.Add(this.memoNotes);
            this.tabGeneral.Controls.Add(this.panelControl1);
            this.tabGeneral.Controls.Add(this.labelTrackDate5);
            this.tabGeneral.Controls.Add(this.textUdf8);
            this.tabGeneral.Controls.Add(this.dateTrackDate5);
            this.tabGeneral.Controls.Add(this.labelTrackDate4);
            this.tabGeneral.Controls.Add(this.labelUdf8);
            this.tabGeneral.Controls.Add(this.dateTrackDate4);
            this.tabGeneral.Controls.Add(this.labelTrackDate3);
            this.tabGeneral.Controls.Add(this.textUdf7);
            this.tabGeneral.Controls.Add(this.dateTrackDate3);
            this.tabGeneral.Controls.Add(this.labelTrackDate1);
            this.tabGeneral.Controls.Add(this.labelUdf7);
            this.tabGeneral.Controls.Add(this.dateTrackDate1);
            this.tabGeneral.Controls.Add(this.textEmail);
            this.tabGeneral.Controls.Add(this.labelTrackDate2);
            this.tabGeneral.Controls.Add(this.textUdf6);
            this.tabGeneral.Controls.Add(this.dateTrackDate2);
            this.tabGeneral.Controls.Add(this.labelControl14);
            this.tabGeneral.Controls.Add(this.labelUdf6);
            this.tabGeneral.Controls.Add(this.textFax);
            this.tabGeneral.Controls.Add(this.textUdf5);
            this.tabGeneral.Controls.Add(this.labelControl13);
            this.tabGeneral.Controls.Add(this.labelUdf5);
            this.tabGeneral.Controls.Add(this.textMobile);
            this.tabGeneral.Controls.Add(this.textUdf4);
            this.tabGeneral.Controls.Add(this.labelControl12);
            this.tabGeneral.Controls.Add(this.labelUdf4);
            this.tabGeneral.Controls.Add(this.textPhone);
            this.tabGeneral.Controls.Add(this.textUdf3);
            this.tabGeneral.Controls.Add(this.labelControl11);
            this.tabGeneral.Controls.Add(this.labelUdf3);
            this.tabGeneral.Controls.Add(this.textCompany);
            this.tabGeneral.Controls.Add(this.textUdf2);
            this.tabGeneral.Controls.Add(this.labelControl4);
            this.tabGeneral.Controls.Add(this.labelUdf2);
            this.tabGeneral.Controls.Add(this.textLastName);
            this.tabGeneral.Controls.Add(this.textUdf1);
            this.tabGeneral.Controls.Add(this.labelUdf1);
            this.tabGeneral.Controls.Add(this.labelControl3);
            this.tabGeneral.Controls.Add(this.textFirstName);
            this.tabGeneral.Controls.Add(this.labelControl2);
            this.tabGeneral.Controls.Add(this.textCustomerId);
            this.tabGeneral.Controls.Add(this.labelControl1);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Size = new System.Drawing.Size(765, 420);
            this.tabGeneral.Text = "General";
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.Options.UseTextOptions = true;
            this.labelControl30.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl30.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl30.Location = new System.Drawing.Point(28, 211);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(42, 225);
            this.labelControl30.TabIndex = 46;
            this.labelControl30.Text = "Notes";
            // 
            // memoNotes
            // 
            this.memoNotes.Location = new System.Drawing.Point(76, 209);
            this.memoNotes.Name = "memoNotes";
            this.memoNotes.Size = new System.Drawing.Size(170, 229);
            this.memoNotes.TabIndex = 45;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.textTotalItemsReturned);
            this.panelControl1.Controls.Add(this.labelControl22);
            this.panelControl1.Controls.Add(this.textTotalItemsSold);
            this.panelControl1.Controls.Add(this.labelControl21);
            this.panelControl1.Controls.Add(this.textTotalReceiptCount);
            this.panelControl1.Controls.Add(this.labelControl20);
            this.panelControl1.Controls.Add(this.textTotalReturnCount);
            this.panelControl1.Controls.Add(this.labelControl19);
            this.panelControl1.Controls.Add(this.textTotalSalesCount);
            this.panelControl1.Controls.Add(this.labelControl18);
            this.panelControl1.Controls.Add(this.textTotalReceiptAmt);
            this.panelControl1.Controls.Add(this.labelControl17);
            this.panelControl1.Controls.Add(this.textTotalReturnAmt);
            this.panelControl1.Controls.Add(this.labelControl16);
            this.panelControl1.Controls.Add(this.textTotalSalesAmt);
            this.panelControl1.Controls.Add(this.labelControl15);
            this.panelControl1.Location = new System.Drawing.Point(522, 3);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(212, 212);
            this.panelControl1.TabIndex = 44;
            // 
            // textTotalItemsReturned
            // 
            this.textTotalItemsReturned.Enabled = false;
            this.textTotalItemsReturned.Location = new System.Drawing.Point(94, 186);
            this.textTotalItemsReturned.Name = "textTotalItemsReturned";
            this.textTotalItemsReturned.Size = new System.Drawing.Size(113, 20);
            this.textTotalItemsReturned.TabIndex = 45;
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Options.UseTextOptions = true;
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.Location = new System.Drawing.Point(5, 187);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(83, 17);
            this.labelControl22.TabIndex = 44;
            this.labelControl22.Text = "Items Returned:";
            // 
            // textTotalItemsSold
            // 
            this.textTotalItemsSold.Enabled = false;
            this.textTotalItemsSold.Location = new System.Drawing.Point(94, 160);
            this.textTotalItemsSold.Name = "textTotalItemsSold";
            this.textTotalItemsSold.Size = new System.Drawing.Size(113, 20);
            this.textTotalItemsSold.TabIndex = 43;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.Location = new System.Drawing.Point(5, 161);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(83, 17);
            this.labelControl21.TabIndex = 42;
            this.labelControl21.Text = "Items Sold:";
            // 
            // textTotalReceiptCount
            // 
            this.textTotalReceiptCount.Enabled = false;
            this.textTotalReceiptCount.Location = new System.Drawing.Point(94, 134);
            this.textTotalReceiptCount.Name = "textTotalReceiptCount";
            this.textTotalReceiptCount.Size = new System.Drawing.Size(113, 20);
            this.textTotalReceiptCount.TabIndex = 41;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.Location = new System.Drawing.Point(5, 135);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(83, 17);
            this.labelControl20.TabIndex = 40;
            this.labelControl20.Text = "Receipt Count:";
            // 
            // textTotalReturnCount
            // 
            this.textTotalReturnCount.Enabled = false;
            this.textTotalReturnCount.Location = new System.Drawing.Point(94, 108);
            this.textTotalReturnCount.Name = "textTotalReturnCount";
            this.textTotalReturnCount.Size = new System.Drawing.Size(113, 20);
            this.textTotalReturnCount.TabIndex = 39;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Options.UseTextOptions = true;
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.Location = new System.Drawing.Point(5, 109);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(83, 17);
            this.labelControl19.TabIndex = 38;
            this.labelControl19.Text = "Return Count:";
            // 
            // textTotalSalesCount
            // 
            this.textTotalSalesCount.Enabled = false;
            this.textTotalSalesCount.Location = new System.Drawing.Point(94, 82);
            this.textTotalSalesCount.Name = "textTotalSalesCount";
            this.textTotalSalesCount.Size = new System.Drawing.Size(113, 20);
            this.textTotalSalesCount.TabIndex = 37;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.Location = new System.Drawing.Point(5, 83);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(83, 17);
            this.labelControl18.TabIndex = 36;
            this.labelControl18.Text = "Sales Count:";
            // 
            // textTotalReceiptAmt
            // 
            this.textTotalReceiptAmt.Enabled = false;
            this.textTotalReceiptAmt.Location = new System.Drawing.Point(94, 56);
            this.textTotalReceiptAmt.Name = "textTotalReceiptAmt";
            this.textTotalReceiptAmt.Size = new System.Drawing.Size(113, 20);
            this.textTotalReceiptAmt.TabIndex = 35;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.Location = new System.Drawing.Point(5, 57);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(83, 17);
            this.labelControl17.TabIndex = 34;
            this.labelControl17.Text = "Total Receipt $:";
            // 
            // textTotalReturnAmt
            // 
            this.textTotalReturnAmt.Enabled = false;
            this.textTotalReturnAmt.Location = new System.Drawing.Point(94, 30);
            this.textTotalReturnAmt.Name = "textTotalReturnAmt";
            this.textTotalReturnAmt.Size = new System.Drawing.Size(113, 20);
            this.textTotalReturnAmt.TabIndex = 33;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.Location = new System.Drawing.Point(5, 31);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(83, 17);
            this.labelControl16.TabIndex = 32;
            this.labelControl16.Text = "Total Returns $:";
            // 
            // textTotalSalesAmt
            // 
            this.textTotalSalesAmt.Enabled = false;
            this.textTotalSalesAmt.Location = new System.Drawing.Point(94, 4);
            this.textTotalSalesAmt.Name = "textTotalSalesAmt";
            this.textTotalSalesAmt.Size = new System.Drawing.Size(113, 20);
            this.textTotalSalesAmt.TabIndex = 31;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.Location = new System.Drawing.Point(5, 8);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(83, 17);
            this.labelControl15.TabIndex = 30;
            this.labelControl15.Text = "Total Sales $:";
            // 
            // labelTrackDate5
            // 
            this.labelTrackDate5.Appearance.Options.UseTextOptions = true;
            this.labelTrackDate5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTrackDate5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTrackDate5.Location = new System.Drawing.Point(259, 108);
            this.labelTrackDate5.Name = "labelTrackDate5";
            this.labelTrackDate5.Size = new System.Drawing.Size(68, 17);
            this.labelTrackDate5.TabIndex = 37;
            this.labelTrackDate5.Text = "Track Date 5";
            // 
            // textUdf8
            // 
            this.textUdf8.Location = new System.Drawing.Point(334, 315);
            this.textUdf8.Name = "textUdf8";
            this.textUdf8.Size = new System.Drawing.Size(170, 20);
            this.textUdf8.TabIndex = 43;
            // 
            // dateTrackDate5
            // 
            this.dateTrackDate5.EditValue = null;
            this.dateTrackDate5.Location = new System.Drawing.Point(334, 107);
            this.dateTrackDate5.Name = "dateTrackDate5";
            this.dateTrackDate5.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dateTrackDate5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
    }
}
