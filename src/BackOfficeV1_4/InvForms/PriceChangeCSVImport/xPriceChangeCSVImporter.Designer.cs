namespace BackOfficeV1_4.InvForms.PriceChangeCSVImport {
	partial class xPriceChangeCSVImporter {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.tabPagePreview = new DevExpress.XtraTab.XtraTabPage();
			this.gcPreview = new DevExpress.XtraGrid.GridControl();
			this.bsPreview = new System.Windows.Forms.BindingSource(this.components);
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMSRP = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMinPrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPriceLevel1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPriceLevel2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPriceLevel3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPriceLevel4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPriceLevel5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.tabPageManual = new DevExpress.XtraTab.XtraTabPage();
			this.tablePanel3 = new DevExpress.Utils.Layout.TablePanel();
			this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
			this.btnClearHeaders = new DevExpress.XtraEditors.SimpleButton();
			this.comboBox12 = new System.Windows.Forms.ComboBox();
			this.comboBox11 = new System.Windows.Forms.ComboBox();
			this.comboBox10 = new System.Windows.Forms.ComboBox();
			this.comboBox9 = new System.Windows.Forms.ComboBox();
			this.comboBox8 = new System.Windows.Forms.ComboBox();
			this.comboBox7 = new System.Windows.Forms.ComboBox();
			this.comboBox6 = new System.Windows.Forms.ComboBox();
			this.comboBox5 = new System.Windows.Forms.ComboBox();
			this.comboBox4 = new System.Windows.Forms.ComboBox();
			this.comboBox3 = new System.Windows.Forms.ComboBox();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.gcMapping = new DevExpress.XtraGrid.GridControl();
			this.bsMapping = new System.Windows.Forms.BindingSource(this.components);
			this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colCol_1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCol_2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCol_3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCol_4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCol_5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCol_6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCol_7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCol_8 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCol_9 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCol_10 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCol_11 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCol_12 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.tabPageCompare = new DevExpress.XtraTab.XtraTabPage();
			this.tablePanel4 = new DevExpress.Utils.Layout.TablePanel();
			this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
			this.btnSelectAll = new DevExpress.XtraEditors.SimpleButton();
			this.btnDeselectAll = new DevExpress.XtraEditors.SimpleButton();
			this.gcTotalImports = new DevExpress.XtraEditors.GroupControl();
			this.txtRejectedImports = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.txtConfirmedImports = new DevExpress.XtraEditors.TextEdit();
			this.lblConfirmed = new DevExpress.XtraEditors.LabelControl();
			this.gcCompare = new DevExpress.XtraGrid.GridControl();
			this.bsCompare = new System.Windows.Forms.BindingSource(this.components);
			this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colConfirmChange = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colItemNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBarcode1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMSRP_HasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPrev_MSRP = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMSRP1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCost_HasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPrev_Cost = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCost1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMinPrice_HasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPrev_MinPrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMinPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPrice_HasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPrev_Price = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPriceLevel1_HasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPrev_PriceLevel1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPriceLevel11 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPriceLevel2_HasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPrev_PriceLevel2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPriceLevel21 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPriceLevel3_HasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPrev_PriceLevel3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPriceLevel31 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPriceLevel4_HasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPrev_PriceLevel4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPriceLevel41 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPriceLevel5_HasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPrev_PriceLevel5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPriceLevel51 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.tabPageViewInventory = new DevExpress.XtraTab.XtraTabPage();
			this.gcViewInventory = new DevExpress.XtraGrid.GridControl();
			this.bsViewInventory = new System.Windows.Forms.BindingSource(this.components);
			this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colVendor = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCost2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_MSRP = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMinPrice2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPrice2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPriceLevel12 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPriceLevel22 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPriceLevel32 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPriceLevel42 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPriceLevel52 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
			this.lblStepInProcess = new DevExpress.XtraEditors.LabelControl();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.btnSavePending = new DevExpress.XtraEditors.SimpleButton();
			this.btnPreviewInventory = new DevExpress.XtraEditors.SimpleButton();
			this.btnCompare = new DevExpress.XtraEditors.SimpleButton();
			this.btnFinalizeMapping = new DevExpress.XtraEditors.SimpleButton();
			this.btnReject = new DevExpress.XtraEditors.SimpleButton();
			this.btnReset = new DevExpress.XtraEditors.SimpleButton();
			this.lblInstructions = new DevExpress.XtraEditors.LabelControl();
			this.bsCol1 = new System.Windows.Forms.BindingSource(this.components);
			this.bsCol2 = new System.Windows.Forms.BindingSource(this.components);
			this.bsCol3 = new System.Windows.Forms.BindingSource(this.components);
			this.bsCol4 = new System.Windows.Forms.BindingSource(this.components);
			this.bsCol5 = new System.Windows.Forms.BindingSource(this.components);
			this.bsCol6 = new System.Windows.Forms.BindingSource(this.components);
			this.bsCol7 = new System.Windows.Forms.BindingSource(this.components);
			this.bsCol8 = new System.Windows.Forms.BindingSource(this.components);
			this.bsCol9 = new System.Windows.Forms.BindingSource(this.components);
			this.bsCol10 = new System.Windows.Forms.BindingSource(this.components);
			this.bsCol11 = new System.Windows.Forms.BindingSource(this.components);
			this.bsCol12 = new System.Windows.Forms.BindingSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.tabPagePreview.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcPreview)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsPreview)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			this.tabPageManual.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).BeginInit();
			this.tablePanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
			this.tablePanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcMapping)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsMapping)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			this.tabPageCompare.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel4)).BeginInit();
			this.tablePanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
			this.panelControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcTotalImports)).BeginInit();
			this.gcTotalImports.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtRejectedImports.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtConfirmedImports.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcCompare)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCompare)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
			this.tabPageViewInventory.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcViewInventory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsViewInventory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
			this.tablePanel1.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bsCol1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCol2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCol3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCol4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCol5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCol6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCol7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCol8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCol9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCol10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCol11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCol12)).BeginInit();
			this.SuspendLayout();
			// 
			// xtraTabControl1
			// 
			this.tablePanel1.SetColumn(this.xtraTabControl1, 0);
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point(3, 35);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.tablePanel1.SetRow(this.xtraTabControl1, 1);
			this.xtraTabControl1.SelectedTabPage = this.tabPagePreview;
			this.xtraTabControl1.Size = new System.Drawing.Size(915, 423);
			this.xtraTabControl1.TabIndex = 0;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.tabPagePreview,
			this.tabPageManual,
			this.tabPageCompare,
			this.tabPageViewInventory});
			this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
			// 
			// tabPagePreview
			// 
			this.tabPagePreview.AllowTouchScroll = true;
			this.tabPagePreview.AutoScroll = true;
			this.tabPagePreview.Controls.Add(this.gcPreview);
			this.tabPagePreview.Name = "tabPagePreview";
			this.tabPagePreview.Size = new System.Drawing.Size(913, 398);
			this.tabPagePreview.Text = "Preview Import";
			// 
			// gcPreview
			// 
			this.gcPreview.DataSource = this.bsPreview;
			this.gcPreview.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcPreview.Location = new System.Drawing.Point(0, 0);
			this.gcPreview.MainView = this.gridView1;
			this.gcPreview.Name = "gcPreview";
			this.gcPreview.Size = new System.Drawing.Size(913, 398);
			this.gcPreview.TabIndex = 1;
			this.gcPreview.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView1});
			// 
			// bsPreview
			// 
			this.bsPreview.DataSource = typeof(Model.UnmappedModels.PriceChangeImportRecord);
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colItemNumber,
			this.colBarcode,
			this.colMSRP,
			this.colCost,
			this.colMinPrice,
			this.colPrice,
			this.colPriceLevel1,
			this.colPriceLevel2,
			this.colPriceLevel3,
			this.colPriceLevel4,
			this.colPriceLevel5});
			this.gridView1.GridControl = this.gcPreview;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsCustomization.AllowGroup = false;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
			// 
			// colItemNumber
			// 
			this.colItemNumber.FieldName = "ItemNumber";
			this.colItemNumber.MinWidth = 90;
			this.colItemNumber.Name = "colItemNumber";
			this.colItemNumber.Visible = true;
			this.colItemNumber.VisibleIndex = 0;
			this.colItemNumber.Width = 90;
			// 
			// colBarcode
			// 
			this.colBarcode.FieldName = "Barcode";
			this.colBarcode.MinWidth = 90;
			this.colBarcode.Name = "colBarcode";
			this.colBarcode.Visible = true;
			this.colBarcode.VisibleIndex = 1;
			this.colBarcode.Width = 90;
			// 
			// colMSRP
			// 
			this.colMSRP.FieldName = "MSRP";
			this.colMSRP.MinWidth = 90;
			this.colMSRP.Name = "colMSRP";
			this.colMSRP.Visible = true;
			this.colMSRP.VisibleIndex = 2;
			this.colMSRP.Width = 90;
			// 
			// colCost
			// 
			this.colCost.FieldName = "Cost";
			this.colCost.MinWidth = 90;
			this.colCost.Name = "colCost";
			this.colCost.Visible = true;
			this.colCost.VisibleIndex = 3;
			this.colCost.Width = 90;
			// 
			// colMinPrice
			// 
			this.colMinPrice.FieldName = "MinPrice";
			this.colMinPrice.MinWidth = 90;
			this.colMinPrice.Name = "colMinPrice";
			this.colMinPrice.Visible = true;
			this.colMinPrice.VisibleIndex = 4;
			this.colMinPrice.Width = 90;
			// 
			// colPrice
			// 
			this.colPrice.FieldName = "Price";
			this.colPrice.MinWidth = 90;
			this.colPrice.Name = "colPrice";
			this.colPrice.Visible = true;
			this.colPrice.VisibleIndex = 5;
			this.colPrice.Width = 90;
			// 
			// colPriceLevel1
			// 
			this.colPriceLevel1.FieldName = "PriceLevel1";
			this.colPriceLevel1.MinWidth = 90;
			this.colPriceLevel1.Name = "colPriceLevel1";
			this.colPriceLevel1.Visible = true;
			this.colPriceLevel1.VisibleIndex = 6;
			this.colPriceLevel1.Width = 90;
			// 
			// colPriceLevel2
			// 
			this.colPriceLevel2.FieldName = "PriceLevel2";
			this.colPriceLevel2.MinWidth = 90;
			this.colPriceLevel2.Name = "colPriceLevel2";
			this.colPriceLevel2.Visible = true;
			this.colPriceLevel2.VisibleIndex = 7;
			this.colPriceLevel2.Width = 90;
			// 
			// colPriceLevel3
			// 
			this.colPriceLevel3.FieldName = "PriceLevel3";
			this.colPriceLevel3.MinWidth = 90;
			this.colPriceLevel3.Name = "colPriceLevel3";
			this.colPriceLevel3.Visible = true;
			this.colPriceLevel3.VisibleIndex = 8;
			this.colPriceLevel3.Width = 90;
			// 
			// colPriceLevel4
			// 
			this.colPriceLevel4.FieldName = "PriceLevel4";
			this.colPriceLevel4.MinWidth = 90;
			this.colPriceLevel4.Name = "colPriceLevel4";
			this.colPriceLevel4.Visible = true;
			this.colPriceLevel4.VisibleIndex = 9;
			this.colPriceLevel4.Width = 90;
			// 
			// colPriceLevel5
			// 
			this.colPriceLevel5.FieldName = "PriceLevel5";
			this.colPriceLevel5.MinWidth = 90;
			this.colPriceLevel5.Name = "colPriceLevel5";
			this.colPriceLevel5.Visible = true;
			this.colPriceLevel5.VisibleIndex = 10;
			this.colPriceLevel5.Width = 90;
			// 
			// tabPageManual
			// 
			this.tabPageManual.Controls.Add(this.tablePanel3);
			this.tabPageManual.Name = "tabPageManual";
			this.tabPageManual.Size = new System.Drawing.Size(913, 398);
			this.tabPageManual.Text = "Manual Mapping Required";
			// 
			// tablePanel3
			// 
			this.tablePanel3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 56.72F)});
			this.tablePanel3.Controls.Add(this.tablePanel2);
			this.tablePanel3.Controls.Add(this.gcMapping);
			this.tablePanel3.Dock = System.Windows.Forms.DockStyle.Right;
			this.tablePanel3.Location = new System.Drawing.Point(0, 0);
			this.tablePanel3.Name = "tablePanel3";
			this.tablePanel3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 31F),
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
			this.tablePanel3.Size = new System.Drawing.Size(913, 398);
			this.tablePanel3.TabIndex = 0;
			// 
			// tablePanel2
			// 
			this.tablePanel3.SetColumn(this.tablePanel2, 0);
			this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 15F),
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 90F),
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 90F),
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 90F),
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 90F),
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 90F),
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 90F),
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 90F),
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 90F),
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 90F),
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 90F),
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 90F),
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 90F),
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
			this.tablePanel2.Controls.Add(this.btnClearHeaders);
			this.tablePanel2.Controls.Add(this.comboBox12);
			this.tablePanel2.Controls.Add(this.comboBox11);
			this.tablePanel2.Controls.Add(this.comboBox10);
			this.tablePanel2.Controls.Add(this.comboBox9);
			this.tablePanel2.Controls.Add(this.comboBox8);
			this.tablePanel2.Controls.Add(this.comboBox7);
			this.tablePanel2.Controls.Add(this.comboBox6);
			this.tablePanel2.Controls.Add(this.comboBox5);
			this.tablePanel2.Controls.Add(this.comboBox4);
			this.tablePanel2.Controls.Add(this.comboBox3);
			this.tablePanel2.Controls.Add(this.comboBox2);
			this.tablePanel2.Controls.Add(this.comboBox1);
			this.tablePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tablePanel2.Location = new System.Drawing.Point(3, 3);
			this.tablePanel2.Name = "tablePanel2";
			this.tablePanel3.SetRow(this.tablePanel2, 0);
			this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
			this.tablePanel2.Size = new System.Drawing.Size(907, 25);
			this.tablePanel2.TabIndex = 1;
			// 
			// btnClearHeaders
			// 
			this.btnClearHeaders.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnClearHeaders.Appearance.ForeColor = System.Drawing.Color.Red;
			this.btnClearHeaders.Appearance.Options.UseFont = true;
			this.btnClearHeaders.Appearance.Options.UseForeColor = true;
			this.tablePanel2.SetColumn(this.btnClearHeaders, 0);
			this.btnClearHeaders.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnClearHeaders.Location = new System.Drawing.Point(0, 0);
			this.btnClearHeaders.Margin = new System.Windows.Forms.Padding(0);
			this.btnClearHeaders.Name = "btnClearHeaders";
			this.tablePanel2.SetRow(this.btnClearHeaders, 0);
			this.btnClearHeaders.Size = new System.Drawing.Size(15, 26);
			this.btnClearHeaders.TabIndex = 12;
			this.btnClearHeaders.Text = "x";
			this.btnClearHeaders.Click += new System.EventHandler(this.btnClearHeaders_Click);
			// 
			// comboBox12
			// 
			this.tablePanel2.SetColumn(this.comboBox12, 12);
			this.comboBox12.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboBox12.FormattingEnabled = true;
			this.comboBox12.Location = new System.Drawing.Point(1006, 1);
			this.comboBox12.Margin = new System.Windows.Forms.Padding(1);
			this.comboBox12.MinimumSize = new System.Drawing.Size(90, 0);
			this.comboBox12.Name = "comboBox12";
			this.tablePanel2.SetRow(this.comboBox12, 0);
			this.comboBox12.Size = new System.Drawing.Size(90, 21);
			this.comboBox12.TabIndex = 11;
			this.comboBox12.SelectedIndexChanged += new System.EventHandler(this.comboBox12_SelectedIndexChanged);
			// 
			// comboBox11
			// 
			this.tablePanel2.SetColumn(this.comboBox11, 11);
			this.comboBox11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboBox11.FormattingEnabled = true;
			this.comboBox11.Location = new System.Drawing.Point(916, 1);
			this.comboBox11.Margin = new System.Windows.Forms.Padding(1);
			this.comboBox11.MinimumSize = new System.Drawing.Size(90, 0);
			this.comboBox11.Name = "comboBox11";
			this.tablePanel2.SetRow(this.comboBox11, 0);
			this.comboBox11.Size = new System.Drawing.Size(90, 21);
			this.comboBox11.TabIndex = 10;
			this.comboBox11.SelectedIndexChanged += new System.EventHandler(this.comboBox11_SelectedIndexChanged);
			// 
			// comboBox10
			// 
			this.tablePanel2.SetColumn(this.comboBox10, 10);
			this.comboBox10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboBox10.FormattingEnabled = true;
			this.comboBox10.Location = new System.Drawing.Point(826, 1);
			this.comboBox10.Margin = new System.Windows.Forms.Padding(1);
			this.comboBox10.MinimumSize = new System.Drawing.Size(90, 0);
			this.comboBox10.Name = "comboBox10";
			this.tablePanel2.SetRow(this.comboBox10, 0);
			this.comboBox10.Size = new System.Drawing.Size(90, 21);
			this.comboBox10.TabIndex = 9;
			this.comboBox10.SelectedIndexChanged += new System.EventHandler(this.comboBox10_SelectedIndexChanged);
			// 
			// comboBox9
			// 
			this.tablePanel2.SetColumn(this.comboBox9, 9);
			this.comboBox9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboBox9.FormattingEnabled = true;
			this.comboBox9.Location = new System.Drawing.Point(736, 1);
			this.comboBox9.Margin = new System.Windows.Forms.Padding(1);
			this.comboBox9.MinimumSize = new System.Drawing.Size(90, 0);
			this.comboBox9.Name = "comboBox9";
			this.tablePanel2.SetRow(this.comboBox9, 0);
			this.comboBox9.Size = new System.Drawing.Size(90, 21);
			this.comboBox9.TabIndex = 8;
			this.comboBox9.SelectedIndexChanged += new System.EventHandler(this.comboBox9_SelectedIndexChanged);
			// 
			// comboBox8
			// 
			this.tablePanel2.SetColumn(this.comboBox8, 8);
			this.comboBox8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboBox8.FormattingEnabled = true;
			this.comboBox8.Location = new System.Drawing.Point(646, 1);
			this.comboBox8.Margin = new System.Windows.Forms.Padding(1);
			this.comboBox8.MinimumSize = new System.Drawing.Size(90, 0);
			this.comboBox8.Name = "comboBox8";
			this.tablePanel2.SetRow(this.comboBox8, 0);
			this.comboBox8.Size = new System.Drawing.Size(90, 21);
			this.comboBox8.TabIndex = 7;
			this.comboBox8.SelectedIndexChanged += new System.EventHandler(this.comboBox8_SelectedIndexChanged);
			// 
			// comboBox7
			// 
			this.tablePanel2.SetColumn(this.comboBox7, 7);
			this.comboBox7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboBox7.FormattingEnabled = true;
			this.comboBox7.Location = new System.Drawing.Point(556, 1);
			this.comboBox7.Margin = new System.Windows.Forms.Padding(1);
			this.comboBox7.MinimumSize = new System.Drawing.Size(90, 0);
			this.comboBox7.Name = "comboBox7";
			this.tablePanel2.SetRow(this.comboBox7, 0);
			this.comboBox7.Size = new System.Drawing.Size(90, 21);
			this.comboBox7.TabIndex = 6;
			this.comboBox7.SelectedIndexChanged += new System.EventHandler(this.comboBox7_SelectedIndexChanged);
			// 
			// comboBox6
			// 
			this.tablePanel2.SetColumn(this.comboBox6, 6);
			this.comboBox6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboBox6.FormattingEnabled = true;
			this.comboBox6.Location = new System.Drawing.Point(466, 1);
			this.comboBox6.Margin = new System.Windows.Forms.Padding(1);
			this.comboBox6.MaximumSize = new System.Drawing.Size(84, 0);
			this.comboBox6.MinimumSize = new System.Drawing.Size(90, 0);
			this.comboBox6.Name = "comboBox6";
			this.tablePanel2.SetRow(this.comboBox6, 0);
			this.comboBox6.Size = new System.Drawing.Size(90, 21);
			this.comboBox6.TabIndex = 5;
			this.comboBox6.SelectedIndexChanged += new System.EventHandler(this.comboBox6_SelectedIndexChanged);
			// 
			// comboBox5
			// 
			this.tablePanel2.SetColumn(this.comboBox5, 5);
			this.comboBox5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboBox5.FormattingEnabled = true;
			this.comboBox5.Location = new System.Drawing.Point(376, 1);
			this.comboBox5.Margin = new System.Windows.Forms.Padding(1);
			this.comboBox5.MaximumSize = new System.Drawing.Size(84, 0);
			this.comboBox5.MinimumSize = new System.Drawing.Size(90, 0);
			this.comboBox5.Name = "comboBox5";
			this.tablePanel2.SetRow(this.comboBox5, 0);
			this.comboBox5.Size = new System.Drawing.Size(90, 21);
			this.comboBox5.TabIndex = 4;
			this.comboBox5.SelectedIndexChanged += new System.EventHandler(this.comboBox5_SelectedIndexChanged);
			// 
			// comboBox4
			// 
			this.tablePanel2.SetColumn(this.comboBox4, 4);
			this.comboBox4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboBox4.FormattingEnabled = true;
			this.comboBox4.Location = new System.Drawing.Point(286, 1);
			this.comboBox4.Margin = new System.Windows.Forms.Padding(1);
			this.comboBox4.MaximumSize = new System.Drawing.Size(84, 0);
			this.comboBox4.MinimumSize = new System.Drawing.Size(90, 0);
			this.comboBox4.Name = "comboBox4";
			this.tablePanel2.SetRow(this.comboBox4, 0);
			this.comboBox4.Size = new System.Drawing.Size(90, 21);
			this.comboBox4.TabIndex = 3;
			this.comboBox4.SelectedIndexChanged += new System.EventHandler(this.comboBox4_SelectedIndexChanged);
			// 
			// comboBox3
			// 
			this.tablePanel2.SetColumn(this.comboBox3, 3);
			this.comboBox3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboBox3.FormattingEnabled = true;
			this.comboBox3.Location = new System.Drawing.Point(196, 1);
			this.comboBox3.Margin = new System.Windows.Forms.Padding(1);
			this.comboBox3.MaximumSize = new System.Drawing.Size(84, 0);
			this.comboBox3.MinimumSize = new System.Drawing.Size(90, 0);
			this.comboBox3.Name = "comboBox3";
			this.tablePanel2.SetRow(this.comboBox3, 0);
			this.comboBox3.Size = new System.Drawing.Size(90, 21);
			this.comboBox3.TabIndex = 2;
			this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
			// 
			// comboBox2
			// 
			this.tablePanel2.SetColumn(this.comboBox2, 2);
			this.comboBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboBox2.FormattingEnabled = true;
			this.comboBox2.Location = new System.Drawing.Point(106, 1);
			this.comboBox2.Margin = new System.Windows.Forms.Padding(1);
			this.comboBox2.MaximumSize = new System.Drawing.Size(84, 0);
			this.comboBox2.MinimumSize = new System.Drawing.Size(90, 0);
			this.comboBox2.Name = "comboBox2";
			this.tablePanel2.SetRow(this.comboBox2, 0);
			this.comboBox2.Size = new System.Drawing.Size(90, 21);
			this.comboBox2.TabIndex = 1;
			this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
			// 
			// comboBox1
			// 
			this.tablePanel2.SetColumn(this.comboBox1, 1);
			this.comboBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Location = new System.Drawing.Point(16, 1);
			this.comboBox1.Margin = new System.Windows.Forms.Padding(1);
			this.comboBox1.MinimumSize = new System.Drawing.Size(90, 0);
			this.comboBox1.Name = "comboBox1";
			this.tablePanel2.SetRow(this.comboBox1, 0);
			this.comboBox1.Size = new System.Drawing.Size(90, 21);
			this.comboBox1.TabIndex = 0;
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			// 
			// gcMapping
			// 
			this.tablePanel3.SetColumn(this.gcMapping, 0);
			this.gcMapping.DataSource = this.bsMapping;
			this.gcMapping.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcMapping.Location = new System.Drawing.Point(3, 34);
			this.gcMapping.MainView = this.gridView2;
			this.gcMapping.Name = "gcMapping";
			this.tablePanel3.SetRow(this.gcMapping, 1);
			this.gcMapping.Size = new System.Drawing.Size(907, 361);
			this.gcMapping.TabIndex = 0;
			this.gcMapping.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView2});
			// 
			// bsMapping
			// 
			this.bsMapping.DataSource = typeof(Model.UnmappedModels.TwelveColumnImport);
			// 
			// gridView2
			// 
			this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colCol_1,
			this.colCol_2,
			this.colCol_3,
			this.colCol_4,
			this.colCol_5,
			this.colCol_6,
			this.colCol_7,
			this.colCol_8,
			this.colCol_9,
			this.colCol_10,
			this.colCol_11,
			this.colCol_12});
			this.gridView2.GridControl = this.gcMapping;
			this.gridView2.Name = "gridView2";
			this.gridView2.OptionsCustomization.AllowGroup = false;
			this.gridView2.OptionsView.ShowColumnHeaders = false;
			this.gridView2.OptionsView.ShowGroupPanel = false;
			// 
			// colCol_1
			// 
			this.colCol_1.FieldName = "Col_1";
			this.colCol_1.MaxWidth = 90;
			this.colCol_1.MinWidth = 90;
			this.colCol_1.Name = "colCol_1";
			this.colCol_1.Visible = true;
			this.colCol_1.VisibleIndex = 0;
			this.colCol_1.Width = 90;
			// 
			// colCol_2
			// 
			this.colCol_2.FieldName = "Col_2";
			this.colCol_2.MaxWidth = 90;
			this.colCol_2.MinWidth = 90;
			this.colCol_2.Name = "colCol_2";
			this.colCol_2.Visible = true;
			this.colCol_2.VisibleIndex = 1;
			this.colCol_2.Width = 90;
			// 
			// colCol_3
			// 
			this.colCol_3.FieldName = "Col_3";
			this.colCol_3.MaxWidth = 90;
			this.colCol_3.MinWidth = 90;
			this.colCol_3.Name = "colCol_3";
			this.colCol_3.Visible = true;
			this.colCol_3.VisibleIndex = 2;
			this.colCol_3.Width = 90;
			// 
			// colCol_4
			// 
			this.colCol_4.FieldName = "Col_4";
			this.colCol_4.MaxWidth = 90;
			this.colCol_4.MinWidth = 90;
			this.colCol_4.Name = "colCol_4";
			this.colCol_4.Visible = true;
			this.colCol_4.VisibleIndex = 3;
			this.colCol_4.Width = 90;
			// 
			// colCol_5
			// 
			this.colCol_5.FieldName = "Col_5";
			this.colCol_5.MaxWidth = 90;
			this.colCol_5.MinWidth = 90;
			this.colCol_5.Name = "colCol_5";
			this.colCol_5.Visible = true;
			this.colCol_5.VisibleIndex = 4;
			this.colCol_5.Width = 90;
			// 
			// colCol_6
			// 
			this.colCol_6.FieldName = "Col_6";
			this.colCol_6.MaxWidth = 90;
			this.colCol_6.MinWidth = 90;
			this.colCol_6.Name = "colCol_6";
			this.colCol_6.Visible = true;
			this.colCol_6.VisibleIndex = 5;
			this.colCol_6.Width = 90;
			// 
			// colCol_7
			// 
			this.colCol_7.FieldName = "Col_7";
			this.colCol_7.MaxWidth = 90;
			this.colCol_7.MinWidth = 90;
			this.colCol_7.Name = "colCol_7";
			this.colCol_7.Visible = true;
			this.colCol_7.VisibleIndex = 6;
			this.colCol_7.Width = 90;
			// 
			// colCol_8
			// 
			this.colCol_8.FieldName = "Col_8";
			this.colCol_8.MaxWidth = 90;
			this.colCol_8.MinWidth = 90;
			this.colCol_8.Name = "colCol_8";
			this.colCol_8.Visible = true;
			this.colCol_8.VisibleIndex = 7;
			this.colCol_8.Width = 90;
			// 
			// colCol_9
			// 
			this.colCol_9.FieldName = "Col_9";
			this.colCol_9.MaxWidth = 90;
			this.colCol_9.MinWidth = 90;
			this.colCol_9.Name = "colCol_9";
			this.colCol_9.Visible = true;
			this.colCol_9.VisibleIndex = 8;
			this.colCol_9.Width = 90;
			// 
			// colCol_10
			// 
			this.colCol_10.FieldName = "Col_10";
			this.colCol_10.MaxWidth = 90;
			this.colCol_10.MinWidth = 90;
			this.colCol_10.Name = "colCol_10";
			this.colCol_10.Visible = true;
			this.colCol_10.VisibleIndex = 9;
			this.colCol_10.Width = 90;
			// 
			// colCol_11
			// 
			this.colCol_11.FieldName = "Col_11";
			this.colCol_11.MaxWidth = 90;
			this.colCol_11.MinWidth = 90;
			this.colCol_11.Name = "colCol_11";
			this.colCol_11.Visible = true;
			this.colCol_11.VisibleIndex = 10;
			this.colCol_11.Width = 90;
			// 
			// colCol_12
			// 
			this.colCol_12.FieldName = "Col_12";
			this.colCol_12.MaxWidth = 90;
			this.colCol_12.MinWidth = 90;
			this.colCol_12.Name = "colCol_12";
			this.colCol_12.Visible = true;
			this.colCol_12.VisibleIndex = 11;
			this.colCol_12.Width = 90;
			// 
			// tabPageCompare
			// 
			this.tabPageCompare.Controls.Add(this.tablePanel4);
			this.tabPageCompare.Name = "tabPageCompare";
			this.tabPageCompare.Size = new System.Drawing.Size(913, 398);
			this.tabPageCompare.Text = "Compare Price Changes";
			// 
			// tablePanel4
			// 
			this.tablePanel4.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
			this.tablePanel4.Controls.Add(this.panelControl3);
			this.tablePanel4.Controls.Add(this.gcCompare);
			this.tablePanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tablePanel4.Location = new System.Drawing.Point(0, 0);
			this.tablePanel4.Name = "tablePanel4";
			this.tablePanel4.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 102F),
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
			this.tablePanel4.Size = new System.Drawing.Size(913, 398);
			this.tablePanel4.TabIndex = 2;
			// 
			// panelControl3
			// 
			this.panelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tablePanel4.SetColumn(this.panelControl3, 0);
			this.panelControl3.Controls.Add(this.btnSelectAll);
			this.panelControl3.Controls.Add(this.btnDeselectAll);
			this.panelControl3.Controls.Add(this.gcTotalImports);
			this.panelControl3.Location = new System.Drawing.Point(3, 3);
			this.panelControl3.Name = "panelControl3";
			this.tablePanel4.SetRow(this.panelControl3, 0);
			this.panelControl3.Size = new System.Drawing.Size(907, 96);
			this.panelControl3.TabIndex = 2;
			// 
			// btnSelectAll
			// 
			this.btnSelectAll.Location = new System.Drawing.Point(300, 67);
			this.btnSelectAll.Name = "btnSelectAll";
			this.btnSelectAll.Size = new System.Drawing.Size(75, 23);
			this.btnSelectAll.TabIndex = 2;
			this.btnSelectAll.Text = "Select All";
			this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
			// 
			// btnDeselectAll
			// 
			this.btnDeselectAll.Location = new System.Drawing.Point(218, 67);
			this.btnDeselectAll.Name = "btnDeselectAll";
			this.btnDeselectAll.Size = new System.Drawing.Size(75, 23);
			this.btnDeselectAll.TabIndex = 1;
			this.btnDeselectAll.Text = "Deselect All";
			this.btnDeselectAll.Click += new System.EventHandler(this.btnDeselectAll_Click);
			// 
			// gcTotalImports
			// 
			this.gcTotalImports.Controls.Add(this.txtRejectedImports);
			this.gcTotalImports.Controls.Add(this.labelControl1);
			this.gcTotalImports.Controls.Add(this.txtConfirmedImports);
			this.gcTotalImports.Controls.Add(this.lblConfirmed);
			this.gcTotalImports.Location = new System.Drawing.Point(1, 2);
			this.gcTotalImports.Name = "gcTotalImports";
			this.gcTotalImports.Size = new System.Drawing.Size(211, 91);
			this.gcTotalImports.TabIndex = 0;
			this.gcTotalImports.Text = "Result Preview";
			// 
			// txtRejectedImports
			// 
			this.txtRejectedImports.Location = new System.Drawing.Point(101, 62);
			this.txtRejectedImports.Name = "txtRejectedImports";
			this.txtRejectedImports.Size = new System.Drawing.Size(100, 20);
			this.txtRejectedImports.TabIndex = 3;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(5, 64);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(83, 13);
			this.labelControl1.TabIndex = 2;
			this.labelControl1.Text = "Rejected Imports";
			// 
			// txtConfirmedImports
			// 
			this.txtConfirmedImports.Location = new System.Drawing.Point(101, 32);
			this.txtConfirmedImports.Name = "txtConfirmedImports";
			this.txtConfirmedImports.Size = new System.Drawing.Size(100, 20);
			this.txtConfirmedImports.TabIndex = 1;
			// 
			// lblConfirmed
			// 
			this.lblConfirmed.Location = new System.Drawing.Point(5, 34);
			this.lblConfirmed.Name = "lblConfirmed";
			this.lblConfirmed.Size = new System.Drawing.Size(89, 13);
			this.lblConfirmed.TabIndex = 0;
			this.lblConfirmed.Text = "Confirmed Imports";
			// 
			// gcCompare
			// 
			this.tablePanel4.SetColumn(this.gcCompare, 0);
			this.gcCompare.DataSource = this.bsCompare;
			this.gcCompare.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcCompare.Location = new System.Drawing.Point(3, 105);
			this.gcCompare.MainView = this.gridView3;
			this.gcCompare.Name = "gcCompare";
			this.tablePanel4.SetRow(this.gcCompare, 1);
			this.gcCompare.Size = new System.Drawing.Size(907, 290);
			this.gcCompare.TabIndex = 1;
			this.gcCompare.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView3});
			// 
			// bsCompare
			// 
			this.bsCompare.DataSource = typeof(Model.UnmappedModels.PriceImportDeltas);
			// 
			// gridView3
			// 
			this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colConfirmChange,
			this.colItemNumber1,
			this.colBarcode1,
			this.colMSRP_HasChanged,
			this.colPrev_MSRP,
			this.colMSRP1,
			this.colCost_HasChanged,
			this.colPrev_Cost,
			this.colCost1,
			this.colMinPrice_HasChanged,
			this.colPrev_MinPrice,
			this.colMinPrice1,
			this.colPrice_HasChanged,
			this.colPrev_Price,
			this.colPrice1,
			this.colPriceLevel1_HasChanged,
			this.colPrev_PriceLevel1,
			this.colPriceLevel11,
			this.colPriceLevel2_HasChanged,
			this.colPrev_PriceLevel2,
			this.colPriceLevel21,
			this.colPriceLevel3_HasChanged,
			this.colPrev_PriceLevel3,
			this.colPriceLevel31,
			this.colPriceLevel4_HasChanged,
			this.colPrev_PriceLevel4,
			this.colPriceLevel41,
			this.colPriceLevel5_HasChanged,
			this.colPrev_PriceLevel5,
			this.colPriceLevel51});
			gridFormatRule1.ApplyToRow = true;
			gridFormatRule1.Name = "Format0";
			formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
			formatConditionRuleValue1.PredefinedName = "Green Fill";
			gridFormatRule1.Rule = formatConditionRuleValue1;
			this.gridView3.FormatRules.Add(gridFormatRule1);
			this.gridView3.GridControl = this.gcCompare;
			this.gridView3.Name = "gridView3";
			this.gridView3.OptionsCustomization.AllowGroup = false;
			this.gridView3.OptionsView.ShowGroupPanel = false;
			this.gridView3.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView3_CellValueChanged);
			// 
			// colConfirmChange
			// 
			this.colConfirmChange.FieldName = "ConfirmChange";
			this.colConfirmChange.MinWidth = 90;
			this.colConfirmChange.Name = "colConfirmChange";
			this.colConfirmChange.Visible = true;
			this.colConfirmChange.VisibleIndex = 0;
			this.colConfirmChange.Width = 800;
			// 
			// colItemNumber1
			// 
			this.colItemNumber1.FieldName = "ItemNumber";
			this.colItemNumber1.MinWidth = 80;
			this.colItemNumber1.Name = "colItemNumber1";
			this.colItemNumber1.OptionsColumn.AllowEdit = false;
			this.colItemNumber1.Visible = true;
			this.colItemNumber1.VisibleIndex = 1;
			this.colItemNumber1.Width = 100;
			// 
			// colBarcode1
			// 
			this.colBarcode1.FieldName = "Barcode";
			this.colBarcode1.MinWidth = 80;
			this.colBarcode1.Name = "colBarcode1";
			this.colBarcode1.OptionsColumn.AllowEdit = false;
			this.colBarcode1.Visible = true;
			this.colBarcode1.VisibleIndex = 2;
			this.colBarcode1.Width = 80;
			// 
			// colMSRP_HasChanged
			// 
			this.colMSRP_HasChanged.Caption = "MSRP Changed";
			this.colMSRP_HasChanged.FieldName = "MSRP_HasChanged";
			this.colMSRP_HasChanged.MinWidth = 80;
			this.colMSRP_HasChanged.Name = "colMSRP_HasChanged";
			this.colMSRP_HasChanged.OptionsColumn.AllowEdit = false;
			this.colMSRP_HasChanged.Visible = true;
			this.colMSRP_HasChanged.VisibleIndex = 3;
			this.colMSRP_HasChanged.Width = 80;
			// 
			// colPrev_MSRP
			// 
			this.colPrev_MSRP.FieldName = "Prev_MSRP";
			this.colPrev_MSRP.MinWidth = 80;
			this.colPrev_MSRP.Name = "colPrev_MSRP";
			this.colPrev_MSRP.OptionsColumn.AllowEdit = false;
			this.colPrev_MSRP.Visible = true;
			this.colPrev_MSRP.VisibleIndex = 4;
			this.colPrev_MSRP.Width = 80;
			// 
			// colMSRP1
			// 
			this.colMSRP1.FieldName = "MSRP";
			this.colMSRP1.MinWidth = 80;
			this.colMSRP1.Name = "colMSRP1";
			this.colMSRP1.OptionsColumn.AllowEdit = false;
			this.colMSRP1.Visible = true;
			this.colMSRP1.VisibleIndex = 5;
			this.colMSRP1.Width = 80;
			// 
			// colCost_HasChanged
			// 
			this.colCost_HasChanged.Caption = "Cost Changed";
			this.colCost_HasChanged.FieldName = "Cost_HasChanged";
			this.colCost_HasChanged.MinWidth = 80;
			this.colCost_HasChanged.Name = "colCost_HasChanged";
			this.colCost_HasChanged.OptionsColumn.AllowEdit = false;
			this.colCost_HasChanged.Visible = true;
			this.colCost_HasChanged.VisibleIndex = 6;
			this.colCost_HasChanged.Width = 80;
			// 
			// colPrev_Cost
			// 
			this.colPrev_Cost.FieldName = "Prev_Cost";
			this.colPrev_Cost.MinWidth = 80;
			this.colPrev_Cost.Name = "colPrev_Cost";
			this.colPrev_Cost.OptionsColumn.AllowEdit = false;
			this.colPrev_Cost.Visible = true;
			this.colPrev_Cost.VisibleIndex = 7;
			this.colPrev_Cost.Width = 80;
			// 
			// colCost1
			// 
			this.colCost1.FieldName = "Cost";
			this.colCost1.MinWidth = 80;
			this.colCost1.Name = "colCost1";
			this.colCost1.OptionsColumn.AllowEdit = false;
			this.colCost1.Visible = true;
			this.colCost1.VisibleIndex = 8;
			this.colCost1.Width = 80;
			// 
			// colMinPrice_HasChanged
			// 
			this.colMinPrice_HasChanged.Caption = "MinPrice Changed";
			this.colMinPrice_HasChanged.FieldName = "MinPrice_HasChanged";
			this.colMinPrice_HasChanged.MinWidth = 80;
			this.colMinPrice_HasChanged.Name = "colMinPrice_HasChanged";
			this.colMinPrice_HasChanged.OptionsColumn.AllowEdit = false;
			this.colMinPrice_HasChanged.Visible = true;
			this.colMinPrice_HasChanged.VisibleIndex = 9;
			this.colMinPrice_HasChanged.Width = 80;
			// 
			// colPrev_MinPrice
			// 
			this.colPrev_MinPrice.FieldName = "Prev_MinPrice";
			this.colPrev_MinPrice.MinWidth = 80;
			this.colPrev_MinPrice.Name = "colPrev_MinPrice";
			this.colPrev_MinPrice.OptionsColumn.AllowEdit = false;
			this.colPrev_MinPrice.Visible = true;
			this.colPrev_MinPrice.VisibleIndex = 10;
			this.colPrev_MinPrice.Width = 80;
			// 
			// colMinPrice1
			// 
			this.colMinPrice1.FieldName = "MinPrice";
			this.colMinPrice1.MinWidth = 80;
			this.colMinPrice1.Name = "colMinPrice1";
			this.colMinPrice1.OptionsColumn.AllowEdit = false;
			this.colMinPrice1.Visible = true;
			this.colMinPrice1.VisibleIndex = 11;
			this.colMinPrice1.Width = 80;
			// 
			// colPrice_HasChanged
			// 
			this.colPrice_HasChanged.Caption = "Price Changed";
			this.colPrice_HasChanged.FieldName = "Price_HasChanged";
			this.colPrice_HasChanged.MinWidth = 80;
			this.colPrice_HasChanged.Name = "colPrice_HasChanged";
			this.colPrice_HasChanged.OptionsColumn.AllowEdit = false;
			this.colPrice_HasChanged.Visible = true;
			this.colPrice_HasChanged.VisibleIndex = 12;
			this.colPrice_HasChanged.Width = 80;
			// 
			// colPrev_Price
			// 
			this.colPrev_Price.FieldName = "Prev_Price";
			this.colPrev_Price.MinWidth = 80;
			this.colPrev_Price.Name = "colPrev_Price";
			this.colPrev_Price.OptionsColumn.AllowEdit = false;
			this.colPrev_Price.Visible = true;
			this.colPrev_Price.VisibleIndex = 13;
			this.colPrev_Price.Width = 80;
			// 
			// colPrice1
			// 
			this.colPrice1.FieldName = "Price";
			this.colPrice1.MinWidth = 80;
			this.colPrice1.Name = "colPrice1";
			this.colPrice1.OptionsColumn.AllowEdit = false;
			this.colPrice1.Visible = true;
			this.colPrice1.VisibleIndex = 14;
			this.colPrice1.Width = 80;
			// 
			// colPriceLevel1_HasChanged
			// 
			this.colPriceLevel1_HasChanged.Caption = "PriceLevel1 Changed";
			this.colPriceLevel1_HasChanged.FieldName = "PriceLevel1_HasChanged";
			this.colPriceLevel1_HasChanged.MinWidth = 80;
			this.colPriceLevel1_HasChanged.Name = "colPriceLevel1_HasChanged";
			this.colPriceLevel1_HasChanged.OptionsColumn.AllowEdit = false;
			this.colPriceLevel1_HasChanged.Visible = true;
			this.colPriceLevel1_HasChanged.VisibleIndex = 15;
			this.colPriceLevel1_HasChanged.Width = 80;
			// 
			// colPrev_PriceLevel1
			// 
			this.colPrev_PriceLevel1.FieldName = "Prev_PriceLevel1";
			this.colPrev_PriceLevel1.MinWidth = 80;
			this.colPrev_PriceLevel1.Name = "colPrev_PriceLevel1";
			this.colPrev_PriceLevel1.OptionsColumn.AllowEdit = false;
			this.colPrev_PriceLevel1.Visible = true;
			this.colPrev_PriceLevel1.VisibleIndex = 16;
			this.colPrev_PriceLevel1.Width = 80;
			// 
			// colPriceLevel11
			// 
			this.colPriceLevel11.FieldName = "PriceLevel1";
			this.colPriceLevel11.MinWidth = 80;
			this.colPriceLevel11.Name = "colPriceLevel11";
			this.colPriceLevel11.OptionsColumn.AllowEdit = false;
			this.colPriceLevel11.Visible = true;
			this.colPriceLevel11.VisibleIndex = 17;
			this.colPriceLevel11.Width = 80;
			// 
			// colPriceLevel2_HasChanged
			// 
			this.colPriceLevel2_HasChanged.Caption = "PriceLevel2 Changed";
			this.colPriceLevel2_HasChanged.FieldName = "PriceLevel2_HasChanged";
			this.colPriceLevel2_HasChanged.MinWidth = 80;
			this.colPriceLevel2_HasChanged.Name = "colPriceLevel2_HasChanged";
			this.colPriceLevel2_HasChanged.OptionsColumn.AllowEdit = false;
			this.colPriceLevel2_HasChanged.Visible = true;
			this.colPriceLevel2_HasChanged.VisibleIndex = 18;
			this.colPriceLevel2_HasChanged.Width = 80;
			// 
			// colPrev_PriceLevel2
			// 
			this.colPrev_PriceLevel2.FieldName = "Prev_PriceLevel2";
			this.colPrev_PriceLevel2.MinWidth = 80;
			this.colPrev_PriceLevel2.Name = "colPrev_PriceLevel2";
			this.colPrev_PriceLevel2.OptionsColumn.AllowEdit = false;
			this.colPrev_PriceLevel2.Visible = true;
			this.colPrev_PriceLevel2.VisibleIndex = 19;
			this.colPrev_PriceLevel2.Width = 80;
			// 
			// colPriceLevel21
			// 
			this.colPriceLevel21.FieldName = "PriceLevel2";
			this.colPriceLevel21.MinWidth = 80;
			this.colPriceLevel21.Name = "colPriceLevel21";
			this.colPriceLevel21.OptionsColumn.AllowEdit = false;
			this.colPriceLevel21.Visible = true;
			this.colPriceLevel21.VisibleIndex = 20;
			this.colPriceLevel21.Width = 80;
			// 
			// colPriceLevel3_HasChanged
			// 
			this.colPriceLevel3_HasChanged.Caption = "PriceLevel3 Changed";
			this.colPriceLevel3_HasChanged.FieldName = "PriceLevel3_HasChanged";
			this.colPriceLevel3_HasChanged.MinWidth = 80;
			this.colPriceLevel3_HasChanged.Name = "colPriceLevel3_HasChanged";
			this.colPriceLevel3_HasChanged.OptionsColumn.AllowEdit = false;
			this.colPriceLevel3_HasChanged.Visible = true;
			this.colPriceLevel3_HasChanged.VisibleIndex = 21;
			this.colPriceLevel3_HasChanged.Width = 80;
			// 
			// colPrev_PriceLevel3
			// 
			this.colPrev_PriceLevel3.FieldName = "Prev_PriceLevel3";
			this.colPrev_PriceLevel3.MinWidth = 80;
			this.colPrev_PriceLevel3.Name = "colPrev_PriceLevel3";
			this.colPrev_PriceLevel3.OptionsColumn.AllowEdit = false;
			this.colPrev_PriceLevel3.Visible = true;
			this.colPrev_PriceLevel3.VisibleIndex = 22;
			this.colPrev_PriceLevel3.Width = 80;
			// 
			// colPriceLevel31
			// 
			this.colPriceLevel31.FieldName = "PriceLevel3";
			this.colPriceLevel31.MinWidth = 80;
			this.colPriceLevel31.Name = "colPriceLevel31";
			this.colPriceLevel31.OptionsColumn.AllowEdit = false;
			this.colPriceLevel31.Visible = true;
			this.colPriceLevel31.VisibleIndex = 23;
			this.colPriceLevel31.Width = 80;
			// 
			// colPriceLevel4_HasChanged
			// 
			this.colPriceLevel4_HasChanged.Caption = "PriceLevel4 Changed";
			this.colPriceLevel4_HasChanged.FieldName = "PriceLevel4_HasChanged";
			this.colPriceLevel4_HasChanged.MinWidth = 80;
			this.colPriceLevel4_HasChanged.Name = "colPriceLevel4_HasChanged";
			this.colPriceLevel4_HasChanged.OptionsColumn.AllowEdit = false;
			this.colPriceLevel4_HasChanged.Visible = true;
			this.colPriceLevel4_HasChanged.VisibleIndex = 24;
			this.colPriceLevel4_HasChanged.Width = 80;
			// 
			// colPrev_PriceLevel4
			// 
			this.colPrev_PriceLevel4.FieldName = "Prev_PriceLevel4";
			this.colPrev_PriceLevel4.MinWidth = 80;
			this.colPrev_PriceLevel4.Name = "colPrev_PriceLevel4";
			this.colPrev_PriceLevel4.OptionsColumn.AllowEdit = false;
			this.colPrev_PriceLevel4.Visible = true;
			this.colPrev_PriceLevel4.VisibleIndex = 25;
			this.colPrev_PriceLevel4.Width = 80;
			// 
			// colPriceLevel41
			// 
			this.colPriceLevel41.FieldName = "PriceLevel4";
			this.colPriceLevel41.MinWidth = 80;
			this.colPriceLevel41.Name = "colPriceLevel41";
			this.colPriceLevel41.OptionsColumn.AllowEdit = false;
			this.colPriceLevel41.Visible = true;
			this.colPriceLevel41.VisibleIndex = 26;
			this.colPriceLevel41.Width = 80;
			// 
			// colPriceLevel5_HasChanged
			// 
			this.colPriceLevel5_HasChanged.Caption = "PriceLevel5 Changed";
			this.colPriceLevel5_HasChanged.FieldName = "PriceLevel5_HasChanged";
			this.colPriceLevel5_HasChanged.MinWidth = 80;
			this.colPriceLevel5_HasChanged.Name = "colPriceLevel5_HasChanged";
			this.colPriceLevel5_HasChanged.OptionsColumn.AllowEdit = false;
			this.colPriceLevel5_HasChanged.Visible = true;
			this.colPriceLevel5_HasChanged.VisibleIndex = 27;
			this.colPriceLevel5_HasChanged.Width = 80;
			// 
			// colPrev_PriceLevel5
			// 
			this.colPrev_PriceLevel5.FieldName = "Prev_PriceLevel5";
			this.colPrev_PriceLevel5.MinWidth = 80;
			this.colPrev_PriceLevel5.Name = "colPrev_PriceLevel5";
			this.colPrev_PriceLevel5.OptionsColumn.AllowEdit = false;
			this.colPrev_PriceLevel5.Visible = true;
			this.colPrev_PriceLevel5.VisibleIndex = 28;
			this.colPrev_PriceLevel5.Width = 80;
			// 
			// colPriceLevel51
			// 
			this.colPriceLevel51.FieldName = "PriceLevel5";
			this.colPriceLevel51.MinWidth = 80;
			this.colPriceLevel51.Name = "colPriceLevel51";
			this.colPriceLevel51.OptionsColumn.AllowEdit = false;
			this.colPriceLevel51.Visible = true;
			this.colPriceLevel51.VisibleIndex = 29;
			this.colPriceLevel51.Width = 80;
			// 
			// tabPageViewInventory
			// 
			this.tabPageViewInventory.Controls.Add(this.gcViewInventory);
			this.tabPageViewInventory.Name = "tabPageViewInventory";
			this.tabPageViewInventory.Size = new System.Drawing.Size(913, 398);
			this.tabPageViewInventory.Text = "View Inventory With Changes";
			// 
			// gcViewInventory
			// 
			this.gcViewInventory.DataSource = this.bsViewInventory;
			this.gcViewInventory.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcViewInventory.Location = new System.Drawing.Point(0, 0);
			this.gcViewInventory.MainView = this.gridView4;
			this.gcViewInventory.Name = "gcViewInventory";
			this.gcViewInventory.ShowOnlyPredefinedDetails = true;
			this.gcViewInventory.Size = new System.Drawing.Size(913, 398);
			this.gcViewInventory.TabIndex = 0;
			this.gcViewInventory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView4});
			// 
			// bsViewInventory
			// 
			this.bsViewInventory.DataSource = typeof(Model.Inventory);
			// 
			// gridView4
			// 
			this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colSku,
			this.colDescription,
			this.colVendor,
			this.colCost2,
			this.col_MSRP,
			this.colMinPrice2,
			this.colPrice2,
			this.colPriceLevel12,
			this.colPriceLevel22,
			this.colPriceLevel32,
			this.colPriceLevel42,
			this.colPriceLevel52});
			this.gridView4.GridControl = this.gcViewInventory;
			this.gridView4.Name = "gridView4";
			this.gridView4.OptionsCustomization.AllowGroup = false;
			this.gridView4.OptionsView.ShowGroupPanel = false;
			// 
			// colSku
			// 
			this.colSku.Caption = "Item Number";
			this.colSku.FieldName = "Sku";
			this.colSku.MinWidth = 100;
			this.colSku.Name = "colSku";
			this.colSku.Visible = true;
			this.colSku.VisibleIndex = 0;
			this.colSku.Width = 100;
			// 
			// colDescription
			// 
			this.colDescription.FieldName = "Description";
			this.colDescription.MinWidth = 100;
			this.colDescription.Name = "colDescription";
			this.colDescription.Visible = true;
			this.colDescription.VisibleIndex = 1;
			this.colDescription.Width = 150;
			// 
			// colVendor
			// 
			this.colVendor.FieldName = "Vendor";
			this.colVendor.MinWidth = 100;
			this.colVendor.Name = "colVendor";
			this.colVendor.Visible = true;
			this.colVendor.VisibleIndex = 2;
			this.colVendor.Width = 100;
			// 
			// colCost2
			// 
			this.colCost2.FieldName = "Cost";
			this.colCost2.MinWidth = 100;
			this.colCost2.Name = "colCost2";
			this.colCost2.Visible = true;
			this.colCost2.VisibleIndex = 3;
			this.colCost2.Width = 100;
			// 
			// col_MSRP
			// 
			this.col_MSRP.FieldName = "Msrp";
			this.col_MSRP.MinWidth = 100;
			this.col_MSRP.Name = "col_MSRP";
			this.col_MSRP.Visible = true;
			this.col_MSRP.VisibleIndex = 4;
			this.col_MSRP.Width = 100;
			// 
			// colMinPrice2
			// 
			this.colMinPrice2.FieldName = "MinPrice";
			this.colMinPrice2.MinWidth = 100;
			this.colMinPrice2.Name = "colMinPrice2";
			this.colMinPrice2.Visible = true;
			this.colMinPrice2.VisibleIndex = 5;
			this.colMinPrice2.Width = 100;
			// 
			// colPrice2
			// 
			this.colPrice2.FieldName = "Price";
			this.colPrice2.MinWidth = 100;
			this.colPrice2.Name = "colPrice2";
			this.colPrice2.Visible = true;
			this.colPrice2.VisibleIndex = 6;
			this.colPrice2.Width = 100;
			// 
			// colPriceLevel12
			// 
			this.colPriceLevel12.FieldName = "PriceLevel1";
			this.colPriceLevel12.MinWidth = 100;
			this.colPriceLevel12.Name = "colPriceLevel12";
			this.colPriceLevel12.Visible = true;
			this.colPriceLevel12.VisibleIndex = 7;
			this.colPriceLevel12.Width = 100;
			// 
			// colPriceLevel22
			// 
			this.colPriceLevel22.FieldName = "PriceLevel2";
			this.colPriceLevel22.MinWidth = 100;
			this.colPriceLevel22.Name = "colPriceLevel22";
			this.colPriceLevel22.Visible = true;
			this.colPriceLevel22.VisibleIndex = 8;
			this.colPriceLevel22.Width = 100;
			// 
			// colPriceLevel32
			// 
			this.colPriceLevel32.FieldName = "PriceLevel3";
			this.colPriceLevel32.MinWidth = 100;
			this.colPriceLevel32.Name = "colPriceLevel32";
			this.colPriceLevel32.Visible = true;
			this.colPriceLevel32.VisibleIndex = 9;
			this.colPriceLevel32.Width = 100;
			// 
			// colPriceLevel42
			// 
			this.colPriceLevel42.FieldName = "PriceLevel4";
			this.colPriceLevel42.MinWidth = 100;
			this.colPriceLevel42.Name = "colPriceLevel42";
			this.colPriceLevel42.Visible = true;
			this.colPriceLevel42.VisibleIndex = 10;
			this.colPriceLevel42.Width = 100;
			// 
			// colPriceLevel52
			// 
			this.colPriceLevel52.FieldName = "PriceLevel5";
			this.colPriceLevel52.MinWidth = 100;
			this.colPriceLevel52.Name = "colPriceLevel52";
			this.colPriceLevel52.Visible = true;
			this.colPriceLevel52.VisibleIndex = 11;
			this.colPriceLevel52.Width = 100;
			// 
			// tablePanel1
			// 
			this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
			this.tablePanel1.Controls.Add(this.lblStepInProcess);
			this.tablePanel1.Controls.Add(this.flowLayoutPanel1);
			this.tablePanel1.Controls.Add(this.xtraTabControl1);
			this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tablePanel1.Location = new System.Drawing.Point(0, 0);
			this.tablePanel1.Name = "tablePanel1";
			this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 32F),
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 60F),
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
			this.tablePanel1.Size = new System.Drawing.Size(921, 513);
			this.tablePanel1.TabIndex = 1;
			// 
			// lblStepInProcess
			// 
			this.lblStepInProcess.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStepInProcess.Appearance.Options.UseFont = true;
			this.tablePanel1.SetColumn(this.lblStepInProcess, 0);
			this.lblStepInProcess.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblStepInProcess.Location = new System.Drawing.Point(3, 3);
			this.lblStepInProcess.Name = "lblStepInProcess";
			this.tablePanel1.SetRow(this.lblStepInProcess, 0);
			this.lblStepInProcess.Size = new System.Drawing.Size(915, 26);
			this.lblStepInProcess.TabIndex = 3;
			this.lblStepInProcess.Text = "Step 1: Select an import file";
			// 
			// flowLayoutPanel1
			// 
			this.tablePanel1.SetColumn(this.flowLayoutPanel1, 0);
			this.flowLayoutPanel1.Controls.Add(this.btnSavePending);
			this.flowLayoutPanel1.Controls.Add(this.btnPreviewInventory);
			this.flowLayoutPanel1.Controls.Add(this.btnCompare);
			this.flowLayoutPanel1.Controls.Add(this.btnFinalizeMapping);
			this.flowLayoutPanel1.Controls.Add(this.btnReject);
			this.flowLayoutPanel1.Controls.Add(this.btnReset);
			this.flowLayoutPanel1.Controls.Add(this.lblInstructions);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 464);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.tablePanel1.SetRow(this.flowLayoutPanel1, 2);
			this.flowLayoutPanel1.Size = new System.Drawing.Size(915, 46);
			this.flowLayoutPanel1.TabIndex = 2;
			// 
			// btnSavePending
			// 
			this.btnSavePending.Location = new System.Drawing.Point(797, 3);
			this.btnSavePending.Name = "btnSavePending";
			this.btnSavePending.Size = new System.Drawing.Size(115, 38);
			this.btnSavePending.TabIndex = 0;
			this.btnSavePending.Text = "Save Pending Imports";
			this.btnSavePending.Click += new System.EventHandler(this.btnSavePending_Click);
			// 
			// btnPreviewInventory
			// 
			this.btnPreviewInventory.Location = new System.Drawing.Point(688, 3);
			this.btnPreviewInventory.Name = "btnPreviewInventory";
			this.btnPreviewInventory.Size = new System.Drawing.Size(103, 38);
			this.btnPreviewInventory.TabIndex = 6;
			this.btnPreviewInventory.Text = "Preview Inventory";
			this.btnPreviewInventory.Click += new System.EventHandler(this.btnPreviewInventory_Click);
			// 
			// btnCompare
			// 
			this.btnCompare.Location = new System.Drawing.Point(580, 3);
			this.btnCompare.Name = "btnCompare";
			this.btnCompare.Size = new System.Drawing.Size(102, 38);
			this.btnCompare.TabIndex = 1;
			this.btnCompare.Text = "Compare Changes";
			this.btnCompare.Click += new System.EventHandler(this.btnConfirm_Click);
			// 
			// btnFinalizeMapping
			// 
			this.btnFinalizeMapping.Location = new System.Drawing.Point(483, 3);
			this.btnFinalizeMapping.Name = "btnFinalizeMapping";
			this.btnFinalizeMapping.Size = new System.Drawing.Size(91, 38);
			this.btnFinalizeMapping.TabIndex = 2;
			this.btnFinalizeMapping.Text = "Finalize Mapping";
			this.btnFinalizeMapping.Click += new System.EventHandler(this.btnFinalizeMapping_Click);
			// 
			// btnReject
			// 
			this.btnReject.Location = new System.Drawing.Point(381, 3);
			this.btnReject.Name = "btnReject";
			this.btnReject.Size = new System.Drawing.Size(96, 38);
			this.btnReject.TabIndex = 3;
			this.btnReject.Text = "Reject and Exit";
			this.btnReject.Click += new System.EventHandler(this.btnReject_Click);
			// 
			// btnReset
			// 
			this.btnReset.Location = new System.Drawing.Point(286, 3);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(89, 38);
			this.btnReset.TabIndex = 4;
			this.btnReset.Text = "Clear and Retry";
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// lblInstructions
			// 
			this.lblInstructions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblInstructions.Location = new System.Drawing.Point(223, 3);
			this.lblInstructions.Name = "lblInstructions";
			this.lblInstructions.Size = new System.Drawing.Size(57, 38);
			this.lblInstructions.TabIndex = 7;
			this.lblInstructions.Text = "Instructions";
			// 
			// xPriceChangeCSVImporter
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(921, 513);
			this.Controls.Add(this.tablePanel1);
			this.Name = "xPriceChangeCSVImporter";
			this.Text = "Price Change Import";
			this.Load += new System.EventHandler(this.xPriceChangeCSVImporter_Load);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.tabPagePreview.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gcPreview)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsPreview)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.tabPageManual.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).EndInit();
			this.tablePanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
			this.tablePanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gcMapping)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsMapping)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			this.tabPageCompare.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tablePanel4)).EndInit();
			this.tablePanel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
			this.panelControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gcTotalImports)).EndInit();
			this.gcTotalImports.ResumeLayout(false);
			this.gcTotalImports.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtRejectedImports.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtConfirmedImports.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcCompare)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCompare)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
			this.tabPageViewInventory.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gcViewInventory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsViewInventory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
			this.tablePanel1.ResumeLayout(false);
			this.tablePanel1.PerformLayout();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.bsCol1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCol2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCol3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCol4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCol5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCol6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCol7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCol8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCol9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCol10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCol11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCol12)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.Utils.Layout.TablePanel tablePanel1;
		private DevExpress.XtraTab.XtraTabPage tabPagePreview;
		private DevExpress.XtraTab.XtraTabPage tabPageManual;
		private DevExpress.XtraTab.XtraTabPage tabPageCompare;
		private DevExpress.XtraTab.XtraTabPage tabPageViewInventory;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private DevExpress.XtraEditors.SimpleButton btnSavePending;
		private DevExpress.XtraEditors.SimpleButton btnCompare;
		private DevExpress.XtraEditors.SimpleButton btnFinalizeMapping;
		private DevExpress.XtraEditors.SimpleButton btnReject;
		private DevExpress.XtraEditors.SimpleButton btnReset;
		private DevExpress.Utils.Layout.TablePanel tablePanel3;
		private DevExpress.XtraGrid.GridControl gcMapping;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private DevExpress.XtraGrid.GridControl gcViewInventory;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
		private System.Windows.Forms.BindingSource bsPreview;
		private System.Windows.Forms.BindingSource bsMapping;
		private System.Windows.Forms.BindingSource bsCompare;
		private System.Windows.Forms.BindingSource bsViewInventory;
		private DevExpress.XtraGrid.GridControl gcPreview;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.Utils.Layout.TablePanel tablePanel2;
		private DevExpress.XtraGrid.Columns.GridColumn colCol_1;
		private DevExpress.XtraGrid.Columns.GridColumn colCol_2;
		private DevExpress.XtraGrid.Columns.GridColumn colCol_3;
		private DevExpress.XtraGrid.Columns.GridColumn colCol_4;
		private DevExpress.XtraGrid.Columns.GridColumn colCol_5;
		private DevExpress.XtraGrid.Columns.GridColumn colCol_6;
		private DevExpress.XtraGrid.Columns.GridColumn colCol_7;
		private DevExpress.XtraGrid.Columns.GridColumn colCol_8;
		private DevExpress.XtraGrid.Columns.GridColumn colCol_9;
		private DevExpress.XtraGrid.Columns.GridColumn colCol_10;
		private DevExpress.XtraGrid.Columns.GridColumn colCol_11;
		private DevExpress.XtraGrid.Columns.GridColumn colCol_12;
		private System.Windows.Forms.ComboBox comboBox12;
		private System.Windows.Forms.ComboBox comboBox11;
		private System.Windows.Forms.ComboBox comboBox10;
		private System.Windows.Forms.ComboBox comboBox9;
		private System.Windows.Forms.ComboBox comboBox8;
		private System.Windows.Forms.ComboBox comboBox7;
		private System.Windows.Forms.ComboBox comboBox6;
		private System.Windows.Forms.ComboBox comboBox5;
		private System.Windows.Forms.ComboBox comboBox4;
		private System.Windows.Forms.ComboBox comboBox3;
		private System.Windows.Forms.ComboBox comboBox2;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.BindingSource bsCol1;
		private System.Windows.Forms.BindingSource bsCol2;
		private System.Windows.Forms.BindingSource bsCol3;
		private System.Windows.Forms.BindingSource bsCol4;
		private System.Windows.Forms.BindingSource bsCol5;
		private System.Windows.Forms.BindingSource bsCol6;
		private System.Windows.Forms.BindingSource bsCol7;
		private System.Windows.Forms.BindingSource bsCol8;
		private System.Windows.Forms.BindingSource bsCol9;
		private System.Windows.Forms.BindingSource bsCol10;
		private System.Windows.Forms.BindingSource bsCol11;
		private System.Windows.Forms.BindingSource bsCol12;
		private DevExpress.XtraGrid.Columns.GridColumn colItemNumber;
		private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
		private DevExpress.XtraGrid.Columns.GridColumn colMSRP;
		private DevExpress.XtraGrid.Columns.GridColumn colCost;
		private DevExpress.XtraGrid.Columns.GridColumn colMinPrice;
		private DevExpress.XtraGrid.Columns.GridColumn colPrice;
		private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel1;
		private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel2;
		private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel3;
		private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel4;
		private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel5;
		private DevExpress.XtraEditors.SimpleButton btnClearHeaders;
		private DevExpress.XtraGrid.Columns.GridColumn colSku;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colVendor;
		private DevExpress.XtraGrid.Columns.GridColumn colCost2;
		private DevExpress.XtraGrid.Columns.GridColumn col_MSRP;
		private DevExpress.XtraGrid.Columns.GridColumn colMinPrice2;
		private DevExpress.XtraGrid.Columns.GridColumn colPrice2;
		private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel12;
		private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel22;
		private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel32;
		private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel42;
		private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel52;
		private DevExpress.XtraGrid.GridControl gcCompare;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
		private DevExpress.XtraGrid.Columns.GridColumn colItemNumber1;
		private DevExpress.XtraGrid.Columns.GridColumn colBarcode1;
		private DevExpress.XtraGrid.Columns.GridColumn colPrev_MSRP;
		private DevExpress.XtraGrid.Columns.GridColumn colMSRP1;
		private DevExpress.XtraGrid.Columns.GridColumn colPrev_Cost;
		private DevExpress.XtraGrid.Columns.GridColumn colCost1;
		private DevExpress.XtraGrid.Columns.GridColumn colPrev_MinPrice;
		private DevExpress.XtraGrid.Columns.GridColumn colMinPrice1;
		private DevExpress.XtraGrid.Columns.GridColumn colPrev_Price;
		private DevExpress.XtraGrid.Columns.GridColumn colPrice1;
		private DevExpress.XtraGrid.Columns.GridColumn colPrev_PriceLevel1;
		private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel11;
		private DevExpress.XtraGrid.Columns.GridColumn colPrev_PriceLevel2;
		private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel21;
		private DevExpress.XtraGrid.Columns.GridColumn colPrev_PriceLevel3;
		private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel31;
		private DevExpress.XtraGrid.Columns.GridColumn colPrev_PriceLevel4;
		private DevExpress.XtraGrid.Columns.GridColumn colPrev_PriceLevel5;
		private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel41;
		private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel51;
		private DevExpress.XtraGrid.Columns.GridColumn colMSRP_HasChanged;
		private DevExpress.XtraGrid.Columns.GridColumn colCost_HasChanged;
		private DevExpress.XtraGrid.Columns.GridColumn colMinPrice_HasChanged;
		private DevExpress.XtraGrid.Columns.GridColumn colPrice_HasChanged;
		private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel1_HasChanged;
		private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel2_HasChanged;
		private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel3_HasChanged;
		private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel4_HasChanged;
		private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel5_HasChanged;
		private DevExpress.Utils.Layout.TablePanel tablePanel4;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		private DevExpress.XtraEditors.SimpleButton btnSelectAll;
		private DevExpress.XtraEditors.SimpleButton btnDeselectAll;
		private DevExpress.XtraEditors.GroupControl gcTotalImports;
		private DevExpress.XtraEditors.TextEdit txtRejectedImports;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit txtConfirmedImports;
		private DevExpress.XtraEditors.LabelControl lblConfirmed;
		private DevExpress.XtraGrid.Columns.GridColumn colConfirmChange;
		private DevExpress.XtraEditors.SimpleButton btnPreviewInventory;
		private DevExpress.XtraEditors.LabelControl lblStepInProcess;
		private DevExpress.XtraEditors.LabelControl lblInstructions;
	}
}
