namespace BackOfficeV1_4.Reports
{
    partial class xReviewSales
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mReceiptHeaderGC = new DevExpress.XtraGrid.GridControl();
            this.mReceiptHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mReceiptHeaderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWkstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiptNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiptDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiptDateTime1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCashierUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonDateRange = new DevExpress.XtraEditors.SimpleButton();
            this.labelDateRange = new DevExpress.XtraEditors.LabelControl();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPreview = new DevExpress.XtraEditors.SimpleButton();
            this.buttonReprintReceipt = new DevExpress.XtraEditors.SimpleButton();
            this.checkViewCancelledOrders = new DevExpress.XtraEditors.CheckEdit();
            this.checkViewVoidedOrders = new DevExpress.XtraEditors.CheckEdit();
            this.checkViewReturnsOnly = new DevExpress.XtraEditors.CheckEdit();
            this.checkViewDefectiveReceipts = new DevExpress.XtraEditors.CheckEdit();
            this.checkViewLostSaleReceipts = new DevExpress.XtraEditors.CheckEdit();
            this.checkViewHeldReceipts = new DevExpress.XtraEditors.CheckEdit();
            this.checkViewDemoReceipts = new DevExpress.XtraEditors.CheckEdit();
            this.timerRefreshData = new System.Windows.Forms.Timer(this.components);
            this.buttonEmail = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkViewCancelledOrders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkViewVoidedOrders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkViewReturnsOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkViewDefectiveReceipts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkViewLostSaleReceipts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkViewHeldReceipts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkViewDemoReceipts.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBarcode,
            this.colDescription,
            this.colPrice,
            this.colQuantity,
            this.colExtPrice});
            this.gridView1.DetailHeight = 377;
            this.gridView1.GridControl = this.mReceiptHeaderGC;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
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
            gridLevelNode2.LevelTemplate = this.gridView3;
            gridLevelNode2.RelationName = "ReceiptTenders";
            this.mReceiptHeaderGC.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.mReceiptHeaderGC.Location = new System.Drawing.Point(12, 60);
            this.mReceiptHeaderGC.MainView = this.mReceiptHeaderGV;
            this.mReceiptHeaderGC.Name = "mReceiptHeaderGC";
            this.mReceiptHeaderGC.ShowOnlyPredefinedDetails = true;
            this.mReceiptHeaderGC.Size = new System.Drawing.Size(747, 512);
            this.mReceiptHeaderGC.TabIndex = 8;
            this.mReceiptHeaderGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3,
            this.mReceiptHeaderGV,
            this.gridView1});
            // 
            // mReceiptHeaderBS
            // 
            this.mReceiptHeaderBS.DataSource = typeof(Model.ReceiptHeader);
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridView3.DetailHeight = 377;
            this.gridView3.GridControl = this.mReceiptHeaderGC;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.ShowDetailButtons = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "TenderType";
            this.gridColumn1.FieldName = "TenderType";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Amount";
            this.gridColumn2.FieldName = "Amount";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // mReceiptHeaderGV
            // 
            this.mReceiptHeaderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName,
            this.colWkstName,
            this.colReceiptNum,
            this.colReceiptDateTime,
            this.colReceiptDateTime1,
            this.colSubTotal,
            this.colTax,
            this.colTotal,
            this.colCustomerName,
            this.colCashierUserName});
            this.mReceiptHeaderGV.DetailHeight = 377;
            this.mReceiptHeaderGV.GridControl = this.mReceiptHeaderGC;
            this.mReceiptHeaderGV.GroupCount = 1;
            this.mReceiptHeaderGV.Name = "mReceiptHeaderGV";
            this.mReceiptHeaderGV.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colStoreName, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colReceiptDateTime, DevExpress.Data.ColumnSortOrder.Descending)});
            this.mReceiptHeaderGV.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.mReceiptHeaderGV_FocusedRowChanged);
            // 
            // colStoreName
            // 
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 0;
            // 
            // colWkstName
            // 
            this.colWkstName.FieldName = "WkstName";
            this.colWkstName.Name = "colWkstName";
            this.colWkstName.OptionsColumn.AllowEdit = false;
            this.colWkstName.Visible = true;
            this.colWkstName.VisibleIndex = 0;
            // 
            // colReceiptNum
            // 
            this.colReceiptNum.Caption = "Receipt Num";
            this.colReceiptNum.FieldName = "ReceiptNum";
            this.colReceiptNum.Name = "colReceiptNum";
            this.colReceiptNum.OptionsColumn.AllowEdit = false;
            this.colReceiptNum.Visible = true;
            this.colReceiptNum.VisibleIndex = 1;
            // 
            // colReceiptDateTime
            // 
            this.colReceiptDateTime.Caption = "Date";
            this.colReceiptDateTime.DisplayFormat.FormatString = "d";
            this.colReceiptDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colReceiptDateTime.FieldName = "ReceiptDateTime";
            this.colReceiptDateTime.Name = "colReceiptDateTime";
            this.colReceiptDateTime.OptionsColumn.AllowEdit = false;
            this.colReceiptDateTime.Visible = true;
            this.colReceiptDateTime.VisibleIndex = 2;
            // 
            // colReceiptDateTime1
            // 
            this.colReceiptDateTime1.Caption = "Time";
            this.colReceiptDateTime1.DisplayFormat.FormatString = "T";
            this.colReceiptDateTime1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colReceiptDateTime1.FieldName = "ReceiptDateTime";
            this.colReceiptDateTime1.Name = "colReceiptDateTime1";
            this.colReceiptDateTime1.OptionsColumn.AllowEdit = false;
            this.colReceiptDateTime1.Visible = true;
            this.colReceiptDateTime1.VisibleIndex = 3;
            // 
            // colSubTotal
            // 
            this.colSubTotal.FieldName = "SubTotal";
            this.colSubTotal.Name = "colSubTotal";
            this.colSubTotal.OptionsColumn.AllowEdit = false;
            this.colSubTotal.Visible = true;
            this.colSubTotal.VisibleIndex = 5;
            // 
            // colTax
            // 
            this.colTax.FieldName = "Tax";
            this.colTax.Name = "colTax";
            this.colTax.OptionsColumn.AllowEdit = false;
            this.colTax.Visible = true;
            this.colTax.VisibleIndex = 6;
            // 
            // colTotal
            // 
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.OptionsColumn.AllowEdit = false;
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 7;
            // 
            // colCustomerName
            // 
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.AllowEdit = false;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 4;
            // 
            // colCashierUserName
            // 
            this.colCashierUserName.FieldName = "CashierUserName";
            this.colCashierUserName.Name = "colCashierUserName";
            this.colCashierUserName.OptionsColumn.AllowEdit = false;
            // 
            // buttonDateRange
            // 
            this.buttonDateRange.Location = new System.Drawing.Point(165, 13);
            this.buttonDateRange.Name = "buttonDateRange";
            this.buttonDateRange.Size = new System.Drawing.Size(75, 41);
            this.buttonDateRange.TabIndex = 7;
            this.buttonDateRange.Text = "Change\r\nRange";
            this.buttonDateRange.Click += new System.EventHandler(this.buttonDateRange_Click);
            // 
            // labelDateRange
            // 
            this.labelDateRange.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelDateRange.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelDateRange.Location = new System.Drawing.Point(12, 13);
            this.labelDateRange.Name = "labelDateRange";
            this.labelDateRange.Padding = new System.Windows.Forms.Padding(10, 11, 10, 11);
            this.labelDateRange.Size = new System.Drawing.Size(147, 41);
            this.labelDateRange.TabIndex = 6;
            this.labelDateRange.Text = "No Date Set";
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(765, 13);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 41);
            this.buttonClose.TabIndex = 9;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonPreview
            // 
            this.buttonPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPreview.Location = new System.Drawing.Point(765, 108);
            this.buttonPreview.Name = "buttonPreview";
            this.buttonPreview.Size = new System.Drawing.Size(75, 41);
            this.buttonPreview.TabIndex = 10;
            this.buttonPreview.Text = "Preview";
            this.buttonPreview.Click += new System.EventHandler(this.buttonPreview_Click);
            // 
            // buttonReprintReceipt
            // 
            this.buttonReprintReceipt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonReprintReceipt.Location = new System.Drawing.Point(765, 60);
            this.buttonReprintReceipt.Name = "buttonReprintReceipt";
            this.buttonReprintReceipt.Size = new System.Drawing.Size(75, 41);
            this.buttonReprintReceipt.TabIndex = 11;
            this.buttonReprintReceipt.Text = "Reprint\r\nReceipt";
            this.buttonReprintReceipt.Click += new System.EventHandler(this.buttonReprintReceipt_Click);
            // 
            // checkViewCancelledOrders
            // 
            this.checkViewCancelledOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkViewCancelledOrders.Location = new System.Drawing.Point(766, 227);
            this.checkViewCancelledOrders.Name = "checkViewCancelledOrders";
            this.checkViewCancelledOrders.Properties.Appearance.Options.UseTextOptions = true;
            this.checkViewCancelledOrders.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkViewCancelledOrders.Properties.AutoHeight = false;
            this.checkViewCancelledOrders.Properties.Caption = "View Cancelled Orders";
            this.checkViewCancelledOrders.Size = new System.Drawing.Size(74, 43);
            this.checkViewCancelledOrders.TabIndex = 12;
            this.checkViewCancelledOrders.CheckedChanged += new System.EventHandler(this.checkData_CheckedChanged);
            // 
            // checkViewVoidedOrders
            // 
            this.checkViewVoidedOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkViewVoidedOrders.Location = new System.Drawing.Point(766, 277);
            this.checkViewVoidedOrders.Name = "checkViewVoidedOrders";
            this.checkViewVoidedOrders.Properties.Appearance.Options.UseTextOptions = true;
            this.checkViewVoidedOrders.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkViewVoidedOrders.Properties.AutoHeight = false;
            this.checkViewVoidedOrders.Properties.Caption = "View Voided Orders";
            this.checkViewVoidedOrders.Size = new System.Drawing.Size(74, 43);
            this.checkViewVoidedOrders.TabIndex = 13;
            this.checkViewVoidedOrders.CheckedChanged += new System.EventHandler(this.checkData_CheckedChanged);
            // 
            // checkViewReturnsOnly
            // 
            this.checkViewReturnsOnly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkViewReturnsOnly.Location = new System.Drawing.Point(766, 326);
            this.checkViewReturnsOnly.Name = "checkViewReturnsOnly";
            this.checkViewReturnsOnly.Properties.Appearance.Options.UseTextOptions = true;
            this.checkViewReturnsOnly.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkViewReturnsOnly.Properties.AutoHeight = false;
            this.checkViewReturnsOnly.Properties.Caption = "View Returns Only";
            this.checkViewReturnsOnly.Size = new System.Drawing.Size(74, 43);
            this.checkViewReturnsOnly.TabIndex = 14;
            this.checkViewReturnsOnly.CheckedChanged += new System.EventHandler(this.checkData_CheckedChanged);
            // 
            // checkViewDefectiveReceipts
            // 
            this.checkViewDefectiveReceipts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkViewDefectiveReceipts.Location = new System.Drawing.Point(766, 376);
            this.checkViewDefectiveReceipts.Name = "checkViewDefectiveReceipts";
            this.checkViewDefectiveReceipts.Properties.Appearance.Options.UseTextOptions = true;
            this.checkViewDefectiveReceipts.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkViewDefectiveReceipts.Properties.AutoHeight = false;
            this.checkViewDefectiveReceipts.Properties.Caption = "View Defective Receipts";
            this.checkViewDefectiveReceipts.Size = new System.Drawing.Size(74, 43);
            this.checkViewDefectiveReceipts.TabIndex = 15;
            this.checkViewDefectiveReceipts.CheckedChanged += new System.EventHandler(this.checkData_CheckedChanged);
            // 
            // checkViewLostSaleReceipts
            // 
            this.checkViewLostSaleReceipts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkViewLostSaleReceipts.Location = new System.Drawing.Point(766, 425);
            this.checkViewLostSaleReceipts.Name = "checkViewLostSaleReceipts";
            this.checkViewLostSaleReceipts.Properties.Appearance.Options.UseTextOptions = true;
            this.checkViewLostSaleReceipts.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkViewLostSaleReceipts.Properties.AutoHeight = false;
            this.checkViewLostSaleReceipts.Properties.Caption = "View Lost Sale Receipts";
            this.checkViewLostSaleReceipts.Size = new System.Drawing.Size(74, 43);
            this.checkViewLostSaleReceipts.TabIndex = 16;
            this.checkViewLostSaleReceipts.CheckedChanged += new System.EventHandler(this.checkData_CheckedChanged);
            // 
            // checkViewHeldReceipts
            // 
            this.checkViewHeldReceipts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkViewHeldReceipts.Location = new System.Drawing.Point(766, 475);
            this.checkViewHeldReceipts.Name = "checkViewHeldReceipts";
            this.checkViewHeldReceipts.Properties.Appearance.Options.UseTextOptions = true;
            this.checkViewHeldReceipts.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkViewHeldReceipts.Properties.AutoHeight = false;
            this.checkViewHeldReceipts.Properties.Caption = "View Held Receipts";
            this.checkViewHeldReceipts.Size = new System.Drawing.Size(74, 37);
            this.checkViewHeldReceipts.TabIndex = 17;
            this.checkViewHeldReceipts.CheckedChanged += new System.EventHandler(this.checkData_CheckedChanged);
            // 
            // checkViewDemoReceipts
            // 
            this.checkViewDemoReceipts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkViewDemoReceipts.Location = new System.Drawing.Point(766, 518);
            this.checkViewDemoReceipts.Name = "checkViewDemoReceipts";
            this.checkViewDemoReceipts.Properties.Appearance.Options.UseTextOptions = true;
            this.checkViewDemoReceipts.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkViewDemoReceipts.Properties.AutoHeight = false;
            this.checkViewDemoReceipts.Properties.Caption = "View Demo Receipts";
            this.checkViewDemoReceipts.Size = new System.Drawing.Size(74, 36);
            this.checkViewDemoReceipts.TabIndex = 18;
            this.checkViewDemoReceipts.CheckedChanged += new System.EventHandler(this.checkData_CheckedChanged);
            // 
            // timerRefreshData
            // 
            this.timerRefreshData.Tick += new System.EventHandler(this.timerRefreshData_Tick);
            // 
            // buttonEmail
            // 
            this.buttonEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEmail.Location = new System.Drawing.Point(765, 155);
            this.buttonEmail.Name = "buttonEmail";
            this.buttonEmail.Size = new System.Drawing.Size(75, 41);
            this.buttonEmail.TabIndex = 19;
            this.buttonEmail.Text = "Email";
            this.buttonEmail.Click += new System.EventHandler(this.buttonEmail_Click);
            // 
            // xReviewSales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(852, 591);
            this.Controls.Add(this.buttonEmail);
            this.Controls.Add(this.checkViewDemoReceipts);
            this.Controls.Add(this.checkViewHeldReceipts);
            this.Controls.Add(this.checkViewLostSaleReceipts);
            this.Controls.Add(this.checkViewDefectiveReceipts);
            this.Controls.Add(this.checkViewReturnsOnly);
            this.Controls.Add(this.checkViewVoidedOrders);
            this.Controls.Add(this.checkViewCancelledOrders);
            this.Controls.Add(this.buttonReprintReceipt);
            this.Controls.Add(this.buttonPreview);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.mReceiptHeaderGC);
            this.Controls.Add(this.buttonDateRange);
            this.Controls.Add(this.labelDateRange);
            this.Name = "xReviewSales";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xReviewSales";
            this.Load += new System.EventHandler(this.xReviewSales_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkViewCancelledOrders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkViewVoidedOrders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkViewReturnsOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkViewDefectiveReceipts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkViewLostSaleReceipts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkViewHeldReceipts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkViewDemoReceipts.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton buttonDateRange;
        private DevExpress.XtraEditors.LabelControl labelDateRange;
        private System.Windows.Forms.BindingSource mReceiptHeaderBS;
        private DevExpress.XtraGrid.GridControl mReceiptHeaderGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mReceiptHeaderGV;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colWkstName;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptNum;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptDateTime1;
        private DevExpress.XtraGrid.Columns.GridColumn colSubTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colTax;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.SimpleButton buttonPreview;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraEditors.SimpleButton buttonReprintReceipt;
        private DevExpress.XtraEditors.CheckEdit checkViewCancelledOrders;
        private DevExpress.XtraEditors.CheckEdit checkViewVoidedOrders;
        private DevExpress.XtraEditors.CheckEdit checkViewReturnsOnly;
        private DevExpress.XtraEditors.CheckEdit checkViewDefectiveReceipts;
        private DevExpress.XtraEditors.CheckEdit checkViewLostSaleReceipts;
        private DevExpress.XtraEditors.CheckEdit checkViewHeldReceipts;
        private DevExpress.XtraEditors.CheckEdit checkViewDemoReceipts;
        private System.Windows.Forms.Timer timerRefreshData;
        private DevExpress.XtraEditors.SimpleButton buttonEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colCashierUserName;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colExtPrice;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    }
}
