namespace BackOfficeV1_4.PurchaseForms
{
    partial class xReceiveMisc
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
            this.lookupVendor = new DevExpress.XtraEditors.LookUpEdit();
            this.mVendorBS = new System.Windows.Forms.BindingSource();
            this.mVendorLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.textReceiveNum = new DevExpress.XtraEditors.TextEdit();
            this.mReceivingNumLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.textStoreName = new DevExpress.XtraEditors.TextEdit();
            this.mCompanyAddressStoreNumLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.textInvoiceNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textFreight = new DevExpress.XtraEditors.TextEdit();
            this.mTotalFreightLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelShipAddress = new DevExpress.XtraEditors.LabelControl();
            this.mReceiveDetailBS = new System.Windows.Forms.BindingSource();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.mReceiveDetailGC = new DevExpress.XtraGrid.GridControl();
            this.mReceiveDetailGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelItemAdd = new DevExpress.XtraEditors.PanelControl();
            this.buttonAddItem = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textQuantity = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textBarcode = new DevExpress.XtraEditors.TextEdit();
            this.buttonItemRemove = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAccept = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPrintLabels = new DevExpress.XtraEditors.SimpleButton();
            this.buttonItemList = new DevExpress.XtraEditors.SimpleButton();
            this.checkPickTicket = new DevExpress.XtraEditors.CheckEdit();
            this.checkPrintOnReceive = new DevExpress.XtraEditors.CheckEdit();
            this.groupCounts = new DevExpress.XtraEditors.GroupControl();
            this.buttonCountsExport = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCountsImport = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lookupVendor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textReceiveNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStoreName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textInvoiceNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFreight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveDetailBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveDetailGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveDetailGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelItemAdd)).BeginInit();
            this.panelItemAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPickTicket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrintOnReceive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCounts)).BeginInit();
            this.groupCounts.SuspendLayout();
            this.SuspendLayout();
            // 
            // lookupVendor
            // 
            this.lookupVendor.Location = new System.Drawing.Point(109, 60);
            this.lookupVendor.Name = "lookupVendor";
            this.lookupVendor.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lookupVendor.Properties.Appearance.Options.UseFont = true;
            this.lookupVendor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupVendor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VendorAbvName", "Vendor Code", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Company", "Vendor Name", 59, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupVendor.Properties.DataSource = this.mVendorBS;
            this.lookupVendor.Properties.DisplayMember = "Company";
            this.lookupVendor.Properties.NullText = "";
            this.lookupVendor.Properties.ValueMember = "VendorCode";
            this.lookupVendor.Size = new System.Drawing.Size(175, 20);
            this.lookupVendor.TabIndex = 5;
            this.lookupVendor.EditValueChanged += new System.EventHandler(this.lookupVendor_EditValueChanged);
            // 
            // mVendorBS
            // 
            this.mVendorBS.DataSource = typeof(Model.Vendor);
            // 
            // mVendorLabelControl
            // 
            this.mVendorLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mVendorLabelControl.Location = new System.Drawing.Point(12, 60);
            this.mVendorLabelControl.Name = "mVendorLabelControl";
            this.mVendorLabelControl.Size = new System.Drawing.Size(91, 20);
            this.mVendorLabelControl.TabIndex = 4;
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
            this.textReceiveNum.TabIndex = 3;
            // 
            // mReceivingNumLabelControl
            // 
            this.mReceivingNumLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mReceivingNumLabelControl.Location = new System.Drawing.Point(12, 36);
            this.mReceivingNumLabelControl.Name = "mReceivingNumLabelControl";
            this.mReceivingNumLabelControl.Size = new System.Drawing.Size(91, 20);
            this.mReceivingNumLabelControl.TabIndex = 2;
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
            this.textStoreName.TabIndex = 1;
            // 
            // mCompanyAddressStoreNumLabelControl
            // 
            this.mCompanyAddressStoreNumLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mCompanyAddressStoreNumLabelControl.Location = new System.Drawing.Point(12, 12);
            this.mCompanyAddressStoreNumLabelControl.Name = "mCompanyAddressStoreNumLabelControl";
            this.mCompanyAddressStoreNumLabelControl.Size = new System.Drawing.Size(91, 20);
            this.mCompanyAddressStoreNumLabelControl.TabIndex = 0;
            this.mCompanyAddressStoreNumLabelControl.Text = "Store Name";
            // 
            // textInvoiceNum
            // 
            this.textInvoiceNum.Location = new System.Drawing.Point(402, 12);
            this.textInvoiceNum.Name = "textInvoiceNum";
            this.textInvoiceNum.Properties.Mask.EditMask = "f";
            this.textInvoiceNum.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textInvoiceNum.Size = new System.Drawing.Size(132, 20);
            this.textInvoiceNum.TabIndex = 8;
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(305, 12);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(91, 20);
            this.labelControl7.TabIndex = 7;
            this.labelControl7.Text = "Invoice Number";
            // 
            // textFreight
            // 
            this.textFreight.Location = new System.Drawing.Point(402, 36);
            this.textFreight.Name = "textFreight";
            this.textFreight.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textFreight.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textFreight.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textFreight.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textFreight.Properties.Mask.EditMask = "f";
            this.textFreight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textFreight.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textFreight.Size = new System.Drawing.Size(132, 20);
            this.textFreight.TabIndex = 10;
            this.textFreight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFreight_KeyPress);
            this.textFreight.Leave += new System.EventHandler(this.textFreight_Leave);
            // 
            // mTotalFreightLabelControl
            // 
            this.mTotalFreightLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mTotalFreightLabelControl.Location = new System.Drawing.Point(305, 36);
            this.mTotalFreightLabelControl.Name = "mTotalFreightLabelControl";
            this.mTotalFreightLabelControl.Size = new System.Drawing.Size(91, 20);
            this.mTotalFreightLabelControl.TabIndex = 9;
            this.mTotalFreightLabelControl.Text = "Total Freight";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelShipAddress);
            this.groupControl1.Location = new System.Drawing.Point(12, 86);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(284, 92);
            this.groupControl1.TabIndex = 6;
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
            // mReceiveDetailBS
            // 
            this.mReceiveDetailBS.DataSource = typeof(Model.ReceivingDetail);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(845, 12);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 14;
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
            this.mReceiveDetailGC.Size = new System.Drawing.Size(908, 262);
            this.mReceiveDetailGC.TabIndex = 17;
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
            this.colExtCost});
            this.mReceiveDetailGV.GridControl = this.mReceiveDetailGC;
            this.mReceiveDetailGV.Name = "mReceiveDetailGV";
            this.mReceiveDetailGV.OptionsView.ShowDetailButtons = false;
            this.mReceiveDetailGV.OptionsView.ShowGroupPanel = false;
            this.mReceiveDetailGV.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.mReceiveDetailGV_CellValueChanged);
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
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 3;
            // 
            // colQuantity
            // 
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 4;
            // 
            // colExtCost
            // 
            this.colExtCost.FieldName = "ExtCost";
            this.colExtCost.Name = "colExtCost";
            this.colExtCost.Visible = true;
            this.colExtCost.VisibleIndex = 5;
            // 
            // panelItemAdd
            // 
            this.panelItemAdd.Controls.Add(this.buttonAddItem);
            this.panelItemAdd.Controls.Add(this.labelControl2);
            this.panelItemAdd.Controls.Add(this.textQuantity);
            this.panelItemAdd.Controls.Add(this.buttonItemList);
            this.panelItemAdd.Controls.Add(this.labelControl1);
            this.panelItemAdd.Controls.Add(this.buttonItemRemove);
            this.panelItemAdd.Controls.Add(this.textBarcode);
            this.panelItemAdd.Location = new System.Drawing.Point(302, 92);
            this.panelItemAdd.Name = "panelItemAdd";
            this.panelItemAdd.Size = new System.Drawing.Size(250, 86);
            this.panelItemAdd.TabIndex = 11;
            // 
            // buttonAddItem
            // 
            this.buttonAddItem.Location = new System.Drawing.Point(5, 57);
            this.buttonAddItem.Name = "buttonAddItem";
            this.buttonAddItem.Size = new System.Drawing.Size(75, 23);
            this.buttonAddItem.TabIndex = 4;
            this.buttonAddItem.Text = "Add Item";
            this.buttonAddItem.Click += new System.EventHandler(this.buttonAddItem_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(4, 34);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(42, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Quantity";
            // 
            // textQuantity
            // 
            this.textQuantity.Location = new System.Drawing.Point(52, 31);
            this.textQuantity.Name = "textQuantity";
            this.textQuantity.Size = new System.Drawing.Size(100, 20);
            this.textQuantity.TabIndex = 3;
            this.textQuantity.Enter += new System.EventHandler(this.textQuantity_Enter);
            this.textQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textQuantity_KeyPress);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(7, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(39, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Barcode";
            // 
            // textBarcode
            // 
            this.textBarcode.Location = new System.Drawing.Point(52, 5);
            this.textBarcode.Name = "textBarcode";
            this.textBarcode.Size = new System.Drawing.Size(100, 20);
            this.textBarcode.TabIndex = 1;
            this.textBarcode.Enter += new System.EventHandler(this.textBarcode_Enter);
            this.textBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBarcode_KeyPress);
            // 
            // buttonItemRemove
            // 
            this.buttonItemRemove.Location = new System.Drawing.Point(167, 57);
            this.buttonItemRemove.Name = "buttonItemRemove";
            this.buttonItemRemove.Size = new System.Drawing.Size(75, 23);
            this.buttonItemRemove.TabIndex = 13;
            this.buttonItemRemove.Text = "Remove Item";
            this.buttonItemRemove.Click += new System.EventHandler(this.buttonItemRemove_Click);
            // 
            // buttonAccept
            // 
            this.buttonAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAccept.Location = new System.Drawing.Point(845, 41);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new System.Drawing.Size(75, 23);
            this.buttonAccept.TabIndex = 15;
            this.buttonAccept.Text = "Accept";
            this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
            // 
            // buttonPrintLabels
            // 
            this.buttonPrintLabels.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrintLabels.Location = new System.Drawing.Point(845, 155);
            this.buttonPrintLabels.Name = "buttonPrintLabels";
            this.buttonPrintLabels.Size = new System.Drawing.Size(75, 23);
            this.buttonPrintLabels.TabIndex = 16;
            this.buttonPrintLabels.Text = "Print Labels";
            this.buttonPrintLabels.Click += new System.EventHandler(this.buttonPrintLabels_Click);
            // 
            // buttonItemList
            // 
            this.buttonItemList.Location = new System.Drawing.Point(86, 57);
            this.buttonItemList.Name = "buttonItemList";
            this.buttonItemList.Size = new System.Drawing.Size(75, 23);
            this.buttonItemList.TabIndex = 12;
            this.buttonItemList.Text = "Item List";
            this.buttonItemList.Click += new System.EventHandler(this.buttonItemList_Click);
            // 
            // checkPickTicket
            // 
            this.checkPickTicket.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkPickTicket.Location = new System.Drawing.Point(738, 37);
            this.checkPickTicket.Name = "checkPickTicket";
            this.checkPickTicket.Properties.Caption = "Print Pick Ticket";
            this.checkPickTicket.Size = new System.Drawing.Size(101, 19);
            this.checkPickTicket.TabIndex = 18;
            // 
            // checkPrintOnReceive
            // 
            this.checkPrintOnReceive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkPrintOnReceive.Location = new System.Drawing.Point(738, 12);
            this.checkPrintOnReceive.Name = "checkPrintOnReceive";
            this.checkPrintOnReceive.Properties.Caption = "Print on Receive";
            this.checkPrintOnReceive.Size = new System.Drawing.Size(101, 19);
            this.checkPrintOnReceive.TabIndex = 19;
            // 
            // groupCounts
            // 
            this.groupCounts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupCounts.Controls.Add(this.buttonCountsExport);
            this.groupCounts.Controls.Add(this.buttonCountsImport);
            this.groupCounts.Location = new System.Drawing.Point(558, 137);
            this.groupCounts.Name = "groupCounts";
            this.groupCounts.Size = new System.Drawing.Size(89, 41);
            this.groupCounts.TabIndex = 26;
            this.groupCounts.Text = "Counts";
            // 
            // buttonCountsExport
            // 
            this.buttonCountsExport.Location = new System.Drawing.Point(44, 18);
            this.buttonCountsExport.Name = "buttonCountsExport";
            this.buttonCountsExport.Size = new System.Drawing.Size(44, 23);
            this.buttonCountsExport.TabIndex = 1;
            this.buttonCountsExport.Text = "Export";
            this.buttonCountsExport.Click += new System.EventHandler(this.buttonCountsExport_Click);
            // 
            // buttonCountsImport
            // 
            this.buttonCountsImport.Location = new System.Drawing.Point(0, 18);
            this.buttonCountsImport.Name = "buttonCountsImport";
            this.buttonCountsImport.Size = new System.Drawing.Size(44, 23);
            this.buttonCountsImport.TabIndex = 0;
            this.buttonCountsImport.Text = "Import";
            this.buttonCountsImport.Click += new System.EventHandler(this.buttonCountsImport_Click);
            // 
            // xReceiveMisc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(932, 458);
            this.Controls.Add(this.groupCounts);
            this.Controls.Add(this.checkPrintOnReceive);
            this.Controls.Add(this.checkPickTicket);
            this.Controls.Add(this.buttonPrintLabels);
            this.Controls.Add(this.buttonAccept);
            this.Controls.Add(this.panelItemAdd);
            this.Controls.Add(this.mReceiveDetailGC);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.textInvoiceNum);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.textFreight);
            this.Controls.Add(this.mTotalFreightLabelControl);
            this.Controls.Add(this.lookupVendor);
            this.Controls.Add(this.mVendorLabelControl);
            this.Controls.Add(this.textReceiveNum);
            this.Controls.Add(this.mReceivingNumLabelControl);
            this.Controls.Add(this.textStoreName);
            this.Controls.Add(this.mCompanyAddressStoreNumLabelControl);
            this.Name = "xReceiveMisc";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xReceiveMisc";
            this.Load += new System.EventHandler(this.xReceiveMisc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lookupVendor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textReceiveNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStoreName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textInvoiceNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFreight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveDetailBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveDetailGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveDetailGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelItemAdd)).EndInit();
            this.panelItemAdd.ResumeLayout(false);
            this.panelItemAdd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPickTicket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrintOnReceive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCounts)).EndInit();
            this.groupCounts.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LookUpEdit lookupVendor;
        private DevExpress.XtraEditors.LabelControl mVendorLabelControl;
        private DevExpress.XtraEditors.TextEdit textReceiveNum;
        private DevExpress.XtraEditors.LabelControl mReceivingNumLabelControl;
        private DevExpress.XtraEditors.TextEdit textStoreName;
        private DevExpress.XtraEditors.LabelControl mCompanyAddressStoreNumLabelControl;
        private DevExpress.XtraEditors.TextEdit textInvoiceNum;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textFreight;
        private DevExpress.XtraEditors.LabelControl mTotalFreightLabelControl;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelShipAddress;
        private System.Windows.Forms.BindingSource mReceiveDetailBS;
        private System.Windows.Forms.BindingSource mVendorBS;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraGrid.GridControl mReceiveDetailGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mReceiveDetailGV;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colExtCost;
        private DevExpress.XtraEditors.PanelControl panelItemAdd;
        private DevExpress.XtraEditors.SimpleButton buttonAddItem;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textQuantity;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textBarcode;
        private DevExpress.XtraEditors.SimpleButton buttonItemRemove;
        private DevExpress.XtraEditors.SimpleButton buttonAccept;
        private DevExpress.XtraEditors.SimpleButton buttonPrintLabels;
        private DevExpress.XtraEditors.SimpleButton buttonItemList;
        private DevExpress.XtraEditors.CheckEdit checkPickTicket;
        private DevExpress.XtraEditors.CheckEdit checkPrintOnReceive;
        private DevExpress.XtraEditors.GroupControl groupCounts;
        private DevExpress.XtraEditors.SimpleButton buttonCountsExport;
        private DevExpress.XtraEditors.SimpleButton buttonCountsImport;
    }
}
