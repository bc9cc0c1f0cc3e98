/*
 * Places and captions the option controls; spin editors get integer masks, bounds and defaults.
 */
namespace WindowsApplication2
{
    /// <summary>
    /// The fourth part of the company setup's layout: the rest of the Testing tab, the Beta,
    /// Debug and Email tabs, and the e-marketing group's pages.
    /// </summary>
    partial class xCompanySetup
    {
        /// <summary>
        /// The e-marketing tab headers are hidden, so its page starts on None until code switches
        /// it.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.tabTesting.Controls.Add(this.spinBiTaskCount);
            this.tabTesting.Controls.Add(this.checkEnableWebApi);
            this.tabTesting.Controls.Add(this.checkThreadedInitialLoad);
            this.tabTesting.Controls.Add(this.checkBiBgwTest);
            this.tabTesting.Controls.Add(this.checkTransferSaveRelevantOnly);
            this.tabTesting.Controls.Add(this.checkSubTransferAlt);
            this.tabTesting.Controls.Add(this.checkTransferQtyImmediateSave);
            this.tabTesting.Controls.Add(this.checkReprintEpsSignature);
            this.tabTesting.Controls.Add(this.checkCacheFrequentSave);
            this.tabTesting.Controls.Add(this.checkReportAltCalc);
            this.tabTesting.Controls.Add(this.checkSalesBiIncludeOhQty);
            this.tabTesting.Controls.Add(this.checkTransferReceiveForOtherStores);
            this.tabTesting.Controls.Add(this.spinInvQtyRowHeight);
            this.tabTesting.Controls.Add(this.labelControl38);
            this.tabTesting.Controls.Add(this.checkTestSaveMainStyleFirst);
            this.tabTesting.Controls.Add(this.simpleButton1);
            this.tabTesting.Controls.Add(this.checkTestUsePoList_UC);
            this.tabTesting.Controls.Add(this.checkCopySaleCoupon);
            this.tabTesting.Controls.Add(this.checkUseCashDrawerCount);
            this.tabTesting.Controls.Add(this.labelControl19);
            this.tabTesting.Name = "tabTesting";
            this.tabTesting.Size = new System.Drawing.Size(580, 480);
            this.tabTesting.Text = "Testing";
            // 
            // checkPoListV2
            // 
            this.checkPoListV2.Location = new System.Drawing.Point(5, 5);
            this.checkPoListV2.Name = "checkPoListV2";
            this.checkPoListV2.Properties.Caption = "PO List V2";
            this.checkPoListV2.Size = new System.Drawing.Size(210, 19);
            this.checkPoListV2.TabIndex = 108;
            // 
            // checkBiAltLoad
            // 
            this.checkBiAltLoad.Location = new System.Drawing.Point(5, 30);
            this.checkBiAltLoad.Name = "checkBiAltLoad";
            this.checkBiAltLoad.Properties.Caption = "BI Alt Load";
            this.checkBiAltLoad.Size = new System.Drawing.Size(210, 19);
            this.checkBiAltLoad.TabIndex = 109;
            // 
            // checkEnableArFinance
            // 
            this.checkEnableArFinance.Location = new System.Drawing.Point(5, 55);
            this.checkEnableArFinance.Name = "checkEnableArFinance";
            this.checkEnableArFinance.Properties.Caption = "Enable Ar Finance";
            this.checkEnableArFinance.Size = new System.Drawing.Size(210, 19);
            this.checkEnableArFinance.TabIndex = 110;
            // 
            // checkProductSalesBiAlt
            // 
            this.checkProductSalesBiAlt.Location = new System.Drawing.Point(5, 80);
            this.checkProductSalesBiAlt.Name = "checkProductSalesBiAlt";
            this.checkProductSalesBiAlt.Properties.Caption = "Product Sales BI Alt";
            this.checkProductSalesBiAlt.Size = new System.Drawing.Size(210, 19);
            this.checkProductSalesBiAlt.TabIndex = 111;
            // 
            // chkCSVImportOption
            // 
            this.chkCSVImportOption.Location = new System.Drawing.Point(5, 105);
            this.chkCSVImportOption.Name = "chkCSVImportOption";
            this.chkCSVImportOption.Properties.Caption = "CSV Import Option";
            this.chkCSVImportOption.Size = new System.Drawing.Size(210, 19);
            this.chkCSVImportOption.TabIndex = 112;
            // 
            // checkSqlEntityUpdate
            // 
            this.checkSqlEntityUpdate.Location = new System.Drawing.Point(5, 130);
            this.checkSqlEntityUpdate.Name = "checkSqlEntityUpdate";
            this.checkSqlEntityUpdate.Properties.Caption = "Sql Entity Update";
            this.checkSqlEntityUpdate.Size = new System.Drawing.Size(210, 19);
            this.checkSqlEntityUpdate.TabIndex = 113;
            // 
            // checkReceiptPrintTaxRate
            // 
            this.checkReceiptPrintTaxRate.Location = new System.Drawing.Point(5, 155);
            this.checkReceiptPrintTaxRate.Name = "checkReceiptPrintTaxRate";
            this.checkReceiptPrintTaxRate.Properties.Caption = "Receipt Print Tax Rate";
            this.checkReceiptPrintTaxRate.Size = new System.Drawing.Size(210, 19);
            this.checkReceiptPrintTaxRate.TabIndex = 114;
            // 
            // labelControl81
            // 
            this.labelControl81.Location = new System.Drawing.Point(7, 183);
            this.labelControl81.Name = "labelControl81";
            this.labelControl81.Size = new System.Drawing.Size(100, 13);
            this.labelControl81.TabIndex = 115;
            this.labelControl81.Text = "Bi Page Size Sales";
            // 
            // spinBiPageSizeSales
            // 
            this.spinBiPageSizeSales.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinBiPageSizeSales.Location = new System.Drawing.Point(115, 180);
            this.spinBiPageSizeSales.Name = "spinBiPageSizeSales";
            this.spinBiPageSizeSales.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinBiPageSizeSales.Properties.Mask.EditMask = "d";
            this.spinBiPageSizeSales.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.spinBiPageSizeSales.Properties.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinBiPageSizeSales.Size = new System.Drawing.Size(100, 20);
            this.spinBiPageSizeSales.TabIndex = 116;
            // 
            // checkTransferShowDestQty
            // 
            this.checkTransferShowDestQty.Location = new System.Drawing.Point(5, 205);
            this.checkTransferShowDestQty.Name = "checkTransferShowDestQty";
            this.checkTransferShowDestQty.Properties.Caption = "Transfer Show Dest Qty";
            this.checkTransferShowDestQty.Size = new System.Drawing.Size(210, 19);
            this.checkTransferShowDestQty.TabIndex = 117;
            // 
            // checkUpdateTotalRecQty
            // 
            this.checkUpdateTotalRecQty.Location = new System.Drawing.Point(5, 230);
            this.checkUpdateTotalRecQty.Name = "checkUpdateTotalRecQty";
            this.checkUpdateTotalRecQty.Properties.Caption = "Update Total Rec Qty";
            this.checkUpdateTotalRecQty.Size = new System.Drawing.Size(210, 19);
            this.checkUpdateTotalRecQty.TabIndex = 118;
            // 
            // checkBiV2Enabled
            // 
            this.checkBiV2Enabled.Location = new System.Drawing.Point(5, 255);
            this.checkBiV2Enabled.Name = "checkBiV2Enabled";
            this.checkBiV2Enabled.Properties.Caption = "BI V2 Enabled";
            this.checkBiV2Enabled.Size = new System.Drawing.Size(210, 19);
            this.checkBiV2Enabled.TabIndex = 119;
            // 
            // checkAutoPoValidateOnOrder
            // 
            this.checkAutoPoValidateOnOrder.Location = new System.Drawing.Point(5, 280);
            this.checkAutoPoValidateOnOrder.Name = "checkAutoPoValidateOnOrder";
            this.checkAutoPoValidateOnOrder.Properties.Caption = "Auto PO Validate On Order";
            this.checkAutoPoValidateOnOrder.Size = new System.Drawing.Size(210, 19);
            this.checkAutoPoValidateOnOrder.TabIndex = 120;
            // 
            // checkEnableQbDirectImport
            // 
            this.checkEnableQbDirectImport.Location = new System.Drawing.Point(5, 305);
            this.checkEnableQbDirectImport.Name = "checkEnableQbDirectImport";
            this.checkEnableQbDirectImport.Properties.Caption = "Enable QB Direct Import";
            this.checkEnableQbDirectImport.Size = new System.Drawing.Size(210, 19);
            this.checkEnableQbDirectImport.TabIndex = 121;
            // 
            // labelControl80
            // 
            this.labelControl80.Location = new System.Drawing.Point(7, 333);
            this.labelControl80.Name = "labelControl80";
            this.labelControl80.Size = new System.Drawing.Size(100, 13);
            this.labelControl80.TabIndex = 122;
            this.labelControl80.Text = "Async Page Size";
            // 
            // spinAsyncUsePagedQueryPageSize
            // 
            this.spinAsyncUsePagedQueryPageSize.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinAsyncUsePagedQueryPageSize.Location = new System.Drawing.Point(115, 330);
            this.spinAsyncUsePagedQueryPageSize.Name = "spinAsyncUsePagedQueryPageSize";
            this.spinAsyncUsePagedQueryPageSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinAsyncUsePagedQueryPageSize.Properties.Mask.EditMask = "d";
            this.spinAsyncUsePagedQueryPageSize.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.spinAsyncUsePagedQueryPageSize.Properties.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinAsyncUsePagedQueryPageSize.Size = new System.Drawing.Size(100, 20);
            this.spinAsyncUsePagedQueryPageSize.TabIndex = 123;
            // 
            // checkQtyAsyncUsePagedQuery
            // 
            this.checkQtyAsyncUsePagedQuery.Location = new System.Drawing.Point(5, 355);
            this.checkQtyAsyncUsePagedQuery.Name = "checkQtyAsyncUsePagedQuery";
            this.checkQtyAsyncUsePagedQuery.Properties.Caption = "Qty Async Use Paged Query";
            this.checkQtyAsyncUsePagedQuery.Size = new System.Drawing.Size(210, 19);
            this.checkQtyAsyncUsePagedQuery.TabIndex = 124;
            // 
            // checkQtyUpdateStoredProc
            // 
            this.checkQtyUpdateStoredProc.Location = new System.Drawing.Point(5, 380);
            this.checkQtyUpdateStoredProc.Name = "checkQtyUpdateStoredProc";
            this.checkQtyUpdateStoredProc.Properties.Caption = "Qty Update Stored Proc";
            this.checkQtyUpdateStoredProc.Size = new System.Drawing.Size(210, 19);
            this.checkQtyUpdateStoredProc.TabIndex = 125;
            // 
            // checkModelUpdateOnStart
            // 
            this.checkModelUpdateOnStart.Location = new System.Drawing.Point(226, 5);
            this.checkModelUpdateOnStart.Name = "checkModelUpdateOnStart";
            this.checkModelUpdateOnStart.Properties.Caption = "Model Update On Start";
            this.checkModelUpdateOnStart.Size = new System.Drawing.Size(210, 19);
            this.checkModelUpdateOnStart.TabIndex = 126;
            // 
            // checkAllowFilterByStyleDescrip
            // 
            this.checkAllowFilterByStyleDescrip.Location = new System.Drawing.Point(226, 30);
            this.checkAllowFilterByStyleDescrip.Name = "checkAllowFilterByStyleDescrip";
            this.checkAllowFilterByStyleDescrip.Properties.Caption = "Allow Filter By Style Descrip";
            this.checkAllowFilterByStyleDescrip.Size = new System.Drawing.Size(210, 19);
            this.checkAllowFilterByStyleDescrip.TabIndex = 127;
            // 
            // checkStoreSalesMetricAlt
            // 
            this.checkStoreSalesMetricAlt.Location = new System.Drawing.Point(226, 55);
            this.checkStoreSalesMetricAlt.Name = "checkStoreSalesMetricAlt";
            this.checkStoreSalesMetricAlt.Properties.Caption = "Store Sales Metric Alt";
            this.checkStoreSalesMetricAlt.Size = new System.Drawing.Size(210, 19);
            this.checkStoreSalesMetricAlt.TabIndex = 128;
            // 
            // checkBiTestProc
            // 
            this.checkBiTestProc.Location = new System.Drawing.Point(226, 80);
            this.checkBiTestProc.Name = "checkBiTestProc";
            this.checkBiTestProc.Properties.Caption = "BI Test Proc";
            this.checkBiTestProc.Size = new System.Drawing.Size(210, 19);
            this.checkBiTestProc.TabIndex = 129;
            // 
            // checkBiLoadFromDatabase
            // 
            this.checkBiLoadFromDatabase.Location = new System.Drawing.Point(226, 105);
            this.checkBiLoadFromDatabase.Name = "checkBiLoadFromDatabase";
            this.checkBiLoadFromDatabase.Properties.Caption = "BI Load From Database";
            this.checkBiLoadFromDatabase.Size = new System.Drawing.Size(210, 19);
            this.checkBiLoadFromDatabase.TabIndex = 130;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(228, 133);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(100, 13);
            this.labelControl19.TabIndex = 131;
            this.labelControl19.Text = "Bi Task Count";
            // 
            // spinBiTaskCount
            // 
            this.spinBiTaskCount.EditValue = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.spinBiTaskCount.Location = new System.Drawing.Point(336, 130);
            this.spinBiTaskCount.Name = "spinBiTaskCount";
            this.spinBiTaskCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinBiTaskCount.Properties.Mask.EditMask = "d";
            this.spinBiTaskCount.Properties.MaxValue = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.spinBiTaskCount.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinBiTaskCount.Size = new System.Drawing.Size(100, 20);
            this.spinBiTaskCount.TabIndex = 132;
            // 
            // checkEnableWebApi
            // 
            this.checkEnableWebApi.Location = new System.Drawing.Point(226, 155);
            this.checkEnableWebApi.Name = "checkEnableWebApi";
            this.checkEnableWebApi.Properties.Caption = "Enable Web API";
            this.checkEnableWebApi.Size = new System.Drawing.Size(210, 19);
            this.checkEnableWebApi.TabIndex = 133;
            // 
            // checkThreadedInitialLoad
            // 
            this.checkThreadedInitialLoad.Location = new System.Drawing.Point(226, 180);
            this.checkThreadedInitialLoad.Name = "checkThreadedInitialLoad";
            this.checkThreadedInitialLoad.Properties.Caption = "Threaded Initial Load";
            this.checkThreadedInitialLoad.Size = new System.Drawing.Size(210, 19);
            this.checkThreadedInitialLoad.TabIndex = 134;
            // 
            // checkBiBgwTest
            // 
            this.checkBiBgwTest.Location = new System.Drawing.Point(226, 205);
            this.checkBiBgwTest.Name = "checkBiBgwTest";
            this.checkBiBgwTest.Properties.Caption = "BI Background Worker Test";
            this.checkBiBgwTest.Size = new System.Drawing.Size(210, 19);
            this.checkBiBgwTest.TabIndex = 135;
            // 
            // checkTransferSaveRelevantOnly
            // 
            this.checkTransferSaveRelevantOnly.Location = new System.Drawing.Point(226, 230);
            this.checkTransferSaveRelevantOnly.Name = "checkTransferSaveRelevantOnly";
            this.checkTransferSaveRelevantOnly.Properties.Caption = "Transfer Save Relevant Only";
            this.checkTransferSaveRelevantOnly.Size = new System.Drawing.Size(210, 19);
            this.checkTransferSaveRelevantOnly.TabIndex = 136;
            // 
            // checkSubTransferAlt
            // 
            this.checkSubTransferAlt.Location = new System.Drawing.Point(226, 255);
            this.checkSubTransferAlt.Name = "checkSubTransferAlt";
            this.checkSubTransferAlt.Properties.Caption = "Sub Transfer Alt";
            this.checkSubTransferAlt.Size = new System.Drawing.Size(210, 19);
            this.checkSubTransferAlt.TabIndex = 137;
            // 
            // checkTransferQtyImmediateSave
            // 
            this.checkTransferQtyImmediateSave.Location = new System.Drawing.Point(226, 280);
            this.checkTransferQtyImmediateSave.Name = "checkTransferQtyImmediateSave";
            this.checkTransferQtyImmediateSave.Properties.Caption = "Transfer Qty Immediate Save";
            this.checkTransferQtyImmediateSave.Size = new System.Drawing.Size(210, 19);
            this.checkTransferQtyImmediateSave.TabIndex = 138;
            // 
            // checkReprintEpsSignature
            // 
            this.checkReprintEpsSignature.Location = new System.Drawing.Point(226, 305);
            this.checkReprintEpsSignature.Name = "checkReprintEpsSignature";
            this.checkReprintEpsSignature.Properties.Caption = "Reprint EPS Signature";
            this.checkReprintEpsSignature.Size = new System.Drawing.Size(210, 19);
            this.checkReprintEpsSignature.TabIndex = 139;
            // 
            // checkCacheFrequentSave
            // 
            this.checkCacheFrequentSave.Location = new System.Drawing.Point(226, 330);
            this.checkCacheFrequentSave.Name = "checkCacheFrequentSave";
            this.checkCacheFrequentSave.Properties.Caption = "Cache Frequent Save";
            this.checkCacheFrequentSave.Size = new System.Drawing.Size(210, 19);
            this.checkCacheFrequentSave.TabIndex = 140;
            // 
            // checkReportAltCalc
            // 
            this.checkReportAltCalc.Location = new System.Drawing.Point(226, 355);
            this.checkReportAltCalc.Name = "checkReportAltCalc";
            this.checkReportAltCalc.Properties.Caption = "Report Alt Calc";
            this.checkReportAltCalc.Size = new System.Drawing.Size(210, 19);
            this.checkReportAltCalc.TabIndex = 141;
            // 
            // checkSalesBiIncludeOhQty
            // 
            this.checkSalesBiIncludeOhQty.Location = new System.Drawing.Point(226, 380);
            this.checkSalesBiIncludeOhQty.Name = "checkSalesBiIncludeOhQty";
            this.checkSalesBiIncludeOhQty.Properties.Caption = "Sales BI Include OH Qty";
            this.checkSalesBiIncludeOhQty.Size = new System.Drawing.Size(210, 19);
            this.checkSalesBiIncludeOhQty.TabIndex = 142;
            // 
            // checkTransferReceiveForOtherStores
            // 
            this.checkTransferReceiveForOtherStores.Location = new System.Drawing.Point(448, 5);
            this.checkTransferReceiveForOtherStores.Name = "checkTransferReceiveForOtherStores";
            this.checkTransferReceiveForOtherStores.Properties.Caption = "Receive For Other Stores";
            this.checkTransferReceiveForOtherStores.Size = new System.Drawing.Size(129, 19);
            this.checkTransferReceiveForOtherStores.TabIndex = 143;
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(450, 33);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(100, 13);
            this.labelControl38.TabIndex = 144;
            this.labelControl38.Text = "InvQty Row Height";
            // 
            // spinInvQtyRowHeight
            // 
            this.spinInvQtyRowHeight.EditValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinInvQtyRowHeight.Location = new System.Drawing.Point(450, 50);
            this.spinInvQtyRowHeight.Name = "spinInvQtyRowHeight";
            this.spinInvQtyRowHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinInvQtyRowHeight.Properties.Mask.EditMask = "d";
            this.spinInvQtyRowHeight.Properties.MaxValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.spinInvQtyRowHeight.Properties.MinValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinInvQtyRowHeight.Size = new System.Drawing.Size(80, 20);
            this.spinInvQtyRowHeight.TabIndex = 145;
            // 
            // checkTestSaveMainStyleFirst
            // 
            this.checkTestSaveMainStyleFirst.Location = new System.Drawing.Point(448, 75);
            this.checkTestSaveMainStyleFirst.Name = "checkTestSaveMainStyleFirst";
            this.checkTestSaveMainStyleFirst.Properties.Caption = "Save Main Style First";
            this.checkTestSaveMainStyleFirst.Size = new System.Drawing.Size(129, 19);
            this.checkTestSaveMainStyleFirst.TabIndex = 146;
            // 
            // checkTestUsePoList_UC
            // 
            this.checkTestUsePoList_UC.Location = new System.Drawing.Point(448, 100);
            this.checkTestUsePoList_UC.Name = "checkTestUsePoList_UC";
            this.checkTestUsePoList_UC.Properties.Caption = "Use PO List UC";
            this.checkTestUsePoList_UC.Size = new System.Drawing.Size(129, 19);
            this.checkTestUsePoList_UC.TabIndex = 147;
            // 
            // checkCopySaleCoupon
            // 
            this.checkCopySaleCoupon.Location = new System.Drawing.Point(448, 125);
            this.checkCopySaleCoupon.Name = "checkCopySaleCoupon";
            this.checkCopySaleCoupon.Properties.Caption = "Copy Sale Coupon";
            this.checkCopySaleCoupon.Size = new System.Drawing.Size(129, 19);
            this.checkCopySaleCoupon.TabIndex = 148;
            // 
            // checkUseCashDrawerCount
            // 
            this.checkUseCashDrawerCount.Location = new System.Drawing.Point(448, 150);
            this.checkUseCashDrawerCount.Name = "checkUseCashDrawerCount";
            this.checkUseCashDrawerCount.Properties.Caption = "Use Cash Drawer Count";
            this.checkUseCashDrawerCount.Size = new System.Drawing.Size(129, 19);
            this.checkUseCashDrawerCount.TabIndex = 149;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(448, 260);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(129, 23);
            this.simpleButton1.TabIndex = 150;
            this.simpleButton1.Text = "simpleButton1";
            this.simpleButton1.Visible = false;
            // 
            // tabBeta
            // 
            this.tabBeta.Controls.Add(this.labelControl37);
            this.tabBeta.Controls.Add(this.chkSplitInventoryExport);
            this.tabBeta.Controls.Add(this.chkArStatementPrintAging);
            this.tabBeta.Controls.Add(this.spinStartInventorySku);
            this.tabBeta.Controls.Add(this.labelControl96);
            this.tabBeta.Controls.Add(this.chkDisableExplicateGarbageCollection);
            this.tabBeta.Controls.Add(this.chkDisableAsyncs);
            this.tabBeta.Controls.Add(this.spinStartCustomerId);
            this.tabBeta.Controls.Add(this.labelControl95);
            this.tabBeta.Controls.Add(this.checkAsyncAlt);
            this.tabBeta.Controls.Add(this.checkInvItemCreateSysBarcodeSecondary);
            this.tabBeta.Controls.Add(this.checkArStatementPrintAlt);
            this.tabBeta.Controls.Add(this.checkTransferVerifyQtyShip);
            this.tabBeta.Controls.Add(this.checkArStatementHideCustomerInfo);
            this.tabBeta.Controls.Add(this.checkBiV2DaySplit);
            this.tabBeta.Controls.Add(this.labelControl82);
            this.tabBeta.Controls.Add(this.comboTimeClockFormat);
            this.tabBeta.Controls.Add(this.checkIgnoreDuplicateItems);
            this.tabBeta.Controls.Add(this.checkReceiveDefectTransfers);
            this.tabBeta.Controls.Add(this.checkDisableAutoLogoff);
            this.tabBeta.Controls.Add(this.labelServiceStatusLimit);
            this.tabBeta.Controls.Add(this.memoServiceStatuses);
            this.tabBeta.Controls.Add(this.labelControl18);
            this.tabBeta.Controls.Add(this.checkUseServiceIntake);
            this.tabBeta.Controls.Add(this.checkTransferIgnoreAvailQty);
            this.tabBeta.Controls.Add(this.checkInvPastStock);
            this.tabBeta.Name = "tabBeta";
            this.tabBeta.Size = new System.Drawing.Size(580, 480);
            this.tabBeta.Text = "Beta";
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(5, 5);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(250, 13);
            this.labelControl37.TabIndex = 1;
            this.labelControl37.Text = "Beta features: use with care.";
            // 
            // chkSplitInventoryExport
            // 
            this.chkSplitInventoryExport.Location = new System.Drawing.Point(5, 25);
            this.chkSplitInventoryExport.Name = "chkSplitInventoryExport";
            this.chkSplitInventoryExport.Properties.Caption = "Split Inventory Export";
            this.chkSplitInventoryExport.Size = new System.Drawing.Size(270, 19);
            this.chkSplitInventoryExport.TabIndex = 2;
            // 
            // chkArStatementPrintAging
            // 
            this.chkArStatementPrintAging.Location = new System.Drawing.Point(5, 50);
            this.chkArStatementPrintAging.Name = "chkArStatementPrintAging";
            this.chkArStatementPrintAging.Properties.Caption = "AR Statement Print Aging";
            this.chkArStatementPrintAging.Size = new System.Drawing.Size(270, 19);
            this.chkArStatementPrintAging.TabIndex = 3;
            // 
            // labelControl96
            // 
            this.labelControl96.Location = new System.Drawing.Point(7, 78);
            this.labelControl96.Name = "labelControl96";
            this.labelControl96.Size = new System.Drawing.Size(100, 13);
            this.labelControl96.TabIndex = 4;
            this.labelControl96.Text = "Start Inventory Sku";
            // 
            // spinStartInventorySku
            // 
            this.spinStartInventorySku.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinStartInventorySku.Location = new System.Drawing.Point(115, 75);
            this.spinStartInventorySku.Name = "spinStartInventorySku";
            this.spinStartInventorySku.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinStartInventorySku.Properties.Mask.EditMask = "d";
            this.spinStartInventorySku.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.spinStartInventorySku.Properties.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinStartInventorySku.Size = new System.Drawing.Size(160, 20);
            this.spinStartInventorySku.TabIndex = 5;
            // 
            // chkDisableExplicateGarbageCollection
            // 
            this.chkDisableExplicateGarbageCollection.Location = new System.Drawing.Point(5, 100);
            this.chkDisableExplicateGarbageCollection.Name = "chkDisableExplicateGarbageCollection";
            this.chkDisableExplicateGarbageCollection.Properties.Caption = "Disable Explicit Garbage Collection";
            this.chkDisableExplicateGarbageCollection.Size = new System.Drawing.Size(270, 19);
            this.chkDisableExplicateGarbageCollection.TabIndex = 6;
            // 
            // chkDisableAsyncs
            // 
            this.chkDisableAsyncs.Location = new System.Drawing.Point(5, 125);
            this.chkDisableAsyncs.Name = "chkDisableAsyncs";
            this.chkDisableAsyncs.Properties.Caption = "Disable Asyncs";
            this.chkDisableAsyncs.Size = new System.Drawing.Size(270, 19);
            this.chkDisableAsyncs.TabIndex = 7;
            // 
            // labelControl95
            // 
            this.labelControl95.Location = new System.Drawing.Point(7, 153);
            this.labelControl95.Name = "labelControl95";
            this.labelControl95.Size = new System.Drawing.Size(100, 13);
            this.labelControl95.TabIndex = 8;
            this.labelControl95.Text = "Start Customer Id";
            // 
            // spinStartCustomerId
            // 
            this.spinStartCustomerId.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinStartCustomerId.Location = new System.Drawing.Point(115, 150);
            this.spinStartCustomerId.Name = "spinStartCustomerId";
            this.spinStartCustomerId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinStartCustomerId.Properties.Mask.EditMask = "d";
            this.spinStartCustomerId.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.spinStartCustomerId.Properties.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinStartCustomerId.Size = new System.Drawing.Size(160, 20);
            this.spinStartCustomerId.TabIndex = 9;
            // 
            // checkAsyncAlt
            // 
            this.checkAsyncAlt.Location = new System.Drawing.Point(5, 175);
            this.checkAsyncAlt.Name = "checkAsyncAlt";
            this.checkAsyncAlt.Properties.Caption = "Async Alt";
            this.checkAsyncAlt.Size = new System.Drawing.Size(270, 19);
            this.checkAsyncAlt.TabIndex = 10;
            // 
            // checkInvItemCreateSysBarcodeSecondary
            // 
            this.checkInvItemCreateSysBarcodeSecondary.Location = new System.Drawing.Point(5, 200);
            this.checkInvItemCreateSysBarcodeSecondary.Name = "checkInvItemCreateSysBarcodeSecondary";
            this.checkInvItemCreateSysBarcodeSecondary.Properties.Caption = "Inv Item Create Sys Barcode Secondary";
            this.checkInvItemCreateSysBarcodeSecondary.Size = new System.Drawing.Size(270, 19);
            this.checkInvItemCreateSysBarcodeSecondary.TabIndex = 11;
            // 
            // checkArStatementPrintAlt
            // 
            this.checkArStatementPrintAlt.Location = new System.Drawing.Point(5, 225);
            this.checkArStatementPrintAlt.Name = "checkArStatementPrintAlt";
            this.checkArStatementPrintAlt.Properties.Caption = "AR Statement Print Alt";
            this.checkArStatementPrintAlt.Size = new System.Drawing.Size(270, 19);
            this.checkArStatementPrintAlt.TabIndex = 12;
            // 
            // checkTransferVerifyQtyShip
            // 
            this.checkTransferVerifyQtyShip.Location = new System.Drawing.Point(5, 250);
            this.checkTransferVerifyQtyShip.Name = "checkTransferVerifyQtyShip";
            this.checkTransferVerifyQtyShip.Properties.Caption = "Transfer Verify Qty Ship";
            this.checkTransferVerifyQtyShip.Size = new System.Drawing.Size(270, 19);
            this.checkTransferVerifyQtyShip.TabIndex = 13;
            // 
            // checkArStatementHideCustomerInfo
            // 
            this.checkArStatementHideCustomerInfo.Location = new System.Drawing.Point(5, 275);
            this.checkArStatementHideCustomerInfo.Name = "checkArStatementHideCustomerInfo";
            this.checkArStatementHideCustomerInfo.Properties.Caption = "AR Statement Hide Customer Info";
            this.checkArStatementHideCustomerInfo.Size = new System.Drawing.Size(270, 19);
            this.checkArStatementHideCustomerInfo.TabIndex = 14;
            // 
            // checkBiV2DaySplit
            // 
            this.checkBiV2DaySplit.Location = new System.Drawing.Point(5, 300);
            this.checkBiV2DaySplit.Name = "checkBiV2DaySplit";
            this.checkBiV2DaySplit.Properties.Caption = "BI V2 Day Split";
            this.checkBiV2DaySplit.Size = new System.Drawing.Size(270, 19);
            this.checkBiV2DaySplit.TabIndex = 15;
            // 
            // labelControl82
            // 
            this.labelControl82.Location = new System.Drawing.Point(7, 328);
            this.labelControl82.Name = "labelControl82";
            this.labelControl82.Size = new System.Drawing.Size(100, 13);
            this.labelControl82.TabIndex = 16;
            this.labelControl82.Text = "Time Clock Format";
            // 
            // comboTimeClockFormat
            // 
            this.comboTimeClockFormat.Location = new System.Drawing.Point(115, 325);
            this.comboTimeClockFormat.Name = "comboTimeClockFormat";
            this.comboTimeClockFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTimeClockFormat.Properties.Items.AddRange(new object[] {
            "Hours",
            "Days.Hours:Minutes:Seconds"});
            this.comboTimeClockFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboTimeClockFormat.Size = new System.Drawing.Size(160, 20);
            this.comboTimeClockFormat.TabIndex = 17;
            // 
            // checkIgnoreDuplicateItems
            // 
            this.checkIgnoreDuplicateItems.Location = new System.Drawing.Point(290, 25);
            this.checkIgnoreDuplicateItems.Name = "checkIgnoreDuplicateItems";
            this.checkIgnoreDuplicateItems.Properties.Caption = "Ignore Duplicate Items";
            this.checkIgnoreDuplicateItems.Size = new System.Drawing.Size(270, 19);
            this.checkIgnoreDuplicateItems.TabIndex = 18;
            // 
            // checkReceiveDefectTransfers
            // 
            this.checkReceiveDefectTransfers.Location = new System.Drawing.Point(290, 50);
            this.checkReceiveDefectTransfers.Name = "checkReceiveDefectTransfers";
            this.checkReceiveDefectTransfers.Properties.Caption = "Receive Defect Transfers";
            this.checkReceiveDefectTransfers.Size = new System.Drawing.Size(270, 19);
            this.checkReceiveDefectTransfers.TabIndex = 19;
            // 
            // checkDisableAutoLogoff
            // 
            this.checkDisableAutoLogoff.Location = new System.Drawing.Point(290, 75);
            this.checkDisableAutoLogoff.Name = "checkDisableAutoLogoff";
            this.checkDisableAutoLogoff.Properties.Caption = "Disable Auto Logoff";
            this.checkDisableAutoLogoff.Size = new System.Drawing.Size(270, 19);
            this.checkDisableAutoLogoff.TabIndex = 20;
            // 
            // checkUseServiceIntake
            // 
            this.checkUseServiceIntake.Location = new System.Drawing.Point(290, 100);
            this.checkUseServiceIntake.Name = "checkUseServiceIntake";
            this.checkUseServiceIntake.Properties.Caption = "Use Service Intake";
            this.checkUseServiceIntake.Size = new System.Drawing.Size(270, 19);
            this.checkUseServiceIntake.TabIndex = 21;
            // 
            // checkTransferIgnoreAvailQty
            // 
            this.checkTransferIgnoreAvailQty.Location = new System.Drawing.Point(290, 125);
            this.checkTransferIgnoreAvailQty.Name = "checkTransferIgnoreAvailQty";
            this.checkTransferIgnoreAvailQty.Properties.Caption = "Transfer Ignore Avail Qty";
            this.checkTransferIgnoreAvailQty.Size = new System.Drawing.Size(270, 19);
            this.checkTransferIgnoreAvailQty.TabIndex = 22;
            // 
            // checkInvPastStock
            // 
            this.checkInvPastStock.Location = new System.Drawing.Point(290, 150);
            this.checkInvPastStock.Name = "checkInvPastStock";
            this.checkInvPastStock.Properties.Caption = "Inv Past Stock";
            this.checkInvPastStock.Size = new System.Drawing.Size(270, 19);
            this.checkInvPastStock.TabIndex = 23;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(292, 178);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(100, 13);
            this.labelControl18.TabIndex = 24;
            this.labelControl18.Text = "Service Statuses";
            // 
            // memoServiceStatuses
            // 
            this.memoServiceStatuses.Location = new System.Drawing.Point(292, 195);
            this.memoServiceStatuses.Name = "memoServiceStatuses";
            this.memoServiceStatuses.Size = new System.Drawing.Size(270, 150);
            this.memoServiceStatuses.TabIndex = 25;
            // 
            // labelServiceStatusLimit
            // 
            this.labelServiceStatusLimit.Location = new System.Drawing.Point(292, 350);
            this.labelServiceStatusLimit.Name = "labelServiceStatusLimit";
            this.labelServiceStatusLimit.Size = new System.Drawing.Size(200, 13);
            this.labelServiceStatusLimit.TabIndex = 26;
            this.labelServiceStatusLimit.Text = "One status per line.";
            // 
            // tabDebug
            // 
            this.tabDebug.Controls.Add(this.labelControl6);
            this.tabDebug.Controls.Add(this.checkDebugGeneral);
            this.tabDebug.Controls.Add(this.checkDebugAsync);
            this.tabDebug.Controls.Add(this.checkDebugAsyncEntityValidate);
            this.tabDebug.Controls.Add(this.checkRecordAsyncQty);
            this.tabDebug.Controls.Add(this.checkDebugConnection);
            this.tabDebug.Controls.Add(this.checkDebugDbVersion);
            this.tabDebug.Controls.Add(this.checkDebugInitialLoad);
            this.tabDebug.Controls.Add(this.checkDebugProgramUpdate);
            this.tabDebug.Controls.Add(this.checkDebugDashboard);
            this.tabDebug.Controls.Add(this.checkDebugEditItem);
            this.tabDebug.Controls.Add(this.checkDebugInvPMargin);
            this.tabDebug.Controls.Add(this.checkDebugRemoveEntity);
            this.tabDebug.Controls.Add(this.checkDebugReports);
            this.tabDebug.Controls.Add(this.checkDebugTrackCheckpoints);
            this.tabDebug.Controls.Add(this.checkDebugMemUsage);
            this.tabDebug.Name = "tabDebug";
            this.tabDebug.Size = new System.Drawing.Size(580, 480);
            this.tabDebug.Text = "Debug";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(5, 5);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(250, 13);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "Write these to the debug log:";
            // 
            // checkDebugGeneral
            // 
            this.checkDebugGeneral.Location = new System.Drawing.Point(5, 25);
            this.checkDebugGeneral.Name = "checkDebugGeneral";
            this.checkDebugGeneral.Properties.Caption = "General";
            this.checkDebugGeneral.Size = new System.Drawing.Size(210, 19);
            this.checkDebugGeneral.TabIndex = 2;
            // 
            // checkDebugAsync
            // 
            this.checkDebugAsync.Location = new System.Drawing.Point(5, 50);
            this.checkDebugAsync.Name = "checkDebugAsync";
            this.checkDebugAsync.Properties.Caption = "Async";
            this.checkDebugAsync.Size = new System.Drawing.Size(210, 19);
            this.checkDebugAsync.TabIndex = 3;
            // 
            // checkDebugAsyncEntityValidate
            // 
            this.checkDebugAsyncEntityValidate.Location = new System.Drawing.Point(5, 75);
            this.checkDebugAsyncEntityValidate.Name = "checkDebugAsyncEntityValidate";
            this.checkDebugAsyncEntityValidate.Properties.Caption = "Async Entity Validate";
            this.checkDebugAsyncEntityValidate.Size = new System.Drawing.Size(210, 19);
            this.checkDebugAsyncEntityValidate.TabIndex = 4;
            // 
            // checkRecordAsyncQty
            // 
            this.checkRecordAsyncQty.Location = new System.Drawing.Point(5, 100);
            this.checkRecordAsyncQty.Name = "checkRecordAsyncQty";
            this.checkRecordAsyncQty.Properties.Caption = "Record Async Qty";
            this.checkRecordAsyncQty.Size = new System.Drawing.Size(210, 19);
            this.checkRecordAsyncQty.TabIndex = 5;
            // 
            // checkDebugConnection
            // 
            this.checkDebugConnection.Location = new System.Drawing.Point(5, 125);
            this.checkDebugConnection.Name = "checkDebugConnection";
            this.checkDebugConnection.Properties.Caption = "Connection";
            this.checkDebugConnection.Size = new System.Drawing.Size(210, 19);
            this.checkDebugConnection.TabIndex = 6;
            // 
            // checkDebugDbVersion
            // 
            this.checkDebugDbVersion.Location = new System.Drawing.Point(5, 150);
            this.checkDebugDbVersion.Name = "checkDebugDbVersion";
            this.checkDebugDbVersion.Properties.Caption = "Database Version";
            this.checkDebugDbVersion.Size = new System.Drawing.Size(210, 19);
            this.checkDebugDbVersion.TabIndex = 7;
            // 
            // checkDebugInitialLoad
            // 
            this.checkDebugInitialLoad.Location = new System.Drawing.Point(5, 175);
            this.checkDebugInitialLoad.Name = "checkDebugInitialLoad";
            this.checkDebugInitialLoad.Properties.Caption = "Initial Load";
            this.checkDebugInitialLoad.Size = new System.Drawing.Size(210, 19);
            this.checkDebugInitialLoad.TabIndex = 8;
            // 
            // checkDebugProgramUpdate
            // 
            this.checkDebugProgramUpdate.Location = new System.Drawing.Point(5, 200);
            this.checkDebugProgramUpdate.Name = "checkDebugProgramUpdate";
            this.checkDebugProgramUpdate.Properties.Caption = "Program Update";
            this.checkDebugProgramUpdate.Size = new System.Drawing.Size(210, 19);
            this.checkDebugProgramUpdate.TabIndex = 9;
            // 
            // checkDebugDashboard
            // 
            this.checkDebugDashboard.Location = new System.Drawing.Point(226, 25);
            this.checkDebugDashboard.Name = "checkDebugDashboard";
            this.checkDebugDashboard.Properties.Caption = "Dashboard";
            this.checkDebugDashboard.Size = new System.Drawing.Size(210, 19);
            this.checkDebugDashboard.TabIndex = 10;
            // 
            // checkDebugEditItem
            // 
            this.checkDebugEditItem.Location = new System.Drawing.Point(226, 50);
            this.checkDebugEditItem.Name = "checkDebugEditItem";
            this.checkDebugEditItem.Properties.Caption = "Edit Item";
            this.checkDebugEditItem.Size = new System.Drawing.Size(210, 19);
            this.checkDebugEditItem.TabIndex = 11;
            // 
            // checkDebugInvPMargin
            // 
            this.checkDebugInvPMargin.Location = new System.Drawing.Point(226, 75);
            this.checkDebugInvPMargin.Name = "checkDebugInvPMargin";
            this.checkDebugInvPMargin.Properties.Caption = "Inv Profit Margin";
            this.checkDebugInvPMargin.Size = new System.Drawing.Size(210, 19);
            this.checkDebugInvPMargin.TabIndex = 12;
            // 
            // checkDebugRemoveEntity
            // 
            this.checkDebugRemoveEntity.Location = new System.Drawing.Point(226, 100);
            this.checkDebugRemoveEntity.Name = "checkDebugRemoveEntity";
            this.checkDebugRemoveEntity.Properties.Caption = "Remove Entity";
            this.checkDebugRemoveEntity.Size = new System.Drawing.Size(210, 19);
            this.checkDebugRemoveEntity.TabIndex = 13;
            // 
            // checkDebugReports
            // 
            this.checkDebugReports.Location = new System.Drawing.Point(226, 125);
            this.checkDebugReports.Name = "checkDebugReports";
            this.checkDebugReports.Properties.Caption = "Reports";
            this.checkDebugReports.Size = new System.Drawing.Size(210, 19);
            this.checkDebugReports.TabIndex = 14;
            // 
            // checkDebugTrackCheckpoints
            // 
            this.checkDebugTrackCheckpoints.Location = new System.Drawing.Point(226, 150);
            this.checkDebugTrackCheckpoints.Name = "checkDebugTrackCheckpoints";
            this.checkDebugTrackCheckpoints.Properties.Caption = "Track Checkpoints";
            this.checkDebugTrackCheckpoints.Size = new System.Drawing.Size(210, 19);
            this.checkDebugTrackCheckpoints.TabIndex = 15;
            // 
            // checkDebugMemUsage
            // 
            this.checkDebugMemUsage.Location = new System.Drawing.Point(226, 175);
            this.checkDebugMemUsage.Name = "checkDebugMemUsage";
            this.checkDebugMemUsage.Properties.Caption = "Memory Usage";
            this.checkDebugMemUsage.Size = new System.Drawing.Size(210, 19);
            this.checkDebugMemUsage.TabIndex = 16;
            // 
            // tabEmail
            // 
            this.tabEmail.Controls.Add(this.groupControl7);
            this.tabEmail.Controls.Add(this.xtraTabControl3);
            this.tabEmail.Controls.Add(this.groupControl5);
            this.tabEmail.Controls.Add(this.groupControl6);
            this.tabEmail.Name = "tabEmail";
            this.tabEmail.Size = new System.Drawing.Size(580, 480);
            this.tabEmail.Text = "Email";
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.tabControlEMarketing);
            this.groupControl7.Controls.Add(this.comboEMarkProcessor);
            this.groupControl7.Controls.Add(this.labelControl83);
            this.groupControl7.Location = new System.Drawing.Point(301, 3);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(259, 198);
            this.groupControl7.TabIndex = 1;
            this.groupControl7.Text = "E-Marketing";
            // 
            // tabControlEMarketing
            // 
            this.tabControlEMarketing.Location = new System.Drawing.Point(5, 50);
            this.tabControlEMarketing.Name = "tabControlEMarketing";
            this.tabControlEMarketing.SelectedTabPage = this.tabEMarkNone;
            this.tabControlEMarketing.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabControlEMarketing.Size = new System.Drawing.Size(249, 125);
            this.tabControlEMarketing.TabIndex = 2;
            this.tabControlEMarketing.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabEMarkNone,
            this.tabEMarkConstantContact,
            this.tabEMarkMailChimp});
            // 
            // tabEMarkNone
            // 
            this.tabEMarkNone.Name = "tabEMarkNone";
            this.tabEMarkNone.Size = new System.Drawing.Size(243, 97);
            this.tabEMarkNone.Text = "None";
            // 
            // tabEMarkConstantContact
            // 
            this.tabEMarkConstantContact.Controls.Add(this.panelControl1);
            this.tabEMarkConstantContact.Controls.Add(this.labelControl85);
            this.tabEMarkConstantContact.Controls.Add(this.textEMarkCCUrl);
            this.tabEMarkConstantContact.Controls.Add(this.labelControl84);
            this.tabEMarkConstantContact.Controls.Add(this.textEMarkCCApiKey);
            this.tabEMarkConstantContact.Name = "tabEMarkConstantContact";
            this.tabEMarkConstantContact.Size = new System.Drawing.Size(243, 97);
            this.tabEMarkConstantContact.Text = "Constant Contact";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl86);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(243, 60);
            this.panelControl1.TabIndex = 3;
            this.labelControl86.Location = new System.Drawing.Point(5, 5);
            this.labelControl86.AllowHtmlString = true;
            // 
            // comboEMarkProcessor
            // 
            this.comboEMarkProcessor.Properties.Items.AddRange(new object[] {
            "None",
            "Constant Contact",
            "MailChimp"});
            // 
            // xtraTabControl3
            // 
            this.xtraTabControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        }
    }
}
