namespace BackOfficeV1_4.PurchaseForms
{
    partial class xReceiveView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.mReceiveDetailBS = new System.Windows.Forms.BindingSource();
            this.textInvoiceNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textFreight = new DevExpress.XtraEditors.TextEdit();
            this.mTotalFreightLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mVendorLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.textReceiveNum = new DevExpress.XtraEditors.TextEdit();
            this.mReceivingNumLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.textStoreName = new DevExpress.XtraEditors.TextEdit();
            this.mCompanyAddressStoreNumLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelShipAddress = new DevExpress.XtraEditors.LabelControl();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.mReceiveDetailGC = new DevExpress.XtraGrid.GridControl();
            this.mReceiveDetailGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMfgPartNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonPrintLabels = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPrint = new DevExpress.XtraEditors.SimpleButton();
            this.textItemCount = new DevExpress.XtraEditors.TextEdit();
            this.textLineItems = new DevExpress.XtraEditors.TextEdit();
            this.labelTotalLineItems = new DevExpress.XtraEditors.LabelControl();
            this.labelTotalItemCount = new DevExpress.XtraEditors.LabelControl();
            this.labelDiscPerc = new DevExpress.XtraEditors.LabelControl();
            this.textDiscPerc = new DevExpress.XtraEditors.TextEdit();
            this.labelTotalCost = new DevExpress.XtraEditors.LabelControl();
            this.textTotalCost = new DevExpress.XtraEditors.TextEdit();
            this.textVendor = new DevExpress.XtraEditors.TextEdit();
            this.labelPONum = new DevExpress.XtraEditors.LabelControl();
            this.textPONum = new DevExpress.XtraEditors.TextEdit();
            this.buttonReverse = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveDetailBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textInvoiceNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFreight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textReceiveNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStoreName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveDetailGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveDetailGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textItemCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLineItems.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDiscPerc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVendor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPONum.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mReceiveDetailBS
            // 
            this.mReceiveDetailBS.DataSource = typeof(Model.ReceivingDetail);
            // 
            // textInvoiceNum
            // 
            this.textInvoiceNum.Enabled = false;
            this.textInvoiceNum.Location = new System.Drawing.Point(401, 43);
            this.textInvoiceNum.Name = "textInvoiceNum";
            this.textInvoiceNum.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textInvoiceNum.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textInvoiceNum.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textInvoiceNum.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textInvoiceNum.Properties.Mask.EditMask = "f";
            this.textInvoiceNum.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textInvoiceNum.Size = new System.Drawing.Size(132, 20);
            this.textInvoiceNum.TabIndex = 18;
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(304, 37);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(91, 20);
            this.labelControl7.TabIndex = 17;
            this.labelControl7.Text = "Invoice Number";
            // 
            // textFreight
            // 
            this.textFreight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textFreight.Enabled = false;
            this.textFreight.Location = new System.Drawing.Point(650, 426);
            this.textFreight.Name = "textFreight";
            this.textFreight.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textFreight.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textFreight.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textFreight.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textFreight.Properties.Mask.EditMask = "f";
            this.textFreight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textFreight.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textFreight.Size = new System.Drawing.Size(132, 20);
            this.textFreight.TabIndex = 20;
            // 
            // mTotalFreightLabelControl
            // 
            this.mTotalFreightLabelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mTotalFreightLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mTotalFreightLabelControl.Location = new System.Drawing.Point(650, 400);
            this.mTotalFreightLabelControl.Name = "mTotalFreightLabelControl";
            this.mTotalFreightLabelControl.Size = new System.Drawing.Size(91, 20);
            this.mTotalFreightLabelControl.TabIndex = 19;
            this.mTotalFreightLabelControl.Text = "Total Freight";
            // 
            // mVendorLabelControl
            // 
            this.mVendorLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mVendorLabelControl.Location = new System.Drawing.Point(12, 60);
            this.mVendorLabelControl.Name = "mVendorLabelControl";
            this.mVendorLabelControl.Size = new System.Drawing.Size(91, 20);
            this.mVendorLabelControl.TabIndex = 15;
            this.mVendorLabelControl.Text = "Vendor";
            // 
            // textReceiveNum
            // 
            this.textReceiveNum.Enabled = false;
            this.textReceiveNum.Location = new System.Drawing.Point(109, 36);
            this.textReceiveNum.Name = "textReceiveNum";
            this.textReceiveNum.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.textReceiveNum.Properties.Appearance.Options.UseFont = true;
            this.textReceiveNum.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textReceiveNum.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textReceiveNum.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textReceiveNum.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textReceiveNum.Size = new System.Drawing.Size(175, 20);
            this.textReceiveNum.TabIndex = 14;
            // 
            // mReceivingNumLabelControl
            // 
            this.mReceivingNumLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mReceivingNumLabelControl.Location = new System.Drawing.Point(12, 36);
            this.mReceivingNumLabelControl.Name = "mReceivingNumLabelControl";
            this.mReceivingNumLabelControl.Size = new System.Drawing.Size(91, 20);
            this.mReceivingNumLabelControl.TabIndex = 13;
            this.mReceivingNumLabelControl.Text = "Receiving Num";
            // 
            // textStoreName
            // 
            this.textStoreName.Enabled = false;
            this.textStoreName.Location = new System.Drawing.Point(109, 12);
            this.textStoreName.Name = "textStoreName";
            this.textStoreName.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.textStoreName.Properties.Appearance.Options.UseFont = true;
            this.textStoreName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textStoreName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textStoreName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textStoreName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textStoreName.Size = new System.Drawing.Size(175, 20);
            this.textStoreName.TabIndex = 12;
            // 
            // mCompanyAddressStoreNumLabelControl
            // 
            this.mCompanyAddressStoreNumLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mCompanyAddressStoreNumLabelControl.Location = new System.Drawing.Point(12, 12);
            this.mCompanyAddressStoreNumLabelControl.Name = "mCompanyAddressStoreNumLabelControl";
            this.mCompanyAddressStoreNumLabelControl.Size = new System.Drawing.Size(91, 20);
            this.mCompanyAddressStoreNumLabelControl.TabIndex = 11;
            this.mCompanyAddressStoreNumLabelControl.Text = "Store Name";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelShipAddress);
            this.groupControl1.Location = new System.Drawing.Point(12, 86);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(284, 92);
            this.groupControl1.TabIndex = 21;
            this.groupControl1.Text = "Ship Address";
            // 
            // labelShipAddress
            // 
            this.labelShipAddress.Location = new System.Drawing.Point(12, 24);
            this.labelShipAddress.Name = "labelShipAddress";
            this.labelShipAddress.Size = new System.Drawing.Size(65, 39);
            this.labelShipAddress.TabIndex = 0;
            this.labelShipAddress.Text = "Address 1\r\nAddress 2\r\nCity State Zip";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(845, 12);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 22;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // mReceiveDetailGC
            // 
            this.mReceiveDetailGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mReceiveDetailGC.DataSource = this.mReceiveDetailBS;
            this.mReceiveDetailGC.Location = new System.Drawing.Point(12, 184);
            this.mReceiveDetailGC.MainView = this.mReceiveDetailGV;
            this.mReceiveDetailGC.Name = "mReceiveDetailGC";
            this.mReceiveDetailGC.ShowOnlyPredefinedDetails = true;
            this.mReceiveDetailGC.Size = new System.Drawing.Size(908, 210);
            this.mReceiveDetailGC.TabIndex = 23;
            this.mReceiveDetailGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mReceiveDetailGV});
            // 
            // mReceiveDetailGV
            // 
            this.mReceiveDetailGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemNumber,
            this.colDescription,
            this.colDescription2,
            this.colCost,
            this.colQuantity,
            this.colExtCost,
            this.colSize,
            this.colAttribute,
            this.colAttribute2,
            this.colMfgPartNum});
            this.mReceiveDetailGV.GridControl = this.mReceiveDetailGC;
            this.mReceiveDetailGV.Name = "mReceiveDetailGV";
            this.mReceiveDetailGV.OptionsView.ShowDetailButtons = false;
            this.mReceiveDetailGV.OptionsView.ShowGroupPanel = false;
            // 
            // colItemNumber
            // 
            this.colItemNumber.FieldName = "ItemNumber";
            this.colItemNumber.Name = "colItemNumber";
            this.colItemNumber.OptionsColumn.AllowEdit = false;
            this.colItemNumber.Visible = true;
            this.colItemNumber.VisibleIndex = 0;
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
            this.colDescription2.Visible = true;
            this.colDescription2.VisibleIndex = 2;
            // 
            // colCost
            // 
            this.colCost.FieldName = "Cost";
            this.colCost.Name = "colCost";
            this.colCost.OptionsColumn.AllowEdit = false;
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 3;
            // 
            // colQuantity
            // 
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 4;
            // 
            // colExtCost
            // 
            this.colExtCost.DisplayFormat.FormatString = "F2";
            this.colExtCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExtCost.FieldName = "ExtCost";
            this.colExtCost.Name = "colExtCost";
            this.colExtCost.OptionsColumn.AllowEdit = false;
            this.colExtCost.Visible = true;
            this.colExtCost.VisibleIndex = 5;
            // 
            // colSize
            // 
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            // 
            // colAttribute
            // 
            this.colAttribute.FieldName = "Attribute";
            this.colAttribute.Name = "colAttribute";
            this.colAttribute.OptionsColumn.AllowEdit = false;
            // 
            // colAttribute2
            // 
            this.colAttribute2.Caption = "Attribute2";
            this.colAttribute2.FieldName = "Inventory.Attribute2";
            this.colAttribute2.Name = "colAttribute2";
            this.colAttribute2.OptionsColumn.AllowEdit = false;
            // 
            // colMfgPartNum
            // 
            this.colMfgPartNum.Caption = "MfgPartNum";
            this.colMfgPartNum.FieldName = "Inventory.MfgPartNum";
            this.colMfgPartNum.Name = "colMfgPartNum";
            this.colMfgPartNum.OptionsColumn.AllowEdit = false;
            // 
            // buttonPrintLabels
            // 
            this.buttonPrintLabels.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrintLabels.Location = new System.Drawing.Point(845, 155);
            this.buttonPrintLabels.Name = "buttonPrintLabels";
            this.buttonPrintLabels.Size = new System.Drawing.Size(75, 23);
            this.buttonPrintLabels.TabIndex = 24;
            this.buttonPrintLabels.Text = "Print Labels";
            this.buttonPrintLabels.Click += new System.EventHandler(this.buttonPrintLabels_Click);
            // 
            // buttonPrint
            // 
            this.buttonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrint.Location = new System.Drawing.Point(845, 41);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(75, 23);
            this.buttonPrint.TabIndex = 25;
            this.buttonPrint.Text = "Print";
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // textItemCount
            // 
            this.textItemCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textItemCount.Enabled = false;
            this.textItemCount.Location = new System.Drawing.Point(374, 426);
            this.textItemCount.Name = "textItemCount";
            this.textItemCount.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textItemCount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textItemCount.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textItemCount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textItemCount.Properties.Mask.EditMask = "f";
            this.textItemCount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textItemCount.Size = new System.Drawing.Size(132, 20);
            this.textItemCount.TabIndex = 26;
            // 
            // textLineItems
            // 
            this.textLineItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textLineItems.Enabled = false;
            this.textLineItems.Location = new System.Drawing.Point(236, 426);
            this.textLineItems.Name = "textLineItems";
            this.textLineItems.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textLineItems.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textLineItems.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textLineItems.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textLineItems.Properties.Mask.EditMask = "f";
            this.textLineItems.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textLineItems.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textLineItems.Size = new System.Drawing.Size(132, 20);
            this.textLineItems.TabIndex = 27;
            // 
            // labelTotalLineItems
            // 
            this.labelTotalLineItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTotalLineItems.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTotalLineItems.Location = new System.Drawing.Point(236, 400);
            this.labelTotalLineItems.Name = "labelTotalLineItems";
            this.labelTotalLineItems.Size = new System.Drawing.Size(91, 20);
            this.labelTotalLineItems.TabIndex = 28;
            this.labelTotalLineItems.Text = "Total Line Items";
            // 
            // labelTotalItemCount
            // 
            this.labelTotalItemCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTotalItemCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTotalItemCount.Location = new System.Drawing.Point(375, 400);
            this.labelTotalItemCount.Name = "labelTotalItemCount";
            this.labelTotalItemCount.Size = new System.Drawing.Size(91, 20);
            this.labelTotalItemCount.TabIndex = 29;
            this.labelTotalItemCount.Text = "Total Item Count";
            // 
            // labelDiscPerc
            // 
            this.labelDiscPerc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDiscPerc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelDiscPerc.Location = new System.Drawing.Point(512, 400);
            this.labelDiscPerc.Name = "labelDiscPerc";
            this.labelDiscPerc.Size = new System.Drawing.Size(91, 20);
            this.labelDiscPerc.TabIndex = 30;
            this.labelDiscPerc.Text = "Disc Percentage";
            // 
            // textDiscPerc
            // 
            this.textDiscPerc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textDiscPerc.Enabled = false;
            this.textDiscPerc.Location = new System.Drawing.Point(512, 426);
            this.textDiscPerc.Name = "textDiscPerc";
            this.textDiscPerc.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textDiscPerc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textDiscPerc.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textDiscPerc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textDiscPerc.Properties.Mask.EditMask = "f";
            this.textDiscPerc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textDiscPerc.Size = new System.Drawing.Size(132, 20);
            this.textDiscPerc.TabIndex = 31;
            // 
            // labelTotalCost
            // 
            this.labelTotalCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTotalCost.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTotalCost.Location = new System.Drawing.Point(788, 400);
            this.labelTotalCost.Name = "labelTotalCost";
            this.labelTotalCost.Size = new System.Drawing.Size(91, 20);
            this.labelTotalCost.TabIndex = 32;
            this.labelTotalCost.Text = "Total Cost";
            // 
            // textTotalCost
            // 
            this.textTotalCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textTotalCost.Enabled = false;
            this.textTotalCost.Location = new System.Drawing.Point(788, 426);
            this.textTotalCost.Name = "textTotalCost";
            this.textTotalCost.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textTotalCost.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textTotalCost.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textTotalCost.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textTotalCost.Properties.Mask.EditMask = "f";
            this.textTotalCost.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textTotalCost.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textTotalCost.Size = new System.Drawing.Size(132, 20);
            this.textTotalCost.TabIndex = 33;
            // 
            // textVendor
            // 
            this.textVendor.Enabled = false;
            this.textVendor.Location = new System.Drawing.Point(109, 61);
            this.textVendor.Name = "textVendor";
            this.textVendor.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.textVendor.Properties.Appearance.Options.UseFont = true;
            this.textVendor.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textVendor.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textVendor.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textVendor.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textVendor.Size = new System.Drawing.Size(175, 20);
            this.textVendor.TabIndex = 34;
            // 
            // labelPONum
            // 
            this.labelPONum.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPONum.Location = new System.Drawing.Point(304, 11);
            this.labelPONum.Name = "labelPONum";
            this.labelPONum.Size = new System.Drawing.Size(91, 20);
            this.labelPONum.TabIndex = 35;
            this.labelPONum.Text = "Invoice Number";
            // 
            // textPONum
            // 
            this.textPONum.Enabled = false;
            this.textPONum.Location = new System.Drawing.Point(401, 14);
            this.textPONum.Name = "textPONum";
            this.textPONum.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textPONum.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textPONum.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textPONum.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textPONum.Properties.Mask.EditMask = "f";
            this.textPONum.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textPONum.Size = new System.Drawing.Size(132, 20);
            this.textPONum.TabIndex = 36;
            // 
            // buttonReverse
            // 
            this.buttonReverse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonReverse.Location = new System.Drawing.Point(845, 70);
            this.buttonReverse.Name = "buttonReverse";
            this.buttonReverse.Size = new System.Drawing.Size(75, 23);
            this.buttonReverse.TabIndex = 37;
            this.buttonReverse.Text = "Reverse";
            this.buttonReverse.Click += new System.EventHandler(this.buttonReverse_Click);
            // 
            // xReceiveView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(932, 458);
            this.Controls.Add(this.buttonReverse);
            this.Controls.Add(this.textPONum);
            this.Controls.Add(this.labelPONum);
            this.Controls.Add(this.textVendor);
            this.Controls.Add(this.textTotalCost);
            this.Controls.Add(this.labelTotalCost);
            this.Controls.Add(this.textDiscPerc);
            this.Controls.Add(this.labelDiscPerc);
            this.Controls.Add(this.labelTotalItemCount);
            this.Controls.Add(this.labelTotalLineItems);
            this.Controls.Add(this.textItemCount);
            this.Controls.Add(this.textLineItems);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.buttonPrintLabels);
            this.Controls.Add(this.mReceiveDetailGC);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.textInvoiceNum);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.textFreight);
            this.Controls.Add(this.mTotalFreightLabelControl);
            this.Controls.Add(this.mVendorLabelControl);
            this.Controls.Add(this.textReceiveNum);
            this.Controls.Add(this.mReceivingNumLabelControl);
            this.Controls.Add(this.textStoreName);
            this.Controls.Add(this.mCompanyAddressStoreNumLabelControl);
            this.MinimumSize = new System.Drawing.Size(948, 496);
            this.Name = "xReceiveView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xReceiveView";
            this.Load += new System.EventHandler(this.xReceiveView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveDetailBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textInvoiceNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFreight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textReceiveNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStoreName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveDetailGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveDetailGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textItemCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLineItems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDiscPerc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVendor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPONum.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource mReceiveDetailBS;
        private DevExpress.XtraEditors.TextEdit textInvoiceNum;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textFreight;
        private DevExpress.XtraEditors.LabelControl mTotalFreightLabelControl;
        private DevExpress.XtraEditors.LabelControl mVendorLabelControl;
        private DevExpress.XtraEditors.TextEdit textReceiveNum;
        private DevExpress.XtraEditors.LabelControl mReceivingNumLabelControl;
        private DevExpress.XtraEditors.TextEdit textStoreName;
        private DevExpress.XtraEditors.LabelControl mCompanyAddressStoreNumLabelControl;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelShipAddress;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraGrid.GridControl mReceiveDetailGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mReceiveDetailGV;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colExtCost;
        private DevExpress.XtraEditors.SimpleButton buttonPrintLabels;
        private DevExpress.XtraEditors.SimpleButton buttonPrint;
        private DevExpress.XtraEditors.TextEdit textItemCount;
        private DevExpress.XtraEditors.TextEdit textLineItems;
        private DevExpress.XtraEditors.LabelControl labelTotalLineItems;
        private DevExpress.XtraEditors.LabelControl labelTotalItemCount;
        private DevExpress.XtraEditors.LabelControl labelDiscPerc;
        private DevExpress.XtraEditors.TextEdit textDiscPerc;
        private DevExpress.XtraEditors.LabelControl labelTotalCost;
        private DevExpress.XtraEditors.TextEdit textTotalCost;
        private DevExpress.XtraEditors.TextEdit textVendor;
        private DevExpress.XtraEditors.LabelControl labelPONum;
        private DevExpress.XtraEditors.TextEdit textPONum;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute2;
        private DevExpress.XtraGrid.Columns.GridColumn colMfgPartNum;
        private DevExpress.XtraEditors.SimpleButton buttonReverse;
    }
}
