namespace BackOfficeV1_4.Web_Order.WebOrders
{
    partial class xWeb_TO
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition pivotGridStyleFormatCondition1 = new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition();
            this.fieldLocationOHQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.lookupStore = new DevExpress.XtraEditors.LookUpEdit();
            this.mSOTransferBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.mSOTransfer_GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyTemp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyTrans = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mInvStoreQtyBS = new System.Windows.Forms.BindingSource(this.components);
            this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mNoticeLabel = new DevExpress.XtraEditors.LabelControl();
            this.mInvQtyBS = new System.Windows.Forms.BindingSource(this.components);
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldInvName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldItemNumber = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSOTransferBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSOTransfer_GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQtyBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvQtyBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // fieldLocationOHQty
            // 
            this.fieldLocationOHQty.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldLocationOHQty.AreaIndex = 0;
            this.fieldLocationOHQty.FieldName = "LocationOHQty";
            this.fieldLocationOHQty.Name = "fieldLocationOHQty";
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
            // 
            // lookupStore
            // 
            this.lookupStore.Location = new System.Drawing.Point(13, 76);
            this.lookupStore.Name = "lookupStore";
            this.lookupStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupStore.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "DisplayName", 67, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupStore.Properties.DataSource = this.mInvGroupBS;
            this.lookupStore.Properties.DisplayMember = "DisplayName";
            this.lookupStore.Properties.NullText = "Select Inventory Location....";
            this.lookupStore.Properties.ValueMember = "InvGroupId";
            this.lookupStore.Size = new System.Drawing.Size(194, 20);
            this.lookupStore.TabIndex = 0;
            this.lookupStore.EditValueChanged += new System.EventHandler(this.lookupStore_EditValueChanged);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.mSOTransferBS;
            this.gridControl1.Location = new System.Drawing.Point(12, 234);
            this.gridControl1.MainView = this.mSOTransfer_GV;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(195, 320);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mSOTransfer_GV});
            this.gridControl1.Visible = false;
            // 
            // mSOTransfer_GV
            // 
            this.mSOTransfer_GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCategory,
            this.colQtyTemp,
            this.colQuantity,
            this.colDescription,
            this.colSku,
            this.colQtyTrans});
            this.mSOTransfer_GV.GridControl = this.gridControl1;
            this.mSOTransfer_GV.Name = "mSOTransfer_GV";
            this.mSOTransfer_GV.OptionsView.ShowDetailButtons = false;
            this.mSOTransfer_GV.OptionsView.ShowGroupPanel = false;
            // 
            // colCategory
            // 
            this.colCategory.Caption = "Category";
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.AllowEdit = false;
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 2;
            // 
            // colQtyTemp
            // 
            this.colQtyTemp.Caption = "Qty on hand";
            this.colQtyTemp.FieldName = "QtyTemp";
            this.colQtyTemp.Name = "colQtyTemp";
            this.colQtyTemp.OptionsColumn.AllowEdit = false;
            this.colQtyTemp.Visible = true;
            this.colQtyTemp.VisibleIndex = 4;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Quantity";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // colSku
            // 
            this.colSku.Caption = "Item Num";
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            // 
            // colQtyTrans
            // 
            this.colQtyTrans.Caption = "Qty to Trans";
            this.colQtyTrans.FieldName = "QtyTrans";
            this.colQtyTrans.Name = "colQtyTrans";
            this.colQtyTrans.Visible = true;
            this.colQtyTrans.VisibleIndex = 5;
            // 
            // mInvStoreQtyBS
            // 
            this.mInvStoreQtyBS.DataSource = typeof(Model.InvStoreQuantity);
            // 
            // mAcceptButton
            // 
            this.mAcceptButton.Location = new System.Drawing.Point(132, 130);
            this.mAcceptButton.Name = "mAcceptButton";
            this.mAcceptButton.Size = new System.Drawing.Size(75, 23);
            this.mAcceptButton.TabIndex = 2;
            this.mAcceptButton.Text = "Accept";
            this.mAcceptButton.Click += new System.EventHandler(this.mAcceptButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(132, 160);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 3;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 56);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Select Inventory";
            // 
            // mNoticeLabel
            // 
            this.mNoticeLabel.Appearance.Options.UseTextOptions = true;
            this.mNoticeLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mNoticeLabel.Location = new System.Drawing.Point(12, 189);
            this.mNoticeLabel.Name = "mNoticeLabel";
            this.mNoticeLabel.Size = new System.Drawing.Size(161, 39);
            this.mNoticeLabel.TabIndex = 5;
            this.mNoticeLabel.Text = "Items Remaining.\r\nSelect another Inventory location\r\nto create another transfer.";
            this.mNoticeLabel.Visible = false;
            // 
            // mInvQtyBS
            // 
            this.mInvQtyBS.DataSource = typeof(Model.InvStoreQuantity);
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridControl1.DataSource = this.mInvQtyBS;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldInvName,
            this.fieldItemNumber,
            this.fieldLocationOHQty,
            this.fieldDescription});
            pivotGridStyleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Greater;
            pivotGridStyleFormatCondition1.Field = this.fieldLocationOHQty;
            pivotGridStyleFormatCondition1.FieldName = "fieldLocationOHQty";
            pivotGridStyleFormatCondition1.Value1 = 0;
            this.pivotGridControl1.FormatConditions.AddRange(new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition[] {
            pivotGridStyleFormatCondition1});
            this.pivotGridControl1.Location = new System.Drawing.Point(213, 12);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.Size = new System.Drawing.Size(530, 542);
            this.pivotGridControl1.TabIndex = 6;
            // 
            // fieldInvName
            // 
            this.fieldInvName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldInvName.AreaIndex = 0;
            this.fieldInvName.FieldName = "InvName";
            this.fieldInvName.Name = "fieldInvName";
            // 
            // fieldItemNumber
            // 
            this.fieldItemNumber.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldItemNumber.AreaIndex = 0;
            this.fieldItemNumber.FieldName = "ItemNumber";
            this.fieldItemNumber.Name = "fieldItemNumber";
            // 
            // fieldDescription
            // 
            this.fieldDescription.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldDescription.AreaIndex = 1;
            this.fieldDescription.FieldName = "Description";
            this.fieldDescription.Name = "fieldDescription";
            // 
            // xWeb_TO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(755, 566);
            this.ControlBox = false;
            this.Controls.Add(this.pivotGridControl1);
            this.Controls.Add(this.mNoticeLabel);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mAcceptButton);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.lookupStore);
            this.Name = "xWeb_TO";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xSO_TO";
            this.Load += new System.EventHandler(this.xSO_TO_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSOTransferBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSOTransfer_GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQtyBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvQtyBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingSource mInvGroupBS;
        private DevExpress.XtraEditors.LookUpEdit lookupStore;
        private System.Windows.Forms.BindingSource mSOTransferBS;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView mSOTransfer_GV;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyTemp;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private System.Windows.Forms.BindingSource mInvStoreQtyBS;
        private DevExpress.XtraEditors.SimpleButton mAcceptButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl mNoticeLabel;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyTrans;
        private System.Windows.Forms.BindingSource mInvQtyBS;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldInvName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldItemNumber;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLocationOHQty;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription;
    }
}
