namespace BackOfficeV1_4.InvForms
{
    partial class xInvBuildFilter
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textSku = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textDescrip = new DevExpress.XtraEditors.TextEdit();
            this.checkSku = new DevExpress.XtraEditors.CheckEdit();
            this.checkDescrip = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.checkDescrip2 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textDescrip2 = new DevExpress.XtraEditors.TextEdit();
            this.checkDescrip3 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textDescrip3 = new DevExpress.XtraEditors.TextEdit();
            this.checkDescrip4 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textDescrip4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.comboDescrip = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboDescrip2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboDescrip3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboDescrip4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.buttonUseFilter = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.comboAttr2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboAttr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkAttr2 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textAttr2 = new DevExpress.XtraEditors.TextEdit();
            this.checkAttr = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textAttr = new DevExpress.XtraEditors.TextEdit();
            this.checkSize = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textSize = new DevExpress.XtraEditors.TextEdit();
            this.checkInactive = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.comboInactive = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkDepartment = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lookupDepartment = new DevExpress.XtraEditors.LookUpEdit();
            this.mDepartmentBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCategoryBS = new System.Windows.Forms.BindingSource(this.components);
            this.mVendorBS = new System.Windows.Forms.BindingSource(this.components);
            this.lookupCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.checkCategory = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.lookupVendor = new DevExpress.XtraEditors.LookUpEdit();
            this.checkVendor = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.comboSku = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spinPrice_Var1 = new DevExpress.XtraEditors.SpinEdit();
            this.spinPrice_Var2 = new DevExpress.XtraEditors.SpinEdit();
            this.checkPrice = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.comboPrice = new DevExpress.XtraEditors.ComboBoxEdit();
            this.buttonClear = new DevExpress.XtraEditors.SimpleButton();
            this.comboEnforceSn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEnforceSn = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.comboMsrp = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkMsrp = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.spinMsrp_Var2 = new DevExpress.XtraEditors.SpinEdit();
            this.spinMsrp_Var1 = new DevExpress.XtraEditors.SpinEdit();
            this.comboMarkupCost = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkMarkupCost = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.spinMarkupCost_Var2 = new DevExpress.XtraEditors.SpinEdit();
            this.spinMarkupCost_Var1 = new DevExpress.XtraEditors.SpinEdit();
            this.comboMargin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkMargin = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.spinMargin_Var2 = new DevExpress.XtraEditors.SpinEdit();
            this.spinMargin_Var1 = new DevExpress.XtraEditors.SpinEdit();
            this.comboInitialPriceLocked = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkInitialPriceLocked = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.comboInitialPrice = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkInitialPrice = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.spinInitialPrice_Var2 = new DevExpress.XtraEditors.SpinEdit();
            this.spinInitialPrice_Var1 = new DevExpress.XtraEditors.SpinEdit();
            this.comboPriceLevel5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkPriceLevel5 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.spinPriceLevel5_Var2 = new DevExpress.XtraEditors.SpinEdit();
            this.spinPriceLevel5_Var1 = new DevExpress.XtraEditors.SpinEdit();
            this.comboPriceLevel4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkPriceLevel4 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.spinPriceLevel4_Var2 = new DevExpress.XtraEditors.SpinEdit();
            this.spinPriceLevel4_Var1 = new DevExpress.XtraEditors.SpinEdit();
            this.comboPriceLevel3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkPriceLevel3 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.spinPriceLevel3_Var2 = new DevExpress.XtraEditors.SpinEdit();
            this.spinPriceLevel3_Var1 = new DevExpress.XtraEditors.SpinEdit();
            this.comboPriceLevel2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkPriceLevel2 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.spinPriceLevel2_Var2 = new DevExpress.XtraEditors.SpinEdit();
            this.spinPriceLevel2_Var1 = new DevExpress.XtraEditors.SpinEdit();
            this.comboPriceLevel1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkPriceLevel1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.spinPriceLevel1_Var2 = new DevExpress.XtraEditors.SpinEdit();
            this.spinPriceLevel1_Var1 = new DevExpress.XtraEditors.SpinEdit();
            this.comboAvgCost = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkAvgCost = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.spinAvgCost_Var2 = new DevExpress.XtraEditors.SpinEdit();
            this.spinAvgCost_Var1 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.comboCost = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkCost = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.spinCost_Var2 = new DevExpress.XtraEditors.SpinEdit();
            this.spinCost_Var1 = new DevExpress.XtraEditors.SpinEdit();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.textUdf1 = new DevExpress.XtraEditors.TextEdit();
            this.labelUdf1 = new DevExpress.XtraEditors.LabelControl();
            this.checkUdf1 = new DevExpress.XtraEditors.CheckEdit();
            this.textUdf2 = new DevExpress.XtraEditors.TextEdit();
            this.labelUdf2 = new DevExpress.XtraEditors.LabelControl();
            this.checkUdf2 = new DevExpress.XtraEditors.CheckEdit();
            this.textUdf3 = new DevExpress.XtraEditors.TextEdit();
            this.labelUdf3 = new DevExpress.XtraEditors.LabelControl();
            this.checkUdf3 = new DevExpress.XtraEditors.CheckEdit();
            this.textUdf4 = new DevExpress.XtraEditors.TextEdit();
            this.labelUdf4 = new DevExpress.XtraEditors.LabelControl();
            this.checkUdf4 = new DevExpress.XtraEditors.CheckEdit();
            this.comboUdf1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboUdf2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboUdf3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboUdf4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textUdf5 = new DevExpress.XtraEditors.TextEdit();
            this.labelUdf5 = new DevExpress.XtraEditors.LabelControl();
            this.checkUdf5 = new DevExpress.XtraEditors.CheckEdit();
            this.comboUdf5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textMappingString = new DevExpress.XtraEditors.TextEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.checkMappingString = new DevExpress.XtraEditors.CheckEdit();
            this.comboIsWebItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkIsWebItem = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.comboNondiscount = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkNondiscount = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.comboNonReturnable = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkNonReturnable = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.comboIsTaxable = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkIsTaxable = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.comboIsStyleMainItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkIsStyleMainItem = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.comboIsPackage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkIsPackage = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.comboIsKit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkIsKit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.comboIsFlashItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkIsFlashItem = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.comboBrand = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textBrand = new DevExpress.XtraEditors.TextEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.checkBrand = new DevExpress.XtraEditors.CheckEdit();
            this.comboIsUOMSubItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkIsUOMSubItem = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.comboMfgPartNum = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textMfgPartNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.checkMfgPartNum = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.comboUseUnitOfMeasure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkUseUnitOfMeasure = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textSku.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescrip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSku.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDescrip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDescrip2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescrip2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDescrip3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescrip3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDescrip4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescrip4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDescrip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDescrip2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDescrip3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDescrip4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboAttr2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboAttr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAttr2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAttr2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAttr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAttr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkInactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboInactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDepartmentBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCategoryBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupVendor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkVendor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSku.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPrice_Var1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPrice_Var2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboEnforceSn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnforceSn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboMsrp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMsrp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMsrp_Var2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMsrp_Var1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboMarkupCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMarkupCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMarkupCost_Var2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMarkupCost_Var1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboMargin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMargin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMargin_Var2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMargin_Var1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboInitialPriceLocked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkInitialPriceLocked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboInitialPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkInitialPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinInitialPrice_Var2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinInitialPrice_Var1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPriceLevel5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPriceLevel5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPriceLevel5_Var2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPriceLevel5_Var1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPriceLevel4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPriceLevel4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPriceLevel4_Var2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPriceLevel4_Var1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPriceLevel3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPriceLevel3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPriceLevel3_Var2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPriceLevel3_Var1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPriceLevel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPriceLevel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPriceLevel2_Var2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPriceLevel2_Var1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPriceLevel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPriceLevel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPriceLevel1_Var2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPriceLevel1_Var1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboAvgCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAvgCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinAvgCost_Var2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinAvgCost_Var1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCost_Var2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCost_Var1.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUdf1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUdf2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUdf3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUdf4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboUdf1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboUdf2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboUdf3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboUdf4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUdf5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboUdf5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMappingString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMappingString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboIsWebItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsWebItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboNondiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNondiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboNonReturnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNonReturnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboIsTaxable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsTaxable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboIsStyleMainItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsStyleMainItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboIsPackage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsPackage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboIsKit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsKit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboIsFlashItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsFlashItem.Properties)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboIsUOMSubItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsUOMSubItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboMfgPartNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMfgPartNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMfgPartNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboUseUnitOfMeasure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseUnitOfMeasure.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textSku
            // 
            this.textSku.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textSku.Location = new System.Drawing.Point(122, 25);
            this.textSku.Name = "textSku";
            this.textSku.Properties.MaxLength = 20;
            this.textSku.Size = new System.Drawing.Size(205, 20);
            this.textSku.TabIndex = 4;
            this.textSku.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textSku_EditValueChanging);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Location = new System.Drawing.Point(73, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(17, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Sku";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Location = new System.Drawing.Point(37, 54);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(53, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Description";
            // 
            // textDescrip
            // 
            this.textDescrip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textDescrip.Location = new System.Drawing.Point(122, 51);
            this.textDescrip.Name = "textDescrip";
            this.textDescrip.Properties.MaxLength = 50;
            this.textDescrip.Size = new System.Drawing.Size(205, 20);
            this.textDescrip.TabIndex = 8;
            this.textDescrip.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textDescrip_EditValueChanging);
            // 
            // checkSku
            // 
            this.checkSku.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkSku.Location = new System.Drawing.Point(96, 26);
            this.checkSku.Name = "checkSku";
            this.checkSku.Properties.Caption = "";
            this.checkSku.Size = new System.Drawing.Size(20, 19);
            this.checkSku.TabIndex = 3;
            // 
            // checkDescrip
            // 
            this.checkDescrip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkDescrip.Location = new System.Drawing.Point(96, 51);
            this.checkDescrip.Name = "checkDescrip";
            this.checkDescrip.Properties.Caption = "";
            this.checkDescrip.Size = new System.Drawing.Size(20, 19);
            this.checkDescrip.TabIndex = 7;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Location = new System.Drawing.Point(98, 7);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(18, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Use";
            // 
            // checkDescrip2
            // 
            this.checkDescrip2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkDescrip2.Location = new System.Drawing.Point(96, 77);
            this.checkDescrip2.Name = "checkDescrip2";
            this.checkDescrip2.Properties.Caption = "";
            this.checkDescrip2.Size = new System.Drawing.Size(20, 19);
            this.checkDescrip2.TabIndex = 11;
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl4.Location = new System.Drawing.Point(28, 80);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(62, 13);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "Description 2";
            // 
            // textDescrip2
            // 
            this.textDescrip2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textDescrip2.Location = new System.Drawing.Point(122, 77);
            this.textDescrip2.Name = "textDescrip2";
            this.textDescrip2.Properties.MaxLength = 30;
            this.textDescrip2.Size = new System.Drawing.Size(205, 20);
            this.textDescrip2.TabIndex = 12;
            this.textDescrip2.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textDescrip2_EditValueChanging);
            // 
            // checkDescrip3
            // 
            this.checkDescrip3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkDescrip3.Location = new System.Drawing.Point(96, 103);
            this.checkDescrip3.Name = "checkDescrip3";
            this.checkDescrip3.Properties.Caption = "";
            this.checkDescrip3.Size = new System.Drawing.Size(20, 19);
            this.checkDescrip3.TabIndex = 15;
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl5.Location = new System.Drawing.Point(28, 106);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(62, 13);
            this.labelControl5.TabIndex = 14;
            this.labelControl5.Text = "Description 3";
            // 
            // textDescrip3
            // 
            this.textDescrip3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textDescrip3.Location = new System.Drawing.Point(122, 103);
            this.textDescrip3.Name = "textDescrip3";
            this.textDescrip3.Properties.MaxLength = 30;
            this.textDescrip3.Size = new System.Drawing.Size(205, 20);
            this.textDescrip3.TabIndex = 16;
            this.textDescrip3.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textDescrip3_EditValueChanging);
            // 
            // checkDescrip4
            // 
            this.checkDescrip4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkDescrip4.Location = new System.Drawing.Point(96, 129);
            this.checkDescrip4.Name = "checkDescrip4";
            this.checkDescrip4.Properties.Caption = "";
            this.checkDescrip4.Size = new System.Drawing.Size(20, 19);
            this.checkDescrip4.TabIndex = 19;
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl6.Location = new System.Drawing.Point(28, 132);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(62, 13);
            this.labelControl6.TabIndex = 18;
            this.labelControl6.Text = "Description 4";
            // 
            // textDescrip4
            // 
            this.textDescrip4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textDescrip4.Location = new System.Drawing.Point(122, 129);
            this.textDescrip4.Name = "textDescrip4";
            this.textDescrip4.Properties.MaxLength = 30;
            this.textDescrip4.Size = new System.Drawing.Size(205, 20);
            this.textDescrip4.TabIndex = 20;
            this.textDescrip4.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textDescrip4_EditValueChanging);
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl7.Location = new System.Drawing.Point(333, 7);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(51, 13);
            this.labelControl7.TabIndex = 1;
            this.labelControl7.Text = "Filter Type";
            // 
            // comboDescrip
            // 
            this.comboDescrip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboDescrip.Location = new System.Drawing.Point(333, 51);
            this.comboDescrip.Name = "comboDescrip";
            this.comboDescrip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboDescrip.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboDescrip.Size = new System.Drawing.Size(100, 20);
            this.comboDescrip.TabIndex = 9;
            // 
            // comboDescrip2
            // 
            this.comboDescrip2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboDescrip2.Location = new System.Drawing.Point(333, 77);
            this.comboDescrip2.Name = "comboDescrip2";
            this.comboDescrip2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboDescrip2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboDescrip2.Size = new System.Drawing.Size(100, 20);
            this.comboDescrip2.TabIndex = 13;
            // 
            // comboDescrip3
            // 
            this.comboDescrip3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboDescrip3.Location = new System.Drawing.Point(333, 103);
            this.comboDescrip3.Name = "comboDescrip3";
            this.comboDescrip3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboDescrip3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboDescrip3.Size = new System.Drawing.Size(100, 20);
            this.comboDescrip3.TabIndex = 17;
            // 
            // comboDescrip4
            // 
            this.comboDescrip4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboDescrip4.Location = new System.Drawing.Point(333, 129);
            this.comboDescrip4.Name = "comboDescrip4";
            this.comboDescrip4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboDescrip4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboDescrip4.Size = new System.Drawing.Size(100, 20);
            this.comboDescrip4.TabIndex = 21;
            // 
            // buttonUseFilter
            // 
            this.buttonUseFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUseFilter.Location = new System.Drawing.Point(471, 12);
            this.buttonUseFilter.Name = "buttonUseFilter";
            this.buttonUseFilter.Size = new System.Drawing.Size(75, 23);
            this.buttonUseFilter.TabIndex = 51;
            this.buttonUseFilter.Text = "Use Filter";
            this.buttonUseFilter.Click += new System.EventHandler(this.buttonUseFilter_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(471, 70);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 52;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // comboAttr2
            // 
            this.comboAttr2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboAttr2.Location = new System.Drawing.Point(333, 207);
            this.comboAttr2.Name = "comboAttr2";
            this.comboAttr2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboAttr2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboAttr2.Size = new System.Drawing.Size(100, 20);
            this.comboAttr2.TabIndex = 33;
            // 
            // comboAttr
            // 
            this.comboAttr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboAttr.Location = new System.Drawing.Point(333, 181);
            this.comboAttr.Name = "comboAttr";
            this.comboAttr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboAttr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboAttr.Size = new System.Drawing.Size(100, 20);
            this.comboAttr.TabIndex = 29;
            // 
            // comboSize
            // 
            this.comboSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboSize.Location = new System.Drawing.Point(333, 155);
            this.comboSize.Name = "comboSize";
            this.comboSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSize.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboSize.Size = new System.Drawing.Size(100, 20);
            this.comboSize.TabIndex = 25;
            // 
            // checkAttr2
            // 
            this.checkAttr2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkAttr2.Location = new System.Drawing.Point(96, 207);
            this.checkAttr2.Name = "checkAttr2";
            this.checkAttr2.Properties.Caption = "";
            this.checkAttr2.Size = new System.Drawing.Size(20, 19);
            this.checkAttr2.TabIndex = 31;
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl8.Location = new System.Drawing.Point(38, 210);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(52, 13);
            this.labelControl8.TabIndex = 30;
            this.labelControl8.Text = "Attribute 2";
            // 
            // textAttr2
            // 
            this.textAttr2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textAttr2.Location = new System.Drawing.Point(122, 207);
            this.textAttr2.Name = "textAttr2";
            this.textAttr2.Properties.MaxLength = 30;
            this.textAttr2.Size = new System.Drawing.Size(205, 20);
            this.textAttr2.TabIndex = 32;
            this.textAttr2.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textAttr2_EditValueChanging);
            // 
            // checkAttr
            // 
            this.checkAttr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkAttr.Location = new System.Drawing.Point(96, 181);
            this.checkAttr.Name = "checkAttr";
            this.checkAttr.Properties.Caption = "";
            this.checkAttr.Size = new System.Drawing.Size(20, 19);
            this.checkAttr.TabIndex = 27;
            // 
            // labelControl9
            // 
            this.labelControl9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl9.Location = new System.Drawing.Point(47, 184);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(43, 13);
            this.labelControl9.TabIndex = 26;
            this.labelControl9.Text = "Attribute";
            // 
            // textAttr
            // 
            this.textAttr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textAttr.Location = new System.Drawing.Point(122, 181);
            this.textAttr.Name = "textAttr";
            this.textAttr.Properties.MaxLength = 30;
            this.textAttr.Size = new System.Drawing.Size(205, 20);
            this.textAttr.TabIndex = 28;
            this.textAttr.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textAttr_EditValueChanging);
            // 
            // checkSize
            // 
            this.checkSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkSize.Location = new System.Drawing.Point(96, 155);
            this.checkSize.Name = "checkSize";
            this.checkSize.Properties.Caption = "";
            this.checkSize.Size = new System.Drawing.Size(20, 19);
            this.checkSize.TabIndex = 23;
            // 
            // labelControl10
            // 
            this.labelControl10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl10.Location = new System.Drawing.Point(71, 158);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(19, 13);
            this.labelControl10.TabIndex = 22;
            this.labelControl10.Text = "Size";
            // 
            // textSize
            // 
            this.textSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textSize.Location = new System.Drawing.Point(122, 155);
            this.textSize.Name = "textSize";
            this.textSize.Properties.MaxLength = 30;
            this.textSize.Size = new System.Drawing.Size(205, 20);
            this.textSize.TabIndex = 24;
            this.textSize.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textSize_EditValueChanging);
            // 
            // checkInactive
            // 
            this.checkInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkInactive.Location = new System.Drawing.Point(96, 336);
            this.checkInactive.Name = "checkInactive";
            this.checkInactive.Properties.Caption = "";
            this.checkInactive.Size = new System.Drawing.Size(20, 19);
            this.checkInactive.TabIndex = 49;
            // 
            // labelControl11
            // 
            this.labelControl11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl11.Location = new System.Drawing.Point(51, 339);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(39, 13);
            this.labelControl11.TabIndex = 48;
            this.labelControl11.Text = "Inactive";
            // 
            // comboInactive
            // 
            this.comboInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboInactive.Location = new System.Drawing.Point(122, 337);
            this.comboInactive.Name = "comboInactive";
            this.comboInactive.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboInactive.Properties.Items.AddRange(new object[] {
            "True",
            "False"});
            this.comboInactive.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboInactive.Size = new System.Drawing.Size(205, 20);
            this.comboInactive.TabIndex = 50;
            // 
            // checkDepartment
            // 
            this.checkDepartment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkDepartment.Location = new System.Drawing.Point(96, 259);
            this.checkDepartment.Name = "checkDepartment";
            this.checkDepartment.Properties.Caption = "";
            this.checkDepartment.Size = new System.Drawing.Size(20, 19);
            this.checkDepartment.TabIndex = 40;
            // 
            // labelControl12
            // 
            this.labelControl12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl12.Location = new System.Drawing.Point(33, 262);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(57, 13);
            this.labelControl12.TabIndex = 39;
            this.labelControl12.Text = "Department";
            // 
            // lookupDepartment
            // 
            this.lookupDepartment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupDepartment.Location = new System.Drawing.Point(122, 259);
            this.lookupDepartment.Name = "lookupDepartment";
            this.lookupDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupDepartment.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Department")});
            this.lookupDepartment.Properties.DataSource = this.mDepartmentBS;
            this.lookupDepartment.Properties.DisplayMember = "Description";
            this.lookupDepartment.Properties.NullText = "[No Filter Set]";
            this.lookupDepartment.Properties.ValueMember = "DepartmentCode";
            this.lookupDepartment.Size = new System.Drawing.Size(205, 20);
            this.lookupDepartment.TabIndex = 41;
            // 
            // mDepartmentBS
            // 
            this.mDepartmentBS.DataSource = typeof(Model.Departments);
            // 
            // mCategoryBS
            // 
            this.mCategoryBS.DataSource = typeof(Model.Categories);
            // 
            // mVendorBS
            // 
            this.mVendorBS.DataSource = typeof(Model.Vendor);
            // 
            // lookupCategory
            // 
            this.lookupCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupCategory.Location = new System.Drawing.Point(122, 285);
            this.lookupCategory.Name = "lookupCategory";
            this.lookupCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupCategory.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Category")});
            this.lookupCategory.Properties.DataSource = this.mCategoryBS;
            this.lookupCategory.Properties.DisplayMember = "Description";
            this.lookupCategory.Properties.NullText = "[No Filter Set]";
            this.lookupCategory.Properties.ValueMember = "CategoryCode";
            this.lookupCategory.Size = new System.Drawing.Size(205, 20);
            this.lookupCategory.TabIndex = 44;
            // 
            // checkCategory
            // 
            this.checkCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkCategory.Location = new System.Drawing.Point(96, 285);
            this.checkCategory.Name = "checkCategory";
            this.checkCategory.Properties.Caption = "";
            this.checkCategory.Size = new System.Drawing.Size(20, 19);
            this.checkCategory.TabIndex = 43;
            // 
            // labelControl13
            // 
            this.labelControl13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl13.Location = new System.Drawing.Point(45, 288);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(45, 13);
            this.labelControl13.TabIndex = 42;
            this.labelControl13.Text = "Category";
            // 
            // lookupVendor
            // 
            this.lookupVendor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupVendor.Location = new System.Drawing.Point(122, 311);
            this.lookupVendor.Name = "lookupVendor";
            this.lookupVendor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupVendor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Company", "Vendor")});
            this.lookupVendor.Properties.DataSource = this.mVendorBS;
            this.lookupVendor.Properties.DisplayMember = "Company";
            this.lookupVendor.Properties.NullText = "[No Filter Set]";
            this.lookupVendor.Properties.ValueMember = "VendorCode";
            this.lookupVendor.Size = new System.Drawing.Size(205, 20);
            this.lookupVendor.TabIndex = 47;
            // 
            // checkVendor
            // 
            this.checkVendor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkVendor.Location = new System.Drawing.Point(96, 311);
            this.checkVendor.Name = "checkVendor";
            this.checkVendor.Properties.Caption = "";
            this.checkVendor.Size = new System.Drawing.Size(20, 19);
            this.checkVendor.TabIndex = 46;
            // 
            // labelControl14
            // 
            this.labelControl14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl14.Location = new System.Drawing.Point(56, 314);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(34, 13);
            this.labelControl14.TabIndex = 45;
            this.labelControl14.Text = "Vendor";
            // 
            // comboSku
            // 
            this.comboSku.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboSku.Location = new System.Drawing.Point(333, 25);
            this.comboSku.Name = "comboSku";
            this.comboSku.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSku.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboSku.Size = new System.Drawing.Size(100, 20);
            this.comboSku.TabIndex = 5;
            // 
            // spinPrice_Var1
            // 
            this.spinPrice_Var1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinPrice_Var1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPrice_Var1.Location = new System.Drawing.Point(122, 233);
            this.spinPrice_Var1.Name = "spinPrice_Var1";
            this.spinPrice_Var1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinPrice_Var1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPrice_Var1.Size = new System.Drawing.Size(100, 20);
            this.spinPrice_Var1.TabIndex = 36;
            // 
            // spinPrice_Var2
            // 
            this.spinPrice_Var2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinPrice_Var2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPrice_Var2.Location = new System.Drawing.Point(228, 233);
            this.spinPrice_Var2.Name = "spinPrice_Var2";
            this.spinPrice_Var2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinPrice_Var2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPrice_Var2.Size = new System.Drawing.Size(99, 20);
            this.spinPrice_Var2.TabIndex = 37;
            // 
            // checkPrice
            // 
            this.checkPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkPrice.Location = new System.Drawing.Point(96, 233);
            this.checkPrice.Name = "checkPrice";
            this.checkPrice.Properties.Caption = "";
            this.checkPrice.Size = new System.Drawing.Size(20, 19);
            this.checkPrice.TabIndex = 35;
            // 
            // labelControl15
            // 
            this.labelControl15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl15.Location = new System.Drawing.Point(67, 236);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(23, 13);
            this.labelControl15.TabIndex = 34;
            this.labelControl15.Text = "Price";
            // 
            // comboPrice
            // 
            this.comboPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboPrice.Location = new System.Drawing.Point(333, 233);
            this.comboPrice.Name = "comboPrice";
            this.comboPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPrice.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboPrice.Size = new System.Drawing.Size(100, 20);
            this.comboPrice.TabIndex = 38;
            this.comboPrice.SelectedValueChanged += new System.EventHandler(this.comboPrice_SelectedValueChanged);
            // 
            // buttonClear
            // 
            this.buttonClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClear.Location = new System.Drawing.Point(471, 41);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(75, 23);
            this.buttonClear.TabIndex = 53;
            this.buttonClear.Text = "Clear Filters";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // comboEnforceSn
            // 
            this.comboEnforceSn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboEnforceSn.Location = new System.Drawing.Point(122, 363);
            this.comboEnforceSn.Name = "comboEnforceSn";
            this.comboEnforceSn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboEnforceSn.Properties.Items.AddRange(new object[] {
            "True",
            "False"});
            this.comboEnforceSn.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboEnforceSn.Size = new System.Drawing.Size(205, 20);
            this.comboEnforceSn.TabIndex = 56;
            // 
            // checkEnforceSn
            // 
            this.checkEnforceSn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEnforceSn.Location = new System.Drawing.Point(96, 362);
            this.checkEnforceSn.Name = "checkEnforceSn";
            this.checkEnforceSn.Properties.Caption = "";
            this.checkEnforceSn.Size = new System.Drawing.Size(20, 19);
            this.checkEnforceSn.TabIndex = 55;
            // 
            // labelControl16
            // 
            this.labelControl16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl16.Location = new System.Drawing.Point(37, 366);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(53, 13);
            this.labelControl16.TabIndex = 54;
            this.labelControl16.Text = "Enforce SN";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(449, 421);
            this.xtraTabControl1.TabIndex = 57;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.textSku);
            this.xtraTabPage1.Controls.Add(this.comboEnforceSn);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Controls.Add(this.checkEnforceSn);
            this.xtraTabPage1.Controls.Add(this.textDescrip);
            this.xtraTabPage1.Controls.Add(this.labelControl16);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Controls.Add(this.checkSku);
            this.xtraTabPage1.Controls.Add(this.comboPrice);
            this.xtraTabPage1.Controls.Add(this.checkDescrip);
            this.xtraTabPage1.Controls.Add(this.checkPrice);
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            this.xtraTabPage1.Controls.Add(this.labelControl15);
            this.xtraTabPage1.Controls.Add(this.textDescrip2);
            this.xtraTabPage1.Controls.Add(this.spinPrice_Var2);
            this.xtraTabPage1.Controls.Add(this.labelControl4);
            this.xtraTabPage1.Controls.Add(this.spinPrice_Var1);
            this.xtraTabPage1.Controls.Add(this.checkDescrip2);
            this.xtraTabPage1.Controls.Add(this.comboSku);
            this.xtraTabPage1.Controls.Add(this.textDescrip3);
            this.xtraTabPage1.Controls.Add(this.lookupVendor);
            this.xtraTabPage1.Controls.Add(this.labelControl5);
            this.xtraTabPage1.Controls.Add(this.checkVendor);
            this.xtraTabPage1.Controls.Add(this.checkDescrip3);
            this.xtraTabPage1.Controls.Add(this.labelControl14);
            this.xtraTabPage1.Controls.Add(this.textDescrip4);
            this.xtraTabPage1.Controls.Add(this.lookupCategory);
            this.xtraTabPage1.Controls.Add(this.labelControl6);
            this.xtraTabPage1.Controls.Add(this.checkCategory);
            this.xtraTabPage1.Controls.Add(this.checkDescrip4);
            this.xtraTabPage1.Controls.Add(this.labelControl13);
            this.xtraTabPage1.Controls.Add(this.labelControl7);
            this.xtraTabPage1.Controls.Add(this.lookupDepartment);
            this.xtraTabPage1.Controls.Add(this.comboDescrip);
            this.xtraTabPage1.Controls.Add(this.checkDepartment);
            this.xtraTabPage1.Controls.Add(this.comboDescrip2);
            this.xtraTabPage1.Controls.Add(this.labelControl12);
            this.xtraTabPage1.Controls.Add(this.comboDescrip3);
            this.xtraTabPage1.Controls.Add(this.comboInactive);
            this.xtraTabPage1.Controls.Add(this.comboDescrip4);
            this.xtraTabPage1.Controls.Add(this.checkInactive);
            this.xtraTabPage1.Controls.Add(this.textSize);
            this.xtraTabPage1.Controls.Add(this.labelControl11);
            this.xtraTabPage1.Controls.Add(this.labelControl10);
            this.xtraTabPage1.Controls.Add(this.comboAttr2);
            this.xtraTabPage1.Controls.Add(this.checkSize);
            this.xtraTabPage1.Controls.Add(this.comboAttr);
            this.xtraTabPage1.Controls.Add(this.textAttr);
            this.xtraTabPage1.Controls.Add(this.comboSize);
            this.xtraTabPage1.Controls.Add(this.labelControl9);
            this.xtraTabPage1.Controls.Add(this.checkAttr2);
            this.xtraTabPage1.Controls.Add(this.checkAttr);
            this.xtraTabPage1.Controls.Add(this.labelControl8);
            this.xtraTabPage1.Controls.Add(this.textAttr2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(443, 393);
            this.xtraTabPage1.Text = "Page 1";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.comboMsrp);
            this.xtraTabPage2.Controls.Add(this.checkMsrp);
            this.xtraTabPage2.Controls.Add(this.labelControl30);
            this.xtraTabPage2.Controls.Add(this.spinMsrp_Var2);
            this.xtraTabPage2.Controls.Add(this.spinMsrp_Var1);
            this.xtraTabPage2.Controls.Add(this.comboMarkupCost);
            this.xtraTabPage2.Controls.Add(this.checkMarkupCost);
            this.xtraTabPage2.Controls.Add(this.labelControl29);
            this.xtraTabPage2.Controls.Add(this.spinMarkupCost_Var2);
            this.xtraTabPage2.Controls.Add(this.spinMarkupCost_Var1);
            this.xtraTabPage2.Controls.Add(this.comboMargin);
            this.xtraTabPage2.Controls.Add(this.checkMargin);
            this.xtraTabPage2.Controls.Add(this.labelControl28);
            this.xtraTabPage2.Controls.Add(this.spinMargin_Var2);
            this.xtraTabPage2.Controls.Add(this.spinMargin_Var1);
            this.xtraTabPage2.Controls.Add(this.comboInitialPriceLocked);
            this.xtraTabPage2.Controls.Add(this.checkInitialPriceLocked);
            this.xtraTabPage2.Controls.Add(this.labelControl27);
            this.xtraTabPage2.Controls.Add(this.comboInitialPrice);
            this.xtraTabPage2.Controls.Add(this.checkInitialPrice);
            this.xtraTabPage2.Controls.Add(this.labelControl26);
            this.xtraTabPage2.Controls.Add(this.spinInitialPrice_Var2);
            this.xtraTabPage2.Controls.Add(this.spinInitialPrice_Var1);
            this.xtraTabPage2.Controls.Add(this.comboPriceLevel5);
            this.xtraTabPage2.Controls.Add(this.checkPriceLevel5);
            this.xtraTabPage2.Controls.Add(this.labelControl25);
            this.xtraTabPage2.Controls.Add(this.spinPriceLevel5_Var2);
            this.xtraTabPage2.Controls.Add(this.spinPriceLevel5_Var1);
            this.xtraTabPage2.Controls.Add(this.comboPriceLevel4);
            this.xtraTabPage2.Controls.Add(this.checkPriceLevel4);
            this.xtraTabPage2.Controls.Add(this.labelControl24);
            this.xtraTabPage2.Controls.Add(this.spinPriceLevel4_Var2);
            this.xtraTabPage2.Controls.Add(this.spinPriceLevel4_Var1);
            this.xtraTabPage2.Controls.Add(this.comboPriceLevel3);
            this.xtraTabPage2.Controls.Add(this.checkPriceLevel3);
            this.xtraTabPage2.Controls.Add(this.labelControl23);
            this.xtraTabPage2.Controls.Add(this.spinPriceLevel3_Var2);
            this.xtraTabPage2.Controls.Add(this.spinPriceLevel3_Var1);
            this.xtraTabPage2.Controls.Add(this.comboPriceLevel2);
            this.xtraTabPage2.Controls.Add(this.checkPriceLevel2);
            this.xtraTabPage2.Controls.Add(this.labelControl22);
            this.xtraTabPage2.Controls.Add(this.spinPriceLevel2_Var2);
            this.xtraTabPage2.Controls.Add(this.spinPriceLevel2_Var1);
            this.xtraTabPage2.Controls.Add(this.comboPriceLevel1);
            this.xtraTabPage2.Controls.Add(this.checkPriceLevel1);
            this.xtraTabPage2.Controls.Add(this.labelControl21);
            this.xtraTabPage2.Controls.Add(this.spinPriceLevel1_Var2);
            this.xtraTabPage2.Controls.Add(this.spinPriceLevel1_Var1);
            this.xtraTabPage2.Controls.Add(this.comboAvgCost);
            this.xtraTabPage2.Controls.Add(this.checkAvgCost);
            this.xtraTabPage2.Controls.Add(this.labelControl20);
            this.xtraTabPage2.Controls.Add(this.spinAvgCost_Var2);
            this.xtraTabPage2.Controls.Add(this.spinAvgCost_Var1);
            this.xtraTabPage2.Controls.Add(this.labelControl18);
            this.xtraTabPage2.Controls.Add(this.labelControl19);
            this.xtraTabPage2.Controls.Add(this.comboCost);
            this.xtraTabPage2.Controls.Add(this.checkCost);
            this.xtraTabPage2.Controls.Add(this.labelControl17);
            this.xtraTabPage2.Controls.Add(this.spinCost_Var2);
            this.xtraTabPage2.Controls.Add(this.spinCost_Var1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(443, 393);
            this.xtraTabPage2.Text = "Page 2";
            // 
            // comboMsrp
            // 
            this.comboMsrp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboMsrp.Location = new System.Drawing.Point(333, 311);
            this.comboMsrp.Name = "comboMsrp";
            this.comboMsrp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboMsrp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboMsrp.Size = new System.Drawing.Size(100, 20);
            this.comboMsrp.TabIndex = 98;
            this.comboMsrp.SelectedValueChanged += new System.EventHandler(this.comboMsrp_SelectedValueChanged);
            // 
            // checkMsrp
            // 
            this.checkMsrp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkMsrp.Location = new System.Drawing.Point(96, 311);
            this.checkMsrp.Name = "checkMsrp";
            this.checkMsrp.Properties.Caption = "";
            this.checkMsrp.Size = new System.Drawing.Size(20, 19);
            this.checkMsrp.TabIndex = 95;
            // 
            // labelControl30
            // 
            this.labelControl30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl30.Location = new System.Drawing.Point(63, 314);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(27, 13);
            this.labelControl30.TabIndex = 94;
            this.labelControl30.Text = "MSRP";
            // 
            // spinMsrp_Var2
            // 
            this.spinMsrp_Var2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinMsrp_Var2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMsrp_Var2.Location = new System.Drawing.Point(228, 311);
            this.spinMsrp_Var2.Name = "spinMsrp_Var2";
            this.spinMsrp_Var2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinMsrp_Var2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMsrp_Var2.Size = new System.Drawing.Size(99, 20);
            this.spinMsrp_Var2.TabIndex = 97;
            // 
            // spinMsrp_Var1
            // 
            this.spinMsrp_Var1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinMsrp_Var1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMsrp_Var1.Location = new System.Drawing.Point(122, 311);
            this.spinMsrp_Var1.Name = "spinMsrp_Var1";
            this.spinMsrp_Var1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinMsrp_Var1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMsrp_Var1.Size = new System.Drawing.Size(100, 20);
            this.spinMsrp_Var1.TabIndex = 96;
            // 
            // comboMarkupCost
            // 
            this.comboMarkupCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboMarkupCost.Location = new System.Drawing.Point(333, 285);
            this.comboMarkupCost.Name = "comboMarkupCost";
            this.comboMarkupCost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboMarkupCost.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboMarkupCost.Size = new System.Drawing.Size(100, 20);
            this.comboMarkupCost.TabIndex = 93;
            this.comboMarkupCost.SelectedValueChanged += new System.EventHandler(this.comboMarkupCost_SelectedValueChanged);
            // 
            // checkMarkupCost
            // 
            this.checkMarkupCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkMarkupCost.Location = new System.Drawing.Point(96, 285);
            this.checkMarkupCost.Name = "checkMarkupCost";
            this.checkMarkupCost.Properties.Caption = "";
            this.checkMarkupCost.Size = new System.Drawing.Size(20, 19);
            this.checkMarkupCost.TabIndex = 90;
            // 
            // labelControl29
            // 
            this.labelControl29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl29.Location = new System.Drawing.Point(30, 288);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(60, 13);
            this.labelControl29.TabIndex = 89;
            this.labelControl29.Text = "Markup Cost";
            // 
            // spinMarkupCost_Var2
            // 
            this.spinMarkupCost_Var2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinMarkupCost_Var2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMarkupCost_Var2.Location = new System.Drawing.Point(228, 285);
            this.spinMarkupCost_Var2.Name = "spinMarkupCost_Var2";
            this.spinMarkupCost_Var2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinMarkupCost_Var2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMarkupCost_Var2.Size = new System.Drawing.Size(99, 20);
            this.spinMarkupCost_Var2.TabIndex = 92;
            // 
            // spinMarkupCost_Var1
            // 
            this.spinMarkupCost_Var1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinMarkupCost_Var1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMarkupCost_Var1.Location = new System.Drawing.Point(122, 285);
            this.spinMarkupCost_Var1.Name = "spinMarkupCost_Var1";
            this.spinMarkupCost_Var1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinMarkupCost_Var1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMarkupCost_Var1.Size = new System.Drawing.Size(100, 20);
            this.spinMarkupCost_Var1.TabIndex = 91;
            // 
            // comboMargin
            // 
            this.comboMargin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboMargin.Location = new System.Drawing.Point(333, 259);
            this.comboMargin.Name = "comboMargin";
            this.comboMargin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboMargin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboMargin.Size = new System.Drawing.Size(100, 20);
            this.comboMargin.TabIndex = 88;
            this.comboMargin.SelectedValueChanged += new System.EventHandler(this.comboMargin_SelectedValueChanged);
            // 
            // checkMargin
            // 
            this.checkMargin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkMargin.Location = new System.Drawing.Point(96, 259);
            this.checkMargin.Name = "checkMargin";
            this.checkMargin.Properties.Caption = "";
            this.checkMargin.Size = new System.Drawing.Size(20, 19);
            this.checkMargin.TabIndex = 85;
            // 
            // labelControl28
            // 
            this.labelControl28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl28.Location = new System.Drawing.Point(58, 262);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(32, 13);
            this.labelControl28.TabIndex = 84;
            this.labelControl28.Text = "Margin";
            // 
            // spinMargin_Var2
            // 
            this.spinMargin_Var2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinMargin_Var2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMargin_Var2.Location = new System.Drawing.Point(228, 259);
            this.spinMargin_Var2.Name = "spinMargin_Var2";
            this.spinMargin_Var2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinMargin_Var2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMargin_Var2.Size = new System.Drawing.Size(99, 20);
            this.spinMargin_Var2.TabIndex = 87;
            // 
            // spinMargin_Var1
            // 
            this.spinMargin_Var1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinMargin_Var1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMargin_Var1.Location = new System.Drawing.Point(122, 259);
            this.spinMargin_Var1.Name = "spinMargin_Var1";
            this.spinMargin_Var1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinMargin_Var1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMargin_Var1.Size = new System.Drawing.Size(100, 20);
            this.spinMargin_Var1.TabIndex = 86;
            // 
            // comboInitialPriceLocked
            // 
            this.comboInitialPriceLocked.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboInitialPriceLocked.Location = new System.Drawing.Point(122, 233);
            this.comboInitialPriceLocked.Name = "comboInitialPriceLocked";
            this.comboInitialPriceLocked.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboInitialPriceLocked.Properties.Items.AddRange(new object[] {
            "True",
            "False"});
            this.comboInitialPriceLocked.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboInitialPriceLocked.Size = new System.Drawing.Size(205, 20);
            this.comboInitialPriceLocked.TabIndex = 83;
            // 
            // checkInitialPriceLocked
            // 
            this.checkInitialPriceLocked.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkInitialPriceLocked.Location = new System.Drawing.Point(96, 232);
            this.checkInitialPriceLocked.Name = "checkInitialPriceLocked";
            this.checkInitialPriceLocked.Properties.Caption = "";
            this.checkInitialPriceLocked.Size = new System.Drawing.Size(20, 19);
            this.checkInitialPriceLocked.TabIndex = 82;
            // 
            // labelControl27
            // 
            this.labelControl27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl27.Location = new System.Drawing.Point(12, 235);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(78, 13);
            this.labelControl27.TabIndex = 81;
            this.labelControl27.Text = "Init Price Locked";
            // 
            // comboInitialPrice
            // 
            this.comboInitialPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboInitialPrice.Location = new System.Drawing.Point(333, 207);
            this.comboInitialPrice.Name = "comboInitialPrice";
            this.comboInitialPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboInitialPrice.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboInitialPrice.Size = new System.Drawing.Size(100, 20);
            this.comboInitialPrice.TabIndex = 80;
            this.comboInitialPrice.SelectedValueChanged += new System.EventHandler(this.comboInitialPrice_SelectedValueChanged);
            // 
            // checkInitialPrice
            // 
            this.checkInitialPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkInitialPrice.Location = new System.Drawing.Point(96, 207);
            this.checkInitialPrice.Name = "checkInitialPrice";
            this.checkInitialPrice.Properties.Caption = "";
            this.checkInitialPrice.Size = new System.Drawing.Size(20, 19);
            this.checkInitialPrice.TabIndex = 77;
            // 
            // labelControl26
            // 
            this.labelControl26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl26.Location = new System.Drawing.Point(38, 210);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(52, 13);
            this.labelControl26.TabIndex = 76;
            this.labelControl26.Text = "Initial Price";
            // 
            // spinInitialPrice_Var2
            // 
            this.spinInitialPrice_Var2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinInitialPrice_Var2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinInitialPrice_Var2.Location = new System.Drawing.Point(228, 207);
            this.spinInitialPrice_Var2.Name = "spinInitialPrice_Var2";
            this.spinInitialPrice_Var2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinInitialPrice_Var2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinInitialPrice_Var2.Size = new System.Drawing.Size(99, 20);
            this.spinInitialPrice_Var2.TabIndex = 79;
            // 
            // spinInitialPrice_Var1
            // 
            this.spinInitialPrice_Var1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinInitialPrice_Var1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinInitialPrice_Var1.Location = new System.Drawing.Point(122, 207);
            this.spinInitialPrice_Var1.Name = "spinInitialPrice_Var1";
            this.spinInitialPrice_Var1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinInitialPrice_Var1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinInitialPrice_Var1.Size = new System.Drawing.Size(100, 20);
            this.spinInitialPrice_Var1.TabIndex = 78;
            // 
            // comboPriceLevel5
            // 
            this.comboPriceLevel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboPriceLevel5.Location = new System.Drawing.Point(333, 181);
            this.comboPriceLevel5.Name = "comboPriceLevel5";
            this.comboPriceLevel5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPriceLevel5.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboPriceLevel5.Size = new System.Drawing.Size(100, 20);
            this.comboPriceLevel5.TabIndex = 75;
            this.comboPriceLevel5.SelectedValueChanged += new System.EventHandler(this.comboPriceLevel5_SelectedValueChanged);
            // 
            // checkPriceLevel5
            // 
            this.checkPriceLevel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkPriceLevel5.Location = new System.Drawing.Point(96, 181);
            this.checkPriceLevel5.Name = "checkPriceLevel5";
            this.checkPriceLevel5.Properties.Caption = "";
            this.checkPriceLevel5.Size = new System.Drawing.Size(20, 19);
            this.checkPriceLevel5.TabIndex = 72;
            // 
            // labelControl25
            // 
            this.labelControl25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl25.Location = new System.Drawing.Point(30, 184);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(60, 13);
            this.labelControl25.TabIndex = 71;
            this.labelControl25.Text = "Price Level 5";
            // 
            // spinPriceLevel5_Var2
            // 
            this.spinPriceLevel5_Var2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinPriceLevel5_Var2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPriceLevel5_Var2.Location = new System.Drawing.Point(228, 181);
            this.spinPriceLevel5_Var2.Name = "spinPriceLevel5_Var2";
            this.spinPriceLevel5_Var2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinPriceLevel5_Var2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPriceLevel5_Var2.Size = new System.Drawing.Size(99, 20);
            this.spinPriceLevel5_Var2.TabIndex = 74;
            // 
            // spinPriceLevel5_Var1
            // 
            this.spinPriceLevel5_Var1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinPriceLevel5_Var1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPriceLevel5_Var1.Location = new System.Drawing.Point(122, 181);
            this.spinPriceLevel5_Var1.Name = "spinPriceLevel5_Var1";
            this.spinPriceLevel5_Var1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinPriceLevel5_Var1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPriceLevel5_Var1.Size = new System.Drawing.Size(100, 20);
            this.spinPriceLevel5_Var1.TabIndex = 73;
            // 
            // comboPriceLevel4
            // 
            this.comboPriceLevel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboPriceLevel4.Location = new System.Drawing.Point(333, 155);
            this.comboPriceLevel4.Name = "comboPriceLevel4";
            this.comboPriceLevel4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPriceLevel4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboPriceLevel4.Size = new System.Drawing.Size(100, 20);
            this.comboPriceLevel4.TabIndex = 70;
            this.comboPriceLevel4.SelectedValueChanged += new System.EventHandler(this.comboPriceLevel4_SelectedValueChanged);
            // 
            // checkPriceLevel4
            // 
            this.checkPriceLevel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkPriceLevel4.Location = new System.Drawing.Point(96, 155);
            this.checkPriceLevel4.Name = "checkPriceLevel4";
            this.checkPriceLevel4.Properties.Caption = "";
            this.checkPriceLevel4.Size = new System.Drawing.Size(20, 19);
            this.checkPriceLevel4.TabIndex = 67;
            // 
            // labelControl24
            // 
            this.labelControl24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl24.Location = new System.Drawing.Point(30, 158);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(60, 13);
            this.labelControl24.TabIndex = 66;
            this.labelControl24.Text = "Price Level 4";
            // 
            // spinPriceLevel4_Var2
            // 
            this.spinPriceLevel4_Var2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinPriceLevel4_Var2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPriceLevel4_Var2.Location = new System.Drawing.Point(228, 155);
            this.spinPriceLevel4_Var2.Name = "spinPriceLevel4_Var2";
            this.spinPriceLevel4_Var2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinPriceLevel4_Var2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPriceLevel4_Var2.Size = new System.Drawing.Size(99, 20);
            this.spinPriceLevel4_Var2.TabIndex = 69;
            // 
            // spinPriceLevel4_Var1
            // 
            this.spinPriceLevel4_Var1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinPriceLevel4_Var1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPriceLevel4_Var1.Location = new System.Drawing.Point(122, 155);
            this.spinPriceLevel4_Var1.Name = "spinPriceLevel4_Var1";
            this.spinPriceLevel4_Var1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinPriceLevel4_Var1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPriceLevel4_Var1.Size = new System.Drawing.Size(100, 20);
            this.spinPriceLevel4_Var1.TabIndex = 68;
            // 
            // comboPriceLevel3
            // 
            this.comboPriceLevel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboPriceLevel3.Location = new System.Drawing.Point(333, 129);
            this.comboPriceLevel3.Name = "comboPriceLevel3";
            this.comboPriceLevel3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPriceLevel3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboPriceLevel3.Size = new System.Drawing.Size(100, 20);
            this.comboPriceLevel3.TabIndex = 65;
            this.comboPriceLevel3.SelectedValueChanged += new System.EventHandler(this.comboPriceLevel3_SelectedValueChanged);
            // 
            // checkPriceLevel3
            // 
            this.checkPriceLevel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkPriceLevel3.Location = new System.Drawing.Point(96, 129);
            this.checkPriceLevel3.Name = "checkPriceLevel3";
            this.checkPriceLevel3.Properties.Caption = "";
            this.checkPriceLevel3.Size = new System.Drawing.Size(20, 19);
            this.checkPriceLevel3.TabIndex = 62;
            // 
            // labelControl23
            // 
            this.labelControl23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl23.Location = new System.Drawing.Point(30, 132);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(60, 13);
            this.labelControl23.TabIndex = 61;
            this.labelControl23.Text = "Price Level 3";
            // 
            // spinPriceLevel3_Var2
            // 
            this.spinPriceLevel3_Var2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinPriceLevel3_Var2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPriceLevel3_Var2.Location = new System.Drawing.Point(228, 129);
            this.spinPriceLevel3_Var2.Name = "spinPriceLevel3_Var2";
            this.spinPriceLevel3_Var2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinPriceLevel3_Var2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPriceLevel3_Var2.Size = new System.Drawing.Size(99, 20);
            this.spinPriceLevel3_Var2.TabIndex = 64;
            // 
            // spinPriceLevel3_Var1
            // 
            this.spinPriceLevel3_Var1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinPriceLevel3_Var1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPriceLevel3_Var1.Location = new System.Drawing.Point(122, 129);
            this.spinPriceLevel3_Var1.Name = "spinPriceLevel3_Var1";
            this.spinPriceLevel3_Var1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinPriceLevel3_Var1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPriceLevel3_Var1.Size = new System.Drawing.Size(100, 20);
            this.spinPriceLevel3_Var1.TabIndex = 63;
            // 
            // comboPriceLevel2
            // 
            this.comboPriceLevel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboPriceLevel2.Location = new System.Drawing.Point(333, 103);
            this.comboPriceLevel2.Name = "comboPriceLevel2";
            this.comboPriceLevel2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPriceLevel2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboPriceLevel2.Size = new System.Drawing.Size(100, 20);
            this.comboPriceLevel2.TabIndex = 60;
            this.comboPriceLevel2.SelectedValueChanged += new System.EventHandler(this.comboPriceLevel2_SelectedValueChanged);
            // 
            // checkPriceLevel2
            // 
            this.checkPriceLevel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkPriceLevel2.Location = new System.Drawing.Point(96, 103);
            this.checkPriceLevel2.Name = "checkPriceLevel2";
            this.checkPriceLevel2.Properties.Caption = "";
            this.checkPriceLevel2.Size = new System.Drawing.Size(20, 19);
            this.checkPriceLevel2.TabIndex = 57;
            // 
            // labelControl22
            // 
            this.labelControl22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl22.Location = new System.Drawing.Point(30, 106);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(60, 13);
            this.labelControl22.TabIndex = 56;
            this.labelControl22.Text = "Price Level 2";
            // 
            // spinPriceLevel2_Var2
            // 
            this.spinPriceLevel2_Var2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinPriceLevel2_Var2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPriceLevel2_Var2.Location = new System.Drawing.Point(228, 103);
            this.spinPriceLevel2_Var2.Name = "spinPriceLevel2_Var2";
            this.spinPriceLevel2_Var2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinPriceLevel2_Var2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPriceLevel2_Var2.Size = new System.Drawing.Size(99, 20);
            this.spinPriceLevel2_Var2.TabIndex = 59;
            // 
            // spinPriceLevel2_Var1
            // 
            this.spinPriceLevel2_Var1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinPriceLevel2_Var1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPriceLevel2_Var1.Location = new System.Drawing.Point(122, 103);
            this.spinPriceLevel2_Var1.Name = "spinPriceLevel2_Var1";
            this.spinPriceLevel2_Var1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinPriceLevel2_Var1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPriceLevel2_Var1.Size = new System.Drawing.Size(100, 20);
            this.spinPriceLevel2_Var1.TabIndex = 58;
            // 
            // comboPriceLevel1
            // 
            this.comboPriceLevel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboPriceLevel1.Location = new System.Drawing.Point(333, 77);
            this.comboPriceLevel1.Name = "comboPriceLevel1";
            this.comboPriceLevel1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPriceLevel1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboPriceLevel1.Size = new System.Drawing.Size(100, 20);
            this.comboPriceLevel1.TabIndex = 55;
            this.comboPriceLevel1.SelectedValueChanged += new System.EventHandler(this.comboPriceLevel1_SelectedValueChanged);
            // 
            // checkPriceLevel1
            // 
            this.checkPriceLevel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkPriceLevel1.Location = new System.Drawing.Point(96, 77);
            this.checkPriceLevel1.Name = "checkPriceLevel1";
            this.checkPriceLevel1.Properties.Caption = "";
            this.checkPriceLevel1.Size = new System.Drawing.Size(20, 19);
            this.checkPriceLevel1.TabIndex = 52;
            // 
            // labelControl21
            // 
            this.labelControl21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl21.Location = new System.Drawing.Point(30, 80);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(60, 13);
            this.labelControl21.TabIndex = 51;
            this.labelControl21.Text = "Price Level 1";
            // 
            // spinPriceLevel1_Var2
            // 
            this.spinPriceLevel1_Var2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinPriceLevel1_Var2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPriceLevel1_Var2.Location = new System.Drawing.Point(228, 77);
            this.spinPriceLevel1_Var2.Name = "spinPriceLevel1_Var2";
            this.spinPriceLevel1_Var2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinPriceLevel1_Var2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPriceLevel1_Var2.Size = new System.Drawing.Size(99, 20);
            this.spinPriceLevel1_Var2.TabIndex = 54;
            // 
            // spinPriceLevel1_Var1
            // 
            this.spinPriceLevel1_Var1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinPriceLevel1_Var1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPriceLevel1_Var1.Location = new System.Drawing.Point(122, 77);
            this.spinPriceLevel1_Var1.Name = "spinPriceLevel1_Var1";
            this.spinPriceLevel1_Var1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinPriceLevel1_Var1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPriceLevel1_Var1.Size = new System.Drawing.Size(100, 20);
            this.spinPriceLevel1_Var1.TabIndex = 53;
            // 
            // comboAvgCost
            // 
            this.comboAvgCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboAvgCost.Location = new System.Drawing.Point(333, 51);
            this.comboAvgCost.Name = "comboAvgCost";
            this.comboAvgCost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboAvgCost.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboAvgCost.Size = new System.Drawing.Size(100, 20);
            this.comboAvgCost.TabIndex = 50;
            this.comboAvgCost.SelectedValueChanged += new System.EventHandler(this.comboAvgCost_SelectedValueChanged);
            // 
            // checkAvgCost
            // 
            this.checkAvgCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkAvgCost.Location = new System.Drawing.Point(96, 51);
            this.checkAvgCost.Name = "checkAvgCost";
            this.checkAvgCost.Properties.Caption = "";
            this.checkAvgCost.Size = new System.Drawing.Size(20, 19);
            this.checkAvgCost.TabIndex = 47;
            // 
            // labelControl20
            // 
            this.labelControl20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl20.Location = new System.Drawing.Point(46, 54);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(44, 13);
            this.labelControl20.TabIndex = 46;
            this.labelControl20.Text = "Avg Cost";
            // 
            // spinAvgCost_Var2
            // 
            this.spinAvgCost_Var2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinAvgCost_Var2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinAvgCost_Var2.Location = new System.Drawing.Point(228, 51);
            this.spinAvgCost_Var2.Name = "spinAvgCost_Var2";
            this.spinAvgCost_Var2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinAvgCost_Var2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinAvgCost_Var2.Size = new System.Drawing.Size(99, 20);
            this.spinAvgCost_Var2.TabIndex = 49;
            // 
            // spinAvgCost_Var1
            // 
            this.spinAvgCost_Var1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinAvgCost_Var1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinAvgCost_Var1.Location = new System.Drawing.Point(122, 51);
            this.spinAvgCost_Var1.Name = "spinAvgCost_Var1";
            this.spinAvgCost_Var1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinAvgCost_Var1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinAvgCost_Var1.Size = new System.Drawing.Size(100, 20);
            this.spinAvgCost_Var1.TabIndex = 48;
            // 
            // labelControl18
            // 
            this.labelControl18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl18.Location = new System.Drawing.Point(98, 6);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(18, 13);
            this.labelControl18.TabIndex = 44;
            this.labelControl18.Text = "Use";
            // 
            // labelControl19
            // 
            this.labelControl19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl19.Location = new System.Drawing.Point(333, 6);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(51, 13);
            this.labelControl19.TabIndex = 45;
            this.labelControl19.Text = "Filter Type";
            // 
            // comboCost
            // 
            this.comboCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboCost.Location = new System.Drawing.Point(333, 25);
            this.comboCost.Name = "comboCost";
            this.comboCost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboCost.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboCost.Size = new System.Drawing.Size(100, 20);
            this.comboCost.TabIndex = 43;
            this.comboCost.SelectedValueChanged += new System.EventHandler(this.comboCost_SelectedValueChanged);
            // 
            // checkCost
            // 
            this.checkCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkCost.Location = new System.Drawing.Point(96, 25);
            this.checkCost.Name = "checkCost";
            this.checkCost.Properties.Caption = "";
            this.checkCost.Size = new System.Drawing.Size(20, 19);
            this.checkCost.TabIndex = 40;
            // 
            // labelControl17
            // 
            this.labelControl17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl17.Location = new System.Drawing.Point(67, 28);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(22, 13);
            this.labelControl17.TabIndex = 39;
            this.labelControl17.Text = "Cost";
            // 
            // spinCost_Var2
            // 
            this.spinCost_Var2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinCost_Var2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinCost_Var2.Location = new System.Drawing.Point(228, 25);
            this.spinCost_Var2.Name = "spinCost_Var2";
            this.spinCost_Var2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinCost_Var2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinCost_Var2.Size = new System.Drawing.Size(99, 20);
            this.spinCost_Var2.TabIndex = 42;
            // 
            // spinCost_Var1
            // 
            this.spinCost_Var1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinCost_Var1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinCost_Var1.Location = new System.Drawing.Point(122, 25);
            this.spinCost_Var1.Name = "spinCost_Var1";
            this.spinCost_Var1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinCost_Var1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinCost_Var1.Size = new System.Drawing.Size(100, 20);
            this.spinCost_Var1.TabIndex = 41;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.textUdf1);
            this.xtraTabPage3.Controls.Add(this.labelUdf1);
            this.xtraTabPage3.Controls.Add(this.checkUdf1);
            this.xtraTabPage3.Controls.Add(this.textUdf2);
            this.xtraTabPage3.Controls.Add(this.labelUdf2);
            this.xtraTabPage3.Controls.Add(this.checkUdf2);
            this.xtraTabPage3.Controls.Add(this.textUdf3);
            this.xtraTabPage3.Controls.Add(this.labelUdf3);
            this.xtraTabPage3.Controls.Add(this.checkUdf3);
            this.xtraTabPage3.Controls.Add(this.textUdf4);
            this.xtraTabPage3.Controls.Add(this.labelUdf4);
            this.xtraTabPage3.Controls.Add(this.checkUdf4);
            this.xtraTabPage3.Controls.Add(this.comboUdf1);
            this.xtraTabPage3.Controls.Add(this.comboUdf2);
            this.xtraTabPage3.Controls.Add(this.comboUdf3);
            this.xtraTabPage3.Controls.Add(this.comboUdf4);
            this.xtraTabPage3.Controls.Add(this.textUdf5);
            this.xtraTabPage3.Controls.Add(this.labelUdf5);
            this.xtraTabPage3.Controls.Add(this.checkUdf5);
            this.xtraTabPage3.Controls.Add(this.comboUdf5);
            this.xtraTabPage3.Controls.Add(this.textMappingString);
            this.xtraTabPage3.Controls.Add(this.labelControl41);
            this.xtraTabPage3.Controls.Add(this.checkMappingString);
            this.xtraTabPage3.Controls.Add(this.comboIsWebItem);
            this.xtraTabPage3.Controls.Add(this.checkIsWebItem);
            this.xtraTabPage3.Controls.Add(this.labelControl40);
            this.xtraTabPage3.Controls.Add(this.comboNondiscount);
            this.xtraTabPage3.Controls.Add(this.checkNondiscount);
            this.xtraTabPage3.Controls.Add(this.labelControl39);
            this.xtraTabPage3.Controls.Add(this.comboNonReturnable);
            this.xtraTabPage3.Controls.Add(this.checkNonReturnable);
            this.xtraTabPage3.Controls.Add(this.labelControl38);
            this.xtraTabPage3.Controls.Add(this.comboIsTaxable);
            this.xtraTabPage3.Controls.Add(this.checkIsTaxable);
            this.xtraTabPage3.Controls.Add(this.labelControl37);
            this.xtraTabPage3.Controls.Add(this.comboIsStyleMainItem);
            this.xtraTabPage3.Controls.Add(this.checkIsStyleMainItem);
            this.xtraTabPage3.Controls.Add(this.labelControl36);
            this.xtraTabPage3.Controls.Add(this.comboIsPackage);
            this.xtraTabPage3.Controls.Add(this.checkIsPackage);
            this.xtraTabPage3.Controls.Add(this.labelControl35);
            this.xtraTabPage3.Controls.Add(this.comboIsKit);
            this.xtraTabPage3.Controls.Add(this.checkIsKit);
            this.xtraTabPage3.Controls.Add(this.labelControl34);
            this.xtraTabPage3.Controls.Add(this.comboIsFlashItem);
            this.xtraTabPage3.Controls.Add(this.checkIsFlashItem);
            this.xtraTabPage3.Controls.Add(this.labelControl33);
            this.xtraTabPage3.Controls.Add(this.labelControl31);
            this.xtraTabPage3.Controls.Add(this.labelControl32);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(443, 393);
            this.xtraTabPage3.Text = "Page 3";
            // 
            // textUdf1
            // 
            this.textUdf1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textUdf1.Location = new System.Drawing.Point(122, 260);
            this.textUdf1.Name = "textUdf1";
            this.textUdf1.Properties.MaxLength = 50;
            this.textUdf1.Size = new System.Drawing.Size(205, 20);
            this.textUdf1.TabIndex = 86;
            // 
            // labelUdf1
            // 
            this.labelUdf1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelUdf1.Appearance.Options.UseTextOptions = true;
            this.labelUdf1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUdf1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelUdf1.Location = new System.Drawing.Point(4, 263);
            this.labelUdf1.Name = "labelUdf1";
            this.labelUdf1.Size = new System.Drawing.Size(86, 13);
            this.labelUdf1.TabIndex = 84;
            this.labelUdf1.Text = "Udf 1";
            // 
            // checkUdf1
            // 
            this.checkUdf1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkUdf1.Location = new System.Drawing.Point(96, 260);
            this.checkUdf1.Name = "checkUdf1";
            this.checkUdf1.Properties.Caption = "";
            this.checkUdf1.Size = new System.Drawing.Size(20, 19);
            this.checkUdf1.TabIndex = 85;
            // 
            // textUdf2
            // 
            this.textUdf2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textUdf2.Location = new System.Drawing.Point(122, 286);
            this.textUdf2.Name = "textUdf2";
            this.textUdf2.Properties.MaxLength = 30;
            this.textUdf2.Size = new System.Drawing.Size(205, 20);
            this.textUdf2.TabIndex = 90;
            // 
            // labelUdf2
            // 
            this.labelUdf2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelUdf2.Appearance.Options.UseTextOptions = true;
            this.labelUdf2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUdf2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelUdf2.Location = new System.Drawing.Point(4, 289);
            this.labelUdf2.Name = "labelUdf2";
            this.labelUdf2.Size = new System.Drawing.Size(86, 13);
            this.labelUdf2.TabIndex = 88;
            this.labelUdf2.Text = "Udf 2";
            // 
            // checkUdf2
            // 
            this.checkUdf2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkUdf2.Location = new System.Drawing.Point(96, 286);
            this.checkUdf2.Name = "checkUdf2";
            this.checkUdf2.Properties.Caption = "";
            this.checkUdf2.Size = new System.Drawing.Size(20, 19);
            this.checkUdf2.TabIndex = 89;
            // 
            // textUdf3
            // 
            this.textUdf3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textUdf3.Location = new System.Drawing.Point(122, 312);
            this.textUdf3.Name = "textUdf3";
            this.textUdf3.Properties.MaxLength = 30;
            this.textUdf3.Size = new System.Drawing.Size(205, 20);
            this.textUdf3.TabIndex = 94;
            // 
            // labelUdf3
            // 
            this.labelUdf3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelUdf3.Appearance.Options.UseTextOptions = true;
            this.labelUdf3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUdf3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelUdf3.Location = new System.Drawing.Point(4, 315);
            this.labelUdf3.Name = "labelUdf3";
            this.labelUdf3.Size = new System.Drawing.Size(86, 13);
            this.labelUdf3.TabIndex = 92;
            this.labelUdf3.Text = "Udf 3";
            // 
            // checkUdf3
            // 
            this.checkUdf3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkUdf3.Location = new System.Drawing.Point(96, 312);
            this.checkUdf3.Name = "checkUdf3";
            this.checkUdf3.Properties.Caption = "";
            this.checkUdf3.Size = new System.Drawing.Size(20, 19);
            this.checkUdf3.TabIndex = 93;
            // 
            // textUdf4
            // 
            this.textUdf4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textUdf4.Location = new System.Drawing.Point(122, 338);
            this.textUdf4.Name = "textUdf4";
            this.textUdf4.Properties.MaxLength = 30;
            this.textUdf4.Size = new System.Drawing.Size(205, 20);
            this.textUdf4.TabIndex = 98;
            // 
            // labelUdf4
            // 
            this.labelUdf4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelUdf4.Appearance.Options.UseTextOptions = true;
            this.labelUdf4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUdf4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelUdf4.Location = new System.Drawing.Point(4, 341);
            this.labelUdf4.Name = "labelUdf4";
            this.labelUdf4.Size = new System.Drawing.Size(86, 13);
            this.labelUdf4.TabIndex = 96;
            this.labelUdf4.Text = "Udf 4";
            // 
            // checkUdf4
            // 
            this.checkUdf4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkUdf4.Location = new System.Drawing.Point(96, 338);
            this.checkUdf4.Name = "checkUdf4";
            this.checkUdf4.Properties.Caption = "";
            this.checkUdf4.Size = new System.Drawing.Size(20, 19);
            this.checkUdf4.TabIndex = 97;
            // 
            // comboUdf1
            // 
            this.comboUdf1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboUdf1.Location = new System.Drawing.Point(333, 260);
            this.comboUdf1.Name = "comboUdf1";
            this.comboUdf1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboUdf1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboUdf1.Size = new System.Drawing.Size(100, 20);
            this.comboUdf1.TabIndex = 87;
            // 
            // comboUdf2
            // 
            this.comboUdf2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboUdf2.Location = new System.Drawing.Point(333, 286);
            this.comboUdf2.Name = "comboUdf2";
            this.comboUdf2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboUdf2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboUdf2.Size = new System.Drawing.Size(100, 20);
            this.comboUdf2.TabIndex = 91;
            // 
            // comboUdf3
            // 
            this.comboUdf3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboUdf3.Location = new System.Drawing.Point(333, 312);
            this.comboUdf3.Name = "comboUdf3";
            this.comboUdf3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboUdf3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboUdf3.Size = new System.Drawing.Size(100, 20);
            this.comboUdf3.TabIndex = 95;
            // 
            // comboUdf4
            // 
            this.comboUdf4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboUdf4.Location = new System.Drawing.Point(333, 338);
            this.comboUdf4.Name = "comboUdf4";
            this.comboUdf4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboUdf4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboUdf4.Size = new System.Drawing.Size(100, 20);
            this.comboUdf4.TabIndex = 99;
            // 
            // textUdf5
            // 
            this.textUdf5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textUdf5.Location = new System.Drawing.Point(122, 364);
            this.textUdf5.Name = "textUdf5";
            this.textUdf5.Properties.MaxLength = 30;
            this.textUdf5.Size = new System.Drawing.Size(205, 20);
            this.textUdf5.TabIndex = 102;
            // 
            // labelUdf5
            // 
            this.labelUdf5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelUdf5.Appearance.Options.UseTextOptions = true;
            this.labelUdf5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUdf5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelUdf5.Location = new System.Drawing.Point(4, 367);
            this.labelUdf5.Name = "labelUdf5";
            this.labelUdf5.Size = new System.Drawing.Size(86, 13);
            this.labelUdf5.TabIndex = 100;
            this.labelUdf5.Text = "Udf 5";
            // 
            // checkUdf5
            // 
            this.checkUdf5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkUdf5.Location = new System.Drawing.Point(96, 364);
            this.checkUdf5.Name = "checkUdf5";
            this.checkUdf5.Properties.Caption = "";
            this.checkUdf5.Size = new System.Drawing.Size(20, 19);
            this.checkUdf5.TabIndex = 101;
            // 
            // comboUdf5
            // 
            this.comboUdf5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboUdf5.Location = new System.Drawing.Point(333, 364);
            this.comboUdf5.Name = "comboUdf5";
            this.comboUdf5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboUdf5.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboUdf5.Size = new System.Drawing.Size(100, 20);
            this.comboUdf5.TabIndex = 103;
            // 
            // textMappingString
            // 
            this.textMappingString.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textMappingString.Location = new System.Drawing.Point(122, 234);
            this.textMappingString.Name = "textMappingString";
            this.textMappingString.Properties.MaxLength = 20;
            this.textMappingString.Size = new System.Drawing.Size(205, 20);
            this.textMappingString.TabIndex = 83;
            // 
            // labelControl41
            // 
            this.labelControl41.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl41.Location = new System.Drawing.Point(45, 237);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(45, 13);
            this.labelControl41.TabIndex = 81;
            this.labelControl41.Text = "Mappings";
            // 
            // checkMappingString
            // 
            this.checkMappingString.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkMappingString.Location = new System.Drawing.Point(96, 235);
            this.checkMappingString.Name = "checkMappingString";
            this.checkMappingString.Properties.Caption = "";
            this.checkMappingString.Size = new System.Drawing.Size(20, 19);
            this.checkMappingString.TabIndex = 82;
            // 
            // comboIsWebItem
            // 
            this.comboIsWebItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboIsWebItem.Location = new System.Drawing.Point(122, 208);
            this.comboIsWebItem.Name = "comboIsWebItem";
            this.comboIsWebItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboIsWebItem.Properties.Items.AddRange(new object[] {
            "True",
            "False"});
            this.comboIsWebItem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboIsWebItem.Size = new System.Drawing.Size(205, 20);
            this.comboIsWebItem.TabIndex = 80;
            // 
            // checkIsWebItem
            // 
            this.checkIsWebItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkIsWebItem.Location = new System.Drawing.Point(96, 207);
            this.checkIsWebItem.Name = "checkIsWebItem";
            this.checkIsWebItem.Properties.Caption = "";
            this.checkIsWebItem.Size = new System.Drawing.Size(20, 19);
            this.checkIsWebItem.TabIndex = 79;
            // 
            // labelControl40
            // 
            this.labelControl40.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl40.Location = new System.Drawing.Point(31, 210);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(59, 13);
            this.labelControl40.TabIndex = 78;
            this.labelControl40.Text = "Is Web Item";
            // 
            // comboNondiscount
            // 
            this.comboNondiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboNondiscount.Location = new System.Drawing.Point(122, 182);
            this.comboNondiscount.Name = "comboNondiscount";
            this.comboNondiscount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboNondiscount.Properties.Items.AddRange(new object[] {
            "True",
            "False"});
            this.comboNondiscount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboNondiscount.Size = new System.Drawing.Size(205, 20);
            this.comboNondiscount.TabIndex = 77;
            // 
            // checkNondiscount
            // 
            this.checkNondiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkNondiscount.Location = new System.Drawing.Point(96, 181);
            this.checkNondiscount.Name = "checkNondiscount";
            this.checkNondiscount.Properties.Caption = "";
            this.checkNondiscount.Size = new System.Drawing.Size(20, 19);
            this.checkNondiscount.TabIndex = 76;
            // 
            // labelControl39
            // 
            this.labelControl39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl39.Location = new System.Drawing.Point(31, 184);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(59, 13);
            this.labelControl39.TabIndex = 75;
            this.labelControl39.Text = "Nondiscount";
            // 
            // comboNonReturnable
            // 
            this.comboNonReturnable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboNonReturnable.Location = new System.Drawing.Point(122, 156);
            this.comboNonReturnable.Name = "comboNonReturnable";
            this.comboNonReturnable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboNonReturnable.Properties.Items.AddRange(new object[] {
            "True",
            "False"});
            this.comboNonReturnable.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboNonReturnable.Size = new System.Drawing.Size(205, 20);
            this.comboNonReturnable.TabIndex = 74;
            // 
            // checkNonReturnable
            // 
            this.checkNonReturnable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkNonReturnable.Location = new System.Drawing.Point(96, 155);
            this.checkNonReturnable.Name = "checkNonReturnable";
            this.checkNonReturnable.Properties.Caption = "";
            this.checkNonReturnable.Size = new System.Drawing.Size(20, 19);
            this.checkNonReturnable.TabIndex = 73;
            // 
            // labelControl38
            // 
            this.labelControl38.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl38.Location = new System.Drawing.Point(15, 158);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(75, 13);
            this.labelControl38.TabIndex = 72;
            this.labelControl38.Text = "Non Returnable";
            // 
            // comboIsTaxable
            // 
            this.comboIsTaxable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboIsTaxable.Location = new System.Drawing.Point(122, 130);
            this.comboIsTaxable.Name = "comboIsTaxable";
            this.comboIsTaxable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboIsTaxable.Properties.Items.AddRange(new object[] {
            "True",
            "False"});
            this.comboIsTaxable.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboIsTaxable.Size = new System.Drawing.Size(205, 20);
            this.comboIsTaxable.TabIndex = 71;
            // 
            // checkIsTaxable
            // 
            this.checkIsTaxable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkIsTaxable.Location = new System.Drawing.Point(96, 129);
            this.checkIsTaxable.Name = "checkIsTaxable";
            this.checkIsTaxable.Properties.Caption = "";
            this.checkIsTaxable.Size = new System.Drawing.Size(20, 19);
            this.checkIsTaxable.TabIndex = 70;
            // 
            // labelControl37
            // 
            this.labelControl37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl37.Location = new System.Drawing.Point(40, 132);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(50, 13);
            this.labelControl37.TabIndex = 69;
            this.labelControl37.Text = "Is Taxable";
            // 
            // comboIsStyleMainItem
            // 
            this.comboIsStyleMainItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboIsStyleMainItem.Location = new System.Drawing.Point(122, 104);
            this.comboIsStyleMainItem.Name = "comboIsStyleMainItem";
            this.comboIsStyleMainItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboIsStyleMainItem.Properties.Items.AddRange(new object[] {
            "True",
            "False"});
            this.comboIsStyleMainItem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboIsStyleMainItem.Size = new System.Drawing.Size(205, 20);
            this.comboIsStyleMainItem.TabIndex = 68;
            // 
            // checkIsStyleMainItem
            // 
            this.checkIsStyleMainItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkIsStyleMainItem.Location = new System.Drawing.Point(96, 103);
            this.checkIsStyleMainItem.Name = "checkIsStyleMainItem";
            this.checkIsStyleMainItem.Properties.Caption = "";
            this.checkIsStyleMainItem.Size = new System.Drawing.Size(20, 19);
            this.checkIsStyleMainItem.TabIndex = 67;
            // 
            // labelControl36
            // 
            this.labelControl36.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl36.Location = new System.Drawing.Point(4, 106);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(86, 13);
            this.labelControl36.TabIndex = 66;
            this.labelControl36.Text = "Is Style Main Item";
            // 
            // comboIsPackage
            // 
            this.comboIsPackage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboIsPackage.Location = new System.Drawing.Point(122, 78);
            this.comboIsPackage.Name = "comboIsPackage";
            this.comboIsPackage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboIsPackage.Properties.Items.AddRange(new object[] {
            "True",
            "False"});
            this.comboIsPackage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboIsPackage.Size = new System.Drawing.Size(205, 20);
            this.comboIsPackage.TabIndex = 65;
            // 
            // checkIsPackage
            // 
            this.checkIsPackage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkIsPackage.Location = new System.Drawing.Point(96, 77);
            this.checkIsPackage.Name = "checkIsPackage";
            this.checkIsPackage.Properties.Caption = "";
            this.checkIsPackage.Size = new System.Drawing.Size(20, 19);
            this.checkIsPackage.TabIndex = 64;
            // 
            // labelControl35
            // 
            this.labelControl35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl35.Location = new System.Drawing.Point(38, 81);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(52, 13);
            this.labelControl35.TabIndex = 63;
            this.labelControl35.Text = "Is Package";
            // 
            // comboIsKit
            // 
            this.comboIsKit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboIsKit.Location = new System.Drawing.Point(122, 52);
            this.comboIsKit.Name = "comboIsKit";
            this.comboIsKit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboIsKit.Properties.Items.AddRange(new object[] {
            "True",
            "False"});
            this.comboIsKit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboIsKit.Size = new System.Drawing.Size(205, 20);
            this.comboIsKit.TabIndex = 62;
            // 
            // checkIsKit
            // 
            this.checkIsKit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkIsKit.Location = new System.Drawing.Point(96, 51);
            this.checkIsKit.Name = "checkIsKit";
            this.checkIsKit.Properties.Caption = "";
            this.checkIsKit.Size = new System.Drawing.Size(20, 19);
            this.checkIsKit.TabIndex = 61;
            // 
            // labelControl34
            // 
            this.labelControl34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl34.Location = new System.Drawing.Point(66, 55);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(24, 13);
            this.labelControl34.TabIndex = 60;
            this.labelControl34.Text = "Is Kit";
            // 
            // comboIsFlashItem
            // 
            this.comboIsFlashItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboIsFlashItem.Location = new System.Drawing.Point(122, 26);
            this.comboIsFlashItem.Name = "comboIsFlashItem";
            this.comboIsFlashItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboIsFlashItem.Properties.Items.AddRange(new object[] {
            "True",
            "False"});
            this.comboIsFlashItem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboIsFlashItem.Size = new System.Drawing.Size(205, 20);
            this.comboIsFlashItem.TabIndex = 59;
            // 
            // checkIsFlashItem
            // 
            this.checkIsFlashItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkIsFlashItem.Location = new System.Drawing.Point(96, 25);
            this.checkIsFlashItem.Name = "checkIsFlashItem";
            this.checkIsFlashItem.Properties.Caption = "";
            this.checkIsFlashItem.Size = new System.Drawing.Size(20, 19);
            this.checkIsFlashItem.TabIndex = 58;
            // 
            // labelControl33
            // 
            this.labelControl33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl33.Location = new System.Drawing.Point(28, 29);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(62, 13);
            this.labelControl33.TabIndex = 57;
            this.labelControl33.Text = "Is Flash Item";
            // 
            // labelControl31
            // 
            this.labelControl31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl31.Location = new System.Drawing.Point(98, 6);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(18, 13);
            this.labelControl31.TabIndex = 2;
            this.labelControl31.Text = "Use";
            // 
            // labelControl32
            // 
            this.labelControl32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl32.Location = new System.Drawing.Point(333, 6);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(51, 13);
            this.labelControl32.TabIndex = 3;
            this.labelControl32.Text = "Filter Type";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.comboUseUnitOfMeasure);
            this.xtraTabPage4.Controls.Add(this.checkUseUnitOfMeasure);
            this.xtraTabPage4.Controls.Add(this.labelControl47);
            this.xtraTabPage4.Controls.Add(this.comboBrand);
            this.xtraTabPage4.Controls.Add(this.textBrand);
            this.xtraTabPage4.Controls.Add(this.labelControl46);
            this.xtraTabPage4.Controls.Add(this.checkBrand);
            this.xtraTabPage4.Controls.Add(this.comboIsUOMSubItem);
            this.xtraTabPage4.Controls.Add(this.checkIsUOMSubItem);
            this.xtraTabPage4.Controls.Add(this.labelControl45);
            this.xtraTabPage4.Controls.Add(this.comboMfgPartNum);
            this.xtraTabPage4.Controls.Add(this.textMfgPartNum);
            this.xtraTabPage4.Controls.Add(this.labelControl44);
            this.xtraTabPage4.Controls.Add(this.checkMfgPartNum);
            this.xtraTabPage4.Controls.Add(this.labelControl42);
            this.xtraTabPage4.Controls.Add(this.labelControl43);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(443, 393);
            this.xtraTabPage4.Text = "Page 4";
            // 
            // comboBrand
            // 
            this.comboBrand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBrand.Location = new System.Drawing.Point(333, 103);
            this.comboBrand.Name = "comboBrand";
            this.comboBrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBrand.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBrand.Size = new System.Drawing.Size(100, 20);
            this.comboBrand.TabIndex = 84;
            // 
            // textBrand
            // 
            this.textBrand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBrand.Location = new System.Drawing.Point(122, 103);
            this.textBrand.Name = "textBrand";
            this.textBrand.Properties.MaxLength = 30;
            this.textBrand.Size = new System.Drawing.Size(205, 20);
            this.textBrand.TabIndex = 83;
            // 
            // labelControl46
            // 
            this.labelControl46.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl46.Location = new System.Drawing.Point(62, 106);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(28, 13);
            this.labelControl46.TabIndex = 81;
            this.labelControl46.Text = "Brand";
            // 
            // checkBrand
            // 
            this.checkBrand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBrand.Location = new System.Drawing.Point(96, 103);
            this.checkBrand.Name = "checkBrand";
            this.checkBrand.Properties.Caption = "";
            this.checkBrand.Size = new System.Drawing.Size(20, 19);
            this.checkBrand.TabIndex = 82;
            // 
            // comboIsUOMSubItem
            // 
            this.comboIsUOMSubItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboIsUOMSubItem.Location = new System.Drawing.Point(122, 77);
            this.comboIsUOMSubItem.Name = "comboIsUOMSubItem";
            this.comboIsUOMSubItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboIsUOMSubItem.Properties.Items.AddRange(new object[] {
            "True",
            "False"});
            this.comboIsUOMSubItem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboIsUOMSubItem.Size = new System.Drawing.Size(205, 20);
            this.comboIsUOMSubItem.TabIndex = 80;
            // 
            // checkIsUOMSubItem
            // 
            this.checkIsUOMSubItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkIsUOMSubItem.Location = new System.Drawing.Point(96, 76);
            this.checkIsUOMSubItem.Name = "checkIsUOMSubItem";
            this.checkIsUOMSubItem.Properties.Caption = "";
            this.checkIsUOMSubItem.Size = new System.Drawing.Size(20, 19);
            this.checkIsUOMSubItem.TabIndex = 79;
            // 
            // labelControl45
            // 
            this.labelControl45.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl45.Location = new System.Drawing.Point(9, 79);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(81, 13);
            this.labelControl45.TabIndex = 78;
            this.labelControl45.Text = "Is UOM Sub Item";
            // 
            // comboMfgPartNum
            // 
            this.comboMfgPartNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboMfgPartNum.Location = new System.Drawing.Point(333, 25);
            this.comboMfgPartNum.Name = "comboMfgPartNum";
            this.comboMfgPartNum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboMfgPartNum.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboMfgPartNum.Size = new System.Drawing.Size(100, 20);
            this.comboMfgPartNum.TabIndex = 33;
            // 
            // textMfgPartNum
            // 
            this.textMfgPartNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textMfgPartNum.Location = new System.Drawing.Point(122, 25);
            this.textMfgPartNum.Name = "textMfgPartNum";
            this.textMfgPartNum.Properties.MaxLength = 30;
            this.textMfgPartNum.Size = new System.Drawing.Size(205, 20);
            this.textMfgPartNum.TabIndex = 32;
            // 
            // labelControl44
            // 
            this.labelControl44.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl44.Location = new System.Drawing.Point(25, 28);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(65, 13);
            this.labelControl44.TabIndex = 30;
            this.labelControl44.Text = "Mfg Part Num";
            // 
            // checkMfgPartNum
            // 
            this.checkMfgPartNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkMfgPartNum.Location = new System.Drawing.Point(96, 25);
            this.checkMfgPartNum.Name = "checkMfgPartNum";
            this.checkMfgPartNum.Properties.Caption = "";
            this.checkMfgPartNum.Size = new System.Drawing.Size(20, 19);
            this.checkMfgPartNum.TabIndex = 31;
            // 
            // labelControl42
            // 
            this.labelControl42.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl42.Location = new System.Drawing.Point(98, 6);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(18, 13);
            this.labelControl42.TabIndex = 4;
            this.labelControl42.Text = "Use";
            // 
            // labelControl43
            // 
            this.labelControl43.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl43.Location = new System.Drawing.Point(333, 6);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(51, 13);
            this.labelControl43.TabIndex = 5;
            this.labelControl43.Text = "Filter Type";
            // 
            // comboUseUnitOfMeasure
            // 
            this.comboUseUnitOfMeasure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboUseUnitOfMeasure.Location = new System.Drawing.Point(122, 51);
            this.comboUseUnitOfMeasure.Name = "comboUseUnitOfMeasure";
            this.comboUseUnitOfMeasure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboUseUnitOfMeasure.Properties.Items.AddRange(new object[] {
            "True",
            "False"});
            this.comboUseUnitOfMeasure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboUseUnitOfMeasure.Size = new System.Drawing.Size(205, 20);
            this.comboUseUnitOfMeasure.TabIndex = 87;
            // 
            // checkUseUnitOfMeasure
            // 
            this.checkUseUnitOfMeasure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkUseUnitOfMeasure.Location = new System.Drawing.Point(96, 50);
            this.checkUseUnitOfMeasure.Name = "checkUseUnitOfMeasure";
            this.checkUseUnitOfMeasure.Properties.Caption = "";
            this.checkUseUnitOfMeasure.Size = new System.Drawing.Size(20, 19);
            this.checkUseUnitOfMeasure.TabIndex = 86;
            // 
            // labelControl47
            // 
            this.labelControl47.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl47.Location = new System.Drawing.Point(46, 53);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(44, 13);
            this.labelControl47.TabIndex = 85;
            this.labelControl47.Text = "Use UOM";
            // 
            // xInvBuildFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(561, 445);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonUseFilter);
            this.MinimumSize = new System.Drawing.Size(539, 384);
            this.Name = "xInvBuildFilter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xInvBuildFilter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xInvBuildFilter_FormClosing);
            this.Load += new System.EventHandler(this.xInvBuildFilter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textSku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescrip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDescrip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDescrip2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescrip2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDescrip3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescrip3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDescrip4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescrip4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDescrip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDescrip2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDescrip3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDescrip4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboAttr2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboAttr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAttr2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAttr2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAttr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAttr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkInactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboInactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDepartmentBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCategoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupVendor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkVendor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPrice_Var1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPrice_Var2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboEnforceSn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnforceSn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboMsrp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMsrp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMsrp_Var2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMsrp_Var1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboMarkupCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMarkupCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMarkupCost_Var2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMarkupCost_Var1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboMargin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMargin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMargin_Var2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMargin_Var1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboInitialPriceLocked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkInitialPriceLocked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboInitialPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkInitialPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinInitialPrice_Var2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinInitialPrice_Var1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPriceLevel5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPriceLevel5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPriceLevel5_Var2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPriceLevel5_Var1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPriceLevel4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPriceLevel4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPriceLevel4_Var2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPriceLevel4_Var1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPriceLevel3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPriceLevel3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPriceLevel3_Var2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPriceLevel3_Var1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPriceLevel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPriceLevel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPriceLevel2_Var2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPriceLevel2_Var1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPriceLevel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPriceLevel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPriceLevel1_Var2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPriceLevel1_Var1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboAvgCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAvgCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinAvgCost_Var2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinAvgCost_Var1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCost_Var2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCost_Var1.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUdf1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUdf2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUdf3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUdf4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboUdf1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboUdf2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboUdf3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboUdf4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUdf5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboUdf5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMappingString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMappingString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboIsWebItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsWebItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboNondiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNondiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboNonReturnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNonReturnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboIsTaxable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsTaxable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboIsStyleMainItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsStyleMainItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboIsPackage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsPackage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboIsKit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsKit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboIsFlashItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsFlashItem.Properties)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboIsUOMSubItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsUOMSubItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboMfgPartNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMfgPartNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMfgPartNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboUseUnitOfMeasure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseUnitOfMeasure.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
