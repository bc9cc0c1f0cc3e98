namespace BackOfficeV1_4.PurchaseForms
{
    partial class xReceiveListUC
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mReceiveHeaderGC = new DevExpress.XtraGrid.GridControl();
            this.mReceiveHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mReceiveHeaderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWkstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivingNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiveDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorAbvName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoNumFull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonChangeFilter = new DevExpress.XtraEditors.SimpleButton();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.buttonView = new DevExpress.XtraEditors.SimpleButton();
            this.colReceiveDateTime1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveHeaderGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveHeaderGV)).BeginInit();
            this.SuspendLayout();
            // 
            // mReceiveHeaderGC
            // 
            this.mReceiveHeaderGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mReceiveHeaderGC.DataSource = this.mReceiveHeaderBS;
            this.mReceiveHeaderGC.Location = new System.Drawing.Point(3, 3);
            this.mReceiveHeaderGC.MainView = this.mReceiveHeaderGV;
            this.mReceiveHeaderGC.Name = "mReceiveHeaderGC";
            this.mReceiveHeaderGC.ShowOnlyPredefinedDetails = true;
            this.mReceiveHeaderGC.Size = new System.Drawing.Size(701, 446);
            this.mReceiveHeaderGC.TabIndex = 0;
            this.mReceiveHeaderGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mReceiveHeaderGV});
            // 
            // mReceiveHeaderBS
            // 
            this.mReceiveHeaderBS.DataSource = typeof(Model.ReceivingHeader);
            // 
            // mReceiveHeaderGV
            // 
            this.mReceiveHeaderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName,
            this.colWkstName,
            this.colReceivingNum,
            this.colReceiveDateTime,
            this.colQtyTotal,
            this.colTotalCost,
            this.colVendorAbvName,
            this.colVendorName,
            this.colPoNumFull,
            this.colReceiveDateTime1});
            this.mReceiveHeaderGV.GridControl = this.mReceiveHeaderGC;
            this.mReceiveHeaderGV.GroupCount = 1;
            this.mReceiveHeaderGV.Name = "mReceiveHeaderGV";
            this.mReceiveHeaderGV.OptionsView.ShowDetailButtons = false;
            this.mReceiveHeaderGV.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colStoreName, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colReceiveDateTime, DevExpress.Data.ColumnSortOrder.Descending)});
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
            // colReceivingNum
            // 
            this.colReceivingNum.FieldName = "ReceivingNum";
            this.colReceivingNum.Name = "colReceivingNum";
            this.colReceivingNum.OptionsColumn.AllowEdit = false;
            this.colReceivingNum.Visible = true;
            this.colReceivingNum.VisibleIndex = 1;
            // 
            // colReceiveDateTime
            // 
            this.colReceiveDateTime.Caption = "Receive Date";
            this.colReceiveDateTime.DisplayFormat.FormatString = "d";
            this.colReceiveDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colReceiveDateTime.FieldName = "ReceiveDateTime";
            this.colReceiveDateTime.MaxWidth = 100;
            this.colReceiveDateTime.MinWidth = 75;
            this.colReceiveDateTime.Name = "colReceiveDateTime";
            this.colReceiveDateTime.OptionsColumn.AllowEdit = false;
            this.colReceiveDateTime.Visible = true;
            this.colReceiveDateTime.VisibleIndex = 2;
            // 
            // colQtyTotal
            // 
            this.colQtyTotal.Caption = "Qty Total";
            this.colQtyTotal.FieldName = "TotalQty";
            this.colQtyTotal.Name = "colQtyTotal";
            this.colQtyTotal.OptionsColumn.AllowEdit = false;
            // 
            // colTotalCost
            // 
            this.colTotalCost.FieldName = "TotalCost";
            this.colTotalCost.Name = "colTotalCost";
            this.colTotalCost.OptionsColumn.AllowEdit = false;
            // 
            // colVendorAbvName
            // 
            this.colVendorAbvName.FieldName = "VendorAbvName";
            this.colVendorAbvName.Name = "colVendorAbvName";
            this.colVendorAbvName.OptionsColumn.AllowEdit = false;
            // 
            // colVendorName
            // 
            this.colVendorName.FieldName = "VendorName";
            this.colVendorName.Name = "colVendorName";
            this.colVendorName.OptionsColumn.AllowEdit = false;
            // 
            // colPoNumFull
            // 
            this.colPoNumFull.FieldName = "PoNumFull";
            this.colPoNumFull.Name = "colPoNumFull";
            this.colPoNumFull.OptionsColumn.AllowEdit = false;
            // 
            // buttonChangeFilter
            // 
            this.buttonChangeFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonChangeFilter.Location = new System.Drawing.Point(710, 3);
            this.buttonChangeFilter.Name = "buttonChangeFilter";
            this.buttonChangeFilter.Size = new System.Drawing.Size(75, 23);
            this.buttonChangeFilter.TabIndex = 1;
            this.buttonChangeFilter.Text = "Change Filter";
            this.buttonChangeFilter.Click += new System.EventHandler(this.buttonChangeFilter_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(710, 32);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonView
            // 
            this.buttonView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonView.Location = new System.Drawing.Point(710, 61);
            this.buttonView.Name = "buttonView";
            this.buttonView.Size = new System.Drawing.Size(75, 23);
            this.buttonView.TabIndex = 3;
            this.buttonView.Text = "View";
            this.buttonView.Click += new System.EventHandler(this.buttonView_Click);
            // 
            // colReceiveDateTime1
            // 
            this.colReceiveDateTime1.Caption = "Receive Time";
            this.colReceiveDateTime1.DisplayFormat.FormatString = "t";
            this.colReceiveDateTime1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colReceiveDateTime1.FieldName = "ReceiveDateTime";
            this.colReceiveDateTime1.MaxWidth = 100;
            this.colReceiveDateTime1.MinWidth = 75;
            this.colReceiveDateTime1.Name = "colReceiveDateTime1";
            this.colReceiveDateTime1.OptionsColumn.AllowEdit = false;
            this.colReceiveDateTime1.Visible = true;
            this.colReceiveDateTime1.VisibleIndex = 3;
            // 
            // xReceiveListUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonView);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonChangeFilter);
            this.Controls.Add(this.mReceiveHeaderGC);
            this.Name = "xReceiveListUC";
            this.Size = new System.Drawing.Size(788, 452);
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveHeaderGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveHeaderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveHeaderGV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl mReceiveHeaderGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mReceiveHeaderGV;
        private System.Windows.Forms.BindingSource mReceiveHeaderBS;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colWkstName;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivingNum;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveDateTime;
        private DevExpress.XtraEditors.SimpleButton buttonChangeFilter;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.SimpleButton buttonView;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCost;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorAbvName;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorName;
        private DevExpress.XtraGrid.Columns.GridColumn colPoNumFull;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveDateTime1;
    }
}
