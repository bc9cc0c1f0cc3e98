namespace WindowsApplication2.BiForms
{
    partial class cSalesBiV2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
	
        private void InitializeComponent()
        {
        	this.components = new System.ComponentModel.Container();
			this.mLayoutName = new DevExpress.XtraEditors.LabelControl();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.ceEnableTop = new DevExpress.XtraEditors.CheckEdit();
			this.icbField2 = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.ceTopValuesShowOthers = new DevExpress.XtraEditors.CheckEdit();
			this.icbField = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.seTop = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.field1 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.field = new DevExpress.XtraPivotGrid.PivotGridField();
			this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
			this.mReportDataBS = new System.Windows.Forms.BindingSource(this.components);
			this.fieldAttribute = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldAttribute2 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldAvgCost = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldBarcode = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldBrand = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldCatgDesc = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldCustCompany = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldCustDiscPerc = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldCustEmail = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldCustFax = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldCustFirstName = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldCustID = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldCustLastName = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldCustLastSaleDate = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldCustMobile = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldCustPhone = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldCustSince = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldCustUDF1 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldCustUDF2 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldCustUDF3 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldCustUDF4 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldCustUDF5 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldCustUDF6 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldCustUDF7 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldCustUDF8 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldDepartment = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldDescription = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldDescription2 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldDescription3 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldDescription4 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldEmpUserName = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldFirstName = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldInitialPrice = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldInvCost = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldInvPrice = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldIsFlashItem = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldIsTaxable = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldLastCost = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldLastName = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldLastRcvd = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldLastSold = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldMargin = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldMsrp = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldNotes1 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldNotes2 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldNotes3 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldNotes4 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldNotesLong = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldRecCost = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldRecDetTax = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldRecDiscPerc = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldReceiptDateTime = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldReceiptNum = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldRecExtPrice = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldRecOrigPrice = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldRecPrice = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldRecQty = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldReferalName = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldReferalTypeId = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldSize = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldSku = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldStoreName = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldSubCategory = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldUdf1 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldUdf2 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldUdf3 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldUdf4 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldUdf5 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldVendor = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldVendorAbvName = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldVendorItemNum = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldWkstName = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldRecExtCost = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldRecExtOrigPrice = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldRecExtPriceWTax = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldReceiptDateTime1 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldReceiptDateTime2 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldReceiptDateTime3 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldVendorCode = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldReceiptDateTime4 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldReceiptNumFull = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldRecDiscAmt = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldCustName = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldRecType = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldDeptCatSubCatg = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldMarginPerc = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldStyleDescription = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldRecExtPriceAdj = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldReceiptDateTime5 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldRecDesc = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldStoreCredit = new DevExpress.XtraPivotGrid.PivotGridField();
			this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
			this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
			this.exportDialog = new System.Windows.Forms.SaveFileDialog();
			this.fieldTenderType = new DevExpress.XtraPivotGrid.PivotGridField();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ceEnableTop.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.icbField2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ceTopValuesShowOthers.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.icbField.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seTop.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportDataBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
			this.SuspendLayout();
			// 
			// mLayoutName
			// 
			this.mLayoutName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.mLayoutName.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mLayoutName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.mLayoutName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.mLayoutName.Location = new System.Drawing.Point(7, 3);
			this.mLayoutName.Name = "mLayoutName";
			this.mLayoutName.Size = new System.Drawing.Size(796, 25);
			this.mLayoutName.TabIndex = 2;
			this.mLayoutName.Text = "labelControl1";
			// 
			// panelControl2
			this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.panelControl2.Controls.Add(this.ceEnableTop);
			this.panelControl2.Controls.Add(this.icbField2);
			this.panelControl2.Controls.Add(this.labelControl4);
			this.panelControl2.Controls.Add(this.ceTopValuesShowOthers);
			this.panelControl2.Controls.Add(this.icbField);
			this.panelControl2.Controls.Add(this.labelControl3);
			this.panelControl2.Controls.Add(this.seTop);
			this.panelControl2.Controls.Add(this.labelControl2);
			this.panelControl2.Location = new System.Drawing.Point(7, 25);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(796, 28);
			this.panelControl2.TabIndex = 9;
			// 
			// ceEnableTop
			// 
			this.ceEnableTop.Location = new System.Drawing.Point(4, 5);
			this.ceEnableTop.Name = "ceEnableTop";
			this.ceEnableTop.Properties.Caption = "";
			this.ceEnableTop.Size = new System.Drawing.Size(18, 19);
			this.ceEnableTop.TabIndex = 7;
			this.ceEnableTop.CheckedChanged += new System.EventHandler(this.ceEnableTop_CheckedChanged);
			// 
			// icbField2
			// 
			this.icbField2.Location = new System.Drawing.Point(492, 4);
			this.icbField2.Name = "icbField2";
			this.icbField2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.icbField2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.icbField2.Size = new System.Drawing.Size(152, 20);
			this.icbField2.TabIndex = 6;
			this.icbField2.EditValueChanged += new System.EventHandler(this.icbField2_SelectedIndexChanged);
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(438, 7);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(48, 13);
			this.labelControl4.TabIndex = 5;
			this.labelControl4.Text = "based on:";
			// 
			// ceTopValuesShowOthers
			// 
			this.ceTopValuesShowOthers.Location = new System.Drawing.Point(650, 5);
			this.ceTopValuesShowOthers.Name = "ceTopValuesShowOthers";
			this.ceTopValuesShowOthers.Properties.Caption = "TopValuesShowOthers";
			this.ceTopValuesShowOthers.Size = new System.Drawing.Size(141, 19);
			this.ceTopValuesShowOthers.TabIndex = 4;
			this.ceTopValuesShowOthers.EditValueChanged += new System.EventHandler(this.ceTopValuesShowOthers_CheckedChanged);
			// 
			// icbField
			// 
			this.icbField.Location = new System.Drawing.Point(289, 4);
			this.icbField.Name = "icbField";
			this.icbField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.icbField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.icbField.Size = new System.Drawing.Size(143, 20);
			this.icbField.TabIndex = 3;
			this.icbField.EditValueChanged += new System.EventHandler(this.icbField_SelectedIndexChanged);
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(189, 7);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(94, 13);
			this.labelControl3.TabIndex = 2;
			this.labelControl3.Text = "values for the field:";
			// 
			// seTop
			// 
			this.seTop.EditValue = new decimal(new int[] {
			5,
			0,
			0,
			0});
			this.seTop.Location = new System.Drawing.Point(83, 4);
			this.seTop.Name = "seTop";
			this.seTop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.seTop.Size = new System.Drawing.Size(100, 20);
			this.seTop.TabIndex = 1;
			this.seTop.EditValueChanged += new System.EventHandler(this.seTop_EditValueChanged);
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(28, 8);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(49, 13);
			this.labelControl2.TabIndex = 0;
			this.labelControl2.Text = "Show top:";
			// 
			// field1
			// 
			this.field1.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea)));
			this.field1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.field1.AreaIndex = 0;
			this.field1.Name = "field1";
			// 
			// field
			// 
			this.field.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea)));
			this.field.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.field.AreaIndex = 0;
			this.field.Name = "field";
			// 
			// pivotGridControl1
			// 
			this.pivotGridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			            | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.pivotGridControl1.AppearancePrint.CustomTotalCell.BackColor = System.Drawing.Color.White;
			this.pivotGridControl1.AppearancePrint.CustomTotalCell.Options.UseBackColor = true;
			this.pivotGridControl1.AppearancePrint.FieldHeader.BackColor = System.Drawing.Color.White;
			this.pivotGridControl1.AppearancePrint.FieldHeader.Options.UseBackColor = true;
			this.pivotGridControl1.AppearancePrint.FieldValue.BackColor = System.Drawing.Color.White;
			this.pivotGridControl1.AppearancePrint.FieldValue.Options.UseBackColor = true;
			this.pivotGridControl1.AppearancePrint.FieldValueGrandTotal.BackColor = System.Drawing.Color.White;
			this.pivotGridControl1.AppearancePrint.FieldValueGrandTotal.Options.UseBackColor = true;
			this.pivotGridControl1.AppearancePrint.FieldValueTotal.BackColor = System.Drawing.Color.White;
			this.pivotGridControl1.AppearancePrint.FieldValueTotal.Options.UseBackColor = true;
			this.pivotGridControl1.AppearancePrint.GrandTotalCell.BackColor = System.Drawing.Color.White;
			this.pivotGridControl1.AppearancePrint.GrandTotalCell.Options.UseBackColor = true;
			this.pivotGridControl1.AppearancePrint.HeaderGroupLine.BackColor = System.Drawing.Color.White;
			this.pivotGridControl1.AppearancePrint.HeaderGroupLine.Options.UseBackColor = true;
			this.pivotGridControl1.AppearancePrint.TotalCell.BackColor = System.Drawing.Color.White;
			this.pivotGridControl1.AppearancePrint.TotalCell.Options.UseBackColor = true;
			this.pivotGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
			this.pivotGridControl1.DataSource = this.mReportDataBS;
			this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
				this.fieldAttribute,
				this.fieldAttribute2,
				this.fieldAvgCost,
				this.fieldBarcode,
				this.fieldBrand,
				this.fieldCatgDesc,
				this.fieldCustCompany,
				this.fieldCustDiscPerc,
				this.fieldCustEmail,
				this.fieldCustFax,
				this.fieldCustFirstName,
				this.fieldCustID,
				this.fieldCustLastName,
				this.fieldCustLastSaleDate,
				this.fieldCustMobile,
				this.fieldCustPhone,
				this.fieldCustSince,
				this.fieldCustUDF1,
				this.fieldCustUDF2,
				this.fieldCustUDF3,
				this.fieldCustUDF4,
				this.fieldCustUDF5,
				this.fieldCustUDF6,
				this.fieldCustUDF7,
				this.fieldCustUDF8,
				this.fieldDepartment,
				this.fieldDescription,
				this.fieldDescription2,
				this.fieldDescription3,
				this.fieldDescription4,
				this.fieldEmpUserName,
				this.fieldFirstName,
				this.fieldInitialPrice,
				this.fieldInvCost,
				this.fieldInvPrice,
				this.fieldIsFlashItem,
				this.fieldIsTaxable,
				this.fieldLastCost,
				this.fieldLastName,
				this.fieldLastRcvd,
				this.fieldLastSold,
				this.fieldMargin,
				this.fieldMsrp,
				this.fieldNotes1,
				this.fieldNotes2,
				this.fieldNotes3,
				this.fieldNotes4,
				this.fieldNotesLong,
				this.fieldRecCost,
				this.fieldRecDetTax,
				this.fieldRecDiscPerc,
				this.fieldReceiptDateTime,
				this.fieldReceiptNum,
				this.fieldRecExtPrice,
				this.fieldRecOrigPrice,
				this.fieldRecPrice,
				this.fieldRecQty,
				this.fieldReferalName,
				this.fieldReferalTypeId,
				this.fieldSize,
				this.fieldSku,
				this.fieldStoreName,
				this.fieldSubCategory,
				this.fieldUdf1,
				this.fieldUdf2,
				this.fieldUdf3,
				this.fieldUdf4,
				this.fieldUdf5,
				this.fieldVendor,
				this.fieldVendorAbvName,
				this.fieldVendorItemNum,
				this.fieldWkstName,
				this.fieldRecExtCost,
				this.fieldRecExtOrigPrice,
				this.fieldRecExtPriceWTax,
				this.fieldReceiptDateTime1,
				this.fieldReceiptDateTime2,
				this.fieldReceiptDateTime3,
				this.fieldVendorCode,
				this.fieldReceiptDateTime4,
				this.fieldReceiptNumFull,
				this.fieldRecDiscAmt,
				this.fieldCustName,
				this.fieldRecType,
				this.fieldDeptCatSubCatg,
				this.fieldMarginPerc,
				this.fieldStyleDescription,
				this.fieldRecExtPriceAdj,
				this.fieldReceiptDateTime5,
				this.fieldRecDesc,
				this.fieldStoreCredit,
				this.fieldTenderType});
			this.pivotGridControl1.Location = new System.Drawing.Point(7, 55);
			this.pivotGridControl1.LookAndFeel.SkinName = "MySkin_Money Twins";
			this.pivotGridControl1.Name = "pivotGridControl1";
			this.pivotGridControl1.OptionsCustomization.AllowFilter = false;
			this.pivotGridControl1.OptionsData.CaseSensitive = false;
			this.pivotGridControl1.OptionsLayout.StoreAppearance = true;
			this.pivotGridControl1.OptionsPrint.PrintUnusedFilterFields = false;
			this.pivotGridControl1.OptionsPrint.UsePrintAppearance = true;
			this.pivotGridControl1.OptionsView.ColumnTotalsLocation = DevExpress.XtraPivotGrid.PivotTotalsLocation.Near;
			this.pivotGridControl1.OptionsView.RowTotalsLocation = DevExpress.XtraPivotGrid.PivotRowTotalsLocation.Tree;
			this.pivotGridControl1.Size = new System.Drawing.Size(796, 522);
			this.pivotGridControl1.TabIndex = 10;
			this.pivotGridControl1.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.pivotGridControl1_CustomSummary);
			this.pivotGridControl1.PopupMenuShowing += new DevExpress.XtraPivotGrid.PopupMenuShowingEventHandler(this.pivotGridControl1_PopupMenuShowing);
			// 
			// mReportDataBS
			// 
			this.mReportDataBS.DataSource = typeof(Model.Sales);
			// 
			// fieldAttribute
			// 
			this.fieldAttribute.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldAttribute.AreaIndex = 0;
			this.fieldAttribute.FieldName = "Attribute";
			this.fieldAttribute.Name = "fieldAttribute";
			this.fieldAttribute.Options.AllowEdit = false;
			this.fieldAttribute.Visible = false;
			// 
			// fieldAttribute2
			// 
			this.fieldAttribute2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldAttribute2.AreaIndex = 0;
			this.fieldAttribute2.FieldName = "Attribute2";
			this.fieldAttribute2.Name = "fieldAttribute2";
			this.fieldAttribute2.Options.AllowEdit = false;
			this.fieldAttribute2.Visible = false;
			// 
			// fieldAvgCost
			// 
			this.fieldAvgCost.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldAvgCost.AreaIndex = 0;
			this.fieldAvgCost.FieldName = "AvgCost";
			this.fieldAvgCost.Name = "fieldAvgCost";
			this.fieldAvgCost.Options.AllowEdit = false;
			this.fieldAvgCost.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average;
			this.fieldAvgCost.Visible = false;
			// 
			// fieldBarcode
			// 
			this.fieldBarcode.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldBarcode.AreaIndex = 0;
			this.fieldBarcode.FieldName = "Barcode";
			this.fieldBarcode.Name = "fieldBarcode";
			this.fieldBarcode.Options.AllowEdit = false;
			this.fieldBarcode.Visible = false;
			// 
			// fieldBrand
			// 
			this.fieldBrand.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldBrand.AreaIndex = 0;
			this.fieldBrand.FieldName = "Brand";
			this.fieldBrand.Name = "fieldBrand";
			this.fieldBrand.Options.AllowEdit = false;
			this.fieldBrand.Visible = false;
			// 
			// fieldCatgDesc
			// 
			this.fieldCatgDesc.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldCatgDesc.AreaIndex = 0;
			this.fieldCatgDesc.Caption = "Category";
			this.fieldCatgDesc.FieldName = "CatgDesc";
			this.fieldCatgDesc.Name = "fieldCatgDesc";
			this.fieldCatgDesc.Options.AllowEdit = false;
			this.fieldCatgDesc.Visible = false;
			// 
			// fieldCustCompany
			// 
			this.fieldCustCompany.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldCustCompany.AreaIndex = 0;
			this.fieldCustCompany.FieldName = "CustCompany";
			this.fieldCustCompany.Name = "fieldCustCompany";
			this.fieldCustCompany.Options.AllowEdit = false;
			this.fieldCustCompany.Visible = false;
			// 
			// fieldCustDiscPerc
			// 
			this.fieldCustDiscPerc.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldCustDiscPerc.AreaIndex = 0;
			this.fieldCustDiscPerc.FieldName = "CustDiscPerc";
			this.fieldCustDiscPerc.Name = "fieldCustDiscPerc";
			this.fieldCustDiscPerc.Options.AllowEdit = false;
			this.fieldCustDiscPerc.Visible = false;
			// 
			// fieldCustEmail
			// 
			this.fieldCustEmail.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldCustEmail.AreaIndex = 0;
			this.fieldCustEmail.FieldName = "CustEmail";
			this.fieldCustEmail.Name = "fieldCustEmail";
			this.fieldCustEmail.Options.AllowEdit = false;
			this.fieldCustEmail.Visible = false;
			// 
			// fieldCustFax
			// 
			this.fieldCustFax.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldCustFax.AreaIndex = 0;
			this.fieldCustFax.FieldName = "CustFax";
			this.fieldCustFax.Name = "fieldCustFax";
			this.fieldCustFax.Options.AllowEdit = false;
			this.fieldCustFax.Visible = false;
			// 
			// fieldCustFirstName
			// 
			this.fieldCustFirstName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldCustFirstName.AreaIndex = 0;
			this.fieldCustFirstName.FieldName = "CustFirstName";
			this.fieldCustFirstName.Name = "fieldCustFirstName";
			this.fieldCustFirstName.Options.AllowEdit = false;
			this.fieldCustFirstName.Visible = false;
			// 
			// fieldCustID
			// 
			this.fieldCustID.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldCustID.AreaIndex = 0;
			this.fieldCustID.FieldName = "CustID";
			this.fieldCustID.Name = "fieldCustID";
			this.fieldCustID.Options.AllowEdit = false;
			this.fieldCustID.Visible = false;
			// 
			// fieldCustLastName
			// 
			this.fieldCustLastName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldCustLastName.AreaIndex = 0;
			this.fieldCustLastName.FieldName = "CustLastName";
			this.fieldCustLastName.Name = "fieldCustLastName";
			this.fieldCustLastName.Options.AllowEdit = false;
			this.fieldCustLastName.Visible = false;
			// 
			// fieldCustLastSaleDate
			// 
			this.fieldCustLastSaleDate.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldCustLastSaleDate.AreaIndex = 0;
			this.fieldCustLastSaleDate.FieldName = "CustLastSaleDate";
			this.fieldCustLastSaleDate.Name = "fieldCustLastSaleDate";
			this.fieldCustLastSaleDate.Options.AllowEdit = false;
			this.fieldCustLastSaleDate.Visible = false;
			// 
			// fieldCustMobile
			// 
			this.fieldCustMobile.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldCustMobile.AreaIndex = 0;
			this.fieldCustMobile.FieldName = "CustMobile";
			this.fieldCustMobile.Name = "fieldCustMobile";
			this.fieldCustMobile.Options.AllowEdit = false;
			this.fieldCustMobile.Visible = false;
			// 
			// fieldCustPhone
			// 
			this.fieldCustPhone.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldCustPhone.AreaIndex = 0;
			this.fieldCustPhone.FieldName = "CustPhone";
			this.fieldCustPhone.Name = "fieldCustPhone";
			this.fieldCustPhone.Options.AllowEdit = false;
			this.fieldCustPhone.Visible = false;
			// 
			// fieldCustSince
			// 
			this.fieldCustSince.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldCustSince.AreaIndex = 0;
			this.fieldCustSince.FieldName = "CustSince";
			this.fieldCustSince.Name = "fieldCustSince";
			this.fieldCustSince.Options.AllowEdit = false;
			this.fieldCustSince.Visible = false;
			// 
			// fieldCustUDF1
			// 
			this.fieldCustUDF1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldCustUDF1.AreaIndex = 0;
			this.fieldCustUDF1.FieldName = "CustUDF1";
			this.fieldCustUDF1.Name = "fieldCustUDF1";
			this.fieldCustUDF1.Options.AllowEdit = false;
			this.fieldCustUDF1.Visible = false;
			// 
			// fieldCustUDF2
			// 
			this.fieldCustUDF2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldCustUDF2.AreaIndex = 0;
			this.fieldCustUDF2.FieldName = "CustUDF2";
			this.fieldCustUDF2.Name = "fieldCustUDF2";
			this.fieldCustUDF2.Options.AllowEdit = false;
			this.fieldCustUDF2.Visible = false;
			// 
			// fieldCustUDF3
			// 
			this.fieldCustUDF3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldCustUDF3.AreaIndex = 0;
			this.fieldCustUDF3.FieldName = "CustUDF3";
			this.fieldCustUDF3.Name = "fieldCustUDF3";
			this.fieldCustUDF3.Options.AllowEdit = false;
			this.fieldCustUDF3.Visible = false;
			// 
			// fieldCustUDF4
			// 
			this.fieldCustUDF4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldCustUDF4.AreaIndex = 0;
			this.fieldCustUDF4.FieldName = "CustUDF4";
			this.fieldCustUDF4.Name = "fieldCustUDF4";
			this.fieldCustUDF4.Options.AllowEdit = false;
			this.fieldCustUDF4.Visible = false;
			// 
			// fieldCustUDF5
			// 
			this.fieldCustUDF5.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldCustUDF5.AreaIndex = 0;
			this.fieldCustUDF5.FieldName = "CustUDF5";
			this.fieldCustUDF5.Name = "fieldCustUDF5";
			this.fieldCustUDF5.Options.AllowEdit = false;
			this.fieldCustUDF5.Visible = false;
			// 
			// fieldCustUDF6
			// 
			this.fieldCustUDF6.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldCustUDF6.AreaIndex = 0;
			this.fieldCustUDF6.FieldName = "CustUDF6";
			this.fieldCustUDF6.Name = "fieldCustUDF6";
			this.fieldCustUDF6.Options.AllowEdit = false;
			this.fieldCustUDF6.Visible = false;
			// 
			// fieldCustUDF7
			// 
			this.fieldCustUDF7.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldCustUDF7.AreaIndex = 0;
			this.fieldCustUDF7.FieldName = "CustUDF7";
			this.fieldCustUDF7.Name = "fieldCustUDF7";
			this.fieldCustUDF7.Options.AllowEdit = false;
			this.fieldCustUDF7.Visible = false;
			// 
			// fieldCustUDF8
			// 
			this.fieldCustUDF8.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldCustUDF8.AreaIndex = 0;
			this.fieldCustUDF8.FieldName = "CustUDF8";
			this.fieldCustUDF8.Name = "fieldCustUDF8";
			this.fieldCustUDF8.Options.AllowEdit = false;
			this.fieldCustUDF8.Visible = false;
			// 
			// fieldDepartment
			// 
			this.fieldDepartment.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldDepartment.AreaIndex = 0;
			this.fieldDepartment.FieldName = "Department";
			this.fieldDepartment.Name = "fieldDepartment";
			this.fieldDepartment.Options.AllowEdit = false;
			this.fieldDepartment.Visible = false;
			// 
			// fieldDescription
			// 
			this.fieldDescription.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldDescription.AreaIndex = 0;
			this.fieldDescription.Caption = "Description Inv";
			this.fieldDescription.FieldName = "Description";
			this.fieldDescription.Name = "fieldDescription";
			this.fieldDescription.Options.AllowEdit = false;
			this.fieldDescription.Visible = false;
			// 
			// fieldDescription2
			// 
			this.fieldDescription2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldDescription2.AreaIndex = 0;
			this.fieldDescription2.FieldName = "Description2";
			this.fieldDescription2.Name = "fieldDescription2";
			this.fieldDescription2.Options.AllowEdit = false;
			this.fieldDescription2.Visible = false;
			// 
			// fieldDescription3
			// 
			this.fieldDescription3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldDescription3.AreaIndex = 0;
			this.fieldDescription3.FieldName = "Description3";
			this.fieldDescription3.Name = "fieldDescription3";
			this.fieldDescription3.Options.AllowEdit = false;
			this.fieldDescription3.Visible = false;
			// 
			// fieldDescription4
			// 
			this.fieldDescription4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldDescription4.AreaIndex = 0;
			this.fieldDescription4.FieldName = "Description4";
			this.fieldDescription4.Name = "fieldDescription4";
			this.fieldDescription4.Options.AllowEdit = false;
			this.fieldDescription4.Visible = false;
			// 
			// fieldEmpUserName
			// 
			this.fieldEmpUserName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldEmpUserName.AreaIndex = 0;
			this.fieldEmpUserName.FieldName = "EmpUserName";
			this.fieldEmpUserName.Name = "fieldEmpUserName";
			this.fieldEmpUserName.Options.AllowEdit = false;
			this.fieldEmpUserName.Visible = false;
			// 
			// fieldFirstName
			// 
			this.fieldFirstName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldFirstName.AreaIndex = 0;
			this.fieldFirstName.FieldName = "FirstName";
			this.fieldFirstName.Name = "fieldFirstName";
			this.fieldFirstName.Options.AllowEdit = false;
			this.fieldFirstName.Visible = false;
			// 
			// fieldInitialPrice
			// 
			this.fieldInitialPrice.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
			this.fieldInitialPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldInitialPrice.FieldName = "InitialPrice";
			this.fieldInitialPrice.Name = "fieldInitialPrice";
			this.fieldInitialPrice.Options.AllowEdit = false;
			this.fieldInitialPrice.Visible = false;
			// 
			// fieldInvCost
			// 
			this.fieldInvCost.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
			this.fieldInvCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldInvCost.FieldName = "InvCost";
			this.fieldInvCost.Name = "fieldInvCost";
			this.fieldInvCost.Options.AllowEdit = false;
			this.fieldInvCost.Visible = false;
			// 
			// fieldInvPrice
			// 
			this.fieldInvPrice.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
			this.fieldInvPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldInvPrice.FieldName = "InvPrice";
			this.fieldInvPrice.Name = "fieldInvPrice";
			this.fieldInvPrice.Options.AllowEdit = false;
			this.fieldInvPrice.Visible = false;
			// 
			// fieldIsFlashItem
			// 
			this.fieldIsFlashItem.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldIsFlashItem.AreaIndex = 0;
			this.fieldIsFlashItem.FieldName = "IsFlashItem";
			this.fieldIsFlashItem.Name = "fieldIsFlashItem";
			this.fieldIsFlashItem.Options.AllowEdit = false;
			this.fieldIsFlashItem.Visible = false;
			// 
			// fieldIsTaxable
			// 
			this.fieldIsTaxable.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldIsTaxable.AreaIndex = 0;
			this.fieldIsTaxable.FieldName = "IsTaxable";
			this.fieldIsTaxable.Name = "fieldIsTaxable";
			this.fieldIsTaxable.Options.AllowEdit = false;
			this.fieldIsTaxable.Visible = false;
			// 
			// fieldLastCost
			// 
			this.fieldLastCost.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldLastCost.AreaIndex = 0;
			this.fieldLastCost.FieldName = "LastCost";
			this.fieldLastCost.Name = "fieldLastCost";
			this.fieldLastCost.Options.AllowEdit = false;
			this.fieldLastCost.Visible = false;
			// 
			// fieldLastName
			// 
			this.fieldLastName.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
			this.fieldLastName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldLastName.AreaIndex = 0;
			this.fieldLastName.FieldName = "LastName";
			this.fieldLastName.Name = "fieldLastName";
			this.fieldLastName.Options.AllowEdit = false;
			this.fieldLastName.Visible = false;
			// 
			// fieldLastRcvd
			// 
			this.fieldLastRcvd.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
			this.fieldLastRcvd.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldLastRcvd.AreaIndex = 0;
			this.fieldLastRcvd.FieldName = "LastRcvd";
			this.fieldLastRcvd.Name = "fieldLastRcvd";
			this.fieldLastRcvd.Options.AllowEdit = false;
			this.fieldLastRcvd.Visible = false;
			// 
			// fieldLastSold
			// 
			this.fieldLastSold.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
			this.fieldLastSold.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldLastSold.AreaIndex = 0;
			this.fieldLastSold.FieldName = "LastSold";
			this.fieldLastSold.Name = "fieldLastSold";
			this.fieldLastSold.Options.AllowEdit = false;
			this.fieldLastSold.Visible = false;
			// 
			// fieldMargin
			// 
			this.fieldMargin.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
			this.fieldMargin.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldMargin.FieldName = "margin";
			this.fieldMargin.Name = "fieldMargin";
			this.fieldMargin.Options.AllowEdit = false;
			this.fieldMargin.Visible = false;
			// 
			// fieldMsrp
			// 
			this.fieldMsrp.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldMsrp.AreaIndex = 0;
			this.fieldMsrp.FieldName = "Msrp";
			this.fieldMsrp.Name = "fieldMsrp";
			this.fieldMsrp.Options.AllowEdit = false;
			this.fieldMsrp.Visible = false;
			// 
			// fieldNotes1
			// 
			this.fieldNotes1.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
			this.fieldNotes1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldNotes1.AreaIndex = 0;
			this.fieldNotes1.FieldName = "Notes1";
			this.fieldNotes1.Name = "fieldNotes1";
			this.fieldNotes1.Options.AllowEdit = false;
			this.fieldNotes1.Visible = false;
			// 
			// fieldNotes2
			// 
			this.fieldNotes2.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
			this.fieldNotes2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldNotes2.AreaIndex = 0;
			this.fieldNotes2.FieldName = "Notes2";
			this.fieldNotes2.Name = "fieldNotes2";
			this.fieldNotes2.Options.AllowEdit = false;
			this.fieldNotes2.Visible = false;
			// 
			// fieldNotes3
			// 
			this.fieldNotes3.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
			this.fieldNotes3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldNotes3.AreaIndex = 0;
			this.fieldNotes3.FieldName = "Notes3";
			this.fieldNotes3.Name = "fieldNotes3";
			this.fieldNotes3.Options.AllowEdit = false;
			this.fieldNotes3.Visible = false;
			// 
			// fieldNotes4
			// 
			this.fieldNotes4.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
			this.fieldNotes4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldNotes4.AreaIndex = 0;
			this.fieldNotes4.FieldName = "Notes4";
			this.fieldNotes4.Name = "fieldNotes4";
			this.fieldNotes4.Options.AllowEdit = false;
			this.fieldNotes4.Visible = false;
			// 
			// fieldNotesLong
			// 
			this.fieldNotesLong.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
			this.fieldNotesLong.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldNotesLong.AreaIndex = 0;
			this.fieldNotesLong.FieldName = "NotesLong";
			this.fieldNotesLong.Name = "fieldNotesLong";
			this.fieldNotesLong.Options.AllowEdit = false;
			this.fieldNotesLong.Visible = false;
			// 
			// fieldRecCost
			// 
			this.fieldRecCost.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
			this.fieldRecCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldRecCost.Caption = "Cost";
			this.fieldRecCost.FieldName = "RecCost";
			this.fieldRecCost.Name = "fieldRecCost";
			this.fieldRecCost.Options.AllowEdit = false;
			this.fieldRecCost.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average;
			this.fieldRecCost.Visible = false;
			// 
			// fieldRecDetTax
			// 
			this.fieldRecDetTax.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
			this.fieldRecDetTax.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldRecDetTax.Caption = "Tax";
			this.fieldRecDetTax.CellFormat.FormatString = "c";
			this.fieldRecDetTax.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.fieldRecDetTax.FieldName = "detailTax";
			this.fieldRecDetTax.GrandTotalCellFormat.FormatString = "c";
			this.fieldRecDetTax.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.fieldRecDetTax.Name = "fieldRecDetTax";
			this.fieldRecDetTax.Options.AllowEdit = false;
			this.fieldRecDetTax.TotalCellFormat.FormatString = "c";
			this.fieldRecDetTax.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.fieldRecDetTax.TotalValueFormat.FormatString = "c";
			this.fieldRecDetTax.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.fieldRecDetTax.ValueFormat.FormatString = "c";
			this.fieldRecDetTax.ValueFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.fieldRecDetTax.Visible = false;
			// 
			// fieldRecDiscPerc
			// 
			this.fieldRecDiscPerc.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
			this.fieldRecDiscPerc.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldRecDiscPerc.Caption = "Disc Perc";
			this.fieldRecDiscPerc.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldRecDiscPerc.FieldName = "RecDiscPerc";
			this.fieldRecDiscPerc.Name = "fieldRecDiscPerc";
			this.fieldRecDiscPerc.Options.AllowEdit = false;
			this.fieldRecDiscPerc.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
			this.fieldRecDiscPerc.Visible = false;
			// 
			// fieldReceiptDateTime
			// 
			this.fieldReceiptDateTime.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldReceiptDateTime.AreaIndex = 0;
			this.fieldReceiptDateTime.Caption = "Sale Date";
			this.fieldReceiptDateTime.FieldName = "ReceiptDateTime";
			this.fieldReceiptDateTime.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.Date;
			this.fieldReceiptDateTime.Name = "fieldReceiptDateTime";
			this.fieldReceiptDateTime.Options.AllowEdit = false;
			this.fieldReceiptDateTime.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.None;
			this.fieldReceiptDateTime.UnboundFieldName = "fieldReceiptDateTime";
			this.fieldReceiptDateTime.Visible = false;
			// 
			// fieldReceiptNum
			// 
			this.fieldReceiptNum.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldReceiptNum.AreaIndex = 0;
			this.fieldReceiptNum.FieldName = "ReceiptNum";
			this.fieldReceiptNum.Name = "fieldReceiptNum";
			this.fieldReceiptNum.Options.AllowEdit = false;
			this.fieldReceiptNum.Visible = false;
			// 
			// fieldRecExtPrice
			// 
			this.fieldRecExtPrice.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
			this.fieldRecExtPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldRecExtPrice.Caption = "Ext Price";
			this.fieldRecExtPrice.FieldName = "RecExtPrice";
			this.fieldRecExtPrice.Name = "fieldRecExtPrice";
			this.fieldRecExtPrice.Options.AllowEdit = false;
			this.fieldRecExtPrice.Visible = false;
			// 
			// fieldRecOrigPrice
			// 
			this.fieldRecOrigPrice.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
			this.fieldRecOrigPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldRecOrigPrice.Caption = "Orig Price";
			this.fieldRecOrigPrice.FieldName = "RecOrigPrice";
			this.fieldRecOrigPrice.Name = "fieldRecOrigPrice";
			this.fieldRecOrigPrice.Options.AllowEdit = false;
			this.fieldRecOrigPrice.Visible = false;
			// 
			// fieldRecPrice
			// 
			this.fieldRecPrice.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
			this.fieldRecPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldRecPrice.Caption = "Price";
			this.fieldRecPrice.FieldName = "RecPrice";
			this.fieldRecPrice.Name = "fieldRecPrice";
			this.fieldRecPrice.Options.AllowEdit = false;
			this.fieldRecPrice.Visible = false;
			// 
			// fieldRecQty
			// 
			this.fieldRecQty.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
			this.fieldRecQty.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldRecQty.Caption = "Quantity";
			this.fieldRecQty.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldRecQty.FieldName = "RecQty";
			this.fieldRecQty.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldRecQty.Name = "fieldRecQty";
			this.fieldRecQty.Options.AllowEdit = false;
			this.fieldRecQty.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldRecQty.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldRecQty.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldRecQty.Visible = false;
			// 
			// fieldReferalName
			// 
			this.fieldReferalName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldReferalName.AreaIndex = 0;
			this.fieldReferalName.FieldName = "ReferalName";
			this.fieldReferalName.Name = "fieldReferalName";
			this.fieldReferalName.Options.AllowEdit = false;
			this.fieldReferalName.Visible = false;
			// 
			// fieldReferalTypeId
			// 
			this.fieldReferalTypeId.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldReferalTypeId.AreaIndex = 0;
			this.fieldReferalTypeId.FieldName = "ReferalTypeId";
			this.fieldReferalTypeId.Name = "fieldReferalTypeId";
			this.fieldReferalTypeId.Options.AllowEdit = false;
			this.fieldReferalTypeId.Visible = false;
			// 
			// fieldSize
			// 
			this.fieldSize.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldSize.AreaIndex = 0;
			this.fieldSize.FieldName = "Size";
			this.fieldSize.Name = "fieldSize";
			this.fieldSize.Options.AllowEdit = false;
			this.fieldSize.Visible = false;
			// 
			// fieldSku
			// 
			this.fieldSku.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldSku.AreaIndex = 0;
			this.fieldSku.FieldName = "Sku";
			this.fieldSku.Name = "fieldSku";
			this.fieldSku.Options.AllowEdit = false;
			this.fieldSku.Visible = false;
			// 
			// fieldStoreName
			// 
			this.fieldStoreName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldStoreName.AreaIndex = 0;
			this.fieldStoreName.FieldName = "StoreName";
			this.fieldStoreName.Name = "fieldStoreName";
			this.fieldStoreName.Options.AllowEdit = false;
			this.fieldStoreName.Visible = false;
			// 
			// fieldSubCategory
			// 
			this.fieldSubCategory.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldSubCategory.AreaIndex = 0;
			this.fieldSubCategory.FieldName = "SubCategory";
			this.fieldSubCategory.Name = "fieldSubCategory";
			this.fieldSubCategory.Options.AllowEdit = false;
			this.fieldSubCategory.Visible = false;
			// 
			// fieldUdf1
			// 
			this.fieldUdf1.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
			this.fieldUdf1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldUdf1.AreaIndex = 0;
			this.fieldUdf1.FieldName = "Udf1";
			this.fieldUdf1.Name = "fieldUdf1";
			this.fieldUdf1.Options.AllowEdit = false;
			this.fieldUdf1.Visible = false;
			// 
			// fieldUdf2
			// 
			this.fieldUdf2.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
			this.fieldUdf2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldUdf2.AreaIndex = 0;
			this.fieldUdf2.FieldName = "Udf2";
			this.fieldUdf2.Name = "fieldUdf2";
			this.fieldUdf2.Options.AllowEdit = false;
			this.fieldUdf2.Visible = false;
			// 
			// fieldUdf3
			// 
			this.fieldUdf3.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
			this.fieldUdf3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldUdf3.AreaIndex = 0;
			this.fieldUdf3.FieldName = "Udf3";
			this.fieldUdf3.Name = "fieldUdf3";
			this.fieldUdf3.Options.AllowEdit = false;
			this.fieldUdf3.Visible = false;
			// 
			// fieldUdf4
			// 
			this.fieldUdf4.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
			this.fieldUdf4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldUdf4.AreaIndex = 0;
			this.fieldUdf4.FieldName = "Udf4";
			this.fieldUdf4.Name = "fieldUdf4";
			this.fieldUdf4.Options.AllowEdit = false;
			this.fieldUdf4.Visible = false;
			// 
			// fieldUdf5
			// 
			this.fieldUdf5.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldUdf5.AreaIndex = 0;
			this.fieldUdf5.FieldName = "Udf5";
			this.fieldUdf5.Name = "fieldUdf5";
			this.fieldUdf5.Options.AllowEdit = false;
			this.fieldUdf5.Visible = false;
			// 
			// fieldVendor
			// 
			this.fieldVendor.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldVendor.AreaIndex = 0;
			this.fieldVendor.FieldName = "Vendor";
			this.fieldVendor.Name = "fieldVendor";
			this.fieldVendor.Options.AllowEdit = false;
			this.fieldVendor.Visible = false;
			// 
			// fieldVendorAbvName
			// 
			this.fieldVendorAbvName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldVendorAbvName.AreaIndex = 0;
			this.fieldVendorAbvName.FieldName = "VendorAbvName";
			this.fieldVendorAbvName.Name = "fieldVendorAbvName";
			this.fieldVendorAbvName.Options.AllowEdit = false;
			this.fieldVendorAbvName.Visible = false;
			// 
			// fieldVendorItemNum
			// 
			this.fieldVendorItemNum.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldVendorItemNum.AreaIndex = 0;
			this.fieldVendorItemNum.FieldName = "VendorItemNum";
			this.fieldVendorItemNum.Name = "fieldVendorItemNum";
			this.fieldVendorItemNum.Options.AllowEdit = false;
			this.fieldVendorItemNum.Visible = false;
			// 
			// fieldWkstName
			// 
			this.fieldWkstName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldWkstName.AreaIndex = 0;
			this.fieldWkstName.FieldName = "WkstName";
			this.fieldWkstName.Name = "fieldWkstName";
			this.fieldWkstName.Options.AllowEdit = false;
			this.fieldWkstName.Visible = false;
			// 
			// fieldRecExtCost
			// 
			this.fieldRecExtCost.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
			this.fieldRecExtCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldRecExtCost.Caption = "Ext Cost";
			this.fieldRecExtCost.FieldName = "RecExtCost";
			this.fieldRecExtCost.Name = "fieldRecExtCost";
			this.fieldRecExtCost.Options.AllowEdit = false;
			this.fieldRecExtCost.Visible = false;
			// 
			// fieldRecExtOrigPrice
			// 
			this.fieldRecExtOrigPrice.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
			this.fieldRecExtOrigPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldRecExtOrigPrice.Caption = "Ext Orig Price";
			this.fieldRecExtOrigPrice.FieldName = "RecExtOrigPrice";
			this.fieldRecExtOrigPrice.Name = "fieldRecExtOrigPrice";
			this.fieldRecExtOrigPrice.Options.AllowEdit = false;
			this.fieldRecExtOrigPrice.Visible = false;
			// 
			// fieldRecExtPriceWTax
			// 
			this.fieldRecExtPriceWTax.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
			this.fieldRecExtPriceWTax.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldRecExtPriceWTax.Caption = "Ext Price w Tax";
			this.fieldRecExtPriceWTax.FieldName = "RecExtPriceAdjWTax";
			this.fieldRecExtPriceWTax.Name = "fieldRecExtPriceWTax";
			this.fieldRecExtPriceWTax.Options.AllowEdit = false;
			this.fieldRecExtPriceWTax.Visible = false;
			// 
			// fieldReceiptDateTime1
			// 
			this.fieldReceiptDateTime1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldReceiptDateTime1.AreaIndex = 0;
			this.fieldReceiptDateTime1.Caption = "Sale Year";
			this.fieldReceiptDateTime1.FieldName = "ReceiptDateTime";
			this.fieldReceiptDateTime1.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateYear;
			this.fieldReceiptDateTime1.Name = "fieldReceiptDateTime1";
			this.fieldReceiptDateTime1.Options.AllowEdit = false;
			this.fieldReceiptDateTime1.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.None;
			this.fieldReceiptDateTime1.UnboundFieldName = "fieldReceiptDateTime1";
			this.fieldReceiptDateTime1.Visible = false;
			// 
			// fieldReceiptDateTime2
			// 
			this.fieldReceiptDateTime2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldReceiptDateTime2.AreaIndex = 0;
			this.fieldReceiptDateTime2.Caption = "Sale Month";
			this.fieldReceiptDateTime2.CellFormat.FormatString = "MMMM";
			this.fieldReceiptDateTime2.CellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.fieldReceiptDateTime2.FieldName = "ReceiptDateTime";
			this.fieldReceiptDateTime2.GrandTotalCellFormat.FormatString = "MMMM";
			this.fieldReceiptDateTime2.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.fieldReceiptDateTime2.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonth;
			this.fieldReceiptDateTime2.Name = "fieldReceiptDateTime2";
			this.fieldReceiptDateTime2.Options.AllowEdit = false;
			this.fieldReceiptDateTime2.TotalCellFormat.FormatString = "MMMM";
			this.fieldReceiptDateTime2.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.fieldReceiptDateTime2.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.None;
			this.fieldReceiptDateTime2.TotalValueFormat.FormatString = "MMMM";
			this.fieldReceiptDateTime2.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.fieldReceiptDateTime2.UnboundFieldName = "fieldReceiptDateTime2";
			this.fieldReceiptDateTime2.ValueFormat.FormatString = "MMMM";
			this.fieldReceiptDateTime2.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.fieldReceiptDateTime2.Visible = false;
			// 
			// fieldReceiptDateTime3
			// 
			this.fieldReceiptDateTime3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldReceiptDateTime3.AreaIndex = 0;
			this.fieldReceiptDateTime3.Caption = "Sale Day";
			this.fieldReceiptDateTime3.FieldName = "ReceiptDateTime";
			this.fieldReceiptDateTime3.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateDay;
			this.fieldReceiptDateTime3.Name = "fieldReceiptDateTime3";
			this.fieldReceiptDateTime3.Options.AllowEdit = false;
			this.fieldReceiptDateTime3.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.None;
			this.fieldReceiptDateTime3.UnboundFieldName = "fieldReceiptDateTime3";
			this.fieldReceiptDateTime3.Visible = false;
			// 
			// fieldVendorCode
			// 
			this.fieldVendorCode.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldVendorCode.AreaIndex = 0;
			this.fieldVendorCode.FieldName = "VendorCode";
			this.fieldVendorCode.Name = "fieldVendorCode";
			this.fieldVendorCode.Options.AllowEdit = false;
			this.fieldVendorCode.Visible = false;
			// 
			// fieldReceiptDateTime4
			// 
			this.fieldReceiptDateTime4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldReceiptDateTime4.AreaIndex = 0;
			this.fieldReceiptDateTime4.Caption = "Sale Day of Week";
			this.fieldReceiptDateTime4.FieldName = "ReceiptDateTime";
			this.fieldReceiptDateTime4.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateDayOfWeek;
			this.fieldReceiptDateTime4.Name = "fieldReceiptDateTime4";
			this.fieldReceiptDateTime4.Options.AllowEdit = false;
			this.fieldReceiptDateTime4.UnboundFieldName = "fieldReceiptDateTime4";
			this.fieldReceiptDateTime4.Visible = false;
			// 
			// fieldReceiptNumFull
			// 
			this.fieldReceiptNumFull.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldReceiptNumFull.AreaIndex = 0;
			this.fieldReceiptNumFull.FieldName = "ReceiptNumFull";
			this.fieldReceiptNumFull.Name = "fieldReceiptNumFull";
			this.fieldReceiptNumFull.Options.AllowEdit = false;
			this.fieldReceiptNumFull.Visible = false;
			// 
			// fieldRecDiscAmt
			// 
			this.fieldRecDiscAmt.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
			this.fieldRecDiscAmt.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldRecDiscAmt.Caption = "Disc Amt";
			this.fieldRecDiscAmt.FieldName = "RecDiscAmt";
			this.fieldRecDiscAmt.Name = "fieldRecDiscAmt";
			this.fieldRecDiscAmt.Options.AllowEdit = false;
			this.fieldRecDiscAmt.Visible = false;
			// 
			// fieldCustName
			// 
			this.fieldCustName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldCustName.AreaIndex = 0;
			this.fieldCustName.FieldName = "CustName";
			this.fieldCustName.Name = "fieldCustName";
			this.fieldCustName.Options.AllowEdit = false;
			this.fieldCustName.Visible = false;
			// 
			// fieldRecType
			// 
			this.fieldRecType.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldRecType.AreaIndex = 0;
			this.fieldRecType.FieldName = "RecType";
			this.fieldRecType.Name = "fieldRecType";
			this.fieldRecType.Options.AllowEdit = false;
			this.fieldRecType.Visible = false;
			// 
			// fieldDeptCatSubCatg
			// 
			this.fieldDeptCatSubCatg.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldDeptCatSubCatg.AreaIndex = 0;
			this.fieldDeptCatSubCatg.Caption = "Dept-Catg-SubCatg";
			this.fieldDeptCatSubCatg.FieldName = "Dept_Cat_SubCatg";
			this.fieldDeptCatSubCatg.Name = "fieldDeptCatSubCatg";
			this.fieldDeptCatSubCatg.Options.AllowEdit = false;
			this.fieldDeptCatSubCatg.Visible = false;
			// 
			// fieldMarginPerc
			// 
			this.fieldMarginPerc.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
			this.fieldMarginPerc.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldMarginPerc.FieldName = "MarginPerc";
			this.fieldMarginPerc.Name = "fieldMarginPerc";
			this.fieldMarginPerc.Options.AllowEdit = false;
			this.fieldMarginPerc.Visible = false;
			// 
			// fieldStyleDescription
			// 
			this.fieldStyleDescription.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldStyleDescription.AreaIndex = 0;
			this.fieldStyleDescription.FieldName = "StyleDescription";
			this.fieldStyleDescription.Name = "fieldStyleDescription";
			this.fieldStyleDescription.Options.AllowEdit = false;
			this.fieldStyleDescription.Visible = false;
			// 
			// fieldRecExtPriceAdj
			// 
			this.fieldRecExtPriceAdj.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
			this.fieldRecExtPriceAdj.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldRecExtPriceAdj.Caption = "Ext Price Adj";
			this.fieldRecExtPriceAdj.FieldName = "RecExtPriceAdj";
			this.fieldRecExtPriceAdj.Name = "fieldRecExtPriceAdj";
			this.fieldRecExtPriceAdj.Visible = false;
			// 
			// fieldReceiptDateTime5
			// 
			this.fieldReceiptDateTime5.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldReceiptDateTime5.AreaIndex = 0;
			this.fieldReceiptDateTime5.Caption = "Sale Hour";
			this.fieldReceiptDateTime5.CellFormat.FormatString = "HH:mm";
			this.fieldReceiptDateTime5.CellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.fieldReceiptDateTime5.FieldName = "ReceiptDateTime";
			this.fieldReceiptDateTime5.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.Hour;
			this.fieldReceiptDateTime5.Name = "fieldReceiptDateTime5";
			this.fieldReceiptDateTime5.UnboundFieldName = "fieldReceiptDateTime5";
			this.fieldReceiptDateTime5.Visible = false;
			// 
			// fieldRecDesc
			// 
			this.fieldRecDesc.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldRecDesc.AreaIndex = 0;
			this.fieldRecDesc.Caption = "Description";
			this.fieldRecDesc.FieldName = "RecDesc";
			this.fieldRecDesc.Name = "fieldRecDesc";
			this.fieldRecDesc.Visible = false;
			// 
			// fieldStoreCredit
			// 
			this.fieldStoreCredit.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldStoreCredit.AreaIndex = 0;
			this.fieldStoreCredit.FieldName = "StoreCredit";
			this.fieldStoreCredit.Name = "fieldStoreCredit";
			this.fieldStoreCredit.Options.AllowEdit = false;
			this.fieldStoreCredit.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
			this.fieldStoreCredit.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
			this.fieldStoreCredit.Visible = false;
			// 
			// printingSystem1
			// 
			this.printingSystem1.Links.AddRange(new object[] {
				this.printableComponentLink1});
			// 
			// printableComponentLink1
			// 
			this.printableComponentLink1.Component = this.pivotGridControl1;
			this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
			// 
			// fieldTenderType
			// 
			this.fieldTenderType.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldTenderType.AreaIndex = 0;
			this.fieldTenderType.Caption = "TenderType";
			this.fieldTenderType.FieldName = "TenderType";
			this.fieldTenderType.Name = "fieldTenderType";
			this.fieldTenderType.Options.AllowEdit = false;
			this.fieldTenderType.Visible = false;
			// 
			// cSalesBiV2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pivotGridControl1);
			this.Controls.Add(this.panelControl2);
			this.Controls.Add(this.mLayoutName);
			this.Name = "cSalesBiV2";
			this.Size = new System.Drawing.Size(803, 580);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			this.panelControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ceEnableTop.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.icbField2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ceTopValuesShowOthers.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.icbField.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seTop.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportDataBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
			this.ResumeLayout(false);
        }
	}
}
