namespace BackOfficeV1_4.Web_Order.WebOrders {
	partial class xWebOrderUC {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			this.mWebOrderDetails_GV = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colProductId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colExtPrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colItemSku = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProductSku = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colChosenSize = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colChosenColor = new DevExpress.XtraGrid.Columns.GridColumn();
			this.mWebOrder_GC = new DevExpress.XtraGrid.GridControl();
			this.mWebOrderHeaderBS = new System.Windows.Forms.BindingSource(this.components);
			this.mWebOrderHeaders_GV = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colOrderNumber = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrderDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSubTotal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTax = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEnoughStock = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colShippedOn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colShippedOn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrderDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStoreAssigned = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colShippingMethod = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWebCustomerId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colShippingCost = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCustomerAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCustomerAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCustomerCity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCustomerState = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCustomerZip = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCustomerCountry = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCustomerEmail = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPaymentMethod = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCustomerPhone = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLocale = new DevExpress.XtraGrid.Columns.GridColumn();
			this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
			this.mAssignSelectedButton = new DevExpress.XtraEditors.SimpleButton();
			this.mAssignAllButton = new DevExpress.XtraEditors.SimpleButton();
			this.mViewDetailsButton = new DevExpress.XtraEditors.SimpleButton();
			this.mShowAssigned_CE = new DevExpress.XtraEditors.CheckEdit();
			this.mShowShipped_CE = new DevExpress.XtraEditors.CheckEdit();
			this.btnExport = new DevExpress.XtraEditors.SimpleButton();
			this.buttonCancelOrder = new DevExpress.XtraEditors.SimpleButton();
			this.checkShowCancelled = new DevExpress.XtraEditors.CheckEdit();
			this.buttonGetNewOrders = new DevExpress.XtraEditors.SimpleButton();
			this.timerDataRefresh = new System.Windows.Forms.Timer(this.components);
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.lblSelectStore = new DevExpress.XtraEditors.LabelControl();
			this.mInvGroup_LE = new DevExpress.XtraEditors.LookUpEdit();
			this.chkAutoRefresh = new DevExpress.XtraEditors.CheckEdit();
			this.cboxRefreshFrequency = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.mWebOrderDetails_GV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mWebOrder_GC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mWebOrderHeaderBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mWebOrderHeaders_GV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mShowAssigned_CE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mShowShipped_CE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkShowCancelled.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mInvGroup_LE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAutoRefresh.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboxRefreshFrequency.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// mWebOrderDetails_GV
			// 
			this.mWebOrderDetails_GV.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
			this.mWebOrderDetails_GV.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
			this.mWebOrderDetails_GV.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
			this.mWebOrderDetails_GV.Appearance.ColumnFilterButton.Options.UseBackColor = true;
			this.mWebOrderDetails_GV.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
			this.mWebOrderDetails_GV.Appearance.ColumnFilterButton.Options.UseForeColor = true;
			this.mWebOrderDetails_GV.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
			this.mWebOrderDetails_GV.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
			this.mWebOrderDetails_GV.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
			this.mWebOrderDetails_GV.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
			this.mWebOrderDetails_GV.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
			this.mWebOrderDetails_GV.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
			this.mWebOrderDetails_GV.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
			this.mWebOrderDetails_GV.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
			this.mWebOrderDetails_GV.Appearance.Empty.Options.UseBackColor = true;
			this.mWebOrderDetails_GV.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.mWebOrderDetails_GV.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.mWebOrderDetails_GV.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
			this.mWebOrderDetails_GV.Appearance.EvenRow.Options.UseBackColor = true;
			this.mWebOrderDetails_GV.Appearance.EvenRow.Options.UseBorderColor = true;
			this.mWebOrderDetails_GV.Appearance.EvenRow.Options.UseForeColor = true;
			this.mWebOrderDetails_GV.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
			this.mWebOrderDetails_GV.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
			this.mWebOrderDetails_GV.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
			this.mWebOrderDetails_GV.Appearance.FilterCloseButton.Options.UseBackColor = true;
			this.mWebOrderDetails_GV.Appearance.FilterCloseButton.Options.UseBorderColor = true;
			this.mWebOrderDetails_GV.Appearance.FilterCloseButton.Options.UseForeColor = true;
			this.mWebOrderDetails_GV.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
			this.mWebOrderDetails_GV.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
			this.mWebOrderDetails_GV.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
			this.mWebOrderDetails_GV.Appearance.FilterPanel.Options.UseBackColor = true;
			this.mWebOrderDetails_GV.Appearance.FilterPanel.Options.UseForeColor = true;
			this.mWebOrderDetails_GV.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(133)))), ((int)(((byte)(195)))));
			this.mWebOrderDetails_GV.Appearance.FixedLine.Options.UseBackColor = true;
			this.mWebOrderDetails_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
			this.mWebOrderDetails_GV.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
			this.mWebOrderDetails_GV.Appearance.FocusedCell.Options.UseBackColor = true;
			this.mWebOrderDetails_GV.Appearance.FocusedCell.Options.UseForeColor = true;
			this.mWebOrderDetails_GV.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(109)))), ((int)(((byte)(189)))));
			this.mWebOrderDetails_GV.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(139)))), ((int)(((byte)(206)))));
			this.mWebOrderDetails_GV.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
			this.mWebOrderDetails_GV.Appearance.FocusedRow.Options.UseBackColor = true;
			this.mWebOrderDetails_GV.Appearance.FocusedRow.Options.UseBorderColor = true;
			this.mWebOrderDetails_GV.Appearance.FocusedRow.Options.UseForeColor = true;
			this.mWebOrderDetails_GV.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
			this.mWebOrderDetails_GV.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
			this.mWebOrderDetails_GV.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
			this.mWebOrderDetails_GV.Appearance.FooterPanel.Options.UseBackColor = true;
			this.mWebOrderDetails_GV.Appearance.FooterPanel.Options.UseBorderColor = true;
			this.mWebOrderDetails_GV.Appearance.FooterPanel.Options.UseForeColor = true;
			this.mWebOrderDetails_GV.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
			this.mWebOrderDetails_GV.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
			this.mWebOrderDetails_GV.Appearance.GroupButton.Options.UseBackColor = true;
			this.mWebOrderDetails_GV.Appearance.GroupButton.Options.UseBorderColor = true;
			this.mWebOrderDetails_GV.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
			this.mWebOrderDetails_GV.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
			this.mWebOrderDetails_GV.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
			this.mWebOrderDetails_GV.Appearance.GroupFooter.Options.UseBackColor = true;
			this.mWebOrderDetails_GV.Appearance.GroupFooter.Options.UseBorderColor = true;
			this.mWebOrderDetails_GV.Appearance.GroupFooter.Options.UseForeColor = true;
			this.mWebOrderDetails_GV.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
			this.mWebOrderDetails_GV.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
			this.mWebOrderDetails_GV.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
			this.mWebOrderDetails_GV.Appearance.GroupPanel.Options.UseBackColor = true;
			this.mWebOrderDetails_GV.Appearance.GroupPanel.Options.UseForeColor = true;
			this.mWebOrderDetails_GV.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
			this.mWebOrderDetails_GV.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
			this.mWebOrderDetails_GV.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
			this.mWebOrderDetails_GV.Appearance.GroupRow.Options.UseBackColor = true;
			this.mWebOrderDetails_GV.Appearance.GroupRow.Options.UseBorderColor = true;
			this.mWebOrderDetails_GV.Appearance.GroupRow.Options.UseForeColor = true;
			this.mWebOrderDetails_GV.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
			this.mWebOrderDetails_GV.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
			this.mWebOrderDetails_GV.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
			this.mWebOrderDetails_GV.Appearance.HeaderPanel.Options.UseBackColor = true;
			this.mWebOrderDetails_GV.Appearance.HeaderPanel.Options.UseBorderColor = true;
			this.mWebOrderDetails_GV.Appearance.HeaderPanel.Options.UseForeColor = true;
			this.mWebOrderDetails_GV.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(170)))), ((int)(((byte)(225)))));
			this.mWebOrderDetails_GV.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
			this.mWebOrderDetails_GV.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
			this.mWebOrderDetails_GV.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.mWebOrderDetails_GV.Appearance.HideSelectionRow.Options.UseBorderColor = true;
			this.mWebOrderDetails_GV.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.mWebOrderDetails_GV.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
			this.mWebOrderDetails_GV.Appearance.HorzLine.Options.UseBackColor = true;
			this.mWebOrderDetails_GV.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
			this.mWebOrderDetails_GV.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
			this.mWebOrderDetails_GV.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
			this.mWebOrderDetails_GV.Appearance.OddRow.Options.UseBackColor = true;
			this.mWebOrderDetails_GV.Appearance.OddRow.Options.UseBorderColor = true;
			this.mWebOrderDetails_GV.Appearance.OddRow.Options.UseForeColor = true;
			this.mWebOrderDetails_GV.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
			this.mWebOrderDetails_GV.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
			this.mWebOrderDetails_GV.Appearance.Preview.Options.UseFont = true;
			this.mWebOrderDetails_GV.Appearance.Preview.Options.UseForeColor = true;
			this.mWebOrderDetails_GV.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.mWebOrderDetails_GV.Appearance.Row.ForeColor = System.Drawing.Color.Black;
			this.mWebOrderDetails_GV.Appearance.Row.Options.UseBackColor = true;
			this.mWebOrderDetails_GV.Appearance.Row.Options.UseForeColor = true;
			this.mWebOrderDetails_GV.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
			this.mWebOrderDetails_GV.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
			this.mWebOrderDetails_GV.Appearance.RowSeparator.Options.UseBackColor = true;
			this.mWebOrderDetails_GV.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
			this.mWebOrderDetails_GV.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
			this.mWebOrderDetails_GV.Appearance.SelectedRow.Options.UseBackColor = true;
			this.mWebOrderDetails_GV.Appearance.SelectedRow.Options.UseForeColor = true;
			this.mWebOrderDetails_GV.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
			this.mWebOrderDetails_GV.Appearance.TopNewRow.Options.UseBackColor = true;
			this.mWebOrderDetails_GV.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
			this.mWebOrderDetails_GV.Appearance.VertLine.Options.UseBackColor = true;
			this.mWebOrderDetails_GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductId,
            this.colDescription,
            this.colPrice,
            this.colQuantity,
            this.colExtPrice,
            this.colItemSku,
            this.colProductSku,
            this.colChosenSize,
            this.colChosenColor});
			this.mWebOrderDetails_GV.GridControl = this.mWebOrder_GC;
			this.mWebOrderDetails_GV.Name = "mWebOrderDetails_GV";
			this.mWebOrderDetails_GV.OptionsView.EnableAppearanceEvenRow = true;
			this.mWebOrderDetails_GV.OptionsView.EnableAppearanceOddRow = true;
			this.mWebOrderDetails_GV.OptionsView.ShowDetailButtons = false;
			this.mWebOrderDetails_GV.OptionsView.ShowGroupPanel = false;
			// 
			// colProductId
			// 
			this.colProductId.FieldName = "ProductId";
			this.colProductId.Name = "colProductId";
			this.colProductId.OptionsColumn.AllowEdit = false;
			// 
			// colDescription
			// 
			this.colDescription.FieldName = "Description";
			this.colDescription.Name = "colDescription";
			this.colDescription.OptionsColumn.AllowEdit = false;
			this.colDescription.Visible = true;
			this.colDescription.VisibleIndex = 2;
			// 
			// colPrice
			// 
			this.colPrice.FieldName = "Price";
			this.colPrice.Name = "colPrice";
			this.colPrice.OptionsColumn.AllowEdit = false;
			this.colPrice.Visible = true;
			this.colPrice.VisibleIndex = 3;
			// 
			// colQuantity
			// 
			this.colQuantity.FieldName = "Quantity";
			this.colQuantity.Name = "colQuantity";
			this.colQuantity.OptionsColumn.AllowEdit = false;
			this.colQuantity.Visible = true;
			this.colQuantity.VisibleIndex = 6;
			// 
			// colExtPrice
			// 
			this.colExtPrice.FieldName = "ExtPrice";
			this.colExtPrice.Name = "colExtPrice";
			this.colExtPrice.OptionsColumn.AllowEdit = false;
			this.colExtPrice.Visible = true;
			this.colExtPrice.VisibleIndex = 7;
			// 
			// colItemSku
			// 
			this.colItemSku.FieldName = "ItemSku";
			this.colItemSku.Name = "colItemSku";
			this.colItemSku.OptionsColumn.AllowEdit = false;
			this.colItemSku.Visible = true;
			this.colItemSku.VisibleIndex = 0;
			// 
			// colProductSku
			// 
			this.colProductSku.Caption = "Web Sku";
			this.colProductSku.FieldName = "ProductSku";
			this.colProductSku.Name = "colProductSku";
			this.colProductSku.OptionsColumn.AllowEdit = false;
			this.colProductSku.Visible = true;
			this.colProductSku.VisibleIndex = 1;
			// 
			// colChosenSize
			// 
			this.colChosenSize.FieldName = "ChosenSize";
			this.colChosenSize.Name = "colChosenSize";
			this.colChosenSize.OptionsColumn.AllowEdit = false;
			this.colChosenSize.Visible = true;
			this.colChosenSize.VisibleIndex = 4;
			// 
			// colChosenColor
			// 
			this.colChosenColor.FieldName = "ChosenColor";
			this.colChosenColor.Name = "colChosenColor";
			this.colChosenColor.OptionsColumn.AllowEdit = false;
			this.colChosenColor.Visible = true;
			this.colChosenColor.VisibleIndex = 5;
			// 
			// mWebOrder_GC
			// 
			this.mWebOrder_GC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.mWebOrder_GC.DataSource = this.mWebOrderHeaderBS;
			gridLevelNode1.LevelTemplate = this.mWebOrderDetails_GV;
			gridLevelNode1.RelationName = "WebOrderDetails";
			this.mWebOrder_GC.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
			this.mWebOrder_GC.Location = new System.Drawing.Point(4, 4);
			this.mWebOrder_GC.MainView = this.mWebOrderHeaders_GV;
			this.mWebOrder_GC.Name = "mWebOrder_GC";
			this.mWebOrder_GC.ShowOnlyPredefinedDetails = true;
			this.mWebOrder_GC.Size = new System.Drawing.Size(766, 586);
			this.mWebOrder_GC.TabIndex = 0;
			this.mWebOrder_GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mWebOrderHeaders_GV,
            this.mWebOrderDetails_GV});
			// 
			// mWebOrderHeaderBS
			// 
			this.mWebOrderHeaderBS.DataSource = typeof(Model.WebOrderHeader);
			// 
			// mWebOrderHeaders_GV
			// 
			this.mWebOrderHeaders_GV.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
			this.mWebOrderHeaders_GV.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
			this.mWebOrderHeaders_GV.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
			this.mWebOrderHeaders_GV.Appearance.ColumnFilterButton.Options.UseBackColor = true;
			this.mWebOrderHeaders_GV.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
			this.mWebOrderHeaders_GV.Appearance.ColumnFilterButton.Options.UseForeColor = true;
			this.mWebOrderHeaders_GV.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
			this.mWebOrderHeaders_GV.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
			this.mWebOrderHeaders_GV.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
			this.mWebOrderHeaders_GV.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
			this.mWebOrderHeaders_GV.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
			this.mWebOrderHeaders_GV.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
			this.mWebOrderHeaders_GV.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
			this.mWebOrderHeaders_GV.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
			this.mWebOrderHeaders_GV.Appearance.Empty.Options.UseBackColor = true;
			this.mWebOrderHeaders_GV.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.mWebOrderHeaders_GV.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.mWebOrderHeaders_GV.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
			this.mWebOrderHeaders_GV.Appearance.EvenRow.Options.UseBackColor = true;
			this.mWebOrderHeaders_GV.Appearance.EvenRow.Options.UseBorderColor = true;
			this.mWebOrderHeaders_GV.Appearance.EvenRow.Options.UseForeColor = true;
			this.mWebOrderHeaders_GV.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
			this.mWebOrderHeaders_GV.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
			this.mWebOrderHeaders_GV.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
			this.mWebOrderHeaders_GV.Appearance.FilterCloseButton.Options.UseBackColor = true;
			this.mWebOrderHeaders_GV.Appearance.FilterCloseButton.Options.UseBorderColor = true;
			this.mWebOrderHeaders_GV.Appearance.FilterCloseButton.Options.UseForeColor = true;
			this.mWebOrderHeaders_GV.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
			this.mWebOrderHeaders_GV.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
			this.mWebOrderHeaders_GV.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
			this.mWebOrderHeaders_GV.Appearance.FilterPanel.Options.UseBackColor = true;
			this.mWebOrderHeaders_GV.Appearance.FilterPanel.Options.UseForeColor = true;
			this.mWebOrderHeaders_GV.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(133)))), ((int)(((byte)(195)))));
			this.mWebOrderHeaders_GV.Appearance.FixedLine.Options.UseBackColor = true;
			this.mWebOrderHeaders_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
			this.mWebOrderHeaders_GV.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
			this.mWebOrderHeaders_GV.Appearance.FocusedCell.Options.UseBackColor = true;
			this.mWebOrderHeaders_GV.Appearance.FocusedCell.Options.UseForeColor = true;
			this.mWebOrderHeaders_GV.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(109)))), ((int)(((byte)(189)))));
			this.mWebOrderHeaders_GV.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(139)))), ((int)(((byte)(206)))));
			this.mWebOrderHeaders_GV.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
			this.mWebOrderHeaders_GV.Appearance.FocusedRow.Options.UseBackColor = true;
			this.mWebOrderHeaders_GV.Appearance.FocusedRow.Options.UseBorderColor = true;
			this.mWebOrderHeaders_GV.Appearance.FocusedRow.Options.UseForeColor = true;
			this.mWebOrderHeaders_GV.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
			this.mWebOrderHeaders_GV.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
			this.mWebOrderHeaders_GV.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
			this.mWebOrderHeaders_GV.Appearance.FooterPanel.Options.UseBackColor = true;
			this.mWebOrderHeaders_GV.Appearance.FooterPanel.Options.UseBorderColor = true;
			this.mWebOrderHeaders_GV.Appearance.FooterPanel.Options.UseForeColor = true;
			this.mWebOrderHeaders_GV.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
			this.mWebOrderHeaders_GV.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
			this.mWebOrderHeaders_GV.Appearance.GroupButton.Options.UseBackColor = true;
			this.mWebOrderHeaders_GV.Appearance.GroupButton.Options.UseBorderColor = true;
			this.mWebOrderHeaders_GV.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
			this.mWebOrderHeaders_GV.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
			this.mWebOrderHeaders_GV.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
			this.mWebOrderHeaders_GV.Appearance.GroupFooter.Options.UseBackColor = true;
			this.mWebOrderHeaders_GV.Appearance.GroupFooter.Options.UseBorderColor = true;
			this.mWebOrderHeaders_GV.Appearance.GroupFooter.Options.UseForeColor = true;
			this.mWebOrderHeaders_GV.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
			this.mWebOrderHeaders_GV.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
			this.mWebOrderHeaders_GV.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
			this.mWebOrderHeaders_GV.Appearance.GroupPanel.Options.UseBackColor = true;
			this.mWebOrderHeaders_GV.Appearance.GroupPanel.Options.UseForeColor = true;
			this.mWebOrderHeaders_GV.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
			this.mWebOrderHeaders_GV.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
			this.mWebOrderHeaders_GV.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
			this.mWebOrderHeaders_GV.Appearance.GroupRow.Options.UseBackColor = true;
			this.mWebOrderHeaders_GV.Appearance.GroupRow.Options.UseBorderColor = true;
			this.mWebOrderHeaders_GV.Appearance.GroupRow.Options.UseForeColor = true;
			this.mWebOrderHeaders_GV.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
			this.mWebOrderHeaders_GV.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
			this.mWebOrderHeaders_GV.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
			this.mWebOrderHeaders_GV.Appearance.HeaderPanel.Options.UseBackColor = true;
			this.mWebOrderHeaders_GV.Appearance.HeaderPanel.Options.UseBorderColor = true;
			this.mWebOrderHeaders_GV.Appearance.HeaderPanel.Options.UseForeColor = true;
			this.mWebOrderHeaders_GV.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(170)))), ((int)(((byte)(225)))));
			this.mWebOrderHeaders_GV.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
			this.mWebOrderHeaders_GV.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
			this.mWebOrderHeaders_GV.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.mWebOrderHeaders_GV.Appearance.HideSelectionRow.Options.UseBorderColor = true;
			this.mWebOrderHeaders_GV.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.mWebOrderHeaders_GV.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
			this.mWebOrderHeaders_GV.Appearance.HorzLine.Options.UseBackColor = true;
			this.mWebOrderHeaders_GV.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
			this.mWebOrderHeaders_GV.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
			this.mWebOrderHeaders_GV.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
			this.mWebOrderHeaders_GV.Appearance.OddRow.Options.UseBackColor = true;
			this.mWebOrderHeaders_GV.Appearance.OddRow.Options.UseBorderColor = true;
			this.mWebOrderHeaders_GV.Appearance.OddRow.Options.UseForeColor = true;
			this.mWebOrderHeaders_GV.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
			this.mWebOrderHeaders_GV.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
			this.mWebOrderHeaders_GV.Appearance.Preview.Options.UseFont = true;
			this.mWebOrderHeaders_GV.Appearance.Preview.Options.UseForeColor = true;
			this.mWebOrderHeaders_GV.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.mWebOrderHeaders_GV.Appearance.Row.ForeColor = System.Drawing.Color.Black;
			this.mWebOrderHeaders_GV.Appearance.Row.Options.UseBackColor = true;
			this.mWebOrderHeaders_GV.Appearance.Row.Options.UseForeColor = true;
			this.mWebOrderHeaders_GV.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
			this.mWebOrderHeaders_GV.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
			this.mWebOrderHeaders_GV.Appearance.RowSeparator.Options.UseBackColor = true;
			this.mWebOrderHeaders_GV.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
			this.mWebOrderHeaders_GV.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
			this.mWebOrderHeaders_GV.Appearance.SelectedRow.Options.UseBackColor = true;
			this.mWebOrderHeaders_GV.Appearance.SelectedRow.Options.UseForeColor = true;
			this.mWebOrderHeaders_GV.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
			this.mWebOrderHeaders_GV.Appearance.TopNewRow.Options.UseBackColor = true;
			this.mWebOrderHeaders_GV.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
			this.mWebOrderHeaders_GV.Appearance.VertLine.Options.UseBackColor = true;
			this.mWebOrderHeaders_GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderNumber,
            this.colOrderDate,
            this.colSubTotal,
            this.colTax,
            this.colTotal,
            this.colEnoughStock,
            this.colCustomerName,
            this.colShippedOn,
            this.colShippedOn1,
            this.colOrderDate1,
            this.colStoreAssigned,
            this.colShippingMethod,
            this.colWebCustomerId,
            this.colShippingCost,
            this.colCustomerAddress1,
            this.colCustomerAddress2,
            this.colCustomerCity,
            this.colCustomerState,
            this.colCustomerZip,
            this.colCustomerCountry,
            this.colCustomerEmail,
            this.colPaymentMethod,
            this.colCustomerPhone,
            this.colLocale});
			this.mWebOrderHeaders_GV.GridControl = this.mWebOrder_GC;
			this.mWebOrderHeaders_GV.Name = "mWebOrderHeaders_GV";
			this.mWebOrderHeaders_GV.OptionsDetail.ShowDetailTabs = false;
			this.mWebOrderHeaders_GV.OptionsSelection.MultiSelect = true;
			this.mWebOrderHeaders_GV.OptionsView.EnableAppearanceEvenRow = true;
			this.mWebOrderHeaders_GV.OptionsView.EnableAppearanceOddRow = true;
			this.mWebOrderHeaders_GV.OptionsView.ShowGroupPanel = false;
			// 
			// colOrderNumber
			// 
			this.colOrderNumber.FieldName = "OrderNumber";
			this.colOrderNumber.Name = "colOrderNumber";
			this.colOrderNumber.OptionsColumn.AllowEdit = false;
			this.colOrderNumber.Visible = true;
			this.colOrderNumber.VisibleIndex = 0;
			this.colOrderNumber.Width = 128;
			// 
			// colOrderDate
			// 
			this.colOrderDate.DisplayFormat.FormatString = "d";
			this.colOrderDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colOrderDate.FieldName = "OrderDate";
			this.colOrderDate.Name = "colOrderDate";
			this.colOrderDate.OptionsColumn.AllowEdit = false;
			this.colOrderDate.Visible = true;
			this.colOrderDate.VisibleIndex = 1;
			this.colOrderDate.Width = 113;
			// 
			// colSubTotal
			// 
			this.colSubTotal.FieldName = "SubTotal";
			this.colSubTotal.Name = "colSubTotal";
			this.colSubTotal.OptionsColumn.AllowEdit = false;
			this.colSubTotal.Visible = true;
			this.colSubTotal.VisibleIndex = 3;
			this.colSubTotal.Width = 84;
			// 
			// colTax
			// 
			this.colTax.FieldName = "Tax";
			this.colTax.Name = "colTax";
			this.colTax.OptionsColumn.AllowEdit = false;
			this.colTax.Visible = true;
			this.colTax.VisibleIndex = 4;
			this.colTax.Width = 84;
			// 
			// colTotal
			// 
			this.colTotal.FieldName = "Total";
			this.colTotal.Name = "colTotal";
			this.colTotal.OptionsColumn.AllowEdit = false;
			this.colTotal.Visible = true;
			this.colTotal.VisibleIndex = 5;
			this.colTotal.Width = 86;
			// 
			// colEnoughStock
			// 
			this.colEnoughStock.FieldName = "EnoughStock";
			this.colEnoughStock.Name = "colEnoughStock";
			this.colEnoughStock.OptionsColumn.AllowEdit = false;
			this.colEnoughStock.Width = 90;
			// 
			// colCustomerName
			// 
			this.colCustomerName.FieldName = "CustomerName";
			this.colCustomerName.Name = "colCustomerName";
			this.colCustomerName.OptionsColumn.AllowEdit = false;
			this.colCustomerName.Visible = true;
			this.colCustomerName.VisibleIndex = 2;
			this.colCustomerName.Width = 206;
			// 
			// colShippedOn
			// 
			this.colShippedOn.FieldName = "ShippedOn";
			this.colShippedOn.Name = "colShippedOn";
			this.colShippedOn.OptionsColumn.AllowEdit = false;
			// 
			// colShippedOn1
			// 
			this.colShippedOn1.Caption = "Ship Month";
			this.colShippedOn1.DisplayFormat.FormatString = "MMMM yyyy";
			this.colShippedOn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colShippedOn1.FieldName = "ShippedOn";
			this.colShippedOn1.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DateMonth;
			this.colShippedOn1.Name = "colShippedOn1";
			this.colShippedOn1.OptionsColumn.AllowEdit = false;
			this.colShippedOn1.OptionsColumn.ShowInCustomizationForm = false;
			// 
			// colOrderDate1
			// 
			this.colOrderDate1.DisplayFormat.FormatString = "MMMM yyyy";
			this.colOrderDate1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colOrderDate1.FieldName = "OrderDate";
			this.colOrderDate1.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DateMonth;
			this.colOrderDate1.Name = "colOrderDate1";
			this.colOrderDate1.OptionsColumn.AllowEdit = false;
			this.colOrderDate1.Visible = true;
			this.colOrderDate1.VisibleIndex = 6;
			// 
			// colStoreAssigned
			// 
			this.colStoreAssigned.Caption = "Store Name";
			this.colStoreAssigned.FieldName = "StoreAssigned";
			this.colStoreAssigned.Name = "colStoreAssigned";
			this.colStoreAssigned.OptionsColumn.AllowEdit = false;
			// 
			// colShippingMethod
			// 
			this.colShippingMethod.FieldName = "ShippingMethod";
			this.colShippingMethod.Name = "colShippingMethod";
			this.colShippingMethod.OptionsColumn.AllowEdit = false;
			this.colShippingMethod.Visible = true;
			this.colShippingMethod.VisibleIndex = 7;
			// 
			// colWebCustomerId
			// 
			this.colWebCustomerId.FieldName = "WebCustomerId";
			this.colWebCustomerId.Name = "colWebCustomerId";
			this.colWebCustomerId.OptionsColumn.AllowEdit = false;
			// 
			// colShippingCost
			// 
			this.colShippingCost.FieldName = "ShippingCost";
			this.colShippingCost.Name = "colShippingCost";
			this.colShippingCost.OptionsColumn.AllowEdit = false;
			// 
			// colCustomerAddress1
			// 
			this.colCustomerAddress1.FieldName = "CustomerAddress1";
			this.colCustomerAddress1.Name = "colCustomerAddress1";
			this.colCustomerAddress1.OptionsColumn.AllowEdit = false;
			// 
			// colCustomerAddress2
			// 
			this.colCustomerAddress2.FieldName = "CustomerAddress2";
			this.colCustomerAddress2.Name = "colCustomerAddress2";
			this.colCustomerAddress2.OptionsColumn.AllowEdit = false;
			// 
			// colCustomerCity
			// 
			this.colCustomerCity.FieldName = "CustomerCity";
			this.colCustomerCity.Name = "colCustomerCity";
			this.colCustomerCity.OptionsColumn.AllowEdit = false;
			// 
			// colCustomerState
			// 
			this.colCustomerState.FieldName = "CustomerState";
			this.colCustomerState.Name = "colCustomerState";
			this.colCustomerState.OptionsColumn.AllowEdit = false;
			// 
			// colCustomerZip
			// 
			this.colCustomerZip.FieldName = "CustomerZip";
			this.colCustomerZip.Name = "colCustomerZip";
			this.colCustomerZip.OptionsColumn.AllowEdit = false;
			// 
			// colCustomerCountry
			// 
			this.colCustomerCountry.FieldName = "CustomerCountry";
			this.colCustomerCountry.Name = "colCustomerCountry";
			this.colCustomerCountry.OptionsColumn.AllowEdit = false;
			// 
			// colCustomerEmail
			// 
			this.colCustomerEmail.FieldName = "CustomerEmail";
			this.colCustomerEmail.Name = "colCustomerEmail";
			this.colCustomerEmail.OptionsColumn.AllowEdit = false;
			// 
			// colPaymentMethod
			// 
			this.colPaymentMethod.FieldName = "PaymentMethod";
			this.colPaymentMethod.Name = "colPaymentMethod";
			this.colPaymentMethod.OptionsColumn.AllowEdit = false;
			// 
			// colCustomerPhone
			// 
			this.colCustomerPhone.FieldName = "CustomerPhone";
			this.colCustomerPhone.Name = "colCustomerPhone";
			this.colCustomerPhone.OptionsColumn.AllowEdit = false;
			// 
			// colLocale
			// 
			this.colLocale.FieldName = "Locale";
			this.colLocale.Name = "colLocale";
			this.colLocale.OptionsColumn.AllowEdit = false;
			// 
			// mInvGroupBS
			// 
			this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
			// 
			// mAssignSelectedButton
			// 
			this.mAssignSelectedButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mAssignSelectedButton.Location = new System.Drawing.Point(776, 4);
			this.mAssignSelectedButton.Name = "mAssignSelectedButton";
			this.mAssignSelectedButton.Size = new System.Drawing.Size(188, 46);
			this.mAssignSelectedButton.TabIndex = 3;
			this.mAssignSelectedButton.Text = "Assign Highlighted to Store";
			this.mAssignSelectedButton.Click += new System.EventHandler(this.mAssignSelectedButton_Click);
			// 
			// mAssignAllButton
			// 
			this.mAssignAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mAssignAllButton.Location = new System.Drawing.Point(776, 55);
			this.mAssignAllButton.Name = "mAssignAllButton";
			this.mAssignAllButton.Size = new System.Drawing.Size(188, 46);
			this.mAssignAllButton.TabIndex = 4;
			this.mAssignAllButton.Text = "Assign All to Store";
			this.mAssignAllButton.Click += new System.EventHandler(this.mAssignAllButton_Click);
			// 
			// mViewDetailsButton
			// 
			this.mViewDetailsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mViewDetailsButton.Location = new System.Drawing.Point(776, 106);
			this.mViewDetailsButton.Name = "mViewDetailsButton";
			this.mViewDetailsButton.Size = new System.Drawing.Size(188, 46);
			this.mViewDetailsButton.TabIndex = 5;
			this.mViewDetailsButton.Text = "View Details";
			this.mViewDetailsButton.Click += new System.EventHandler(this.mViewDetailsButton_Click);
			// 
			// mShowAssigned_CE
			// 
			this.mShowAssigned_CE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mShowAssigned_CE.Location = new System.Drawing.Point(3, 98);
			this.mShowAssigned_CE.Name = "mShowAssigned_CE";
			this.mShowAssigned_CE.Properties.Caption = "Show Orders assigned to Stores";
			this.mShowAssigned_CE.Size = new System.Drawing.Size(177, 20);
			this.mShowAssigned_CE.TabIndex = 7;
			this.mShowAssigned_CE.CheckedChanged += new System.EventHandler(this.mShowAssigned_CE_CheckedChanged);
			// 
			// mShowShipped_CE
			// 
			this.mShowShipped_CE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mShowShipped_CE.Location = new System.Drawing.Point(3, 73);
			this.mShowShipped_CE.Name = "mShowShipped_CE";
			this.mShowShipped_CE.Properties.Caption = "Show Shipped Orders";
			this.mShowShipped_CE.Size = new System.Drawing.Size(177, 20);
			this.mShowShipped_CE.TabIndex = 8;
			this.mShowShipped_CE.CheckedChanged += new System.EventHandler(this.mShowShipped_CE_CheckedChanged);
			// 
			// btnExport
			// 
			this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExport.Location = new System.Drawing.Point(776, 259);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(188, 46);
			this.btnExport.TabIndex = 153;
			this.btnExport.Text = "Export";
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			// 
			// buttonCancelOrder
			// 
			this.buttonCancelOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancelOrder.Location = new System.Drawing.Point(776, 157);
			this.buttonCancelOrder.Name = "buttonCancelOrder";
			this.buttonCancelOrder.Size = new System.Drawing.Size(188, 46);
			this.buttonCancelOrder.TabIndex = 154;
			this.buttonCancelOrder.Text = "Cancel Order";
			this.buttonCancelOrder.Click += new System.EventHandler(this.buttonCancelOrder_Click);
			// 
			// checkShowCancelled
			// 
			this.checkShowCancelled.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkShowCancelled.Location = new System.Drawing.Point(3, 48);
			this.checkShowCancelled.Name = "checkShowCancelled";
			this.checkShowCancelled.Properties.Caption = "Show Cancelled Orders";
			this.checkShowCancelled.Size = new System.Drawing.Size(177, 20);
			this.checkShowCancelled.TabIndex = 155;
			this.checkShowCancelled.CheckedChanged += new System.EventHandler(this.checkShowCancelled_CheckedChanged);
			// 
			// buttonGetNewOrders
			// 
			this.buttonGetNewOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonGetNewOrders.Location = new System.Drawing.Point(776, 208);
			this.buttonGetNewOrders.Name = "buttonGetNewOrders";
			this.buttonGetNewOrders.Size = new System.Drawing.Size(188, 46);
			this.buttonGetNewOrders.TabIndex = 156;
			this.buttonGetNewOrders.Text = "Retrieve New Orders";
			this.buttonGetNewOrders.Click += new System.EventHandler(this.buttonGetNewOrders_Click);
			// 
			// timerDataRefresh
			// 
			this.timerDataRefresh.Interval = 3000;
			this.timerDataRefresh.Tick += new System.EventHandler(this.timerDataRefresh_Tick);
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// groupControl1
			// 
			this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.groupControl1.Controls.Add(this.flowLayoutPanel1);
			this.groupControl1.Location = new System.Drawing.Point(776, 310);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(188, 198);
			this.groupControl1.TabIndex = 160;
			this.groupControl1.Text = "Options";
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.lblSelectStore);
			this.flowLayoutPanel1.Controls.Add(this.mInvGroup_LE);
			this.flowLayoutPanel1.Controls.Add(this.checkShowCancelled);
			this.flowLayoutPanel1.Controls.Add(this.mShowShipped_CE);
			this.flowLayoutPanel1.Controls.Add(this.mShowAssigned_CE);
			this.flowLayoutPanel1.Controls.Add(this.chkAutoRefresh);
			this.flowLayoutPanel1.Controls.Add(this.cboxRefreshFrequency);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 23);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(184, 173);
			this.flowLayoutPanel1.TabIndex = 161;
			// 
			// lblSelectStore
			// 
			this.lblSelectStore.Location = new System.Drawing.Point(3, 3);
			this.lblSelectStore.Name = "lblSelectStore";
			this.lblSelectStore.Size = new System.Drawing.Size(77, 13);
			this.lblSelectStore.TabIndex = 163;
			this.lblSelectStore.Text = "Available Stores";
			// 
			// mInvGroup_LE
			// 
			this.mInvGroup_LE.Location = new System.Drawing.Point(3, 22);
			this.mInvGroup_LE.Name = "mInvGroup_LE";
			this.mInvGroup_LE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.mInvGroup_LE.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Display Name", 74, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.mInvGroup_LE.Properties.DataSource = this.mInvGroupBS;
			this.mInvGroup_LE.Properties.DisplayMember = "DisplayName";
			this.mInvGroup_LE.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.mInvGroup_LE.Properties.ValueMember = "InvGroupId";
			this.mInvGroup_LE.Size = new System.Drawing.Size(174, 20);
			this.mInvGroup_LE.TabIndex = 162;
			this.mInvGroup_LE.EditValueChanged += new System.EventHandler(this.mInvGroup_LE_EditValueChanged);
			// 
			// chkAutoRefresh
			// 
			this.chkAutoRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkAutoRefresh.Location = new System.Drawing.Point(3, 123);
			this.chkAutoRefresh.Name = "chkAutoRefresh";
			this.chkAutoRefresh.Properties.Appearance.Options.UseTextOptions = true;
			this.chkAutoRefresh.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.chkAutoRefresh.Properties.Caption = "Auto Refresh";
			this.chkAutoRefresh.Size = new System.Drawing.Size(163, 20);
			this.chkAutoRefresh.TabIndex = 160;
			this.chkAutoRefresh.CheckedChanged += new System.EventHandler(this.chkAutoRefresh_CheckedChanged);
			// 
			// cboxRefreshFrequency
			// 
			this.cboxRefreshFrequency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cboxRefreshFrequency.Location = new System.Drawing.Point(3, 148);
			this.cboxRefreshFrequency.Name = "cboxRefreshFrequency";
			this.cboxRefreshFrequency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboxRefreshFrequency.Properties.Items.AddRange(new object[] {
            "Every Second",
            "Every 2 Seconds",
            "Every 3 Seconds",
            "Every 5 Seconds",
            "Every 7 Seconds",
            "Once a Minute"});
			this.cboxRefreshFrequency.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboxRefreshFrequency.Size = new System.Drawing.Size(174, 20);
			this.cboxRefreshFrequency.TabIndex = 161;
			// 
			// xWebOrderUC
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this.groupControl1);
			this.Controls.Add(this.buttonGetNewOrders);
			this.Controls.Add(this.buttonCancelOrder);
			this.Controls.Add(this.btnExport);
			this.Controls.Add(this.mViewDetailsButton);
			this.Controls.Add(this.mAssignAllButton);
			this.Controls.Add(this.mAssignSelectedButton);
			this.Controls.Add(this.mWebOrder_GC);
			this.Name = "xWebOrderUC";
			this.Size = new System.Drawing.Size(966, 593);
			this.Load += new System.EventHandler(this.xWebOrderUC_Load);
			((System.ComponentModel.ISupportInitialize)(this.mWebOrderDetails_GV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mWebOrder_GC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mWebOrderHeaderBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mWebOrderHeaders_GV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mShowAssigned_CE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mShowShipped_CE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkShowCancelled.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mInvGroup_LE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAutoRefresh.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboxRefreshFrequency.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.BindingSource mWebOrderHeaderBS;
		private DevExpress.XtraGrid.GridControl mWebOrder_GC;
		private DevExpress.XtraGrid.Views.Grid.GridView mWebOrderHeaders_GV;
		private DevExpress.XtraGrid.Columns.GridColumn colOrderNumber;
		private DevExpress.XtraGrid.Columns.GridColumn colOrderDate;
		private DevExpress.XtraGrid.Columns.GridColumn colSubTotal;
		private DevExpress.XtraGrid.Columns.GridColumn colTax;
		private DevExpress.XtraGrid.Columns.GridColumn colTotal;
		private System.Windows.Forms.BindingSource mInvGroupBS;
		private DevExpress.XtraEditors.SimpleButton mAssignSelectedButton;
		private DevExpress.XtraEditors.SimpleButton mAssignAllButton;
		private DevExpress.XtraEditors.SimpleButton mViewDetailsButton;
		private DevExpress.XtraGrid.Views.Grid.GridView mWebOrderDetails_GV;
		private DevExpress.XtraGrid.Columns.GridColumn colProductId;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colPrice;
		private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
		private DevExpress.XtraGrid.Columns.GridColumn colExtPrice;
		private DevExpress.XtraEditors.CheckEdit mShowAssigned_CE;
		private DevExpress.XtraGrid.Columns.GridColumn colEnoughStock;
		private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
		private DevExpress.XtraEditors.CheckEdit mShowShipped_CE;
		private DevExpress.XtraGrid.Columns.GridColumn colShippedOn;
		private DevExpress.XtraGrid.Columns.GridColumn colShippedOn1;
		private DevExpress.XtraGrid.Columns.GridColumn colOrderDate1;
		private DevExpress.XtraGrid.Columns.GridColumn colItemSku;
		private DevExpress.XtraGrid.Columns.GridColumn colProductSku;
		private DevExpress.XtraGrid.Columns.GridColumn colChosenSize;
		private DevExpress.XtraGrid.Columns.GridColumn colChosenColor;
		private DevExpress.XtraEditors.SimpleButton btnExport;
		private DevExpress.XtraGrid.Columns.GridColumn colStoreAssigned;
		private DevExpress.XtraEditors.SimpleButton buttonCancelOrder;
		private DevExpress.XtraGrid.Columns.GridColumn colShippingMethod;
		private DevExpress.XtraEditors.CheckEdit checkShowCancelled;
		private DevExpress.XtraGrid.Columns.GridColumn colWebCustomerId;
		private DevExpress.XtraGrid.Columns.GridColumn colShippingCost;
		private DevExpress.XtraGrid.Columns.GridColumn colCustomerAddress1;
		private DevExpress.XtraGrid.Columns.GridColumn colCustomerAddress2;
		private DevExpress.XtraGrid.Columns.GridColumn colCustomerCity;
		private DevExpress.XtraGrid.Columns.GridColumn colCustomerState;
		private DevExpress.XtraGrid.Columns.GridColumn colCustomerZip;
		private DevExpress.XtraGrid.Columns.GridColumn colCustomerCountry;
		private DevExpress.XtraGrid.Columns.GridColumn colCustomerEmail;
		private DevExpress.XtraGrid.Columns.GridColumn colPaymentMethod;
		private DevExpress.XtraGrid.Columns.GridColumn colCustomerPhone;
		private DevExpress.XtraEditors.SimpleButton buttonGetNewOrders;
		private DevExpress.XtraGrid.Columns.GridColumn colLocale;
		private System.Windows.Forms.Timer timerDataRefresh;
		private System.Windows.Forms.Timer timer1;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.ComboBoxEdit cboxRefreshFrequency;
		private DevExpress.XtraEditors.CheckEdit chkAutoRefresh;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private DevExpress.XtraEditors.LookUpEdit mInvGroup_LE;
		private DevExpress.XtraEditors.LabelControl lblSelectStore;
	}
}
